/*
 * Runs one form both for entering a new lost-item record and for viewing records already found by
 * a search. The constructor chooses the mode, and Load then restores the saved window geometry,
 * sizes the layout rows, fills the combo boxes from the master database and either seeds new-entry
 * defaults from the shared settings in Program.kyoutsuD or shows the current search hit. In
 * viewing mode the caller must fill searchResult before the form loads, and the spin buttons then
 * step through it. The custody-receipt button reads the Base and Goods rows for the shown AutoNo
 * and writes them into an Excel template, while the entry button validates, confirms and inserts a
 * new record. Window size, position and state are written back to the user settings on closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Metroit.Windows.Forms;
using System.Diagnostics;
using System.Data.SQLite;
using Microsoft.VisualBasic;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// 登録画面のフォームクラスです。
    /// </summary>
    public partial class frmEntry : Form
    {
        // 登録/照会画面モード
        // Trueなら登録モード,Falseなら照会モード。
        bool ENTER_MODE = true;

        /// <summary>
        /// Public so it can still be read after the form has closed; only btn_Menu_Click sets it.
        /// </summary>
        public bool FLG_MENUCLOSE;

        public bool FLG_CONTINUE;

        /// <summary>
        /// Keys passed one at a time to selData in viewing mode; Load reads index 0 without a
        /// check, so the list must hold at least one entry before the form is shown in that mode.
        /// </summary>
        public List<string> searchResult = new List<string>();

        /// <summary>
        /// Index into searchResult that starts at 0; the spin buttons keep it between 0 and Count -
        /// 1.
        /// </summary>
        int curIdxSearchResult;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmEntry(bool fromSearch = false)
        {
            InitializeComponent();
            Logger.LogInfo("##### 登録画面 表示 #####");
            // The mode must be set here, before Load runs, because Load reads ENTER_MODE to decide
            // which controls to hide and how to fill them.
            ENTER_MODE = !fromSearch;
        }

        /// <summary>
        /// 登録画面のLoadイベントハンドラです。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void frmEntry_Load(object sender, EventArgs e)
        {
            //ウィンドウ再描画停止
            this.SuspendLayout();
            
            //windowサイズの復元(アップグレードで引継ぎ)
            if (Properties.Settings.Default.frmEntrySize.Width == 0)
            {
                // A zero width means no size is stored in the current settings, so Upgrade is
                // asked to bring forward previously saved values before the width is tested again.
                Properties.Settings.Default.Upgrade();
            }
            if (Properties.Settings.Default.frmEntrySize.Width != 0)
            {
                // Geometry is restored only when both width and height are non-zero, so a
                // half-saved size leaves the designer layout untouched.
                if (Properties.Settings.Default.frmEntrySize.Height != 0)
                {
                    this.WindowState = Properties.Settings.Default.frmEntryState;
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        // A stored Minimized state is turned into Normal so the form never opens
                        // as an icon.
                        this.WindowState = FormWindowState.Normal;
                    }
                    this.Location = Properties.Settings.Default.frmEntryLocation;
                    this.Size = Properties.Settings.Default.frmEntrySize;
                }
            }

            //DataGridViewRowHeaderCellControlを継承したクラスを使用
            dgvSonota.RowTemplate.HeaderCell = new myDataGridViewRowHeaderCell();

            //区切り線の表示
            for (int i = 1; i <= 8; i++)
            {
                // Rows 1 to 8 get their full heights from the table in lineProcess before any
                // mode-specific row is collapsed.
                lineProcess(true, i);
            }

            //コンボボックスのマウスホイール即時変更を禁止
            cboMouseWheelCancel();

            //ステータスバーの初期化
            statusBar1.Text = string.Empty;
            
            //フォームの初期化
            if (ENTER_MODE)
            {
                // 照会画面表示用  
                grp_process.Visible = false;
                // In entry mode the record-number, spin and processing controls have no record to
                // act on, so they are hidden.
                lbl_OutputNo.Visible = false;
                txt_OutputNo.Visible = false;
                btn_SpinPrev.Visible = false;
                btn_SpinNext.Visible = false;
                // Collapses layout row 1 to height 0 and shrinks the table by that row's 120
                // units.
                lineProcess(false, 1);

                lbl_Baikyaku.Visible = false;
                btn_Azukari.Visible = false;
                btn_Jikko.Visible = false;
                btn_Continue.Visible = false;
                btn_Search.Visible = false;
            } else {
                // 登録画面表示用
                btn_Entry.Visible = false;
                // In viewing mode the record already exists, so both the insert button and the
                // continue button are hidden.
                btn_Continue.Visible = false;
            }

            dtp_OutputDate_t.Value = null;
            dtp_SendPoliceDate_t.Value = null;
            dtp_OutputDate_f.Value = null;
            dtp_SendPoliceDate_f.Value = null;
            dtp_FindDateD.Value = DateTime.Now;
            dtp_FindDateT.Value = DateTime.Now;
            // The time picker is given the current time and then cleared, so it starts empty;
            // dtp_FindDateT_Enter fills it again when the user focuses it.
            dtp_FindDateT.Value = null;
            Program.masterDB.setCbo(cbo_FindPlaceCd, Constants.CODENM_FINDPLACE, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, false);
            dtp_FindKouhuDateD.Value = DateTime.Now;
            dtp_FindKouhuDateD.Value = null;
            dtp_FindKouhuDateT.Value = DateTime.Now;
            dtp_FindKouhuDateT.Value = null;
            Program.masterDB.setCbo(cbo_KenriHoukiCd_i, Constants.CODENM_KENRIHOUKI, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, true);
            // Selection is cleared after filling so these two combos start with nothing chosen.
            cbo_KenriHoukiCd_i.SelectedIndex = -1;
            Program.masterDB.setCbo(cbo_NmKokutiCd_i, Constants.CODENM_NMKOKUTI, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, true);
            cbo_NmKokutiCd_i.SelectedIndex = -1;
            dtp_KenriHoukiDate_i.Value = DateTime.Now;
            dtp_KenriHoukiDate_i.Value = null;
            Program.masterDB.setCbo(cbo_KenriHoukiCd_s, Constants.CODENM_KENRIHOUKI, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, true);
            // FindString returns the first item whose text begins with "0", or -1 if none does,
            // which leaves the combo with no selection.
            cbo_KenriHoukiCd_s.SelectedIndex = cbo_KenriHoukiCd_s.FindString("0");
            Program.masterDB.setCbo(cbo_NmKokutiCd_s, Constants.CODENM_NMKOKUTI, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, true);
            cbo_NmKokutiCd_s.SelectedIndex = cbo_NmKokutiCd_s.FindString("1");
            Program.masterDB.setCbo(cbo_ValuableObjCd, Constants.CODENM_VALUABLEOBJ, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, true);
            cbo_ValuableObjCd.SelectedIndex = cbo_ValuableObjCd.FindString("0");
            List<ComboBox> cboList = new List<ComboBox>();
            cboList.Add(cbo_DaihyouDaiCode);
            cboList.Add(cbo_SonotaDaiCode1);
            Program.masterDB.setCbosItemDaiCode(cboList);
            Program.masterDB.setCbo(cbo_DaihyouColor, Constants.CODENM_COLOR, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, false);
            cbo_DaihyouColor.SelectedIndex = -1;
            Program.masterDB.setCbo(cbo_DaihyouKbn, Constants.CODENM_KBNCODE, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, false);
            cbo_DaihyouKbn.SelectedIndex = -1;
            BunruiEnableControl(false);
            Program.masterDB.setCbo(cbo_SonotaKbn1, Constants.CODENM_KBNCODE, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, false);
            cbo_SonotaKbn1.SelectedIndex = -1;

            if (ENTER_MODE)
            {
                //登録モードの場合
                //管理者設定ファイルの読み込み
                txt_AutoNo.Text = getAutoNo();

                //照会番号にも登録
                if (Program.kyoutsuD.info.AutoNoFlg.Equals(1))
                {
                    // With AutoNoFlg set to 1 the reference number is the two-digit current year
                    // followed by the auto number, so an auto number of four characters gives six
                    // characters.
                    string yy = System.DateTime.Now.ToString("yy");
                    txt_ArrangeNo.Text = yy + txt_AutoNo.Text;
                }

                //保管場所・取扱庁の初期化
                if (Program.kyoutsuD.info.HokanFlg == 0)
                {
                    opt_EntryT.Checked = true;
                    // Setting Checked raises CheckedChanged only when the value changes, so the
                    // handler is also called directly to apply its control state even when the
                    // option was already checked.
                    opt_EntryT_CheckedChanged(null, null);
                }
                else
                {
                    opt_EntryH.Checked = true;
                    opt_EntryH_CheckedChanged(null, null);
                }
                // Place code, town code, name and address default to the values in the shared
                // settings for each new entry.
                cbo_FindPlaceCd.Text = Program.kyoutsuD.info.FindKubun;
                txt_FindTownCd.Text = Program.kyoutsuD.info.FindTownCd;
                txt_FindPlaceNm.Text = Program.kyoutsuD.info.FindNm;
                txt_FindPlaceAdd.Text = Program.kyoutsuD.info.FindAdd;

                //届出者情報の初期化
                opt_FinderCd_s.Checked = true;
                // Same direct handler call as above, so the finder fields are set up whatever the
                // option's starting state.
                opt_FinderCd_s_CheckedChanged(null, null);

                //はだか現金の初期化
                opt_HadakaMoneyN.Checked = true;
                opt_HadakaMoneyN_CheckedChanged(null, null);

                // Focus starts on the reference number, the first field the user fills in.
                txt_ArrangeNo.Focus();

            } else
            {
                //照会モードの場合
                //検索結果.Listの位置に沿ったデータをセットする。
                selData(searchResult[curIdxSearchResult]);
            }

            //ウィンドウ再描画開始
            this.ResumeLayout();
        }

        /// <summary>
        /// 登録画面のFormClosingイベントハンドラです。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void frmEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            //条件のないプログラム終了時と終了ボタン時のwindowサイズ保存
            Properties.Settings.Default.frmEntryState = this.WindowState;
            // In the Normal state the live bounds are the ones to keep.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.frmEntryLocation = this.Location;
                Properties.Settings.Default.frmEntrySize = this.Size;
            }
            else
            {
                // When maximized or minimized, RestoreBounds holds the normal-state bounds, so the
                // next Load restores a usable size rather than the maximized one.
                Properties.Settings.Default.frmEntryLocation = this.RestoreBounds.Location;
                Properties.Settings.Default.frmEntrySize = this.RestoreBounds.Size;
            }
            // Save writes the user settings to disk; without it the values last only for this run.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 区切り線の表示/非表示を切り替えます。
        /// </summary>
        /// <param name="show"></param>
        /// <param name="row"></param>
        private void lineProcess(bool show, int row)
        {
            // Full heights for layout rows 1 to 8, indexed by row - 1, so row must be between 1
            // and 8.
            float[] wRowHeight = new float[] { 120, 147, 33, 65, 95, 190, 35, 1025 };

            // 区切り線の表示/非表示設定
            Control c = this.tlp_Entry.Controls["pnl_Row" + row.ToString()];
            if (show)
            {
                tlp_Entry.RowStyles[row - 1].Height = wRowHeight[row - 1];
                if (c != null)
                {
                    c.Visible = true;
                }
            }
            else
            {
                if (c != null)
                {
                    c.Visible = false;
                }
                tlp_Entry.RowStyles[row - 1].Height = 0;
            }

            // 縦サイズの再計算
            float sum = 0;
            // Sums nine row styles, so the table must have at least nine rows; the ninth row's
            // height is not in the table above and is not changed here.
            for (int i = 0; i <= 8; i++)
            {
                sum += tlp_Entry.RowStyles[i].Height;
            }
            // The table height is set to the sum of all row heights, so collapsing a row pulls
            // everything below it up.
            tlp_Entry.Height = (int)sum;

            // 再描画
            tlp_Entry.Refresh();
        }

        /// <summary>
        /// フォーム上でEnterキーが押された際にフォーカスを移動するイベントハンドラです。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void frmEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterが押されたとき
            if (e.KeyCode == Keys.Enter)
            {
                // TextBoxで複数行であればスルー
                bool f = false;
                // A multiline TextBox keeps Enter for inserting a new line, so focus does not move
                // there.
                if (this.ActiveControl is TextBox && ((TextBox)this.ActiveControl).Multiline)
                {
                    f = true;
                }

                if (!f)
                {
                    // Shiftが押されていない場合は true
                    bool forward = e.Modifiers != Keys.Shift;

                    // 次のコントロールへフォーカス移動
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                }
            }
        }

        /// <summary>
        /// 日付コントロールの入力を可能/不可にするメソッドです。
        /// </summary>
        /// <param name="dtp"></param>
        /// <param name="Enabled"></param>
        private void dtpControl(MetDateTimePicker dtp, bool Enabled)
        {
            if (Enabled)
            {
                // The back colour follows the enabled state so a locked date picker looks like
                // other disabled fields.
                dtp.Enabled = true;
                dtp.BackColor = SystemColors.Window;
            } else
            {
                dtp.Enabled = false;
                dtp.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Fills an empty time picker with the current time when it gets focus, so the user edits a
        /// value instead of starting from nothing.
        /// </summary>
        private void dtp_FindDateT_Enter(object sender, EventArgs e)
        {
            if (dtp_FindDateT.Value == null)
            {
                dtp_FindDateT.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Same behaviour as dtp_FindDateT_Enter for the handover time picker.
        /// </summary>
        private void dtp_FindKouhuDateT_Enter(object sender, EventArgs e)
        {
            if (dtp_FindKouhuDateT.Value == null)
            {
                dtp_FindKouhuDateT.Value = DateTime.Now;
            }
        }

        // -------------------------------
        //コンボボックスのマウスホイール即時変更を禁止する

        /// <summary>
        /// 登録画面の<see cref="cbo_MouseWheel"/>イベントをキャンセルします。
        /// (コンボボックス変更時の誤操作防止)
        /// </summary>
        private void cboMouseWheelCancel()
        {
            // GetAllControls reaches combo boxes nested inside panels and group boxes, not just
            // direct children of the form.
            Control[] cs = this.GetAllControls(this);
            foreach (Control c in cs)
            {
                if (c is ComboBox)
                {
                    c.MouseWheel += new MouseEventHandler(cbo_MouseWheel);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first, adding each control before its own children, and
        /// returns one flat array.
        /// </summary>
        private Control[] GetAllControls(Control top)
        {
            ArrayList al = new ArrayList();
            foreach (Control c in top.Controls)
            {
                al.Add(c);
                al.AddRange(this.GetAllControls(c));
            }
            return (Control[])al.ToArray(typeof(Control));
        }


        /// <summary>
        /// 登録画面の<see cref="MouseEventHandler"/>イベントハンドラです。
        /// (コンボボックス変更時の誤操作防止)
        /// </summary>
        /// <param name="sender">オブジェクト名</param>
        /// <param name="e">イベント</param>
        private void cbo_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs ee = e as HandledMouseEventArgs;
            // WinForms delivers wheel events as HandledMouseEventArgs; setting Handled stops the
            // combo from changing its selection when the wheel turns over it.
            ee.Handled = true;
        }

        /// <summary>
        /// 登録画面のその他情報DataGridViewRowにインデックスを表示するイベントハンドラです。
        /// </summary>
        /// <param name="sender">オブジェクト名</param>
        /// <param name="e">イベント</param>
        private void dgvSonota_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgvs = (DataGridView)sender;
            // Row indexes are zero-based, so the first row is labelled "1".
            String strRowIndex = (e.RowIndex + 1).ToString();


            StringFormat sfRowIndex = new StringFormat();
            sfRowIndex.Alignment = StringAlignment.Center;
            sfRowIndex.LineAlignment = StringAlignment.Center;

            // The text box spans only the row-header width, so the number is centred in the header
            // cell and not across the whole row.
            Rectangle rectRowIndex =
                new Rectangle(e.RowBounds.Left,
                    e.RowBounds.Top, dgvs.RowHeadersWidth,
                    e.RowBounds.Height);

            e.Graphics.DrawString(strRowIndex, this.Font,
                SystemBrushes.ControlText, rectRowIndex, sfRowIndex);
            // StringFormat holds a GDI+ resource, so it is disposed after each paint.
            sfRowIndex.Dispose();
        }

        #region ボタンアクション

        /// <summary>
        /// エントリー画面のメニューボタンの処理
        /// <para>メニュー画面を表示</para>
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // This flag tells the caller that the user chose to go to the menu. btn_Search closes
            // without it, which marks a return to search instead.
            FLG_MENUCLOSE = true;
            this.Close();
        }

        /// <summary>
        /// 登録画面の照会画面へボタンの処理
        /// <para>照会画面を表示</para>
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Closes without setting FLG_MENUCLOSE, so the flag keeps its default false.
            this.Close();
        }

        /// <summary>
        /// 登録画面の前データへのボタンの処理
        /// <para>指定データの一番先頭ならスルー。指定データ番をひとつ前のデータに移す</para>
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn_SpinPrev_Click(object sender, EventArgs e)
        {
            //最も若い番号だったら、単純にスルー
            if (curIdxSearchResult == 0) return;

            curIdxSearchResult -= 1;
            //データをセットする
            selData(searchResult[curIdxSearchResult]);
        }

        /// <summary>
        /// 登録画面の次データへのボタンの処理
        /// <para>指定データの一番最後ならスルー。指定データ番をひとつ後のデータに移す</para>
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn_SpinNext_Click(object sender, EventArgs e)
        {
            //最後の番号だったら、単純にスルー
            if (curIdxSearchResult == searchResult.Count - 1) return;

            curIdxSearchResult += 1;
            selData(searchResult[curIdxSearchResult]);
        }

        /// <summary>
        /// 登録画面のデータ預り書発行のボタンの処理
        /// <para>EXCELで帳票出力する</para>
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void btn_Azukari_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            //--本体情報を取得
            sb.Append("SELECT * FROM Base ");
            sb.Append(
                "WHERE " +
                "AutoNo = '" + txt_AutoNo.Text.Replace("'", "''") + "' "
            );
            // Both readers are opened before the try block, so the finally block can close them
            // whatever happens inside it.
            SQLiteDataReader drBase = Program.dataDB.queryReader(sb.ToString());

            //--その他情報を取得
            sb = new StringBuilder();
            sb.Append("SELECT * FROM Goods ");
            sb.Append(
                "WHERE " +
                "AutoNo = '" + txt_AutoNo.Text.Replace("'", "''") + "' "
            );
            sb.Append("ORDER BY GoodsNo ");
            SQLiteDataReader drGoods = Program.dataDB.queryReader(sb.ToString());

            try
            {
                // With no Base row for this number nothing is written and no save dialog is shown.
                if (!drBase.HasRows) return;
                drBase.Read();

                // The suggested file name fills the template pattern with the auto number and a
                // yyyyMMddHHmm timestamp.
                sfdReport.FileName = string.Format(PR001.OUT_FILE, txt_AutoNo.Text, DateTime.Now.ToString("yyyyMMddHHmm"));
                if (sfdReport.ShowDialog() == DialogResult.Cancel) return;

                Logger.LogInfo("預り書(ファイル名)                ：" + sfdReport.FileName);

                int iGoodsNo = 0;

                //入力内容を出力フォーマットに転記
                ExcelEdit ee = new ExcelEdit(PR001.TEMP_FILE);
                // 番号
                ee.setValue(PR001.SHEET_NAME, PR001.A1_AUTONO, Converter.getDrString(drBase, "AutoNo"));
                // 所持金
                string wMoney = Converter.getDrString(drBase, "TotalMoney");
                if (!wMoney.Equals(string.Empty))
                {
                    // A stored "1500" becomes "1,500" and then full-width "１，５００円"; text that does
                    // not parse as an int throws and is caught below.
                    wMoney = String.Format("{0:#,0}", int.Parse(wMoney));
                    wMoney = Strings.StrConv(wMoney, VbStrConv.Wide, 0);
                    ee.setValue(PR001.SHEET_NAME, PR001.A1_TOTALMONEY, wMoney + "円");
                }
                // 代表物件
                string DaihyouObjCode = Converter.getDrString(drBase, "DaihyouObjCode");
                string wType = Converter.getDrString(drBase, "DaihyouType");
                string wColor = Converter.getDrString(drBase, "DaihyouColor");
                string wItem = Converter.getDrString(drBase, "DaihyouItem");
                string wDaiKana = string.Empty;
                wItem = Strings.StrConv(wItem, VbStrConv.Wide, 0);
                if (!DaihyouObjCode.Equals(string.Empty))
                {
                    // The item line is written only when DaihyouObjCode is set: type, colour and
                    // full-width count joined by ideographic spaces, ending in "点".
                    wDaiKana = wType + "\u3000" + wColor + "\u3000" + wItem + "点";
                }
                ee.setValue(PR001.SHEET_NAME, PR001.A1_DTYPE, wDaiKana);
                // 代表物件特徴
                string wTokucho = Converter.getDrString(drBase, "DaihyouTokucho");
                if (!wTokucho.Equals(string.Empty))
                {
                    // Features are wrapped in full-width parentheses only when present, so an
                    // empty value leaves the cell blank.
                    wTokucho = "（" + wTokucho + "）";
                }
                ee.setValue(PR001.SHEET_NAME, PR001.A1_DTOKU, wTokucho);

                // その他物件
                while (drGoods.Read())
                {
                    // 出力欄は10行までのため、それを超える分は件数のみ数える
                    if (iGoodsNo - 10 < 0)
                    {
                        // Goods are read in GoodsNo order, so the first ten by number fill the ten
                        // slots in A1_STYPES and A1_STOKUS.
                        string wSType = Converter.getDrString(drGoods, "SonotaType");
                        string wSItem = Converter.getDrString(drGoods, "SonotaItem");
                        wSItem = Strings.StrConv(wSItem, VbStrConv.Wide, 0);
                        string wSonKana = wSType + "\u3000" + wSItem + "点";
                        ee.setValue(PR001.SHEET_NAME, PR001.A1_STYPES[iGoodsNo], wSonKana);
                        string wSonTokucho = Converter.getDrString(drGoods, "SonotaTokucho");
                        if (!wSonTokucho.Equals(string.Empty))
                        {
                            wSonTokucho = "（" + wSonTokucho + "）";
                        }
                        ee.setValue(PR001.SHEET_NAME, PR001.A1_STOKUS[iGoodsNo], wSonTokucho);
                    }
                    // Counted for every row, including those past the tenth that are not written.
                    iGoodsNo++;
                }

                //その他物件の件数が10件を超えるときは他(##件)を表示
                if ((iGoodsNo - 10) > 0)
                {
                    // With 13 goods rows the last ten slots are full and the note reads "他3件";
                    // with exactly 10 no note is written.
                    ee.setValue(PR001.SHEET_NAME, PR001.A1_SBIKO, "他" + (iGoodsNo - 10).ToString() + "件");
                }

                // 預った日時
                string FindKouhuDate = Converter.getDrString(drBase, "FindKouhuDate");
                if (!FindKouhuDate.Equals(string.Empty))
                {
                    // The stored value must match yyyyMMddHHmm exactly; any other format throws
                    // and the catch below handles it.
                    DateTime conDate = DateTime.ParseExact(FindKouhuDate, "yyyyMMddHHmm", null);
                    FindKouhuDate = conDate.ToString("yyyy年M月d日HH時mm分");
                    FindKouhuDate = Strings.StrConv(FindKouhuDate, VbStrConv.Wide, 0);
                    ee.setValue(PR001.SHEET_NAME, PR001.A1_KOUFU, FindKouhuDate);
                }

                // 拾得場所名
                ee.setValue(PR001.SHEET_NAME, PR001.A1_SHISETSUNM, Program.kyoutsuD.info.FindNm);

                // 拾得場所住所
                ee.setValue(PR001.SHEET_NAME, PR001.A1_SHISETSUADD, Program.kyoutsuD.info.FindAdd);

                // 施設名
                string ShisetuNm = Program.kyoutsuD.info.ShisetuNm;
                ee.setValue(PR001.SHEET_NAME, PR001.A1_SENYUNM, ShisetuNm);

                // 施設代表者肩書
                string ShisetuDaihyouYaku = Program.kyoutsuD.info.ShisetuDaihyouYaku;

                // 施設代表者
                string ShisetuDaihyouNm = Program.kyoutsuD.info.ShisetuDaihyouNm;
                // Title and name of the facility representative share one cell, separated by an
                // ideographic space.
                ee.setValue(PR001.SHEET_NAME, PR001.A1_SENYUYAKU, ShisetuDaihyouYaku + "\u3000" + ShisetuDaihyouNm);

                // 預り年月日
                string reportDate = DateTime.Now.ToString("yyyy年M月d日");
                reportDate = Strings.StrConv(reportDate, VbStrConv.Wide, 0);
                ee.setValue(PR001.SHEET_NAME, PR001.A1_AZUKARI, reportDate);

                // 届出者住所
                string FinderAdd = Converter.getDrString(drBase, "FinderAdd");
                if (!FinderAdd.Equals(string.Empty))
                {
                    ee.setValue(PR001.SHEET_NAME, PR001.A1_SYUTOKUADD, FinderAdd);
                }

                // 届出者氏名
                string FinderNm = Converter.getDrString(drBase, "FinderNm");
                if (!FinderNm.Equals(string.Empty))
                {
                    // The honorific "殿" is added only when a finder name is stored.
                    ee.setValue(PR001.SHEET_NAME, PR001.A1_SYUTOKUNM, FinderNm + "\u3000殿");
                }

                //「保管者」
                ee.setValue(PR001.SHEET_NAME, PR001.A1_UKETUKENM, ShisetuNm);

                // 施設代表者肩書
                ee.setValue(PR001.SHEET_NAME, PR001.A1_UKETUKEYAKU, ShisetuDaihyouYaku + "\u3000" + ShisetuDaihyouNm);

                //帳票の変更不可処理
                ee.setSheetProtect(PR001.SHEET_NAME, "<SHEET_PROTECT_PASSWORD>");

                //名前を付けて保存
                if (ee.save(sfdReport.FileName))
                {
                    //作成したExcelファイルの表示
                    Process.Start(sfdReport.FileName);
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and shown as E000.
                Logger.LogFatal(ex);
            }
            finally
            {
                // The readers are closed on every path, including an early return.
                drBase.Close();
                drGoods.Close();
            }

        }

        /// <summary>
        /// Validates input, asks for confirmation and inserts the record; any of these failing
        /// leaves the form unchanged.
        /// </summary>
        private void btn_Entry_Click(object sender, EventArgs e)
        {
            //入力チェック
            if (!checkInputEntry()) return;

            //登録してもよいか
            if (!Messages.ShowMessage("Q001"))
            {
                return;
            }

            if (insData())
            {
                // After a successful insert the same record cannot be inserted again, and
                // continuing or printing the receipt becomes available instead.
                btn_Entry.Visible = false;
                btn_Continue.Visible = true;
                btn_Azukari.Visible = true;
                Messages.ShowMessage("M001");

                // Called only after a successful insert, once the completion message has been
                // dismissed.
                sousaKubunEditNG();

            }
        }

        #endregion
    }
}
