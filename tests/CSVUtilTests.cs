/*
 * Exercises the CSV readers and writers against temporary Shift-JIS files. The list reader is
 * tested with and without its column-exclusion and line-range arguments. The dictionary readers
 * are tested keying rows by a column or picking them by key value, along with the field quoting
 * used when writing. Each test writes its own file, so no state passes between them.
 */
using System.Collections.Generic;
using System.IO;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class CSVUtilTests
    {
        static string WriteCsv(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text, Priv.SJIS);
            return path;
        }

        [Fact]
        public void ReadsShiftJisQuotedFieldsAndBothLineEndings()
        {
            // Mixes CRLF and bare LF endings, a quoted comma, doubled quotes, a CRLF kept inside
            // one quoted field and a last line with no ending, and all of it must come back as
            // exactly four rows.
            string path = WriteCsv("名前,住所\r\n山田,\"東京都,新宿区\"\n\"言う \"\"はい\"\"\",\"一行目\r\n二行目\"\r\n最後,改行なし");
            // No encoding is passed, so the Japanese text matches only if the reader decodes
            // Shift-JIS by default.
            List<List<string>> rows = CSVUtil.getListListFromCsvFile(null, path);
            Assert.Equal(4, rows.Count);
            Assert.Equal(new[] { "名前", "住所" }, rows[0]);
            Assert.Equal(new[] { "山田", "東京都,新宿区" }, rows[1]);
            Assert.Equal(new[] { "言う \"はい\"", "一行目\r\n二行目" }, rows[2]);
            Assert.Equal(new[] { "最後", "改行なし" }, rows[3]);
        }

        [Fact]
        public void ExcludesColumnsKeepsLineRangeAndDropsRaggedRows()
        {
            string path = WriteCsv("h1,h2,h3\n1,2,3\n4,5\n6,7,8\n9,10,11\n");
            // Data lines count from 1 after the header, so 2..3 selects "4,5" and "6,7,8". "4,5"
            // has fewer fields than the header and is dropped. The header row stays, and h2 is
            // removed from every kept row.
            List<List<string>> rows = CSVUtil.getListListFromCsvFile(null, path, Priv.SJIS, new List<string> { "h2" }, 2, 3);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "h1", "h3" }, rows[0]);
            Assert.Equal(new[] { "6", "8" }, rows[1]);
            // A missing file yields null rather than an exception.
            Assert.Null(CSVUtil.getListListFromCsvFile(null, path + ".missing"));
        }

        [Fact]
        public void ConvertToCSVStringQuotesOnlyWhenNeeded()
        {
            Assert.Equal("abc", CSVUtil.convertToCSVString("abc"));
            Assert.Equal("\"a,b\"", CSVUtil.convertToCSVString("a,b"));
            Assert.Equal("\"a\"\"b\"", CSVUtil.convertToCSVString("a\"b"));
            // A bare LF comes back as CRLF inside the quotes.
            Assert.Equal("\"a\r\nb\"", CSVUtil.convertToCSVString("a\nb"));
            Assert.Equal("\"\"", CSVUtil.convertToCSVString(""));
            Assert.Null(CSVUtil.convertToCSVString(null));
            Assert.Equal("\"abc\"", CSVUtil.convertToCSVStringWithダブルクォーテーション("abc"));
            Assert.Equal("\"a,b\"", CSVUtil.convertToCSVStringWithダブルクォーテーション("a,b"));
        }

        [Fact]
        public void DictionaryReadersKeyRowsAndHandleRepeatedNames()
        {
            string path = WriteCsv("id,name\n1,a\n,b\n2,c\n");
            var byKey = CSVUtil.getDictionaryDictionaryFromCsvFile(null, path, "id");
            // The data row with an empty id is left out, and the keys keep file order.
            Assert.Equal(new[] { "1", "2" }, byKey.Keys);
            Assert.Equal("c", byKey["2"]["name"]);
            // Naming "name" as excluded removes it from the inner dictionary of each row.
            Assert.False(CSVUtil.getDictionaryDictionaryFromCsvFile(null, path, "id", new List<string> { "name" })["1"].ContainsKey("name"));

            // Only rows whose id appears in the given list are returned.
            var chosen = CSVUtil.getDictionaryListFromCsvFile(null, path, new List<string> { "2" }, "id");
            Assert.Equal("c", Assert.Single(chosen)["name"]);
            var onlyRow = CSVUtil.getDictionaryListFromCsvFile(null, WriteCsv("id,name\n2,c\n"), new List<string> { "2" }, "id");
            Assert.Equal("c", Assert.Single(onlyRow)["name"]);
            // With no column excluded, the range 1..1 keeps only the first data row.
            var firstRow = CSVUtil.getDictionaryListFromCsvFile(null, path, Priv.SJIS, null, 1, 1);
            Assert.Equal("a", Assert.Single(firstRow)["name"]);

            // The header repeats k, so the first column's value wins ("1", not "2"). The short row
            // "4,5" is dropped, leaving one entry.
            var dicList = CSVUtil.convertListListToDictionayList(null, new List<List<string>> {
                new List<string> { "k", "k", "v" }, new List<string> { "1", "2", "3" }, new List<string> { "4", "5" } });
            var row = Assert.Single(dicList);
            Assert.Equal("1", row["k"]);
            Assert.Equal("3", row["v"]);
        }
    }
}
