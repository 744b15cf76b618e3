/*
 * Saves, loads and logically deletes lost-property records for the entry form through
 * Program.dataDB. It uses two tables keyed on AutoNo: one Base row per record and numbered Goods
 * rows taken from the dgvSonota grid. Each write method opens a transaction and runs parameterized
 * commands built from form controls and master lookups. On success it commits and returns true; on
 * a SQLiteException it rolls back, logs and returns false. selData reads both tables back into the
 * form and sets the navigation buttons, and getAutoNo derives the next key from the largest stored
 * one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;

namespace 遺失物管理プログラム
{
    public partial class frmEntry : Form
    {
        /// <summary>
        /// データを変更登録する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        private bool updDataShusei()
        {
            // The list grows in step with the SET clause: each column text appended to sb is
            // followed by a parameter of the same name, so a column added without its parameter
            // leaves that placeholder unbound.
            List<SQLiteParameter> listParam = new List<SQLiteParameter>();
            try
            {
                // The Base update, the Goods delete and the Goods re-insert share one transaction,
                // so a SQLiteException in any of them rolls all three back together.
                Program.dataDB.BeginTransaction();

                #region Base更新
                // Every assignment appended below ends with ", " except the final bikou clause,
                // which has to stay last so that no comma is left in front of WHERE.
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE Base ");
                sb.Append("SET ");
                sb.Append("Entry = @Entry, ");
                // Entry holds the master value looked up for opt_EntryT's state; insData does the
                // same lookup, so both paths store the same code for the same option.
                listParam.Add(Converter.param("Entry", DbType.String,
                        Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, opt_EntryT.Checked)));
                sb.Append("ArrangeNo = @ArrangeNo, ");
                // paramTb is handed the text box itself, while param gets an explicit DbType and
                // value; both add a named SQLiteParameter to the list.
                listParam.Add(Converter.paramTb("ArrangeNo", txt_ArrangeNo));
                sb.Append("FindDate = @FindDate, ");
                // FindDate is stored as text: the date part from dtp_FindDateD followed directly
                // by the time part from dtp_FindDateT, with no separator. This is the same layout
                // insData writes.
                string YYYYMMDD = Converter.cnvDtp2YYYYMMDD(dtp_FindDateD);
                string HHmm = Converter.cnvDtp2HHmm(dtp_FindDateT);
                listParam.Add(Converter.param("FindDate", DbType.String, YYYYMMDD + HHmm));
                sb.Append("FindPlaceCd = @FindPlaceCd, ");
                listParam.Add(Converter.param("FindPlaceCd", DbType.String,
                        cbo_FindPlaceCd.Text));
                sb.Append("FindTownCd = @FindTownCd, ");
                listParam.Add(Converter.paramTb("FindTownCd", txt_FindTownCd));
                sb.Append("FindPlaceNm = @FindPlaceNm, ");
                listParam.Add(Converter.paramTb("FindPlaceNm", txt_FindPlaceNm));
                sb.Append("FindPlaceAdd = @FindPlaceAdd, ");
                listParam.Add(Converter.paramTb("FindPlaceAdd", txt_FindPlaceAdd));
                sb.Append("FindKouhuDate = @FindKouhuDate, ");
                // The hand-over date is filled only when opt_FinderCd_i is checked. Otherwise it
                // is overwritten with an empty string, so changing the finder option clears a date
                // saved earlier.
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
                sb.Append("FinderCd = @FinderCd, ");
                // FinderCd is derived from opt_FinderCd_s, while the branch below tests
                // opt_FinderCd_i; the code and the finder detail columns are decided by these two
                // options.
                listParam.Add(Converter.param("FinderCd", DbType.String,
                        Program.masterDB.getMasterFValue(Constants.CODENM_FINDER, opt_FinderCd_s.Checked)));
                // With opt_FinderCd_i checked, the finder name, address, phone and the individual
                // codes come from the form. The else branch writes empty strings to the same
                // columns, so no earlier personal details remain.
                if (opt_FinderCd_i.Checked)
                {
                    sb.Append("FinderNm = @FinderNm, ");
                    listParam.Add(Converter.paramTb("FinderNm", txt_FinderNm));
                    sb.Append("FinderAdd = @FinderAdd, ");
                    listParam.Add(Converter.paramTb("FinderAdd", txt_FinderAdd));
                    sb.Append("FinderTel = @FinderTel, ");
                    listParam.Add(Converter.paramTb("FinderTel", txt_FinderTel));
                    sb.Append("KenriHoukiCdI = @KenriHoukiCdI, ");
                    // The selected item is cast to CmbObject and its KeyStr is stored rather than
                    // the display text. A combo with no selection gives a null SelectedItem, and
                    // reading KeyStr from it throws outside the SQLiteException handler.
                    string kenri_i = ((CmbObject)cbo_KenriHoukiCd_i.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("KenriHoukiCdI", DbType.String,
                            kenri_i));
                    // When the code is "0", the KenriHoukiDateI clause is left out of SET, so the
                    // stored date keeps its previous value. For example, "1" writes the date from
                    // dtp_KenriHoukiDate_i and "0" leaves the column untouched; only the else
                    // branch below clears it.
                    if (!kenri_i.Equals("0"))
                    {
                        sb.Append("KenriHoukiDateI = @KenriHoukiDateI, ");
                        string YYYYMMDD_K = Converter.cnvDtp2YYYYMMDD(dtp_KenriHoukiDate_i);
                        listParam.Add(Converter.param("KenriHoukiDateI", DbType.String,
                                YYYYMMDD_K));
                    }
                    sb.Append("NmKokutiCdI = @NmKokutiCdI, ");
                    string nm_i = ((CmbObject)cbo_NmKokutiCd_i.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("NmKokutiCdI", DbType.String,
                            nm_i));
                }
                else
                {
                    // This branch blanks the same six columns the branch above can set, including
                    // KenriHoukiDateI, which the branch above skips for code "0".
                    sb.Append("FinderNm = @FinderNm, ");
                    listParam.Add(Converter.param("FinderNm", DbType.String,
                            string.Empty));
                    sb.Append("FinderAdd = @FinderAdd, ");
                    listParam.Add(Converter.param("FinderAdd", DbType.String,
                            string.Empty));
                    sb.Append("FinderTel = @FinderTel, ");
                    listParam.Add(Converter.param("FinderTel", DbType.String,
                            string.Empty));
                    sb.Append("KenriHoukiCdI = @KenriHoukiCdI, ");
                    listParam.Add(Converter.param("KenriHoukiCdI", DbType.String,
                            string.Empty));
                    sb.Append("KenriHoukiDateI = @KenriHoukiDateI, ");
                    listParam.Add(Converter.param("KenriHoukiDateI", DbType.String,
                            string.Empty));
                    sb.Append("NmKokutiCdI = @NmKokutiCdI, ");
                    listParam.Add(Converter.param("NmKokutiCdI", DbType.String,
                            string.Empty));
                }
                // The S-suffixed codes are kept from the combos only when opt_EntryT is checked;
                // for any other entry type they are written as empty strings.
                if (opt_EntryT.Checked)
                {
                    sb.Append("KenriHoukiCdS = @KenriHoukiCdS, ");
                    string kenri_s = ((CmbObject)cbo_KenriHoukiCd_s.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("KenriHoukiCdS", DbType.String,
                            kenri_s));
                    sb.Append("NmKokutiCdS = @NmKokutiCdS, ");
                    string nm_s = ((CmbObject)cbo_NmKokutiCd_s.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("NmKokutiCdS", DbType.String,
                            nm_s));
                }
                else
                {
                    sb.Append("KenriHoukiCdS = @KenriHoukiCdS, ");
                    listParam.Add(Converter.param("KenriHoukiCdS", DbType.String,
                            string.Empty));
                    sb.Append("NmKokutiCdS = @NmKokutiCdS, ");
                    listParam.Add(Converter.param("NmKokutiCdS", DbType.String,
                            string.Empty));
                }
                // HadakaMoney holds the master value for opt_HadakaMoneyY's state. Its partner
                // option, opt_HadakaMoneyN, later decides whether the Daihyou columns and the
                // Goods rows are filled.
                string hadakaMoneyYn = Program.masterDB.getMasterFValue(Constants.CODENM_MONEYONLY, opt_HadakaMoneyY.Checked);
                sb.Append("HadakaMoney = @HadakaMoney, ");
                listParam.Add(Converter.param("HadakaMoney", DbType.String,
                        hadakaMoneyYn));
                // ValuableObjCd takes the combo's key only when opt_EntryH is checked, and is
                // cleared for every other entry.
                if (opt_EntryH.Checked)
                {
                    sb.Append("ValuableObjCd = @ValuableObjCd, ");
                    string objCd = ((CmbObject)cbo_ValuableObjCd.SelectedItem).KeyStr;
                    listParam.Add(Converter.param("ValuableObjCd", DbType.String,
                            objCd));
                }
                else
                {
                    sb.Append("ValuableObjCd = @ValuableObjCd, ");
                    listParam.Add(Converter.param("ValuableObjCd", DbType.String,
                            string.Empty));
                }
                // Denomination counts, memorial coins and the total are copied from their text
                // boxes as entered; TotalMoney is not recomputed from the counts here.
                sb.Append("Yen10000 = @Yen10000, ");
                listParam.Add(Converter.paramTb("Yen10000", txt_1man));
                sb.Append("Yen5000 = @Yen5000, ");
                listParam.Add(Converter.paramTb("Yen5000", txt_5sen));
                sb.Append("Yen2000 = @Yen2000, ");
                listParam.Add(Converter.paramTb("Yen2000", txt_2sen));
                sb.Append("Yen1000 = @Yen1000, ");
                listParam.Add(Converter.paramTb("Yen1000", txt_sen));
                sb.Append("Yen500 = @Yen500, ");
                listParam.Add(Converter.paramTb("Yen500", txt_5hyaku));
                sb.Append("Yen100 = @Yen100, ");
                listParam.Add(Converter.paramTb("Yen100", txt_hyaku));
                sb.Append("Yen50 = @Yen50, ");
                listParam.Add(Converter.paramTb("Yen50", txt_5ju));
                sb.Append("Yen10 = @Yen10, ");
                listParam.Add(Converter.paramTb("Yen10", txt_ju));
                sb.Append("Yen5 = @Yen5, ");
                listParam.Add(Converter.paramTb("Yen5", txt_5en));
                sb.Append("Yen1 = @Yen1, ");
                listParam.Add(Converter.paramTb("Yen1", txt_1en));
                sb.Append("MemorialCoin = @MemorialCoin, ");
                listParam.Add(Converter.paramTb("MemorialCoin", txt_MemorialCoin));
                sb.Append("TotalMoney = @TotalMoney, ");
                listParam.Add(Converter.paramTb("TotalMoney", txt_TotalMoney));
                // The three kana names, three kanji names and three identifier numbers are written
                // whatever entry type or money option is selected.
                sb.Append("KanaNm1 = @KanaNm1, ");
                listParam.Add(Converter.paramTb("KanaNm1", txt_KanaNm1));
                sb.Append("KanaNm2 = @KanaNm2, ");
                listParam.Add(Converter.paramTb("KanaNm2", txt_KanaNm2));
                sb.Append("KanaNm3 = @KanaNm3, ");
                listParam.Add(Converter.paramTb("KanaNm3", txt_KanaNm3));
                sb.Append("KanjiNm1 = @KanjiNm1, ");
                listParam.Add(Converter.paramTb("KanjiNm1", txt_KanjiNm1));
                sb.Append("KanjiNm2 = @KanjiNm2, ");
                listParam.Add(Converter.paramTb("KanjiNm2", txt_KanjiNm2));
                sb.Append("KanjiNm3 = @KanjiNm3, ");
                listParam.Add(Converter.paramTb("KanjiNm3", txt_KanjiNm3));
                sb.Append("KoyuNo1 = @KoyuNo1, ");
                listParam.Add(Converter.paramTb("KoyuNo1", txt_KoyuNo1));
                sb.Append("KoyuNo2 = @KoyuNo2, ");
                listParam.Add(Converter.paramTb("KoyuNo2", txt_KoyuNo2));
                sb.Append("KoyuNo3 = @KoyuNo3, ");
                listParam.Add(Converter.paramTb("KoyuNo3", txt_KoyuNo3));
                // Each license check box goes through the same master lookup, so the columns hold
                // the master value for checked or unchecked rather than a boolean.
                string license1 = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, chk_LicenseChk1.Checked);
                sb.Append("LicenseChk1 = @LicenseChk1, ");
                listParam.Add(Converter.param("LicenseChk1", DbType.String,
                        license1));
                string license2 = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, chk_LicenseChk2.Checked);
                sb.Append("LicenseChk2 = @LicenseChk2, ");
                listParam.Add(Converter.param("LicenseChk2", DbType.String,
                        license2));
                string license3 = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, chk_LicenseChk3.Checked);
                sb.Append("LicenseChk3 = @LicenseChk3, ");
                listParam.Add(Converter.param("LicenseChk3", DbType.String,
                        license3));
                // The six Daihyou columns describe the representative item only when
                // opt_HadakaMoneyN is checked; in the else branch all six are emptied.
                if (opt_HadakaMoneyN.Checked)
                {
                    sb.Append("DaihyouObjCode = @DaihyouObjCode, ");
                    listParam.Add(Converter.paramTb("DaihyouObjCode", txt_DaihyouObjCode));
                    sb.Append("DaihyouType = @DaihyouType, ");
                    // DaihyouType and DaihyouColor store the combos' Text, while DaihyouKbn stores
                    // the selected item's KeyStr.
                    listParam.Add(Converter.param("DaihyouType", DbType.String,
                            cbo_DaihyouType.Text));
                    // With no selection, DaihyouKbn is omitted from SET and keeps its stored
                    // value, unlike the else branch, which empties it.
                    if (cbo_DaihyouKbn.SelectedItem != null)
                    {
                        string daihyouKbn = ((CmbObject)cbo_DaihyouKbn.SelectedItem).KeyStr;
                        sb.Append("DaihyouKbn = @DaihyouKbn, ");
                        listParam.Add(Converter.param("DaihyouKbn", DbType.String,
                                daihyouKbn));
                    }
                    sb.Append("DaihyouItem = @DaihyouItem, ");
                    listParam.Add(Converter.paramTb("DaihyouItem", txt_DaihyouItem));
                    sb.Append("DaihyouColor = @DaihyouColor, ");
                    listParam.Add(Converter.param("DaihyouColor", DbType.String,
                            cbo_DaihyouColor.Text));
                    sb.Append("DaihyouTokucho = @DaihyouTokucho, ");
                    listParam.Add(Converter.paramTb("DaihyouTokucho", txt_DaihyouTokucho));
                }
                else
                {
                    sb.Append("DaihyouObjCode = @DaihyouObjCode, ");
                    listParam.Add(Converter.param("DaihyouObjCode", DbType.String,
                            string.Empty));
                    sb.Append("DaihyouType = @DaihyouType, ");
                    listParam.Add(Converter.param("DaihyouType", DbType.String,
                            string.Empty));
                    sb.Append("DaihyouKbn = @DaihyouKbn, ");
                    listParam.Add(Converter.param("DaihyouKbn", DbType.String,
                            string.Empty));
                    sb.Append("DaihyouItem = @DaihyouItem, ");
                    listParam.Add(Converter.param("DaihyouItem", DbType.String,
                            string.Empty));
                    sb.Append("DaihyouColor = @DaihyouColor, ");
                    listParam.Add(Converter.param("DaihyouColor", DbType.String,
                            string.Empty));
                    sb.Append("DaihyouTokucho = @DaihyouTokucho, ");
                    listParam.Add(Converter.param("DaihyouTokucho", DbType.String,
                            string.Empty));
                }
                // Only one remarks column is written: bikouT when opt_EntryT is checked, bikouH
                // otherwise, so the other keeps its stored text. No comma follows because this
                // clause closes the SET list.
                if (opt_EntryT.Checked)
                {
                    sb.Append("bikouT = @bikouT ");
                    listParam.Add(Converter.paramTb("bikouT", txt_bikou));
                }
                else
                {
                    sb.Append("bikouH = @bikouH ");
                    listParam.Add(Converter.paramTb("bikouH", txt_bikou));
                }
                // The row to rewrite is chosen by the text in txt_AutoNo, which therefore has to
                // hold the key of the record being edited.
                sb.Append("WHERE AutoNo = @AutoNo ");
                listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                // The single-list overload receives the whole UPDATE with every parameter
                // collected above.
                Program.dataDB.executeCommand(sb.ToString(), listParam);
                #endregion

                #region Goods削除
                // Goods rows are replaced rather than merged: all rows for the key are deleted and
                // the grid is written back, so removals and reordering in dgvSonota take effect.
                sb = new StringBuilder();
                sb.Append("DELETE FROM Goods ");
                sb.Append("WHERE AutoNo = @AutoNo ");
                // A fresh list is needed here because the old one still holds every Base
                // parameter, and only @AutoNo belongs to this DELETE.
                listParam = new List<SQLiteParameter>();
                listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                Program.dataDB.executeCommand(sb.ToString(), listParam);
                #endregion

                #region Goods作成
                // When opt_HadakaMoneyN is not checked, nothing is inserted, so the delete above
                // leaves the record with no Goods rows.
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
                    sbGoodsIns.Append("INSERT INTO Goods(");
                    sbGoodsIns.Append(string.Join(",", listColumnName.ToArray()));
                    sbGoodsIns.Append(") VALUES (");
                    // Placeholders come from the same name list as the columns. For example,
                    // AutoNo and GoodsNo give "(AutoNo,GoodsNo) VALUES (@AutoNo,@GoodsNo)", so
                    // each parameter below must use one of these names.
                    sbGoodsIns.Append(@"@" + string.Join(",@", listColumnName.ToArray()));
                    sbGoodsIns.Append(")");

                    // insertに使うパラメータリスト
                    List<List<SQLiteParameter>> listRowParam = new List<List<SQLiteParameter>>();
                    // GoodsNo renumbers the grid rows from 1 in display order on every save; three
                    // rows become 1, 2 and 3 whatever numbers they had before.
                    int goodsNo = 1;
                    foreach(DataGridViewRow row in dgvSonota.Rows)
                    {
                        listParam = new List<SQLiteParameter>();
                        listParam.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                        listParam.Add(Converter.param("GoodsNo", DbType.Int32, goodsNo));
                        // Cells 0, 3, 4, 5 and 7 feed SonotaObjCode, SonotaType, SonotaItem,
                        // SonotaTokucho and SonotaKbn, and the other cells are not stored. A cell
                        // whose Value is null throws on ToString.
                        listParam.Add(Converter.param("SonotaObjCode", DbType.String, row.Cells[0].Value.ToString()));
                        listParam.Add(Converter.param("SonotaType", DbType.String, row.Cells[3].Value.ToString()));
                        listParam.Add(Converter.param("SonotaItem", DbType.String, row.Cells[4].Value.ToString()));
                        listParam.Add(Converter.param("SonotaTokucho", DbType.String, row.Cells[5].Value.ToString()));
                        listParam.Add(Converter.param("SonotaKbn", DbType.String, row.Cells[7].Value.ToString()));
                        listRowParam.Add(listParam);
                        goodsNo++;
                    }
                    // With an empty grid the insert is skipped. Otherwise the list-of-lists
                    // overload receives one parameter set per grid row.
                    if (listRowParam.Count > 0)
                    {
                        Program.dataDB.executeCommand(sbGoodsIns.ToString(), listRowParam);
                    }
                }
                #endregion

                // Commit is reached only after the update, the delete and any inserts have all
                // returned without throwing.
                Program.dataDB.Commit();
                return true;
            }
            catch (SQLiteException se)
            {
                // Rollback undoes whatever part of the update, delete and inserts already ran; the
                // exception is then logged and reported as false instead of being rethrown.
                Program.dataDB.Rollback();
                Logger.LogFatal(se);
                return false;
            }
        }

        /// <summary>
        /// データを論理削除する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        private bool delDataLogical()
        {
            // This method changes only the DelFlg column of the Base row and leaves the Goods rows
            // as they are.
            List<SQLiteParameter> listParam = new List<SQLiteParameter>();
            try
            {
                // The single UPDATE still runs between BeginTransaction and Commit, with Rollback
                // on a SQLiteException, as in the other write methods.
                Program.dataDB.BeginTransaction();

                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE Base ");
                sb.Append("SET ");
                sb.Append("DelFlg = @DelFlg ");
                // DelFlg gets the master value for false, while insData writes the value for true,
                // so a new row and a deleted row hold the two results of the same lookup.
                listParam.Add(Converter.param("DelFlg", DbType.String,
                        Program.masterDB.getMasterFValue(Constants.CODENM_DELFLG, false)));
                sb.Append("WHERE AutoNo = @AutoNo ");
                // The row to flag is chosen by the number in txt_AutoNo.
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
        /// 遺失物管理番号からデータを表示する
        /// </summary>
        /// <param name="autoNo"></param>
        private void selData(String autoNo) {
            
            // These two queries embed the key as a literal instead of using parameters. A null key
            // becomes an empty string, and each single quote is doubled so the text stays inside
            // the quotes; for example, O'1 becomes O''1.
            String safeAutoNo = (autoNo ?? String.Empty).Replace("'", "''");

            StringBuilder strSQL = new StringBuilder();

            strSQL.Append("SELECT * FROM Base ");
            strSQL.Append("WHERE AutoNo = '" + safeAutoNo + "' ");
            // Both readers are opened before setData and closed only after it returns, so setData
            // can read the Base row and the Goods rows together.
            SQLiteDataReader drB = Program.dataDB.queryReader(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.Append("SELECT * FROM Goods ");
            strSQL.Append("WHERE AutoNo = '" + safeAutoNo + "' ");
            // Ordering by GoodsNo returns the goods in the 1-based sequence the save methods
            // assign, which is the grid order at the last save.
            strSQL.Append("ORDER BY GoodsNo ");
            SQLiteDataReader drG = Program.dataDB.queryReader(strSQL.ToString());

            setData(drB, drG);
            drB.Close();
            drG.Close();

            // 【実行】ボタン
            btn_Jikko.Visible = true;

            // 【前へ移動】ボタン
            btn_SpinPrev.Enabled = true;
            // curIdxSearchResult is the shown record's position in searchResult, and position 0
            // disables Prev. With three results, position 0 disables Prev, position 2 disables
            // Next, and position 1 leaves both enabled.
            if (curIdxSearchResult == 0) {						// 先頭
                btn_SpinPrev.Enabled = false;
            }

            // 【次へ移動】ボタン
            btn_SpinNext.Enabled = true;
            // Next is disabled at the last position; a single result is both first and last, so
            // both buttons end up disabled.
            if (curIdxSearchResult == searchResult.Count - 1) {	// 末尾
                btn_SpinNext.Enabled = false;
            }
        }

        /// <summary>
        /// 物品管理Noを取得する
        /// </summary>
        /// <returns></returns>
        private string getAutoNo() {
            // This is the number returned when no maximum can be read, for example when Base has
            // no rows.
            String autoNo = "00001";

            // 遺失物管理番号の最大値で問い合わせ
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("SELECT MAX(AutoNo) ");
            strSQL.Append("FROM Base ");
            // MAX covers every Base row, including logically deleted ones, since delDataLogical
            // keeps those rows in the table.
            Object ret = Program.dataDB.queryObject(strSQL.ToString());

            // MAX over an empty table yields SQL NULL; the default is kept when the returned
            // object's text is empty, as DBNull's is.
            if (!ret.ToString().Equals(String.Empty)) {
                int autoNoSeq = int.Parse(ret.ToString());
                // The parsed maximum plus one is padded to at least five digits: "00042" parses to
                // 42 and yields "00043".
                autoNo = (autoNoSeq + 1).ToString("D5");
            }

            return autoNo;
        }

        /// <summary>
        /// DBに登録する
        /// </summary>
        /// <returns></returns>
        private bool insData() {
            // keyList and paramList grow together. Each column name added to keyList is followed
            // by a parameter of the same name, because the VALUES clause is built as "@" plus each
            // key.
            List<SQLiteParameter> paramList = new List<SQLiteParameter>();
            List<String> keyList = new List<string>();
            try {

                // The Base insert and the Goods inserts share one transaction, so a
                // SQLiteException in a Goods insert also discards the new Base row.
                Program.dataDB.BeginTransaction();

                // 「遺失物件・基本情報表」へ登録処理
                keyList = new List<string>();
                paramList = new List<SQLiteParameter>();
                keyList.Add("AutoNo"); paramList.Add(Converter.paramTb("AutoNo", this.txt_AutoNo));					// 遺失物管理番号
                keyList.Add("ArrangeNo"); paramList.Add(Converter.paramTb("ArrangeNo", this.txt_ArrangeNo));			// 整理番号
                // Both output flags start at the master value for false.
                keyList.Add("OutputFlgT"); paramList.Add(Converter.param("OutputFlgT", DbType.String, Program.masterDB.getMasterFValue(Constants.CODENM_OUTPUT, false)));	// 記録票出力フラグ
                keyList.Add("OutputFlgF"); paramList.Add(Converter.param("OutputFlgF", DbType.String, Program.masterDB.getMasterFValue(Constants.CODENM_OUTPUT, false)));	// 受付票出力フラグ
                String entry = Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, this.opt_EntryT.Checked);					// 拾得・遺失区分
                keyList.Add("Entry"); paramList.Add(Converter.param("Entry", DbType.String, entry));					// 拾得・遺失区分
                // A new record always starts in the modify state, which setData selects on lookup.
                keyList.Add("Process"); paramList.Add(Converter.param("Process", DbType.String, ((int)Constants.EntrySousaKbn.Shusei).ToString()));	// 進捗状況

                // 拾得日時
                keyList.Add("FindDate");
                // FindDate is the date text followed directly by the time text, the same layout
                // updDataShusei writes.
                String date = Converter.cnvDtp2YYYYMMDD(this.dtp_FindDateD);	// 年月日
                String time = Converter.cnvDtp2HHmm(this.dtp_FindDateT);		// 時分秒
                paramList.Add(Converter.param("FindDate", DbType.String, date + time));	// 拾得日時→拾得日時
                keyList.Add("FindPlaceCd"); paramList.Add(Converter.param("FindPlaceCd", DbType.String, this.cbo_FindPlaceCd.Text));	// 拾得場所コード
                keyList.Add("FindTownCd"); paramList.Add(Converter.paramTb("FindTownCd", this.txt_FindTownCd));			// 拾得場所の町コード
                keyList.Add("FindPlaceNm"); paramList.Add(Converter.paramTb("FindPlaceNm", this.txt_FindPlaceNm));		// 拾得場所名
                keyList.Add("FindPlaceAdd"); paramList.Add(Converter.paramTb("FindPlaceAdd", txt_FindPlaceAdd));			// 拾得場所の住所

                // 拾得者交付日時
                if (this.opt_FinderCd_i.Checked) {
                    // Columns added only under a condition are left out of the INSERT otherwise,
                    // so they take the table's default rather than the empty string the update
                    // writes. With opt_FinderCd_i unchecked, for example, FindKouhuDate and all
                    // finder detail columns are absent.
                    keyList.Add("FindKouhuDate");
                    date = Converter.cnvDtp2YYYYMMDD(this.dtp_FindKouhuDateD);	// 年月日
                    time = Converter.cnvDtp2HHmm(this.dtp_FindKouhuDateT);		// 時分秒
                    paramList.Add(Converter.param("FindKouhuDate", DbType.String, date + time));	// 拾得者交付日変更時間
                }

                // 拾得者区分
                String findCd = Program.masterDB.getMasterFValue(Constants.CODENM_FINDER, this.opt_FinderCd_s.Checked);			// 拾得者個人区分
                keyList.Add("FinderCd"); paramList.Add(Converter.param("FinderCd", DbType.String, findCd));			// 拾得物区分
                if (this.opt_FinderCd_i.Checked) {
                    keyList.Add("FinderNm"); paramList.Add(Converter.paramTb("FinderNm", txt_FinderNm));			// 拾得物・氏名
                    keyList.Add("FinderAdd"); paramList.Add(Converter.paramTb("FinderAdd", txt_FinderAdd));			// 拾得物・住所
                    keyList.Add("FinderTel"); paramList.Add(Converter.paramTb("FinderTel", txt_FinderTel));			// 拾得物・連絡
                    keyList.Add("KenriHoukiCdI");
                    String saveKenriHoukiCdI = ((CmbObject)this.cbo_KenriHoukiCd_i.SelectedItem).KeyStr;
                    paramList.Add(Converter.param("KenriHoukiCdI", DbType.String, saveKenriHoukiCdI));			// 権利放棄・個人
                    // A code of "0" leaves KenriHoukiDateI out of the column list, as the update
                    // leaves it out of SET.
                    if (!saveKenriHoukiCdI.Equals("0")) {
                        keyList.Add("KenriHoukiDateI");
                        String dateKenriHoukiDateI = Converter.cnvDtp2YYYYMMDD(dtp_KenriHoukiDate_i);		// 年月日
                        paramList.Add(Converter.param("KenriHoukiDateI", DbType.String, dateKenriHoukiDateI));	// 権利放棄・変更日
                    }
                    keyList.Add("NmKokutiCdI");
                    String saveNmKokutiCdI = ((CmbObject)this.cbo_NmKokutiCd_i.SelectedItem).KeyStr;
                    paramList.Add(Converter.param("NmKokutiCdI", DbType.String, saveNmKokutiCdI));			// 氏名告知・個人
                }
                // KenriHoukiCdS and NmKokutiCdS are inserted only for opt_EntryT records; a null
                // SelectedItem on either combo throws on KeyStr.
                if (this.opt_EntryT.Checked) {
                    keyList.Add("KenriHoukiCdS");
                    String saveKenriHoukiCdS = ((CmbObject)this.cbo_KenriHoukiCd_s.SelectedItem).KeyStr;
                    paramList.Add(Converter.param("KenriHoukiCdS", DbType.String, saveKenriHoukiCdS));			// 権利放棄・その他
                    keyList.Add("NmKokutiCdS");
                    String saveNmKokutiCdS = ((CmbObject)this.cbo_NmKokutiCd_s.SelectedItem).KeyStr;
                    paramList.Add(Converter.param("NmKokutiCdS", DbType.String, saveNmKokutiCdS));			// 氏名告知・その他
                }

                // 現金裸現金
                String hadakaMoney = Program.masterDB.getMasterFValue(Constants.CODENM_MONEYONLY, this.opt_HadakaMoneyY.Checked);	// 現金裸現金、はだか
                // HadakaMoney is inserted for every record; its value is the master lookup for
                // opt_HadakaMoneyY.
                keyList.Add("HadakaMoney"); paramList.Add(Converter.param("HadakaMoney", DbType.String, hadakaMoney));	// 現金裸現金、はだか

                if (this.opt_EntryH.Checked) {
                    // 現金裸現金以外
                    keyList.Add("ValuableObjCd");
                    // Only opt_EntryH records get ValuableObjCd, taken from the combo's key.
                    String saveObjCode = ((CmbObject)cbo_ValuableObjCd.SelectedItem).KeyStr;
                    paramList.Add(Converter.param("ValuableObjCd", DbType.String, saveObjCode));			// 遺失・項目１物件コード

                }
                // Money counts are copied from the text boxes whatever the entry type or money
                // option.
                keyList.Add("Yen10000"); paramList.Add(Converter.paramTb("Yen10000", txt_1man));		// 拾得・遺失時・金銭情報、１万円枚数
                keyList.Add("Yen5000"); paramList.Add(Converter.paramTb("Yen5000", txt_5sen));			// 拾得・遺失時・金銭情報、５千円枚数
                keyList.Add("Yen2000"); paramList.Add(Converter.paramTb("Yen2000", txt_2sen));			// 拾得・遺失時・金銭情報、２千円枚数
                keyList.Add("Yen1000"); paramList.Add(Converter.paramTb("Yen1000", txt_sen));			// 拾得・遺失時・金銭情報、千円枚数
                keyList.Add("Yen500"); paramList.Add(Converter.paramTb("Yen500", txt_5hyaku));			// 拾得・遺失時・金銭情報、五百円枚数
                keyList.Add("Yen100"); paramList.Add(Converter.paramTb("Yen100", txt_hyaku));			// 拾得・遺失時・金銭情報、百円枚数
                keyList.Add("Yen50"); paramList.Add(Converter.paramTb("Yen50", txt_5ju));				// 拾得・遺失時・金銭情報、五十円枚数
                keyList.Add("Yen10"); paramList.Add(Converter.paramTb("Yen10", txt_ju));				// 拾得・遺失時・金銭情報、十円枚数
                keyList.Add("Yen5"); paramList.Add(Converter.paramTb("Yen5", txt_5en));					// 拾得・遺失時・金銭情報、五円枚数
                keyList.Add("Yen1"); paramList.Add(Converter.paramTb("Yen1", txt_1en));					// 拾得・遺失時・金銭情報、一円枚数
                keyList.Add("MemorialCoin"); paramList.Add(Converter.paramTb("MemorialCoin", this.txt_MemorialCoin));	// 拾得・遺失時・金銭情報、一円記念硬貨枚数
                keyList.Add("TotalMoney"); paramList.Add(Converter.paramTb("TotalMoney", txt_TotalMoney));	// 拾得・遺失時・金銭情報、合計金額
                keyList.Add("KanaNm1"); paramList.Add(Converter.paramTb("KanaNm1", txt_KanaNm1));		// 氏名１カナ
                keyList.Add("KanaNm2"); paramList.Add(Converter.paramTb("KanaNm2", txt_KanaNm2));		// 氏名２カナ
                keyList.Add("KanaNm3"); paramList.Add(Converter.paramTb("KanaNm3", txt_KanaNm3));		// 氏名３カナ
                keyList.Add("KanjiNm1"); paramList.Add(Converter.paramTb("KanjiNm1", txt_KanjiNm1));	// 氏名１漢字
                keyList.Add("KanjiNm2"); paramList.Add(Converter.paramTb("KanjiNm2", txt_KanjiNm2));	// 氏名２漢字
                keyList.Add("KanjiNm3"); paramList.Add(Converter.paramTb("KanjiNm3", txt_KanjiNm3));	// 氏名３漢字
                keyList.Add("KoyuNo1"); paramList.Add(Converter.paramTb("KoyuNo1", txt_KoyuNo1));		// 固有情報１
                keyList.Add("KoyuNo2"); paramList.Add(Converter.paramTb("KoyuNo2", txt_KoyuNo2));		// 固有情報２
                keyList.Add("KoyuNo3"); paramList.Add(Converter.paramTb("KoyuNo3", txt_KoyuNo3));		// 固有情報３

                // One variable is reused for the three check boxes; each lookup result is passed
                // to param immediately after it is computed.
                string licenseFlg;
                licenseFlg = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, this.chk_LicenseChk1.Checked);					// CK、法人格フラグ１
                keyList.Add("LicenseChk1"); paramList.Add(Converter.param("LicenseChk1", DbType.String, licenseFlg));		// 途中で保存出来ないことがあるため
                licenseFlg = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, this.chk_LicenseChk2.Checked);				// CK、法人格フラグ２
                keyList.Add("LicenseChk2"); paramList.Add(Converter.param("LicenseChk2", DbType.String, licenseFlg));		// 途中で保存出来ないことがあるため
                licenseFlg = Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, this.chk_LicenseChk3.Checked);				// CK、法人格フラグ３
                keyList.Add("LicenseChk3"); paramList.Add(Converter.param("LicenseChk3", DbType.String, licenseFlg));		// 途中で保存出来ないことがあるため

                // The Daihyou columns are inserted only when opt_HadakaMoneyN is checked, and
                // DaihyouKbn also needs a selection in its combo.
                if (this.opt_HadakaMoneyN.Checked) {
                    keyList.Add("DaihyouObjCode"); paramList.Add(Converter.paramTb("DaihyouObjCode", txt_DaihyouObjCode));	// 遺失代表品・物品等コード
                    keyList.Add("DaihyouType"); paramList.Add(Converter.param("DaihyouType", DbType.String, cbo_DaihyouType.Text));			// 遺失代表品・種別
                    if (cbo_DaihyouKbn.SelectedItem != null) {
                        String code = ((CmbObject)cbo_DaihyouKbn.SelectedItem).KeyStr;
                        keyList.Add("DaihyouKbn"); paramList.Add(Converter.param("DaihyouKbn", DbType.String, code));						// 遺失代表品・区分
                    }
                    keyList.Add("DaihyouItem"); paramList.Add(Converter.paramTb("DaihyouItem", txt_DaihyouItem));			// 遺失代表品・物品名
                    keyList.Add("DaihyouColor"); paramList.Add(Converter.param("DaihyouColor", DbType.String, cbo_DaihyouColor.Text));		// 遺失代表品・色
                    keyList.Add("DaihyouTokucho"); paramList.Add(Converter.paramTb("DaihyouTokucho", txt_DaihyouTokucho));	// 遺失代表品・特徴
                }

                // Only one remarks column is inserted, chosen by opt_EntryT as in the update.
                if (this.opt_EntryT.Checked) {
                    keyList.Add("bikouT"); paramList.Add(Converter.paramTb("bikouT", txt_bikou));							// 備考
                } else {
                    keyList.Add("bikouH"); paramList.Add(Converter.paramTb("bikouH", txt_bikou));							// 備考
                }
                // DelFlg starts at the master value for true; delDataLogical later writes the
                // value for false.
                keyList.Add("DelFlg"); paramList.Add(Converter.param("DelFlg", DbType.String, Program.masterDB.getMasterFValue(Constants.CODENM_DELFLG, true)));	// 無効フラグ

                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("INSERT INTO Base(");
                strSQL.Append(string.Join(",", keyList.ToArray()));
                strSQL.Append(") VALUES (");
                // For example, keys AutoNo, ArrangeNo and Entry give "INSERT INTO
                // Base(AutoNo,ArrangeNo,Entry) VALUES (@AutoNo,@ArrangeNo,@Entry)".
                strSQL.Append("@" + string.Join(",@", keyList.ToArray()));
                strSQL.Append(")");

                // The Base row is inserted before the Goods rows that share its AutoNo.
                Program.dataDB.executeCommand(strSQL.ToString(), paramList);
                
                #region 「遺失物件・物品情報表」へ登録処理

                // Grid rows become Goods rows only when opt_HadakaMoneyN is checked; otherwise
                // dgvSonota is not read at all.
                if (this.opt_HadakaMoneyN.Checked) {
                    //DBへInsert実行
                    keyList = new List<string>();
                    keyList.Add("AutoNo");
                    keyList.Add("GoodsNo");
                    keyList.Add("SonotaObjCode");
                    keyList.Add("SonotaType");
                    keyList.Add("SonotaItem");
                    keyList.Add("SonotaTokucho");
                    keyList.Add("SonotaKbn");
                    strSQL = new StringBuilder();
                    strSQL.Append("INSERT INTO Goods(");
                    strSQL.Append(string.Join(",", keyList.ToArray()));
                    strSQL.Append(") VALUES (");
                    strSQL.Append("@" + string.Join(",@", keyList.ToArray()));
                    strSQL.Append(")");

                    // count numbers the grid rows from 1 in display order, the same sequence
                    // updDataShusei assigns.
                    int count = 1;
                    List<List<SQLiteParameter>> paramLists = new List<List<SQLiteParameter>>();

                    foreach (DataGridViewRow dgvRow in dgvSonota.Rows) {
                        paramList = new List<SQLiteParameter>();
                        // 更新用KEY項目
                        paramList.Add(Converter.paramTb("AutoNo", txt_AutoNo));
                        paramList.Add(Converter.param("GoodsNo", DbType.Int32, count));

                        // 項目
                        paramList.Add(Converter.param("SonotaObjCode", DbType.String, dgvRow.Cells[0].Value.ToString()));					// 遺失その他・物品等コード
                        // The cell-to-column mapping matches updDataShusei (cells 0, 3, 4, 5, 7),
                        // so records saved by either path read back the same way.
                        paramList.Add(Converter.param("SonotaType", DbType.String, dgvRow.Cells[3].Value.ToString()));						// 遺失その他・種別
                        paramList.Add(Converter.param("SonotaItem", DbType.String, dgvRow.Cells[4].Value.ToString()));						// 遺失その他・物品名
                        paramList.Add(Converter.param("SonotaTokucho", DbType.String, dgvRow.Cells[5].Value.ToString()));					// 遺失その他・特徴
                        paramList.Add(Converter.param("SonotaKbn", DbType.String, dgvRow.Cells[7].Value.ToString()));						// 遺失その他・区分
                        paramLists.Add(paramList);

                        count++;
                    }
                    // An empty grid skips the Goods insert, and the record is committed with a
                    // Base row only.
                    if(paramLists.Count > 0){
                        Program.dataDB.executeCommand(strSQL.ToString(), paramLists);
                    }
                    
                }
                #endregion
                
                // Commit makes the Base row and its Goods rows visible together.
                Program.dataDB.Commit();

                return true;
            }
            catch (SQLiteException e) {
                // Rollback discards the Base insert as well as any Goods rows already written; the
                // error is logged and reported as false.
                Program.dataDB.Rollback();
                Logger.LogFatal(e);
                return false;
            }
        }
    }
}
