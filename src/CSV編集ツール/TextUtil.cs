/*
 * Static text helpers built on Regex with IgnoreCase and Singleline, so "." also matches line
 * breaks. They take the named group "strings" from one or all matches, replace text or strip tags,
 * split text into trimmed non-blank lines or at match positions, and convert text to full-width
 * characters.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using System.Windows.Forms;

namespace CSV編集ツール {
	public class TextUtil {

		//正規表現の結果文字列を返却する。
		public static string cutByRegex (string str, string regexStr, int pos){
			string retStr = "";
			try{
				Regex rg = new Regex (regexStr, RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Searches from character index pos onward; when there is no match, or no group
				// named "strings", the result is "". For example, "id=(?<strings>\d+)" on "id=42"
				// gives "42".
				var match = rg.Match (str, pos);

				if (match.Success) {
					retStr = match.Groups ["strings"].Value;
				}else{
					retStr = "";
				}
			}catch(Exception e){
				e.GetHashCode ();
				// Any exception, such as one from an invalid pattern, makes this message the
				// return value instead of propagating.
				retStr = "正規表現に誤りがあります。";
			}
			return retStr;
		}

		//正規表現の結果文字列を返却する。
		public static string cutByRegex (string str, string regexStr){
			string retStr = "";
			try{
				Regex rg = new Regex (regexStr, RegexOptions.IgnoreCase | RegexOptions.Singleline);
				var match = rg.Match (str);

				if (match.Success) {
					retStr = match.Groups ["strings"].Value;
				}else{
					retStr = "";
				}
			}catch(Exception e){
				e.GetHashCode ();
				retStr = "正規表現に誤りがあります。";
			}
			return retStr;
		}

		//全角変換
		public static string toWide (string str){
			if (str == null || str == "") {
				return str;
			}else{
				// Passes locale ID 1041 to StrConv; null and empty strings are returned unchanged.
				return Microsoft.VisualBasic.Strings.StrConv(str,
					Microsoft.VisualBasic.VbStrConv.Wide,
					1041); 
			}
		}


		//ファイルパスを短くする
		public static string reduceFilePath(string dir, string fileName){
			// The new name is the given name's hash code plus ".htm", so a long name becomes a
			// short one.
			string fName = fileName.GetHashCode().ToString() + ".htm";
			return Path.Combine (dir, fName);
		}


		//正規表現の結果文字列を返却する。
		public static List<string> cutByRegexMulti(string str, string regexStr){
			List<string> list = new List<string>();
			try{
				Regex rg = new Regex (regexStr, RegexOptions.IgnoreCase | RegexOptions.Singleline);

				// Walks every match in order and adds each match's "strings" group, which is ""
				// when the group is absent.
				for (var match = rg.Match (str); match.Success; match = match.NextMatch ()) {

					string retStr = match.Groups ["strings"].Value;

					list.Add(retStr);
				}
			}catch(Exception e){
				e.GetHashCode ();
				// Unlike cutByRegex, failures here are thrown as a new Exception carrying this
				// message.
				throw new Exception("正規表現に誤りがあります。");
			}
			return list;
		}


		//文字置換
		public static string replaceStrings(string strs, string regex, string after){
			// Null or whitespace-only input yields "" rather than the input itself.
			if(strs == null || strs.Trim().Length == 0){
				return "";
			}

			Regex rg = new Regex (regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);

			for (var match = rg.Match (strs); match.Success; match = match.NextMatch ()) {
				strs = rg.Replace (strs, after);
			}
			return strs;
		}

		public static string eraseタグBR抜き(string str){
			// Removes every span from "<" to the next ">", so "<b>x</b>" becomes "x".
			str = replaceStrings (str, "<[^>]*>", "");
			return str;
		}
		public static string eraseタグ(string str){
			str = replaceStrings (str, "<[^>]*>", "");
			return str;
		}

		public static List<string> splitByEnREnN(string allText){

			// Turns CRLF into LF before splitting; for example, "a\r\n  \r\n b " gives ["a", "b"].
			allText = allText.Replace ("\r\n", "\n");
			String[] kaigyobetu = allText.Split('\n');

			return removeZeroLengthString(new List<string>(kaigyobetu));
		}


		//空白のみの行を除き、前後の空白を取り除く
		private static List<string> removeZeroLengthString(List<string> list){
			List<string> retList = new List<string>();

			foreach (string str in list) {
				// Drops lines that hold only whitespace and trims both ends of the lines that are
				// kept.
				if (str.Trim().Length > 0) {
					retList.Add (str.Trim ());
				}
			}
			return retList;
		}

		//正規表現にマッチした位置で分割します。
		public static List<string> splitByRegexノーマル(string allText, string regex){

			Regex rg = new Regex (regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);

			var match = rg.Match (allText);
			List<int> indexList = new List<int> ();

			// Records only each match's start index, so every piece after the first begins with
			// its match text.
			while (match.Success) {
				int index = match.Index;
				indexList.Add (index);
				match = match.NextMatch ();
			}

			List<string> list = new List<string> ();

			if (indexList.Count > 0) {

				// Text before the first match becomes a leading piece only when it is non-empty;
				// for example, "aXbXc" split on "X" gives ["a", "Xb", "Xc"].
				string hdrStr = allText.Substring (0, indexList [0]);
				if(hdrStr != ""){
					list.Add(hdrStr);
				}

				for(int i = 0; i < indexList.Count - 1; i++){
					hdrStr = allText.Substring (indexList[i], indexList[i+1] - indexList[i]);
					if(hdrStr != ""){
						list.Add(hdrStr);
					}
				}

				//最後の。。
				list.Add(allText.Substring (indexList [indexList.Count - 1]));
			}else{
				// With no match the whole text is one piece, and empty input gives an empty list.
				if(allText != ""){
					list.Add(allText);
				}
			}
			return list;
		}
	}
}
