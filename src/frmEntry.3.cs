using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

using Metroit.Windows.Forms;

namespace 遺失物管理プログラム
{
    public partial class frmEntry : Form
    {
		#region イベント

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
			// Each count box recalculates its own subtotal as count times face value, for example
			// 3 notes give 3000.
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
			// Memorial one-yen coins are valued at one yen each, the same as ordinary one-yen
			// coins.
			subTotalMoney(txt_MemorialCoin, txt_MemorialCoinSum, 1);
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 「物品情報」区分を選択したらラベル・テキスト・コンボボックスを有効化
		/// </summary>
		/// <param name="mode"></param>
		private void BunruiEnableControl(bool mode) {

			// 大・中・小・細・物品名・特徴
			txt_SonotaObjCode1.Enabled = mode;      // 03-12-01
			cbo_SonotaDaiCode1.Enabled = mode;      // 03-12-01
			cbo_SonotaChuCode1.Enabled = mode;      // 03-12-01
			cbo_SonotaType1.Enabled = mode;         // 03-12-01
			txt_SonotaItem1.Enabled = mode;         // 03-12-01
			txt_SonotaTokucho1.Enabled = mode;      // 03-12-01

			// 区分
			cbo_SonotaKbn1.Enabled = mode;          // 03-12-12

			// ボタン  04-01-06＞
			btn_SonotaAdd.Enabled = mode;
			btn_SonotaUpd.Enabled = mode;
			btn_SonotaDel.Enabled = mode;			// 04-01-06＜

		}

