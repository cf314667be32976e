/*
 * Reads delimited text files into rows of string fields with a character-by-character state
 * machine. It then reshapes those rows into header-keyed maps or into a map indexed by one column,
 * and escapes single values for output. Every file reader funnels into the six-argument
 * getListListFromCsvFile, whose first row is the header that later row lengths are checked
 * against. Shift-JIS is used wherever no encoding is passed, and a passed Label shows read
 * progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;

namespace CSV編集ツール
{
    public class CSVUtil
    {
        /// <summary>
        /// Forces quoting. convertToCSVString already encloses any value that contains a quote, so
        /// output starting with a quote is already enclosed and anything else gets wrapped: abc
        /// becomes "abc", while a,b stays "a,b".
        /// </summary>
        public static string convertToCSVStringWithダブルクォーテーション(string str)
        {
            if (str == null) return null;

            string strCsv = convertToCSVString(str);

            if (strCsv.StartsWith("\""))
                return strCsv;
            else
                return "\"" + strCsv + "\"";
        }

        public static string convertToCSVString(string str)
        {
            if (str == null) return null;
            //改行文字をwindows用に変換する
            str = str.Replace("\r\n", "\n");
            // Collapsing CRLF to LF first keeps this replace from turning CRLF into CRCRLF; a lone
            // CR is left as it is.
            str = str.Replace("\n", "\r\n");
            // Example: say "hi" contains quotes, so it is written as "say ""hi""" below.
            if (str != null && str.Length > 0)
            {
                //",\n,\rを含む場合、もしくはダブルクォートを含む場合
                if (str.Contains(",") || str.Contains("\r") || str.Contains("\n") || str.Contains("\""))
                {
                    //ダブルクォートを""に置き換える
                    str = str.Replace("\"", "\"\"");
                    //ダブルクォートで囲む
                    return "\"" + str + "\"";
                }
                else
                {
                    return str;
                }
            }
            else
            {
                // An empty value becomes two quote characters, an explicitly quoted empty field.
                return "\"\"";
            }
        }

        /// <summary>
        /// Keeps only the rows whose value in the column named nallowKeyWord appears in
        /// itemCodeList. The result follows the dictionary's enumeration order, not the order of
        /// itemCodeList, and is null when the file is missing or has no data rows.
        /// </summary>
        public static List<Dictionary<string, string>> getDictionaryListFromCsvFile(Label labelStatus, string filePath, List<string> itemCodeList, string nallowKeyWord)
        {
            Dictionary<string, Dictionary<string, string>> dic = getDictionaryDictionaryFromCsvFile(labelStatus, filePath, nallowKeyWord);
            List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
            if (dic == null || dic.Count < 1)
            {
                return null;
            }
            for (int i = 0; i < dic.Count; i++)
            {
                string key = dic.ElementAt(i).Key;
                if (itemCodeList.Contains(key) == false) continue;
                Dictionary<string, string> valueDic = dic.ElementAt(i).Value;
                dicList.Add(valueDic);
            }

            return dicList;
        }

        /// <summary>
        /// Stores each data row, minus the columns named in strList除外, under that row's value in
        /// the key column. key must be a header name, or IndexOf gives -1 and indexing the row
        /// throws. Rows with an empty key are skipped, and two rows with the same key make Add
        /// throw.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> getDictionaryDictionaryFromCsvFile(Label labelStatus, string filePath, string key, List<string> strList除外)
        {
            List<List<string>> strListList = getListListFromCsvFile(labelStatus, filePath);
            Dictionary<string, Dictionary<string, string>> dic = new Dictionary<string, Dictionary<string, string>>();
            if (strListList == null || strListList.Count < 2)
            {
                return null;
            }

            List<string> headerList = strListList[0];
            int keyIndex = headerList.IndexOf(key);

            for (int i = 1; i < strListList.Count; i++)
            {
                List<string> strList = strListList[i];

                Dictionary<string, string> valueDic = new Dictionary<string, string>();

                for (int j = 0; j < headerList.Count && j < strList.Count; j++)
                {
                    if (strList除外 != null && strList除外.Contains(headerList[j]))
                        continue;
                    valueDic.Add(headerList[j], strList[j]);
                }
                string keyStr = strList[keyIndex];
                if (keyStr != "")
                    dic.Add(keyStr, valueDic);
            }
            return dic;
        }

        /// <summary>
        /// Uses Shift-JIS, excludes no columns and keeps every row from 0 up to int.MaxValue.
        /// </summary>
        public static List<List<string>> getListListFromCsvFile(Label labelStatus, string filePath)
        {
            return getListListFromCsvFile(labelStatus, filePath, Encoding.GetEncoding("shift-jis"), null, 0, int.MaxValue);
        }
        /// <summary>
        /// Row 0 is always kept as the header. A later row is kept only when its index lies within
        /// startLine..endLine inclusive and its field count equals the header's, so startLine 2 and
        /// endLine 3 give the header plus rows 2 and 3. Quoted fields may hold commas, line breaks
        /// and doubled quotes. Columns named in strList除外 are dropped from every row. Returns null
        /// when the file is missing or parsing throws.
        /// </summary>
        public static List<List<string>> getListListFromCsvFile(Label labelStatus, string filePath, Encoding enc, List<string> strList除外, int startLine, int endLine)
        {
            if (File.Exists(filePath) == false)
            {
                return null;
            }

            StreamReader reader = null;
            int loopCount = 0;
            // Each failed open before the third waits one second, and the third failure throws, so
            // the file gets three tries over about two seconds. This throw happens before the try
            // block below, so it reaches the caller instead of becoming a null result.
            while (reader == null)
            {
                try
                {
                    reader = new StreamReader(filePath, enc);
                }
                catch (Exception)
                {
                    if (loopCount > 1) throw new Exception("他で開いていてCSVファイルが読めない。");
                    try
                    {
                        loopCount++;
                        Thread.Sleep(1000);
                    }
                    catch (Exception)
                    {
                        Console.Write("");
                    }
                }

            }

            try
            {
                List<List<string>> listList = new List<List<string>>();
                bool inQuote = false;
                StringBuilder sb = new StringBuilder();
                char ch = '\0';
                // deleteIndexList stays null until the header row ends, then holds the header
                // positions of excluded columns; colCount is the current field's index, which is
                // checked against it.
                List<int> deleteIndexList = null;
                List<string> strList = new List<string>();
                int colCount = 0;
                // Counts every record from 0, including ones that are later filtered out, so
                // startLine and endLine refer to record positions in the file.
                int rowCount = 0;
                while (true)
                {
                    if (reader.Peek() > -1)
                    {
                        ch = Convert.ToChar(reader.Read());
                    }
                    else
                    {
                        // At end of input a pending field or row is flushed, so a last line with
                        // no trailing line break is still returned; input ending in a line break
                        // leaves both empty and adds nothing.
                        if (sb.ToString().Length > 0 || strList.Count > 0)
                        {
                            if ((strList除外 == null || deleteIndexList == null) || (!deleteIndexList.Contains(colCount)))
                                strList.Add(sb.ToString());
                            colCount++;
                            // With a three-column header, a blank line yields one empty field and
                            // a line with an extra trailing comma yields four fields, so both are
                            // dropped here.
                            if ((rowCount == 0 || rowCount >= startLine && rowCount <= endLine) && (listList.Count == 0 || (listList.Count > 0 && listList[0].Count == strList.Count)))
                                listList.Add(strList);
                            rowCount++;
                            if (rowCount > endLine)
                                return listList;
                            if (strList除外 != null && deleteIndexList == null)
                            {
                                deleteIndexList = new List<int>();
                                foreach (string item in strList)
                                {
                                    if (strList除外.Contains(item))
                                        deleteIndexList.Add(strList.IndexOf(item));
                                }
                            }

                        }
                        break;
                    }
                    if (inQuote)
                    {
                        // A quote inside quotes needs one character of lookahead. A second quote
                        // is a literal quote, end of input finishes the row, and anything else
                        // ends the quoted part and is handled below like an unquoted character.
                        if (ch == '"')
                        {
                            if (reader.Peek() > -1)
                            {
                                ch = Convert.ToChar(reader.Read());
                            }
                            else
                            {
                                if ((strList除外 == null || deleteIndexList == null) || (!deleteIndexList.Contains(colCount)))
                                    strList.Add(sb.ToString());
                                colCount++;
                                if ((rowCount == 0 || rowCount >= startLine && rowCount <= endLine) && (listList.Count == 0 || (listList.Count > 0 && listList[0].Count == strList.Count)))
                                    listList.Add(strList);
                                rowCount++;
                                if (rowCount > endLine)
                                    return listList;
                                if (strList除外 != null && deleteIndexList == null)
                                {
                                    deleteIndexList = new List<int>();
                                    foreach (string item in strList)
                                    {
                                        if (strList除外.Contains(item))
                                            deleteIndexList.Add(strList.IndexOf(item));
                                    }
                                }
                                break;
                            }

                            if (ch == '"')
                            {
                                sb.Append('"');
                                continue;
                            }
                            else
                            {
                                // Example: in "a",b the comma after the closing quote ends the
                                // field, while in "a"x the x is appended to the same field.
                                inQuote = false;
                            }
                        }
                        else
                        {
                            sb.Append(ch);
                            continue;
                        }
                    }
                    if (ch == ',')
                    {
                        if (strList除外 == null || deleteIndexList == null || (strList除外 != null && deleteIndexList != null && !deleteIndexList.Contains(colCount)))
                            strList.Add(sb.ToString());
                        colCount++;
                        sb = new StringBuilder();
                    }
                    else if (ch == '\n' || ch == '\r')
                    {
                        if (strList除外 == null || deleteIndexList == null || (strList除外 != null && deleteIndexList != null && !deleteIndexList.Contains(colCount)))
                            strList.Add(sb.ToString());
                        colCount++;
                        sb = new StringBuilder();
                        // When the header row ends, excluded names become column positions and are
                        // removed from the header, working from the back so earlier indices do not
                        // shift. Later rows skip those positions as they are read, so they line up
                        // with the trimmed header. IndexOf records only the first position of a
                        // repeated name.
                        if (strList除外 != null && deleteIndexList == null)
                        {
                            deleteIndexList = new List<int>();
                            foreach (string item in strList)
                            {
                                if (strList除外.Contains(item))
                                    deleteIndexList.Add(strList.IndexOf(item));
                            }
                            for (int i = strList.Count - 1; i >= 0; i--)
                            {
                                if (deleteIndexList.Contains(i))
                                {
                                    strList.RemoveAt(i);
                                }
                            }
                        }
                        if ((rowCount == 0 || rowCount >= startLine && rowCount <= endLine) && (listList.Count == 0 || (listList.Count > 0 && listList[0].Count == strList.Count)))
                            listList.Add(strList);
                        rowCount++;
                        if (rowCount > endLine)
                            return listList;
                        strList = new List<string>();
                        colCount = 0;
                        // An LF right after CR belongs to the same line break and is read here;
                        // any other character is left for the next pass.
                        if (ch == '\r')
                        {
                            if (reader.Peek() == '\n')
                            {
                                ch = Convert.ToChar(reader.Read());
                            }
                            else if (reader.Peek() < 0)
                            {
                                break;
                            }
                        }
                    }
                    else if (ch == '"')
                        inQuote = true;
                    else
                        sb.Append(ch);
                    // This is checked after each character, so the label is rewritten throughout
                    // any row numbered a multiple of 1000, header row 0 included; DoEvents lets
                    // the window repaint while the read runs.
                    if (labelStatus != null && rowCount % 1000 == 0)
                    {
                        labelStatus.Text = rowCount + "行 読み込み終了";
                        Application.DoEvents();
                    }
                }
                return listList;
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
            finally
            {
                reader.Close();
            }
            return null;
        }

        public static List<Dictionary<string, string>> getDictionaryListFromCsvFile(Label labelStatus, string filePath)
        {
            return getDictionaryListFromCsvFile(labelStatus, filePath, Encoding.GetEncoding("shift-jis"));
        }

        public static List<Dictionary<string, string>> getDictionaryListFromCsvFile(Label labelStatus, string filePath, Encoding enc)
        {
            return getDictionaryListFromCsvFile(labelStatus, filePath, enc, null, 0, int.MaxValue);

        }
        public static List<Dictionary<string, string>> getDictionaryListFromCsvFile(Label labelStatus, string filePath, Encoding enc, List<string> strList除外, int startLine, int endLine)
        {
            List<List<string>> strListList = getListListFromCsvFile(labelStatus, filePath, enc, strList除外, startLine, endLine);
            return convertListListToDictionayList(labelStatus, strListList);
        }

        /// <summary>
        /// Returns an empty list, not null, when there is no data row. Rows shorter than the header
        /// are skipped, and a repeated header name takes the value of its first column.
        /// </summary>
        public static List<Dictionary<string, string>> convertListListToDictionayList(Label labelStatus, List<List<string>> strListList)
        {
            List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
            if (strListList == null || strListList.Count < 2)
            {
                return dicList;
            }

            List<string> labelList = strListList[0];
            int i = 1;
            while (i < strListList.Count)
            {
                List<string> strList = strListList[i];
                if (labelList.Count > strList.Count)
                {
                    i++;
                    continue;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                for (int j = 0; j < labelList.Count && j < strList.Count; j++)
                {
                    if (dic.ContainsKey(labelList[j]))
                    {
                        continue;
                    }
                    dic.Add(labelList[j], strList[j]);
                }
                dicList.Add(dic);
                i++;
            }
            return dicList;
        }
        public static Dictionary<string, Dictionary<string, string>> getDictionaryDictionaryFromCsvFile(Label labelStatus, string filePath, string key)
        {
            return getDictionaryDictionaryFromCsvFile(labelStatus, filePath, key, null);
        }
        /// <summary>
        /// Parses text by saving it as a Shift-JIS file in the current directory, named from the
        /// current time to the second, reading it with the default overload and then deleting it.
        /// </summary>
        public static List<List<string>> getListListFromCsvStr(Label labelStatus, string csvStr)
        {
            string fileName = "一時作業ファイル_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            File.WriteAllText(fileName, csvStr, Encoding.GetEncoding("shift-jis"));
            List<List<string>> strListList = CSVUtil.getListListFromCsvFile(labelStatus, fileName);
            File.Delete(fileName);
            return strListList;
        }
    }
}
