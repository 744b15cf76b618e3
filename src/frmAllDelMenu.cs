/*
 * Lets the user delete, in one batch, lost-item records dated at least four months ago. The Delete
 * button runs checkInput, counts the matching Base rows, asks for confirmation, backs up the data
 * database, and then deletes Goods rows and Base rows in one transaction. The three SQL builders
 * all call sqlWhere, which reads the check boxes and date pickers each time it runs. The count and
 * both deletes therefore use the same filter, as long as the form is not changed between calls.
 */
using System;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// 一括削除画面
    /// </summary>
    public partial class frmAllDelMenu : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmAllDelMenu()
        {
            InitializeComponent();

            // ログ出力
            Logger.LogInfo("##### 一括削除画面 表示 #####", 1);

            // Setting a date four months back and then null replaces the designer's fixed start
            // value, so each picker opens empty.
            dtp_StartDate.Value = System.DateTime.Now.AddMonths(-4);
            dtp_StartDate.Value = null;

            dtp_EndDate.Value = System.DateTime.Now.AddMonths(-4);
            dtp_EndDate.Value = null;
        }

        /// <summary>
        /// 一括削除画面のKeyDownイベント発生時
        /// </summary>
        private void frmAllDelMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Enter reaches this handler before the focused
            // control does. Enter moves focus like Tab, and Shift+Enter moves it backwards.
            if (e.KeyCode == Keys.Enter)
            {
                bool isMultiline = false;
                // Multiline text boxes are skipped so that Enter still adds a new line in them.
                if (this.ActiveControl is TextBox)
                {
                    if (((TextBox)this.ActiveControl).Multiline == true)
                    {
                        isMultiline = true;
                    }
                }
                if (isMultiline == false)
                {
                    bool forward = !(e.Modifiers == Keys.Shift);
                    // Only tab-stop controls are visited. Nested containers are searched, and the
                    // search wraps from the last control back to the first.
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                }
            }
        }

        /// <summary>
        /// メニューボタンのクリックイベント発生時
        /// </summary>
        private void btn_MenuD_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 一括削除のクリックイベント発生時
        /// </summary>
        private void btn_AllDelD_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!checkInput())
            {
                return;
            }

            // 削除件数のSQLの取得・実行
            string cntSql = sqlSelectBase();
            // This counts Base rows only, and that count is shown in the completion message, so it
            // does not include the related Goods rows.
            int cnt = int.Parse(Program.dataDB.queryObject(cntSql).ToString());
            if (cnt <= 0)
            {
                Messages.ShowMessage("M010");
                return;
            }

            // 確認メッセージ
            if (!Messages.ShowMessage("Q003"))
            {
                return;
            }

            // バックアップ処理
            string tmpDataName = "Data" + System.DateTime.Now.ToString("yyyyMMddHHmm") + ".db";
            // A copy of the database is written before anything is deleted, and its name holds the
            // current time to the minute. If the backup fails, nothing is deleted.
            if (!Program.dataDB.backup(tmpDataName))
            {
                return;
            }

            Program.dataDB.BeginTransaction();
            try
            {
                // Goodsテーブルデータの一括削除
                string goodsSql = sqlDeleteGoods();
                // Goods must be deleted first because its subquery looks up AutoNo values in Base.
                // If Base were deleted first, the subquery would match nothing and the related
                // Goods rows would stay.
                Program.dataDB.executeCommand(goodsSql);

                // Baseテーブルデータの一括削除
                string baseSql = sqlDeleteBase();
                Program.dataDB.executeCommand(baseSql);

                Program.dataDB.Commit();
            }
            catch (SQLiteException se)
            {
                // A failed delete or commit, for example on a busy database, is rolled back, so
                // nothing is deleted.
                Program.dataDB.Rollback();
                Logger.LogFatal(se);
                return;
            }

            // 完了メッセージ
            Messages.ShowMessage("M015", cnt.ToString());
        }

        /// <summary>
        /// SQL文 Where句（共通）
        /// </summary>
        /// <returns>SQL文 Where句 作成文字列</returns>
        private string sqlWhere()
        {
            StringBuilder sqlTxt = new StringBuilder();
            string entry;
            string not_entry;

            // With both boxes checked, no Entry filter is added, so both kinds of item are
            // deleted. checkInput has already rejected the case where neither box is checked.
            if (!(chk_TeishutuD.Checked && chk_HokanD.Checked))
            {
                if (chk_TeishutuD.Checked)
                {
                    // 提出のみのチェック
                    entry = Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, true);
                    sqlTxt.Append("Base.Entry= " + entry + " AND ");
                }
                else if(chk_HokanD.Checked)
                {
                    // 保管のみチェック
                    not_entry = Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, false);
                    sqlTxt.Append("Base.Entry= " + not_entry + " AND ");
                }
            }

            // 期間（開始）
            string start = Converter.cnvDtp2YYYYMMDD(dtp_StartDate);
            if (start != string.Empty)
            {
                // FindDate is compared as date digits followed by hour and minute. A start day D
                // becomes D followed by 0000, and an end day becomes D followed by 2359, so both
                // whole days are included.
                sqlTxt.Append("Base.FindDate >= " + start + "0000 AND ");
            }

            // 期間（終了）
            string end = Converter.cnvDtp2YYYYMMDD(dtp_EndDate);
            // This condition is always appended, so it closes any trailing AND left by the
            // conditions above. No empty check is needed because checkInput requires an end date.
            sqlTxt.Append("Base.FindDate <= " + end + "2359 ");

            return sqlTxt.ToString();
        }

        /// <summary>
        /// SQL文 データ取得
        /// </summary>
        /// <returns>SQL文 作成文字列</returns>
        private string sqlSelectBase()
        {
            StringBuilder sqlTxt = new StringBuilder();
            sqlTxt.Append("SELECT Count(*) FROM Base ");
            sqlTxt.Append("WHERE ");
            sqlTxt.Append(sqlWhere());

            return sqlTxt.ToString();
        }

        /// <summary>
        /// SQL文 Goodsテーブルデータの削除
        /// </summary>
        /// <returns>SQL文文字列</returns>
        private string sqlDeleteGoods()
        {
            StringBuilder sqlTxt = new StringBuilder();
            sqlTxt.Append("DELETE FROM Goods ");
            // Goods rows are matched through AutoNo to the Base rows that the same WHERE clause
            // selects.
            sqlTxt.Append("WHERE Goods.AutoNo in (");
                sqlTxt.Append("SELECT Base.AutoNo ");
                sqlTxt.Append("FROM Base ");
                sqlTxt.Append("WHERE ");
                    sqlTxt.Append(sqlWhere());
            sqlTxt.Append(")");

            return sqlTxt.ToString();
        }

        /// <summary>
        /// SQL文 Baseテーブルデータの削除
        /// </summary>
        /// <returns>SQL文文字列</returns>
        private string sqlDeleteBase()
        {
            StringBuilder sqlTxt = new StringBuilder();
            sqlTxt.Append("DELETE FROM Base ");
            sqlTxt.Append("WHERE ");
            sqlTxt.Append(sqlWhere());

            return sqlTxt.ToString();
        }

        /// <summary>
        /// 一括削除のチェック処理
        /// </summary>
        /// <returns>true：チェック OK　／　false：チェック NG</returns>
        /// <remarks>
        /// 戻り値：true　を返した場合、一括削除を行う。
        /// 戻り値：false　を返した場合、処理を行わない。 
        /// </remarks>
        private bool checkInput()
        {
            // チェックボックス「特例施設占有者保管」「警察署提出物件」
            if (!chk_HokanD.Checked && !chk_TeishutuD.Checked)
            {
                // メッセージ
                Messages.ShowMessage("M007");
                
                return false;
            }

            // 削除する日付・期間（開始）
            if (!Check.chkItem(dtp_StartDate, Check.InputAttribute.Date, Check.InputRequired.Other, 306))
            {
                return false;
            }
            // An empty start becomes the earliest possible date. That passes both the four-month
            // check and the start-before-end check, and sqlWhere then adds no lower bound.
            DateTime startDate = (dtp_StartDate.Value ?? DateTime.MinValue).Date;
            
            // 削除する日付・期間（終了）
            if (!Check.chkItem(dtp_EndDate, Check.InputAttribute.Date, Check.InputRequired.Hissu, 307))
            {
                return false;
            }
            // Value is read without a fallback because the end date is checked as required
            // (Hissu), while the start date is optional (Other).
            DateTime endDate = dtp_EndDate.Value.Value.Date;

            // 開始、終了日が４カ月以上前かチェック
            DateTime nowDay = DateTime.Today;
            // A date passes only when adding four months gives today or an earlier day, so a date
            // exactly four months ago passes. AddMonths clamps to the month end, so a 31st plus
            // four months can land on a 30th.
            if (nowDay < startDate.AddMonths(4))
            {
                // メッセージ
                Messages.ShowMessage("M008");
                dtp_StartDate.Focus();
                
                return false;
            }
            if (nowDay < endDate.AddMonths(4))
            {
                // メッセージ
                Messages.ShowMessage("M008");
                dtp_EndDate.Focus();

                return false;
            }

            // 削除期間（開始≦終了）
            if (startDate > endDate)
            {
                // メッセージ
                Messages.ShowMessage("M009");

                return false;
            }

            return true;
        }
    }
}
