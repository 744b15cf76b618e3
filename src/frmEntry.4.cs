using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;

namespace 遺失物管理プログラム
{
    public partial class frmEntry : Form
    {
        #region button
        /// <summary>
        /// データを変更登録する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        private bool updDataShusei()
        {
            // listParam is rebuilt for each statement because each command binds only its own
            // parameter names.
            List<SQLiteParameter> listParam = new List<SQLiteParameter>();
            try
            {
                Program.dataDB.BeginTransaction();

                #region Base更新
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE Base ");
                sb.Append((@"SET "));
                sb.Append((@"Entry = @Entry, "));
                listParam.Add(Converter.param("Entry", DbType.String,
                        Program.masterDB.getMasterFValue("01", opt_EntryT.Checked)));
                sb.Append((@"ArrangeNo = @ArrangeNo, "));
                listParam.Add(Converter.paramTb("ArrangeNo", txt_ArrangeNo));
                sb.Append((@"FindDate = @FindDate, "));
                // FindDate is stored as one string: the 8-character date followed by the
                // 4-character time, 12 characters in all.
                string YYYYMMDD = Converter.cnvDtp2YYYYMMDD(dtp_FindDateD);
                string HHmm = Converter.cnvDtp2HHmm(dtp_FindDateT);
                listParam.Add(Converter.param("FindDate", DbType.String, YYYYMMDD + HHmm));
                sb.Append((@"FindPlaceCd = @FindPlaceCd, "));
                listParam.Add(Converter.param("FindPlaceCd", DbType.String,
                        cbo_FindPlaceCd.Text));
                sb.Append((@"FindTownCd = @FindTownCd, "));
                listParam.Add(Converter.paramTb("FindTownCd", txt_FindTownCd));
                sb.Append((@"FindPlaceNm = @FindPlaceNm, "));
                listParam.Add(Converter.paramTb("FindPlaceNm", txt_FindPlaceNm));
                sb.Append((@"FindPlaceAdd = @FindPlaceAdd, "));
                listParam.Add(Converter.paramTb("FindPlaceAdd", txt_FindPlaceAdd));
                sb.Append((@"FindKouhuDate = @FindKouhuDate, "));
                // The kouhu date is taken from the pickers only when opt_FinderCd_i is checked;
                // otherwise it is stored as an empty string.
                if (opt_FinderCd_i.Checked)
                {
                    string YYYYMMDD_K = Converter.cnvDtp2YYYYMMDD(dtp_FindKouhuDateD);
                    string HHmm_K = Converter.cnvDtp2HHmm(dtp_FindKouhuDateT);
                    listParam.Add(Converter.param("FindKouhuDate", DbType.String,
                            YYYYMMDD_K + HHmm_K));
                }
                else
                {
                    listParam.Add(Converter.param("FindKouhuDate", DbType.String,
                            string.Empty));
                }
                sb.Append((@"FinderCd = @FinderCd, "));
                listParam.Add(Converter.param("FinderCd", DbType.String,
                        Program.masterDB.getMasterFValue("04", opt_FinderCd_s.Checked)));
                // When opt_FinderCd_i is not checked, the finder details and the I-side codes are
                // blanked so that values from an earlier save do not remain.
                if (opt_FinderCd_i.Checked)
                {
                    sb.Append((@"FinderNm = @FinderNm, "));
                    listParam.Add(Converter.paramTb("FinderNm", txt_FinderNm));
                    sb.Append((@"FinderAdd = @FinderAdd, "));
                    listParam.Add(Converter.paramTb("FinderAdd", txt_FinderAdd));
                    sb.Append((@"FinderTel = @FinderTel, "));
                    listParam.Add(Converter.paramTb("FinderTel", txt_FinderTel));
                    sb.Append((@"KenriHoukiCdI = @KenriHoukiCdI, "));
                    // This assumes the combo has a selection. A null SelectedItem throws
                    // NullReferenceException, which the SQLiteException handler does not catch.
                    string kenri_i = ((CmbObject)cbo_KenriHoukiCd_i.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("KenriHoukiCdI", DbType.String,
                            kenri_i));
                    // When the key is "0", KenriHoukiDateI is left out of the SET list, so the
                    // stored value is kept rather than overwritten.
                    if (!kenri_i.Equals("0"))
                    {
                        sb.Append((@"KenriHoukiDateI = @KenriHoukiDateI, "));
                        string YYYYMMDD_K = Converter.cnvDtp2YYYYMMDD(dtp_KenriHoukiDate_i);
                        listParam.Add(Converter.param("KenriHoukiDateI", DbType.String,
                                YYYYMMDD_K));
                    }
                    sb.Append((@"NmKokutiCdI = @NmKokutiCdI, "));
                    string nm_i = ((CmbObject)cbo_NmKokutiCd_i.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("NmKokutiCdI", DbType.String,
                            nm_i));
                }
                else
                {
                    sb.Append((@"FinderNm = @FinderNm, "));
                    listParam.Add(Converter.param("FinderNm", DbType.String,
                            string.Empty));
                    sb.Append((@"FinderAdd = @FinderAdd, "));
                    listParam.Add(Converter.param("FinderAdd", DbType.String,
                            string.Empty));
                    sb.Append((@"FinderTel = @FinderTel, "));
                    listParam.Add(Converter.param("FinderTel", DbType.String,
                            string.Empty));
                    sb.Append((@"KenriHoukiCdI = @KenriHoukiCdI, "));
                    listParam.Add(Converter.param("KenriHoukiCdI", DbType.String,
                            string.Empty));
                    sb.Append((@"KenriHoukiDateI = @KenriHoukiDateI, "));
                    listParam.Add(Converter.param("KenriHoukiDateI", DbType.String,
                            string.Empty));
                    sb.Append((@"NmKokutiCdI = @NmKokutiCdI, "));
                    listParam.Add(Converter.param("NmKokutiCdI", DbType.String,
                            string.Empty));
                }
                // The S-side codes are saved only for opt_EntryT; any other entry type stores them
                // as empty strings.
                if (opt_EntryT.Checked)
                {
                    sb.Append((@"KenriHoukiCdS = @KenriHoukiCdS, "));
                    string kenri_s = ((CmbObject)cbo_KenriHoukiCd_s.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("KenriHoukiCdS", DbType.String,
                            kenri_s));
                    sb.Append((@"NmKokutiCdS = @NmKokutiCdS, "));
                    string nm_s = ((CmbObject)cbo_NmKokutiCd_s.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("NmKokutiCdS", DbType.String,
                            nm_s));
                }
                else
                {
                    sb.Append((@"KenriHoukiCdS = @KenriHoukiCdS, "));
                    listParam.Add(Converter.param("KenriHoukiCdS", DbType.String,
                            string.Empty));
                    sb.Append((@"NmKokutiCdS = @NmKokutiCdS, "));
                    listParam.Add(Converter.param("NmKokutiCdS", DbType.String,
                            string.Empty));
                }
                string hadakaMoneyYn = Program.masterDB.getMasterFValue("18", opt_HadakaMoneyY.Checked);
                sb.Append((@"HadakaMoney = @HadakaMoney, "));
                listParam.Add(Converter.param("HadakaMoney", DbType.String,
                        hadakaMoneyYn));
                // ValuableObjCd is saved only for opt_EntryH and is stored empty for every other
                // entry type.
                if (opt_EntryH.Checked)
                {
                    sb.Append((@"ValuableObjCd = @ValuableObjCd, "));
                    string objCd = ((CmbObject)cbo_ValuableObjCd.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("ValuableObjCd", DbType.String,
                            objCd));
                }
                else
                {
                    sb.Append((@"ValuableObjCd = @ValuableObjCd, "));
                    listParam.Add(Converter.param("ValuableObjCd", DbType.String,
                            string.Empty));
                }
                sb.Append((@"Yen10000 = @Yen10000, "));
                listParam.Add(Converter.paramTb("Yen10000", txt_1man));
                sb.Append((@"Yen5000 = @Yen5000, "));
                listParam.Add(Converter.paramTb("Yen5000", txt_5sen));
                sb.Append((@"Yen2000 = @Yen2000, "));
                listParam.Add(Converter.paramTb("Yen2000", txt_2sen));
                sb.Append((@"Yen1000 = @Yen1000, "));
                listParam.Add(Converter.paramTb("Yen1000", txt_sen));
                sb.Append((@"Yen500 = @Yen500, "));
                listParam.Add(Converter.paramTb("Yen500", txt_5hyaku));
                sb.Append((@"Yen100 = @Yen100, "));
                listParam.Add(Converter.paramTb("Yen100", txt_hyaku));
                sb.Append((@"Yen50 = @Yen50, "));
                listParam.Add(Converter.paramTb("Yen50", txt_5ju));
                sb.Append((@"Yen10 = @Yen10, "));
                listParam.Add(Converter.paramTb("Yen10", txt_ju));
                sb.Append((@"Yen5 = @Yen5, "));
                listParam.Add(Converter.paramTb("Yen5", txt_5en));
                sb.Append((@"Yen1 = @Yen1, "));
                listParam.Add(Converter.paramTb("Yen1", txt_1en));
                sb.Append((@"MemorialCoin = @MemorialCoin, "));
                listParam.Add(Converter.paramTb("MemorialCoin", txt_MemorialCoin));
                sb.Append((@"TotalMoney = @TotalMoney, "));
                listParam.Add(Converter.paramTb("TotalMoney", txt_TotalMoney));
                sb.Append((@"KanaNm1 = @KanaNm1, "));
                listParam.Add(Converter.paramTb("KanaNm1", txt_KanaNm1));
                sb.Append((@"KanaNm2 = @KanaNm2, "));
                listParam.Add(Converter.paramTb("KanaNm2", txt_KanaNm2));
                sb.Append((@"KanaNm3 = @KanaNm3, "));
                listParam.Add(Converter.paramTb("KanaNm3", txt_KanaNm3));
                sb.Append((@"KanjiNm1 = @KanjiNm1, "));
                listParam.Add(Converter.paramTb("KanjiNm1", txt_KanjiNm1));
                sb.Append((@"KanjiNm2 = @KanjiNm2, "));
                listParam.Add(Converter.paramTb("KanjiNm2", txt_KanjiNm2));
                sb.Append((@"KanjiNm3 = @KanjiNm3, "));
                listParam.Add(Converter.paramTb("KanjiNm3", txt_KanjiNm3));
                sb.Append((@"KoyuNo1 = @KoyuNo1, "));
                listParam.Add(Converter.paramTb("KoyuNo1", txt_KoyuNo1));
                sb.Append((@"KoyuNo2 = @KoyuNo2, "));
                listParam.Add(Converter.paramTb("KoyuNo2", txt_KoyuNo2));
                sb.Append((@"KoyuNo3 = @KoyuNo3, "));
                listParam.Add(Converter.paramTb("KoyuNo3", txt_KoyuNo3));
                string license1 = Program.masterDB.getMasterFValue("16", chk_LicenseChk1.Checked);
                sb.Append((@"LicenseChk1 = @LicenseChk1, "));
                listParam.Add(Converter.param("LicenseChk1", DbType.String,
                        license1));
                string license2 = Program.masterDB.getMasterFValue("16", chk_LicenseChk2.Checked);
                sb.Append((@"LicenseChk2 = @LicenseChk2, "));
                listParam.Add(Converter.param("LicenseChk2", DbType.String,
                        license2));
                string license3 = Program.masterDB.getMasterFValue("16", chk_LicenseChk3.Checked);
                sb.Append((@"LicenseChk3 = @LicenseChk3, "));
                listParam.Add(Converter.param("LicenseChk3", DbType.String,
                        license3));
                // The representative item fields are kept only when opt_HadakaMoneyN is checked.
                // Otherwise all six are blanked, matching the Goods handling below.
                if (opt_HadakaMoneyN.Checked)
                {
                    sb.Append((@"DaihyouObjCode = @DaihyouObjCode, "));
                    listParam.Add(Converter.paramTb("DaihyouObjCode", txt_DaihyouObjCode));
                    sb.Append((@"DaihyouType = @DaihyouType, "));
                    listParam.Add(Converter.param("DaihyouType", DbType.String,
                            cbo_DaihyouType.Text));
                    // With no category selected, DaihyouKbn is left out of the SET list and keeps
                    // its stored value. The else branch below, by contrast, clears it explicitly.
                    if (cbo_DaihyouKbn.SelectedItem != null)
                    {
                        string daihyouKbn = ((CmbObject)cbo_DaihyouKbn.SelectedItem).KeyStr;
                        sb.Append((@"DaihyouKbn = @DaihyouKbn, "));
                        listParam.Add(Converter.param("DaihyouKbn", DbType.String,
                                daihyouKbn));
                    }
                    sb.Append((@"DaihyouItem = @DaihyouItem, "));
                    listParam.Add(Converter.paramTb("DaihyouItem", txt_DaihyouItem));
                    sb.Append((@"DaihyouColor = @DaihyouColor, "));
                    listParam.Add(Converter.param("DaihyouColor", DbType.String,
                            cbo_DaihyouColor.Text));
                    sb.Append((@"DaihyouTokucho = @DaihyouTokucho, "));
                    listParam.Add(Converter.paramTb("DaihyouTokucho", txt_DaihyouTokucho));
                }
                else
                {
                    sb.Append((@"DaihyouObjCode = @DaihyouObjCode, "));
                    listParam.Add(Converter.param("DaihyouObjCode", DbType.String,
                            string.Empty));
                    sb.Append((@"DaihyouType = @DaihyouType, "));
                    listParam.Add(Converter.param("DaihyouType", DbType.String,
                            string.Empty));
                    sb.Append((@"DaihyouKbn = @DaihyouKbn, "));
                    listParam.Add(Converter.param("DaihyouKbn", DbType.String,
                            string.Empty));
                    sb.Append((@"DaihyouItem = @DaihyouItem, "));
                    listParam.Add(Converter.param("DaihyouItem", DbType.String,
                            string.Empty));
                    sb.Append((@"DaihyouColor = @DaihyouColor, "));
                    listParam.Add(Converter.param("DaihyouColor", DbType.String,
                            string.Empty));
                    sb.Append((@"DaihyouTokucho = @DaihyouTokucho, "));
                    listParam.Add(Converter.param("DaihyouTokucho", DbType.String,
                            string.Empty));
                }
                // This must stay the last SET item because it has no trailing comma before WHERE.
                // Only one of bikouT and bikouH is written, so the other keeps its stored value.
                if (opt_EntryT.Checked)
                {
                    sb.Append((@"bikouT = @bikouT "));
                    listParam.Add(Converter.paramTb("bikouT", txt_bikou));
                }
                else
                {
                    sb.Append((@"bikouH = @bikouH "));
                    listParam.Add(Converter.paramTb("bikouH", txt_bikou));
                }
                sb.Append((@"WHERE AutoNo = @AutoNo "));
                listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                Program.dataDB.executeCommand(sb.ToString(), listParam);
                #endregion

                #region Goods削除
                // Goods rows are replaced rather than matched: every row for this AutoNo is
                // deleted first and the grid contents are inserted again. Rows removed on screen
                // disappear, and GoodsNo is renumbered on each save.
                sb = new StringBuilder();
                sb.Append((@"DELETE FROM Goods "));
                sb.Append((@"WHERE AutoNo = @AutoNo "));
                listParam = new List<SQLiteParameter>();
                listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                Program.dataDB.executeCommand(sb.ToString(), listParam);
                #endregion

                #region Goods作成
                // When opt_HadakaMoneyN is not checked, the delete above still runs and nothing is
                // inserted, so the record ends up with no Goods rows.
                if (opt_HadakaMoneyN.Checked)
                {
                    List<string> listColumnName = new List<string>();
                    listColumnName.Add("AutoNo");
                    listColumnName.Add("GoodsNo");
                    listColumnName.Add("SonotaObjCode");
                    listColumnName.Add("SonotaType");
                    listColumnName.Add("SonotaItem");
                    listColumnName.Add("SonotaTokucho");
                    listColumnName.Add("SonotaKbn");
                    StringBuilder sbGoodsIns = new StringBuilder();
                    sbGoodsIns.Append((@"INSERT INTO Goods("));
                    sbGoodsIns.Append(string.Join(",", listColumnName.ToArray()));
                    sbGoodsIns.Append((@") VALUES ("));
                    sbGoodsIns.Append(@"@" + string.Join(",@", listColumnName.ToArray()));
                    sbGoodsIns.Append((@")"));

                    // insertに使うパラメータリスト
                    List<List<SQLiteParameter>> listRowParam = new List<List<SQLiteParameter>>();
                    // GoodsNo follows grid order starting at 1. A grid of three rows always saves
                    // as 1, 2, 3, whatever numbers those rows had before.
                    int goodsNo = 1;
                    foreach(DataGridViewRow row in dgvSonota.Rows)
                    {
                        listParam = new List<SQLiteParameter>();
                        listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                        listParam.Add(Converter.param("GoodsNo", DbType.Int32, goodsNo));
                        // Cell positions must match the column order used in btn_SonotaAdd_Click:
                        // 0 object code, 3 type, 4 item, 5 feature, 7 category key. Cells 1, 2 and
                        // 6 are display-only and are not saved.
                        listParam.Add(Converter.param("SonotaObjCode", DbType.String, row.Cells[0].Value.ToString()));
                        listParam.Add(Converter.param("SonotaType", DbType.String, row.Cells[3].Value.ToString()));
                        listParam.Add(Converter.param("SonotaItem", DbType.String, row.Cells[4].Value.ToString()));
                        listParam.Add(Converter.param("SonotaTokucho", DbType.String, row.Cells[5].Value.ToString()));
                        listParam.Add(Converter.param("SonotaKbn", DbType.String, row.Cells[7].Value.ToString()));
                        listRowParam.Add(listParam);
                        goodsNo++;
                    }
                    // A grid with no rows skips the insert call entirely.
                    if (listRowParam.Count > 0)
                    {
                        Program.dataDB.executeCommand(sbGoodsIns.ToString(), listRowParam);
                    }
                }
                #endregion

                // Committing only after the Base update, the Goods delete and the Goods insert all
                // succeed means a save never leaves a record with its goods deleted but not
                // re-created.
                Program.dataDB.Commit();
                return true;
            }
            catch (SQLiteException se)
            {
                // Only an SQLiteException is rolled back and logged here; the caller gets false
                // and the record stays as it was before the save.
                Program.dataDB.Rollback();
                Logger.LogFatal(se);
                return false;
            }
        }

