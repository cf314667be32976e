/*
 * Covers the shared helpers. Form control values are saved to a settings CSV and restored, and
 * text is cut with regexes, split, replaced and widened. Files are written into folders that do
 * not exist yet, and SuperForm derives folder paths from its parent chain. The settings and file
 * tests run in a fresh current folder from EnterTempDir, because relative paths resolve there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class UtilTests
    {
        static Form SettingsForm(string text, bool check, bool radio, decimal number, string item)
        {
            // The form's Name, 設定, becomes part of the saved file's name.
            var form = new Form { Name = "設定" };
            var group = new GroupBox();
            // The text box sits inside a group box, so saving and restoring must reach nested
            // controls. Multiline lets it keep line breaks.
            group.Controls.Add(new TextBox { Name = "text", Multiline = true, Text = text });
            form.Controls.Add(group);
            form.Controls.Add(new CheckBox { Name = "check", Checked = check });
            form.Controls.Add(new RadioButton { Name = "radio1", Checked = radio });
            form.Controls.Add(new RadioButton { Name = "radio2", Checked = !radio });
            // Maximum is raised to 100 so that 42 and 7 are valid values.
            form.Controls.Add(new NumericUpDown { Name = "number", Maximum = 100, Value = number });
            var combo = new ComboBox { Name = "combo" };
            combo.Items.AddRange(new object[] { "一", "二" });
            combo.SelectedItem = item;
            form.Controls.Add(combo);
            return form;
        }

        [Fact]
        public void SettingsCsvRoundTripsControlValues()
        {
            string dir = Priv.EnterTempDir();
            // The text holds a comma, quotes and a CRLF, so the round trip also tests quoting. The
            // file lands at 保存先/店_設定_値.csv under the current folder.
            Assert.True(FormControlUtil.saveToFileOfSettingCSV(SettingsForm("a,\"b\"\r\n次の行", true, false, 42, "二"), "店", "保存先"));
            Assert.True(File.Exists(Path.Combine(dir, "保存先", "店_設定_値.csv")));

            // Every control starts at the opposite value, so each assertion shows a value that was
            // actually restored.
            Form restored = SettingsForm("", false, true, 0, "一");
            FormControlUtil.setControlValues(restored, "店", "保存先");
            Assert.Equal("a,\"b\"\r\n次の行", restored.Controls.Find("text", true)[0].Text);
            Assert.True(((CheckBox)restored.Controls["check"]).Checked);
            Assert.False(((RadioButton)restored.Controls["radio1"]).Checked);
            Assert.True(((RadioButton)restored.Controls["radio2"]).Checked);
            Assert.Equal(42, ((NumericUpDown)restored.Controls["number"]).Value);
            Assert.Equal("二", ((ComboBox)restored.Controls["combo"]).SelectedItem);

            // A form restored from a settings file path.
            string file = Path.Combine(dir, "設定.csv");
            Assert.True(FormControlUtil.saveControlValues(SettingsForm("一\r\n二", true, false, 7, "二"), file));
            Form byFile = SettingsForm("", false, true, 0, "一");
            FormControlUtil.setControlValues(byFile, file);
            Assert.Equal("一\r\n二", byFile.Controls.Find("text", true)[0].Text);
            Assert.Equal(7, ((NumericUpDown)byFile.Controls["number"]).Value);
        }

        [Fact]
        public void RegexCuttingUsesTheStringsGroup()
        {
            const string pattern = "id=(?<strings>\\d+)";
            // ID=1 is matched, so matching ignores case. The result is the strings group of that
            // first match.
            Assert.Equal("1", TextUtil.cutByRegex("ID=1 id=2", pattern));
            // With 3 as the third argument, the second match's group comes back.
            Assert.Equal("2", TextUtil.cutByRegex("id=1 id=2", pattern, 3));
            Assert.Equal("", TextUtil.cutByRegex("none", pattern));
            // A pattern that matches but has no strings group yields empty text.
            Assert.Equal("", TextUtil.cutByRegex("id=1", "id=\\d"));
            // A bad pattern returns this message instead of throwing, whereas the multi version
            // throws Exception.
            Assert.Equal("正規表現に誤りがあります。", TextUtil.cutByRegex("x", "("));
            Assert.Equal(new[] { "1", "2" }, TextUtil.cutByRegexMulti("id=1 id=2", pattern));
            Assert.Throws<Exception>(() => TextUtil.cutByRegexMulti("x", "("));
        }

        [Fact]
        public void SplittingReplacingAndWidening()
        {
            // Pieces are trimmed and blank ones dropped, and both CRLF and bare LF split the text.
            Assert.Equal(new[] { "a", "b", "c" }, TextUtil.splitByEnREnN(" a \r\n\r\n  \nb\nc"));
            // Matching ignores case. Each piece begins with the matched text, and text before the
            // first match is kept only when there is some.
            Assert.Equal(new[] { "前", "<p>1", "<p>2" }, TextUtil.splitByRegexノーマル("前<p>1<p>2", "<P>"));
            Assert.Equal(new[] { "<p>1" }, TextUtil.splitByRegexノーマル("<p>1", "<p>"));
            Assert.Equal(new[] { "abc" }, TextUtil.splitByRegexノーマル("abc", "<p>"));
            Assert.Empty(TextUtil.splitByRegexノーマル("", "<p>"));
            Assert.Equal("太字", TextUtil.replaceStrings("<B>太字</b>", "<[^>]*>", ""));
            // The result is trimmed, so whitespace-only input gives empty text.
            Assert.Equal("", TextUtil.replaceStrings("  ", "x", "y"));
            Assert.Equal("ａｂ１", TextUtil.toWide("ab1"));
            Assert.Equal("", TextUtil.toWide(""));
        }

        [Fact]
        public void SaveToFileCreatesMissingFolderAndReportsFailure()
        {
            string dir = Priv.EnterTempDir();
            string path = Path.Combine(dir, "新規", "下", "出力.csv");
            Assert.True(FileUtil2.saveToFile(path, "値,1"));
            Assert.Equal("値,1", File.ReadAllText(path, Priv.SJIS));
            // A path naming an existing folder cannot be written, and the call returns false.
            Assert.False(FileUtil2.saveToFile(Path.Combine(dir, "新規"), "x"));
            // A bare file name is written into the current folder.
            Assert.True(FileUtil2.saveToFile("名前だけ.csv", "y"));
            Assert.Equal("y", File.ReadAllText(Path.Combine(dir, "名前だけ.csv"), Priv.SJIS));
        }

        [Fact]
        public void SuperFormFoldersFollowTheParentChain()
        {
            var top = new SuperForm { Text = "上" };
            var middle = new SuperForm { Text = "中", parent = top };
            var bottom = new SuperForm { Text = "下", parent = middle };
            string baseDir = PathUtil.getBaseDir();
            // getAppliDir uses only the top form's Text, while getAppliUndermostDir nests every
            // Text from the top down.
            Assert.Equal(Path.Combine(baseDir, "上"), bottom.getAppliDir());
            Assert.Equal(Path.Combine(baseDir, "上", "中", "下"), bottom.getAppliUndermostDir());
            // getParentDir uses the parent's Text, or the form's own Text when it has no parent.
            Assert.Equal(Path.Combine(baseDir, "中"), bottom.getParentDir());
            Assert.Equal(Path.Combine(baseDir, "上"), top.getParentDir());
            // The shop folder sits under the top form's folder, even when asked of the middle
            // form.
            Assert.Equal(Path.Combine(baseDir, "上", "店"), middle.getShopAppliDir("店"));
        }
    }
}
