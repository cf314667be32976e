/*
 * Tests the main window, which previews a CSV as a coloured grid of 12-pixel cells. Rows and
 * columns can be reordered through lists labelled with row numbers and column letters. LoadedForm
 * sets the private fields and lists directly instead of running the file dialog, and handlers are
 * then invoked through Priv. Other tests cover the settings CSV the window leaves under the
 * current folder and the input path restored on the next start. They also cover converting column
 * letters to indexes and back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Relative, so it resolves under the folder EnterTempDir makes current.
        /// </summary>
        const string SettingsFile = "CSVデータ軽量化ツール/分析ツール_CSVデータ軽量化ツール_値.csv";

        /// <summary>
        /// A main window holding a CSV as btnFileSelect_Click leaves it after its dialog.
        /// </summary>
        static CSVデータ軽量化ツール LoadedForm(string text)
        {
            var form = new CSVデータ軽量化ツール();
            List<List<string>> rows = CSVUtil.getListListFromCsvFile(null, Priv.WriteCsv(Priv.EnterTempDir(), "a.csv", text));
            Priv.Set(form, "strListList", rows);
            // strList1 holds the header row.
            Priv.Set(form, "strList1", rows[0]);
            for (int col = 0; col < rows[0].Count; col++)
                Priv.Get<ListBox>(form, "listBox横").Items.Add(form.convertIndexToColumn(col));
            for (int row = 0; row < rows.Count; row++)
                Priv.Get<ListBox>(form, "listBox縦").Items.Add(row + 1);
            return form;
        }

        static Bitmap Preview(Form form)
        {
            return (Bitmap)Priv.Get<PictureBox>(form, "pictureBox内容").Image;
        }

        /// <summary>
        /// Whether the 12-pixel cell at column x, row y of the preview has the colour, and text in black.
        /// </summary>
        static void AssertCell(Bitmap bitmap, int x, int y, Color color)
        {
            var pixels = new List<Color>();
            for (int i = 0; i < 12; i++)
                for (int j = 0; j < 12; j++)
                    pixels.Add(bitmap.GetPixel(x * 12 + i, y * 12 + j));
            Assert.Contains(pixels, p => p.ToArgb() == color.ToArgb());
            // Any pixel with every channel under 80 counts as text, so anti-aliased glyphs still
            // pass.
            Assert.Contains(pixels, p => p.R < 80 && p.G < 80 && p.B < 80);
        }

        [Fact]
        public void PreviewDrawsHeaderAndFirstColumnGreenAndOtherCellsChecked()
        {
            using (var form = LoadedForm("列A,列B,列C\r\n値1,値2,値3\r\n値4,値5,値6\r\n"))
            {
                Priv.Call(form, "show内容Bitmap");
                Bitmap bitmap = Preview(form);
                // The bitmap size is fixed and does not follow the three columns of data.
                Assert.Equal(new Size(684, 299), bitmap.Size);
                // Cell (0,0), the first column's header, is drawn darker than the rest of the
                // header row and first column. Body cells alternate by the parity of x + y: (1,1)
                // sums to 2 and is yellow, while (2,1) and (1,2) sum to 3 and are orange.
                AssertCell(bitmap, 0, 0, Color.LightGreen);
                AssertCell(bitmap, 1, 0, Color.GreenYellow);
                AssertCell(bitmap, 0, 1, Color.GreenYellow);
                AssertCell(bitmap, 1, 1, Color.Yellow);
                AssertCell(bitmap, 2, 1, Color.Orange);
                AssertCell(bitmap, 1, 2, Color.Orange);
                // Past the third column, only the white background remains.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(3 * 12 + 5, 5).ToArgb());
            }
        }

        [Fact]
        public void MovingRowAndColumnReordersListsAndRedraws()
        {
            using (var form = LoadedForm("列A,列B,列C\r\n1,2,3\r\n4,5,6\r\n7,8,9\r\n"))
            {
                var rows = Priv.Get<ListBox>(form, "listBox縦");
                var cols = Priv.Get<ListBox>(form, "listBox横");
                // With nothing selected the buttons leave the lists as they are.
                foreach (string button in new[] { "btnMove上_Click", "btnMove下_Click", "btnMove左_Click", "btnMove右_Click" })
                    Priv.Click(form, button);
                // With the header counted there are four rows, still in order.
                Assert.Equal(new object[] { 1, 2, 3, 4 }, rows.Items.Cast<object>());

                rows.SelectedItem = 3;
                Priv.Click(form, "btnMove下_Click");
                // The selected row swaps places with the one below it.
                Assert.Equal(new object[] { 1, 2, 4, 3 }, rows.Items.Cast<object>());
                // The preview shows the selected row alone.
                AssertCell(Preview(form), 0, 0, Color.LightGreen);
                AssertCell(Preview(form), 2, 0, Color.Yellow);
                Assert.Equal(Color.White.ToArgb(), Preview(form).GetPixel(5, 12 + 5).ToArgb());

                // Column A has nothing to its left.
                cols.SelectedItem = "A";
                Priv.Click(form, "btnMove左_Click");
                Priv.Click(form, "btnMove右_Click");
                // Moving A left changes nothing, so only the right move takes effect, swapping A
                // and B.
                Assert.Equal(new object[] { "B", "A", "C" }, cols.Items.Cast<object>());
                // A move in a reordered list takes the chosen column from where it now stands.
                cols.ClearSelected();
                cols.SelectedItem = "B";
                Priv.Click(form, "btnMove右_Click");
                Assert.Equal(new object[] { "A", "C", "B" }, cols.Items.Cast<object>());

                // Selecting column C narrows the preview to that column of the selected row.
                cols.ClearSelected();
                cols.SelectedItem = "C";
                AssertCell(Preview(form), 0, 0, Color.Yellow);
                Assert.Equal(Color.White.ToArgb(), Preview(form).GetPixel(12 + 5, 5).ToArgb());
            }
        }

        [Fact]
        public void ExecSavesSettingsAndOpensLighteningWindow()
        {
            string dir = Priv.EnterTempDir();
            using (var form = new CSVデータ軽量化ツール())
            {
                // Called with no file loaded.
                Priv.Click(form, "btnExec_Click");
                // The window is looked up among the open forms, so exactly one must be open.
                FormCSV編集ツール opened = Application.OpenForms.OfType<FormCSV編集ツール>().Single();
                Assert.True(opened.Visible);
                opened.Close();
            }
            // Checked after the main window has been disposed.
            Assert.True(File.Exists(Path.Combine(dir, SettingsFile)));
        }

        [Fact]
        public void ClosingSavesChosenPathAndLoadRestoresIt()
        {
            string dir = Priv.EnterTempDir();
            string csv = Priv.WriteCsv(dir, "a.csv", "x,y\r\n1,2\r\n");
            var form = new CSVデータ軽量化ツール();
            form.Show();
            // Before any file is read the preview stays blank.
            Priv.Click(form, "btn列表示を統一_Click");
            Priv.Get<TextBox>(form, "textBoxInputFile").Text = csv;
            // Closing writes the text box's path into the settings file.
            form.Close();
            Assert.Contains(csv, File.ReadAllText(SettingsFile, Priv.SJIS));

            using (var again = new CSVデータ軽量化ツール())
            {
                // Nothing sets the fields by hand here: Show alone restores the path from the
                // settings file.
                again.Show();
                Assert.Equal(csv, Priv.Get<TextBox>(again, "textBoxInputFile").Text);
                // The file read again at start is drawn whole.
                Priv.Click(again, "btn列表示を統一_Click");
                AssertCell(Preview(again), 0, 0, Color.LightGreen);
                AssertCell(Preview(again), 1, 1, Color.Yellow);
            }
        }

        [Fact]
        public void ColumnLettersConvertBothWays()
        {
            var form = new CSVデータ軽量化ツール();
            // The letters form bijective base 26. 26 is AA, 701 = 26*26 + 26 - 1 is ZZ, and 702
            // begins three letters with AAA.
            var pairs = new Dictionary<int, string> { { 0, "A" }, { 25, "Z" }, { 26, "AA" }, { 27, "AB" }, { 701, "ZZ" }, { 702, "AAA" } };
            foreach (var pair in pairs)
            {
                Assert.Equal(pair.Value, form.convertIndexToColumn(pair.Key));
                Assert.Equal(pair.Key, form.convertColumnNameToIndex(pair.Value));
            }
            // Spaces around the letters are trimmed before converting.
            Assert.Equal(1, form.convertColumnNameToIndex(" B "));
            Assert.Throws<ArgumentOutOfRangeException>(() => form.convertIndexToColumn(-1));
            // Lower-case and empty names throw, and Assert.Throws requires exactly
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => form.convertColumnNameToIndex("a"));
            Assert.Throws<ArgumentException>(() => form.convertColumnNameToIndex(""));
        }
    }
}