        /// <summary>
        /// データを論理削除する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        private bool delDataRogical()
        {
            List<SQLiteParameter> listParam = new List<SQLiteParameter>();
            try
            {
                Program.dataDB.BeginTransaction();

                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE Base ");
                sb.Append((@"SET "));
                sb.Append((@"DelFlg = @DelFlg "));
                // This is a logical delete: only DelFlg changes. The Base row and its Goods rows
                // stay in the table.
                listParam.Add(Converter.param("DelFlg", DbType.String,
                        Program.masterDB.getMasterFValue("12", false)));
                sb.Append((@"WHERE AutoNo = @AutoNo "));
                listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                Program.dataDB.executeCommand(sb.ToString(), listParam);

                Program.dataDB.Commit();
                return true;
            }
            catch (SQLiteException se)
            {
                Program.dataDB.Rollback();
                Logger.LogFatal(se);
                return false;
            }
        }

        /// <summary>
        /// 追加 ボタンをクリックする
        /// </summary>
        private void btn_SonotaAdd_Click(object sender, EventArgs e)
        {
            // Leading zeros are stripped before validation, so "05" is checked and stored as "5".
            // An input of "00" becomes empty and then fails the required check.
            txt_SonotaItem1.Text = txt_SonotaItem1.Text.TrimStart(new char[] { '0' });
            if (!checkInputSonota())
            {
                return;
            }
            // The value order here defines the grid columns read by updDataShusei and
            // dgvSonota_CellClick. Column 6 holds the category display text and column 7 its key.
            dgvSonota.Rows.Add(new string[] {
                    txt_SonotaObjCode1.Text,
                    cbo_SonotaDaiCode1.Text,
                    cbo_SonotaChuCode1.Text,
                    cbo_SonotaType1.Text,
                    txt_SonotaItem1.Text,
                    txt_SonotaTokucho1.Text,
                    ((CmbObject)cbo_SonotaKbn1.SelectedItem).Value,
                    ((CmbObject)cbo_SonotaKbn1.SelectedItem).KeyStr
                }
            );
            clearSonota();
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool checkInputSonota()
        {
            // The checks run in order and stop at the first failure, so only one message is shown
            // for each click.
            if (!Check.chkItem(txt_SonotaObjCode1, 4, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 63))
            {
                return false;
            }
            if (!Check.chkItem(cbo_SonotaType1, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Hissu, 66))
            {
                return false;
            }
            if (!Check.chkItem(txt_SonotaItem1, 2, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 67))
            {
                return false;
            }
            if (!Check.chkItem(txt_SonotaTokucho1, 100, Check.InputAttribute.Moji, Check.InputRequired.Other, 68))
            {
                return false;
            }
            if (!Check.chkItem(cbo_SonotaKbn1, 128, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 69))
            {
                return false;
            }
            // Code "1001" is rejected as an other-goods object code.
            if (txt_SonotaObjCode1.Text.Equals("1001"))
            {
                Messages.ShowMessage("M025");
                return false;
            }
            // The object code must be exactly 4 characters, and both the large and middle
            // categories must be filled. Those category values are shown in the grid but are not
            // saved to Goods.
            if (txt_SonotaObjCode1.Text.Length != 4
                || cbo_SonotaDaiCode1.Text.Equals(string.Empty)
                || cbo_SonotaChuCode1.Text.Equals(string.Empty))
            {
                Messages.ShowMessage("M003", "その他の物品");
                return false;
            }
            // Adding stops once the grid holds 98 rows. The update button also calls this check,
            // so editing an existing row is blocked as well when the grid is full.
            if (dgvSonota.Rows.Count == 98)
            {
                Messages.ShowMessage("M026");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 入力と選択をクリアする
        /// </summary>
        private void clearSonota()
        {
            txt_SonotaObjCode1.Text = string.Empty;
            // The middle and type combos get their Text cleared as well as their SelectedIndex,
            // because typed text can remain after the selection is reset.
            cbo_SonotaDaiCode1.SelectedIndex = -1;
            cbo_SonotaChuCode1.SelectedIndex = -1;
            cbo_SonotaChuCode1.Text = string.Empty;
            cbo_SonotaType1.SelectedIndex = -1;
            cbo_SonotaType1.Text = string.Empty;
            txt_SonotaItem1.Text = string.Empty;
            txt_SonotaTokucho1.Text = string.Empty;
            cbo_SonotaKbn1.SelectedIndex = -1;
            txt_SonotaObjCode1.Focus();
            // Selection is cleared so that the update and delete buttons do nothing until a row is
            // clicked again.
            dgvSonota.ClearSelection();
        }

        /// <summary>
        /// 変更 ボタンをクリックする
        /// </summary>
        private void btn_SonotaUpd_Click(object sender, EventArgs e)
        {
            // The check uses SelectedRows, but the row that gets edited is found from CurrentCell.
            if (dgvSonota.SelectedRows.Count == 0)
            {
                return;
            }
            txt_SonotaItem1.Text = txt_SonotaItem1.Text.TrimStart(new char[] { '0' });
            if (!checkInputSonota())
            {
                return;
            }
            DataGridViewRow row = dgvSonota.Rows[dgvSonota.CurrentCell.RowIndex];
            row.SetValues(new string[] {
                    txt_SonotaObjCode1.Text,
                    cbo_SonotaDaiCode1.Text,
                    cbo_SonotaChuCode1.Text,
                    cbo_SonotaType1.Text,
                    txt_SonotaItem1.Text,
                    txt_SonotaTokucho1.Text,
                    ((CmbObject)cbo_SonotaKbn1.SelectedItem).Value,
                    ((CmbObject)cbo_SonotaKbn1.SelectedItem).KeyStr
                }
            );
            clearSonota();
        }

        /// <summary>
        /// 削除 ボタンをクリックする
        /// </summary>
        private void btn_SonotaDel_Click(object sender, EventArgs e)
        {
            if (dgvSonota.SelectedRows.Count == 0)
            {
                return;
            }
            // After removal, the remaining rows are renumbered as GoodsNo only when the record is
            // saved.
            dgvSonota.Rows.RemoveAt(dgvSonota.CurrentCell.RowIndex);
            clearSonota();
        }
        #endregion

        #region datagridview
        /// <summary>
        /// データグリッドセルクリック
        /// </summary>
        private void dgvSonota_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            var row = dgvSonota.Rows[e.RowIndex];
            txt_SonotaObjCode1.Text = row.Cells[0].Value.ToString();
            // The change handler is called directly so that the category combos follow the loaded
            // object code before the other fields are filled in.
            txt_SonotaObjCode1_TextChanged(null, null);
            cbo_SonotaType1.Text = row.Cells[3].Value.ToString();
            txt_SonotaItem1.Text = row.Cells[4].Value.ToString();
            txt_SonotaTokucho1.Text = row.Cells[5].Value.ToString();
            // The category is looked up by its display text in column 6 using FindString, which
            // matches by prefix. When nothing matches, index is -1 and the selection is cleared.
            int index = cbo_SonotaKbn1.FindString(row.Cells[6].Value.ToString());
            cbo_SonotaKbn1.SelectedIndex = index;
        }
        #endregion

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
    }
}