        /// <summary>
        /// 「物品情報」大分類がItemChanged、中分類CboTxt_Changed、小分類CboTxt_Changedのイベント制御フラグ
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="mode"></param>
        private void BunruiEventControl(int idx, Boolean code, Boolean dai, Boolean chu, Boolean mode) {

			if (!mode) {

				switch(idx) {
					case 0:				// 代表品

						// コード変更
						if (code) {
							// Removing a handler that is not attached has no effect, and adding
							// one twice makes it run twice, so each detach call must be paired
							// with exactly one reattach using the same flags.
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
		/// <param name="cboShow"></param>
		/// <param name="idx"></param>
		private void BunruiCdChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboShow, int idx) {
			
			// イベント制御フラグ
			BunruiEventControl(idx, false, true, true, false);

			String objCode = txtCode.Text;

			// With fewer than two digits no major class can be chosen, so every lower level is
			// emptied.
			if (objCode.Length < 2) {			// 0～1桁入力時

				// 大分類クリア
				cboDai.SelectedItem = null;
				// 中分類クリア
				cboChu.Items.Clear();
				cboChu.SelectedItem = null;
				// 小分類クリア
				cboShow.Items.Clear();
				cboShow.SelectedItem = null;

			} else if (objCode.Length == 2 || objCode.Length == 3) {			// 2桁～3桁入力時（検索用）

				// 大分類
				int selPos = cboDai.FindString(objCode.Substring(0,2));
				cboDai.SelectedIndex = selPos;
				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, objCode.Substring(0,2));
				cboChu.SelectedItem = null;
				// 小分類クリア
				cboShow.Items.Clear();
                cboShow.SelectedItem = null;
                cboShow.Text = null;

            } else if (objCode.Length == 4) {                                   // 4桁の場合入力時

                // 大分類
                int selPos = cboDai.FindString(objCode.Substring(0, 2));
				cboDai.SelectedIndex = selPos;
				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, objCode.Substring(0,2));
				selPos = cboChu.FindString(objCode.Substring(2,2));
				cboChu.SelectedIndex = selPos;
				// 小分類
				Program.masterDB.setCboItemShowCode(cboShow, objCode.Substring(0,2), objCode.Substring(2,2));
				cboShow.SelectedItem = null;			// 03-12-09

				// 物品情報の入力を可能にする
				BunruiEnableControl(true);				// 03-12-10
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
			BunruiCdChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_SonotaObjCode1_TextChanged(object sender, EventArgs e) {
			BunruiCdChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 大分類のCboTxt_Changedイベント
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboShow"></param>
		/// <param name="idx"></param>
		private void DaiBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboShow, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, false, true, false);
			if (cboDai.SelectedItem == null) {	// 大分類が未入力時
				cboChu.Items.Clear();
				cboChu.SelectedItem = null;
				cboShow.Items.Clear();
				cboShow.SelectedItem = null;
                cboShow.Text = null;
            } else {
				String selNmCode = ((CmbObject)cboDai.SelectedItem).KeyStr;

				// 中分類
				Program.masterDB.setCboItemChuCode(cboChu, selNmCode);
				cboChu.SelectedItem = null;
				cboChu.Text = String.Empty;
				// 小分類クリア
				cboShow.Items.Clear();
				cboShow.SelectedItem = null;
				cboShow.Text = String.Empty;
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
			DaiBunruiChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外の大分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaDaiCode1_TextChanged(object sender, EventArgs e) {
			DaiBunruiChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 大分類のKeyDownメソッド
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboShow"></param>
		/// <param name="idx"></param>
		private void DaiBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboShow, KeyEventArgs e, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, true, true, false);

			// Delete or Backspace on the major list clears the whole classification and the code,
			// not just one character.
			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
				cboDai.SelectedItem = null;
				cboDai.Text = String.Empty;
				cboChu.SelectedItem = null;
				cboChu.Text = String.Empty;
				cboShow.SelectedItem = null;
				cboShow.Text = String.Empty;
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
			DaiBunruiKeyDown(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, e, 0);
		}

		/// <summary>
		/// 代表品以外の大分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaDaiCode1_KeyDown(object sender, KeyEventArgs e) {
			DaiBunruiKeyDown(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, e, 1);
		}

		/// <summary>
		/// 中分類のCboTxt_Changedイベント
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboShow"></param>
		/// <param name="idx"></param>
		private void ChuBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboShow, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, true, false, false, false);

			if (cboDai.SelectedItem == null) {			// 大分類が未入力時
				txtCode.Text = String.Empty;
			} else if (cboChu.SelectedItem == null) {	// 中分類が未入力時
				txtCode.Text = ((CmbObject)cboDai.SelectedItem).KeyStr;
			} else {
				// 小分類
				Program.masterDB.setCboItemShowCode(cboShow, ((CmbObject)cboDai.SelectedItem).KeyStr, ((CmbObject)cboChu.SelectedItem).KeyStr);
				cboShow.SelectedItem = null;			// 03-12-09
				cboShow.Text = String.Empty;
				// For example major "12" and middle "03" give the code "1203".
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
			ChuBunruiChanged(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, 0);
		}

		/// <summary>
		/// 代表品以外の中分類のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaChuCode1_TextChanged(object sender, EventArgs e) {
			ChuBunruiChanged(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, 1);
		}

		/// <summary>
		/// 中分類のKeyDownメソッド
		/// </summary>
		/// <param name="txtCode"></param>
		/// <param name="cboDai"></param>
		/// <param name="cboChu"></param>
		/// <param name="cboShow"></param>
		/// <param name="idx"></param>
		private void ChuBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, ComboBox cboShow, KeyEventArgs e, int idx) {

			// イベント制御フラグ
			BunruiEventControl(idx, false, false, true, false);

			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
				cboChu.SelectedItem = null;
				cboShow.Items.Clear();
				cboShow.SelectedItem = null;
				cboShow.Text = String.Empty;
				// ChuBunruiChanged detaches and reattaches the code box handler itself.
				ChuBunruiChanged(txtCode, cboDai, cboChu, cboShow, idx);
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
			ChuBunruiKeyDown(txt_DaihyouObjCode, cbo_DaihyouDaiCode, cbo_DaihyouChuCode, cbo_DaihyouType, e, 0);
		}

