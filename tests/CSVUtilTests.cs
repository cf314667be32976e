using System.Collections.Generic;
using System.IO;
using System.Text;
using CSV編集ツール;
using Xunit;

namespace CSV軽量化ツール.Tests
{
    public class CSVUtilTests
    {
        static readonly Encoding SJIS = Priv.SJIS;

        static string WriteCsv(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text, SJIS);
            return path;
        }

        [Fact]
        public void ReadsShiftJisFileWithQuotedField()
        {
            string path = WriteCsv("名前,住所\r\n山田,\"東京都,新宿区\"\r\n");
            List<List<string>> rows = CSVUtil.getListListFromCsvFile1(null, path);
            Assert.Equal(new[] { "名前", "住所" }, rows[0]);
            Assert.Equal(new[] { "山田", "東京都,新宿区" }, rows[1]);
            Assert.Equal(2, rows.Count);
        }
    }
}
