namespace 遺失物管理プログラム
{
    partial class frmEntry
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、それ以外の場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds non-visual components, so it can
            // be null here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntry));
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.scEntry = new System.Windows.Forms.SplitContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grp_Entry = new System.Windows.Forms.Panel();
            this.opt_EntryT = new System.Windows.Forms.RadioButton();
            this.opt_EntryH = new System.Windows.Forms.RadioButton();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Menu = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_AutoNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ArrangeNo = new System.Windows.Forms.TextBox();
            this.lbl_OutputNo = new System.Windows.Forms.Label();
            this.txt_OutputNo = new System.Windows.Forms.TextBox();
            this.btn_SpinPrev = new System.Windows.Forms.Button();
            this.btn_SpinNext = new System.Windows.Forms.Button();
            this.grp_process = new System.Windows.Forms.Panel();
            this.opt_Shusei = new System.Windows.Forms.RadioButton();
            this.opt_Delete = new System.Windows.Forms.RadioButton();
            this.btn_Azukari = new System.Windows.Forms.Button();
            this.btn_Jikko = new System.Windows.Forms.Button();
            this.btn_Entry = new System.Windows.Forms.Button();
            this.btn_Continue = new System.Windows.Forms.Button();
            this.tlp_Entry = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Row1 = new System.Windows.Forms.Panel();
            this.lbl_Shutoku = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_OutputDate_t = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_SendPoliceDate_t = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_OutputDate_f = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtp_SendPoliceDate_f = new Metroit.Windows.Forms.MetDateTimePicker();
            this.pnl_Row2 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.dtp_FindDateD = new Metroit.Windows.Forms.MetDateTimePicker();
            this.dtp_FindDateT = new Metroit.Windows.Forms.MetDateTimePicker();
            this.lbl_Baikyaku = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cbo_FindPlaceCd = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_FindTownCd = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_FindPlaceNm = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_FindPlaceAdd = new System.Windows.Forms.TextBox();
            this.pnl_Row3 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.dtp_FindKouhuDateD = new Metroit.Windows.Forms.MetDateTimePicker();
            this.dtp_FindKouhuDateT = new Metroit.Windows.Forms.MetDateTimePicker();
            this.pnl_Row4 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.grp_FinderCd = new System.Windows.Forms.Panel();
            this.opt_FinderCd_s = new System.Windows.Forms.RadioButton();
            this.opt_FinderCd_i = new System.Windows.Forms.RadioButton();
            this.pnl_Row5 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_FinderNm = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txt_FinderAdd = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_FinderTel = new System.Windows.Forms.TextBox();
            this.pnl_Row6 = new System.Windows.Forms.Panel();
            this.grp_Finder_s = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbo_KenriHoukiCd_s = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cbo_NmKokutiCd_s = new System.Windows.Forms.ComboBox();
            this.grp_Finder_i = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cbo_KenriHoukiCd_i = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.dtp_KenriHoukiDate_i = new Metroit.Windows.Forms.MetDateTimePicker();
            this.label45 = new System.Windows.Forms.Label();
            this.cbo_NmKokutiCd_i = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.grp_HadakaMoney = new System.Windows.Forms.Panel();
            this.opt_HadakaMoneyY = new System.Windows.Forms.RadioButton();
            this.opt_HadakaMoneyN = new System.Windows.Forms.RadioButton();
            this.pnl_Row7 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.cbo_ValuableObjCd = new System.Windows.Forms.ComboBox();
            this.pnl_Row8 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txt_1man = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_1manSum = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_5sen = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txt_5senSum = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_2sen = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txt_2senSum = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txt_sen = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_senSum = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txt_5hyaku = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txt_5hyakuSum = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.txt_hyaku = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txt_hyakuSum = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txt_5ju = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txt_5juSum = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.txt_ju = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txt_juSum = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.txt_5en = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txt_5enSum = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.txt_1en = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txt_1enSum = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.txt_MemorialCoin = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txt_MemorialCoinSum = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txt_TotalMoney = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.txt_KanaNm1 = new System.Windows.Forms.TextBox();
            this.txt_KanjiNm1 = new System.Windows.Forms.TextBox();
            this.txt_KoyuNo1 = new System.Windows.Forms.TextBox();
            this.chk_LicenseChk1 = new System.Windows.Forms.CheckBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txt_KanaNm2 = new System.Windows.Forms.TextBox();
            this.txt_KanjiNm2 = new System.Windows.Forms.TextBox();
            this.txt_KoyuNo2 = new System.Windows.Forms.TextBox();
            this.chk_LicenseChk2 = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txt_KanaNm3 = new System.Windows.Forms.TextBox();
            this.txt_KanjiNm3 = new System.Windows.Forms.TextBox();
            this.txt_KoyuNo3 = new System.Windows.Forms.TextBox();
            this.chk_LicenseChk3 = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.grp_Daihyou = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_DaihyouObjCode = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.cbo_DaihyouDaiCode = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.cbo_DaihyouChuCode = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cbo_DaihyouType = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txt_DaihyouItem = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.cbo_DaihyouColor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_DaihyouKbn = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.txt_DaihyouTokucho = new System.Windows.Forms.TextBox();
            this.grp_Sonota = new System.Windows.Forms.GroupBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txt_SonotaObjCode1 = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.cbo_SonotaDaiCode1 = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.cbo_SonotaChuCode1 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.cbo_SonotaType1 = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txt_SonotaItem1 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.cbo_SonotaKbn1 = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.txt_SonotaTokucho1 = new System.Windows.Forms.TextBox();
            this.btn_SonotaAdd = new System.Windows.Forms.Button();
            this.btn_SonotaUpd = new System.Windows.Forms.Button();
            this.btn_SonotaDel = new System.Windows.Forms.Button();
            this.dgvSonota = new System.Windows.Forms.DataGridView();
            this.txt_SonotaObjCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaDaiCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaChuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaTokucho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaKbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_SonotaKbnCd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_bikou = new System.Windows.Forms.TextBox();
            this.sfdReport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.scEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OutputDate_t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate_t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OutputDate_f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate_f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDateD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDateT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindKouhuDateD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindKouhuDateT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_KenriHoukiDate_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonota)).BeginInit();
            this.scEntry.Panel1.SuspendLayout();
            this.scEntry.Panel2.SuspendLayout();
            this.scEntry.SuspendLayout();
            this.grp_Entry.SuspendLayout();
            this.grp_process.SuspendLayout();
            this.tlp_Entry.SuspendLayout();
            this.pnl_Row1.SuspendLayout();
            this.pnl_Row2.SuspendLayout();
            this.pnl_Row3.SuspendLayout();
            this.pnl_Row4.SuspendLayout();
            this.grp_FinderCd.SuspendLayout();
            this.pnl_Row5.SuspendLayout();
            this.pnl_Row6.SuspendLayout();
            this.grp_Finder_s.SuspendLayout();
            this.grp_Finder_i.SuspendLayout();
            this.grp_HadakaMoney.SuspendLayout();
            this.pnl_Row7.SuspendLayout();
            this.pnl_Row8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grp_Daihyou.SuspendLayout();
            this.grp_Sonota.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusBar1.Location = new System.Drawing.Point(0, 698);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(1004, 22);
            this.statusBar1.TabIndex = 0;
            // 
            // scEntry
            // 
            this.scEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scEntry.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scEntry.IsSplitterFixed = true;
            this.scEntry.Location = new System.Drawing.Point(0, 0);
            this.scEntry.Name = "scEntry";
            this.scEntry.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scEntry.Panel1
            // 
            this.scEntry.Panel1.Controls.Add(this.btn_Continue);
            this.scEntry.Panel1.Controls.Add(this.btn_Entry);
            this.scEntry.Panel1.Controls.Add(this.btn_Jikko);
            this.scEntry.Panel1.Controls.Add(this.btn_Azukari);
            this.scEntry.Panel1.Controls.Add(this.grp_process);
            this.scEntry.Panel1.Controls.Add(this.btn_SpinNext);
            this.scEntry.Panel1.Controls.Add(this.btn_SpinPrev);
            this.scEntry.Panel1.Controls.Add(this.txt_OutputNo);
            this.scEntry.Panel1.Controls.Add(this.lbl_OutputNo);
            this.scEntry.Panel1.Controls.Add(this.txt_ArrangeNo);
            this.scEntry.Panel1.Controls.Add(this.label8);
            this.scEntry.Panel1.Controls.Add(this.txt_AutoNo);
            this.scEntry.Panel1.Controls.Add(this.label2);
            this.scEntry.Panel1.Controls.Add(this.btn_Menu);
            this.scEntry.Panel1.Controls.Add(this.btn_Search);
            this.scEntry.Panel1.Controls.Add(this.grp_Entry);
            this.scEntry.Panel1.Controls.Add(this.label1);
            this.scEntry.Panel1.Controls.Add(this.lblTitle);
            // 
            // scEntry.Panel2
            // 
            this.scEntry.Panel2.AutoScroll = true;
            this.scEntry.Panel2.Controls.Add(this.tlp_Entry);
            this.scEntry.Size = new System.Drawing.Size(1004, 698);
            this.scEntry.SplitterDistance = 120;
            this.scEntry.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(290, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "警察署提出物件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(330, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "登録区分";
            // 
            // grp_Entry
            // 
            this.grp_Entry.Controls.Add(this.opt_EntryH);
            this.grp_Entry.Controls.Add(this.opt_EntryT);
            this.grp_Entry.Location = new System.Drawing.Point(395, 10);
            this.grp_Entry.Name = "grp_Entry";
            this.grp_Entry.Size = new System.Drawing.Size(330, 25);
            this.grp_Entry.TabIndex = 2;
            // 
            // opt_EntryT
            // 
            this.opt_EntryT.AutoSize = true;
            this.opt_EntryT.Location = new System.Drawing.Point(3, 4);
            this.opt_EntryT.Name = "opt_EntryT";
            this.opt_EntryT.Size = new System.Drawing.Size(104, 16);
            this.opt_EntryT.TabIndex = 0;
            this.opt_EntryT.TabStop = true;
            this.opt_EntryT.Text = "警察署提出物件";
            this.opt_EntryT.UseVisualStyleBackColor = true;
            this.opt_EntryT.CheckedChanged += new System.EventHandler(this.opt_EntryT_CheckedChanged);
            // 
            // opt_EntryH
            // 
            this.opt_EntryH.AutoSize = true;
            this.opt_EntryH.Location = new System.Drawing.Point(140, 4);
            this.opt_EntryH.Name = "opt_EntryH";
            this.opt_EntryH.Size = new System.Drawing.Size(152, 16);
            this.opt_EntryH.TabIndex = 1;
            this.opt_EntryH.TabStop = true;
            this.opt_EntryH.Text = "特例施設占有者保管物件";
            this.opt_EntryH.UseVisualStyleBackColor = true;
            this.opt_EntryH.CheckedChanged += new System.EventHandler(this.opt_EntryH_CheckedChanged);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(815, 9);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(85, 25);
            this.btn_Search.TabIndex = 3;
            this.btn_Search.Text = "検索画面へ";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Menu
            // 
            this.btn_Menu.Location = new System.Drawing.Point(906, 9);
            this.btn_Menu.Name = "btn_Menu";
            this.btn_Menu.Size = new System.Drawing.Size(75, 25);
            this.btn_Menu.TabIndex = 4;
            this.btn_Menu.Text = "メニュー";
            this.btn_Menu.UseVisualStyleBackColor = true;
            this.btn_Menu.Click += new System.EventHandler(this.btn_Menu_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(14, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "管理番号";
            // 
            // txt_AutoNo
            // 
            this.txt_AutoNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_AutoNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_AutoNo.Location = new System.Drawing.Point(80, 48);
            this.txt_AutoNo.MaxLength = 5;
            this.txt_AutoNo.Name = "txt_AutoNo";
            this.txt_AutoNo.ReadOnly = true;
            this.txt_AutoNo.Size = new System.Drawing.Size(70, 23);
            this.txt_AutoNo.TabIndex = 6;
            this.txt_AutoNo.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(170, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "整理番号";
            // 
            // txt_ArrangeNo
            // 
            this.txt_ArrangeNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ArrangeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ArrangeNo.Location = new System.Drawing.Point(236, 48);
            this.txt_ArrangeNo.MaxLength = 20;
            this.txt_ArrangeNo.Name = "txt_ArrangeNo";
            this.txt_ArrangeNo.Size = new System.Drawing.Size(190, 23);
            this.txt_ArrangeNo.TabIndex = 8;
            // 
            // lbl_OutputNo
            // 
            this.lbl_OutputNo.AutoSize = true;
            this.lbl_OutputNo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OutputNo.Location = new System.Drawing.Point(444, 54);
            this.lbl_OutputNo.Name = "lbl_OutputNo";
            this.lbl_OutputNo.Size = new System.Drawing.Size(77, 12);
            this.lbl_OutputNo.TabIndex = 9;
            this.lbl_OutputNo.Text = "媒体出力番号";
            // 
            // txt_OutputNo
            // 
            this.txt_OutputNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_OutputNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_OutputNo.Location = new System.Drawing.Point(530, 48);
            this.txt_OutputNo.MaxLength = 4;
            this.txt_OutputNo.Name = "txt_OutputNo";
            this.txt_OutputNo.ReadOnly = true;
            this.txt_OutputNo.Size = new System.Drawing.Size(60, 23);
            this.txt_OutputNo.TabIndex = 10;
            this.txt_OutputNo.TabStop = false;
            // 
            // btn_SpinPrev
            // 
            this.btn_SpinPrev.Location = new System.Drawing.Point(600, 47);
            this.btn_SpinPrev.Name = "btn_SpinPrev";
            this.btn_SpinPrev.Size = new System.Drawing.Size(50, 25);
            this.btn_SpinPrev.TabIndex = 11;
            this.btn_SpinPrev.Text = "前へ";
            this.btn_SpinPrev.UseVisualStyleBackColor = true;
            this.btn_SpinPrev.Click += new System.EventHandler(this.btn_SpinPrev_Click);
            // 
            // btn_SpinNext
            // 
            this.btn_SpinNext.Location = new System.Drawing.Point(655, 47);
            this.btn_SpinNext.Name = "btn_SpinNext";
            this.btn_SpinNext.Size = new System.Drawing.Size(50, 25);
            this.btn_SpinNext.TabIndex = 12;
            this.btn_SpinNext.Text = "次へ";
            this.btn_SpinNext.UseVisualStyleBackColor = true;
            this.btn_SpinNext.Click += new System.EventHandler(this.btn_SpinNext_Click);
            // 
            // grp_process
            // 
            this.grp_process.Controls.Add(this.opt_Delete);
            this.grp_process.Controls.Add(this.opt_Shusei);
            this.grp_process.Location = new System.Drawing.Point(720, 48);
            this.grp_process.Name = "grp_process";
            this.grp_process.Size = new System.Drawing.Size(150, 25);
            this.grp_process.TabIndex = 13;
            // 
            // opt_Shusei
            // 
            this.opt_Shusei.AutoSize = true;
            this.opt_Shusei.Location = new System.Drawing.Point(3, 4);
            this.opt_Shusei.Name = "opt_Shusei";
            this.opt_Shusei.Size = new System.Drawing.Size(44, 16);
            this.opt_Shusei.TabIndex = 0;
            this.opt_Shusei.TabStop = true;
            this.opt_Shusei.Text = "修正";
            this.opt_Shusei.UseVisualStyleBackColor = true;
            this.opt_Shusei.CheckedChanged += new System.EventHandler(this.opt_Shusei_CheckedChanged);
            // 
            // opt_Delete
            // 
            this.opt_Delete.AutoSize = true;
            this.opt_Delete.Location = new System.Drawing.Point(75, 4);
            this.opt_Delete.Name = "opt_Delete";
            this.opt_Delete.Size = new System.Drawing.Size(44, 16);
            this.opt_Delete.TabIndex = 1;
            this.opt_Delete.TabStop = true;
            this.opt_Delete.Text = "削除";
            this.opt_Delete.UseVisualStyleBackColor = true;
            this.opt_Delete.CheckedChanged += new System.EventHandler(this.opt_Delete_CheckedChanged);
            // 
            // btn_Azukari
            // 
            this.btn_Azukari.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Azukari.Location = new System.Drawing.Point(606, 80);
            this.btn_Azukari.Name = "btn_Azukari";
            this.btn_Azukari.Size = new System.Drawing.Size(125, 32);
            this.btn_Azukari.TabIndex = 14;
            this.btn_Azukari.Text = "預り書発行";
            this.btn_Azukari.UseVisualStyleBackColor = true;
            this.btn_Azukari.Click += new System.EventHandler(this.btn_Azukari_Click);
            // 
            // btn_Jikko
            // 
            this.btn_Jikko.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Jikko.Location = new System.Drawing.Point(737, 80);
            this.btn_Jikko.Name = "btn_Jikko";
            this.btn_Jikko.Size = new System.Drawing.Size(120, 32);
            this.btn_Jikko.TabIndex = 15;
            this.btn_Jikko.Text = "実行";
            this.btn_Jikko.UseVisualStyleBackColor = true;
            this.btn_Jikko.Click += new System.EventHandler(this.btn_Jikko_Click);
            // 
            // btn_Entry
            // 
            this.btn_Entry.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Entry.Location = new System.Drawing.Point(737, 80);
            this.btn_Entry.Name = "btn_Entry";
            this.btn_Entry.Size = new System.Drawing.Size(120, 32);
            this.btn_Entry.TabIndex = 16;
            this.btn_Entry.Text = "登録";
            this.btn_Entry.UseVisualStyleBackColor = true;
            this.btn_Entry.Click += new System.EventHandler(this.btn_Entry_Click);
            // 
            // btn_Continue
            // 
            this.btn_Continue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Continue.Location = new System.Drawing.Point(863, 80);
            this.btn_Continue.Name = "btn_Continue";
            this.btn_Continue.Size = new System.Drawing.Size(120, 32);
            this.btn_Continue.TabIndex = 17;
            this.btn_Continue.Text = "続行";
            this.btn_Continue.UseVisualStyleBackColor = true;
            this.btn_Continue.Click += new System.EventHandler(this.btn_Continue_Click);
            // 
            // tlp_Entry
            // 
            this.tlp_Entry.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlp_Entry.ColumnCount = 1;
            this.tlp_Entry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Entry.Controls.Add(this.pnl_Row1, 0, 0);
            this.tlp_Entry.Controls.Add(this.pnl_Row2, 0, 1);
            this.tlp_Entry.Controls.Add(this.pnl_Row3, 0, 2);
            this.tlp_Entry.Controls.Add(this.pnl_Row4, 0, 3);
            this.tlp_Entry.Controls.Add(this.pnl_Row5, 0, 4);
            this.tlp_Entry.Controls.Add(this.pnl_Row6, 0, 5);
            this.tlp_Entry.Controls.Add(this.pnl_Row7, 0, 6);
            this.tlp_Entry.Controls.Add(this.pnl_Row8, 0, 7);
            this.tlp_Entry.Location = new System.Drawing.Point(0, 0);
            this.tlp_Entry.Name = "tlp_Entry";
            this.tlp_Entry.RowCount = 9;
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1025F));
            this.tlp_Entry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Entry.Size = new System.Drawing.Size(985, 1740);
            this.tlp_Entry.TabIndex = 0;
            // 
            // pnl_Row1
            // 
            this.pnl_Row1.Controls.Add(this.dtp_SendPoliceDate_f);
            this.pnl_Row1.Controls.Add(this.label7);
            this.pnl_Row1.Controls.Add(this.dtp_OutputDate_f);
            this.pnl_Row1.Controls.Add(this.label6);
            this.pnl_Row1.Controls.Add(this.dtp_SendPoliceDate_t);
            this.pnl_Row1.Controls.Add(this.label5);
            this.pnl_Row1.Controls.Add(this.dtp_OutputDate_t);
            this.pnl_Row1.Controls.Add(this.label4);
            this.pnl_Row1.Controls.Add(this.lbl_Shutoku);
            this.pnl_Row1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row1.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row1.Name = "pnl_Row1";
            this.pnl_Row1.Size = new System.Drawing.Size(977, 120);
            this.pnl_Row1.TabIndex = 0;
            // 
            // lbl_Shutoku
            // 
            this.lbl_Shutoku.AutoSize = true;
            this.lbl_Shutoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Shutoku.Location = new System.Drawing.Point(10, 10);
            this.lbl_Shutoku.Name = "lbl_Shutoku";
            this.lbl_Shutoku.Size = new System.Drawing.Size(53, 12);
            this.lbl_Shutoku.TabIndex = 0;
            this.lbl_Shutoku.Text = "出力情報";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "記録媒体出力日（提出）";
            // 
            // dtp_OutputDate_t
            // 
            this.dtp_OutputDate_t.AcceptNull = true;
            this.dtp_OutputDate_t.CustomFormat = "yyyy/MM/dd";
            this.dtp_OutputDate_t.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_OutputDate_t.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_OutputDate_t.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_OutputDate_t.Location = new System.Drawing.Point(200, 36);
            this.dtp_OutputDate_t.Name = "dtp_OutputDate_t";
            this.dtp_OutputDate_t.ReadOnly = true;
            this.dtp_OutputDate_t.Size = new System.Drawing.Size(144, 23);
            this.dtp_OutputDate_t.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "警察署提出日（提出）";
            // 
            // dtp_SendPoliceDate_t
            // 
            this.dtp_SendPoliceDate_t.AcceptNull = true;
            this.dtp_SendPoliceDate_t.CustomFormat = "yyyy/MM/dd";
            this.dtp_SendPoliceDate_t.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_SendPoliceDate_t.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_SendPoliceDate_t.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_SendPoliceDate_t.Location = new System.Drawing.Point(560, 36);
            this.dtp_SendPoliceDate_t.Name = "dtp_SendPoliceDate_t";
            this.dtp_SendPoliceDate_t.ReadOnly = true;
            this.dtp_SendPoliceDate_t.Size = new System.Drawing.Size(144, 23);
            this.dtp_SendPoliceDate_t.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "記録媒体出力日（保管）";
            // 
            // dtp_OutputDate_f
            // 
            this.dtp_OutputDate_f.AcceptNull = true;
            this.dtp_OutputDate_f.CustomFormat = "yyyy/MM/dd";
            this.dtp_OutputDate_f.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_OutputDate_f.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_OutputDate_f.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_OutputDate_f.Location = new System.Drawing.Point(200, 74);
            this.dtp_OutputDate_f.Name = "dtp_OutputDate_f";
            this.dtp_OutputDate_f.ReadOnly = true;
            this.dtp_OutputDate_f.Size = new System.Drawing.Size(144, 23);
            this.dtp_OutputDate_f.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(400, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "警察署提出日（保管）";
            // 
            // dtp_SendPoliceDate_f
            // 
            this.dtp_SendPoliceDate_f.AcceptNull = true;
            this.dtp_SendPoliceDate_f.CustomFormat = "yyyy/MM/dd";
            this.dtp_SendPoliceDate_f.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_SendPoliceDate_f.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_SendPoliceDate_f.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_SendPoliceDate_f.Location = new System.Drawing.Point(560, 74);
            this.dtp_SendPoliceDate_f.Name = "dtp_SendPoliceDate_f";
            this.dtp_SendPoliceDate_f.ReadOnly = true;
            this.dtp_SendPoliceDate_f.Size = new System.Drawing.Size(144, 23);
            this.dtp_SendPoliceDate_f.TabIndex = 8;
            // 
            // pnl_Row2
            // 
            this.pnl_Row2.Controls.Add(this.txt_FindPlaceAdd);
            this.pnl_Row2.Controls.Add(this.label37);
            this.pnl_Row2.Controls.Add(this.txt_FindPlaceNm);
            this.pnl_Row2.Controls.Add(this.label35);
            this.pnl_Row2.Controls.Add(this.txt_FindTownCd);
            this.pnl_Row2.Controls.Add(this.label34);
            this.pnl_Row2.Controls.Add(this.cbo_FindPlaceCd);
            this.pnl_Row2.Controls.Add(this.label33);
            this.pnl_Row2.Controls.Add(this.label38);
            this.pnl_Row2.Controls.Add(this.lbl_Baikyaku);
            this.pnl_Row2.Controls.Add(this.dtp_FindDateT);
            this.pnl_Row2.Controls.Add(this.dtp_FindDateD);
            this.pnl_Row2.Controls.Add(this.label32);
            this.pnl_Row2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row2.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row2.Name = "pnl_Row2";
            this.pnl_Row2.Size = new System.Drawing.Size(977, 147);
            this.pnl_Row2.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(10, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "拾得日時";
            // 
            // dtp_FindDateD
            // 
            this.dtp_FindDateD.AcceptNull = true;
            this.dtp_FindDateD.CustomFormat = "yyyy/MM/dd";
            this.dtp_FindDateD.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_FindDateD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_FindDateD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_FindDateD.Location = new System.Drawing.Point(130, 6);
            this.dtp_FindDateD.Name = "dtp_FindDateD";
            this.dtp_FindDateD.Size = new System.Drawing.Size(144, 23);
            this.dtp_FindDateD.TabIndex = 1;
            // 
            // dtp_FindDateT
            // 
            this.dtp_FindDateT.AcceptNull = true;
            this.dtp_FindDateT.CustomFormat = "HH:mm";
            this.dtp_FindDateT.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_FindDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_FindDateT.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_FindDateT.Location = new System.Drawing.Point(280, 6);
            this.dtp_FindDateT.Name = "dtp_FindDateT";
            this.dtp_FindDateT.ShowUpDown = true;
            this.dtp_FindDateT.Size = new System.Drawing.Size(80, 23);
            this.dtp_FindDateT.TabIndex = 2;
            this.dtp_FindDateT.Enter += new System.EventHandler(this.dtp_FindDateT_Enter);
            // 
            // lbl_Baikyaku
            // 
            this.lbl_Baikyaku.AutoSize = true;
            this.lbl_Baikyaku.Location = new System.Drawing.Point(380, 12);
            this.lbl_Baikyaku.Name = "lbl_Baikyaku";
            this.lbl_Baikyaku.Size = new System.Drawing.Size(5, 12);
            this.lbl_Baikyaku.TabIndex = 3;
            this.lbl_Baikyaku.Text = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.Location = new System.Drawing.Point(10, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "拾得場所";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(30, 64);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 5;
            this.label33.Text = "場所区分";
            // 
            // cbo_FindPlaceCd
            // 
            this.cbo_FindPlaceCd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_FindPlaceCd.FormattingEnabled = true;
            this.cbo_FindPlaceCd.Location = new System.Drawing.Point(130, 58);
            this.cbo_FindPlaceCd.MaxLength = 10;
            this.cbo_FindPlaceCd.Name = "cbo_FindPlaceCd";
            this.cbo_FindPlaceCd.Size = new System.Drawing.Size(250, 24);
            this.cbo_FindPlaceCd.TabIndex = 6;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(400, 64);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 7;
            this.label34.Text = "市町村コード";
            // 
            // txt_FindTownCd
            // 
            this.txt_FindTownCd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FindTownCd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_FindTownCd.Location = new System.Drawing.Point(490, 58);
            this.txt_FindTownCd.MaxLength = 6;
            this.txt_FindTownCd.Name = "txt_FindTownCd";
            this.txt_FindTownCd.Size = new System.Drawing.Size(80, 23);
            this.txt_FindTownCd.TabIndex = 8;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(30, 93);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 9;
            this.label35.Text = "名称";
            // 
            // txt_FindPlaceNm
            // 
            this.txt_FindPlaceNm.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FindPlaceNm.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_FindPlaceNm.Location = new System.Drawing.Point(130, 87);
            this.txt_FindPlaceNm.MaxLength = 30;
            this.txt_FindPlaceNm.Name = "txt_FindPlaceNm";
            this.txt_FindPlaceNm.Size = new System.Drawing.Size(450, 23);
            this.txt_FindPlaceNm.TabIndex = 10;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 122);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(41, 12);
            this.label37.TabIndex = 11;
            this.label37.Text = "所在地";
            // 
            // txt_FindPlaceAdd
            // 
            this.txt_FindPlaceAdd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FindPlaceAdd.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_FindPlaceAdd.Location = new System.Drawing.Point(130, 116);
            this.txt_FindPlaceAdd.MaxLength = 60;
            this.txt_FindPlaceAdd.Name = "txt_FindPlaceAdd";
            this.txt_FindPlaceAdd.Size = new System.Drawing.Size(600, 23);
            this.txt_FindPlaceAdd.TabIndex = 12;
            // 
            // pnl_Row3
            // 
            this.pnl_Row3.Controls.Add(this.dtp_FindKouhuDateT);
            this.pnl_Row3.Controls.Add(this.dtp_FindKouhuDateD);
            this.pnl_Row3.Controls.Add(this.label36);
            this.pnl_Row3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row3.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row3.Name = "pnl_Row3";
            this.pnl_Row3.Size = new System.Drawing.Size(977, 33);
            this.pnl_Row3.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label36.Location = new System.Drawing.Point(10, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "交付日時";
            // 
            // dtp_FindKouhuDateD
            // 
            this.dtp_FindKouhuDateD.AcceptNull = true;
            this.dtp_FindKouhuDateD.CustomFormat = "yyyy/MM/dd";
            this.dtp_FindKouhuDateD.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_FindKouhuDateD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_FindKouhuDateD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_FindKouhuDateD.Location = new System.Drawing.Point(130, 4);
            this.dtp_FindKouhuDateD.Name = "dtp_FindKouhuDateD";
            this.dtp_FindKouhuDateD.Size = new System.Drawing.Size(144, 23);
            this.dtp_FindKouhuDateD.TabIndex = 1;
            // 
            // dtp_FindKouhuDateT
            // 
            this.dtp_FindKouhuDateT.AcceptNull = true;
            this.dtp_FindKouhuDateT.CustomFormat = "HH:mm";
            this.dtp_FindKouhuDateT.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_FindKouhuDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_FindKouhuDateT.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_FindKouhuDateT.Location = new System.Drawing.Point(280, 4);
            this.dtp_FindKouhuDateT.Name = "dtp_FindKouhuDateT";
            this.dtp_FindKouhuDateT.ShowUpDown = true;
            this.dtp_FindKouhuDateT.Size = new System.Drawing.Size(80, 23);
            this.dtp_FindKouhuDateT.TabIndex = 2;
            this.dtp_FindKouhuDateT.Enter += new System.EventHandler(this.dtp_FindKouhuDateT_Enter);
            // 
            // pnl_Row4
            // 
            this.pnl_Row4.Controls.Add(this.grp_FinderCd);
            this.pnl_Row4.Controls.Add(this.label39);
            this.pnl_Row4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row4.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row4.Name = "pnl_Row4";
            this.pnl_Row4.Size = new System.Drawing.Size(977, 65);
            this.pnl_Row4.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label39.Location = new System.Drawing.Point(10, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "交付先";
            // 
            // grp_FinderCd
            // 
            this.grp_FinderCd.Controls.Add(this.opt_FinderCd_i);
            this.grp_FinderCd.Controls.Add(this.opt_FinderCd_s);
            this.grp_FinderCd.Location = new System.Drawing.Point(130, 6);
            this.grp_FinderCd.Name = "grp_FinderCd";
            this.grp_FinderCd.Size = new System.Drawing.Size(420, 25);
            this.grp_FinderCd.TabIndex = 1;
            // 
            // opt_FinderCd_s
            // 
            this.opt_FinderCd_s.AutoSize = true;
            this.opt_FinderCd_s.Location = new System.Drawing.Point(3, 4);
            this.opt_FinderCd_s.Name = "opt_FinderCd_s";
            this.opt_FinderCd_s.Size = new System.Drawing.Size(116, 16);
            this.opt_FinderCd_s.TabIndex = 0;
            this.opt_FinderCd_s.TabStop = true;
            this.opt_FinderCd_s.Text = "施設占有者へ交付";
            this.opt_FinderCd_s.UseVisualStyleBackColor = true;
            this.opt_FinderCd_s.CheckedChanged += new System.EventHandler(this.opt_FinderCd_s_CheckedChanged);
            // 
            // opt_FinderCd_i
            // 
            this.opt_FinderCd_i.AutoSize = true;
            this.opt_FinderCd_i.Location = new System.Drawing.Point(200, 4);
            this.opt_FinderCd_i.Name = "opt_FinderCd_i";
            this.opt_FinderCd_i.Size = new System.Drawing.Size(92, 16);
            this.opt_FinderCd_i.TabIndex = 1;
            this.opt_FinderCd_i.TabStop = true;
            this.opt_FinderCd_i.Text = "拾得者へ交付";
            this.opt_FinderCd_i.UseVisualStyleBackColor = true;
            this.opt_FinderCd_i.CheckedChanged += new System.EventHandler(this.opt_FinderCd_i_CheckedChanged);
            // 
            // pnl_Row5
            // 
            this.pnl_Row5.Controls.Add(this.txt_FinderTel);
            this.pnl_Row5.Controls.Add(this.label42);
            this.pnl_Row5.Controls.Add(this.txt_FinderAdd);
            this.pnl_Row5.Controls.Add(this.label41);
            this.pnl_Row5.Controls.Add(this.txt_FinderNm);
            this.pnl_Row5.Controls.Add(this.label40);
            this.pnl_Row5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row5.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row5.Name = "pnl_Row5";
            this.pnl_Row5.Size = new System.Drawing.Size(977, 95);
            this.pnl_Row5.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(10, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "拾得者氏名";
            // 
            // txt_FinderNm
            // 
            this.txt_FinderNm.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FinderNm.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_FinderNm.Location = new System.Drawing.Point(130, 6);
            this.txt_FinderNm.MaxLength = 40;
            this.txt_FinderNm.Name = "txt_FinderNm";
            this.txt_FinderNm.Size = new System.Drawing.Size(330, 23);
            this.txt_FinderNm.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label41.Location = new System.Drawing.Point(10, 41);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "拾得者住所";
            // 
            // txt_FinderAdd
            // 
            this.txt_FinderAdd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FinderAdd.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_FinderAdd.Location = new System.Drawing.Point(130, 35);
            this.txt_FinderAdd.MaxLength = 80;
            this.txt_FinderAdd.Name = "txt_FinderAdd";
            this.txt_FinderAdd.Size = new System.Drawing.Size(600, 23);
            this.txt_FinderAdd.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label42.Location = new System.Drawing.Point(10, 70);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 4;
            this.label42.Text = "電話番号";
            // 
            // txt_FinderTel
            // 
            this.txt_FinderTel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_FinderTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_FinderTel.Location = new System.Drawing.Point(130, 64);
            this.txt_FinderTel.MaxLength = 13;
            this.txt_FinderTel.Name = "txt_FinderTel";
            this.txt_FinderTel.Size = new System.Drawing.Size(150, 23);
            this.txt_FinderTel.TabIndex = 5;
            // 
            // pnl_Row6
            // 
            this.pnl_Row6.Controls.Add(this.grp_HadakaMoney);
            this.pnl_Row6.Controls.Add(this.label46);
            this.pnl_Row6.Controls.Add(this.grp_Finder_i);
            this.pnl_Row6.Controls.Add(this.grp_Finder_s);
            this.pnl_Row6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row6.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row6.Name = "pnl_Row6";
            this.pnl_Row6.Size = new System.Drawing.Size(977, 190);
            this.pnl_Row6.TabIndex = 5;
            // 
            // grp_Finder_s
            // 
            this.grp_Finder_s.Controls.Add(this.cbo_NmKokutiCd_s);
            this.grp_Finder_s.Controls.Add(this.label48);
            this.grp_Finder_s.Controls.Add(this.cbo_KenriHoukiCd_s);
            this.grp_Finder_s.Controls.Add(this.label47);
            this.grp_Finder_s.Location = new System.Drawing.Point(10, 5);
            this.grp_Finder_s.Name = "grp_Finder_s";
            this.grp_Finder_s.Size = new System.Drawing.Size(450, 90);
            this.grp_Finder_s.TabIndex = 0;
            this.grp_Finder_s.TabStop = false;
            this.grp_Finder_s.Text = "施設占有者";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(15, 26);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "権利放棄";
            // 
            // cbo_KenriHoukiCd_s
            // 
            this.cbo_KenriHoukiCd_s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_KenriHoukiCd_s.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_KenriHoukiCd_s.FormattingEnabled = true;
            this.cbo_KenriHoukiCd_s.Location = new System.Drawing.Point(120, 20);
            this.cbo_KenriHoukiCd_s.Name = "cbo_KenriHoukiCd_s";
            this.cbo_KenriHoukiCd_s.Size = new System.Drawing.Size(310, 24);
            this.cbo_KenriHoukiCd_s.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 59);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 2;
            this.label48.Text = "氏名等告知";
            // 
            // cbo_NmKokutiCd_s
            // 
            this.cbo_NmKokutiCd_s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_NmKokutiCd_s.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_NmKokutiCd_s.FormattingEnabled = true;
            this.cbo_NmKokutiCd_s.Location = new System.Drawing.Point(120, 53);
            this.cbo_NmKokutiCd_s.Name = "cbo_NmKokutiCd_s";
            this.cbo_NmKokutiCd_s.Size = new System.Drawing.Size(310, 24);
            this.cbo_NmKokutiCd_s.TabIndex = 3;
            // 
            // grp_Finder_i
            // 
            this.grp_Finder_i.Controls.Add(this.cbo_NmKokutiCd_i);
            this.grp_Finder_i.Controls.Add(this.label45);
            this.grp_Finder_i.Controls.Add(this.dtp_KenriHoukiDate_i);
            this.grp_Finder_i.Controls.Add(this.label44);
            this.grp_Finder_i.Controls.Add(this.cbo_KenriHoukiCd_i);
            this.grp_Finder_i.Controls.Add(this.label43);
            this.grp_Finder_i.Location = new System.Drawing.Point(470, 5);
            this.grp_Finder_i.Name = "grp_Finder_i";
            this.grp_Finder_i.Size = new System.Drawing.Size(490, 125);
            this.grp_Finder_i.TabIndex = 1;
            this.grp_Finder_i.TabStop = false;
            this.grp_Finder_i.Text = "拾得者";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 0;
            this.label43.Text = "権利放棄";
            // 
            // cbo_KenriHoukiCd_i
            // 
            this.cbo_KenriHoukiCd_i.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_KenriHoukiCd_i.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_KenriHoukiCd_i.FormattingEnabled = true;
            this.cbo_KenriHoukiCd_i.Location = new System.Drawing.Point(120, 20);
            this.cbo_KenriHoukiCd_i.Name = "cbo_KenriHoukiCd_i";
            this.cbo_KenriHoukiCd_i.Size = new System.Drawing.Size(350, 24);
            this.cbo_KenriHoukiCd_i.TabIndex = 1;
            this.cbo_KenriHoukiCd_i.SelectedIndexChanged += new System.EventHandler(this.cbo_KenriHoukiCd_i_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 59);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 2;
            this.label44.Text = "権利放棄日";
            // 
            // dtp_KenriHoukiDate_i
            // 
            this.dtp_KenriHoukiDate_i.AcceptNull = true;
            this.dtp_KenriHoukiDate_i.CustomFormat = "yyyy/MM/dd";
            this.dtp_KenriHoukiDate_i.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dtp_KenriHoukiDate_i.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_KenriHoukiDate_i.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtp_KenriHoukiDate_i.Location = new System.Drawing.Point(120, 53);
            this.dtp_KenriHoukiDate_i.Name = "dtp_KenriHoukiDate_i";
            this.dtp_KenriHoukiDate_i.Size = new System.Drawing.Size(144, 23);
            this.dtp_KenriHoukiDate_i.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 92);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 4;
            this.label45.Text = "氏名等告知";
            // 
            // cbo_NmKokutiCd_i
            // 
            this.cbo_NmKokutiCd_i.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_NmKokutiCd_i.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_NmKokutiCd_i.FormattingEnabled = true;
            this.cbo_NmKokutiCd_i.Location = new System.Drawing.Point(120, 86);
            this.cbo_NmKokutiCd_i.Name = "cbo_NmKokutiCd_i";
            this.cbo_NmKokutiCd_i.Size = new System.Drawing.Size(350, 24);
            this.cbo_NmKokutiCd_i.TabIndex = 5;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.Location = new System.Drawing.Point(10, 150);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 2;
            this.label46.Text = "物件の内容";
            // 
            // grp_HadakaMoney
            // 
            this.grp_HadakaMoney.Controls.Add(this.opt_HadakaMoneyN);
            this.grp_HadakaMoney.Controls.Add(this.opt_HadakaMoneyY);
            this.grp_HadakaMoney.Location = new System.Drawing.Point(130, 144);
            this.grp_HadakaMoney.Name = "grp_HadakaMoney";
            this.grp_HadakaMoney.Size = new System.Drawing.Size(420, 25);
            this.grp_HadakaMoney.TabIndex = 3;
            // 
            // opt_HadakaMoneyY
            // 
            this.opt_HadakaMoneyY.AutoSize = true;
            this.opt_HadakaMoneyY.Location = new System.Drawing.Point(3, 4);
            this.opt_HadakaMoneyY.Name = "opt_HadakaMoneyY";
            this.opt_HadakaMoneyY.Size = new System.Drawing.Size(68, 16);
            this.opt_HadakaMoneyY.TabIndex = 0;
            this.opt_HadakaMoneyY.TabStop = true;
            this.opt_HadakaMoneyY.Text = "現金のみ";
            this.opt_HadakaMoneyY.UseVisualStyleBackColor = true;
            this.opt_HadakaMoneyY.CheckedChanged += new System.EventHandler(this.opt_HadakaMoneyY_CheckedChanged);
            // 
            // opt_HadakaMoneyN
            // 
            this.opt_HadakaMoneyN.AutoSize = true;
            this.opt_HadakaMoneyN.Location = new System.Drawing.Point(120, 4);
            this.opt_HadakaMoneyN.Name = "opt_HadakaMoneyN";
            this.opt_HadakaMoneyN.Size = new System.Drawing.Size(140, 16);
            this.opt_HadakaMoneyN.TabIndex = 1;
            this.opt_HadakaMoneyN.TabStop = true;
            this.opt_HadakaMoneyN.Text = "金銭以外の物件もあり";
            this.opt_HadakaMoneyN.UseVisualStyleBackColor = true;
            this.opt_HadakaMoneyN.CheckedChanged += new System.EventHandler(this.opt_HadakaMoneyN_CheckedChanged);
            // 
            // pnl_Row7
            // 
            this.pnl_Row7.Controls.Add(this.cbo_ValuableObjCd);
            this.pnl_Row7.Controls.Add(this.label49);
            this.pnl_Row7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row7.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row7.Name = "pnl_Row7";
            this.pnl_Row7.Size = new System.Drawing.Size(977, 35);
            this.pnl_Row7.TabIndex = 6;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label49.Location = new System.Drawing.Point(10, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "貴重品区分";
            // 
            // cbo_ValuableObjCd
            // 
            this.cbo_ValuableObjCd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ValuableObjCd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_ValuableObjCd.FormattingEnabled = true;
            this.cbo_ValuableObjCd.Location = new System.Drawing.Point(130, 5);
            this.cbo_ValuableObjCd.Name = "cbo_ValuableObjCd";
            this.cbo_ValuableObjCd.Size = new System.Drawing.Size(310, 24);
            this.cbo_ValuableObjCd.TabIndex = 1;
            // 
            // pnl_Row8
            // 
            this.pnl_Row8.Controls.Add(this.txt_bikou);
            this.pnl_Row8.Controls.Add(this.label51);
            this.pnl_Row8.Controls.Add(this.grp_Sonota);
            this.pnl_Row8.Controls.Add(this.grp_Daihyou);
            this.pnl_Row8.Controls.Add(this.groupBox4);
            this.pnl_Row8.Controls.Add(this.groupBox3);
            this.pnl_Row8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Row8.Location = new System.Drawing.Point(4, 4);
            this.pnl_Row8.Name = "pnl_Row8";
            this.pnl_Row8.Size = new System.Drawing.Size(977, 1025);
            this.pnl_Row8.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label88);
            this.groupBox3.Controls.Add(this.txt_TotalMoney);
            this.groupBox3.Controls.Add(this.label89);
            this.groupBox3.Controls.Add(this.label83);
            this.groupBox3.Controls.Add(this.txt_MemorialCoinSum);
            this.groupBox3.Controls.Add(this.label84);
            this.groupBox3.Controls.Add(this.txt_MemorialCoin);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.txt_1enSum);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.txt_1en);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Controls.Add(this.label77);
            this.groupBox3.Controls.Add(this.txt_5enSum);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.txt_5en);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.txt_juSum);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.txt_ju);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.txt_5juSum);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.txt_5ju);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.txt_hyakuSum);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.txt_hyaku);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.txt_5hyakuSum);
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Controls.Add(this.txt_5hyaku);
            this.groupBox3.Controls.Add(this.label67);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.txt_senSum);
            this.groupBox3.Controls.Add(this.label63);
            this.groupBox3.Controls.Add(this.txt_sen);
            this.groupBox3.Controls.Add(this.label64);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.txt_2senSum);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.txt_2sen);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.txt_5senSum);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.txt_5sen);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.txt_1manSum);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.txt_1man);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Location = new System.Drawing.Point(10, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 375);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "現金";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(15, 28);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 12);
            this.label53.TabIndex = 0;
            this.label53.Text = "１万円";
            // 
            // txt_1man
            // 
            this.txt_1man.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_1man.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_1man.Location = new System.Drawing.Point(110, 22);
            this.txt_1man.MaxLength = 5;
            this.txt_1man.Name = "txt_1man";
            this.txt_1man.Size = new System.Drawing.Size(80, 23);
            this.txt_1man.TabIndex = 1;
            this.txt_1man.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_1man.TextChanged += new System.EventHandler(this.txt_1man_TextChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(195, 28);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(17, 12);
            this.label54.TabIndex = 2;
            this.label54.Text = "枚";
            // 
            // txt_1manSum
            // 
            this.txt_1manSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_1manSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_1manSum.Location = new System.Drawing.Point(230, 22);
            this.txt_1manSum.MaxLength = 10;
            this.txt_1manSum.Name = "txt_1manSum";
            this.txt_1manSum.ReadOnly = true;
            this.txt_1manSum.Size = new System.Drawing.Size(150, 23);
            this.txt_1manSum.TabIndex = 3;
            this.txt_1manSum.TabStop = false;
            this.txt_1manSum.Text = "0";
            this.txt_1manSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(385, 28);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(17, 12);
            this.label55.TabIndex = 4;
            this.label55.Text = "円";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(15, 57);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(41, 12);
            this.label58.TabIndex = 5;
            this.label58.Text = "５千円";
            // 
            // txt_5sen
            // 
            this.txt_5sen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5sen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5sen.Location = new System.Drawing.Point(110, 51);
            this.txt_5sen.MaxLength = 5;
            this.txt_5sen.Name = "txt_5sen";
            this.txt_5sen.Size = new System.Drawing.Size(80, 23);
            this.txt_5sen.TabIndex = 6;
            this.txt_5sen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_5sen.TextChanged += new System.EventHandler(this.txt_5sen_TextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(195, 57);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(17, 12);
            this.label57.TabIndex = 7;
            this.label57.Text = "枚";
            // 
            // txt_5senSum
            // 
            this.txt_5senSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5senSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5senSum.Location = new System.Drawing.Point(230, 51);
            this.txt_5senSum.MaxLength = 10;
            this.txt_5senSum.Name = "txt_5senSum";
            this.txt_5senSum.ReadOnly = true;
            this.txt_5senSum.Size = new System.Drawing.Size(150, 23);
            this.txt_5senSum.TabIndex = 8;
            this.txt_5senSum.TabStop = false;
            this.txt_5senSum.Text = "0";
            this.txt_5senSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(385, 57);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(17, 12);
            this.label56.TabIndex = 9;
            this.label56.Text = "円";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(15, 86);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 12);
            this.label61.TabIndex = 10;
            this.label61.Text = "２千円";
            // 
            // txt_2sen
            // 
            this.txt_2sen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_2sen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_2sen.Location = new System.Drawing.Point(110, 80);
            this.txt_2sen.MaxLength = 5;
            this.txt_2sen.Name = "txt_2sen";
            this.txt_2sen.Size = new System.Drawing.Size(80, 23);
            this.txt_2sen.TabIndex = 11;
            this.txt_2sen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_2sen.TextChanged += new System.EventHandler(this.txt_2sen_TextChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(195, 86);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(17, 12);
            this.label60.TabIndex = 12;
            this.label60.Text = "枚";
            // 
            // txt_2senSum
            // 
            this.txt_2senSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_2senSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_2senSum.Location = new System.Drawing.Point(230, 80);
            this.txt_2senSum.MaxLength = 10;
            this.txt_2senSum.Name = "txt_2senSum";
            this.txt_2senSum.ReadOnly = true;
            this.txt_2senSum.Size = new System.Drawing.Size(150, 23);
            this.txt_2senSum.TabIndex = 13;
            this.txt_2senSum.TabStop = false;
            this.txt_2senSum.Text = "0";
            this.txt_2senSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(385, 86);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(17, 12);
            this.label59.TabIndex = 14;
            this.label59.Text = "円";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(15, 115);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 15;
            this.label64.Text = "千円";
            // 
            // txt_sen
            // 
            this.txt_sen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_sen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_sen.Location = new System.Drawing.Point(110, 109);
            this.txt_sen.MaxLength = 5;
            this.txt_sen.Name = "txt_sen";
            this.txt_sen.Size = new System.Drawing.Size(80, 23);
            this.txt_sen.TabIndex = 16;
            this.txt_sen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sen.TextChanged += new System.EventHandler(this.txt_sen_TextChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(195, 115);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(17, 12);
            this.label63.TabIndex = 17;
            this.label63.Text = "枚";
            // 
            // txt_senSum
            // 
            this.txt_senSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_senSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_senSum.Location = new System.Drawing.Point(230, 109);
            this.txt_senSum.MaxLength = 10;
            this.txt_senSum.Name = "txt_senSum";
            this.txt_senSum.ReadOnly = true;
            this.txt_senSum.Size = new System.Drawing.Size(150, 23);
            this.txt_senSum.TabIndex = 18;
            this.txt_senSum.TabStop = false;
            this.txt_senSum.Text = "0";
            this.txt_senSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(385, 115);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(17, 12);
            this.label62.TabIndex = 19;
            this.label62.Text = "円";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(15, 144);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(41, 12);
            this.label67.TabIndex = 20;
            this.label67.Text = "５百円";
            // 
            // txt_5hyaku
            // 
            this.txt_5hyaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5hyaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5hyaku.Location = new System.Drawing.Point(110, 138);
            this.txt_5hyaku.MaxLength = 5;
            this.txt_5hyaku.Name = "txt_5hyaku";
            this.txt_5hyaku.Size = new System.Drawing.Size(80, 23);
            this.txt_5hyaku.TabIndex = 21;
            this.txt_5hyaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_5hyaku.TextChanged += new System.EventHandler(this.txt_5hyaku_TextChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(195, 144);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(17, 12);
            this.label66.TabIndex = 22;
            this.label66.Text = "枚";
            // 
            // txt_5hyakuSum
            // 
            this.txt_5hyakuSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5hyakuSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5hyakuSum.Location = new System.Drawing.Point(230, 138);
            this.txt_5hyakuSum.MaxLength = 10;
            this.txt_5hyakuSum.Name = "txt_5hyakuSum";
            this.txt_5hyakuSum.ReadOnly = true;
            this.txt_5hyakuSum.Size = new System.Drawing.Size(150, 23);
            this.txt_5hyakuSum.TabIndex = 23;
            this.txt_5hyakuSum.TabStop = false;
            this.txt_5hyakuSum.Text = "0";
            this.txt_5hyakuSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(385, 144);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(17, 12);
            this.label65.TabIndex = 24;
            this.label65.Text = "円";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 173);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(29, 12);
            this.label70.TabIndex = 25;
            this.label70.Text = "百円";
            // 
            // txt_hyaku
            // 
            this.txt_hyaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hyaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_hyaku.Location = new System.Drawing.Point(110, 167);
            this.txt_hyaku.MaxLength = 5;
            this.txt_hyaku.Name = "txt_hyaku";
            this.txt_hyaku.Size = new System.Drawing.Size(80, 23);
            this.txt_hyaku.TabIndex = 26;
            this.txt_hyaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hyaku.TextChanged += new System.EventHandler(this.txt_hyaku_TextChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(195, 173);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(17, 12);
            this.label69.TabIndex = 27;
            this.label69.Text = "枚";
            // 
            // txt_hyakuSum
            // 
            this.txt_hyakuSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_hyakuSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_hyakuSum.Location = new System.Drawing.Point(230, 167);
            this.txt_hyakuSum.MaxLength = 10;
            this.txt_hyakuSum.Name = "txt_hyakuSum";
            this.txt_hyakuSum.ReadOnly = true;
            this.txt_hyakuSum.Size = new System.Drawing.Size(150, 23);
            this.txt_hyakuSum.TabIndex = 28;
            this.txt_hyakuSum.TabStop = false;
            this.txt_hyakuSum.Text = "0";
            this.txt_hyakuSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(385, 173);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(17, 12);
            this.label68.TabIndex = 29;
            this.label68.Text = "円";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(15, 202);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(41, 12);
            this.label73.TabIndex = 30;
            this.label73.Text = "５０円";
            // 
            // txt_5ju
            // 
            this.txt_5ju.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5ju.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5ju.Location = new System.Drawing.Point(110, 196);
            this.txt_5ju.MaxLength = 5;
            this.txt_5ju.Name = "txt_5ju";
            this.txt_5ju.Size = new System.Drawing.Size(80, 23);
            this.txt_5ju.TabIndex = 31;
            this.txt_5ju.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_5ju.TextChanged += new System.EventHandler(this.txt_5ju_TextChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(195, 202);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(17, 12);
            this.label72.TabIndex = 32;
            this.label72.Text = "枚";
            // 
            // txt_5juSum
            // 
            this.txt_5juSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5juSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5juSum.Location = new System.Drawing.Point(230, 196);
            this.txt_5juSum.MaxLength = 10;
            this.txt_5juSum.Name = "txt_5juSum";
            this.txt_5juSum.ReadOnly = true;
            this.txt_5juSum.Size = new System.Drawing.Size(150, 23);
            this.txt_5juSum.TabIndex = 33;
            this.txt_5juSum.TabStop = false;
            this.txt_5juSum.Text = "0";
            this.txt_5juSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(385, 202);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(17, 12);
            this.label71.TabIndex = 34;
            this.label71.Text = "円";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(15, 231);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(41, 12);
            this.label76.TabIndex = 35;
            this.label76.Text = "１０円";
            // 
            // txt_ju
            // 
            this.txt_ju.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_ju.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_ju.Location = new System.Drawing.Point(110, 225);
            this.txt_ju.MaxLength = 5;
            this.txt_ju.Name = "txt_ju";
            this.txt_ju.Size = new System.Drawing.Size(80, 23);
            this.txt_ju.TabIndex = 36;
            this.txt_ju.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ju.TextChanged += new System.EventHandler(this.txt_ju_TextChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(195, 231);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(17, 12);
            this.label75.TabIndex = 37;
            this.label75.Text = "枚";
            // 
            // txt_juSum
            // 
            this.txt_juSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_juSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_juSum.Location = new System.Drawing.Point(230, 225);
            this.txt_juSum.MaxLength = 10;
            this.txt_juSum.Name = "txt_juSum";
            this.txt_juSum.ReadOnly = true;
            this.txt_juSum.Size = new System.Drawing.Size(150, 23);
            this.txt_juSum.TabIndex = 38;
            this.txt_juSum.TabStop = false;
            this.txt_juSum.Text = "0";
            this.txt_juSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(385, 231);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(17, 12);
            this.label74.TabIndex = 39;
            this.label74.Text = "円";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(15, 260);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(29, 12);
            this.label79.TabIndex = 40;
            this.label79.Text = "５円";
            // 
            // txt_5en
            // 
            this.txt_5en.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5en.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5en.Location = new System.Drawing.Point(110, 254);
            this.txt_5en.MaxLength = 5;
            this.txt_5en.Name = "txt_5en";
            this.txt_5en.Size = new System.Drawing.Size(80, 23);
            this.txt_5en.TabIndex = 41;
            this.txt_5en.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_5en.TextChanged += new System.EventHandler(this.txt_5en_TextChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(195, 260);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(17, 12);
            this.label78.TabIndex = 42;
            this.label78.Text = "枚";
            // 
            // txt_5enSum
            // 
            this.txt_5enSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_5enSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_5enSum.Location = new System.Drawing.Point(230, 254);
            this.txt_5enSum.MaxLength = 10;
            this.txt_5enSum.Name = "txt_5enSum";
            this.txt_5enSum.ReadOnly = true;
            this.txt_5enSum.Size = new System.Drawing.Size(150, 23);
            this.txt_5enSum.TabIndex = 43;
            this.txt_5enSum.TabStop = false;
            this.txt_5enSum.Text = "0";
            this.txt_5enSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(385, 260);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(17, 12);
            this.label77.TabIndex = 44;
            this.label77.Text = "円";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(15, 289);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 45;
            this.label82.Text = "１円";
            // 
            // txt_1en
            // 
            this.txt_1en.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_1en.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_1en.Location = new System.Drawing.Point(110, 283);
            this.txt_1en.MaxLength = 5;
            this.txt_1en.Name = "txt_1en";
            this.txt_1en.Size = new System.Drawing.Size(80, 23);
            this.txt_1en.TabIndex = 46;
            this.txt_1en.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_1en.TextChanged += new System.EventHandler(this.txt_1en_TextChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(195, 289);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(17, 12);
            this.label81.TabIndex = 47;
            this.label81.Text = "枚";
            // 
            // txt_1enSum
            // 
            this.txt_1enSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_1enSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_1enSum.Location = new System.Drawing.Point(230, 283);
            this.txt_1enSum.MaxLength = 10;
            this.txt_1enSum.Name = "txt_1enSum";
            this.txt_1enSum.ReadOnly = true;
            this.txt_1enSum.Size = new System.Drawing.Size(150, 23);
            this.txt_1enSum.TabIndex = 48;
            this.txt_1enSum.TabStop = false;
            this.txt_1enSum.Text = "0";
            this.txt_1enSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(385, 289);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(17, 12);
            this.label80.TabIndex = 49;
            this.label80.Text = "円";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(15, 318);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 12);
            this.label85.TabIndex = 50;
            this.label85.Text = "記念硬貨";
            // 
            // txt_MemorialCoin
            // 
            this.txt_MemorialCoin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_MemorialCoin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_MemorialCoin.Location = new System.Drawing.Point(110, 312);
            this.txt_MemorialCoin.MaxLength = 6;
            this.txt_MemorialCoin.Name = "txt_MemorialCoin";
            this.txt_MemorialCoin.Size = new System.Drawing.Size(80, 23);
            this.txt_MemorialCoin.TabIndex = 51;
            this.txt_MemorialCoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_MemorialCoin.TextChanged += new System.EventHandler(this.txt_MemorialCoin_TextChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(195, 318);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(17, 12);
            this.label84.TabIndex = 52;
            this.label84.Text = "枚";
            // 
            // txt_MemorialCoinSum
            // 
            this.txt_MemorialCoinSum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_MemorialCoinSum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_MemorialCoinSum.Location = new System.Drawing.Point(230, 312);
            this.txt_MemorialCoinSum.MaxLength = 10;
            this.txt_MemorialCoinSum.Name = "txt_MemorialCoinSum";
            this.txt_MemorialCoinSum.ReadOnly = true;
            this.txt_MemorialCoinSum.Size = new System.Drawing.Size(150, 23);
            this.txt_MemorialCoinSum.TabIndex = 53;
            this.txt_MemorialCoinSum.TabStop = false;
            this.txt_MemorialCoinSum.Text = "0";
            this.txt_MemorialCoinSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(385, 318);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(17, 12);
            this.label83.TabIndex = 54;
            this.label83.Text = "円";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label89.Location = new System.Drawing.Point(15, 348);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(53, 12);
            this.label89.TabIndex = 55;
            this.label89.Text = "合計金額";
            // 
            // txt_TotalMoney
            // 
            this.txt_TotalMoney.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_TotalMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_TotalMoney.Location = new System.Drawing.Point(230, 342);
            this.txt_TotalMoney.MaxLength = 9;
            this.txt_TotalMoney.Name = "txt_TotalMoney";
            this.txt_TotalMoney.ReadOnly = true;
            this.txt_TotalMoney.Size = new System.Drawing.Size(150, 23);
            this.txt_TotalMoney.TabIndex = 56;
            this.txt_TotalMoney.TabStop = false;
            this.txt_TotalMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(385, 348);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(17, 12);
            this.label88.TabIndex = 57;
            this.label88.Text = "円";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label96);
            this.groupBox4.Controls.Add(this.label101);
            this.groupBox4.Controls.Add(this.label100);
            this.groupBox4.Controls.Add(this.chk_LicenseChk3);
            this.groupBox4.Controls.Add(this.txt_KoyuNo3);
            this.groupBox4.Controls.Add(this.txt_KanjiNm3);
            this.groupBox4.Controls.Add(this.txt_KanaNm3);
            this.groupBox4.Controls.Add(this.label102);
            this.groupBox4.Controls.Add(this.chk_LicenseChk2);
            this.groupBox4.Controls.Add(this.txt_KoyuNo2);
            this.groupBox4.Controls.Add(this.txt_KanjiNm2);
            this.groupBox4.Controls.Add(this.txt_KanaNm2);
            this.groupBox4.Controls.Add(this.label99);
            this.groupBox4.Controls.Add(this.chk_LicenseChk1);
            this.groupBox4.Controls.Add(this.txt_KoyuNo1);
            this.groupBox4.Controls.Add(this.txt_KanjiNm1);
            this.groupBox4.Controls.Add(this.txt_KanaNm1);
            this.groupBox4.Controls.Add(this.label91);
            this.groupBox4.Controls.Add(this.label98);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.label95);
            this.groupBox4.Controls.Add(this.label94);
            this.groupBox4.Controls.Add(this.label93);
            this.groupBox4.Controls.Add(this.label92);
            this.groupBox4.Location = new System.Drawing.Point(460, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(505, 190);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "名義・固有番号";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(40, 20);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(53, 12);
            this.label92.TabIndex = 0;
            this.label92.Text = "フリガナ";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(175, 20);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(53, 12);
            this.label93.TabIndex = 1;
            this.label93.Text = "漢字氏名";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(310, 20);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(53, 12);
            this.label94.TabIndex = 2;
            this.label94.Text = "固有番号";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(440, 20);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(41, 12);
            this.label95.TabIndex = 3;
            this.label95.Text = "免許証";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(95, 20);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(53, 12);
            this.label97.TabIndex = 4;
            this.label97.Text = "（半角）";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(235, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(53, 12);
            this.label98.TabIndex = 5;
            this.label98.Text = "（全角）";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(15, 44);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 12);
            this.label91.TabIndex = 6;
            this.label91.Text = "１";
            // 
            // txt_KanaNm1
            // 
            this.txt_KanaNm1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanaNm1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_KanaNm1.Location = new System.Drawing.Point(40, 38);
            this.txt_KanaNm1.MaxLength = 32;
            this.txt_KanaNm1.Name = "txt_KanaNm1";
            this.txt_KanaNm1.Size = new System.Drawing.Size(130, 23);
            this.txt_KanaNm1.TabIndex = 7;
            // 
            // txt_KanjiNm1
            // 
            this.txt_KanjiNm1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanjiNm1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_KanjiNm1.Location = new System.Drawing.Point(175, 38);
            this.txt_KanjiNm1.MaxLength = 32;
            this.txt_KanjiNm1.Name = "txt_KanjiNm1";
            this.txt_KanjiNm1.Size = new System.Drawing.Size(130, 23);
            this.txt_KanjiNm1.TabIndex = 8;
            // 
            // txt_KoyuNo1
            // 
            this.txt_KoyuNo1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KoyuNo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_KoyuNo1.Location = new System.Drawing.Point(310, 38);
            this.txt_KoyuNo1.MaxLength = 20;
            this.txt_KoyuNo1.Name = "txt_KoyuNo1";
            this.txt_KoyuNo1.Size = new System.Drawing.Size(125, 23);
            this.txt_KoyuNo1.TabIndex = 9;
            // 
            // chk_LicenseChk1
            // 
            this.chk_LicenseChk1.AutoSize = true;
            this.chk_LicenseChk1.Location = new System.Drawing.Point(450, 42);
            this.chk_LicenseChk1.Name = "chk_LicenseChk1";
            this.chk_LicenseChk1.Size = new System.Drawing.Size(15, 14);
            this.chk_LicenseChk1.TabIndex = 10;
            this.chk_LicenseChk1.UseVisualStyleBackColor = true;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(15, 74);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(17, 12);
            this.label99.TabIndex = 11;
            this.label99.Text = "２";
            // 
            // txt_KanaNm2
            // 
            this.txt_KanaNm2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanaNm2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_KanaNm2.Location = new System.Drawing.Point(40, 68);
            this.txt_KanaNm2.MaxLength = 32;
            this.txt_KanaNm2.Name = "txt_KanaNm2";
            this.txt_KanaNm2.Size = new System.Drawing.Size(130, 23);
            this.txt_KanaNm2.TabIndex = 12;
            // 
            // txt_KanjiNm2
            // 
            this.txt_KanjiNm2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanjiNm2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_KanjiNm2.Location = new System.Drawing.Point(175, 68);
            this.txt_KanjiNm2.MaxLength = 32;
            this.txt_KanjiNm2.Name = "txt_KanjiNm2";
            this.txt_KanjiNm2.Size = new System.Drawing.Size(130, 23);
            this.txt_KanjiNm2.TabIndex = 13;
            // 
            // txt_KoyuNo2
            // 
            this.txt_KoyuNo2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KoyuNo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_KoyuNo2.Location = new System.Drawing.Point(310, 68);
            this.txt_KoyuNo2.MaxLength = 20;
            this.txt_KoyuNo2.Name = "txt_KoyuNo2";
            this.txt_KoyuNo2.Size = new System.Drawing.Size(125, 23);
            this.txt_KoyuNo2.TabIndex = 14;
            // 
            // chk_LicenseChk2
            // 
            this.chk_LicenseChk2.AutoSize = true;
            this.chk_LicenseChk2.Location = new System.Drawing.Point(450, 72);
            this.chk_LicenseChk2.Name = "chk_LicenseChk2";
            this.chk_LicenseChk2.Size = new System.Drawing.Size(15, 14);
            this.chk_LicenseChk2.TabIndex = 15;
            this.chk_LicenseChk2.UseVisualStyleBackColor = true;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(15, 104);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(17, 12);
            this.label102.TabIndex = 16;
            this.label102.Text = "３";
            // 
            // txt_KanaNm3
            // 
            this.txt_KanaNm3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanaNm3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_KanaNm3.Location = new System.Drawing.Point(40, 98);
            this.txt_KanaNm3.MaxLength = 32;
            this.txt_KanaNm3.Name = "txt_KanaNm3";
            this.txt_KanaNm3.Size = new System.Drawing.Size(130, 23);
            this.txt_KanaNm3.TabIndex = 17;
            // 
            // txt_KanjiNm3
            // 
            this.txt_KanjiNm3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KanjiNm3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_KanjiNm3.Location = new System.Drawing.Point(175, 98);
            this.txt_KanjiNm3.MaxLength = 32;
            this.txt_KanjiNm3.Name = "txt_KanjiNm3";
            this.txt_KanjiNm3.Size = new System.Drawing.Size(130, 23);
            this.txt_KanjiNm3.TabIndex = 18;
            // 
            // txt_KoyuNo3
            // 
            this.txt_KoyuNo3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_KoyuNo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_KoyuNo3.Location = new System.Drawing.Point(310, 98);
            this.txt_KoyuNo3.MaxLength = 20;
            this.txt_KoyuNo3.Name = "txt_KoyuNo3";
            this.txt_KoyuNo3.Size = new System.Drawing.Size(125, 23);
            this.txt_KoyuNo3.TabIndex = 19;
            // 
            // chk_LicenseChk3
            // 
            this.chk_LicenseChk3.AutoSize = true;
            this.chk_LicenseChk3.Location = new System.Drawing.Point(450, 102);
            this.chk_LicenseChk3.Name = "chk_LicenseChk3";
            this.chk_LicenseChk3.Size = new System.Drawing.Size(15, 14);
            this.chk_LicenseChk3.TabIndex = 20;
            this.chk_LicenseChk3.UseVisualStyleBackColor = true;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(310, 132);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(89, 12);
            this.label100.TabIndex = 21;
            this.label100.Text = "（半角英数字）";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(15, 152);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(341, 12);
            this.label101.TabIndex = 22;
            this.label101.Text = "※免許証がある場合、物件に財布（3401）を含めてください。";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(15, 170);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(269, 12);
            this.label96.TabIndex = 23;
            this.label96.Text = "※固有番号は免許証番号、カード番号などです。";
            // 
            // grp_Daihyou
            // 
            this.grp_Daihyou.Controls.Add(this.txt_DaihyouTokucho);
            this.grp_Daihyou.Controls.Add(this.label108);
            this.grp_Daihyou.Controls.Add(this.cbo_DaihyouKbn);
            this.grp_Daihyou.Controls.Add(this.label3);
            this.grp_Daihyou.Controls.Add(this.cbo_DaihyouColor);
            this.grp_Daihyou.Controls.Add(this.label107);
            this.grp_Daihyou.Controls.Add(this.label106);
            this.grp_Daihyou.Controls.Add(this.txt_DaihyouItem);
            this.grp_Daihyou.Controls.Add(this.label105);
            this.grp_Daihyou.Controls.Add(this.cbo_DaihyouType);
            this.grp_Daihyou.Controls.Add(this.label104);
            this.grp_Daihyou.Controls.Add(this.cbo_DaihyouChuCode);
            this.grp_Daihyou.Controls.Add(this.label103);
            this.grp_Daihyou.Controls.Add(this.cbo_DaihyouDaiCode);
            this.grp_Daihyou.Controls.Add(this.label90);
            this.grp_Daihyou.Controls.Add(this.txt_DaihyouObjCode);
            this.grp_Daihyou.Controls.Add(this.label52);
            this.grp_Daihyou.Location = new System.Drawing.Point(460, 200);
            this.grp_Daihyou.Name = "grp_Daihyou";
            this.grp_Daihyou.Size = new System.Drawing.Size(505, 180);
            this.grp_Daihyou.TabIndex = 2;
            this.grp_Daihyou.TabStop = false;
            this.grp_Daihyou.Text = "代表物件";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 26);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 0;
            this.label52.Text = "分類コード";
            // 
            // txt_DaihyouObjCode
            // 
            this.txt_DaihyouObjCode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_DaihyouObjCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_DaihyouObjCode.Location = new System.Drawing.Point(80, 20);
            this.txt_DaihyouObjCode.MaxLength = 4;
            this.txt_DaihyouObjCode.Name = "txt_DaihyouObjCode";
            this.txt_DaihyouObjCode.Size = new System.Drawing.Size(60, 23);
            this.txt_DaihyouObjCode.TabIndex = 1;
            this.txt_DaihyouObjCode.TextChanged += new System.EventHandler(this.txt_DaihyouObjCode_TextChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(150, 26);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(41, 12);
            this.label90.TabIndex = 2;
            this.label90.Text = "大分類";
            // 
            // cbo_DaihyouDaiCode
            // 
            this.cbo_DaihyouDaiCode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaihyouDaiCode.FormattingEnabled = true;
            this.cbo_DaihyouDaiCode.Location = new System.Drawing.Point(195, 20);
            this.cbo_DaihyouDaiCode.Name = "cbo_DaihyouDaiCode";
            this.cbo_DaihyouDaiCode.Size = new System.Drawing.Size(140, 24);
            this.cbo_DaihyouDaiCode.TabIndex = 3;
            this.cbo_DaihyouDaiCode.TextChanged += new System.EventHandler(this.cbo_DaihyouDaiCode_TextChanged);
            this.cbo_DaihyouDaiCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_DaihyouDaiCode_KeyDown);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(340, 26);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(41, 12);
            this.label103.TabIndex = 4;
            this.label103.Text = "中分類";
            // 
            // cbo_DaihyouChuCode
            // 
            this.cbo_DaihyouChuCode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaihyouChuCode.FormattingEnabled = true;
            this.cbo_DaihyouChuCode.Location = new System.Drawing.Point(385, 20);
            this.cbo_DaihyouChuCode.Name = "cbo_DaihyouChuCode";
            this.cbo_DaihyouChuCode.Size = new System.Drawing.Size(110, 24);
            this.cbo_DaihyouChuCode.TabIndex = 5;
            this.cbo_DaihyouChuCode.TextChanged += new System.EventHandler(this.cbo_DaihyouChuCode_TextChanged);
            this.cbo_DaihyouChuCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_DaihyouChuCode_KeyDown);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 58);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(29, 12);
            this.label104.TabIndex = 6;
            this.label104.Text = "種類";
            // 
            // cbo_DaihyouType
            // 
            this.cbo_DaihyouType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaihyouType.FormattingEnabled = true;
            this.cbo_DaihyouType.Location = new System.Drawing.Point(80, 52);
            this.cbo_DaihyouType.MaxLength = 15;
            this.cbo_DaihyouType.Name = "cbo_DaihyouType";
            this.cbo_DaihyouType.Size = new System.Drawing.Size(200, 24);
            this.cbo_DaihyouType.TabIndex = 7;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(290, 58);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(29, 12);
            this.label105.TabIndex = 8;
            this.label105.Text = "数量";
            // 
            // txt_DaihyouItem
            // 
            this.txt_DaihyouItem.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_DaihyouItem.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_DaihyouItem.Location = new System.Drawing.Point(325, 52);
            this.txt_DaihyouItem.MaxLength = 2;
            this.txt_DaihyouItem.Name = "txt_DaihyouItem";
            this.txt_DaihyouItem.Size = new System.Drawing.Size(40, 23);
            this.txt_DaihyouItem.TabIndex = 9;
            this.txt_DaihyouItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(370, 58);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(17, 12);
            this.label106.TabIndex = 10;
            this.label106.Text = "点";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 90);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(17, 12);
            this.label107.TabIndex = 11;
            this.label107.Text = "色";
            // 
            // cbo_DaihyouColor
            // 
            this.cbo_DaihyouColor.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaihyouColor.FormattingEnabled = true;
            this.cbo_DaihyouColor.Location = new System.Drawing.Point(80, 84);
            this.cbo_DaihyouColor.MaxLength = 10;
            this.cbo_DaihyouColor.Name = "cbo_DaihyouColor";
            this.cbo_DaihyouColor.Size = new System.Drawing.Size(150, 24);
            this.cbo_DaihyouColor.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "区分";
            // 
            // cbo_DaihyouKbn
            // 
            this.cbo_DaihyouKbn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DaihyouKbn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_DaihyouKbn.FormattingEnabled = true;
            this.cbo_DaihyouKbn.Location = new System.Drawing.Point(280, 84);
            this.cbo_DaihyouKbn.Name = "cbo_DaihyouKbn";
            this.cbo_DaihyouKbn.Size = new System.Drawing.Size(215, 24);
            this.cbo_DaihyouKbn.TabIndex = 14;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 122);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(29, 12);
            this.label108.TabIndex = 15;
            this.label108.Text = "特徴";
            // 
            // txt_DaihyouTokucho
            // 
            this.txt_DaihyouTokucho.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_DaihyouTokucho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_DaihyouTokucho.Location = new System.Drawing.Point(80, 116);
            this.txt_DaihyouTokucho.MaxLength = 100;
            this.txt_DaihyouTokucho.Name = "txt_DaihyouTokucho";
            this.txt_DaihyouTokucho.Size = new System.Drawing.Size(415, 23);
            this.txt_DaihyouTokucho.TabIndex = 16;
            // 
            // grp_Sonota
            // 
            this.grp_Sonota.Controls.Add(this.dgvSonota);
            this.grp_Sonota.Controls.Add(this.btn_SonotaDel);
            this.grp_Sonota.Controls.Add(this.btn_SonotaUpd);
            this.grp_Sonota.Controls.Add(this.btn_SonotaAdd);
            this.grp_Sonota.Controls.Add(this.txt_SonotaTokucho1);
            this.grp_Sonota.Controls.Add(this.label110);
            this.grp_Sonota.Controls.Add(this.cbo_SonotaKbn1);
            this.grp_Sonota.Controls.Add(this.label86);
            this.grp_Sonota.Controls.Add(this.label112);
            this.grp_Sonota.Controls.Add(this.txt_SonotaItem1);
            this.grp_Sonota.Controls.Add(this.label113);
            this.grp_Sonota.Controls.Add(this.cbo_SonotaType1);
            this.grp_Sonota.Controls.Add(this.label114);
            this.grp_Sonota.Controls.Add(this.cbo_SonotaChuCode1);
            this.grp_Sonota.Controls.Add(this.label115);
            this.grp_Sonota.Controls.Add(this.cbo_SonotaDaiCode1);
            this.grp_Sonota.Controls.Add(this.label116);
            this.grp_Sonota.Controls.Add(this.txt_SonotaObjCode1);
            this.grp_Sonota.Controls.Add(this.label117);
            this.grp_Sonota.Location = new System.Drawing.Point(10, 385);
            this.grp_Sonota.Name = "grp_Sonota";
            this.grp_Sonota.Size = new System.Drawing.Size(955, 455);
            this.grp_Sonota.TabIndex = 3;
            this.grp_Sonota.TabStop = false;
            this.grp_Sonota.Text = "その他の物件";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 26);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(65, 12);
            this.label117.TabIndex = 0;
            this.label117.Text = "分類コード";
            // 
            // txt_SonotaObjCode1
            // 
            this.txt_SonotaObjCode1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_SonotaObjCode1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_SonotaObjCode1.Location = new System.Drawing.Point(80, 20);
            this.txt_SonotaObjCode1.MaxLength = 4;
            this.txt_SonotaObjCode1.Name = "txt_SonotaObjCode1";
            this.txt_SonotaObjCode1.Size = new System.Drawing.Size(60, 23);
            this.txt_SonotaObjCode1.TabIndex = 1;
            this.txt_SonotaObjCode1.TextChanged += new System.EventHandler(this.txt_SonotaObjCode1_TextChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(150, 26);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(41, 12);
            this.label116.TabIndex = 2;
            this.label116.Text = "大分類";
            // 
            // cbo_SonotaDaiCode1
            // 
            this.cbo_SonotaDaiCode1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_SonotaDaiCode1.FormattingEnabled = true;
            this.cbo_SonotaDaiCode1.Location = new System.Drawing.Point(195, 20);
            this.cbo_SonotaDaiCode1.Name = "cbo_SonotaDaiCode1";
            this.cbo_SonotaDaiCode1.Size = new System.Drawing.Size(160, 24);
            this.cbo_SonotaDaiCode1.TabIndex = 3;
            this.cbo_SonotaDaiCode1.TextChanged += new System.EventHandler(this.cbo_SonotaDaiCode1_TextChanged);
            this.cbo_SonotaDaiCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_SonotaDaiCode1_KeyDown);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(365, 26);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(41, 12);
            this.label115.TabIndex = 4;
            this.label115.Text = "中分類";
            // 
            // cbo_SonotaChuCode1
            // 
            this.cbo_SonotaChuCode1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_SonotaChuCode1.FormattingEnabled = true;
            this.cbo_SonotaChuCode1.Location = new System.Drawing.Point(410, 20);
            this.cbo_SonotaChuCode1.Name = "cbo_SonotaChuCode1";
            this.cbo_SonotaChuCode1.Size = new System.Drawing.Size(160, 24);
            this.cbo_SonotaChuCode1.TabIndex = 5;
            this.cbo_SonotaChuCode1.TextChanged += new System.EventHandler(this.cbo_SonotaChuCode1_TextChanged);
            this.cbo_SonotaChuCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_SonotaChuCode1_KeyDown);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 58);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(29, 12);
            this.label114.TabIndex = 6;
            this.label114.Text = "種類";
            // 
            // cbo_SonotaType1
            // 
            this.cbo_SonotaType1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_SonotaType1.FormattingEnabled = true;
            this.cbo_SonotaType1.Location = new System.Drawing.Point(80, 52);
            this.cbo_SonotaType1.MaxLength = 15;
            this.cbo_SonotaType1.Name = "cbo_SonotaType1";
            this.cbo_SonotaType1.Size = new System.Drawing.Size(200, 24);
            this.cbo_SonotaType1.TabIndex = 7;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(290, 58);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(29, 12);
            this.label113.TabIndex = 8;
            this.label113.Text = "数量";
            // 
            // txt_SonotaItem1
            // 
            this.txt_SonotaItem1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_SonotaItem1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_SonotaItem1.Location = new System.Drawing.Point(325, 52);
            this.txt_SonotaItem1.MaxLength = 2;
            this.txt_SonotaItem1.Name = "txt_SonotaItem1";
            this.txt_SonotaItem1.Size = new System.Drawing.Size(40, 23);
            this.txt_SonotaItem1.TabIndex = 9;
            this.txt_SonotaItem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(370, 58);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(17, 12);
            this.label112.TabIndex = 10;
            this.label112.Text = "点";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(410, 58);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(29, 12);
            this.label86.TabIndex = 11;
            this.label86.Text = "区分";
            // 
            // cbo_SonotaKbn1
            // 
            this.cbo_SonotaKbn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_SonotaKbn1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo_SonotaKbn1.FormattingEnabled = true;
            this.cbo_SonotaKbn1.Location = new System.Drawing.Point(450, 52);
            this.cbo_SonotaKbn1.Name = "cbo_SonotaKbn1";
            this.cbo_SonotaKbn1.Size = new System.Drawing.Size(200, 24);
            this.cbo_SonotaKbn1.TabIndex = 12;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 90);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(29, 12);
            this.label110.TabIndex = 13;
            this.label110.Text = "特徴";
            // 
            // txt_SonotaTokucho1
            // 
            this.txt_SonotaTokucho1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_SonotaTokucho1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_SonotaTokucho1.Location = new System.Drawing.Point(80, 84);
            this.txt_SonotaTokucho1.MaxLength = 100;
            this.txt_SonotaTokucho1.Name = "txt_SonotaTokucho1";
            this.txt_SonotaTokucho1.Size = new System.Drawing.Size(570, 23);
            this.txt_SonotaTokucho1.TabIndex = 14;
            // 
            // btn_SonotaAdd
            // 
            this.btn_SonotaAdd.Location = new System.Drawing.Point(670, 82);
            this.btn_SonotaAdd.Name = "btn_SonotaAdd";
            this.btn_SonotaAdd.Size = new System.Drawing.Size(85, 27);
            this.btn_SonotaAdd.TabIndex = 15;
            this.btn_SonotaAdd.Text = "追加";
            this.btn_SonotaAdd.UseVisualStyleBackColor = true;
            this.btn_SonotaAdd.Click += new System.EventHandler(this.btn_SonotaAdd_Click);
            // 
            // btn_SonotaUpd
            // 
            this.btn_SonotaUpd.Location = new System.Drawing.Point(760, 82);
            this.btn_SonotaUpd.Name = "btn_SonotaUpd";
            this.btn_SonotaUpd.Size = new System.Drawing.Size(85, 27);
            this.btn_SonotaUpd.TabIndex = 16;
            this.btn_SonotaUpd.Text = "変更";
            this.btn_SonotaUpd.UseVisualStyleBackColor = true;
            this.btn_SonotaUpd.Click += new System.EventHandler(this.btn_SonotaUpd_Click);
            // 
            // btn_SonotaDel
            // 
            this.btn_SonotaDel.Location = new System.Drawing.Point(850, 82);
            this.btn_SonotaDel.Name = "btn_SonotaDel";
            this.btn_SonotaDel.Size = new System.Drawing.Size(85, 27);
            this.btn_SonotaDel.TabIndex = 17;
            this.btn_SonotaDel.Text = "削除";
            this.btn_SonotaDel.UseVisualStyleBackColor = true;
            this.btn_SonotaDel.Click += new System.EventHandler(this.btn_SonotaDel_Click);
            // 
            // dgvSonota
            // 
            this.dgvSonota.AllowUserToAddRows = false;
            this.dgvSonota.AllowUserToDeleteRows = false;
            this.dgvSonota.AllowUserToResizeRows = false;
            this.dgvSonota.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSonota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_SonotaObjCode,
            this.txt_SonotaDaiCode,
            this.txt_SonotaChuCode,
            this.txt_SonotaType,
            this.txt_SonotaItem,
            this.txt_SonotaTokucho,
            this.txt_SonotaKbn,
            this.txt_SonotaKbnCd});
            this.dgvSonota.Location = new System.Drawing.Point(10, 118);
            this.dgvSonota.MultiSelect = false;
            this.dgvSonota.Name = "dgvSonota";
            this.dgvSonota.ReadOnly = true;
            this.dgvSonota.RowHeadersWidth = 50;
            this.dgvSonota.RowTemplate.Height = 21;
            this.dgvSonota.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSonota.Size = new System.Drawing.Size(935, 325);
            this.dgvSonota.TabIndex = 18;
            this.dgvSonota.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSonota_CellClick);
            this.dgvSonota.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSonota_RowPostPaint);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label51.Location = new System.Drawing.Point(10, 852);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 4;
            this.label51.Text = "備考";
            // 
            // txt_bikou
            // 
            this.txt_bikou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_bikou.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txt_bikou.Location = new System.Drawing.Point(60, 850);
            this.txt_bikou.MaxLength = 200;
            this.txt_bikou.Multiline = true;
            this.txt_bikou.Name = "txt_bikou";
            this.txt_bikou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_bikou.Size = new System.Drawing.Size(905, 120);
            this.txt_bikou.TabIndex = 5;
            // 
            // txt_SonotaObjCode
            // 
            this.txt_SonotaObjCode.HeaderText = "分類コード";
            this.txt_SonotaObjCode.Name = "txt_SonotaObjCode";
            this.txt_SonotaObjCode.ReadOnly = true;
            this.txt_SonotaObjCode.Width = 80;
            // 
            // txt_SonotaDaiCode
            // 
            this.txt_SonotaDaiCode.HeaderText = "大分類";
            this.txt_SonotaDaiCode.Name = "txt_SonotaDaiCode";
            this.txt_SonotaDaiCode.ReadOnly = true;
            this.txt_SonotaDaiCode.Width = 140;
            // 
            // txt_SonotaChuCode
            // 
            this.txt_SonotaChuCode.HeaderText = "中分類";
            this.txt_SonotaChuCode.Name = "txt_SonotaChuCode";
            this.txt_SonotaChuCode.ReadOnly = true;
            this.txt_SonotaChuCode.Width = 140;
            // 
            // txt_SonotaType
            // 
            this.txt_SonotaType.HeaderText = "種類";
            this.txt_SonotaType.Name = "txt_SonotaType";
            this.txt_SonotaType.ReadOnly = true;
            this.txt_SonotaType.Width = 150;
            // 
            // txt_SonotaItem
            // 
            this.txt_SonotaItem.HeaderText = "数量";
            this.txt_SonotaItem.Name = "txt_SonotaItem";
            this.txt_SonotaItem.ReadOnly = true;
            this.txt_SonotaItem.Width = 50;
            // 
            // txt_SonotaTokucho
            // 
            this.txt_SonotaTokucho.HeaderText = "特徴";
            this.txt_SonotaTokucho.Name = "txt_SonotaTokucho";
            this.txt_SonotaTokucho.ReadOnly = true;
            this.txt_SonotaTokucho.Width = 200;
            // 
            // txt_SonotaKbn
            // 
            this.txt_SonotaKbn.HeaderText = "区分";
            this.txt_SonotaKbn.Name = "txt_SonotaKbn";
            this.txt_SonotaKbn.ReadOnly = true;
            this.txt_SonotaKbn.Width = 110;
            // 
            // txt_SonotaKbnCd
            // 
            this.txt_SonotaKbnCd.HeaderText = "区分コード";
            this.txt_SonotaKbnCd.Name = "txt_SonotaKbnCd";
            this.txt_SonotaKbnCd.ReadOnly = true;
            this.txt_SonotaKbnCd.Visible = false;
            this.txt_SonotaKbnCd.Width = 60;
            // 
            // sfdReport
            // 
            this.sfdReport.DefaultExt = "xls";
            this.sfdReport.Filter = "Excel ファイル (*.xls)|*.xls";
            // 
            // frmEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 720);
            this.Controls.Add(this.scEntry);
            this.Controls.Add(this.statusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "拾得物件登録・照会";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEntry_FormClosing);
            this.Load += new System.EventHandler(this.frmEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.scEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OutputDate_t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate_t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_OutputDate_f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_SendPoliceDate_f)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDateD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindDateT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindKouhuDateD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_FindKouhuDateT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_KenriHoukiDate_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSonota)).EndInit();
            this.grp_Sonota.ResumeLayout(false);
            this.grp_Sonota.PerformLayout();
            this.grp_Daihyou.ResumeLayout(false);
            this.grp_Daihyou.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnl_Row8.ResumeLayout(false);
            this.pnl_Row8.PerformLayout();
            this.pnl_Row7.ResumeLayout(false);
            this.pnl_Row7.PerformLayout();
            this.grp_HadakaMoney.ResumeLayout(false);
            this.grp_HadakaMoney.PerformLayout();
            this.grp_Finder_i.ResumeLayout(false);
            this.grp_Finder_i.PerformLayout();
            this.grp_Finder_s.ResumeLayout(false);
            this.grp_Finder_s.PerformLayout();
            this.pnl_Row6.ResumeLayout(false);
            this.pnl_Row6.PerformLayout();
            this.pnl_Row5.ResumeLayout(false);
            this.pnl_Row5.PerformLayout();
            this.grp_FinderCd.ResumeLayout(false);
            this.grp_FinderCd.PerformLayout();
            this.pnl_Row4.ResumeLayout(false);
            this.pnl_Row4.PerformLayout();
            this.pnl_Row3.ResumeLayout(false);
            this.pnl_Row3.PerformLayout();
            this.pnl_Row2.ResumeLayout(false);
            this.pnl_Row2.PerformLayout();
            this.pnl_Row1.ResumeLayout(false);
            this.pnl_Row1.PerformLayout();
            this.tlp_Entry.ResumeLayout(false);
            this.grp_process.ResumeLayout(false);
            this.grp_process.PerformLayout();
            this.grp_Entry.ResumeLayout(false);
            this.grp_Entry.PerformLayout();
            this.scEntry.Panel1.ResumeLayout(false);
            this.scEntry.Panel1.PerformLayout();
            this.scEntry.Panel2.ResumeLayout(false);
            this.scEntry.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.Button btn_Jikko;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_Menu;
        private System.Windows.Forms.Button btn_Azukari;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.SplitContainer scEntry;
        private System.Windows.Forms.Button btn_SpinNext;
        private System.Windows.Forms.TextBox txt_OutputNo;
        private System.Windows.Forms.Label lbl_OutputNo;
        private System.Windows.Forms.TextBox txt_ArrangeNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_AutoNo;
        private System.Windows.Forms.Button btn_SpinPrev;
        private System.Windows.Forms.Panel grp_process;
        private System.Windows.Forms.RadioButton opt_Delete;
        private System.Windows.Forms.RadioButton opt_Shusei;
        private System.Windows.Forms.Panel grp_Entry;
        private System.Windows.Forms.RadioButton opt_EntryH;
        private System.Windows.Forms.RadioButton opt_EntryT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlp_Entry;
        private System.Windows.Forms.Panel pnl_Row1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_SendPoliceDate_f;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_SendPoliceDate_t;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_OutputDate_f;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_OutputDate_t;
        private System.Windows.Forms.Label lbl_Shutoku;
        private System.Windows.Forms.Panel pnl_Row2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txt_FindPlaceNm;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lbl_Baikyaku;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_FindDateD;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbo_FindPlaceCd;
        private System.Windows.Forms.TextBox txt_FindTownCd;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_FindDateT;
        private System.Windows.Forms.TextBox txt_FindPlaceAdd;
        private System.Windows.Forms.Panel pnl_Row3;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_FindKouhuDateT;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_FindKouhuDateD;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel pnl_Row6;
        private System.Windows.Forms.Panel grp_HadakaMoney;
        private System.Windows.Forms.RadioButton opt_HadakaMoneyN;
        private System.Windows.Forms.RadioButton opt_HadakaMoneyY;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox grp_Finder_s;
        private System.Windows.Forms.ComboBox cbo_KenriHoukiCd_s;
        private System.Windows.Forms.ComboBox cbo_NmKokutiCd_s;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox grp_Finder_i;
        private Metroit.Windows.Forms.MetDateTimePicker dtp_KenriHoukiDate_i;
        private System.Windows.Forms.ComboBox cbo_KenriHoukiCd_i;
        private System.Windows.Forms.ComboBox cbo_NmKokutiCd_i;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel pnl_Row7;
        private System.Windows.Forms.ComboBox cbo_ValuableObjCd;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel pnl_Row8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txt_KoyuNo3;
        private System.Windows.Forms.TextBox txt_KanjiNm3;
        private System.Windows.Forms.TextBox txt_KanaNm3;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox txt_KoyuNo2;
        private System.Windows.Forms.TextBox txt_KanjiNm2;
        private System.Windows.Forms.TextBox txt_KanaNm2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txt_KoyuNo1;
        private System.Windows.Forms.TextBox txt_KanjiNm1;
        private System.Windows.Forms.TextBox txt_KanaNm1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txt_bikou;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txt_TotalMoney;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txt_MemorialCoinSum;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txt_MemorialCoin;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox txt_1enSum;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox txt_1en;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txt_5enSum;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txt_5en;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txt_juSum;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txt_ju;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txt_5juSum;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txt_5ju;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txt_hyakuSum;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txt_hyaku;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txt_5hyakuSum;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txt_5hyaku;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txt_senSum;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txt_sen;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txt_2senSum;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txt_2sen;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txt_5senSum;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txt_5sen;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txt_1manSum;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txt_1man;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel pnl_Row4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel grp_FinderCd;
        private System.Windows.Forms.RadioButton opt_FinderCd_i;
        private System.Windows.Forms.RadioButton opt_FinderCd_s;
        private System.Windows.Forms.Panel pnl_Row5;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txt_FinderNm;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txt_FinderAdd;
        private System.Windows.Forms.TextBox txt_FinderTel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox cbo_DaihyouType;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbo_DaihyouChuCode;
        private System.Windows.Forms.ComboBox cbo_DaihyouDaiCode;
        private System.Windows.Forms.TextBox txt_DaihyouObjCode;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txt_DaihyouTokucho;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txt_DaihyouItem;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox txt_SonotaTokucho1;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txt_SonotaItem1;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox cbo_SonotaType1;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.ComboBox cbo_SonotaChuCode1;
        private System.Windows.Forms.ComboBox cbo_SonotaDaiCode1;
        private System.Windows.Forms.TextBox txt_SonotaObjCode1;
        private System.Windows.Forms.GroupBox grp_Daihyou;
        private System.Windows.Forms.GroupBox grp_Sonota;
        private System.Windows.Forms.CheckBox chk_LicenseChk3;
        private System.Windows.Forms.CheckBox chk_LicenseChk2;
        private System.Windows.Forms.CheckBox chk_LicenseChk1;
        private System.Windows.Forms.ComboBox cbo_DaihyouColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbo_DaihyouKbn;
        private System.Windows.Forms.Button btn_SonotaDel;
        private System.Windows.Forms.Button btn_SonotaUpd;
        private System.Windows.Forms.Button btn_SonotaAdd;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox cbo_SonotaKbn1;
        private System.Windows.Forms.DataGridView dgvSonota;
        private System.Windows.Forms.Button btn_Entry;
        private System.Windows.Forms.Button btn_Continue;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaObjCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaDaiCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaChuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaType;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaTokucho;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaKbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_SonotaKbnCd;
        private System.Windows.Forms.SaveFileDialog sfdReport;
        private System.Windows.Forms.Label label8;

        #endregion
    }
}
