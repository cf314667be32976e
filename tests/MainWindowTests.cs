using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class MainWindowTests
    {
        const string SettingsFile = "CSVデータ軽量化ツール/分析ツール_CSVデータ軽量化ツール_値.csv";

        [Fact]
        public void ExecSavesSettingsAndOpensLighteningWindow()
        {
            string dir = Priv.EnterTempDir();
            using (var form = new CSVデータ軽量化ツール())
            {
                Priv.Click(form, "btnExec_Click");
                FormCSV編集ツール opened = Application.OpenForms.OfType<FormCSV編集ツール>().Single();
                Assert.True(opened.Visible);
                opened.Close();
            }
            Assert.True(File.Exists(Path.Combine(dir, SettingsFile)));
        }

        [Fact]
        public void ClosingSavesChosenPathAndLoadRestoresIt()
        {
            string dir = Priv.EnterTempDir();
            string csv = Priv.WriteCsv(dir, "a.csv", "x,y\r\n1,2\r\n");
            var form = new CSVデータ軽量化ツール();
            form.Show();
            Priv.Get<TextBox>(form, "textBoxInputFile").Text = csv;
            form.Close();
            Assert.Contains(csv, File.ReadAllText(SettingsFile, Priv.SJIS));

            using (var again = new CSVデータ軽量化ツール())
            {
                again.Show();
                Assert.Equal(csv, Priv.Get<TextBox>(again, "textBoxInputFile").Text);
            }
        }
    }
}
