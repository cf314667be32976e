/*
 * Drives the CSV joining window the way the program starts it. Files given on the command line
 * fill the file box, the column check list and the filter column list. Pressing 出力 writes one
 * joined CSV whose name begins with the first file's name. Tests set private fields and controls
 * through Priv, read each output back in Shift-JIS and delete it, so every press again leaves a
 * single output file. The static row filter the window uses is also called directly on in-memory
 * rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class LighteningWindowTests
    {
        const string Header = "番号,品名,価格,産地\r\n";

        /// <summary>
        /// The window as the program starts it with these files on the command line.
        /// </summary>
        static FormCSV編集ツール Started(params string[] files)
        {
            var form = new FormCSV編集ツール();
            // Shaped like command-line arguments, with the program name first and the files after
            // it. _cmd is set after construction, so the files are read when Show loads the
            // window.
            Priv.Set(form, "_cmd", new[] { "CSV軽量化ツール.exe" }.Concat(files).ToArray());
            form.Show();
            return form;
        }

        [Fact]
        public void CommandLineFilesFillColumnAndFilterLists()
        {
            string dir = Priv.EnterTempDir();
            string b = Priv.WriteCsv(dir, "b.csv", "番号,産地,品名,価格\r\n5,長野,青りんご,120\r\n");
            string a = Priv.WriteCsv(dir, "a.csv", Header + "1,りんご,100,青森\r\n");
            using (var form = Started(b, a))
            {
                // The files were passed as b then a, but they are listed a then b.
                Assert.Equal(new[] { a, b }, TextUtil.splitByEnREnN(Priv.Get<TextBox>(form, "textBoxCSV編集").Text));
                var columns = Priv.Get<CheckedListBox>(form, "clbCsv編集");
                // The columns follow a.csv's header order even though b.csv, passed first, orders
                // them differently. All four start checked.
                Assert.Equal(new[] { "番号", "品名", "価格", "産地" }, columns.Items.Cast<string>());
                Assert.Equal(4, columns.CheckedItems.Count);
                // 絞り込みなし heads the filter-column list ahead of the column names.
                Assert.Equal(new[] { "絞り込みなし", "番号", "品名", "価格", "産地" },
                    Priv.Get<ComboBox>(form, "comboBox編集絞り込み列").Items.Cast<string>());
            }
        }

        /// <summary>
        /// Presses 出力 and returns the joined file, which is then removed. Opening the output folder
        /// afterwards throws under Mono.
        /// </summary>
        static string Output(Form form, string dir)
        {
            try
            {
                Priv.Click(form, "buttonCSV編集実行_Click");
            }
            catch (Win32Exception)
            {
            }
            // The inputs start with "a." or "b", so only the output matches. Deleting it keeps
            // Single valid on the next call.
            string file = Directory.GetFiles(dir).Single(f => Path.GetFileName(f).StartsWith("a ") || Path.GetFileName(f).StartsWith("a_"));
            string text = File.ReadAllText(file, Priv.SJIS);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void OutputJoinsFilesWithCheckedColumnsRowRangeAndFilter()
        {
            string dir = Priv.EnterTempDir();
            string aRows = "1,りんご,100,青森\r\n2,青りんご,130,長野\r\n3,みかん,80,愛媛\r\n4,ぶどう,300,山梨\r\n";
            string bRows = "5,青りんご,120,長野\r\n6,青りんごジュース,150,青森\r\n7,メロン,500,茨城\r\n";
            string a = Priv.WriteCsv(dir, "a.csv", Header + aRows);
            string b = Priv.WriteCsv(dir, "b.csv", Header + bRows);
            using (var form = Started(a, b))
            {
                var columns = Priv.Get<CheckedListBox>(form, "clbCsv編集");
                // Index 3 is 産地, so the filtered outputs have three columns.
                columns.SetItemChecked(3, false);
                // The row range applies to each file separately: rows 2..3 of a.csv are numbers 2
                // and 3, and rows 2..3 of b.csv are 6 and 7.
                Priv.Get<NumericUpDown>(form, "numericUpDownCSV軽量化開始行").Value = 2;
                Priv.Get<NumericUpDown>(form, "numericUpDownCSV軽量化終了行").Value = 3;
                Priv.Get<ComboBox>(form, "comboBox編集絞り込み列").Text = "品名";
                // The two filter words are separated by the line break.
                Priv.Get<TextBox>(form, "textBoxCSV編集絞り込み値").Text = "青りんご\r\nジュース";

                // Over rows 2, 3, 6 and 7: exact match keeps only 青りんご, and any-contains adds
                // 青りんごジュース. All-contains needs both words, so only row 6 passes. Contains-none
                // keeps みかん and メロン.
                var expected = new Dictionary<string, string>
                {
                    { "radioButton完全一致", "2,青りんご,130\r\n" },
                    { "radioButtonどれかを含む", "2,青りんご,130\r\n6,青りんごジュース,150\r\n" },
                    { "radioButton全て含む", "6,青りんごジュース,150\r\n" },
                    { "radioButtonどれも含まない", "3,みかん,80\r\n7,メロン,500\r\n" },
                };
                foreach (var pair in expected)
                {
                    Priv.Get<RadioButton>(form, pair.Key).Checked = true;
                    // The header is written once for the joined files.
                    Assert.Equal("番号,品名,価格\r\n" + pair.Value, Output(form, dir));
                }

                // An unchecked filter column still filters, but is left out of the output.
                columns.SetItemChecked(1, false);
                Priv.Get<RadioButton>(form, "radioButton完全一致").Checked = true;
                // Index 1 is 品名, the column the exact match still tests.
                Assert.Equal("番号,価格\r\n2,130\r\n", Output(form, dir));

                // A filter column that no file has, or 内容で絞り込み off: no row in the range is
                // filtered out.
                const string inRange = "番号,価格\r\n2,130\r\n3,80\r\n6,150\r\n7,500\r\n";
                Priv.Get<ComboBox>(form, "comboBox編集絞り込み列").Text = "無い列";
                Assert.Equal(inRange, Output(form, dir));
                Priv.Get<ComboBox>(form, "comboBox編集絞り込み列").Text = "品名";
                Priv.Get<CheckBox>(form, "checkBox内容で絞り込み").Checked = false;
                Assert.Equal(inRange, Output(form, dir));

                // 行で絞り込み off keeps every row, and 列で絞り込み off every column.
                Priv.Get<CheckBox>(form, "checkBox行で絞り込み").Checked = false;
                Assert.Equal("番号,価格\r\n1,100\r\n2,130\r\n3,80\r\n4,300\r\n5,120\r\n6,150\r\n7,500\r\n", Output(form, dir));
                Priv.Get<CheckBox>(form, "checkBox列で絞り込み").Checked = false;
                // With every filter off, the output is both files' rows under a single header.
                Assert.Equal(Header + aRows + bRows, Output(form, dir));
            }
        }

        [Fact]
        public void ConvertSafeTextForFileNameWidensReservedCharacters()
        {
            // Each reserved half-width character becomes its full-width form, while letters pass
            // through unchanged.
            Assert.Equal("a．b”c／d￥e［f］g：h；i｜j＝k，l", new FormCSV編集ツール().ConvertSafeTextForFileName("a.b\"c/d\\e[f]g:h;i|j=k,l"));
        }

        [Fact]
        public void StaticFilterKeepsChosenKeysByCondition()
        {
            var rows = new List<Dictionary<string, string>>();
            foreach (string name in new[] { "apple", "pineapple", "pear" })
                rows.Add(new Dictionary<string, string> { { "name", name }, { "len", name.Length.ToString() } });
            var keys = new List<string> { "len" };
            var label = new Label();
            // output編集CSV returns each kept row reduced to the listed keys, here only len, so each
            // dictionary holds one value.
            string[] Lens(FormCSV編集ツール.抽出条件 type, string words) =>
                FormCSV編集ツール.output編集CSV("", type, rows, keys, words, "name", label).Select(d => Assert.Single(d).Value).ToArray();

            // pine is not a whole name, so only apple (length 5) matches exactly.
            Assert.Equal(new[] { "5" }, Lens(FormCSV編集ツール.抽出条件.完全一致, "apple\r\npine"));
            // With no words, the exact filter keeps all three rows in their order.
            Assert.Equal(new[] { "5", "9", "4" }, Lens(FormCSV編集ツール.抽出条件.完全一致, ""));
            // Words may be split by a bare LF. pineapple contains "pine" and pear contains "ea",
            // while apple has neither.
            Assert.Equal(new[] { "9", "4" }, Lens(FormCSV編集ツール.抽出条件.どれかを含む, "pine\nea"));
            // Only pineapple contains both words.
            Assert.Equal(new[] { "9" }, Lens(FormCSV編集ツール.抽出条件.全て含む, "pine\napple"));
            Assert.Equal(new[] { "9" }, Lens(FormCSV編集ツール.抽出条件.どれも含まない, "pine\napple"));
        }
    }
}
