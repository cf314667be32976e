/*
 * Base form whose instances link upward through the public parent field, turning the captions
 * along that chain into folders under PathUtil.getBaseDir(). It also supplies shared handlers that
 * fill a TextBox from file or folder dialogs or from drag-and-drop. Several paths are joined with
 * CRLF, and selectFile reads that text back through TextUtil.splitByEnREnN to choose the dialog's
 * starting folder. A last helper sets one checkbox column of a DataGridView to match a CheckBox.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

namespace CSV編集ツール{
	public partial class SuperForm : Form {

		public static bool bool開かれている = false;
		public List<string> strListログ;
		public long long残り時間;
		public long long更新間隔;
		public bool debug = false;

		/// <summary>
		/// The chain walks stop at a null parent, and every form reached through it must be a
		/// SuperForm because the field is read through SuperForm's FieldInfo.
		/// </summary>
		public Form parent;

		public SuperForm() {
			InitializeComponent();
			strListログ = new List<string>();
		}

		//Parentを辿っていく。

		private List<string> getParentTextList() {

			// Collects captions from this form upward, so for a top form "A" with child "B" and
			// this form "C" the list is [C, B, A].
			Form thisParent = this;
			Type tType = typeof(SuperForm);
			FieldInfo fInfo = tType.GetField ("parent");
			List<String> list = new List<String> ();

			while (thisParent != null) {
				list.Add (thisParent.Text);
				thisParent = (Form)fInfo.GetValue (thisParent);
			}
			return list;
		}

		//最上位のフォーム名を取得。
		private string getTopFormText() {
			// Walks to the end of the chain and keeps the last caption seen; with no parent, this
			// form's own caption is returned.
			Form thisParent = this;
			Type tType = typeof(SuperForm);
			FieldInfo fInfo = tType.GetField ("parent");
			String name = this.Text;

			while (thisParent != null) {
				thisParent = (Form)fInfo.GetValue (thisParent);
				if (thisParent != null) {
					name = thisParent.Text;
				}
			}
			return name;
		}

		//最上位フォーム名の子フォルダを取得
		public string getAppliDir() {
			return Path.Combine (PathUtil.getBaseDir (), getTopFormText ());
		}

		public string getShopAppliDir(string shopNameJP) {
			String direct = Path.Combine (PathUtil.getBaseDir (), getTopFormText ());
			return Path.Combine (direct, shopNameJP);
		}

		//Tree最下位のフォーム名までのフルパス
		public string getAppliUndermostDir() {
			// The list runs child-first, so iterating backwards builds base\A\B\C for the chain A
			// → B → C.
			List<string> list = getParentTextList();
			String direct = PathUtil.getBaseDir ();
			for (int i = list.Count - 1; i >= 0; i--) {
				String s = list [i];
				direct = Path.Combine (direct, s);
			}
			return direct;
		}

		public string getParentDir() {
			List<string> list = getParentTextList();
			String direct = PathUtil.getBaseDir ();
			// Only the immediate parent's caption is used, not the full chain: for [C, B, A] the
			// result is base\B, and a form without a parent gives base\C.
			if (list.Count > 1) {
				direct = Path.Combine (direct, list [1]);
			} else {
				direct = Path.Combine (direct, list [0]);
			}

			return direct;
		}

		public void selectSingleFile(TextBox tb){
			selectFile (tb, false);
		}

		public void selectMultiFile(TextBox tb){
			selectFile (tb, true);
		}

		//Multiselectする場合は改行で結合する。
		public void selectFile(TextBox tb, bool Multiselect){
			OpenFileDialog ofdlg = new OpenFileDialog();

			ofdlg.Multiselect = Multiselect;

			// Takes the start folder from the directory of the first non-blank line, so a box
			// holding several CRLF-joined paths opens at the first one's folder.
			if(tb.Text != null && tb.Text.Trim().Length > 0){
				List<string> list =  TextUtil.splitByEnREnN(tb.Text);
				ofdlg.InitialDirectory = Path.GetDirectoryName (list[0]);
			}

			// Falls back to the Desktop both for a blank text box and for a folder that no longer
			// exists.
			if (!Directory.Exists (ofdlg.InitialDirectory)) {
				ofdlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			}

			if (ofdlg.ShowDialog (this) == DialogResult.OK){

				StringBuilder sb = new StringBuilder();
				String splitter = "";

				// Cancelling leaves the box untouched; otherwise every chosen path is written,
				// separated by CRLF with no trailing break.
				foreach (String fileName in ofdlg.FileNames)
				{
					sb.Append (splitter + fileName);
					splitter = "\r\n";
				}
				tb.Text = sb.ToString ();
			}
		}

		public void selectDirectory(TextBox tb){
			FolderBrowserDialog fbdlg = new FolderBrowserDialog();

			// Starts the browser at the box's folder when it exists and at the Desktop otherwise;
			// the box changes only on OK.
			if(Directory.Exists(tb.Text)){
				fbdlg.SelectedPath = tb.Text;
			}else{
				fbdlg.SelectedPath = Environment.GetFolderPath (Environment.SpecialFolder.Desktop);
			}
			fbdlg.RootFolder = Environment.SpecialFolder.Desktop;
			fbdlg.Description = "フォルダを指定してください。";
			fbdlg.ShowNewFolderButton = true;

			if (fbdlg.ShowDialog(this) == DialogResult.OK){
				tb.Text = fbdlg.SelectedPath;
			}
		}

		//「dragEnter」で指定したファイル・フォルダのドラッグを許可するか判定
		public static void dragEnter(object sender, DragEventArgs e){
			//コントロール内にドラッグされたとき実行される

			//ドラッグされたデータ形式を調べ、ファイルのときは許可する
			if (e.Data.GetDataPresent(DataFormats.FileDrop)){
				string[] fileList =(string[])e.Data.GetData(DataFormats.FileDrop);

				// Allows the drop whenever at least one path is carried, file or folder alike; the
				// drop handlers do the filtering.
				if(fileList!=null && fileList.Length>0){
					e.Effect = DragDropEffects.All;
				}
			}
		}

		//「dragDrop」単一ファイルのパスを取得する(InitialDirectoryに使うため)
		public void dragDropSingleFile(object sender, DragEventArgs e){
			//コントロール内にドロップされたとき実行される

			if (e.Data.GetDataPresent(DataFormats.FileDrop)){
				string[] fileList =(string[])e.Data.GetData(DataFormats.FileDrop);

				// Accepts exactly one dropped item, and only when it is an existing file, so
				// folders and multi-item drops are ignored; sender must be a TextBox because it is
				// cast.
				if(fileList!=null && fileList.Length==1){
					String fileName = fileList[0];
					if(File.Exists(fileName)){
						((TextBox)sender).Text = fileName;
					}
				}
			}
		}

		//「dragDrop」フォルダのパスを取得する(InitialDirectoryに使うため)
		public void dragDropFolder(object sender, DragEventArgs e){
			//コントロール内にドロップされたとき実行される

			if (e.Data.GetDataPresent(DataFormats.FileDrop)){
				string[] fileList =(string[])e.Data.GetData(DataFormats.FileDrop);

				if(fileList!=null && fileList.Length==1){
					String fileName = fileList[0];
					// A dropped folder is used as is, while a dropped file is replaced by the
					// folder that contains it.
					if(Directory.Exists(fileName)){
						((TextBox)sender).Text = fileName;
					}else if(File.Exists(fileName)){
						String parentDir = Path.GetDirectoryName (fileName);
						((TextBox)sender).Text = parentDir;
					}
				}
			}
		}

		public void dragDropMultiFiles(object sender, DragEventArgs e){
			//コントロール内にドロップされたとき実行される
			//ドロップされたすべてのファイル名を改行で結合する

			if (e.Data.GetDataPresent(DataFormats.FileDrop)){
				string[] fileList =(string[])e.Data.GetData(DataFormats.FileDrop);

				if(fileList!=null && fileList.Length>0){

					// Sorts with Array.Sort's default string ordering; no existence check is made,
					// so dropped folders are listed too.
					Array.Sort(fileList);
					StringBuilder sb = new StringBuilder();
					String splitter = "";

					foreach (String fileName in fileList)
					{
						sb.Append (splitter + fileName);
						splitter = "\r\n";
					}
					((TextBox)sender).Text = sb.ToString ();
				}
			}
		}

		//CheckBoxの値をDataGridViewの値に合わせる。
		//なぜか、DataGridViewのCheckBoxだとselectall機能がないので実装。。
		public void toggleチェックボックス選択切替(DataGridView dgv, string columnName, CheckBox check) {
			// A null grid is a no-op; otherwise the named column's cell in every row counted by
			// RowCount receives the CheckBox's state.
			if (dgv != null) {
				for (int i = 0; i < dgv.RowCount; i++) {
					dgv.Rows [i].Cells[columnName].Value = check.Checked;
				}
			}
		}
	}//Classここまで
}//Namespaceここまで
