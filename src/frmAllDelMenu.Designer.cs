namespace 遺失物管理プログラム
{
    partial class frmAllDelMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllDelMenu));
            this.btn_AllDelD = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_EndDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_StartDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btn_MenuD = new System.Windows.Forms.Button();
            this.chk_HokanD = new System.Windows.Forms.CheckBox();
            this.chk_TeishutuD = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_StartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_AllDelD
            // 
            this.btn_AllDelD.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_AllDelD.Location = new System.Drawing.Point(372, 154);
            this.btn_AllDelD.Name = "btn_AllDelD";
            this.btn_AllDelD.Size = new System.Drawing.Size(125, 45);
            this.btn_AllDelD.TabIndex = 9;
            this.btn_AllDelD.Text = "一括削除";
            this.btn_AllDelD.UseVisualStyleBackColor = true;
            this.btn_AllDelD.Click += new System.EventHandler(this.btn_AllDelD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(36, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(324, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "※４カ月未満のデータについては削除出来ません。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "～";
            // 
            // dtp_EndDate
            // 
            this.dtp_EndDate.AcceptNull = true;
            this.dtp_EndDate.CustomFormat = null;
            this.dtp_EndDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_EndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_EndDate.Location = new System.Drawing.Point(317, 83);
            this.dtp_EndDate.Name = "dtp_EndDate";
            this.dtp_EndDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_EndDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "削除する日付・期間";
            // 
            // dtp_StartDate
            // 
            this.dtp_StartDate.AcceptNull = true;
            this.dtp_StartDate.CustomFormat = null;
            this.dtp_StartDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_StartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_StartDate.Location = new System.Drawing.Point(144, 83);
            this.dtp_StartDate.Name = "dtp_StartDate";
            this.dtp_StartDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_StartDate.TabIndex = 5;
            this.dtp_StartDate.Value = new System.DateTime(2018, 9, 28, 12, 13, 47, 294);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "一括削除";
            // 
            // btn_MenuD
            // 
            this.btn_MenuD.Location = new System.Drawing.Point(422, 9);
            this.btn_MenuD.Name = "btn_MenuD";
            this.btn_MenuD.Size = new System.Drawing.Size(75, 25);
            this.btn_MenuD.TabIndex = 10;
            this.btn_MenuD.Text = "メニュー";
            this.btn_MenuD.UseVisualStyleBackColor = true;
            this.btn_MenuD.Click += new System.EventHandler(this.btn_MenuD_Click);
            // 
            // chk_HokanD
            // 
            this.chk_HokanD.AutoSize = true;
            this.chk_HokanD.Location = new System.Drawing.Point(284, 61);
            this.chk_HokanD.Name = "chk_HokanD";
            this.chk_HokanD.Size = new System.Drawing.Size(156, 16);
            this.chk_HokanD.TabIndex = 3;
            this.chk_HokanD.Text = "特例施設占有者保管物件";
            this.chk_HokanD.UseVisualStyleBackColor = true;
            // 
            // chk_TeishutuD
            // 
            this.chk_TeishutuD.AutoSize = true;
            this.chk_TeishutuD.Location = new System.Drawing.Point(144, 61);
            this.chk_TeishutuD.Name = "chk_TeishutuD";
            this.chk_TeishutuD.Size = new System.Drawing.Size(108, 16);
            this.chk_TeishutuD.TabIndex = 2;
            this.chk_TeishutuD.Text = "警察署提出物件";
            this.chk_TeishutuD.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(37, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "削除対象物件";
            // 
            // frmAllDelMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 211);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chk_HokanD);
            this.Controls.Add(this.chk_TeishutuD);
            this.Controls.Add(this.btn_AllDelD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_EndDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_StartDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btn_MenuD);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(540, 250);
            this.MinimumSize = new System.Drawing.Size(540, 250);
            this.Name = "frmAllDelMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一括削除";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAllDelMenu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_StartDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_AllDelD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_EndDate;
        private System.Windows.Forms.Label label4;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_StartDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btn_MenuD;
        private System.Windows.Forms.CheckBox chk_HokanD;
        private System.Windows.Forms.CheckBox chk_TeishutuD;
        private System.Windows.Forms.Label label3;
    }
}
