namespace CSV軽量化ツール
{
	partial class CSVデータ軽量化ツール
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSVデータ軽量化ツール));
			this.btnFileSelect = new System.Windows.Forms.Button();
			this.textBoxInputFile = new System.Windows.Forms.TextBox();
			this.btnExec = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listBox縦 = new System.Windows.Forms.ListBox();
			this.listBox横 = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pictureBox列ヘッダ = new System.Windows.Forms.PictureBox();
			this.pictureBox行ヘッダ = new System.Windows.Forms.PictureBox();
			this.pictureBox内容 = new System.Windows.Forms.PictureBox();
			this.btnMove下 = new System.Windows.Forms.Button();
			this.btnMove上 = new System.Windows.Forms.Button();
			this.btnMove右 = new System.Windows.Forms.Button();
			this.btnMove左 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox列ヘッダ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox行ヘッダ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox内容)).BeginInit();
			this.SuspendLayout();
			// 
			// btnFileSelect
			// 
			this.btnFileSelect.Location = new System.Drawing.Point(457, 12);
			this.btnFileSelect.Name = "btnFileSelect";
			this.btnFileSelect.Size = new System.Drawing.Size(102, 23);
			this.btnFileSelect.TabIndex = 0;
			this.btnFileSelect.Text = "CSVファイル選択";
			this.btnFileSelect.UseVisualStyleBackColor = true;
			this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
			// 
			// textBoxInputFile
			// 
			this.textBoxInputFile.Location = new System.Drawing.Point(12, 14);
			this.textBoxInputFile.Name = "textBoxInputFile";
			this.textBoxInputFile.ReadOnly = true;
			this.textBoxInputFile.Size = new System.Drawing.Size(439, 19);
			this.textBoxInputFile.TabIndex = 1;
			// 
			// btnExec
			// 
			this.btnExec.Location = new System.Drawing.Point(565, 12);
			this.btnExec.Name = "btnExec";
			this.btnExec.Size = new System.Drawing.Size(75, 23);
			this.btnExec.TabIndex = 2;
			this.btnExec.Text = "実行";
			this.btnExec.UseVisualStyleBackColor = true;
			this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(14, 41);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(70, 12);
			this.labelStatus.TabIndex = 3;
			this.labelStatus.Text = "ステータス文";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(185, 410);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "行番号";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 410);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "列番号";
			// 
			// listBox縦
			// 
			this.listBox縦.FormattingEnabled = true;
			this.listBox縦.ItemHeight = 12;
			this.listBox縦.Location = new System.Drawing.Point(12, 67);
			this.listBox縦.Name = "listBox縦";
			this.listBox縦.Size = new System.Drawing.Size(120, 340);
			this.listBox縦.TabIndex = 8;
			this.listBox縦.SelectedIndexChanged += new System.EventHandler(this.lst縦_SelectedIndexChanged);
			// 
			// listBox横
			// 
			this.listBox横.FormattingEnabled = true;
			this.listBox横.HorizontalScrollbar = true;
			this.listBox横.ItemHeight = 12;
			this.listBox横.Location = new System.Drawing.Point(139, 433);
			this.listBox横.Name = "listBox横";
			this.listBox横.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.listBox横.Size = new System.Drawing.Size(735, 16);
			this.listBox横.TabIndex = 9;
			this.listBox横.SelectedIndexChanged += new System.EventHandler(this.lst横_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(158, 435);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 12);
			this.label3.TabIndex = 10;
			this.label3.Text = "列名称";
			// 
			// pictureBox列ヘッダ
			// 
			this.pictureBox列ヘッダ.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox列ヘッダ.InitialImage")));
			this.pictureBox列ヘッダ.Location = new System.Drawing.Point(139, 67);
			this.pictureBox列ヘッダ.Name = "pictureBox列ヘッダ";
			this.pictureBox列ヘッダ.Size = new System.Drawing.Size(735, 360);
			this.pictureBox列ヘッダ.TabIndex = 6;
			this.pictureBox列ヘッダ.TabStop = false;
			// 
			// pictureBox行ヘッダ
			// 
			this.pictureBox行ヘッダ.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox行ヘッダ.Image")));
			this.pictureBox行ヘッダ.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox行ヘッダ.InitialImage")));
			this.pictureBox行ヘッダ.Location = new System.Drawing.Point(138, 122);
			this.pictureBox行ヘッダ.Name = "pictureBox行ヘッダ";
			this.pictureBox行ヘッダ.Size = new System.Drawing.Size(50, 300);
			this.pictureBox行ヘッダ.TabIndex = 7;
			this.pictureBox行ヘッダ.TabStop = false;
			// 
			// pictureBox内容
			// 
			this.pictureBox内容.Location = new System.Drawing.Point(192, 123);
			this.pictureBox内容.Name = "pictureBox内容";
			this.pictureBox内容.Size = new System.Drawing.Size(684, 299);
			this.pictureBox内容.TabIndex = 11;
			this.pictureBox内容.TabStop = false;
			// 
			// btnMove下
			// 
			this.btnMove下.Location = new System.Drawing.Point(839, 442);
			this.btnMove下.Name = "btnMove下";
			this.btnMove下.Size = new System.Drawing.Size(35, 23);
			this.btnMove下.TabIndex = 16;
			this.btnMove下.Text = "下";
			this.btnMove下.UseVisualStyleBackColor = true;
			this.btnMove下.Click += new System.EventHandler(this.btnMove下_Click);
			// 
			// btnMove上
			// 
			this.btnMove上.Location = new System.Drawing.Point(800, 442);
			this.btnMove上.Name = "btnMove上";
			this.btnMove上.Size = new System.Drawing.Size(33, 23);
			this.btnMove上.TabIndex = 15;
			this.btnMove上.Text = "上";
			this.btnMove上.UseVisualStyleBackColor = true;
			this.btnMove上.Click += new System.EventHandler(this.btnMove上_Click);
			// 
			// btnMove右
			// 
			this.btnMove右.Location = new System.Drawing.Point(767, 442);
			this.btnMove右.Name = "btnMove右";
			this.btnMove右.Size = new System.Drawing.Size(25, 23);
			this.btnMove右.TabIndex = 14;
			this.btnMove右.Text = "右";
			this.btnMove右.UseVisualStyleBackColor = true;
			this.btnMove右.Click += new System.EventHandler(this.btnMove右_Click);
			// 
			// btnMove左
			// 
			this.btnMove左.Location = new System.Drawing.Point(731, 442);
			this.btnMove左.Name = "btnMove左";
			this.btnMove左.Size = new System.Drawing.Size(30, 23);
			this.btnMove左.TabIndex = 13;
			this.btnMove左.Text = "左";
			this.btnMove左.UseVisualStyleBackColor = true;
			this.btnMove左.Click += new System.EventHandler(this.btnMove左_Click);
			// 
			// CSVデータ軽量化ツール
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(886, 455);
			this.Controls.Add(this.btnMove下);
			this.Controls.Add(this.btnMove上);
			this.Controls.Add(this.btnMove右);
			this.Controls.Add(this.btnMove左);
			this.Controls.Add(this.pictureBox内容);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.listBox横);
			this.Controls.Add(this.listBox縦);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.btnExec);
			this.Controls.Add(this.textBoxInputFile);
			this.Controls.Add(this.pictureBox列ヘッダ);
			this.Controls.Add(this.btnFileSelect);
			this.Controls.Add(this.pictureBox行ヘッダ);
			this.Name = "CSVデータ軽量化ツール";
			this.Text = "CSVデータ軽量化ツール";
			this.Load += new System.EventHandler(this.CSVデータ軽量化ツール_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CSVデータ軽量化ツール_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox列ヘッダ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox行ヘッダ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox内容)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnFileSelect;
		private System.Windows.Forms.TextBox textBoxInputFile;
		private System.Windows.Forms.Button btnExec;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox列ヘッダ;
		private System.Windows.Forms.PictureBox pictureBox行ヘッダ;
		private System.Windows.Forms.ListBox listBox縦;
		private System.Windows.Forms.ListBox listBox横;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox内容;
		private System.Windows.Forms.Button btnMove左;
		private System.Windows.Forms.Button btnMove下;
		private System.Windows.Forms.Button btnMove上;
		private System.Windows.Forms.Button btnMove右;
	}
}
