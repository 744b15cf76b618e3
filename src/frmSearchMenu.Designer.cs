namespace 遺失物管理プログラム {
    partial class frmSearchMenu {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchMenu));
            this.lblTitle = new System.Windows.Forms.Label();
            this.btn_MenuS = new System.Windows.Forms.Button();
            this.btn_SearchS = new System.Windows.Forms.Button();
            this.chk_TeishutuS = new System.Windows.Forms.CheckBox();
            this.chk_HokanS = new System.Windows.Forms.CheckBox();
            this.txt_OutputNoS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ArrangeNoS = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_AutoNoS = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_SendPoliceDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_FinderNmS = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_FindDate = new Metroit.Windows.Forms.MetDateTimePicker();
            this.txt_LowMoneyS = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_HighMoneyS = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_KanaNmS = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_KanjiNmS = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_KoyuS = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbo_ChuBunrui3S = new System.Windows.Forms.ComboBox();
            this.cbo_DaiBunrui3S = new System.Windows.Forms.ComboBox();
            this.txt_BunruiCd3S = new System.Windows.Forms.TextBox();
            this.cbo_ChuBunrui2S = new System.Windows.Forms.ComboBox();
            this.cbo_DaiBunrui2S = new System.Windows.Forms.ComboBox();
            this.txt_BunruiCd2S = new System.Windows.Forms.TextBox();
            this.cbo_ChuBunrui1S = new System.Windows.Forms.ComboBox();
            this.cbo_DaiBunrui1S = new System.Windows.Forms.ComboBox();
            this.txt_BunruiCd1S = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_ObjType4S = new System.Windows.Forms.TextBox();
            this.txt_ObjType2S = new System.Windows.Forms.TextBox();
            this.txt_ObjType5S = new System.Windows.Forms.TextBox();
            this.txt_ObjType3S = new System.Windows.Forms.TextBox();
            this.txt_ObjType1S = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(60, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "検索";
            // 
            // btn_MenuS
            // 
            this.btn_MenuS.Location = new System.Drawing.Point(697, 9);
            this.btn_MenuS.Name = "btn_MenuS";
            this.btn_MenuS.Size = new System.Drawing.Size(75, 25);
            this.btn_MenuS.TabIndex = 29;
            this.btn_MenuS.Text = "メニュー";
            this.btn_MenuS.UseVisualStyleBackColor = true;
            this.btn_MenuS.Click += new System.EventHandler(this.btn_MenuS_Click);
            // 
            // btn_SearchS
            // 
            this.btn_SearchS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_SearchS.Location = new System.Drawing.Point(647, 514);
            this.btn_SearchS.Name = "btn_SearchS";
            this.btn_SearchS.Size = new System.Drawing.Size(125, 45);
            this.btn_SearchS.TabIndex = 28;
            this.btn_SearchS.Text = "検索実行";
            this.btn_SearchS.UseVisualStyleBackColor = true;
            this.btn_SearchS.Click += new System.EventHandler(this.btn_SearchS_Click);
            // 
            // chk_TeishutuS
            // 
            this.chk_TeishutuS.AutoSize = true;
            this.chk_TeishutuS.Location = new System.Drawing.Point(31, 53);
            this.chk_TeishutuS.Name = "chk_TeishutuS";
            this.chk_TeishutuS.Size = new System.Drawing.Size(108, 16);
            this.chk_TeishutuS.TabIndex = 1;
            this.chk_TeishutuS.Text = "警察署提出物件";
            this.chk_TeishutuS.UseVisualStyleBackColor = true;
            // 
            // chk_HokanS
            // 
            this.chk_HokanS.AutoSize = true;
            this.chk_HokanS.Location = new System.Drawing.Point(171, 53);
            this.chk_HokanS.Name = "chk_HokanS";
            this.chk_HokanS.Size = new System.Drawing.Size(156, 16);
            this.chk_HokanS.TabIndex = 2;
            this.chk_HokanS.Text = "特例施設占有者保管物件";
            this.chk_HokanS.UseVisualStyleBackColor = true;
            // 
            // txt_OutputNoS
            // 
            this.txt_OutputNoS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_OutputNoS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_OutputNoS.Location = new System.Drawing.Point(607, 75);
            this.txt_OutputNoS.MaxLength = 4;
            this.txt_OutputNoS.Name = "txt_OutputNoS";
            this.txt_OutputNoS.Size = new System.Drawing.Size(77, 23);
            this.txt_OutputNoS.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(524, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "媒体出力番号";
            // 
            // txt_ArrangeNoS
            // 
            this.txt_ArrangeNoS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ArrangeNoS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ArrangeNoS.Location = new System.Drawing.Point(269, 75);
            this.txt_ArrangeNoS.MaxLength = 20;
            this.txt_ArrangeNoS.Name = "txt_ArrangeNoS";
            this.txt_ArrangeNoS.Size = new System.Drawing.Size(211, 23);
            this.txt_ArrangeNoS.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "整理番号";
            // 
            // txt_AutoNoS
            // 
            this.txt_AutoNoS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_AutoNoS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_AutoNoS.Location = new System.Drawing.Point(114, 75);
            this.txt_AutoNoS.MaxLength = 5;
            this.txt_AutoNoS.Name = "txt_AutoNoS";
            this.txt_AutoNoS.Size = new System.Drawing.Size(75, 23);
            this.txt_AutoNoS.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "自動付与番号";
            // 
            // dtp_SendPoliceDate
            // 
            this.dtp_SendPoliceDate.AcceptNull = true;
            this.dtp_SendPoliceDate.CustomFormat = " ";
            this.dtp_SendPoliceDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_SendPoliceDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_SendPoliceDate.Location = new System.Drawing.Point(607, 104);
            this.dtp_SendPoliceDate.Name = "dtp_SendPoliceDate";
            this.dtp_SendPoliceDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_SendPoliceDate.TabIndex = 10;
            this.dtp_SendPoliceDate.Value = new System.DateTime(2019, 1, 28, 12, 42, 39, 825);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(524, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "警察署提出日";
            // 
            // txt_FinderNmS
            // 
            this.txt_FinderNmS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FinderNmS.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_FinderNmS.Location = new System.Drawing.Point(146, 138);
            this.txt_FinderNmS.MaxLength = 40;
            this.txt_FinderNmS.Name = "txt_FinderNmS";
            this.txt_FinderNmS.Size = new System.Drawing.Size(262, 23);
            this.txt_FinderNmS.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "拾得者氏名又は名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "拾得日";
            // 
            // dtp_FindDate
            // 
            this.dtp_FindDate.AcceptNull = true;
            this.dtp_FindDate.CustomFormat = " ";
            this.dtp_FindDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_FindDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_FindDate.Location = new System.Drawing.Point(146, 167);
            this.dtp_FindDate.Name = "dtp_FindDate";
            this.dtp_FindDate.Size = new System.Drawing.Size(144, 23);
            this.dtp_FindDate.TabIndex = 14;
            this.dtp_FindDate.Value = new System.DateTime(2019, 1, 28, 12, 42, 34, 604);
            // 
            // txt_LowMoneyS
            // 
            this.txt_LowMoneyS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_LowMoneyS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_LowMoneyS.Location = new System.Drawing.Point(486, 169);
            this.txt_LowMoneyS.MaxLength = 9;
            this.txt_LowMoneyS.Name = "txt_LowMoneyS";
            this.txt_LowMoneyS.Size = new System.Drawing.Size(100, 23);
            this.txt_LowMoneyS.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(427, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "合計金額";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(592, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "円\u3000～";
            // 
            // txt_HighMoneyS
            // 
            this.txt_HighMoneyS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_HighMoneyS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_HighMoneyS.Location = new System.Drawing.Point(635, 169);
            this.txt_HighMoneyS.MaxLength = 9;
            this.txt_HighMoneyS.Name = "txt_HighMoneyS";
            this.txt_HighMoneyS.Size = new System.Drawing.Size(100, 23);
            this.txt_HighMoneyS.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(741, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "円";
            // 
            // txt_KanaNmS
            // 
            this.txt_KanaNmS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanaNmS.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_KanaNmS.Location = new System.Drawing.Point(146, 196);
            this.txt_KanaNmS.MaxLength = 32;
            this.txt_KanaNmS.Name = "txt_KanaNmS";
            this.txt_KanaNmS.Size = new System.Drawing.Size(262, 23);
            this.txt_KanaNmS.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "カナ記名";
            // 
            // txt_KanjiNmS
            // 
            this.txt_KanjiNmS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanjiNmS.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_KanjiNmS.Location = new System.Drawing.Point(486, 196);
            this.txt_KanjiNmS.MaxLength = 32;
            this.txt_KanjiNmS.Name = "txt_KanjiNmS";
            this.txt_KanjiNmS.Size = new System.Drawing.Size(262, 23);
            this.txt_KanjiNmS.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(427, 203);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "漢字記名";
            // 
            // txt_KoyuS
            // 
            this.txt_KoyuS.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KoyuS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_KoyuS.Location = new System.Drawing.Point(146, 225);
            this.txt_KoyuS.MaxLength = 20;
            this.txt_KoyuS.Name = "txt_KoyuS";
            this.txt_KoyuS.Size = new System.Drawing.Size(262, 23);
            this.txt_KoyuS.TabIndex = 25;
            this.txt_KoyuS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KoyuS_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 232);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "固有番号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbo_ChuBunrui3S);
            this.groupBox1.Controls.Add(this.cbo_DaiBunrui3S);
            this.groupBox1.Controls.Add(this.txt_BunruiCd3S);
            this.groupBox1.Controls.Add(this.cbo_ChuBunrui2S);
            this.groupBox1.Controls.Add(this.cbo_DaiBunrui2S);
            this.groupBox1.Controls.Add(this.txt_BunruiCd2S);
            this.groupBox1.Controls.Add(this.cbo_ChuBunrui1S);
            this.groupBox1.Controls.Add(this.cbo_DaiBunrui1S);
            this.groupBox1.Controls.Add(this.txt_BunruiCd1S);
            this.groupBox1.Location = new System.Drawing.Point(31, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 114);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物件の分類コード";
            // 
            // cbo_ChuBunrui3S
            // 
            this.cbo_ChuBunrui3S.DisplayMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui3S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_ChuBunrui3S.FormattingEnabled = true;
            this.cbo_ChuBunrui3S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_ChuBunrui3S.IntegralHeight = false;
            this.cbo_ChuBunrui3S.Location = new System.Drawing.Point(331, 78);
            this.cbo_ChuBunrui3S.Name = "cbo_ChuBunrui3S";
            this.cbo_ChuBunrui3S.Size = new System.Drawing.Size(180, 24);
            this.cbo_ChuBunrui3S.TabIndex = 8;
            this.cbo_ChuBunrui3S.ValueMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui3S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui3S_TextChanged);
            this.cbo_ChuBunrui3S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_ChuBunrui3S_KeyDown);
            // 
            // cbo_DaiBunrui3S
            // 
            this.cbo_DaiBunrui3S.DisplayMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui3S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaiBunrui3S.FormattingEnabled = true;
            this.cbo_DaiBunrui3S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_DaiBunrui3S.IntegralHeight = false;
            this.cbo_DaiBunrui3S.Location = new System.Drawing.Point(146, 78);
            this.cbo_DaiBunrui3S.Name = "cbo_DaiBunrui3S";
            this.cbo_DaiBunrui3S.Size = new System.Drawing.Size(180, 24);
            this.cbo_DaiBunrui3S.TabIndex = 7;
            this.cbo_DaiBunrui3S.ValueMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui3S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui3S_TextChanged);
            this.cbo_DaiBunrui3S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_DaiBunrui3S_KeyDown);
            // 
            // txt_BunruiCd3S
            // 
            this.txt_BunruiCd3S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_BunruiCd3S.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BunruiCd3S.Location = new System.Drawing.Point(41, 78);
            this.txt_BunruiCd3S.MaxLength = 4;
            this.txt_BunruiCd3S.Name = "txt_BunruiCd3S";
            this.txt_BunruiCd3S.Size = new System.Drawing.Size(100, 23);
            this.txt_BunruiCd3S.TabIndex = 6;
            this.txt_BunruiCd3S.TextChanged += new System.EventHandler(this.txt_BunruiCd3S_TextChanged);
            // 
            // cbo_ChuBunrui2S
            // 
            this.cbo_ChuBunrui2S.DisplayMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui2S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_ChuBunrui2S.FormattingEnabled = true;
            this.cbo_ChuBunrui2S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_ChuBunrui2S.IntegralHeight = false;
            this.cbo_ChuBunrui2S.Location = new System.Drawing.Point(331, 48);
            this.cbo_ChuBunrui2S.Name = "cbo_ChuBunrui2S";
            this.cbo_ChuBunrui2S.Size = new System.Drawing.Size(180, 24);
            this.cbo_ChuBunrui2S.TabIndex = 5;
            this.cbo_ChuBunrui2S.ValueMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui2S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui2S_TextChanged);
            this.cbo_ChuBunrui2S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_ChuBunrui2S_KeyDown);
            // 
            // cbo_DaiBunrui2S
            // 
            this.cbo_DaiBunrui2S.DisplayMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui2S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaiBunrui2S.FormattingEnabled = true;
            this.cbo_DaiBunrui2S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_DaiBunrui2S.IntegralHeight = false;
            this.cbo_DaiBunrui2S.Location = new System.Drawing.Point(146, 48);
            this.cbo_DaiBunrui2S.Name = "cbo_DaiBunrui2S";
            this.cbo_DaiBunrui2S.Size = new System.Drawing.Size(180, 24);
            this.cbo_DaiBunrui2S.TabIndex = 4;
            this.cbo_DaiBunrui2S.ValueMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui2S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui2S_TextChanged);
            this.cbo_DaiBunrui2S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_DaiBunrui2S_KeyDown);
            // 
            // txt_BunruiCd2S
            // 
            this.txt_BunruiCd2S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_BunruiCd2S.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BunruiCd2S.Location = new System.Drawing.Point(41, 48);
            this.txt_BunruiCd2S.MaxLength = 4;
            this.txt_BunruiCd2S.Name = "txt_BunruiCd2S";
            this.txt_BunruiCd2S.Size = new System.Drawing.Size(100, 23);
            this.txt_BunruiCd2S.TabIndex = 3;
            this.txt_BunruiCd2S.TextChanged += new System.EventHandler(this.txt_BunruiCd2S_TextChanged);
            // 
            // cbo_ChuBunrui1S
            // 
            this.cbo_ChuBunrui1S.DisplayMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui1S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_ChuBunrui1S.FormattingEnabled = true;
            this.cbo_ChuBunrui1S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_ChuBunrui1S.IntegralHeight = false;
            this.cbo_ChuBunrui1S.Location = new System.Drawing.Point(331, 18);
            this.cbo_ChuBunrui1S.Name = "cbo_ChuBunrui1S";
            this.cbo_ChuBunrui1S.Size = new System.Drawing.Size(180, 24);
            this.cbo_ChuBunrui1S.TabIndex = 2;
            this.cbo_ChuBunrui1S.ValueMember = "MasterV.ChuNo";
            this.cbo_ChuBunrui1S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui1S_TextChanged);
            this.cbo_ChuBunrui1S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_ChuBunrui1S_KeyDown);
            // 
            // cbo_DaiBunrui1S
            // 
            this.cbo_DaiBunrui1S.DisplayMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui1S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaiBunrui1S.FormattingEnabled = true;
            this.cbo_DaiBunrui1S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cbo_DaiBunrui1S.IntegralHeight = false;
            this.cbo_DaiBunrui1S.Location = new System.Drawing.Point(146, 18);
            this.cbo_DaiBunrui1S.Name = "cbo_DaiBunrui1S";
            this.cbo_DaiBunrui1S.Size = new System.Drawing.Size(180, 24);
            this.cbo_DaiBunrui1S.TabIndex = 1;
            this.cbo_DaiBunrui1S.ValueMember = "MasterV.DaiNo";
            this.cbo_DaiBunrui1S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui1S_TextChanged);
            this.cbo_DaiBunrui1S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_DaiBunrui1S_KeyDown);
            // 
            // txt_BunruiCd1S
            // 
            this.txt_BunruiCd1S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_BunruiCd1S.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_BunruiCd1S.Location = new System.Drawing.Point(41, 18);
            this.txt_BunruiCd1S.MaxLength = 4;
            this.txt_BunruiCd1S.Name = "txt_BunruiCd1S";
            this.txt_BunruiCd1S.Size = new System.Drawing.Size(100, 23);
            this.txt_BunruiCd1S.TabIndex = 0;
            this.txt_BunruiCd1S.TextChanged += new System.EventHandler(this.txt_BunruiCd1S_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_ObjType4S);
            this.groupBox2.Controls.Add(this.txt_ObjType2S);
            this.groupBox2.Controls.Add(this.txt_ObjType5S);
            this.groupBox2.Controls.Add(this.txt_ObjType3S);
            this.groupBox2.Controls.Add(this.txt_ObjType1S);
            this.groupBox2.Location = new System.Drawing.Point(31, 385);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(634, 114);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "物件の種類";
            // 
            // txt_ObjType4S
            // 
            this.txt_ObjType4S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ObjType4S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_ObjType4S.Location = new System.Drawing.Point(315, 48);
            this.txt_ObjType4S.MaxLength = 30;
            this.txt_ObjType4S.Name = "txt_ObjType4S";
            this.txt_ObjType4S.Size = new System.Drawing.Size(255, 23);
            this.txt_ObjType4S.TabIndex = 3;
            // 
            // txt_ObjType2S
            // 
            this.txt_ObjType2S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ObjType2S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_ObjType2S.Location = new System.Drawing.Point(315, 18);
            this.txt_ObjType2S.MaxLength = 30;
            this.txt_ObjType2S.Name = "txt_ObjType2S";
            this.txt_ObjType2S.Size = new System.Drawing.Size(255, 23);
            this.txt_ObjType2S.TabIndex = 1;
            // 
            // txt_ObjType5S
            // 
            this.txt_ObjType5S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ObjType5S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_ObjType5S.Location = new System.Drawing.Point(41, 78);
            this.txt_ObjType5S.MaxLength = 30;
            this.txt_ObjType5S.Name = "txt_ObjType5S";
            this.txt_ObjType5S.Size = new System.Drawing.Size(255, 23);
            this.txt_ObjType5S.TabIndex = 4;
            // 
            // txt_ObjType3S
            // 
            this.txt_ObjType3S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ObjType3S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_ObjType3S.Location = new System.Drawing.Point(41, 48);
            this.txt_ObjType3S.MaxLength = 30;
            this.txt_ObjType3S.Name = "txt_ObjType3S";
            this.txt_ObjType3S.Size = new System.Drawing.Size(255, 23);
            this.txt_ObjType3S.TabIndex = 2;
            // 
            // txt_ObjType1S
            // 
            this.txt_ObjType1S.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ObjType1S.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_ObjType1S.Location = new System.Drawing.Point(41, 18);
            this.txt_ObjType1S.MaxLength = 30;
            this.txt_ObjType1S.Name = "txt_ObjType1S";
            this.txt_ObjType1S.Size = new System.Drawing.Size(255, 23);
            this.txt_ObjType1S.TabIndex = 0;
            // 
            // frmSearchMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 571);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_KoyuS);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_KanjiNmS);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_KanaNmS);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_HighMoneyS);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_LowMoneyS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_FindDate);
            this.Controls.Add(this.txt_FinderNmS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_SendPoliceDate);
            this.Controls.Add(this.txt_OutputNoS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_ArrangeNoS);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_AutoNoS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chk_HokanS);
            this.Controls.Add(this.chk_TeishutuS);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btn_MenuS);
            this.Controls.Add(this.btn_SearchS);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 610);
            this.MinimumSize = new System.Drawing.Size(800, 610);
            this.Name = "frmSearchMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchMenu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDate)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btn_MenuS;
        private System.Windows.Forms.Button btn_SearchS;
        private System.Windows.Forms.CheckBox chk_TeishutuS;
        private System.Windows.Forms.CheckBox chk_HokanS;
        private System.Windows.Forms.TextBox txt_OutputNoS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ArrangeNoS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_AutoNoS;
        private System.Windows.Forms.Label label1;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_SendPoliceDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_FinderNmS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_FindDate;
        private System.Windows.Forms.TextBox txt_LowMoneyS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_HighMoneyS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_KanaNmS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_KanjiNmS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_KoyuS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbo_ChuBunrui3S;
        private System.Windows.Forms.ComboBox cbo_DaiBunrui3S;
        private System.Windows.Forms.TextBox txt_BunruiCd3S;
        private System.Windows.Forms.ComboBox cbo_ChuBunrui2S;
        private System.Windows.Forms.ComboBox cbo_DaiBunrui2S;
        private System.Windows.Forms.TextBox txt_BunruiCd2S;
        private System.Windows.Forms.ComboBox cbo_ChuBunrui1S;
        private System.Windows.Forms.ComboBox cbo_DaiBunrui1S;
        private System.Windows.Forms.TextBox txt_BunruiCd1S;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_ObjType4S;
        private System.Windows.Forms.TextBox txt_ObjType2S;
        private System.Windows.Forms.TextBox txt_ObjType5S;
        private System.Windows.Forms.TextBox txt_ObjType3S;
        private System.Windows.Forms.TextBox txt_ObjType1S;
    }
}