		/// <summary>
		/// 代表品以外の中分類のKeyDownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbo_SonotaChuCode1_KeyDown(object sender, KeyEventArgs e) {
			ChuBunruiKeyDown(txt_SonotaObjCode1, cbo_SonotaDaiCode1, cbo_SonotaChuCode1, cbo_SonotaType1, e, 1);
		}

		/// <summary>
		/// 遺失物管理番号からデータを表示する
		/// </summary>
		/// <param name="autoNo"></param>
		private void selData(String autoNo) {
			
			// Single quotes are doubled so that a number containing an apostrophe stays inside the
			// SQL string literal; a null number is treated as an empty one and matches no row
			// unless AutoNo is stored empty.
			String safeAutoNo = (autoNo ?? String.Empty).Replace("'", "''");

			StringBuilder strSQL = new StringBuilder();

			strSQL.Append("SELECT * FROM Base ");
			strSQL.Append("WHERE AutoNo = '" + safeAutoNo + "' ");
			SQLiteDataReader drB = Program.dataDB.queryReader(strSQL.ToString());

			strSQL = new StringBuilder();
			strSQL.Append("SELECT * FROM Goods ");
			strSQL.Append("WHERE AutoNo = '" + safeAutoNo + "' ");
			strSQL.Append("ORDER BY GoodsNo ");
			SQLiteDataReader drG = Program.dataDB.queryReader(strSQL.ToString());

			// Both readers are handed over still open, because setData reads from them; they are
			// closed only after it returns.
			setData(drB, drG);
			drB.Close();
			drG.Close();

			// 【実行】ボタン
			btn_Jikko.Visible = true;

			// 【前へ移動】ボタン
			btn_SpinPrev.Enabled = true;
			// The first result disables "previous"; curIdxSearchResult is read here as the
			// position of the shown record within searchResult, so it must be set before this
			// method is called.
			if (curIdxSearchResult == 0) {						// 先頭
				btn_SpinPrev.Enabled = false;
			}

			// 【次へ移動】ボタン
			btn_SpinNext.Enabled = true;
			// The last result disables "next"; with an empty search result Count - 1 is -1, which
			// an index of 0 never equals, so "next" stays enabled in that case.
			if (curIdxSearchResult == searchResult.Count - 1) {	// 末尾
				btn_SpinNext.Enabled = false;
			}
		}

		/// <summary>
		/// 物品管理Noを取得する
		/// </summary>
		/// <returns></returns>
		private string getAutoNo() {
			String autoNo = "00001";

			// 遺失物管理番号の最大値で問い合わせ
			StringBuilder strSQL = new StringBuilder();
			strSQL.Append("SELECT MAX(AutoNo) ");
			strSQL.Append("FROM Base ");
			Object ret = Program.dataDB.queryObject(strSQL.ToString());

			// MAX over an empty table yields no value, which is taken here to print as an empty
			// string; in that case the first number "00001" is kept.
			if (!ret.ToString().Equals(String.Empty)) {
				// Parsing assumes every stored AutoNo is numeric; a non-numeric maximum throws a
				// FormatException here.
				int autoNoSeq = int.Parse(ret.ToString());
				// The next number is padded to five digits, so a maximum of "00041" gives "00042";
				// past 99999 the result grows to six digits and then sorts below shorter strings
				// if AutoNo is stored as text.
				autoNo = (autoNoSeq + 1).ToString("D5");
			}

			return autoNo;
		}

		/// <summary>
		/// DBに登録する
		/// </summary>
		/// <returns></returns>
		private bool insData() {
			List<SQLiteParameter> paramList = new List<SQLiteParameter>();
			List<String> keyList = new List<string>();
			try {

				// Both the Base row and its Goods rows are written inside this single transaction,
				// so either the whole record is saved or, on a SQLiteException, none of it is.
				Program.dataDB.BeginTransaction();

				// 「遺失物件・基本情報表」へ登録処理
				keyList = new List<string>();
				paramList = new List<SQLiteParameter>();
				keyList.Add("AutoNo"); paramList.Add(Converter.paramTb("AutoNo", this.txt_AutoNo));					// 遺失物管理番号
				keyList.Add("ArrangeNo"); paramList.Add(Converter.paramTb("ArrangeNo", this.txt_ArrangeNo));			// 整理番号
				// The record-slip and receipt-slip output flags both start from the master value
				// for category "02" with false, so a new record is stored as not yet printed.
				keyList.Add("OutputFlgT"); paramList.Add(Converter.param("OutputFlgT", DbType.String, Program.masterDB.getMasterFValue("02", false)));	// 記録票出力フラグ
				keyList.Add("OutputFlgF"); paramList.Add(Converter.param("OutputFlgF", DbType.String, Program.masterDB.getMasterFValue("02", false)));	// 受付票出力フラグ
				String entry = Program.masterDB.getMasterFValue("01", this.opt_EntryT.Checked);					// 拾得・遺失区分
				keyList.Add("Entry"); paramList.Add(Converter.param("Entry", DbType.String, entry));					// 拾得・遺失区分
				// A new record always starts with progress state 5.
				keyList.Add("Process"); paramList.Add(Converter.param("Process", DbType.String, 5.ToString()));	// 進捗状況

				// 拾得日時
				keyList.Add("FindDate");
				String date = Converter.cnvDtp2YYYYMMDD(this.dtp_FindDateD);	// 年月日
				String time = Converter.cnvDtp2HHmm(this.dtp_FindDateT);		// 時分秒
				// The date and time pickers are stored as one string, date part first, so sorting
				// the column as text also sorts it in time order.
				paramList.Add(Converter.param("FindDate", DbType.String, date + time));	// 拾得日時→拾得日時
				keyList.Add("FindPlaceCd"); paramList.Add(Converter.param("FindPlaceCd", DbType.String, this.cbo_FindPlaceCd.Text));	// 拾得場所コード
				keyList.Add("FindTownCd"); paramList.Add(Converter.paramTb("FindTownCd", this.txt_FindTownCd));			// 拾得場所の町コード
				keyList.Add("FindPlaceNm"); paramList.Add(Converter.paramTb("FindPlaceNm", this.txt_FindPlaceNm));		// 拾得場所名
				keyList.Add("FindPlaceAdd"); paramList.Add(Converter.paramTb("FindPlaceAdd", txt_FindPlaceAdd));			// 拾得場所の住所

				// 拾得者交付日時
				if (this.opt_FinderCd_i.Checked) {
					keyList.Add("FindKouhuDate");
					date = Converter.cnvDtp2YYYYMMDD(this.dtp_FindKouhuDateD);	// 年月日
					time = Converter.cnvDtp2HHmm(this.dtp_FindKouhuDateT);		// 時分秒
					paramList.Add(Converter.param("FindKouhuDate", DbType.String, date + time));	// 拾得者交付日変更時間
				}

				// 拾得者区分
				String findCd = Program.masterDB.getMasterFValue("04", this.opt_FinderCd_s.Checked);			// 拾得者個人区分
				keyList.Add("FinderCd"); paramList.Add(Converter.param("FinderCd", DbType.String, findCd));			// 拾得物区分
				if (this.opt_FinderCd_i.Checked) {
					keyList.Add("FinderNm"); paramList.Add(Converter.paramTb("FinderNm", txt_FinderNm));			// 拾得物・氏名
					keyList.Add("FinderAdd"); paramList.Add(Converter.paramTb("FinderAdd", txt_FinderAdd));			// 拾得物・住所
					keyList.Add("FinderTel"); paramList.Add(Converter.paramTb("FinderTel", txt_FinderTel));			// 拾得物・連絡
					keyList.Add("KenriHoukiCdI");
					// An individual finder requires a selection in the rights-waiver list, since
					// SelectedItem is cast and read without a null check.
					String saveKenriHoukiCdI = ((CmbObject)this.cbo_KenriHoukiCd_i.SelectedItem).KeyStr;
					paramList.Add(Converter.param("KenriHoukiCdI", DbType.String, saveKenriHoukiCdI));			// 権利放棄・個人
					// The waiver date is stored only when the waiver code is not "0"; for code "0"
					// the date column is omitted.
					if (!saveKenriHoukiCdI.Equals("0")) {
						keyList.Add("KenriHoukiDateI");
						String dateKenriHoukiDateI = Converter.cnvDtp2YYYYMMDD(dtp_KenriHoukiDate_i);		// 年月日
						paramList.Add(Converter.param("KenriHoukiDateI", DbType.String, dateKenriHoukiDateI));	// 権利放棄・変更日
					}
					keyList.Add("NmKokutiCdI");
					String saveNmKokutiCdI = ((CmbObject)this.cbo_NmKokutiCd_i.SelectedItem).KeyStr;
					paramList.Add(Converter.param("NmKokutiCdI", DbType.String, saveNmKokutiCdI));			// 氏名告知・個人
				}
				// The organisation rights-waiver and name-disclosure codes are stored only for
				// this entry type, and both lists then need a selection.
				if (this.opt_EntryT.Checked) {
					keyList.Add("KenriHoukiCdS");
					String saveKenriHoukiCdS = ((CmbObject)this.cbo_KenriHoukiCd_s.SelectedItem).KeyStr;
					paramList.Add(Converter.param("KenriHoukiCdS", DbType.String, saveKenriHoukiCdS));			// 権利放棄・その他
					keyList.Add("NmKokutiCdS");
					String saveNmKokutiCdS = ((CmbObject)this.cbo_NmKokutiCd_s.SelectedItem).KeyStr;
					paramList.Add(Converter.param("NmKokutiCdS", DbType.String, saveNmKokutiCdS));			// 氏名告知・その他
				}

				// 現金裸現金
				String hadakaMoney = Program.masterDB.getMasterFValue("18", this.opt_HadakaMoneyY.Checked);	// 現金裸現金、はだか
				keyList.Add("HadakaMoney"); paramList.Add(Converter.param("HadakaMoney", DbType.String, hadakaMoney));	// 現金裸現金、はだか

				// The valuables object code is stored only for the other entry type, and its list
				// then needs a selection.
				if (this.opt_EntryH.Checked) {
					// 現金裸現金以外
					keyList.Add("ValuableObjCd");
					String saveObjCode = ((CmbObject)cbo_ValuableObjCd.SelectedItem).KeyStr;
					paramList.Add(Converter.param("ValuableObjCd", DbType.String, saveObjCode));			// 遺失・項目１物件コード

				}
				// Coin and note counts are saved from the count boxes only; the subtotal boxes are
				// display values and are never written.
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

				string licenseFlg;
				licenseFlg = Program.masterDB.getMasterFValue("16", this.chk_LicenseChk1.Checked);					// CK、法人格フラグ１
				// All three legal-entity flags are always written, checked or not, as master
				// category "16" values.
				keyList.Add("LicenseChk1"); paramList.Add(Converter.param("LicenseChk1", DbType.String, licenseFlg));		// 19-05途中で保存出来ないことがあるため
				licenseFlg = Program.masterDB.getMasterFValue("16", this.chk_LicenseChk2.Checked);				// CK、法人格フラグ２
				keyList.Add("LicenseChk2"); paramList.Add(Converter.param("LicenseChk2", DbType.String, licenseFlg));		// 19-05途中で保存出来ないことがあるため
				licenseFlg = Program.masterDB.getMasterFValue("16", this.chk_LicenseChk3.Checked);				// CK、法人格フラグ３
				keyList.Add("LicenseChk3"); paramList.Add(Converter.param("LicenseChk3", DbType.String, licenseFlg));		// 19-05途中で保存出来ないことがあるため

				// Representative item details are stored only when the money is not loose cash;
				// for loose cash these columns are left out.
				if (this.opt_HadakaMoneyN.Checked) {
					keyList.Add("DaihyouObjCode"); paramList.Add(Converter.paramTb("DaihyouObjCode", txt_DaihyouObjCode));	// 遺失代表品・物品等コード
					keyList.Add("DaihyouType"); paramList.Add(Converter.param("DaihyouType", DbType.String, cbo_DaihyouType.Text));			// 遺失代表品・種別
					// The classification is optional: with nothing selected its column is omitted
					// instead of being stored empty.
					if (cbo_DaihyouKbn.SelectedItem != null) {
						String code = ((CmbObject)cbo_DaihyouKbn.SelectedItem).KeyStr;
						keyList.Add("DaihyouKbn"); paramList.Add(Converter.param("DaihyouKbn", DbType.String, code));						// 遺失代表品・区分
					}
					keyList.Add("DaihyouItem"); paramList.Add(Converter.paramTb("DaihyouItem", txt_DaihyouItem));			// 遺失代表品・物品名
					keyList.Add("DaihyouColor"); paramList.Add(Converter.param("DaihyouColor", DbType.String, cbo_DaihyouColor.Text));		// 遺失代表品・色
					keyList.Add("DaihyouTokucho"); paramList.Add(Converter.paramTb("DaihyouTokucho", txt_DaihyouTokucho));	// 遺失代表品・特徴
				}

				// One remarks box feeds two columns; the entry type decides which column receives
				// it, and the other is left out.
				if (this.opt_EntryT.Checked) {
					keyList.Add("bikouT"); paramList.Add(Converter.paramTb("bikouT", txt_bikou));							// 備考
				} else {
					keyList.Add("bikouH"); paramList.Add(Converter.paramTb("bikouH", txt_bikou));							// 備考
				}
				// Master category "12" with true supplies the value stored in the invalid flag of
				// a new record.
				keyList.Add("DelFlg"); paramList.Add(Converter.param("DelFlg", DbType.String, Program.masterDB.getMasterFValue("12", true)));	// 無効フラグ

				StringBuilder strSQL = new StringBuilder();
				strSQL.Append("INSERT INTO Base(");
				// Column names and parameter names are built from the same keyList, so each key
				// must match both a Base column and the name given to its parameter, and keyList
				// and paramList must grow in step.
				strSQL.Append(string.Join(",", keyList.ToArray()));
				strSQL.Append(") VALUES (");
				// With keys AutoNo and ArrangeNo this gives "@AutoNo,@ArrangeNo": the leading "@"
				// covers the first name and the separator supplies it for the rest.
				strSQL.Append("@" + string.Join(",@", keyList.ToArray()));
				strSQL.Append(")");

				Program.dataDB.executeCommand(strSQL.ToString(), paramList);
                
				#region 「遺失物件・物品情報表」へ登録処理

				// Goods rows are written only for non-cash records, which matches the condition
				// used for the representative item columns above.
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

					// GoodsNo numbers the rows 1, 2, 3 in grid order, which is the order selData
					// reads them back with ORDER BY GoodsNo.
					int count = 1;
					List<List<SQLiteParameter>> paramLists = new List<List<SQLiteParameter>>();

					// Every grid row is saved, so the grid must not offer a blank new row; cells
					// 0, 3, 4, 5 and 7 must all hold values, because a null cell throws here.
					foreach (DataGridViewRow dgvRow in dgvSonota.Rows) {
						paramList = new List<SQLiteParameter>();
						// 更新用KEY項目
						paramList.Add(Converter.paramTb("AutoNo", txt_AutoNo));
						paramList.Add(Converter.param("GoodsNo", DbType.Int32, count));

						// 項目
						paramList.Add(Converter.param("SonotaObjCode", DbType.String, dgvRow.Cells[0].Value.ToString()));					// 遺失その他・物品等コード
						paramList.Add(Converter.param("SonotaType", DbType.String, dgvRow.Cells[3].Value.ToString()));						// 遺失その他・種別
						paramList.Add(Converter.param("SonotaItem", DbType.String, dgvRow.Cells[4].Value.ToString()));						// 遺失その他・物品名
						paramList.Add(Converter.param("SonotaTokucho", DbType.String, dgvRow.Cells[5].Value.ToString()));					// 遺失その他・特徴
						paramList.Add(Converter.param("SonotaKbn", DbType.String, dgvRow.Cells[7].Value.ToString()));						// 遺失その他・区分
						paramLists.Add(paramList);

						count++;
					}
					// With an empty grid no Goods insert is issued at all.
					if(paramLists.Count > 0){
						Program.dataDB.executeCommand(strSQL.ToString(), paramLists);
					}
					
				}
				#endregion
				
				Program.dataDB.Commit();

				return true;
			}
			catch (SQLiteException e) {
				Program.dataDB.Rollback();
				Logger.LogFatal(e);
				return false ;
			}
		}

		#endregion

	}
}
