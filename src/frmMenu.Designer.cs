namespace 遺失物管理プログラム
{
    partial class frmMenu
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.lblTitle = new System.Windows.Forms.Label();
            this.btn_Entry = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_EntryList = new System.Windows.Forms.Button();
            this.btn_AllDel = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "メニュー";
            // 
            // btn_Entry
            // 
            this.btn_Entry.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Entry.Location = new System.Drawing.Point(80, 52);
            this.btn_Entry.Name = "btn_Entry";
            this.btn_Entry.Size = new System.Drawing.Size(220, 45);
            this.btn_Entry.TabIndex = 1;
            this.btn_Entry.Text = "登録";
            this.btn_Entry.UseVisualStyleBackColor = true;
            this.btn_Entry.Click += new System.EventHandler(this.btn_Entry_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Search.Location = new System.Drawing.Point(80, 107);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(220, 45);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "検索・照会";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_EntryList
            // 
            this.btn_EntryList.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_EntryList.Location = new System.Drawing.Point(80, 162);
            this.btn_EntryList.Name = "btn_EntryList";
            this.btn_EntryList.Size = new System.Drawing.Size(220, 45);
            this.btn_EntryList.TabIndex = 3;
            this.btn_EntryList.Text = "拾得物件一覧簿";
            this.btn_EntryList.UseVisualStyleBackColor = true;
            this.btn_EntryList.Click += new System.EventHandler(this.btn_EntryList_Click);
            // 
            // btn_AllDel
            // 
            this.btn_AllDel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_AllDel.Location = new System.Drawing.Point(80, 217);
            this.btn_AllDel.Name = "btn_AllDel";
            this.btn_AllDel.Size = new System.Drawing.Size(220, 45);
            this.btn_AllDel.TabIndex = 4;
            this.btn_AllDel.Text = "一括削除";
            this.btn_AllDel.UseVisualStyleBackColor = true;
            this.btn_AllDel.Click += new System.EventHandler(this.btn_AllDel_Click);
            // 
            // btn_End
            // 
            this.btn_End.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_End.Location = new System.Drawing.Point(80, 272);
            this.btn_End.Name = "btn_End";
            this.btn_End.Size = new System.Drawing.Size(220, 45);
            this.btn_End.TabIndex = 5;
            this.btn_End.Text = "終了";
            this.btn_End.UseVisualStyleBackColor = true;
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 331);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_AllDel);
            this.Controls.Add(this.btn_EntryList);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.btn_Entry);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "遺失物管理プログラム";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btn_Entry;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_EntryList;
        private System.Windows.Forms.Button btn_AllDel;
        private System.Windows.Forms.Button btn_End;
    }
}
