/*
 * Shows the form only when no other process holds the mutex named "SampleApp"; otherwise a warning
 * box appears and Main returns.
 */
using System;
using System.Windows.Forms;

namespace CSV軽量化ツール
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Mutexクラスのインスタンスを作成
            //"SampleApp"はこのアプリケーション用の万国共通の固有の名前
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(false, "SampleApp"))
            {

                //ミューテックスの所有権を要求する
                if (mutex.WaitOne(0, false) == false)
                {
                    MessageBox.Show("このアプリケーションは既に起動しています。", "多重起動", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CSV編集ツール.FormControlUtil.enableAllControls(CSV編集ツール.Global.form, false);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks until the form closes, so the mutex stays owned for the whole session
                // and is released when the using block ends.
                Application.Run(new CSVデータ軽量化ツール());
            }
        }
    }
}
