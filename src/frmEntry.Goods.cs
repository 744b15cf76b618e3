/*
 * Keeps a goods-code text box and its major, middle and minor category combo boxes in step, for
 * two control sets: the representative item (idx 0) and the other items (idx 1). Typing the code
 * selects categories, and picking categories writes the code back. Each handler first detaches,
 * through BunruiEventControl, the TextChanged handlers of the controls it is about to change, and
 * reattaches them at the end, so the two directions do not set each other off in a loop. The add,
 * update and delete buttons validate with checkInputSonota, write rows to dgvSonota and then reset
 * the inputs with clearSonota. Clicking a row loads it back into the inputs.
 */
using System;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    public partial class frmEntry : Form
    {
		#region 物件分類コード

		/// <summary>
		/// 「物品情報」区分を選択したらラベル・テキスト・コンボボックスを有効化
		/// </summary>
		/// <param name="mode"></param>
		private void BunruiEnableControl(bool mode) {

			// 大・中・小・細・物品名・特徴
			txt_SonotaObjCode1.Enabled = mode;
			cbo_SonotaDaiCode1.Enabled = mode;
			cbo_SonotaChuCode1.Enabled = mode;
			cbo_SonotaType1.Enabled = mode;
			txt_SonotaItem1.Enabled = mode;
			txt_SonotaTokucho1.Enabled = mode;

			// 区分
			cbo_SonotaKbn1.Enabled = mode;

			// ボタン
			btn_SonotaAdd.Enabled = mode;
			btn_SonotaUpd.Enabled = mode;
			btn_SonotaDel.Enabled = mode;

		}

        /// <summary>
        /// 「物品情報」大分類がItemChanged、中分類CboTxt_Changed、小分類CboTxt_Changedのイベント制御フラグ
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="mode"></param>
        private void BunruiEventControl(int idx, Boolean code, Boolean dai, Boolean chu, Boolean mode) {

			// mode false removes the chosen handlers and true adds them back. Callers pair the two
			// calls with the same flags around the code that changes the controls.
			if (!mode) {

				// idx 0 targets the representative-item controls and idx 1 the other-item
				// controls. Any other idx changes nothing.
				switch(idx) {
					case 0:				// 代表品

						// コード変更
						if (code) {
							// Removing through a new delegate works because delegates to the same
							// method on the same instance compare equal. Removing a handler that
							// is not attached does nothing.
							txt_DaihyouObjCode.TextChanged -= new EventHandler(txt_DaihyouObjCode_TextChanged);
						}
						// 大分類変更
						if (dai) {
							cbo_DaihyouDaiCode.TextChanged -= new EventHandler(cbo_DaihyouDaiCode_TextChanged);
						}
						// 中分類変更
						if (chu) {
							cbo_DaihyouChuCode.TextChanged -= new EventHandler(cbo_DaihyouChuCode_TextChanged);
						}
						break;

					case 1:				// 代表品以外

						// コード変更
						if (code) {
							txt_SonotaObjCode1.TextChanged -= new EventHandler(txt_SonotaObjCode1_TextChanged);
						}
						// 大分類変更
						if (dai) {
							cbo_SonotaDaiCode1.TextChanged -= new EventHandler(cbo_SonotaDaiCode1_TextChanged);
						}
						// 中分類変更
						if (chu) {
							cbo_SonotaChuCode1.TextChanged -= new EventHandler(cbo_SonotaChuCode1_TextChanged);
						}
						break;

					default:
						break;
				}

			} else {

				switch (idx) {
					case 0:				// 代表品

						// コード変更
						if (code) {
							// Adding is not guarded. An add without a matching earlier removal
							// registers the handler a second time, and it then runs twice per
							// change.
							txt_DaihyouObjCode.TextChanged += new EventHandler(txt_DaihyouObjCode_TextChanged);
						}
						// 大分類変更
						if (dai) {
							cbo_DaihyouDaiCode.TextChanged += new EventHandler(cbo_DaihyouDaiCode_TextChanged);
						}
						// 中分類変更
						if (chu) {
							cbo_DaihyouChuCode.TextChanged += new EventHandler(cbo_DaihyouChuCode_TextChanged);
						}
						break;

					case 1:				// 代表品以外

						// コード変更
						if (code) {
							txt_SonotaObjCode1.TextChanged += new EventHandler(txt_SonotaObjCode1_TextChanged);
						}
						// 大分類変更
						if (dai) {
							cbo_SonotaDaiCode1.TextChanged += new EventHandler(cbo_SonotaDaiCode1_TextChanged);
						}
						// 中分類変更
						if (chu) {
							cbo_SonotaChuCode1.TextChanged += new EventHandler(cbo_SonotaChuCode1_TextChanged);
						}
						break;

					default:
						break;
				}
			}
		}

        /// <summary>
		/// 物品等コードを変更したときにノードを表示します
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboSho"></param>
		/// <param name="idx"></param>
		private void BunruiCdChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboSho, int idx) {
			
			// イベント制御フラグ
			BunruiEventControl(idx, false, true, true, false);

			// The code box handler stays attached because this method never writes txtCode. The
			// major and middle handlers are detached so that selecting them here does not run
			// DaiBunruiChanged or ChuBunruiChanged, which would write the code back and re-enter
			// this method.
			String objCode = txtCode.Text;

			// Codes longer than four characters match no branch, so the combos stay as they were.
			if (objCode.Length < 2) {			// 0～1桁入力時

				// 大分類クリア
				cboDai.SelectedItem = null;
				// 中分類クリア
				cboChu.Items.Clear();
				cboChu.SelectedItem = null;
				// 小分類クリア
				cboSho.Items.Clear();
				cboSho.SelectedItem = null;

			} else if (objCode.Length == 2 || objCode.Length == 3) {			// 2桁～3桁入力時（検索用）

				// 大分類
				int selPos = cboDai.FindString(objCode.Substring(0,2));
				// FindString returns the first item whose text starts with the two digits, or -1
				// if there is none. Assigning -1 clears the selection.
				cboDai.SelectedIndex = selPos;
				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, objCode.Substring(0,2));
				// The middle list is rebuilt for the major prefix but left unselected, because a
				// 2- or 3-digit code does not yet name a middle category.
				cboChu.SelectedItem = null;
				// 小分類クリア
				cboSho.Items.Clear();
                cboSho.SelectedItem = null;
                cboSho.Text = null;

            } else if (objCode.Length == 4) {                                   // 4桁の場合入力時

                // 大分類
                int selPos = cboDai.FindString(objCode.Substring(0, 2));
				cboDai.SelectedIndex = selPos;
				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, objCode.Substring(0,2));
				// For "3401", the major is found by "34", the middle list is loaded for "34" and
				// searched by "01", and the minor list is loaded for "34" and "01".
				selPos = cboChu.FindString(objCode.Substring(2,2));
				cboChu.SelectedIndex = selPos;
				// 小分類
				Program.masterDB.setCboItemShoCode(cboSho, objCode.Substring(0,2), objCode.Substring(2,2));
				cboSho.SelectedItem = null;

				// 物品情報の入力を可能にする
				BunruiEnableControl(true);
			}

            // イベント制御フラグ
            BunruiEventControl(idx, false, true, true, true);
		}

		/// <summary>
		/// 代表品のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_DaihyouObjCode_TextChanged(object sender, EventArgs e) {
			// Passes cbo_DaihyouType as the minor-category box and idx 0, so BunruiEventControl
			// toggles the representative-item handlers.
			BunruiCdChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_SonotaObjCode1_TextChanged(object sender, EventArgs e) {
			// Same routing for the other-item controls, with idx 1.
			BunruiCdChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 大分類のCboTxt_Changedイベント
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboSho"></param>
		/// <param name="idx"></param>
		private void DaiBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboSho, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, false, true, false);
			// The code and middle handlers are detached because this method writes txtCode and
			// resets cboChu. Left attached, they would re-derive the categories from the
			// half-built state.
			if (cboDai.SelectedItem == null) {	// 大分類が未入力時
				cboChu.Items.Clear();
				cboChu.SelectedItem = null;
				cboSho.Items.Clear();
				cboSho.SelectedItem = null;
                cboSho.Text = null;
            } else {
				// Items are expected to be CmbObject. Picking a major with key "34" loads that
				// middle list and sets the code to "34". With the code handler attached, that
				// write would run BunruiCdChanged's 2-digit branch.
				String selNmCode = ((CmbObject)cboDai.SelectedItem).KeyStr;

				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, selNmCode);
				cboChu.SelectedItem = null;
				cboChu.Text = String.Empty;
				// 小分類クリア
				cboSho.Items.Clear();
				cboSho.SelectedItem = null;
				cboSho.Text = String.Empty;
				// 大分類
				txtCode.Text = selNmCode;
			}
            // イベント制御フラグ
            BunruiEventControl(idx, true, false, true, true);
		}

		/// <summary>
		/// 代表品の大分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_DaihyouDaiCode_TextChanged(object sender, EventArgs e) {
			// Routes the representative major combo's text change with idx 0.
			DaiBunruiChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外の大分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaDaiCode1_TextChanged(object sender, EventArgs e) {
			// Routes the other-item major combo's text change with idx 1.
			DaiBunruiChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 大分類のKeyDownメソッド
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboSho"></param>
		/// <param name="idx"></param>
		private void DaiBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboSho, KeyEventArgs e, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, true, true, false);

			// All three handlers were detached above because this branch blanks every combo and
			// the code together. Any other key only detaches and reattaches the handlers.
			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
				cboDai.SelectedItem = null;
				cboDai.Text = String.Empty;
				cboChu.SelectedItem = null;
				cboChu.Text = String.Empty;
				cboSho.SelectedItem = null;
				cboSho.Text = String.Empty;
				txtCode.Text = String.Empty;
			}

            // イベント制御フラグ
            BunruiEventControl(idx, true, true, true, true);
		}

		/// <summary>
		/// 代表品の大分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_DaihyouDaiCode_KeyDown(object sender, KeyEventArgs e) {
			// Passes the KeyEventArgs through so DaiBunruiKeyDown can test for Delete or
			// Backspace.
			DaiBunruiKeyDown(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, e, 0);
		}

		/// <summary>
		/// 代表品以外の大分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaDaiCode1_KeyDown(object sender, KeyEventArgs e) {
			// Same for the other-item controls, with idx 1.
			DaiBunruiKeyDown(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, e, 1);
		}

		/// <summary>
		/// 中分類のCboTxt_Changedイベント
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboSho"></param>
		/// <param name="idx"></param>
		private void ChuBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboSho, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, false, false, false);

			// Only the code handler is detached, because the code is the only watched control
			// written here. The result depends on how far the selection goes: no major gives an
			// empty code, and a major alone gives its two-character key.
			if (cboDai.SelectedItem == null) {			// 大分類が未入力時
				txtCode.Text = String.Empty;
			} else if (cboChu.SelectedItem == null) {	// 中分類が未入力時
				txtCode.Text = ((CmbObject)cboDai.SelectedItem).KeyStr;
			} else {
				// 小分類
				Program.masterDB.setCboItemShoCode(cboSho, ((CmbObject)cboDai.SelectedItem).KeyStr, ((CmbObject)cboChu.SelectedItem).KeyStr);
				cboSho.SelectedItem = null;
				cboSho.Text = String.Empty;
				// With major "34" and middle "01", the code becomes "3401". The minor list is
				// reloaded for that pair and left unselected.
				txtCode.Text = ((CmbObject)cboDai.SelectedItem).KeyStr + ((CmbObject)cboChu.SelectedItem).KeyStr;

				// 物品情報の入力を可能にする
				BunruiEnableControl(true);

			}

            // イベント制御フラグ
            BunruiEventControl(idx, true, false, false, true);
		}

		/// <summary>
		/// 代表品の中分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_DaihyouChuCode_TextChanged(object sender, EventArgs e) {
			// Routes the representative middle combo's text change with idx 0.
			ChuBunruiChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外の中分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaChuCode1_TextChanged(object sender, EventArgs e) {
			// Routes the other-item middle combo's text change with idx 1.
			ChuBunruiChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 中分類のKeyDownメソッド
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboSho"></param>
		/// <param name="idx"></param>
		private void ChuBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboSho, KeyEventArgs e, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, false, false, true, false);

			// The middle handler is detached so that clearing cboChu does not set off
			// ChuBunruiChanged by itself. It is then called once directly, with no middle
			// selected, so the code falls back to the major key alone.
			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
				cboChu.SelectedItem = null;
				cboSho.Items.Clear();
				cboSho.SelectedItem = null;
				cboSho.Text = String.Empty;
				// ChuBunruiChanged detaches and reattaches the code box handler itself.
				ChuBunruiChanged(txtCode, cboDai, cboChu, cboSho, idx);
			}

            // イベント制御フラグ
            BunruiEventControl(idx, false, false, true, true);
		}

		/// <summary>
		/// 代表品の中分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_DaihyouChuCode_KeyDown(object sender, KeyEventArgs e) {
			// Forwards the key event for the representative item.
			ChuBunruiKeyDown(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, e, 0);
		}

		/// <summary>
		/// 代表品以外の中分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaChuCode1_KeyDown(object sender, KeyEventArgs e) {
			// Forwards the key event for the other items.
			ChuBunruiKeyDown(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, e, 1);
		}

		#endregion

        #region その他物件
        /// <summary>
        /// 追加 ボタンをクリックする
        /// </summary>
        private void btn_SonotaAdd_Click(object sender, EventArgs e)
        {
            // Leading zeros are stripped from the item count before it is checked and stored. "05"
            // becomes "5", and "0" or "00" becomes empty.
            txt_SonotaItem1.Text = txt_SonotaItem1.Text.TrimStart(new char[] { '0' });
            if (!checkInputSonota())
            {
                return;
            }
            // Eight columns are filled: code, major text, middle text, type, item count, features,
            // and the Kbn item's Value and KeyStr. dgvSonota_CellClick reads columns 0 and 3 to 6
            // back in this order.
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
            // Clearing after the add leaves no row selected, so the update and delete buttons do
            // nothing until a row is clicked again.
            clearSonota();
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool checkInputSonota()
        {
            // The checks run in order, and the first failing one returns false, so later fields
            // are not examined.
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
            // A code equal to Constants.OBJCODE_MONEY is refused for this list.
            if (txt_SonotaObjCode1.Text.Equals(Constants.OBJCODE_MONEY))
            {
                Messages.ShowMessage("M025");
                return false;
            }
            // The code must be exactly four characters long and both category texts must be
            // filled. This catches a code with no matching categories.
            if (txt_SonotaObjCode1.Text.Length != 4
                || cbo_SonotaDaiCode1.Text.Equals(string.Empty)
                || cbo_SonotaChuCode1.Text.Equals(string.Empty))
            {
                Messages.ShowMessage("M003", "その他の物品");
                return false;
            }
            // This test is shared by the add and update buttons, and it passes unless the grid
            // holds exactly 98 rows.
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
            // Emptying the code runs BunruiCdChanged's short-code branch through its handler,
            // which clears the category lists. The following lines reset the combo texts that
            // remain.
            txt_SonotaObjCode1.Text = string.Empty;
            cbo_SonotaDaiCode1.SelectedIndex = -1;
            cbo_SonotaChuCode1.SelectedIndex = -1;
            cbo_SonotaChuCode1.Text = string.Empty;
            cbo_SonotaType1.SelectedIndex = -1;
            cbo_SonotaType1.Text = string.Empty;
            txt_SonotaItem1.Text = string.Empty;
            txt_SonotaTokucho1.Text = string.Empty;
            cbo_SonotaKbn1.SelectedIndex = -1;
            txt_SonotaObjCode1.Focus();
            // No row stays selected after this, and btn_SonotaUpd_Click and btn_SonotaDel_Click
            // both require a selected row.
            dgvSonota.ClearSelection();
        }

        /// <summary>
        /// 変更 ボタンをクリックする
        /// </summary>
        private void btn_SonotaUpd_Click(object sender, EventArgs e)
        {
            // With no selected row, the click does nothing.
            if (dgvSonota.SelectedRows.Count == 0)
            {
                return;
            }
            // Leading zeros are stripped, as on add.
            txt_SonotaItem1.Text = txt_SonotaItem1.Text.TrimStart(new char[] { '0' });
            if (!checkInputSonota())
            {
                return;
            }
            // The row overwritten is the one holding the current cell.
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
            // Reset the inputs and the selection, as after an add.
            clearSonota();
        }

        /// <summary>
        /// 削除 ボタンをクリックする
        /// </summary>
        private void btn_SonotaDel_Click(object sender, EventArgs e)
        {
            // With no selected row, the click does nothing.
            if (dgvSonota.SelectedRows.Count == 0)
            {
                return;
            }
            // The removed row is the one holding the current cell.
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
            // A RowIndex of -1 is the column header row, which holds no data.
            if (e.RowIndex == -1)
            {
                return;
            }
            var row = dgvSonota.Rows[e.RowIndex];
            txt_SonotaObjCode1.Text = row.Cells[0].Value.ToString();
            // Calling the handler directly rebuilds the category combos even when the code text is
            // unchanged, because TextChanged does not fire in that case. The major and middle
            // categories are therefore derived from the code rather than read from columns 1 and
            // 2.
            txt_SonotaObjCode1_TextChanged(null, null);
            cbo_SonotaType1.Text = row.Cells[3].Value.ToString();
            txt_SonotaItem1.Text = row.Cells[4].Value.ToString();
            txt_SonotaTokucho1.Text = row.Cells[5].Value.ToString();
            // Column 6 holds the Kbn Value text. FindString selects the first item starting with
            // it, or clears the selection if it finds -1.
            int index = cbo_SonotaKbn1.FindString(row.Cells[6].Value.ToString());
            cbo_SonotaKbn1.SelectedIndex = index;
        }
        #endregion
    }
}
