using System;
using System.IO;

namespace CSV編集ツール
{
    /// <summary>
    /// Path helpers rooted at the roaming AppData folder.
    /// </summary>
    public class PathUtil
    {
        public static string getDesktopPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            return path;
        }

        public static string getDirPath(string dir)
        {
            string path = Path.Combine(getBaseDir(), dir);
            return path;
        }

        public static string getBaseDir()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return path;
        }

        /// <summary>
        /// フォルダ注意
        /// </summary>
        /// <param name="shopNameJP"></param>
        /// <returns></returns>
        public static string getShopDataPath( string shopNameJP)
        {
            // Resolves to AppData\ショップデータ\shopNameJP.
            string path = getDirPath("ショップデータ");
            path = Path.Combine(path, shopNameJP);
            return path;
        }
    }
}
