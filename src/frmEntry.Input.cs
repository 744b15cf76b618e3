/*
 * Drives the entry screen for a found-item record. It loads one stored record and its item rows
 * into the controls, keeps dependent controls and money totals in step as the user edits, and
 * validates the form before a correction is saved. setData fills the controls from two readers and
 * then calls the same change handlers a user would trigger, so enabling, clearing and subtotals
 * follow the loaded values. checkInputEntry checks each field in screen order and then applies
 * cross-field rules, stopping at the first failure. btn_Jikko_Click ties these together for the
 * correction and logical-delete paths and moves through searchResult using curIdxSearchResult.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// 入力画面
    /// </summary>
    public partial class frmEntry : Form
    {

        /// <summary>
        /// 入力チェック
        /// </summary>
        private Boolean checkInputEntry()
        {
            // 管理番号
            if (!Check.chkItem(txt_AutoNo, 5, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 20)) return false;
            // 整理番号
            if (!Check.chkItem(txt_ArrangeNo, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 21)) return false;
            // 拾得場所・日時
            if (!Check.chkItem(dtp_FindDateD, Check.InputAttribute.Date, Check.InputRequired.Hissu, 22)) return false;
            // The date and time pickers of the find timestamp are checked separately, but both
            // pass the same last argument, 22.
            if (!Check.chkItem(dtp_FindDateT, Check.InputAttribute.Time, Check.InputRequired.Hissu, 22)) return false;
            if (!Check.chkItem(cbo_FindPlaceCd, 20, Check.InputAttribute.Zenkaku, Check.InputRequired.Hissu, 24)) return false;
            
            // Here the town code is checked only for format and length (up to six half-width
            // digits). Whether the code exists is checked by Check.checkCityCode at the very end,
            // after every other rule has passed.
            if (!Check.chkItem(txt_FindTownCd, 6, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 25)) return false;
            if (!Check.chkItem(txt_FindPlaceNm, 30, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 26)) return false;
            if (!Check.chkItem(txt_FindPlaceAdd, 60, Check.InputAttribute.Moji, Check.InputRequired.Other, 27)) return false;

            // 拾得者へ交付の場合のみ交付日時が必須
            if (opt_FinderCd_i.Checked)
            {
                // The delivery date and time are required only when delivery to the finder is
                // selected. With the other option, opt_FinderCd_s_CheckedChanged has disabled that
                // row, so these pickers are not checked.
                if (!Check.chkItem(dtp_FindKouhuDateD, Check.InputAttribute.Date, Check.InputRequired.Hissu, 28)) return false;
                if (!Check.chkItem(dtp_FindKouhuDateT, Check.InputAttribute.Time, Check.InputRequired.Hissu, 28)) return false;
            }

            string sKenri;
            // 「拾得者へ交付」選択時のみ拾得者情報入力チェック
            if (opt_FinderCd_i.Checked)
            {
                // The finder's name, address, phone and both choice boxes become mandatory in the
                // same branch. With the other delivery option they have been cleared and disabled,
                // so nothing here is checked.
                if (!Check.chkItem(txt_FinderNm, 40, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 29)) return false;
                if (!Check.chkItem(txt_FinderAdd, 80, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 30)) return false;
                if (!Check.chkItem(txt_FinderTel, 13, Check.InputAttribute.Tel, Check.InputRequired.Hissu, 31)) return false;
                if (!Check.chkItem(cbo_KenriHoukiCd_i, 128, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 32)) return false;
                if (!Check.chkItem(cbo_NmKokutiCd_i, 128, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 33)) return false;
                
                // 「権利放棄の有無」で「放棄した」が選択されている場合のみ権利放棄の日付が必須
                sKenri = ((CmbObject)cbo_KenriHoukiCd_i.SelectedItem).KeyStr;
                // KeyStr "0" is the "not waived" choice, the same key that
                // cbo_KenriHoukiCd_i_SelectedIndexChanged tests. Any other key makes the waiver
                // date mandatory.
                if (!sKenri.Equals("0"))
                {
                    if (!Check.chkItem(dtp_KenriHoukiDate_i, Check.InputAttribute.Date, Check.InputRequired.Hissu, 124)) return false;
                }
            }

            // Denomination counts are optional and limited to five half-width digits each; the
            // memorial coin count allows six. subTotalMoney has already stripped leading zeros
            // from these boxes.
            if (!Check.chkItem(txt_1man, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 36)) return false;
            if (!Check.chkItem(txt_5sen, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 37)) return false;
            if (!Check.chkItem(txt_2sen, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 38)) return false;
            if (!Check.chkItem(txt_sen, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 39)) return false;
            if (!Check.chkItem(txt_5hyaku, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 40)) return false;
            if (!Check.chkItem(txt_hyaku, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 41)) return false;
            if (!Check.chkItem(txt_5ju, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 42)) return false;
            if (!Check.chkItem(txt_ju, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 43)) return false;
            if (!Check.chkItem(txt_5en, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 44)) return false;
            if (!Check.chkItem(txt_1en, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 45)) return false;
            if (!Check.chkItem(txt_MemorialCoin, 6, Check.InputAttribute.HanNum, Check.InputRequired.Other, 46)) return false;
        
            // 合計金額
            if (!Check.chkItem(txt_TotalMoney, 9, Check.InputAttribute.HanNum, Check.InputRequired.Other, 126)) return false;

            //フリガナ入力チェック

            //フリガナ１は半角に変換してからチェックする
            if (!txt_KanaNm1.Text.Equals(string.Empty))
            {
                // The text is converted to half-width and written back before the length check, so
                // the checked text and the saved text are the same. A full-width voiced kana such
                // as ガ becomes two half-width characters, ｶﾞ, so the converted text can be longer
                // than what was typed.
                txt_KanaNm1.Text = Microsoft.VisualBasic.Strings.StrConv(txt_KanaNm1.Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
            }
            if (!Check.chkItem(txt_KanaNm1, 32, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 48)) return false;

            //フリガナ２、３も同様
            if (!txt_KanaNm2.Text.Equals(string.Empty))
            {
                txt_KanaNm2.Text = Microsoft.VisualBasic.Strings.StrConv(txt_KanaNm2.Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
            }
            if (!Check.chkItem(txt_KanaNm2, 32, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 49)) return false;
            if (!txt_KanaNm3.Text.Equals(string.Empty))
            {
                txt_KanaNm3.Text = Microsoft.VisualBasic.Strings.StrConv(txt_KanaNm3.Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
            }
            if (!Check.chkItem(txt_KanaNm3, 32, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 50)) return false;
            
            if (!Check.chkItem(txt_KanjiNm1, 32, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 51)) return false;
            if (!Check.chkItem(txt_KanjiNm2, 32, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 52)) return false;
            if (!Check.chkItem(txt_KanjiNm3, 32, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 139)) return false;
            if (!Check.chkItem(txt_KoyuNo1, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 53)) return false;
            if (!Check.chkItem(txt_KoyuNo2, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 54)) return false;
            if (!Check.chkItem(txt_KoyuNo3, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 55)) return false;

            // 「金銭以外の物件もあり」の場合
            if (opt_HadakaMoneyN.Checked)
            {
                //代表物件の総合分類コードチェック
                if (!Check.chkItem(txt_DaihyouObjCode, 4, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 56)) return false;
                // chkItem accepts up to four digits, so this separate test requires exactly four
                // digits and also requires text in both classification combo boxes. For example,
                // "123" passes the check above but fails here with M003.
                if (txt_DaihyouObjCode.Text.Length != 4 ||
                    cbo_DaihyouDaiCode.Text.Equals(string.Empty) ||
                    cbo_DaihyouChuCode.Text.Equals(string.Empty))
                {
                    Messages.ShowMessage("M003", "代表物件");
                    return false;
                }

                if (!Check.chkItem(cbo_DaihyouType, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Hissu, 59)) return false;
                // Leading zeros are stripped before the two-digit check, so "007" becomes "7" and
                // passes, while "00" becomes an empty string.
                txt_DaihyouItem.Text = txt_DaihyouItem.Text.TrimStart('0');
                if (!Check.chkItem(txt_DaihyouItem, 2, Check.InputAttribute.HanNum, Check.InputRequired.Hissu, 60)) return false;
                if (!Check.chkItem(cbo_DaihyouColor, 20, Check.InputAttribute.Zenkaku, Check.InputRequired.Hissu, 61)) return false;
                if (!Check.chkItem(txt_DaihyouTokucho, 100, Check.InputAttribute.Moji, Check.InputRequired.Other, 62)) return false;
                if (!Check.chkItem(cbo_DaihyouKbn, 128, Check.InputAttribute.Moji, Check.InputRequired.Hissu, 70)) return false;
            }

            //備考
            if (!Check.chkItem(txt_bikou, 200, Check.InputAttribute.Moji, Check.InputRequired.Other, 123)) return false;




            // The cross-field rules below run only after every individual field has passed its own
            // check.
            DateTime tmpDt;

            // 拾得日時
            tmpDt = (DateTime)dtp_FindDateD.Value;
            // Only the calendar date is compared, so any time today passes and only a date after
            // today is rejected with M021.
            if (tmpDt.Date > DateTime.Now.Date)
            {
                Messages.ShowMessage("M021", "拾得日時");
                dtp_FindDateD.Focus();
                return false;
            }

            // 交付日時
            if (opt_FinderCd_i.Checked)
            {
                tmpDt = (DateTime)dtp_FindKouhuDateD.Value;
                if (tmpDt.Date > DateTime.Now.Date)
                {
                    Messages.ShowMessage("M021", "交付日時");
                    dtp_FindKouhuDateD.Focus();
                    return false;
                }
            }

            //免許証チェックがあれば物件に財布(3401)が含まれている必要がある
            if (chk_LicenseChk1.Checked || chk_LicenseChk2.Checked || chk_LicenseChk3.Checked)
            {
                bool sonzai = false;

                // The required code may be the representative item's code or the first cell of any
                // dgvSonota row. setData fills that first cell with each row's full classification
                // code.
                if (txt_DaihyouObjCode.Text.Equals(Constants.OBJCODE_LICENSE))
                {
                    sonzai = true;
                }
                else
                {
                    foreach (DataGridViewRow row in dgvSonota.Rows)
                    {
                        if (row.Cells[0].Value.ToString().Equals(Constants.OBJCODE_LICENSE)) { sonzai = true; break; }
                    }
                }

                if (!sonzai)
                {
                    Messages.ShowMessage("M022", "固有番号");
                    txt_DaihyouObjCode.Focus();
                    return false;
                }
             }

            //「裸金銭のみだったか」
            string targetBuppinCode = txt_DaihyouObjCode.Text;
            // Both values are read as raw text. An empty total means no count was entered, because
            // subTotalMoney empties the total in that case.
            string sumMoneyStr = txt_TotalMoney.Text;

            //金額の代表物件
            if (targetBuppinCode.Equals(Constants.OBJCODE_MONEY))
            {
                // When the representative item carries the money code, a total must exist and at
                // least one other item row must be present; otherwise M023 is shown.
                if (sumMoneyStr.Equals(string.Empty))
                {
                    Messages.ShowMessage("M023", "代表物件");
                    return false;
                }

                if (dgvSonota.Rows.Count < 1)
                {
                    //（金銭以外に物件がなければ裸金銭とならない）
                    Messages.ShowMessage("M023", "代表物件");
                    return false;
                }
            }

            //物件コードと合計金額がともに未入力ならエラー
            if (targetBuppinCode.Equals(string.Empty) && sumMoneyStr.Equals(string.Empty))
            {
                // With neither a representative item code nor a money total, the record describes
                // nothing, and M024 is shown with focus on the first count box.
                Messages.ShowMessage("M024");
                txt_1man.Focus();
                return false;
            }

            if (!sumMoneyStr.Equals(string.Empty))
            {
                // A total of "0", for example when every count is zero, is rejected with the same
                // message as an empty record. The text reaches int.Parse only after passing the
                // nine-digit check above.
                if (int.Parse(sumMoneyStr) <= 0)
                {
                    Messages.ShowMessage("M024");
                    txt_1man.Focus();
                    return false;
                }
            }

            //拾得場所の市町村コードのチェック
            if (!Check.checkCityCode(txt_FindTownCd.Text))
            {
                // The town code's existence check runs last, after all format and cross-field
                // rules.
                Messages.ShowMessage("M030");
                txt_FindTownCd.Focus();
                return false;
            }

            // Reaching this point means every check passed; btn_Jikko_Click continues only on
            // true.
            return true;
        }

        

        
        #region <イベント処理>

        /// <summary>
        /// 実行ボタンのクリックイベント
        /// </summary>
        private void btn_Jikko_Click(object sender, EventArgs e)
        {
            // Only the correction and delete options act here; with any other option selected, the
            // button does nothing.
            if (opt_Shusei.Checked)
            {
                //修正の場合

                // 入力チェック
                if (!checkInputEntry()) return;

                // 確認メッセージ
                if (!Messages.ShowMessage("Q001")) return;

                // 処理
                if (updDataShusei())
                {
                    // Hiding the button after a successful update stops the same correction from
                    // being submitted again from this screen.
                    btn_Jikko.Visible = false;
                    Messages.ShowMessage("M001");
                }
            }
            else if (opt_Delete.Checked)
            {
                //削除の場合

                // 確認メッセージ
                if (!Messages.ShowMessage("Q002")) return;

                // The delete path does not run checkInputEntry. It only asks for confirmation
                // before the logical delete.
                if (delDataLogical())
                {
                    Messages.ShowMessage("M001");

                    // 削除したAUTONOをリストから除く
                    string sAutoNo = txt_AutoNo.Text;
                    // The deleted AutoNo is removed from searchResult by value, so the count and
                    // the index below describe only the remaining records.
                    searchResult.Remove(sAutoNo);

                    // 検索結果がない場合は終了
                    if (searchResult.Count == 0)
                    {
                        Close();
                    }
                    else
                    {
                        // Stepping back one keeps the index in range after the removal. With three
                        // results, deleting index 2 leaves two results, the index becomes 1, and
                        // the new last record is shown. Deleting index 0 keeps the index at 0,
                        // which now holds the next record.
                        if (curIdxSearchResult != 0)
                        {
                            curIdxSearchResult--;
                        }
                        selData(searchResult[curIdxSearchResult]);
                    }
                }
            }
        }

        /// <summary>
        /// 続行ボタンのクリックイベント
        /// </summary>
        private void btn_Continue_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so it already holds true while the form closes.
            FLG_CONTINUE = true;
            Close();
        }
        #endregion

        /// <summary>
        /// 画面表示データセット
        /// </summary>
        private void setData(SQLiteDataReader dBase, SQLiteDataReader dGoods)
        {
            // With no rows the form is left untouched. Otherwise only the first row of dBase is
            // read, while dGoods is read to the end further down.
            if (!dBase.HasRows) return;
            dBase.Read();

            // 拾得者関係
            string sEntry, sProcess; 
            int iProcess;
            int dRow;
            string sKenri, sItem, sSonotaKbn;

            // 警察署提出/特例施設占有者保管
            sEntry = Converter.getDrString(dBase, "Entry");
            // The stored Entry value is compared with the two master values for the submission
            // type; if it matches neither, both options keep their current state. The handler is
            // called directly so its layout applies even when the option was already checked,
            // because setting Checked to its current value raises no CheckedChanged.
            if (Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, true).Equals(sEntry))
            {
                opt_EntryT.Checked = true;
                opt_EntryT_CheckedChanged(null, null);
            }
            else if (Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, false).Equals(sEntry))
            {
                opt_EntryH.Checked = true;
                opt_EntryH_CheckedChanged(null, null);
            }

            // 処理区分
            sProcess = Converter.getDrString(dBase, "Process");
            // Process must hold an integer. Only the correction value selects an option here; any
            // other value leaves the operation options as they were.
            iProcess = int.Parse(sProcess);
            switch (iProcess)
            {
                case (int)Constants.EntrySousaKbn.Shusei:
                    // 修正
                    opt_Shusei.Checked = true;
                    opt_Shusei_CheckedChanged(null, null);
                    break;

                default:
                    break;
            }
            // 管理番号
            txt_AutoNo.Text = Converter.getDrString(dBase, "AutoNo");
            // 整理番号
            txt_ArrangeNo.Text = Converter.getDrString(dBase, "ArrangeNo");

            // 警察署提出
            txt_OutputNo.Text = Converter.getDrString(dBase, "OutputNo");
            // Each read-only picker is made writable just long enough to load its stored date and
            // then locked again, so the date is shown but cannot be edited.
            dtp_OutputDate_t.ReadOnly = false;
            Converter.getDrDtp(dBase, "OutputDateT", dtp_OutputDate_t);
            dtp_OutputDate_t.ReadOnly = true;
            dtp_SendPoliceDate_t.ReadOnly = false;
            Converter.getDrDtp(dBase, "SendPoliceDateT", dtp_SendPoliceDate_t);
            dtp_SendPoliceDate_t.ReadOnly = true;

            // 特例施設占有者保管
            dtp_OutputDate_f.ReadOnly = false;
            Converter.getDrDtp(dBase, "OutputDateF", dtp_OutputDate_f);
            dtp_OutputDate_f.ReadOnly = true;
            dtp_SendPoliceDate_f.ReadOnly = false;
            Converter.getDrDtp(dBase, "SendPoliceDateF", dtp_SendPoliceDate_f);
            dtp_SendPoliceDate_f.ReadOnly = true;



            // 拾得日時
            Converter.getDrDtp(dBase, "FindDate", dtp_FindDateD);
            // The same FindDate column feeds both the date picker and the time picker, which
            // checkInputEntry then checks separately.
            Converter.getDrDtp(dBase, "FindDate", dtp_FindDateT);
            // 拾得場所コード
            cbo_FindPlaceCd.Text = Converter.getDrString(dBase, "FindPlaceCd");
            txt_FindTownCd.Text = Converter.getDrString(dBase, "FindTownCd");
            // 拾得場所名称
            txt_FindPlaceNm.Text = Converter.getDrString(dBase, "FindPlaceNm");
            // 拾得場所所在地
            txt_FindPlaceAdd.Text = Converter.getDrString(dBase, "FindPlaceAdd");

            // 交付日時
            Converter.getDrDtp(dBase, "FindKouhuDate", dtp_FindKouhuDateD);
            Converter.getDrDtp(dBase, "FindKouhuDate", dtp_FindKouhuDateT);
            // 施設占有者へ交付/拾得者へ交付
            string sFinderCd = Converter.getDrString(dBase, "FinderCd");
            // As with Entry, the delivery option is chosen by matching FinderCd against the two
            // master values. Its handler is called so the finder fields and the delivery row are
            // enabled or cleared to match.
            if (Program.masterDB.getMasterFValue(Constants.CODENM_FINDER, true).Equals(sFinderCd))
            {
                opt_FinderCd_s.Checked = true;
                opt_FinderCd_s_CheckedChanged(null, null);
            }
            else if (Program.masterDB.getMasterFValue(Constants.CODENM_FINDER, false).Equals(sFinderCd))
            {
                opt_FinderCd_i.Checked = true;
                opt_FinderCd_i_CheckedChanged(null, null);
            }
            // 拾得者名称
            txt_FinderNm.Text = Converter.getDrString(dBase, "FinderNm");
            // 拾得者所在地
            txt_FinderAdd.Text = Converter.getDrString(dBase, "FinderAdd");
            // 拾得者TEL
            txt_FinderTel.Text = Converter.getDrString(dBase, "FinderTel");

            // 権利放棄
            sKenri = Converter.getDrString(dBase, "KenriHoukiCdI");
            // This runs after the delivery handler, which may have preselected default items, so a
            // non-empty stored code replaces that default. FindString returns -1 when no item text
            // starts with the code, and that clears the selection.
            if (!sKenri.Equals(string.Empty))
            {
                dRow = cbo_KenriHoukiCd_i.FindString(sKenri);
                cbo_KenriHoukiCd_i.SelectedIndex = dRow;
                // The waiver handler is called so the date picker is enabled or disabled for the
                // loaded choice. The handler also sets the date to now or to null, and the stored
                // KenriHoukiDateI loaded next overwrites that value.
                cbo_KenriHoukiCd_i_SelectedIndexChanged(null, null);
            }
            // 国庫納付
            sItem = Converter.getDrString(dBase, "NmKokutiCdI");
            if (!sItem.Equals(string.Empty))
            {
                dRow = cbo_NmKokutiCd_i.FindString(sItem);
                cbo_NmKokutiCd_i.SelectedIndex = dRow;
            }
            // 権利放棄日
            Converter.getDrDtp(dBase, "KenriHoukiDateI", dtp_KenriHoukiDate_i);

            // 権利放棄
            sKenri = Converter.getDrString(dBase, "KenriHoukiCdS");
            // The _s pair of combo boxes is loaded the same way, but without a handler call.
            if (!sKenri.Equals(string.Empty))
            {
                dRow = cbo_KenriHoukiCd_s.FindString(sKenri);
                cbo_KenriHoukiCd_s.SelectedIndex = dRow;
            }
            // 国庫納付
            sItem = Converter.getDrString(dBase, "NmKokutiCdS");
            if (!sItem.Equals(string.Empty))
            {
                dRow = cbo_NmKokutiCd_s.FindString(sItem);
                cbo_NmKokutiCd_s.SelectedIndex = dRow;
            }

            //裸金銭か
            string sHadakaMoney = Converter.getDrString(dBase, "HadakaMoney");
            // The Y handler clears and disables the representative and other-item areas. Those
            // fields and rows are filled only after this point, so the clearing does not wipe
            // loaded data.
            if (Program.masterDB.getMasterFValue(Constants.CODENM_MONEYONLY, true).Equals(sHadakaMoney))
            {
                opt_HadakaMoneyY.Checked = true;
                opt_HadakaMoneyY_CheckedChanged(null, null);
            }
            else if (Program.masterDB.getMasterFValue(Constants.CODENM_MONEYONLY, false).Equals(sHadakaMoney))
            {
                opt_HadakaMoneyN.Checked = true;
                opt_HadakaMoneyN_CheckedChanged(null, null);
            }

            //貴重品分類コード
            string sValuableObjCd = Converter.getDrString(dBase, "ValuableObjCd");
            if (!sValuableObjCd.Equals(string.Empty))
            {
                dRow = cbo_ValuableObjCd.FindString(sValuableObjCd);
                cbo_ValuableObjCd.SelectedIndex = dRow;
            }

            // 10,000円
            txt_1man.Text = Converter.getDrString(dBase, "Yen10000");
            // Each count is followed by a direct call to its TextChanged handler. This recomputes
            // the subtotal and the overall total even when the text did not change and no event
            // was raised.
            txt_1man_TextChanged(null, null);
            // 5,000円
            txt_5sen.Text = Converter.getDrString(dBase, "Yen5000");
            txt_5sen_TextChanged(null, null);
            // 2,000円
            txt_2sen.Text = Converter.getDrString(dBase, "Yen2000");
            txt_2sen_TextChanged(null, null);
            // 1,000円
            txt_sen.Text = Converter.getDrString(dBase, "Yen1000");
            txt_sen_TextChanged(null, null);
            // 500円
            txt_5hyaku.Text = Converter.getDrString(dBase, "Yen500");
            txt_5hyaku_TextChanged(null, null);
            // 100円
            txt_hyaku.Text = Converter.getDrString(dBase, "Yen100");
            txt_hyaku_TextChanged(null, null);
            // 50円
            txt_5ju.Text = Converter.getDrString(dBase, "Yen50");
            txt_5ju_TextChanged(null, null);
            // 10円
            txt_ju.Text = Converter.getDrString(dBase, "Yen10");
            txt_ju_TextChanged(null, null);
            // 5円
            txt_5en.Text = Converter.getDrString(dBase, "Yen5");
            txt_5en_TextChanged(null, null);
            // 1円
            txt_1en.Text = Converter.getDrString(dBase, "Yen1");
            txt_1en_TextChanged(null, null);
            // 記念硬貨
            txt_MemorialCoin.Text = Converter.getDrString(dBase, "MemorialCoin");
            txt_MemorialCoin_TextChanged(null, null);
            // 拾得者フリガナ１
            txt_KanaNm1.Text = Converter.getDrString(dBase, "KanaNm1");
            // 拾得者フリガナ２
            txt_KanaNm2.Text = Converter.getDrString(dBase, "KanaNm2");
            // 拾得者フリガナ３
            txt_KanaNm3.Text = Converter.getDrString(dBase, "KanaNm3");

            // 会社名
            txt_KanjiNm1.Text = Converter.getDrString(dBase, "KanjiNm1");
            // 拾得者漢字名２
            txt_KanjiNm2.Text = Converter.getDrString(dBase, "KanjiNm2");
            // 拾得者漢字名３
            txt_KanjiNm3.Text = Converter.getDrString(dBase, "KanjiNm3");

            // 固有番号１
            txt_KoyuNo1.Text = Converter.getDrString(dBase, "KoyuNo1");
            sItem = Converter.getDrString(dBase, "LicenseChk1");
            // Each license box is checked only when its stored flag equals the master's true value
            // for the license code.
            if (Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, true).Equals(sItem))
            {
                chk_LicenseChk1.Checked = true;
            }
            // 固有番号２
            txt_KoyuNo2.Text = Converter.getDrString(dBase, "KoyuNo2");
            sItem = Converter.getDrString(dBase, "LicenseChk2");
            if (Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, true).Equals(sItem))
            {
                chk_LicenseChk2.Checked = true;
            }
            // 固有番号３
            txt_KoyuNo3.Text = Converter.getDrString(dBase, "KoyuNo3");
            sItem = Converter.getDrString(dBase, "LicenseChk3");
            if (Program.masterDB.getMasterFValue(Constants.CODENM_LICENSE, true).Equals(sItem))
            {
                chk_LicenseChk3.Checked = true;
            }

            // 総合分類コード(物件分類コード＋物件コード)
            string sobj = Converter.getDrString(dBase, "DaihyouObjCode");
            // The representative code's handler is called after the code is set. An empty stored
            // code leaves the box and its handler untouched.
            if (!sobj.Equals(string.Empty))
            {
                txt_DaihyouObjCode.Text = sobj;
                txt_DaihyouObjCode_TextChanged(null, null);
            }

            // 代表物品-種類
            cbo_DaihyouType.Text = Converter.getDrString(dBase, "DaihyouType");
            // 代表物品-品目
            txt_DaihyouItem.Text = Converter.getDrString(dBase, "DaihyouItem");
            // 代表物品-色
            cbo_DaihyouColor.Text = Converter.getDrString(dBase, "DaihyouColor");
            // 代表物品-特徴
            txt_DaihyouTokucho.Text = Converter.getDrString(dBase, "DaihyouTokucho");

            // 代表物品-区分
            sItem = Converter.getDrString(dBase, "DaihyouKbn");
            if (!sItem.Equals(string.Empty))
            {
                // The stored class code is turned into its display text through the master table,
                // and that text is what gets searched for in the combo box.
                string sKbn = Program.masterDB.getMasterVValue(Constants.CODENM_KBNCODE, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, sItem);
                dRow = cbo_DaihyouKbn.FindString(sKbn);
                cbo_DaihyouKbn.SelectedIndex = dRow;
            }

            // その他物件明細
            dgvSonota.Rows.Clear();

            while (dGoods.Read())
            {
                // 総合分類コード(物件分類コード＋物件コード)
                string sSonotaObjCode = Converter.getDrString(dGoods, "SonotaObjCode");
                // 物品分類
                string sSonotaNm = Program.masterDB.getMasterVValue(Constants.CODENM_OBJCODE, sSonotaObjCode.Substring(0, 2), Constants.CODESUB_COMMON00, Constants.CODESUB_COMMON00);
                // 物品名称
                string sObjNm = Program.masterDB.getMasterVValue(Constants.CODENM_OBJCODE, sSonotaObjCode.Substring(0, 2), sSonotaObjCode.Substring(2, 2), Constants.CODESUB_COMMON00);
                // 物品区分
                sSonotaKbn = Converter.getDrString(dGoods, "SonotaKbn");
                // 区分名称
                string sKbn = Program.masterDB.getMasterVValue(Constants.CODENM_KBNCODE, Constants.CODESUB_COMMON01, Constants.CODESUB_COMMON01, sSonotaKbn);

                // Column order matters. The full code goes into the first cell, which the license
                // check in checkInputEntry reads, and the raw class code goes into the last cell.
                dgvSonota.Rows.Add(sSonotaObjCode, sSonotaNm, sObjNm, Converter.getDrString(dGoods, "SonotaType")
                                  , Converter.getDrString(dGoods, "SonotaItem"), Converter.getDrString(dGoods, "SonotaTokucho")
                                  , sKbn, sSonotaKbn);
            }

            // Clearing the selection leaves no row highlighted after the grid is refilled.
            dgvSonota.ClearSelection();

            // The remarks column is chosen by the same Entry comparison as above. A record that
            // matches neither type leaves txt_bikou unchanged.
            if (Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, true).Equals(sEntry))
            {
                txt_bikou.Text = Converter.getDrString(dBase, "bikouT");
            }
            else if (Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, false).Equals(sEntry))
            {
                txt_bikou.Text = Converter.getDrString(dBase, "bikouH");
            }

            // ステータスバー
            string sText = "検索件数 " + (curIdxSearchResult + 1) + "/" + searchResult.Count + " 件";
            // With curIdxSearchResult at 0 and three results, the bar reads 検索件数 1/3 件.
            statusBar1.Text = sText;

        }

        #region <イベント処理>

        /// <summary>
        /// 警察署提出選択時イベント
        /// </summary>
        private void opt_EntryT_CheckedChanged(object sender, System.EventArgs e)
        {
            lblTitle.Text = "警察署提出物件";
            // Outside ENTER_MODE, switching the submission type also selects the correction
            // option, whose handler unlocks the editable areas.
            if (!ENTER_MODE) opt_Shusei.Checked = true;
            grp_Finder_s.Visible = true;

            // The two submission types pass opposite flags for the same row 7, and only the police
            // submission shows grp_Finder_s.
            lineProcess(false, 7);
        }

        /// <summary>
        /// 特例施設占有者保管物件選択時イベント
        /// </summary>
        private void opt_EntryH_CheckedChanged(object sender, System.EventArgs e)
        {
            lblTitle.Text = "特例施設占有者保管物件";
            if (!ENTER_MODE) opt_Shusei.Checked = true;

            grp_Finder_s.Visible = false;

            lineProcess(true, 7);
        }

        /// <summary>
        /// "編集モードNG時クリック"
        /// </summary>
        // 入力可否チェック
        private void sousaKubunEditNG()
        {
            // Every operation handler calls this first to lock all editable areas; optionEditOK
            // then unlocks them only for the correction case.
            grp_Entry.Enabled = false;
            txt_ArrangeNo.Enabled = false;
            pnl_Row2.Enabled = false;
            pnl_Row3.Enabled = false;
            pnl_Row4.Enabled = false;
            pnl_Row5.Enabled = false;
            pnl_Row6.Enabled = false;
            pnl_Row7.Enabled = false;
            pnl_Row8.Enabled = false;
            txt_bikou.Enabled = false;
        }

        /// <summary>
        /// "編集モードOK時クリック"
        /// </summary>
        // 入力可否チェック
        private void optionEditOK(Constants.EntrySousaKbn aHyouji)
        {
            switch (aHyouji)
            {
                // These operations leave the screen fully locked. Only Shusei re-enables the areas
                // that sousaKubunEditNG disabled, so a new editable operation would need its own
                // case here.
                case Constants.EntrySousaKbn.Henkan:
                case Constants.EntrySousaKbn.Baikyaku:
                case Constants.EntrySousaKbn.Shobun:
                case Constants.EntrySousaKbn.HenHiki:
                case Constants.EntrySousaKbn.Kizoku:
                case Constants.EntrySousaKbn.Delete:
                    break;

                case Constants.EntrySousaKbn.Shusei:
                    grp_Entry.Enabled = true;
                    txt_ArrangeNo.Enabled = true;
                    pnl_Row2.Enabled = true;
                    pnl_Row3.Enabled = true;
                    pnl_Row4.Enabled = true;
                    pnl_Row5.Enabled = true;
                    pnl_Row6.Enabled = true;
                    pnl_Row7.Enabled = true;
                    pnl_Row8.Enabled = true;
                    txt_bikou.Enabled = true;
                    dtp_FindDateD.Focus();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 返還選択時イベント
        /// </summary>
        private void opt_Henkan_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each operation handler runs the lock step and then the unlock step. Reversing them
            // would leave the areas disabled even for a correction.
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Henkan);
        }

        /// <summary>
        /// 売却選択時イベント
        /// </summary>
        private void opt_Baikyaku_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Baikyaku);
        }

        /// <summary>
        /// 処分選択時イベント
        /// </summary>
        private void opt_Shobun_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Shobun);
        }

        /// <summary>
        /// 変換選択時イベント
        /// </summary>
        private void opt_HenHiki_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.HenHiki);
        }

        /// <summary>
        /// 帰属選択時イベント
        /// </summary>
        private void opt_Kizoku_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Kizoku);
        }

        /// <summary>
        /// 修正選択時イベント
        /// </summary>
        private void opt_Shusei_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Shusei);
        }

        /// <summary>
        /// 削除選択時イベント
        /// </summary>
        private void opt_Delete_CheckedChanged(object sender, System.EventArgs e)
        {
            sousaKubunEditNG();
            optionEditOK(Constants.EntrySousaKbn.Delete);
        }

        /// <summary>
        /// 交付先選択時イベント　施設占有者へ交付
        /// </summary>
        private void opt_FinderCd_s_CheckedChanged(object sender, System.EventArgs e)
        {
            // 交付日時を入力不可とする
            lineProcess(false, 3);

            // 拾得者名称
            txt_FinderNm.Text = string.Empty;
            // 拾得者所在地
            txt_FinderAdd.Text = string.Empty;
            // 拾得者TEL
            txt_FinderTel.Text = string.Empty;
            // The finder fields are emptied before their row is disabled, so switching back to
            // delivery to the finder starts with blank fields.
            lineProcess(false, 5);

            grp_Finder_i.Enabled = false;
            // SelectedIndex -1 leaves both choice boxes without a selection. The waiver date
            // picker is then disabled explicitly, whatever the box's own handler does.
            cbo_KenriHoukiCd_i.SelectedIndex = -1;
            cbo_NmKokutiCd_i.SelectedIndex = -1;

            dtpControl(dtp_KenriHoukiDate_i, false);
        }

        /// <summary>
        /// 交付先選択時イベント　拾得者へ交付
        /// </summary>
        private void opt_FinderCd_i_CheckedChanged(object sender, System.EventArgs e)
        {
            // 交付日時の入力を可能とする
            lineProcess(true, 3);

            lineProcess(true, 5);
            grp_Finder_i.Enabled = true;
            // The defaults pick the first item whose text starts with "0" and "9". If no item
            // matches, FindString returns -1 and the box stays empty.
            cbo_KenriHoukiCd_i.SelectedIndex = cbo_KenriHoukiCd_i.FindString("0");
            cbo_NmKokutiCd_i.SelectedIndex = cbo_NmKokutiCd_i.FindString("9");

        }

        /// <summary>
        /// 裸金銭のみであるか選択時イベント　裸金銭のみ
        /// </summary>
        private void opt_HadakaMoneyY_CheckedChanged(object sender, System.EventArgs e)
        {
            //代表物件の入力内容をクリア
            txt_DaihyouObjCode.Text = string.Empty;
            // Each combo box gets both SelectedIndex -1 and an empty Text, because for an editable
            // box clearing the index alone can leave typed text behind. The grid rows are removed
            // as well, so an item list cannot carry over into a money-only record.
            cbo_DaihyouDaiCode.SelectedIndex = -1;
            cbo_DaihyouChuCode.SelectedIndex = -1;
            cbo_DaihyouChuCode.Text = string.Empty;
            cbo_DaihyouType.SelectedIndex = -1;
            cbo_DaihyouType.Text = string.Empty;
            txt_DaihyouItem.Text = string.Empty;
            cbo_DaihyouColor.SelectedIndex = -1;
            cbo_DaihyouColor.Text = string.Empty;
            txt_DaihyouTokucho.Text = string.Empty;
            cbo_DaihyouKbn.SelectedIndex = -1;
            //代表物品関連を無効
            grp_Daihyou.Enabled = false;
            //その他物品をクリア
            dgvSonota.Rows.Clear();
            //その他物品を無効
            grp_Sonota.Enabled = false;
        }

        /// <summary>
        /// 裸金銭のみであるか選択時イベント　金銭以外の物件もあり
        /// </summary>
        private void opt_HadakaMoneyN_CheckedChanged(object sender, System.EventArgs e)
        {
            //代表物品関連を有効
            grp_Daihyou.Enabled = true;
            //その他物品を有効
            grp_Sonota.Enabled = true;
        }

        /// <summary>
        /// 権利放棄選択時イベント　国庫納付
        /// </summary>
        private void cbo_KenriHoukiCd_i_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no item selected, for example after SelectedIndex is set to -1, the date picker
            // is disabled and emptied.
            if (cbo_KenriHoukiCd_i.SelectedItem == null)
            {
                dtpControl(dtp_KenriHoukiDate_i, false);
                dtp_KenriHoukiDate_i.Value = null;
                return;
            }

            // 選択されたKeyStr取得
            string sKenri = ((CmbObject)cbo_KenriHoukiCd_i.SelectedItem).KeyStr;

            // 「権利放棄しない」
            if (sKenri.Equals("0"))
            {
                dtpControl(dtp_KenriHoukiDate_i, false);
                dtp_KenriHoukiDate_i.Value = null;
            }
            // 「権利放棄した」
            else
            {
                // Choosing a waiver enables the date picker and fills it with the current time,
                // which the user can then change. checkInputEntry requires this date for any key
                // other than "0".
                dtpControl(dtp_KenriHoukiDate_i, true);
                dtp_KenriHoukiDate_i.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// 金額小計処理
        /// </summary>
        private void subTotalMoney(TextBox inText, TextBox outText, int kingaku)
        {
            // 先頭0を除去
            inText.Text = inText.Text.TrimStart('0');
            // Leading zeros are stripped first and written back into the box, so "003" becomes
            // "3". TryParse leaves mai at 0 for empty text, so "000" becomes "" with a subtotal of
            // 0. Writing the text back raises TextChanged once more, but the second pass has
            // nothing to strip, so the text stays the same and no further event follows.
            int mai = 0;
            int.TryParse(inText.Text, out mai);
            // For 3 ten-thousand-yen notes, the subtotal is 3 × 10000 = 30000.
            outText.Text = (mai * kingaku).ToString();

            // すべての金額が未入力なら合計金額を未入力に
            if (txt_1man.Text.Equals(string.Empty) && txt_5sen.Text.Equals(string.Empty) &&
                txt_2sen.Text.Equals(string.Empty) && txt_sen.Text.Equals(string.Empty) &&
                txt_5hyaku.Text.Equals(string.Empty) && txt_hyaku.Text.Equals(string.Empty) &&
                txt_5ju.Text.Equals(string.Empty) && txt_ju.Text.Equals(string.Empty) &&
                txt_5en.Text.Equals(string.Empty) && txt_1en.Text.Equals(string.Empty) &&
                txt_MemorialCoin.Text.Equals(string.Empty))
            {
                // When every count box is empty, the total is emptied instead of showing 0.
                // checkInputEntry treats an empty total as no money entered.
                txt_TotalMoney.Text = string.Empty;
                return;
            }


            int tot = 0;
            // The total adds all eleven subtotal boxes, so each subtotal box must hold digits. For
            // 3 ten-thousand-yen notes and 2 hundred-yen coins, the total is 30000 + 200 = 30200.
            tot = int.Parse(txt_1manSum.Text) + int.Parse(txt_5senSum.Text) + int.Parse(txt_2senSum.Text)
                + int.Parse(txt_senSum.Text) + int.Parse(txt_5hyakuSum.Text) + int.Parse(txt_hyakuSum.Text)
                + int.Parse(txt_5juSum.Text) + int.Parse(txt_juSum.Text) + int.Parse(txt_5enSum.Text)
                + int.Parse(txt_1enSum.Text) + int.Parse(txt_MemorialCoinSum.Text);
            txt_TotalMoney.Text = tot.ToString();
        }

        /// <summary>
        /// 金額小計処理　1万円
        /// </summary>
        private void txt_1man_TextChanged(object sender, System.EventArgs e)
        {
            // Each handler passes its count box, its subtotal box and the face value to
            // subTotalMoney, which then rebuilds the overall total.
            subTotalMoney(txt_1man, txt_1manSum, 10000);
        }

        /// <summary>
        /// 金額小計処理　5千円
        /// </summary>
        private void txt_5sen_TextChanged(object sender, System.EventArgs e)
        {
            subTotalMoney(txt_5sen, txt_5senSum, 5000);
        }

        /// <summary>
        /// 金額小計処理　2千円
        /// </summary>
        private void txt_2sen_TextChanged(object sender, System.EventArgs e)
        {
            subTotalMoney(txt_2sen, txt_2senSum, 2000);
        }


        //***********************************************************
        //*    金銭銘柄別合計額表示                                 *
        //***********************************************************

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（千円札）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_sen_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_sen, txt_senSum, 1000);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（五百円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_5hyaku_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_5hyaku, txt_5hyakuSum, 500);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（百円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_hyaku_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_hyaku, txt_hyakuSum, 100);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（五十円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_5ju_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_5ju, txt_5juSum, 50);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（十円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ju_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_ju, txt_juSum, 10);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（五円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_5en_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_5en, txt_5enSum, 5);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（一円玉）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_1en_TextChanged(object sender, EventArgs e)
        {
            subTotalMoney(txt_1en, txt_1enSum, 1);
        }

        /// <summary>
        /// 金銭銘柄別枚数の入力値により合計額を表示（一円記念硬貨）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_MemorialCoin_TextChanged(object sender, EventArgs e)
        {
            // The memorial coin counts at a face value of 1, the same as the one-yen coin, so both
            // add equally to the total.
            subTotalMoney(txt_MemorialCoin, txt_MemorialCoinSum, 1);
        }

        #endregion
    }
}
