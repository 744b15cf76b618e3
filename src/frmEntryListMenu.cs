/*
 * Builds the found-property list workbook for a chosen find-date period. The button handler first
 * validates the two date pickers, then counts matching Base rows so it can stop early or copy that
 * many template rows into the sheet. It then reads each Base row and its Goods rows, builds the
 * item-description cell, and writes one sheet row per record. Finally it protects the sheet, saves
 * it where the user chose, and opens the file. Empty pickers fall back to three months ago and
 * today, in both the checks and the SQL.
 */
using System;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// 拾得物件一覧簿期間指定画面
    /// </summary>
    public partial class frmEntryListMenu : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmEntryListMenu()
        {
            InitializeComponent();
            Logger.LogInfo("##### 拾得物件一覧簿期間指定画面 表示 #####");
            //日付デフォルト設定
            this.dtp_ShutokuStartDate.Value = DateTime.Now.AddMonths(-3);
            // Each picker ends the constructor with a null value, so an untouched field leaves the
            // checkInput and sqlWhere defaults in effect.
            this.dtp_ShutokuStartDate.Value = null;
            this.dtp_ShutokuEndDate.Value = DateTime.Now;
            this.dtp_ShutokuEndDate.Value = null;
        }

        /// <summary>
        /// Enterキー押下時の動作を定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEntryListMenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this handler sees Enter before the focused control
            // does.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                bool isMltTxt = false;
                if (this.ActiveControl is TextBox)
                {
                    TextBox txt = (TextBox)this.ActiveControl;
                    if (txt.Multiline)
                    {
                        isMltTxt = true;
                    }
                }
                // A multiline TextBox keeps Enter for its own line breaks; anywhere else, Enter
                // moves focus forward and Shift+Enter moves it back.
                if (!isMltTxt)
                {
                    bool isForward = !(e.Modifiers == Keys.Shift);
                    this.SelectNextControl(this.ActiveControl, isForward, true, true, true);
                }
            }
        }


        /// <summary>
        /// Closeメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MenuL_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 実行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_List_Click(object sender, EventArgs e)
        {
            if (!checkInput())
            {
                return;
            }

            // Both queries use the same sqlWhere text, so this count matches the number of rows
            // the detail query later returns and sizes the template copy.
            string sql = sqlSelectBase(true);
            int cnt = int.Parse(Program.dataDB.queryObject(sql).ToString());
            if (cnt <= 0)
            {
                Messages.ShowMessage("M016");
                return;
            }

            // PR003.OUT_FILE is a format string; the current time is inserted into it as
            // yyyyMMddHHmm for the suggested file name.
            this.sfdReport.FileName = string.Format(PR003.OUT_FILE, DateTime.Now.ToString("yyyyMMddHHmm"));
            if (this.sfdReport.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Logger.LogInfo("拾得物件一覧簿(ファイル名)        ：" + this.sfdReport.FileName);

            SQLiteDataReader dr = null;
            SQLiteDataReader drg = null;
            try
            {
                ExcelEdit edit = new ExcelEdit(PR003.TEMP_FILE);

                //シート内のセルをコピー
                for (int i = 0; i < cnt - 1; i++)
                {
                    // The template has one data row; the loop adds cnt-1 copies. For example, cnt
                    // = 3 makes the calls with (3, 4) and (3, 5).
                    edit.copyCellArea(PR003.SHEET_NAME, 3, 4 + i);
                }

                sql = sqlSelectBase(false);
                dr = Program.dataDB.queryReader(sql);
                // rN is the sheet row for the current record and goes up by one per Base row,
                // starting at PR003.IDX_START.
                int rN = PR003.IDX_START;

                while (dr.Read())
                {
                    string autoNo = Converter.getDrString(dr, "AutoNo");
                    string daihyouType = Converter.getDrString(dr, "DaihyouType");
                    string daihyouItem = Converter.getDrString(dr, "DaihyouItem");
                    string daihyouColor = Converter.getDrString(dr, "DaihyouColor");
                    string daihyouTokucho = Converter.getDrString(dr, "DaihyouTokucho");
                    string hadakaMoney = Converter.getDrString(dr, "HadakaMoney");
                    string daihyouStr = string.Empty;
                    // A HadakaMoney value of "1" replaces the representative-item text with 現金.
                    // Otherwise the text joins type, features in brackets, colour and item count.
                    if (hadakaMoney.Equals("1"))
                    {
                        daihyouStr = "現金" + Environment.NewLine;
                    }
                    else
                    {
                        daihyouStr = (daihyouType + "（" + daihyouTokucho + "）" + daihyouColor + daihyouItem + "点" + Environment.NewLine);
                    }
                    string totalMoney = Converter.getDrString(dr, "TotalMoney");
                    string findDate = Converter.getDrString(dr, "FindDate");
                    string findPlaceAdd = Converter.getDrString(dr, "FindPlaceAdd");

                    sql = sqlSelectGoods(autoNo);
                    // Each record's accessory reader is closed at the end of the loop before the
                    // next record opens a new one; after a failure, finally closes it.
                    drg = Program.dataDB.queryReader(sql);
                    // Accessory text builds up in sonotaStr. Each finished line, with its line
                    // break, moves into sonotaStr2. wrapCount counts those moves.
                    StringBuilder sonotaStr2 = new StringBuilder();
                    string sonotaStr = string.Empty;
                    int wrapCount = 0;
                    bool isFirst = true;
                    while (drg.Read())
                    {
                        string sonotaType = Converter.getDrString(drg, "SonotaType");
                        string sonotaItem = Converter.getDrString(drg, "SonotaItem");
                        string sonotaTokucho = Converter.getDrString(drg, "SonotaTokucho");
                        string sonotaWork = sonotaType + " " + sonotaItem + "点";
                        if (isFirst)
                        {
                            isFirst = false;
                        }
                        else
                        {
                            // The separator is added before the length test, so a line that gets
                            // flushed ends with "、".
                            sonotaStr += "、";
                        }
                        //100Byteを超える場合は改行
                        if (Converter.getByte(sonotaStr + sonotaWork) > 100)
                        {
                            // If adding the next accessory would push the current line past 100 by
                            // Converter.getByte, the line is flushed and the accessory starts a
                            // new one. For example, two wraps leave wrapCount at 2.
                            sonotaStr2.Append(sonotaStr + Environment.NewLine);
                            sonotaStr = sonotaWork;
                            wrapCount++;
                        }
                        else
                        {
                            sonotaStr += sonotaWork;
                        }
                    }
                    // Cash kept apart from the representative item is listed after the
                    // accessories. It gets a leading "、" only if at least one Goods row was read.
                    if (!hadakaMoney.Equals("1") && !totalMoney.Equals(""))
                    {
                        if (isFirst)
                        {
                            sonotaStr += "現金";
                        }
                        else
                        {
                            sonotaStr += "、現金";
                        }
                    }

                    edit.setValue(PR003.SHEET_NAME, PR003.COL_AUTONO + rN.ToString(), autoNo);
                    edit.setValue(PR003.SHEET_NAME, PR003.COL_TYPES + rN.ToString(), daihyouStr + sonotaStr2.ToString() + sonotaStr);
                    // The row height is adjusted only when the accessory text wrapped two or more
                    // times.
                    if (wrapCount >= 2)
                    {
                        edit.setRowHeightAuto(PR003.SHEET_NAME, PR003.COL_TYPES + rN.ToString());
                    }

                    // FindDate is stored as yyyyMMddHHmm. It is shown with month and day without
                    // leading zeros and 頃 appended. A value in any other form throws, and the
                    // catch handles it.
                    DateTime dt = DateTime.ParseExact(findDate, "yyyyMMddHHmm", null);
                    string findDate2 = dt.ToString("yyyy年M月d日 HH:mm") + "頃";
                    edit.setValue(PR003.SHEET_NAME, PR003.COL_FINDD + rN.ToString(), findDate2);

                    edit.setValue(PR003.SHEET_NAME, PR003.COL_FINDP + rN.ToString(), findPlaceAdd);
                    rN++;
                    drg.Close();
                }

                edit.setSheetProtect(PR003.SHEET_NAME, "SHEET_PASSWORD"); // 書き込み時の事由を修正を防ぐ
                // The saved file is opened only when save reports success.
                if (edit.save(this.sfdReport.FileName))
                {
                    System.Diagnostics.Process.Start(this.sfdReport.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is logged and shown as E000, and the form
                // stays open.
                Logger.LogFatal(ex);
            }
            finally
            {
                // These closes cover a failure part-way through the loop. On a normal run drg has
                // already been closed once per record.
                if (drg != null) drg.Close();
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool checkInput()
        {
            // 入力属性チェック
            if (!Check.chkItem(this.dtp_ShutokuStartDate, Check.InputAttribute.Date, Check.InputRequired.Other, 406))
            {
                return false;
            }
            // An empty start picker counts as three months before now. The same default is used in
            // sqlWhere. .Date drops the time so the compare with Today is by day.
            DateTime dtpST = (this.dtp_ShutokuStartDate.Value ?? DateTime.Now.AddMonths(-3)).Date;
            if (!Check.chkItem(this.dtp_ShutokuEndDate, Check.InputAttribute.Date, Check.InputRequired.Other, 407))
            {
                return false;
            }
            DateTime dtpED = (this.dtp_ShutokuEndDate.Value ?? DateTime.Now).Date;

            // 現在日格納
            DateTime tdy = DateTime.Today;

            // 日付入力チェック
            if (dtpST > tdy || tdy.AddMonths(-3) > dtpST || dtpST.AddMonths(3) > tdy.AddMonths(3))
            {
                // A date is rejected if it is after today or more than three months before today.
                // For example, a start date four months back fails the AddMonths(-3) test and
                // leaves focus on the start picker.
                Messages.ShowMessage("M017");
                dtp_ShutokuStartDate.Focus();
                return false;
            }
            if (dtpED > tdy || tdy.AddMonths(-3) > dtpED || dtpED.AddMonths(3) > tdy.AddMonths(3))
            {
                Messages.ShowMessage("M017");
                dtp_ShutokuEndDate.Focus();
                return false;
            }

            // 比較チェック
            if (dtpST > dtpED)
            {
                // A reversed period shows M009 and does not move focus.
                Messages.ShowMessage("M009");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 検索SQL Where部作成
        /// </summary>
        /// <returns></returns>
        private string sqlWhere()
        {
            StringBuilder sb = new StringBuilder();
            //拾得入力開始日
            string shtk_StDate = Converter.cnvDtp2YYYYMMDD(this.dtp_ShutokuStartDate);
            if (shtk_StDate.Equals(string.Empty))
            {
                DateTime dt = DateTime.Now.AddMonths(-3);
                shtk_StDate = dt.ToString("yyyyMMdd");
            }
            // FindDate is compared as a 12-digit number. Appending 0000 here and 2359 below covers
            // the whole of both the start day and the end day.
            sb.Append("Base.FindDate >= " + shtk_StDate + "0000 AND ");

            //拾得入力終了日
            string shtk_EdDate = Converter.cnvDtp2YYYYMMDD(this.dtp_ShutokuEndDate);
            if (shtk_EdDate.Equals(string.Empty))
            {
                DateTime dt = DateTime.Now;
                shtk_EdDate = dt.ToString("yyyyMMdd");
            }
            sb.Append("Base.FindDate <= " + shtk_EdDate + "2359 AND ");

            //削除フラグ
            sb.Append("Base.DelFlg = " + Program.masterDB.getMasterFValue(Constants.CODENM_DELFLG, true) + " ");
            return sb.ToString();
        }

        /// <summary>
        /// 基本情報のSELECT文作成
        /// </summary>
        /// <param name="flg"></param>
        /// <returns></returns>
        private string sqlSelectBase(bool flg)
        {
            StringBuilder sb = new StringBuilder();
            // flg true yields a row count for btn_List_Click. false yields the full rows for the
            // report loop.
            if (flg)
            {
                sb.Append("SELECT Count(*) ");
            }
            else
            {
                sb.Append("SELECT * ");
            }
            sb.Append("FROM Base ");
            sb.Append("WHERE ");
            sb.Append(sqlWhere());
            return sb.ToString();
        }

        /// <summary>
        /// 付属品情報のSELECT文作成
        /// </summary>
        /// <param name="autoNo"></param>
        /// <returns></returns>
        private string sqlSelectGoods(string autoNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM Goods ");
            // A null autoNo becomes an empty string, and any single quote is doubled so the value
            // stays inside the SQL literal.
            sb.Append("WHERE Goods.AutoNo = '" + (autoNo ?? string.Empty).Replace("'", "''") + "' ");
            // Ordering by GoodsNo fixes the order in which accessories appear in the cell text.
            sb.Append("ORDER BY Goods.GoodsNo ");
            return sb.ToString();
        }
    }
}
