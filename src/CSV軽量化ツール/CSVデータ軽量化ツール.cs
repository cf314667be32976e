/*
 * A viewer form that reads a CSV through CSVUtil, lists its columns as spreadsheet letters in
 * listBox横 and its rows as one-based numbers in listBox縦, and draws the chosen block of cells into
 * pictureBox内容. The selection is held in two index lists, selectColIndexs and selectRowindexs. The
 * list-box handlers and the move buttons clear and refill them through setColumnSelect, and
 * show内容Bitmap then reads them through makeFromToIndexList. The loaded rows are kept in
 * strListList and used by every redraw. Control values are restored on Load and saved on file
 * selection, on Run and on closing, through FormControlUtil under the 分析ツール prefix in a relative
 * CSVデータ軽量化ツール folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CSV編集ツール;
using System.IO;

namespace CSV軽量化ツール
{
	public partial class CSVデータ軽量化ツール : Form
	{
		public CSVデータ軽量化ツール()
		{
			// InitializeComponent connects the Load, FormClosing, click and selection handlers
			// defined below.
			InitializeComponent();
		}

        /// <summary>
        /// Zero-based column and row indexes of the block to draw; they must be consecutive after
        /// sorting.
        /// </summary>
        List<int> selectColIndexs = new List<int>();
        /// <summary>
        /// Row numbers shown in listBox縦 are one-based. The indexes here are those numbers minus
        /// one, e.g. entry 150 is index 149.
        /// </summary>
        List<int> selectRowindexs = new List<int>();

        /// <summary>
        /// Every row read from the current file, with the header first. It is null until a file has
        /// been read.
        /// </summary>
        List<List<string>> strListList = null;
        /// <summary>
        /// Holds the header row of the chosen file. It is reset to null each time a new file is
        /// chosen.
        /// </summary>
        List<string> strList1 = null;

		/// <summary>
		/// Saves the current settings, then loads up to row 10000 of the chosen file and shows its
		/// last 100 rows with all columns.
		/// </summary>
		private void btnFileSelect_Click(object sender, EventArgs e)
		{
            // Settings are saved before the dialog opens, so the current file path is stored even
            // if the dialog is cancelled.
            setting値を保存();

			// The dialog starts in AppData\分析ファイル. RestoreDirectory puts the working directory
			// back afterwards, and the settings save depends on that directory because it uses a
			// relative folder.
			String csvDir = PathUtil.getDirPath("分析ファイル");
			OpenFileDialog ofd = new OpenFileDialog()
			{
				FileName = "CSV.csv",
				InitialDirectory = csvDir,
				Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*",
				FilterIndex = 1,
				Title = "CSVファイルを選択してください",
				RestoreDirectory = true,
				CheckFileExists = true,
				CheckPathExists = true
			};

			if (ofd.ShowDialog() == DialogResult.OK)
			{
                strList1 = null;

                //OKボタンがクリックされたとき
                //csvデータ取得
                string filePath = Path.GetFullPath(ofd.FileName);
                textBoxInputFile.Text = filePath;

                // Rows whose cell count differs from the header are dropped by the reader, so
                // every row has the header's width.
                strListList = CSVUtil.getListListFromCsvFile(labelStatus, filePath, Encoding.GetEncoding("shift-jis"), null, 0, 10000);
                // On a read failure strListList is null and the lists and picture keep their
                // previous contents.
                if (strListList == null || strListList.Count == 0) return;

                // Every kept row is as wide as the header, so max ends up equal to the header's
                // cell count.
                int max = 0;
                foreach (List<string> listStr in strListList)
                {
                    if (max < listStr.Count)
                        max = listStr.Count;
                }
                // The header row sets the column count used when no block is selected.
                strList1 = strListList[0];

                listBox縦.Items.Clear();
                listBox横.Items.Clear();
                for (int col = 0; col < max; col++)
                {
                    // Each item's text must convert back through convertColumnNameToIndex, because
                    // setColumnSelect and the move buttons turn the letters back into indexes.
                    listBox横.Items.Add(convertIndexToColumn(col));
                }
                // MultiSimple lets each click toggle one column on or off, so several columns can
                // be chosen without modifier keys.
                listBox横.SelectionMode = SelectionMode.MultiSimple;
                //指定行ビットマップ画像表示
                selectColIndexs.Clear();
                selectRowindexs.Clear();
                // The first drawing covers every column.
                for (int col = 0; col < max; col++)
                {
                    selectColIndexs.Add(col);                    
                }
                // With at least 100 rows only the last 100 are listed; row labels are one-based,
                // e.g. index 149 shows as 150.
                if (strListList.Count - 100 >=0)
                {
                    for (int row = strListList.Count - 100; row < strListList.Count; row++)
                    {
                        listBox縦.Items.Add(row + 1);
                        selectRowindexs.Add(row);
                    }
                }
                else
                {
                    for (int row = 0; row < strListList.Count; row++)
                    {
                        listBox縦.Items.Add(row + 1);
                        selectRowindexs.Add(row);
                    }
                }
                // Both index lists were filled with consecutive values just above, so the drawing
                // passes the consecutiveness check on its first call.
                show内容Bitmap();
          
            }
		}


        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="ctl"></param>
        private void initCtl(Control ctl)
        {
            // Walks containers recursively and switches each TabControl to its first page after
            // its children have been visited. Controls that are not containers are left unchanged.
            if (ctl is TabControl || ctl is TabPage || ctl is GroupBox || ctl is SplitContainer || ctl is Panel || ctl is ListBox || ctl is ListView)
            {
                foreach (Control innerCtl in ctl.Controls)
                {
                    initCtl(innerCtl);
                }
                if (ctl is TabControl)
                {
                    TabControl tabCtl = (TabControl)ctl;
                    if (tabCtl.TabPages.Count > 0)
                    {
                        tabCtl.SelectTab(0);
                    }
                }
            }
        }
        /// <summary>
        /// コントロールを読み込む対象かを判定する。
        /// </summary>
        /// <param name="type">読み込む対象の型</param>
        /// <returns>読み込む対象の場合はture</returns>
        private bool isCtl(string type)
        {
            // Short type names of containers and form classes. isCtl returns true for any type
            // name that is not in this set.
            var nonTargets = new HashSet<string>{
            "TabControl",
            "TabPage",
            "GroupBox",
            "SplitContainer",
            "Panel",
            "ListBox",
            "ListView",
            "SuperForm",
            "Form1",
            "SuperDataGridView"};
            return nonTargets.Contains(type) == false;

        }


		/// <summary>
		/// Saves settings after the run.
		/// </summary>
		private void btnExec_Click(object sender, EventArgs e)
		{
            // Show does not wait for the editor window to close, so the settings are saved as soon
            // as that window has appeared.
            showCSV編集ツール();

			setting値を保存();
		}

		static void showCSV編集ツール()
		{
            // No reference to the window is kept, so each click opens a new one.
            new FormCSV編集ツール().Show();
		}


		/// <summary>
		/// Restores saved values, points the header pictures at files from Global, and reloads the
		/// last file if it still exists.
		/// </summary>
		private void CSVデータ軽量化ツール_Load(object sender, EventArgs e)
		{
            // Reads 分析ツール_ followed by the form name and _値.csv from the relative CSVデータ軽量化ツール
            // folder. Among other values this restores textBoxInputFile, which the check below
            // then uses.
            FormControlUtil.setControlValues(this, "分析ツール","CSVデータ軽量化ツール");
            pictureBox行ヘッダ.ImageLocation = Global.getFilePath(Global.GYOU_BITMAP);
            pictureBox列ヘッダ.ImageLocation = Global.getFilePath(Global.RETU_BITMAP);

            if (File.Exists(textBoxInputFile.Text))
            {
                // This reload uses the two-argument reader, which has no 10000-row limit, unlike
                // the file dialog path. The list boxes and the picture are not refilled here.
                strListList = CSVUtil.getListListFromCsvFile(labelStatus, textBoxInputFile.Text);

                this.Show();
                this.Refresh();
            }
        }

        /// <summary>
        /// setting値を保存
        /// </summary>
		private void setting値を保存()
		{
            // Writes 分析ツール_CSVデータ軽量化ツール_値.csv, built from the form's Name, into the relative
            // CSVデータ軽量化ツール folder, and creates the folder if it is missing.
            FormControlUtil.saveToFileOfSettingCSV(this, "分析ツール", "CSVデータ軽量化ツール");
		}

		private void btnHeaderScanningColumnFilter_Click(object sender, EventArgs e)
		{
		}

		private void picture計画_MouseMove(object sender, MouseEventArgs e)
		{
            
		}



        /// <summary>
        /// Adds the span from the first to the last selected list entry (every entry when none is
        /// selected) to the selected indexes; the row list holds one-based numbers, hence row - 1.
        /// </summary>
        private void setColumnSelect()
        {
            int selectColStart = -1;
            int selectColEnd = -1;
            int selectRowStart = -1;
            int selectRowEnd = -1;

                // Only the first and last entries are read. Because SelectedItems follow list
                // order, the span runs from the topmost to the bottommost selection and includes
                // everything in between.
                System.Collections.IList cols = listBox横.SelectedItems.Count > 0 ? (System.Collections.IList)listBox横.SelectedItems : listBox横.Items;
                System.Collections.IList rows = listBox縦.SelectedItems.Count > 0 ? (System.Collections.IList)listBox縦.SelectedItems : listBox縦.Items;
                // Column names are turned back into indexes, e.g. "AB" gives 27.
                selectColStart = convertColumnNameToIndex((string)cols[0]);
                // The move buttons can reorder the letters, so the first listed letter can be
                // higher than the last. In that case the column loop below adds nothing.
                selectColEnd = convertColumnNameToIndex((string)cols[cols.Count - 1]);

            // An empty row list throws here; both stay -1 and the row loop then adds index -2.
            try
            {
                // Row items were added as ints, so they are unboxed with an int cast.
                selectRowStart = (int)rows[0];
                selectRowEnd = (int)rows[rows.Count - 1];
            }
            catch
            { 
            }
            for (int col = selectColStart; col <= selectColEnd; col++)
            {
                if (selectColIndexs.Contains(col) == false)
                    selectColIndexs.Add(col);
            }
            for (int row = selectRowStart; row <= selectRowEnd; row++)
            {
                if (selectRowindexs.Contains(row - 1) == false)
                    selectRowindexs.Add(row - 1);
            }
        }

        private void setColumnSelect1()
        {
            
        }
        private void lst縦_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the row selection is rebuilt. Column indexes from earlier calls remain, and
            // setColumnSelect adds to them without adding duplicates.
            selectRowindexs.Clear();
            setColumnSelect();
            show内容Bitmap();
        }

        private void lst横_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectColIndexs.Clear();
            setColumnSelect();
            show内容Bitmap();
        }

		private void CSVデータ軽量化ツール_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saving on close lets the next Load restore the last chosen file path.
			setting値を保存();
		}

		private void btn列表示を統一_Click(object sender, EventArgs e)
		{
            show内容Bitmap();
		}


        /// <summary>
        /// Draws the selected block onto a 684x299 bitmap in 12-pixel cells, in a checker of yellow
        /// and orange; header row and first column use green shades.
        /// </summary>
        private void show内容Bitmap()
        { 
            // This is the size of pictureBox内容 in the designer. In 12-pixel cells, 684/12 gives 57
            // whole cells across and 299/12 gives 24 down.
            int bitmapWidth = 684;
            int bitmapHeight = 299;

            // A new white bitmap is made on every call. On an error return it is not shown, and
            // the previous picture stays.
            Bitmap bitmap = Global.createBlanckBitmap(bitmapWidth, bitmapHeight, Color.White);
            Point point = new Point(0,0);
            Size size = new Size (bitmapWidth,bitmapHeight);

            int fromRow, fromCol, toRow, toCol;
            bool isError;

            // When this returns false without an error, because no file has been read yet, the
            // blank bitmap replaces the picture.
            if (makeFromToIndexList(out fromRow, out fromCol, out toRow, out toCol,out isError))
            {
                if (isError)
                {
                    return;
                }
                //内容作成
                if (strListList != null && strListList.Count > 0)
                {                   
                    // The font's pixel size matches the 12-pixel cell step used for x and y below.
                    Font font = new System.Drawing.Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
                    Brush brush;
                    for (int row = fromRow; row <= toRow; row++)
                    {
                        // x and y are offsets inside the block, so the checker pattern starts at
                        // the block's top-left whatever rows are chosen. For a block from row 5
                        // and column 3, cell (6,4) gives x=1 and y=1, which have the same parity,
                        // so it is yellow.
                        int y = row - fromRow;
                        // Each stored row is as wide as the header, so messageList[col] stays in
                        // range as long as toCol is below the header width.
                        List<string> messageList = strListList[row];
                        for (int col = fromCol; col <= toCol; col++)
                        {
                            int x = col - fromCol;

                            // Row 0 is the header and column 0 the first field, so these get the
                            // green colours.
                            if (row > 0 && col > 0)
                            {
                                if (x % 2 == y % 2)
                                {
                                    brush = new SolidBrush(Color.Yellow);
                                }
                                else
                                    brush = new SolidBrush(Color.Orange);
                            }
                            else
                            { 
                                if (x % 2 == y % 2)
                                {
                                    brush = new SolidBrush(Color.LightGreen);
                                }
                                else
                                    brush = new SolidBrush(Color.GreenYellow);
                            }
                            if (row >= 0 && col >= 0)
                            { 
                                bitmap.addCellText(x * 12 , y * 12 , messageList[col], font, brush, point, size);
                            }
                            // A new brush is made for every cell, so each one is disposed right
                            // after use.
                            brush.Dispose();
                        }
                    }
                    font.Dispose();
                }
            }
            // The old image is disposed before it is replaced, so repeated redraws do not keep
            // earlier bitmaps alive.
            if (pictureBox内容.Image != null) pictureBox内容.Image.Dispose();
            pictureBox内容.Image = bitmap;
        }

        /// <summary>
        /// Returns the block corners from the sorted selections. With nothing selected it selects
        /// the whole table; a gap in either list shows a message and returns false.
        /// </summary>
        private bool makeFromToIndexList(out int fromRow, out int fromCol, out int toRow, out int toCol, out bool isError)
        {
            //指定なし
            if (selectColIndexs.Count == 0 || selectRowindexs.Count == 0)
            {            
                isError = false;
                // Nothing is drawn before a file is read; the header row gives the column count.
                if (strListList == null || strListList.Count == 0)
                {
                    fromRow = 0; fromCol = 0; toRow = 0; toCol = 0;
                    return false;
                }
                // Filling both lists makes later calls take the normal path over the whole table.
                // For example, 3 rows of 4 columns give rows 0 to 2 and columns 0 to 3.
                fromRow = 0; fromCol = 0; toRow = strListList.Count-1; toCol = strListList[0].Count-1;
                selectColIndexs.Clear();
                selectRowindexs.Clear();
                for (int i = 0; i <= toRow;i++)
                {
                    selectRowindexs.Add(i);
                }
                for (int i = 0; i <= toCol; i++)
                {
                    selectColIndexs.Add(i);
                }     
                return true;
            }

            // After sorting, the checks below only need to compare neighbours: 2, 3, 4 passes, and
            // 2, 4 fails at the first pair.
            selectColIndexs.Sort();
            selectRowindexs.Sort();


            //連続した行数じゃないとき
            for (int i = 0; i < selectColIndexs.Count-1; i++)
            {
                if (selectColIndexs[i] + 1 != selectColIndexs[i + 1])
                {
                    MessageBox.Show("連続した列を指定して下さい。\r\n（複数指定ができない場合は、listBox内をクリックして下さい。）");

                    isError = true;
                    fromRow = 0; fromCol = 0; toRow = 0; toCol = 0;
                    return false;
                }
            }

            for (int i = 0; i < selectRowindexs.Count-1; i++)
            {
                if (selectRowindexs[i] + 1 != selectRowindexs[i + 1])
                {
                    MessageBox.Show("連続した行を指定して下さい。");

                    isError = true;
                    fromRow = 0; fromCol = 0; toRow = 0; toCol = 0;
                    return false;
                }
            }

            isError = false;

           // Once both checks pass, the first and last sorted entries are the corners of the
           // block.
           fromRow = selectRowindexs[0];
            toRow = selectRowindexs[selectRowindexs.Count - 1];

            fromCol = selectColIndexs[0];
            toCol = selectColIndexs[selectColIndexs.Count - 1];

            return true;
        }

        /// <summary>
        /// Zero-based index to spreadsheet-style letters: 0 gives A, 25 gives Z, 26 gives AA, 27
        /// gives AB.
        /// </summary>
        public string convertIndexToColumn(int index)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            int remainder = index;
            string ret = "";

            const int A = 65;

            do
            {
                // Trace for 27: 27 % 26 = 1 gives B and 27 / 26 = 1, minus 1 gives 0. Then 0 gives
                // A and 0 / 26 − 1 = −1 ends the loop, so the result is AB.
                ret = (char)(remainder % 26 + A) + ret;
                remainder = remainder / 26;

                // -1が必要
                remainder--;
            } while (remainder >= 0);

            return ret;
        }

        /// <summary>
        /// Inverse of convertIndexToColumn; only uppercase A to Z is accepted, e.g. "AA" gives 26.
        /// </summary>
        public int convertColumnNameToIndex(string value)
        {
            const int alphabetCount = 26;

            // Spaces around the name are ignored, but lowercase letters throw.
            value = value.Trim();

            if (value.Length == 0)
            {
                throw new ArgumentException("value");
            }

            int ret = 0;
            int power = 1;

            foreach (char c in value.Reverse())
            {
                if (c < 'A' || 'Z' < c)
                {
                    throw new ArgumentException("value");
                }

                // Trace for AB: B adds 2 × 1 and A adds 1 × 26, which totals 28, and subtracting 1
                // gives 27.
                ret += ((c - 'A') + 1) * power;

                power *= alphabetCount;
            }

            // Letters count from 1, so subtract 1 for a zero-based index.
            return ret - 1;
        }

        private void btnMove左_Click(object sender, EventArgs e)
        {
            // With several columns selected, SelectedItem is the first of them, so only that
            // column moves.
            if (listBox横.Items.Count == 0 || listBox横.SelectedItem == null) return;

            string bef = listBox横.SelectedItem.ToString();
            int befColIndex = convertColumnNameToIndex(bef);
            // Column A has no column to its left.
            string aft= befColIndex > 0 ? convertIndexToColumn(befColIndex - 1) : "";

            // For items A B C with C selected, aft is B at position 1. C is removed and inserted
            // at 1, giving A C B.
            if (listBox横.Items.Contains(aft))
            {
                int aftColIndex = listBox横.Items.IndexOf(aft);
                listBox横.Items.RemoveAt(listBox横.Items.IndexOf(bef));
                listBox横.Items.Insert(aftColIndex, bef);
                selectColIndexs.Clear();
                setColumnSelect();
                price内容の値を保存();
                show内容Bitmap();
            }
            else
            {
                // Every letter stays in the list when items are reordered, so this branch is
                // reached for column A. Here aftColIndex is −1 and nothing moves.
                int aftColIndex = befColIndex - 1;
                if (aftColIndex >= 0)
                {
                    listBox横.Items.RemoveAt(befColIndex);
                    listBox横.Items.Insert(aftColIndex, bef);
                    price内容の値を保存();
                    selectColIndexs.Clear();
                    setColumnSelect();
                    show内容Bitmap();
                }            
            }
        }

        private void btnMove右_Click(object sender, EventArgs e)
        {
           if (listBox横.Items.Count == 0 || listBox横.SelectedItem == null) return;
            string bef = listBox横.SelectedItem.ToString();
            int befColIndex = convertColumnNameToIndex(bef);
            string aft = convertIndexToColumn(befColIndex + 1);

            // For items A B C with A selected, aft is B at position 1. A is removed and inserted
            // at 1, giving B A C.
            if (listBox横.Items.Contains(aft))
            {
                int aftColIndex = listBox横.Items.IndexOf(aft);
                listBox横.Items.RemoveAt(listBox横.Items.IndexOf(bef));
                listBox横.Items.Insert(aftColIndex, bef);
                selectColIndexs.Clear();
                setColumnSelect();
                price内容の値を保存();
                show内容Bitmap();
            }
            else
            {
                // This branch is reached for the highest letter, whose index plus one equals the
                // item count, so nothing moves.
                int aftColIndex = befColIndex + 1;
                if (aftColIndex < listBox横.Items.Count)
                {
                    listBox横.Items.RemoveAt(befColIndex);
                    listBox横.Items.Insert(aftColIndex, bef);
                    price内容の値を保存();
                    selectColIndexs.Clear();
                    setColumnSelect();
                    show内容Bitmap();
                }
            }
        }

        private void btnMove上_Click(object sender, EventArgs e)
        {
            if (listBox縦.Items.Count == 0 || listBox縦.SelectedItem == null) return;
            // Row items are boxed ints.
            int bef = (int)listBox縦.SelectedItem;
            int aft = bef - 1;

            // For rows 149 150 151 with 150 selected, 150 is removed, 149 is then at position 0,
            // and inserting there gives 150 149 151.
            if (listBox縦.Items.Contains(aft))
            {
                // Removes by position before looking up the target's new position, since removing
                // shifts the items after it.
                int befRowIndex = listBox縦.Items.IndexOf(bef);
                listBox縦.Items.RemoveAt(befRowIndex);


                int aftRowIndex = listBox縦.Items.IndexOf(aft);
                listBox縦.Items.Insert(aftRowIndex, bef);
                listBox縦.SelectedItem = bef;
                // listBox縦 allows only one selection, so setColumnSelect spans just the moved row
                // and the drawing shows that row alone.
                selectRowindexs.Clear();
                setColumnSelect();
                show内容Bitmap();
            }
            else
            {    
                // Reached when bef − 1 is not listed, such as the lowest row number. The row then
                // moves up one position unless it is already first.
                var rowIndex = listBox縦.Items.IndexOf(bef) - 1;
                if (rowIndex >= 0)
                {
                    listBox縦.Items.Remove(bef);
                    listBox縦.Items.Insert(rowIndex, bef);
                    listBox縦.SelectedItem = bef;
                    selectRowindexs.Clear();
                    setColumnSelect();
                    show内容Bitmap();
                }   
            }
        }

        private void btnMove下_Click(object sender, EventArgs e)
        {
            if (listBox縦.Items.Count == 0 || listBox縦.SelectedItem == null) return;
           int bef = (int)listBox縦.SelectedItem;
            var aft = bef + 1;
            if (listBox縦.Items.Contains(aft))
            {
                int befRowIndex = listBox縦.Items.IndexOf(bef);
                // Both positions are taken before removal, so inserting at the old target position
                // puts the row just past it.
                int aftRowIndex = listBox縦.Items.IndexOf(aft);
                listBox縦.Items.RemoveAt(befRowIndex);
                // For example, 149 150 151 with 150 selected becomes 149 151 150.
                listBox縦.Items.Insert(aftRowIndex, bef);
                listBox縦.SelectedItem = bef;
                selectRowindexs.Clear();
                setColumnSelect();
                show内容Bitmap();
            }
            else
            { 
                // Reached for the highest listed row number. The row moves down one position
                // unless it is already last.
                var rowIndex = listBox縦.Items.IndexOf(bef) + 1;
                if (rowIndex < listBox縦.Items.Count)
                { 
                    listBox縦.Items.Remove(bef);
                    listBox縦.Items.Insert(rowIndex, bef);
                    listBox縦.SelectedItem = bef;
                    selectRowindexs.Clear();
                    setColumnSelect();
                    show内容Bitmap();
                }
            }
        }



        private void price内容の値を保存()
        {
            
        }
    }
}
