/*
 * A Windows Forms tool that takes CSV file paths from a drag-and-drop or the command line, reads
 * the first non-empty line of each file as its header, and fills a column checklist and a
 * filter-column combo box from it. The output button then reads every listed file and filters it
 * by the checked columns, an optional row range and the words matched in one chosen column under
 * one of four 抽出条件 modes. It appends the kept rows from all files, under a single header, to one
 * Shift-JIS file beside the first file. The column positions used at output time come from the
 * checklist, so a successful load must come before running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace CSV編集ツール
{
  public class FormCSV編集ツール : SuperForm
  {

    #region フィールド

    /// <summary>
    /// Header names of the first loaded file that has a non-empty line. Each load resets it to
    /// null, and every later file in the same load is compared against it.
    /// </summary>
    private List<string> strList列名 = null;

    #endregion フィールド

    #region ロジック

    /// <summary>
    /// Row match modes for the filter column. The output handler maps the radio buttons onto them
    /// and falls back to どれも含まない when none of the other three is checked.
    /// </summary>
    public enum 抽出条件
    {
      完全一致,
      どれかを含む,
      全て含む,
      どれも含まない,
    }

    #endregion ロジック

    #region DESIGN

    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Label label1;
    private RadioButton radioButtonどれかを含む;
    private RadioButton radioButton完全一致;
    private RadioButton radioButton全て含む;
    private ComboBox comboBox編集絞り込み列;
    private TextBox textBoxCSV編集絞り込み値;
    private Label labelStatus;
    private CheckedListBox clbCsv編集;
    private Button buttonCSV編集実行;
    private Label labelファイル選択の説明;
    private TextBox textBoxCSV編集;
    /// <summary>
    /// Command-line arguments read when the form is built. Element 0 is the program path, which the
    /// Load handler drops.
    /// </summary>
    private string[] _cmd = Environment.GetCommandLineArgs();
    private Label label81;
    private Label label79;
    private NumericUpDown numericUpDownCSV軽量化終了行;
    private NumericUpDown numericUpDownCSV軽量化開始行;
    private CheckBox checkBox行で絞り込み;
    private Label label3;
    private Label label4;
    private Label label9;
    private RadioButton radioButtonどれも含まない;
    private CheckBox checkBox列で絞り込み;
    private CheckBox checkBox内容で絞り込み;
    private Label label2;
    private Label label6;
    private Label label7;
    private Panel panel見出し列で絞り込み;
    private Panel panel見出し行で絞り込み;
    private Panel panel見出し内容で絞り込み;
    private Panel panel列で絞り込み;
    private Label label5;
    private Panel panel行で絞り込み;
    private Panel panel内容で絞り込み;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private Label label8;
    private Label label10;
    private Label label11;
    private CheckBox checkBoxCSV編集全選択;
    private PictureBox pictureBox3;
    private PictureBox pictureBox4;
    private PictureBox pictureBox5;

    #endregion DESIGN

    #region 初期化

    /// <summary>
    /// コンストラクタです。
    /// </summary>
    public FormCSV編集ツール()
    {
      //
      // Windows フォーム デザイナ サポートに必要です。
      //
      InitializeComponent();
    }

    #endregion 初期化

    #region イベント

    /// <summary>
    /// CSVファイルの編集
    /// 　CSV編集の参照ファイルを読み込む
    /// </summary>
    private void buttonCSV編集参照_Click(object sender, EventArgs e)
    {
      csv編集ファイル読み込み();
    }

    private void checkBoxCSV編集全選択_CheckedChanged(object sender, EventArgs e)
    {
      // Acts as a toggle that ignores the box's own state: when every item is already checked it
      // unchecks all, otherwise it checks all. With no items, 0 == 0 gives false and the loop does
      // nothing.
      bool 全選択 = !(clbCsv編集.Items.Count == clbCsv編集.CheckedItems.Count);
      for (int i = 0; i < clbCsv編集.Items.Count; i++)
        clbCsv編集.SetItemChecked(i, 全選択);
    }

    private void textBoxCSV編集_DragEnter(object sender, DragEventArgs e)
    {
      // Delegates to the shared dragEnter so the text box accepts file drops.
      dragEnter(sender, e);
    }


    private void textBoxCSV編集_DragDrop(object sender, DragEventArgs e)
    {
      //ドロップしたすべてのファイル名を取得
      // 複数ファイルの場合
      dragDropMultiFiles(textBoxCSV編集, e);
      // Loads again after each drop, so the checklist always matches the newly dropped set of
      // files.
      csv編集ファイル読み込み();
    }

    /// <summary>
    /// Rebuilds the column lists from the first non-empty line of each listed path and silently
    /// skips paths that do not exist. If any later file differs from the first in column count or
    /// column names, it shows a message, empties both lists and stops. In that case the check-all
    /// step at the end does not run.
    /// </summary>
    private void csv編集ファイル読み込み()
    {
      strList列名 = null;

      List<string> strListFilePath = TextUtil.splitByEnREnN(textBoxCSV編集.Text);
      foreach (string filePath in strListFilePath)
      {
        if (File.Exists(filePath))
        {
          StreamReader sr = new StreamReader(
            filePath, Encoding.Default);
          string line = null;
          // Reads until a non-empty line. For an empty file, line stays null and the file adds
          // nothing.
          while (sr.Peek() >= 0)
          {
            line = sr.ReadLine();
            if (line != "") break;
          }
          sr.Close();
          if (line != null)
          {
            // Only the first file fills the lists. The combo box always starts with the entry
            // 絞り込みなし, which means no content filter.
            if (strList列名 == null)
            {
              strList列名 =
                CSVUtil.getListListFromCsvStr(
                null, line)[0];
              clbCsv編集.Items.Clear();
              comboBox編集絞り込み列.Items.Clear();
              comboBox編集絞り込み列.Items.Add("絞り込みなし");
              
              foreach (string columnInfo in strList列名)
              {
                clbCsv編集.Items.Add(columnInfo);
                comboBox編集絞り込み列.Items.Add(columnInfo);
              }
            }
            else
            {
              List<string> strList = CSVUtil.getListListFromCsvStr(null, line)[0];
              // Later files must have the same count and the same names in any order. Each name is
              // removed once from a copy, so duplicates must match too. For example, A,B,C against
              // C,A,B passes, but A,A,B against A,B,B fails on the second A.
              if (strList列名.Count != strList.Count)
              {
                MessageBox.Show("読み込んだファイルの列数が異なります。列数が同数のファイルしか一度に読み込めません。");
                clbCsv編集.Items.Clear();
                comboBox編集絞り込み列.Items.Clear();
                comboBox編集絞り込み列.Items.Add("絞り込みなし");
                return;
              }
              foreach (string columnInfo in strList列名)
              {
                if (strList.Contains(columnInfo))
                {
                  strList.Remove(columnInfo);
                }
                else
                {
                  MessageBox.Show("読み込んだファイルの列の内容が異なります。列の内容が同一のファイルしか一度に読み込めません。");
                  clbCsv編集.Items.Clear();
                  comboBox編集絞り込み列.Items.Clear();
                  comboBox編集絞り込み列.Items.Add("絞り込みなし");
                  return;
                }
              }

            }
          }
        }
      }
      // Setting this box can raise its toggle handler, so the loop below checks every item
      // whatever state that handler leaves.
      checkBoxCSV編集全選択.Checked = true;
      for (int i = 0; i < clbCsv編集.Items.Count; i++)
        clbCsv編集.SetItemChecked(i, true);
    }

    /// <summary>
    /// Builds the filter-word part of the output file name from at most four words. For example,
    /// ["x","y"] gives " x y ", and ["a","b","c","d","e"] gives " a b c d…など ".
    /// </summary>
    private static string conv(List<string> strList)
    {
      var strBld = new StringBuilder();
      for (int i = 0; i < 4 && i < strList.Count; i++)
      {
        strBld.Append(" " + strList[i]);
      }
      if (strList.Count > 4)
      {
        strBld.Append("…など");
      }
      strBld.Append(" ");
      return strBld.ToString();
    }

    /// <summary>
    /// [CSVの編集設定]
    /// 　実行ボタンが押下された時の処理
    /// </summary>
    private void buttonCSV編集実行_Click(object sender, EventArgs e)
    {
      // Start time for the elapsed-seconds message shown at the end.
      DateTime start = DateTime.Now;
      string str_編集CSVのファイルパス = textBoxCSV編集.Text;
      //
      if (str_編集CSVのファイルパス == "")
      {
        MessageBox.Show("対象のファイルをドラッグ＆ドロップで指定してください。");
        return;
      }
      List<string> strListFilePath = TextUtil.splitByEnREnN(str_編集CSVのファイルパス);
      if (strListFilePath.Count == 0)
      {
        MessageBox.Show("対象のファイルをドラッグ＆ドロップで指定してください。");
        return;
      }

      // Every path is checked before anything is written, so one missing file aborts the run with
      // no output.
      foreach (string str_編集CSVのファイルパス2 in strListFilePath)
      {
        if (!File.Exists(str_編集CSVのファイルパス2))
        {
          MessageBox.Show("なぜか指定されたファイルが存在しません。再指定して実行してください。");
          return;
        }
      }

      抽出条件 type = (radioButton完全一致.Checked) ? 抽出条件.完全一致 :
        ((radioButtonどれかを含む.Checked) ? 抽出条件.どれかを含む :
        ((radioButton全て含む.Checked) ? 抽出条件.全て含む :
        抽出条件.どれも含まない));

      List<int> keyIndex = new List<int>();
      List<string> keyList = new List<string>();
      int n = 0;

      string str_絞り込み列 = comboBox編集絞り込み列.Text;
      bool b_絞り込み無し = false;
      // Builds the output positions. n counts only columns the reader keeps: checked columns (all
      // columns when 列で絞り込み is off) plus the filter column even when unchecked. Every other
      // column goes to keyList for the reader.
      // Example: columns A,B,C with B unchecked and C as the filter column gives keyIndex [0,1]
      // and keyList [B].
      for (int i = 0; i < clbCsv編集.Items.Count; i++)
      {
        object o = clbCsv編集.Items[i];
        bool b_列選択 = !checkBox列で絞り込み.Checked || clbCsv編集.CheckedItems.Contains(o);
        // An unchecked filter column is still read so rows can be matched on it. b_絞り込み無し then
        // drops it when rows are written.
        if (str_絞り込み列 == o.ToString() && !b_列選択)
        {
          b_絞り込み無し = true;
          keyIndex.Add(n++);
        }
        else if (b_列選択)
        {
          keyIndex.Add(n++);
        }
        else
        {
          keyList.Add(o.ToString());
        }
      }

      List<string> strList = null;
      // strList stays null when 内容で絞り込み is off or the filter column is none of the files'
      // columns. That null both disables the row test and leaves the file name without a filter
      // description.
      if (checkBox内容で絞り込み.Checked && str_絞り込み列 != "" && str_絞り込み列 != "絞り込みなし" && clbCsv編集.Items.Contains(str_絞り込み列))
      {
        strList = TextUtil.splitByEnREnN(textBoxCSV編集絞り込み値.Text);
      }
      // The directory and base name of the first path decide where the combined output goes and
      // what it is called.
      string str出力ディレクトリ = Path.GetDirectoryName(strListFilePath[0]);

      string str出力ファイル名 = Path.GetFileNameWithoutExtension(strListFilePath[0]);
      if (strList != null && strList.Count > 0)
      {
        // Example: file "sales", column "店舗", words ["東京","大阪"] and 完全一致 give "sales 店舗 が  東京 大阪
        // と完全一致". The timestamp and ".csv" are added next.
        string 絞り込み値 = conv(strList);
        if (type == 抽出条件.完全一致)
        {
          str出力ファイル名 = str出力ファイル名 + " " + ConvertSafeTextForFileName(str_絞り込み列) + " が " + ConvertSafeTextForFileName(絞り込み値) + "と完全一致";
        }
        else if (type == 抽出条件.どれかを含む)
        {
          str出力ファイル名 = str出力ファイル名 + " " + ConvertSafeTextForFileName(str_絞り込み列) + " が " + ConvertSafeTextForFileName(絞り込み値) + "のいずれかを含む";
        }
        else if (type == 抽出条件.全て含む)
        {
          str出力ファイル名 = str出力ファイル名 + " " + ConvertSafeTextForFileName(str_絞り込み列) + " が " + ConvertSafeTextForFileName(絞り込み値) + "の全てを含む";
        }
        else if (type == 抽出条件.どれも含まない)
        {
          str出力ファイル名 = str出力ファイル名 + " " + ConvertSafeTextForFileName(str_絞り込み列) + " が " + ConvertSafeTextForFileName(絞り込み値) + "のいずれも含まない";
        }
      }

      // Adds the local time down to the second, then the .csv extension.
      str出力ファイル名 = str出力ファイル名 + "_" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒") + ".csv";
      string 出力先 = Path.Combine(str出力ディレクトリ, str出力ファイル名);

      foreach (string str_編集CSVのファイルパス2 in strListFilePath)
      {
        // Passes the excluded columns in keyList and the row bounds. With 行で絞り込み off, the range is
        // 0 to int.MaxValue. The controls limit the bounds to 1 through 99999999.
        var list = CSVUtil.getListListFromCsvFile( labelStatus, str_編集CSVのファイルパス2, Encoding.GetEncoding("shift-jis"), keyList,
            checkBox行で絞り込み.Checked ? (int)this.numericUpDownCSV軽量化開始行.Value : 0, checkBox行で絞り込み.Checked ? (int)this.numericUpDownCSV軽量化終了行.Value : int.MaxValue);


        // list[0] is the header as read. The position is -1 when the filter column is 絞り込みなし, but
        // strList is then null and the position is never used for matching.
        int n絞り込み列Index = list[0].IndexOf(str_絞り込み列);
        var strBld = new StringBuilder();
        string h = "";
        List<string> data = list[0];
        // Only the first path writes the header row, so the combined output has one header.
        if (strListFilePath.IndexOf(str_編集CSVのファイルパス2) == 0)
        {
          for (int j = 0; j < data.Count; j++)
          {
            // Keeps positions listed in keyIndex, and also skips the filter column when it was
            // only kept for matching.
            if (!keyIndex.Contains(j)) continue;
            if (b_絞り込み無し && (n絞り込み列Index == j)) continue;
            strBld.Append(h + CSVUtil.convertToCSVString(data[j]));
            h = ",";
          }
          strBld.Append("\r\n");
        }

        for (int i = 1; i < list.Count; i++)
        {
          data = list[i];
          bool b絞り込む = false;
          // With no filter column chosen or no filter words, every row in the row range passes.
          if (strList == null || strList.Count == 0)
          {
            b絞り込む = true;
          }
          else if (type == 抽出条件.完全一致)
          {
            // Keeps the row when the cell equals one of the words exactly, compared
            // case-sensitively.
            if (strList.Contains(data[n絞り込み列Index])) b絞り込む = true;
          }
          else if (type == 抽出条件.どれかを含む)
          {
            foreach (string o in strList)
            {
              if (data[n絞り込み列Index].Contains(o))
              {
                b絞り込む = true;
                break;
              }
            }
          }
          else if (type == 抽出条件.全て含む)
          {
            // For example, a cell "東京本店" passes with ["東京","本店"] but fails with ["東京","支店"].
            b絞り込む = true;
            foreach (string o in strList)
            {
              if (!data[n絞り込み列Index].Contains(o))
              {
                b絞り込む = false;
                break;
              }
            }
          }
          else if (type == 抽出条件.どれも含まない)
          {
            // Keeps the row only when no word appears anywhere in the cell.
            b絞り込む = true;
            foreach (string o in strList)
            {
              if (data[n絞り込み列Index].Contains(o))
              {
                b絞り込む = false;
                break;
              }
            }
          }

          if (b絞り込む)
          {
            h = "";
            for (int j = 0; j < data.Count; j++)
            {
              if (!keyIndex.Contains(j)) continue;
              if (b_絞り込み無し && (n絞り込み列Index == j)) continue;
              strBld.Append(h + CSVUtil.convertToCSVString(data[j]));
              h = ",";
            }
            strBld.Append("\r\n");
          }

          // Flushes the buffer every 1000 rows and at the last row, then refreshes the status.
          // DoEvents lets the form repaint during the loop, which runs on the UI thread. For
          // example, 2500 data rows flush at 1000, 2000 and 2500.
          if (i % 1000 == 0 || (list.Count - 1) == i)
          {
            File.AppendAllText(出力先, strBld.ToString(), Encoding.GetEncoding("shift-jis"));
            strBld = new StringBuilder();
            labelStatus.Text = (i + " 行出力終了 / 全 " + (list.Count - 1) + " 行");
            Application.DoEvents();
          }
        }
        // With no data row in range the loop writes nothing, so the header is written here.
        if (strBld.Length > 0) File.AppendAllText(出力先, strBld.ToString(), Encoding.GetEncoding("shift-jis"));
      }

      // 解析結果ファイル出力ディレクトリを開く
      string strディレクトリパス = Path.GetDirectoryName(出力先);
      // Hands the output directory path to the shell so it opens after the run.
      System.Diagnostics.Process.Start(strディレクトリパス);

      DateTime end = DateTime.Now;

      // Elapsed time in seconds, shown to one decimal place.
      labelStatus.Text = "実行時間 " + (((end - start).TotalMilliseconds / 1000.0).ToString("0.0")) + "秒";
    }

    /// <summary>
    /// Replaces characters that Windows does not allow in file names, plus . [ ] ; = and comma,
    /// with their full-width forms. For example, "a/b:c" becomes "a／b：c".
    /// </summary>
    public string ConvertSafeTextForFileName(string strText)
    {
      strText = strText.Replace(".", "．");
      strText = strText.Replace("\"", "”");
      strText = strText.Replace("/", "／");
      strText = strText.Replace("\\", "￥");
      strText = strText.Replace("[", "［");
      strText = strText.Replace("]", "］");
      strText = strText.Replace(":", "：");
      strText = strText.Replace(";", "；");
      strText = strText.Replace("|", "｜");
      strText = strText.Replace("=", "＝");
      strText = strText.Replace(",", "，");
      return strText;
    }

    /// <summary>
    /// Filters dictionary rows on the value under 絞り込みキー and copies only the keyList entries into
    /// new dictionaries. 完全一致 keeps every row when there are no words. どれかを含む keeps none when there
    /// are no words. Every other type keeps a row only when its value contains every word, which is
    /// every row when there are no words. A key missing from a row makes the Dictionary indexer
    /// throw KeyNotFoundException.
    /// </summary>
    public static List<Dictionary<string, string>> output編集CSV(
      string filePathOrg, 抽出条件 type, List<Dictionary<string, string>> dicList,
      List<string> keyList, string str_絞り込み値, string 絞り込みキー, Label labelStatus)
    {
      // Splits the filter text into one word per entry. Empty text gives an empty list, which
      // decides the no-word cases described above.
      List<string> strList絞り込み値 = TextUtil.splitByEnREnN(str_絞り込み値);

      List<Dictionary<string, string>> output = new List<Dictionary<string, string>>();
      int n = 0;
      while (n < dicList.Count)
      {
        Dictionary<string, string> dic = dicList.ElementAt(n);
        if (type == 抽出条件.完全一致)
        {
          if (strList絞り込み値.Count == 0 ||
            strList絞り込み値.Contains(dic[絞り込みキー]))
          {
            Dictionary<string, string> dic2 = new Dictionary<string, string>();
            foreach (string key in keyList)
            {
              dic2.Add(key, dic[key]);
            }
            output.Add(dic2);
          }
        }
        else if (type == 抽出条件.どれかを含む)
        {
          string o = dic[絞り込みキー];
          bool b = false;
          foreach (string strValue in strList絞り込み値)
          {
            if (o.Contains(strValue))
            {
              b = true;
              break;
            }
          }
          if (b == false)
          {
            n++;
            continue;
          }

          Dictionary<string, string> dic2 = new Dictionary<string, string>();
          foreach (string key in keyList)
          {
            dic2.Add(key, dic[key]);
          }
          output.Add(dic2);
        }
        else
        {
          string str = dic[絞り込みキー];
          bool b = true;
          foreach (string strValue in strList絞り込み値)
          {
            if (!str.Contains(strValue))
            {
              b = false;
              break;
            }
          }
          if (b == false)
          {
            n++;
            continue;
          }

          Dictionary<string, string> dic2 = new Dictionary<string, string>();
          foreach (string key in keyList)
          {
            dic2.Add(key, dic[key]);
          }
          output.Add(dic2);
        }
        #region output軽量化CSVフォーム.当プログラム独自の処理 => フォームの表示を更新したい.それだけ
        // Progress is refreshed only for kept rows whose position is a multiple of 100, because
        // rejected rows continue before they reach this point.
        if (dicList.IndexOf(dic) % 100 == 0)
        {
          labelStatus.Text = "output軽量化CSV " + dicList.IndexOf(dic) + " / " + dicList.Count;
          Application.DoEvents();
        }
        #endregion

        n++;
      }

      return output;
    }

    #endregion イベント

    #region Form用イベント

    /// <summary>
    /// フォームを開くときの処理
    /// 　コマンドライン引数で渡されたファイルを読み込む
    /// </summary>
    private void FormCSV編集ツール_Load(object sender, EventArgs e)
    {
      // When paths are passed on the command line, this joins them one per line, like a drop, and
      // loads them at once.
      if (_cmd.Length > 1)
      {
        List<string> strList = _cmd.ToList();
        strList.RemoveAt(0);
        // Sorts the paths so the first one, which decides the output place, name and header,
        // follows the same order as dropped files.
        strList.Sort();
        var strBld = new StringBuilder();
        string h = "";
        foreach (string s in strList)
        {
          strBld.Append(h + s);
          h = "\r\n";
        }
        this.textBoxCSV編集.Text = strBld.ToString();
        csv編集ファイル読み込み();
      }
    }

    /// <summary>
    /// フォームが閉じるときの処理
    /// </summary>
    private void FormCSV編集ツール_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    #endregion Form用イベント

    private void labelファイル選択の説明_DragEnter(object sender, DragEventArgs e)
    {
      dragEnter(sender, e);
    }

    private void labelファイル選択の説明_DragDrop(object sender, DragEventArgs e)
    {
      //ドロップしたすべてのファイル名を取得
      // 複数ファイルの場合
      dragDropMultiFiles(textBoxCSV編集, e);
      csv編集ファイル読み込み();
    }

    /// <summary>
    /// Replaces the text box content with the dropped file paths, sorted and separated by CRLF. A
    /// drop that carries no file list leaves the text unchanged. Setting Text raises TextChanged.
    /// </summary>
    public void dragDropMultiFiles(TextBox textBox, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        string[] strarr = (string[])(e.Data.GetData(DataFormats.FileDrop));
        if (strarr != null && strarr.Length > 0)
        {
          Array.Sort(strarr);
          StringBuilder sb = new StringBuilder();
          string h = "";
          foreach (string s in strarr)
          {
            sb.Append(h + s);
            h = "\r\n";
          }
          textBox.Text = sb.ToString();
        }
      }
    }

    private void textBoxCSV編集_TextChanged(object sender, EventArgs e)
    {
      // The hint label shows only while no path is entered. Emptying the text also clears the
      // checklist but leaves the combo box entries.
      labelファイル選択の説明.Visible = (textBoxCSV編集.Text == "");
      if (textBoxCSV編集.Text == "")
      {
        clbCsv編集.Items.Clear();
      }
    }

    private void checkBox列で絞り込み_CheckedChanged(object sender, EventArgs e)
    {
      // Disables and recolours the column panel. The output handler reads the checkbox itself, not
      // the panel state.
      panel列で絞り込み.Enabled = this.checkBox列で絞り込み.Checked;
      FormControlUtil.enableAllControls背景色つき(this.panel列で絞り込み, this.checkBox列で絞り込み.Checked,Color.White,Color.LightGray);
    }

    private void checkBox内容で絞り込み_CheckedChanged(object sender, EventArgs e)
    {
      // Same panel toggle for the content filter. The output handler applies words only while this
      // box is checked.
      panel内容で絞り込み.Enabled = this.checkBox内容で絞り込み.Checked;
      FormControlUtil.enableAllControls背景色つき(this.panel内容で絞り込み, this.checkBox内容で絞り込み.Checked, Color.White, Color.LightGray);
    }

    private void checkBox行制限_CheckedChanged(object sender, EventArgs e)
    {
      // Same panel toggle for the row range. When the box is unchecked, the output handler ignores
      // both numeric bounds.
      panel行で絞り込み.Enabled = this.checkBox行で絞り込み.Checked;
      FormControlUtil.enableAllControls背景色つき(this.panel行で絞り込み, this.checkBox行で絞り込み.Checked, Color.White, Color.LightGray);
    }

    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCSV編集ツール));
      this.label9 = new System.Windows.Forms.Label();
      this.radioButtonどれも含まない = new System.Windows.Forms.RadioButton();
      this.label3 = new System.Windows.Forms.Label();
      this.checkBox行で絞り込み = new System.Windows.Forms.CheckBox();
      this.label81 = new System.Windows.Forms.Label();
      this.label79 = new System.Windows.Forms.Label();
      this.numericUpDownCSV軽量化終了行 = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownCSV軽量化開始行 = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.radioButtonどれかを含む = new System.Windows.Forms.RadioButton();
      this.radioButton完全一致 = new System.Windows.Forms.RadioButton();
      this.radioButton全て含む = new System.Windows.Forms.RadioButton();
      this.comboBox編集絞り込み列 = new System.Windows.Forms.ComboBox();
      this.textBoxCSV編集絞り込み値 = new System.Windows.Forms.TextBox();
      this.clbCsv編集 = new System.Windows.Forms.CheckedListBox();
      this.buttonCSV編集実行 = new System.Windows.Forms.Button();
      this.labelファイル選択の説明 = new System.Windows.Forms.Label();
      this.textBoxCSV編集 = new System.Windows.Forms.TextBox();
      this.labelStatus = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.checkBox列で絞り込み = new System.Windows.Forms.CheckBox();
      this.checkBox内容で絞り込み = new System.Windows.Forms.CheckBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.panel見出し列で絞り込み = new System.Windows.Forms.Panel();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.panel見出し行で絞り込み = new System.Windows.Forms.Panel();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.panel見出し内容で絞り込み = new System.Windows.Forms.Panel();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.panel列で絞り込み = new System.Windows.Forms.Panel();
      this.checkBoxCSV編集全選択 = new System.Windows.Forms.CheckBox();
      this.label5 = new System.Windows.Forms.Label();
      this.panel行で絞り込み = new System.Windows.Forms.Panel();
      this.panel内容で絞り込み = new System.Windows.Forms.Panel();
      this.label8 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCSV軽量化終了行)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCSV軽量化開始行)).BeginInit();
      this.panel見出し列で絞り込み.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      this.panel見出し行で絞り込み.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
      this.panel見出し内容で絞り込み.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
      this.panel列で絞り込み.SuspendLayout();
      this.panel行で絞り込み.SuspendLayout();
      this.panel内容で絞り込み.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(5, 159);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(76, 12);
      this.label9.TabIndex = 550;
      this.label9.Text = "絞り込みワード";
      // 
      // radioButtonどれも含まない
      // 
      this.radioButtonどれも含まない.AutoSize = true;
      this.radioButtonどれも含まない.Location = new System.Drawing.Point(25, 130);
      this.radioButtonどれも含まない.Name = "radioButtonどれも含まない";
      this.radioButtonどれも含まない.Size = new System.Drawing.Size(126, 16);
      this.radioButtonどれも含まない.TabIndex = 543;
      this.radioButtonどれも含まない.Text = "いずれの値も含まない";
      this.radioButtonどれも含まない.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.Color.Fuchsia;
      this.label3.Location = new System.Drawing.Point(376, 82);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(0, 12);
      this.label3.TabIndex = 542;
      // 
      // checkBox行で絞り込み
      // 
      this.checkBox行で絞り込み.AutoSize = true;
      this.checkBox行で絞り込み.Checked = true;
      this.checkBox行で絞り込み.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox行で絞り込み.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.checkBox行で絞り込み.Location = new System.Drawing.Point(6, 7);
      this.checkBox行で絞り込み.Name = "checkBox行で絞り込み";
      this.checkBox行で絞り込み.Size = new System.Drawing.Size(118, 20);
      this.checkBox行で絞り込み.TabIndex = 541;
      this.checkBox行で絞り込み.Text = "行で絞り込み";
      this.checkBox行で絞り込み.UseVisualStyleBackColor = true;
      this.checkBox行で絞り込み.CheckedChanged += new System.EventHandler(this.checkBox行制限_CheckedChanged);
      // 
      // label81
      // 
      this.label81.AutoSize = true;
      this.label81.Location = new System.Drawing.Point(14, 105);
      this.label81.Name = "label81";
      this.label81.Size = new System.Drawing.Size(41, 12);
      this.label81.TabIndex = 540;
      this.label81.Text = "終了行";
      // 
      // label79
      // 
      this.label79.AutoSize = true;
      this.label79.Location = new System.Drawing.Point(14, 29);
      this.label79.Name = "label79";
      this.label79.Size = new System.Drawing.Size(41, 12);
      this.label79.TabIndex = 539;
      this.label79.Text = "開始行";
      // 
      // numericUpDownCSV軽量化終了行
      // 
      this.numericUpDownCSV軽量化終了行.Location = new System.Drawing.Point(65, 103);
      this.numericUpDownCSV軽量化終了行.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.numericUpDownCSV軽量化終了行.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownCSV軽量化終了行.Name = "numericUpDownCSV軽量化終了行";
      this.numericUpDownCSV軽量化終了行.Size = new System.Drawing.Size(86, 19);
      this.numericUpDownCSV軽量化終了行.TabIndex = 538;
      this.numericUpDownCSV軽量化終了行.Value = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      // 
      // numericUpDownCSV軽量化開始行
      // 
      this.numericUpDownCSV軽量化開始行.Location = new System.Drawing.Point(65, 27);
      this.numericUpDownCSV軽量化開始行.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.numericUpDownCSV軽量化開始行.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownCSV軽量化開始行.Name = "numericUpDownCSV軽量化開始行";
      this.numericUpDownCSV軽量化開始行.Size = new System.Drawing.Size(86, 19);
      this.numericUpDownCSV軽量化開始行.TabIndex = 537;
      this.numericUpDownCSV軽量化開始行.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(5, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(93, 12);
      this.label1.TabIndex = 535;
      this.label1.Text = "絞り込み列を選択";
      // 
      // radioButtonどれかを含む
      // 
      this.radioButtonどれかを含む.AutoSize = true;
      this.radioButtonどれかを含む.Location = new System.Drawing.Point(25, 86);
      this.radioButtonどれかを含む.Name = "radioButtonどれかを含む";
      this.radioButtonどれかを含む.Size = new System.Drawing.Size(117, 16);
      this.radioButtonどれかを含む.TabIndex = 534;
      this.radioButtonどれかを含む.Text = "いずれかの値を含む";
      this.radioButtonどれかを含む.UseVisualStyleBackColor = true;
      // 
      // radioButton完全一致
      // 
      this.radioButton完全一致.AutoSize = true;
      this.radioButton完全一致.Checked = true;
      this.radioButton完全一致.Location = new System.Drawing.Point(25, 64);
      this.radioButton完全一致.Name = "radioButton完全一致";
      this.radioButton完全一致.Size = new System.Drawing.Size(120, 16);
      this.radioButton完全一致.TabIndex = 533;
      this.radioButton完全一致.TabStop = true;
      this.radioButton完全一致.Text = "いずれかと完全一致";
      this.radioButton完全一致.UseVisualStyleBackColor = true;
      // 
      // radioButton全て含む
      // 
      this.radioButton全て含む.AutoSize = true;
      this.radioButton全て含む.Location = new System.Drawing.Point(25, 108);
      this.radioButton全て含む.Name = "radioButton全て含む";
      this.radioButton全て含む.Size = new System.Drawing.Size(97, 16);
      this.radioButton全て含む.TabIndex = 532;
      this.radioButton全て含む.Text = "全ての値を含む";
      this.radioButton全て含む.UseVisualStyleBackColor = true;
      // 
      // comboBox編集絞り込み列
      // 
      this.comboBox編集絞り込み列.FormattingEnabled = true;
      this.comboBox編集絞り込み列.Location = new System.Drawing.Point(7, 38);
      this.comboBox編集絞り込み列.Name = "comboBox編集絞り込み列";
      this.comboBox編集絞り込み列.Size = new System.Drawing.Size(155, 20);
      this.comboBox編集絞り込み列.TabIndex = 531;
      this.comboBox編集絞り込み列.Text = "絞り込みなし";
      // 
      // textBoxCSV編集絞り込み値
      // 
      this.textBoxCSV編集絞り込み値.Location = new System.Drawing.Point(7, 174);
      this.textBoxCSV編集絞り込み値.MaxLength = 99999999;
      this.textBoxCSV編集絞り込み値.Multiline = true;
      this.textBoxCSV編集絞り込み値.Name = "textBoxCSV編集絞り込み値";
      this.textBoxCSV編集絞り込み値.Size = new System.Drawing.Size(155, 110);
      this.textBoxCSV編集絞り込み値.TabIndex = 529;
      // 
      // clbCsv編集
      // 
      this.clbCsv編集.CheckOnClick = true;
      this.clbCsv編集.FormattingEnabled = true;
      this.clbCsv編集.Location = new System.Drawing.Point(3, 27);
      this.clbCsv編集.Name = "clbCsv編集";
      this.clbCsv編集.Size = new System.Drawing.Size(164, 256);
      this.clbCsv編集.TabIndex = 522;
      // 
      // buttonCSV編集実行
      // 
      this.buttonCSV編集実行.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.buttonCSV編集実行.Location = new System.Drawing.Point(22, 523);
      this.buttonCSV編集実行.Name = "buttonCSV編集実行";
      this.buttonCSV編集実行.Size = new System.Drawing.Size(519, 43);
      this.buttonCSV編集実行.TabIndex = 521;
      this.buttonCSV編集実行.Text = "出　力";
      this.buttonCSV編集実行.UseVisualStyleBackColor = true;
      this.buttonCSV編集実行.Click += new System.EventHandler(this.buttonCSV編集実行_Click);
      // 
      // labelファイル選択の説明
      // 
      this.labelファイル選択の説明.AllowDrop = true;
      this.labelファイル選択の説明.AutoSize = true;
      this.labelファイル選択の説明.BackColor = System.Drawing.SystemColors.Window;
      this.labelファイル選択の説明.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.labelファイル選択の説明.ForeColor = System.Drawing.Color.Gray;
      this.labelファイル選択の説明.Location = new System.Drawing.Point(104, 57);
      this.labelファイル選択の説明.Name = "labelファイル選択の説明";
      this.labelファイル選択の説明.Size = new System.Drawing.Size(349, 24);
      this.labelファイル選択の説明.TabIndex = 519;
      this.labelファイル選択の説明.Text = "ここにCSVファイルをドラッグ＆ドロップ";
      this.labelファイル選択の説明.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelファイル選択の説明_DragDrop);
      this.labelファイル選択の説明.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelファイル選択の説明_DragEnter);
      // 
      // textBoxCSV編集
      // 
      this.textBoxCSV編集.AllowDrop = true;
      this.textBoxCSV編集.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxCSV編集.Location = new System.Drawing.Point(14, 37);
      this.textBoxCSV編集.Multiline = true;
      this.textBoxCSV編集.Name = "textBoxCSV編集";
      this.textBoxCSV編集.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxCSV編集.Size = new System.Drawing.Size(527, 64);
      this.textBoxCSV編集.TabIndex = 518;
      this.textBoxCSV編集.TextChanged += new System.EventHandler(this.textBoxCSV編集_TextChanged);
      this.textBoxCSV編集.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxCSV編集_DragDrop);
      this.textBoxCSV編集.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxCSV編集_DragEnter);
      // 
      // labelStatus
      // 
      this.labelStatus.AutoSize = true;
      this.labelStatus.Location = new System.Drawing.Point(350, 579);
      this.labelStatus.Name = "labelStatus";
      this.labelStatus.Size = new System.Drawing.Size(17, 12);
      this.labelStatus.TabIndex = 524;
      this.labelStatus.Text = "―";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(315, 579);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(29, 12);
      this.label4.TabIndex = 525;
      this.label4.Text = "状況";
      // 
      // checkBox列で絞り込み
      // 
      this.checkBox列で絞り込み.AutoSize = true;
      this.checkBox列で絞り込み.Checked = true;
      this.checkBox列で絞り込み.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox列で絞り込み.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.checkBox列で絞り込み.Location = new System.Drawing.Point(6, 7);
      this.checkBox列で絞り込み.Name = "checkBox列で絞り込み";
      this.checkBox列で絞り込み.Size = new System.Drawing.Size(118, 20);
      this.checkBox列で絞り込み.TabIndex = 552;
      this.checkBox列で絞り込み.Text = "列で絞り込み";
      this.checkBox列で絞り込み.UseVisualStyleBackColor = true;
      this.checkBox列で絞り込み.CheckedChanged += new System.EventHandler(this.checkBox列で絞り込み_CheckedChanged);
      // 
      // checkBox内容で絞り込み
      // 
      this.checkBox内容で絞り込み.AutoSize = true;
      this.checkBox内容で絞り込み.Checked = true;
      this.checkBox内容で絞り込み.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox内容で絞り込み.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.checkBox内容で絞り込み.Location = new System.Drawing.Point(9, 7);
      this.checkBox内容で絞り込み.Name = "checkBox内容で絞り込み";
      this.checkBox内容で絞り込み.Size = new System.Drawing.Size(135, 20);
      this.checkBox内容で絞り込み.TabIndex = 553;
      this.checkBox内容で絞り込み.Text = "内容で絞り込み";
      this.checkBox内容で絞り込み.UseVisualStyleBackColor = true;
      this.checkBox内容で絞り込み.CheckedChanged += new System.EventHandler(this.checkBox内容で絞り込み_CheckedChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label2.Location = new System.Drawing.Point(12, 123);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(118, 21);
      this.label2.TabIndex = 554;
      this.label2.Text = "２．絞り込み";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label6.Location = new System.Drawing.Point(12, 9);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(146, 21);
      this.label6.TabIndex = 555;
      this.label6.Text = "１．ファイル選択";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label7.Location = new System.Drawing.Point(12, 499);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(84, 21);
      this.label7.TabIndex = 556;
      this.label7.Text = "３．出力";
      // 
      // panel見出し列で絞り込み
      // 
      this.panel見出し列で絞り込み.BackColor = System.Drawing.Color.AliceBlue;
      this.panel見出し列で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel見出し列で絞り込み.Controls.Add(this.pictureBox3);
      this.panel見出し列で絞り込み.Controls.Add(this.checkBox列で絞り込み);
      this.panel見出し列で絞り込み.Location = new System.Drawing.Point(14, 147);
      this.panel見出し列で絞り込み.Name = "panel見出し列で絞り込み";
      this.panel見出し列で絞り込み.Size = new System.Drawing.Size(172, 34);
      this.panel見出し列で絞り込み.TabIndex = 557;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::CSV軽量化ツール.Properties.Resources.retu;
      this.pictureBox3.Location = new System.Drawing.Point(139, 2);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(28, 28);
      this.pictureBox3.TabIndex = 554;
      this.pictureBox3.TabStop = false;
      // 
      // panel見出し行で絞り込み
      // 
      this.panel見出し行で絞り込み.BackColor = System.Drawing.Color.AliceBlue;
      this.panel見出し行で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel見出し行で絞り込み.Controls.Add(this.pictureBox4);
      this.panel見出し行で絞り込み.Controls.Add(this.checkBox行で絞り込み);
      this.panel見出し行で絞り込み.Location = new System.Drawing.Point(192, 147);
      this.panel見出し行で絞り込み.Name = "panel見出し行で絞り込み";
      this.panel見出し行で絞り込み.Size = new System.Drawing.Size(172, 34);
      this.panel見出し行で絞り込み.TabIndex = 558;
      // 
      // pictureBox4
      // 
      this.pictureBox4.BackColor = System.Drawing.Color.AliceBlue;
      this.pictureBox4.Image = global::CSV軽量化ツール.Properties.Resources.gyou;
      this.pictureBox4.Location = new System.Drawing.Point(139, 2);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(28, 28);
      this.pictureBox4.TabIndex = 566;
      this.pictureBox4.TabStop = false;
      // 
      // panel見出し内容で絞り込み
      // 
      this.panel見出し内容で絞り込み.BackColor = System.Drawing.Color.AliceBlue;
      this.panel見出し内容で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel見出し内容で絞り込み.Controls.Add(this.pictureBox5);
      this.panel見出し内容で絞り込み.Controls.Add(this.checkBox内容で絞り込み);
      this.panel見出し内容で絞り込み.Location = new System.Drawing.Point(371, 146);
      this.panel見出し内容で絞り込み.Name = "panel見出し内容で絞り込み";
      this.panel見出し内容で絞り込み.Size = new System.Drawing.Size(172, 35);
      this.panel見出し内容で絞り込み.TabIndex = 559;
      // 
      // pictureBox5
      // 
      this.pictureBox5.BackColor = System.Drawing.Color.AliceBlue;
      this.pictureBox5.Image = global::CSV軽量化ツール.Properties.Resources.naiyou;
      this.pictureBox5.Location = new System.Drawing.Point(139, 3);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(28, 28);
      this.pictureBox5.TabIndex = 567;
      this.pictureBox5.TabStop = false;
      // 
      // panel列で絞り込み
      // 
      this.panel列で絞り込み.BackColor = System.Drawing.Color.White;
      this.panel列で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel列で絞り込み.Controls.Add(this.clbCsv編集);
      this.panel列で絞り込み.Controls.Add(this.checkBoxCSV編集全選択);
      this.panel列で絞り込み.Location = new System.Drawing.Point(14, 180);
      this.panel列で絞り込み.Name = "panel列で絞り込み";
      this.panel列で絞り込み.Size = new System.Drawing.Size(172, 298);
      this.panel列で絞り込み.TabIndex = 558;
      // 
      // checkBoxCSV編集全選択
      // 
      this.checkBoxCSV編集全選択.AutoSize = true;
      this.checkBoxCSV編集全選択.BackColor = System.Drawing.SystemColors.Window;
      this.checkBoxCSV編集全選択.Location = new System.Drawing.Point(3, 6);
      this.checkBoxCSV編集全選択.Name = "checkBoxCSV編集全選択";
      this.checkBoxCSV編集全選択.Size = new System.Drawing.Size(77, 16);
      this.checkBoxCSV編集全選択.TabIndex = 523;
      this.checkBoxCSV編集全選択.Text = "すべて選択";
      this.checkBoxCSV編集全選択.UseVisualStyleBackColor = false;
      this.checkBoxCSV編集全選択.CheckedChanged += new System.EventHandler(this.checkBoxCSV編集全選択_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(92, 67);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(17, 12);
      this.label5.TabIndex = 560;
      this.label5.Text = "～";
      // 
      // panel行で絞り込み
      // 
      this.panel行で絞り込み.BackColor = System.Drawing.Color.White;
      this.panel行で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel行で絞り込み.Controls.Add(this.label5);
      this.panel行で絞り込み.Controls.Add(this.label79);
      this.panel行で絞り込み.Controls.Add(this.numericUpDownCSV軽量化終了行);
      this.panel行で絞り込み.Controls.Add(this.numericUpDownCSV軽量化開始行);
      this.panel行で絞り込み.Controls.Add(this.label81);
      this.panel行で絞り込み.Location = new System.Drawing.Point(192, 180);
      this.panel行で絞り込み.Name = "panel行で絞り込み";
      this.panel行で絞り込み.Size = new System.Drawing.Size(172, 298);
      this.panel行で絞り込み.TabIndex = 559;
      // 
      // panel内容で絞り込み
      // 
      this.panel内容で絞り込み.BackColor = System.Drawing.Color.White;
      this.panel内容で絞り込み.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel内容で絞り込み.Controls.Add(this.textBoxCSV編集絞り込み値);
      this.panel内容で絞り込み.Controls.Add(this.label1);
      this.panel内容で絞り込み.Controls.Add(this.label9);
      this.panel内容で絞り込み.Controls.Add(this.comboBox編集絞り込み列);
      this.panel内容で絞り込み.Controls.Add(this.radioButtonどれも含まない);
      this.panel内容で絞り込み.Controls.Add(this.radioButton完全一致);
      this.panel内容で絞り込み.Controls.Add(this.radioButton全て含む);
      this.panel内容で絞り込み.Controls.Add(this.radioButtonどれかを含む);
      this.panel内容で絞り込み.Location = new System.Drawing.Point(371, 180);
      this.panel内容で絞り込み.Name = "panel内容で絞り込み";
      this.panel内容で絞り込み.Size = new System.Drawing.Size(172, 298);
      this.panel内容で絞り込み.TabIndex = 560;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.SystemColors.Window;
      this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label8.ForeColor = System.Drawing.Color.Gray;
      this.label8.Location = new System.Drawing.Point(83, 74);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(0, 13);
      this.label8.TabIndex = 563;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label10.Location = new System.Drawing.Point(164, 16);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(54, 13);
      this.label10.TabIndex = 564;
      this.label10.Text = "(複数可)";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label11.Location = new System.Drawing.Point(96, 507);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(160, 13);
      this.label11.TabIndex = 565;
      this.label11.Text = "(複数の場合は結合して出力)";
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
      this.pictureBox2.Location = new System.Drawing.Point(200, 481);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(155, 37);
      this.pictureBox2.TabIndex = 562;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(200, 104);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(155, 37);
      this.pictureBox1.TabIndex = 561;
      this.pictureBox1.TabStop = false;
      // 
      // FormCSV編集ツール
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(562, 606);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.panel内容で絞り込み);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.panel行で絞り込み);
      this.Controls.Add(this.labelファイル選択の説明);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.labelStatus);
      this.Controls.Add(this.buttonCSV編集実行);
      this.Controls.Add(this.textBoxCSV編集);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.panel見出し行で絞り込み);
      this.Controls.Add(this.panel見出し内容で絞り込み);
      this.Controls.Add(this.panel見出し列で絞り込み);
      this.Controls.Add(this.panel列で絞り込み);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormCSV編集ツール";
      this.Text = "CSV軽量化ツール";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCSV編集ツール_FormClosing);
      this.Load += new System.EventHandler(this.FormCSV編集ツール_Load);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCSV軽量化終了行)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCSV軽量化開始行)).EndInit();
      this.panel見出し列で絞り込み.ResumeLayout(false);
      this.panel見出し列で絞り込み.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      this.panel見出し行で絞り込み.ResumeLayout(false);
      this.panel見出し行で絞り込み.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
      this.panel見出し内容で絞り込み.ResumeLayout(false);
      this.panel見出し内容で絞り込み.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
      this.panel列で絞り込み.ResumeLayout(false);
      this.panel列で絞り込み.PerformLayout();
      this.panel行で絞り込み.ResumeLayout(false);
      this.panel行で絞り込み.PerformLayout();
      this.panel内容で絞り込み.ResumeLayout(false);
      this.panel内容で絞り込み.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion Windows フォーム デザイナで生成されたコード
  }
}
