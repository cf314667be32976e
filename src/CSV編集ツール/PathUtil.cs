/*
 * Builds paths under the current user's roaming application data folder, and also returns the
 * desktop folder.
 */
using System;
using System.IO;

namespace CSV編集ツール
{
    public class PathUtil
    {
        public static string getDesktopPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        public static string getDirPath(string dir)
        {
            return Path.Combine(getBaseDir(), dir);
        }

        public static string getBaseDir()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        /// <summary>
        /// フォルダ注意
        /// </summary>
        /// <param name="shopNameJP"></param>
        /// <returns></returns>
        public static string getShopDataPath( string shopNameJP)
        {
            // For a shop name X the result is that folder joined with ショップデータ and then X; the
            // strings are only combined, and no folder is created.
            string path = getDirPath("ショップデータ");
            path = Path.Combine(path, shopNameJP);
            return path;
        }
    }
}
