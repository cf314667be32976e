/*
 * Writes a string to a file, replacing any existing content, after creating a missing target
 * folder. The overloads add a folder-plus-name form, a StringBuilder form and a Shift-JIS default,
 * and all of them end in saveToFile(filePath, str, enc).
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text;

namespace CSV編集ツール
{
    public class FileUtil2
    {
        public static bool saveToFile(string filePath, string str)
        {
            return saveToFile(filePath, str, Encoding.GetEncoding("shift-jis"));
        }

        public static bool saveToFile(string path, string fileName, StringBuilder sb)
        {
            return saveToFile(path, fileName, sb.ToString());
        }

        public static bool saveToFile(string path, string fileName, string str)
        {
            // An empty path skips folder creation, and Path.Combine with an empty path yields the
            // bare file name, which is written to the current directory.
            if (path != "" && Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }
            string filePath = Path.Combine(path, fileName);
            return saveToFile(filePath, str, Encoding.GetEncoding("shift-jis"));
        }

        public static bool saveToFile(string path, string fileName, string str, Encoding enc)
        {
            if (path != "" && Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }
            string filePath = Path.Combine(path, fileName);
            return saveToFile(filePath, str, enc);
        }

        public static bool saveToFile(string filePath, string str, Encoding enc)
        {
            string folderPath = Path.GetDirectoryName(filePath);
            // A bare file name has no folder part and is written to the current directory.
            if (folderPath != "" && Directory.Exists(folderPath) == false)
            {
                Directory.CreateDirectory(folderPath);
            }

            // Only failures inside this block return false; an error while creating the folder
            // above throws to the caller.
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath, false, enc))
                {

                    sw.Write(str);
                }

                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

    }
}
