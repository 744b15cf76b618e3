namespace 遺失物管理プログラム
{
    partial class frmEntryListMenu
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryListMenu));
            this.lblTitle = new System.Windows.Forms.Label();
            this.btn_MenuL = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_ShutokuStartDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.dtp_ShutokuEndDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_List = new System.Windows.Forms.Button();
            this.sfdReport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_ShutokuStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_ShutokuEndDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(185, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "拾得物件一覧簿";
            // 
            // btn_MenuL
            // 
            this.btn_MenuL.Location = new System.Drawing.Point(422, 9);
            this.btn_MenuL.Name = "btn_MenuL";
            this.btn_MenuL.Size = new System.Drawing.Size(75, 25);
            this.btn_MenuL.TabIndex = 7;
            this.btn_MenuL.Text = "メニュー";
            this.btn_MenuL.UseVisualStyleBackColor = true;
            this.btn_MenuL.Click += new System.EventHandler(this.btn_MenuL_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "拾得期間";
            // 
            // dtp_ShutokuStartDate
            // 
            this.dtp_ShutokuStartDate.AcceptNull = true;
            this.dtp_ShutokuStartDate.CustomFormat = null;
            this.dtp_ShutokuStartDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_ShutokuStartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_ShutokuStartDate.Location = new System.Drawing.Point(122, 58);
            this.dtp_ShutokuStartDate.Name = "dtp_ShutokuStartDate";
            this.dtp_ShutokuStartDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_ShutokuStartDate.TabIndex = 2;
            // 
            // dtp_ShutokuEndDate
            // 
            this.dtp_ShutokuEndDate.AcceptNull = true;
            this.dtp_ShutokuEndDate.CustomFormat = null;
            this.dtp_ShutokuEndDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_ShutokuEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_ShutokuEndDate.Location = new System.Drawing.Point(295, 58);
            this.dtp_ShutokuEndDate.Name = "dtp_ShutokuEndDate";
            this.dtp_ShutokuEndDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_ShutokuEndDate.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(272, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "～";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(46, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(451, 32);
            this.label2.TabIndex = 5;
            this.label2.Text = "※拾得日が３カ月以内の物件のみを表示します。\r\n入力された拾得期間が３カ月以内でない場合、エラーが表示されます。";
            // 
            // btn_List
            // 
            this.btn_List.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_List.Location = new System.Drawing.Point(367, 154);
            this.btn_List.Name = "btn_List";
            this.btn_List.Size = new System.Drawing.Size(130, 45);
            this.btn_List.TabIndex = 6;
            this.btn_List.Text = "拾得物件一覧簿";
            this.btn_List.UseVisualStyleBackColor = true;
            this.btn_List.Click += new System.EventHandler(this.btn_List_Click);
            // 
            // sfdReport
            // 
            this.sfdReport.Filter = "Excel97-2003ブック(*.xls)|*.xls|すべてのファイル(*.*)|*.*";
            // 
            // frmEntryListMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 211);
            this.Controls.Add(this.btn_List);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_ShutokuEndDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_ShutokuStartDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btn_MenuL);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(540, 250);
            this.MinimumSize = new System.Drawing.Size(540, 250);
            this.Name = "frmEntryListMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拾得物件一覧簿";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntryListMenu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_ShutokuStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_ShutokuEndDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btn_MenuL;
        private System.Windows.Forms.Label label4;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_ShutokuStartDate;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_ShutokuEndDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_List;
        private System.Windows.Forms.SaveFileDialog sfdReport;
    }
}
