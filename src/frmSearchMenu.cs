/*
 * Runs the search screen for records in the Base and Goods tables. The constructor presets the
 * storage-category checkboxes, empties both date pickers and fills the three major-category combo
 * boxes. The search button then calls checkInput, builds and runs a SELECT in selData, and passes
 * the matching AutoNo list to a frmEntry dialog while this form is hidden. Three classification
 * rows, each a four-character code box with a major and a middle combo, are kept in step by
 * TextChanged and KeyDown handlers that route through a shared helper for their row index. Each
 * helper detaches, through BunruiEventControl, the handlers of the controls it writes to and
 * reattaches them at the end, so an update in one control does not re-enter the handlers of the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace 遺失物管理プログラム {
    public partial class frmSearchMenu : System.Windows.Forms.Form {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSearchMenu() {
            InitializeComponent();
            Logger.LogInfo("##### 検索画面 表示 #####", 1);

            //「保管区分」のデフォルト値を設定
            if (Program.kyoutsuD.info.HokanFlg == 0) {
                // A HokanFlg of 0 pre-checks the police-submission box and any other value
                // pre-checks the special-facility box. Exactly one box starts checked, so
                // checkInput's none-checked message appears only after the user clears it.
                this.chk_TeishutuS.Checked = true;
            }
            else {
                this.chk_HokanS.Checked = true;
            }

            //「警察署提出日」のデフォルト値を設定
            this.dtp_SendPoliceDate.Value = System.DateTime.Now;
            // Assigning Now and then null leaves the picker showing no date, since the designer
            // sets AcceptNull and a blank CustomFormat. selData adds a submission-date condition
            // only when the converted picker value is not empty.
            this.dtp_SendPoliceDate.Value = null;

            //「拾得日」のデフォルト値を設定
            this.dtp_FindDate.Value = System.DateTime.Now;
            // The find-date picker gets the same empty start, so no find date is preset for the
            // search.
            this.dtp_FindDate.Value = null;

            // 大分類コードのアイテムを設定
            List<ComboBox> cbos = new List<ComboBox>();
            cbos.Add(this.cbo_DaiBunrui1S);
            cbos.Add(this.cbo_DaiBunrui2S);
            cbos.Add(this.cbo_DaiBunrui3S);

            // Only the major combos are filled here. Each middle combo gets its items later from
            // setCboItemChuCode, once a major code is known for that row.
            Program.masterDB.setCbosItemDaiCode(cbos);
        }

        /// <summary>
        /// Enterキー押下時の動作を設定
        /// </summary>
        private void frmSearchMenu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            
            // The designer sets KeyPreview, so this handler sees Enter before the focused control
            // and turns it into Tab-like focus movement.
            if (e.KeyCode == Keys.Enter) {//Enterキー押下時
                // 次のコントロールに移動する
                bool nextMode = true;

                // アクティブコントロールがEnterでデフォルトボタンクリック動作を除外する
                if(this.ActiveControl is TextBox) {
                    // A multiline text box keeps Enter for line breaks, so focus is not moved away
                    // from it.
                    if(((TextBox)this.ActiveControl).Multiline == true) {
                        nextMode = false;
                    }
                }

                if(nextMode == true) {
                    // 押下時が「shift」以外
                    if (e.Modifiers != Keys.Shift) {
                        // Any modifier state other than Shift alone, including none, moves
                        // forward. The last argument wraps from the last control back to the
                        // first.
                        this.SelectNextControl(this.ActiveControl, true, true, true, true); // Tabと同じ動作
                    }
                    else {
                        // Shift+Enter walks the tab order backward and also wraps.
                        this.SelectNextControl(this.ActiveControl, false, true, true, true); // Shift+Tabと同じ動作
                    }
                }
            }
        }

        /// <summary>
        /// メニューボタンクリックイベント
        /// </summary>
        private void btn_MenuS_Click(object sender, System.EventArgs e) {
            // Closing returns to whatever opened this form. The same Close is reached after a
            // search when frmEntry sets FLG_MENUCLOSE.
            this.Close();
        }
        
        /// <summary>
        /// 検索実行ボタンクリックイベント
        /// </summary>
        private void btn_SearchS_Click(object sender, System.EventArgs e) {

            // 検索条件チェック
            if (this.checkInput() == false) {
                // checkInput shows its own message for the first failing field, so nothing more is
                // shown here.
                return;
            }

            // 検索実行
            List<string> result = this.selData();
            if (result.Count == 0) {
                // An empty list means no record matched every condition, and the entry dialog is
                // not opened.
                Messages.ShowMessage("M004");
                return;
            }

            // frmEntry is constructed with true and is given the AutoNo list from selData, which
            // is ordered by AutoNo descending.
            frmEntry frm = new frmEntry(true);

            // フォームに条件に一致した自動付与番号リストを親から子へ渡す
            frm.searchResult = result;

            // 現在のフォームを非表示にする
            this.Hide();

            // ShowDialog blocks until the entry form closes. This form stays hidden meanwhile and
            // is shown again only after the dialog has been disposed.
            frm.ShowDialog();
            frm.Dispose();
            this.Show();

            // メニュー画面以外からメニュー画面へ戻る時
            if (frm.FLG_MENUCLOSE) {
                // When the entry form sets FLG_MENUCLOSE, this form closes as well, so control
                // goes back past the search screen to whatever opened it.
                this.Close();
            }
        }

        /// <summary>
        /// 検索条件のチェックを行います
        /// </summary>
        private bool checkInput() {

            // 1つも選択されていない場合
            if (!chk_HokanS.Checked & !chk_TeishutuS.Checked) {
                // At least one storage category must be checked. selData relies on this, because
                // its WHERE clause starts with the Entry condition and every later condition
                // begins with AND.
                Messages.ShowMessage("M005");
                return false;
            }

            // 自動付与番号
            if (!Check.chkItem(this.txt_AutoNoS, 5, Check.InputAttribute.HanNum, Check.InputRequired.Other, 20)) {
                // Fields are checked in screen order and the first failure ends the check. The
                // length argument equals the designer's MaxLength for each box.
                return false;
            }

            // 整理番号
            if (!Check.chkItem(this.txt_ArrangeNoS, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 21)) {
                return false;
            }

            // 媒体出力番号
            if (!Check.chkItem(this.txt_OutputNoS, 4, Check.InputAttribute.HanNum, Check.InputRequired.Other, 23)) {
                return false;
            }

            // 拾得者氏名又は名称
            if (!Check.chkItem(txt_FinderNmS, 40, Check.InputAttribute.Moji, Check.InputRequired.Other, 614)) {
                return false;
            }

            // 合計金額(下限)
            if (!Check.chkItem(this.txt_LowMoneyS, 9, Check.InputAttribute.HanNum, Check.InputRequired.Other, 607)) {
                return false;
            }

            // 合計金額(上限)
            if (!Check.chkItem(this.txt_HighMoneyS, 9, Check.InputAttribute.HanNum, Check.InputRequired.Other, 608)) {
                return false;
            }

            if(!txt_LowMoneyS.Text.Equals(string.Empty) && !txt_HighMoneyS.Text.Equals(string.Empty)) {
                // Both bounds have passed the HanNum checks above with at most 9 characters. The
                // largest such value, 999999999, is below int.MaxValue (2147483647), so these
                // parses stay within int range.
                int lowMoney = int.Parse(txt_LowMoneyS.Text);
                int highMoney = int.Parse(txt_HighMoneyS.Text);

                if(lowMoney > highMoney) {
                    // Example: a low of 5000 and a high of 300 gives M029 and stops the search.
                    // Equal bounds are allowed.
                    Messages.ShowMessage("M029");
                    return false;
                }
            }
            
            // カナ記名
            if (!txt_KanaNmS.Text.Equals(string.Empty)) {
                // Full-width text is narrowed to half-width before the Hankaku check, so
                // full-width katakana typed here is converted in the box itself and can then pass.
                // The converted text is also what selData searches with.
                txt_KanaNmS.Text = Microsoft.VisualBasic.Strings.StrConv(txt_KanaNmS.Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
            }
            if (!Check.chkItem(this.txt_KanaNmS, 32, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 609)) {
                return false;
            }

            // 漢字記名
            if (!Check.chkItem(this.txt_KanjiNmS, 32, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 610)) {
                return false;
            }

            // 固有番号
            if (!Check.chkItem(this.txt_KoyuS, 20, Check.InputAttribute.Hankaku, Check.InputRequired.Other, 611)) {
                return false;
            }

            // 物件の分類コード
            if (!this.checkInputBunrui(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, 1)) {
                return false;
            }
            if (!this.checkInputBunrui(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, 2)) {
                return false;
            }
            if (!this.checkInputBunrui(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, 3)) {
                return false;
            }

            // 物件の種類
            if (!Check.chkItem(this.txt_ObjType1S, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 613)) {
                // All five type boxes use the same length of 30 and the same final argument.
                return false;
            }
            if (!Check.chkItem(this.txt_ObjType2S, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 613)) {
                return false;
            }
            if (!Check.chkItem(this.txt_ObjType3S, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 613)) {
                return false;
            }
            if (!Check.chkItem(this.txt_ObjType4S, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 613)) {
                return false;
            }
            if (!Check.chkItem(this.txt_ObjType5S, 30, Check.InputAttribute.Zenkaku, Check.InputRequired.Other, 613)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates one classification row. Either the code box and both combos are all empty, or
        /// the code has exactly 4 characters, both combos are filled, and the code passes the
        /// HanNum check.
        /// </summary>
        private bool checkInputBunrui(TextBox txt, ComboBox dai, ComboBox chu, int idx){
            string msgLabel = string.Empty;
            // An idx outside 1 to 3 leaves the label empty.
            switch (idx) {
                case 1:
                    msgLabel = "物件の分類コード（上）";
                    break;
                case 2:
                    msgLabel = "物件の分類コード（中）";
                    break;
                case 3:
                    msgLabel = "物件の分類コード（下）";
                    break;
            }
            if (txt.Text.Length == 0) {
                // An empty code with text left in either combo is reported as M003 with the row
                // label.
                if (!dai.Text.Equals(string.Empty) || !chu.Text.Equals(string.Empty)) {
                    Messages.ShowMessage("M003", msgLabel);
                    return false;
                }
            }else if (txt.Text.Length == 4) {
                // A 4-character code needs both combos set. For example, code 0102 with an empty
                // middle combo fails here, before the digit check runs.
                if (dai.Text.Equals(string.Empty) || chu.Text.Equals(string.Empty)) {
                    Messages.ShowMessage("M003", msgLabel);
                    return false;
                }
                // 物件の分類コード
                if (!Check.chkItem(txt, 4, Check.InputAttribute.HanNum, Check.InputRequired.Other, 612)) {
                    return false;
                }
            } else {
                // Lengths 1 to 3 are partial codes. Choosing only a major class writes its
                // 2-character key into the box, and that case ends here with M019.
                Messages.ShowMessage("M019");
                return false;
            }
            return true;
        }

        #region 物件分類のコード＝＞コンボボックスの変更連絡処理

        /// <summary>
        /// 物件分類コードイベントの制限をします。
        /// </summary>
        /// <param name="idx">コントロールのインデックス</param>
        /// <param name="code">変更イベントを制限するか</param>
        /// <param name="dai">大分類変更イベントを制限するか</param>
        /// <param name="chu">中分類変更イベントを制限するか</param>
        /// <param name="mode">追加・削除モード</param>
        private void BunruiEventControl(int idx, bool code, bool dai, bool chu, bool mode) {
            // mode false detaches and mode true attaches the TextChanged handlers chosen by code,
            // dai and chu for one row. Callers pass the same flags to both calls, so each handler
            // ends up attached exactly once. Removing a handler that is not attached does nothing,
            // but adding one that is already attached would make it run twice per change.
            switch (idx) {
                case 1:
                    // 大小分類テキストボックスの変更イベントを削除する
                    if (!mode) {
                        if (code) { this.txt_BunruiCd1S.TextChanged -= new System.EventHandler(this.txt_BunruiCd1S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui1S.TextChanged -= new System.EventHandler(this.cbo_DaiBunrui1S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui1S.TextChanged -= new System.EventHandler(this.cbo_ChuBunrui1S_TextChanged); }
                    }else{
                        // 大小分類テキストボックスの変更イベントを有効
                        if (code) { this.txt_BunruiCd1S.TextChanged += new System.EventHandler(this.txt_BunruiCd1S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui1S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui1S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui1S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui1S_TextChanged); }
                    }
                    break;
                case 2:
                    if (!mode) {
                        // 大小分類テキストボックスの変更イベントを削除する
                        if (code) { this.txt_BunruiCd2S.TextChanged -= new System.EventHandler(this.txt_BunruiCd2S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui2S.TextChanged -= new System.EventHandler(this.cbo_DaiBunrui2S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui2S.TextChanged -= new System.EventHandler(this.cbo_ChuBunrui2S_TextChanged); }
                    }else{
                        // 大小分類テキストボックスの変更イベントを有効
                        if (code) { this.txt_BunruiCd2S.TextChanged += new System.EventHandler(this.txt_BunruiCd2S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui2S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui2S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui2S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui2S_TextChanged); }
                    }
                    break;
                case 3:
                    if (!mode) {
                        // 大小分類テキストボックスの変更イベントを削除する
                        if (code) { this.txt_BunruiCd3S.TextChanged -= new System.EventHandler(this.txt_BunruiCd3S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui3S.TextChanged -= new System.EventHandler(this.cbo_DaiBunrui3S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui3S.TextChanged -= new System.EventHandler(this.cbo_ChuBunrui3S_TextChanged); }
                    }else{
                        // 大小分類テキストボックスの変更イベントを有効
                        if (code) { this.txt_BunruiCd3S.TextChanged += new System.EventHandler(this.txt_BunruiCd3S_TextChanged); }
                        if (dai) { this.cbo_DaiBunrui3S.TextChanged += new System.EventHandler(this.cbo_DaiBunrui3S_TextChanged); }
                        if (chu) { this.cbo_ChuBunrui3S.TextChanged += new System.EventHandler(this.cbo_ChuBunrui3S_TextChanged); }
                    }
                    break;
                default:
                    // Any other idx changes no handlers.
                    break;
            }
        }

        /// <summary>
        /// [物件の分類コード]→[テキストボックス]の変更イベントです。
        /// </summary>
        /// <param name="txtCode">物件分類コード</param>
        /// <param name="cboDai">物件分類名（大）</param>
        /// <param name="cboChu">物件分類名（小）</param>
        /// <param name="idx">物件分類コードインデックス</param>
        private void BunruiCdChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, int idx) {

            // イベントを削除する
            this.BunruiEventControl(idx, false, true, true, false);

            // テキストボックス
            string txt = txtCode.Text;

            //テキストボックスのテキスト入力文字数が2か３の時、コンボボックスのテキストを大分類テキスト変更、中分類テキスト[空]
            if (txt.Length < 2) {
                // Only the combos' handlers were detached, since this method writes to both
                // combos. With fewer than 2 characters no major class can be looked up, so both
                // selections and the middle items are cleared.
                cboDai.SelectedItem = null;
                cboChu.Items.Clear();
                cboChu.SelectedItem = null;
            }else if (txt.Length == 2 || txt.Length == 3) {
                // FindString returns the index of the first item whose text starts with the first
                // two characters, or -1 if there is none. Setting SelectedIndex to -1 leaves the
                // major combo unselected.
                var daiIndex = cboDai.FindString(txt.Substring(0, 2));
                cboDai.SelectedIndex = daiIndex;
                // The middle items are reloaded for the 2-character prefix and left unselected
                // until a fourth character arrives.
                Program.masterDB.setCboItemChuCode(cboChu, txt.Substring(0, 2));
                cboChu.SelectedItem = null;
            }else if (txt.Length == 4) {//テキストボックスのテキスト入力文字が4の時
                //大分類設定
                var daiIndex = cboDai.FindString(txt.Substring(0, 2));
                cboDai.SelectedIndex = daiIndex;
                //中分類設定
                Program.masterDB.setCboItemChuCode(cboChu, txt.Substring(0, 2));
                // Example: 0102 selects the major item starting with 01, reloads the middle items
                // for 01, then selects the middle item starting with 02.
                var chuIndex = cboChu.FindString(txt.Substring(2, 2));
                cboChu.SelectedIndex = chuIndex;
            }

            // Reattaches exactly the two handlers detached at the start. The code box's own
            // handler was never removed.
            this.BunruiEventControl(idx, false, true, true, true);
        }

        /// <summary>
        /// [物件の分類コード]→[テキストボックス1]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void txt_BunruiCd1S_TextChanged(object sender, EventArgs e) {
            this.BunruiCdChanged(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, 1);
        }
        /// <summary>
        /// [物件の分類コード]→[テキストボックス2]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void txt_BunruiCd2S_TextChanged(object sender, EventArgs e) {
            this.BunruiCdChanged(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, 2);
        }
        /// <summary>
        /// [物件の分類コード]→[テキストボックス3]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void txt_BunruiCd3S_TextChanged(object sender, EventArgs e) {
            this.BunruiCdChanged(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, 3);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="txtCode">物件分類コード</param>
        /// <param name="cboDai">物件分類名（大）</param>
        /// <param name="cboChu">物件分類名（小）</param>
        /// <param name="idx">物件分類コードインデックス</param>
        private void DaiBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, int idx) {

            // イベントを削除する
            this.BunruiEventControl(idx, true, false, true, false);

            //大分類がNullの場合(大分類テキストボックスが空の場合）
            if (cboDai.SelectedItem == null) {
                // A cleared major selection empties the middle list and leaves the code box
                // unchanged.
                cboChu.Items.Clear();
                cboChu.SelectedItem = null;
            }else {

                //大分類
                string dai = ((CmbObject)cboDai.SelectedItem).KeyStr;

                //物件分類＜中＞[小分類]を切り替え
                Program.masterDB.setCboItemChuCode(cboChu, dai);

                //変更処理
                cboChu.SelectedItem = null;
                // The middle combo is cleared, then the code box receives only the 2-character
                // major key, for example 01. Because the code box handler is detached, this write
                // does not run BunruiCdChanged.
                cboChu.Text = string.Empty;

                // テキストボックスに設定
                txtCode.Text = dai;
            }

            // Restores the code and middle handlers removed at the start of this method.
            this.BunruiEventControl(idx, true, false, true, true);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス1]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_DaiBunrui1S_TextChanged(object sender, EventArgs e) {
            this.DaiBunruiChanged(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, 1);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス2]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_DaiBunrui2S_TextChanged(object sender, EventArgs e) {
            this.DaiBunruiChanged(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, 2);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス3]→[大分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_DaiBunrui3S_TextChanged(object sender, EventArgs e) {
            this.DaiBunruiChanged(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, 3);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="txtCode">物件分類コード</param>
        /// <param name="cboDai">物件分類名（大）</param>
        /// <param name="cboChu">物件分類名（小）</param>
        /// <param name="e">キー押下イベント</param>
        /// <param name="idx">物件分類コードインデックス</param>
        private void DaiBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, System.Windows.Forms.KeyEventArgs e, int idx) {
            // All three handlers are detached for every key, not only Delete and Back. This lets
            // the clearing below change the three controls without triggering any cross-updates.
            this.BunruiEventControl(idx, true, true, true, false);
            //「Delete」または「Back」が押された場合
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
                //分類コンボボックス初期化
                cboDai.SelectedItem = null;
                // Example: pressing Back on a row showing 0102 empties both combos and the code
                // box in one step.
                cboDai.Text = string.Empty;
                cboChu.SelectedItem = null;
                cboChu.Text = string.Empty;

                //テキストボックスを空で更新
                txtCode.Text = string.Empty;
            }
            // The same three handlers are reattached whether or not the row was cleared.
            this.BunruiEventControl(idx, true, true, true, true);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス1]→[大分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_DaiBunrui1S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.DaiBunruiKeyDown(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, e, 1);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス2]→[大分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_DaiBunrui2S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.DaiBunruiKeyDown(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, e, 2);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス3]→[大分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_DaiBunrui3S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.DaiBunruiKeyDown(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, e, 3);
        }

        /// <summary>
        /// [物件の分類コード]→[中分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="txtCode">物件分類コード</param>
        /// <param name="cboDai">物件分類名（大）</param>
        /// <param name="cboChu">物件分類名（小）</param>
        /// <param name="idx">物件分類コードインデックス</param>
        private void ChuBunruiChanged(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, int idx) {
            // イベントを削除する
            this.BunruiEventControl(idx, true, false, false, false);

            //物件分類<中>コンボアイテム変更イベント
            if (cboDai.SelectedItem == null) {
                // Only the code box handler is detached, because the code box is the only control
                // written here. The code is rebuilt from the combos' selected KeyStr values, and
                // no major selection gives an empty code.
                txtCode.Text = string.Empty;
            }else if (cboChu.SelectedItem == null) {
                // With a major selection but no middle selection, the code is just the major key,
                // for example 01.
                txtCode.Text = ((CmbObject)cboDai.SelectedItem).KeyStr;
            }else {
                // With both selected, the code is the major key followed by the middle key. For
                // example, 01 and 02 give 0102, which BunruiCdChanged maps back to the same two
                // selections.
                txtCode.Text = ((CmbObject)cboDai.SelectedItem).KeyStr + ((CmbObject)cboChu.SelectedItem).KeyStr;
            }
            // Reattaches the code box handler that was removed at the start of this method.
            this.BunruiEventControl(idx, true, false, false, true);
        }
        
        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス1]→[中分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_ChuBunrui1S_TextChanged(object sender, EventArgs e) {
            this.ChuBunruiChanged(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, 1);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス2]→[中分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_ChuBunrui2S_TextChanged(object sender, EventArgs e) {
            this.ChuBunruiChanged(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, 2);
        }
        
        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス3]→[中分類コードコンボボックス]変更イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">使用しません</param>
        private void cbo_ChuBunrui3S_TextChanged(object sender, EventArgs e) {
            this.ChuBunruiChanged(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, 3);
        }

        /// <summary>
        /// [物件の分類コード]→[中分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="txtCode">物件分類コード</param>
        /// <param name="cboDai">物件分類名（大）</param>
        /// <param name="cboChu">物件分類名（小）</param>
        /// <param name="e">キー押下イベント</param>
        /// <param name="idx">物件分類コードインデックス</param>
        private void ChuBunruiKeyDown(TextBox txtCode, ComboBox cboDai, ComboBox cboChu, System.Windows.Forms.KeyEventArgs e, int idx) {
            // Only the middle combo's handler is detached, so clearing its selection does not fire
            // ChuBunruiChanged by itself. ChuBunruiChanged is called directly below to rebuild the
            // code, and it detaches the code box handler on its own.
            this.BunruiEventControl(idx, false, false, true, false);
            //「Delete」または「Back」が押された場合
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
                //分類コンボボックス初期化
                cboChu.SelectedItem = null;
                //[物件の分類コード]変更
                this.ChuBunruiChanged(txtCode, cboDai, cboChu, idx);
            }
            // Reattaches the middle combo handler whether or not Delete or Back was pressed.
            this.BunruiEventControl(idx, false, false, true, true);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス1]→[中分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_ChuBunrui1S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.ChuBunruiKeyDown(this.txt_BunruiCd1S, this.cbo_DaiBunrui1S, this.cbo_ChuBunrui1S, e, 1);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス2]→[中分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_ChuBunrui2S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.ChuBunruiKeyDown(this.txt_BunruiCd2S, this.cbo_DaiBunrui2S, this.cbo_ChuBunrui2S, e, 2);
        }

        /// <summary>
        /// [物件の分類コード]→[大分類コードコンボボックス3]→[中分類コードコンボボックス]キー押下イベントです。
        /// </summary>
        /// <param name="sender">使用しません</param>
        /// <param name="e">キー押下イベント</param>
        private void cbo_ChuBunrui3S_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.ChuBunruiKeyDown(this.txt_BunruiCd3S, this.cbo_DaiBunrui3S, this.cbo_ChuBunrui3S, e, 3);
        }
        #endregion

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープします
        /// </summary>
        /// <param name="value">入力値</param>
        /// <returns>エスケープ後の値</returns>
        private string escapeSql(string value) {
            // A null value yields the empty string, which every caller treats as no condition.
            if (value == null) {
                return string.Empty;
            }
            // Doubling each single quote keeps the value inside the surrounding SQL quotes, so
            // O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 検索実行
        /// </summary>
        /// <returns>自動付与番号リスト</returns>
        private List<string> selData() {
            List<string> ret = new List<string>();
            var select = new StringBuilder();

            #region 検索条件追加
            // DISTINCT is needed because the LEFT OUTER JOIN yields one row for each Goods row of
            // a Base record. A Base record with no Goods row still appears once, with null Goods
            // columns.
            select.Append("SELECT DISTINCT Base.AutoNo ");
            select.Append("FROM Base ");
            select.Append("LEFT OUTER JOIN Goods ON ");
            select.Append("Base.AutoNo = ");
            select.Append("Goods.AutoNo ");
            select.Append("WHERE ");

            // 警察署提出ON or 特施設ON
            string entryTeishutu = Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, true);
            // Both Entry values come from the master table and are inserted into the SQL unquoted.
            string entryHokan = Program.masterDB.getMasterFValue(Constants.CODENM_ENTRY, false);
            // checkInput guarantees that at least one box is checked, so one of these branches
            // always supplies the first WHERE term.
            if (chk_TeishutuS.Checked && chk_HokanS.Checked) {// 警察署提出ON and 特施設ON
                select.Append("Base.Entry in (" + entryTeishutu + "," + entryHokan + ") ");
            }else if (chk_TeishutuS.Checked) {// 警察署提出ON only
                select.Append("Base.Entry = " + entryTeishutu + " ");
            }else if (chk_HokanS.Checked) {// 特施設ON only
                select.Append("Base.Entry = " + entryHokan + " ");
            }

            // 自動付与番号
            string autoNoIn = this.txt_AutoNoS.Text;
            if (!autoNoIn.Equals(string.Empty)) {
                // AutoNo is compared as an int, so 00123 and 123 find the same record.
                select.Append("AND cast(Base.AutoNo as int) = " + autoNoIn + " ");
            }

            // 整理番号
            string arrangeNoIn = this.escapeSql(this.txt_ArrangeNoS.Text);
            if (!arrangeNoIn.Equals(string.Empty)) {
                select.Append("AND Base.ArrangeNo = '" + arrangeNoIn + "' ");
            }

            //媒体出力番号
            string outputNoIn = this.txt_OutputNoS.Text;
            if (!outputNoIn.Equals(string.Empty)) {
                // OutputNo is compared unquoted, as a number.
                select.Append("AND Base.OutputNo = " + outputNoIn + " ");
            }

            // 警察署提出日
            string sendDateIn = Converter.cnvDtp2YYYYMMDD(this.dtp_SendPoliceDate);
            if (!sendDateIn.Equals(string.Empty)) {
                // A submission date matches when it equals either of the two SendPoliceDate
                // columns.
                select.Append("AND (Base.SendPoliceDateT = '" + sendDateIn + "' ");
                select.Append(" OR Base.SendPoliceDateF = '" + sendDateIn + "' ");
                select.Append(") ");
            }

            // 拾得者氏名又は名称
            var findNmIn = this.escapeSql(this.txt_FinderNmS.Text);
            if (!findNmIn.Equals(string.Empty)) {
                select.Append("AND Base.FinderNm = '" + findNmIn + "' ");
            }

            // 拾得日
            string findDateIn = Converter.cnvDtp2YYYYMMDD(this.dtp_FindDate);
            if (!findDateIn.Equals(string.Empty)) {
                // FindDate is matched by prefix, so a stored value that begins with the picked
                // YYYYMMDD string matches even if more characters follow.
                select.Append("AND Base.FindDate like '" + findDateIn + "%' ");
            }

            // 合計金額
            this.txt_LowMoneyS.Text = this.txt_LowMoneyS.Text.TrimStart(new char[] { '0' });
            // The lower bound has its leading zeros removed and the result written back to the
            // box. 0500 becomes 500, while 000 becomes empty, so no lower condition is added.
            string moneyLowIn = this.txt_LowMoneyS.Text;
            if (!moneyLowIn.Equals(string.Empty)) {
                select.Append("AND cast(Base.TotalMoney as int) >= " + moneyLowIn + " ");
            }

            // 合計金額(終わり)
            // An upper bound of zero stays "0", so its condition is kept.
            if (!this.txt_HighMoneyS.Text.Equals(string.Empty)) {
                // Leading zeros are removed here as well, for example 00500 becomes 500, and the
                // trimmed value is written back to the box.
                this.txt_HighMoneyS.Text = this.txt_HighMoneyS.Text.TrimStart(new char[] { '0' }).PadLeft(1, '0');
            }
            string moneyHighIn = this.txt_HighMoneyS.Text;
            if (!moneyHighIn.Equals(string.Empty)) {
                select.Append("AND cast(Base.TotalMoney as int) <= " + moneyHighIn + " ");
                // Whenever an upper bound is given, rows with an empty TotalMoney are left out.
                select.Append("AND Base.TotalMoney <> '' ");
            }

            // カナ記名
            string kanaNmIn = this.escapeSql(this.txt_KanaNmS.Text);
            if (!kanaNmIn.Equals(string.Empty)) {
                // The kana name is matched as a substring against any of the three KanaNm columns.
                select.Append("AND (Base.KanaNm1 like '%" + kanaNmIn + "%' ");
                select.Append(" OR Base.KanaNm2 like '%" + kanaNmIn + "%' ");
                select.Append(" OR Base.KanaNm3 like '%" + kanaNmIn + "%' ");
                select.Append(") ");
            }

            // 漢字記名
            string kanjiNmIn = this.escapeSql(this.txt_KanjiNmS.Text);
            if (!kanjiNmIn.Equals(string.Empty)) {
                // The kanji name is matched as a substring against any of the three KanjiNm
                // columns.
                select.Append("AND (Base.KanjiNm1 like '%" + kanjiNmIn + "%' ");
                select.Append(" OR Base.KanjiNm2 like '%" + kanjiNmIn + "%' ");
                select.Append(" OR Base.KanjiNm3 like '%" + kanjiNmIn + "%' ");
                select.Append(") ");
            }

            // 固有番号
            string koyuNoIn = this.escapeSql(this.txt_KoyuS.Text);
            if (!koyuNoIn.Equals(string.Empty)) {
                // The unique number is matched as a substring against any of the three KoyuNo
                // columns.
                select.Append("AND (Base.KoyuNo1 like '%" + koyuNoIn + "%' ");
                select.Append(" OR Base.KoyuNo2 like '%" + koyuNoIn + "%' ");
                select.Append(" OR Base.KoyuNo3 like '%" + koyuNoIn + "%' ");
                select.Append(") ");
            }

            //物件の分類コード
            List<string> bunruiName = new List<string>();
            // Non-empty codes from rows 1 to 3 are collected in order. Duplicates are kept, which
            // does not change the IN result.
            string bunruiCd1In = this.txt_BunruiCd1S.Text;
            if (!bunruiCd1In.Equals(string.Empty)) {
                bunruiName.Add(bunruiCd1In);
            }
            string bunruiCd2In = this.txt_BunruiCd2S.Text;
            if (!bunruiCd2In.Equals(string.Empty)) {
                bunruiName.Add(bunruiCd2In);
            }
            string bunruiCd3In = this.txt_BunruiCd3S.Text;
            if (!bunruiCd3In.Equals(string.Empty)) {
                bunruiName.Add(bunruiCd3In);
            }
            // Example: codes 0102 and 0305 give '0102','0305'. With no codes the string is '', but
            // it is used only when at least one code exists.
            string bunruiCd = "'" + string.Join("','", bunruiName.ToArray()) + "'";
            
            if (bunruiName.Count > 0) {
                // A record matches when its representative code, or the code of any joined Goods
                // row, is in the list.
                select.Append("AND (Base.DaihyouObjCode in (" + bunruiCd + ") ");
                select.Append("OR Goods.SonotaObjCode in (" + bunruiCd + ")) ");
            }
            
            List<string> objNameS = new List<string>();
            // 物件の種類1
            string objType1In = this.escapeSql(this.txt_ObjType1S.Text);
            if (!objType1In.Equals(string.Empty)) {
                // Each non-empty type word adds two LIKE terms, one for Base.DaihyouType and one
                // for Goods.SonotaType.
                objNameS.Add("Base.DaihyouType like '%" + objType1In + "%'");
                objNameS.Add("Goods.SonotaType like '%" + objType1In + "%'");
            }
            // 物件の種類2
            string objType2In = this.escapeSql(this.txt_ObjType2S.Text);
            if (!objType2In.Equals(string.Empty)) {
                objNameS.Add("Base.DaihyouType like '%" + objType2In + "%'");
                objNameS.Add("Goods.SonotaType like '%" + objType2In + "%'");
            }
            // 物件の種類3
            string objType3In = this.escapeSql(this.txt_ObjType3S.Text);
            if (!objType3In.Equals(string.Empty)) {
                objNameS.Add("Base.DaihyouType like '%" + objType3In + "%'");
                objNameS.Add("Goods.SonotaType like '%" + objType3In + "%'");
            }
            // 物件の種類4
            string objType4In = this.escapeSql(this.txt_ObjType4S.Text);
            if (!objType4In.Equals(string.Empty)) {
                objNameS.Add("Base.DaihyouType like '%" + objType4In + "%'");
                objNameS.Add("Goods.SonotaType like '%" + objType4In + "%'");
            }
            // 物件の種類5
            string objType5In = this.escapeSql(this.txt_ObjType5S.Text);
            if (!objType5In.Equals(string.Empty)) {
                objNameS.Add("Base.DaihyouType like '%" + objType5In + "%'");
                objNameS.Add("Goods.SonotaType like '%" + objType5In + "%'");
            }

            if (objNameS.Count > 0) {
                // All collected terms, up to ten for five words, are ORed inside one group.
                // Matching any single word in either column is enough.
                select.Append("AND (" + string.Join(" OR ", objNameS.ToArray()) + ") ");
            }

            // 通常データ
            select.Append("AND Base.DelFlg = " + Program.masterDB.getMasterFValue(Constants.CODENM_DELFLG, true) + " ");
            
            // This descending AutoNo order becomes the order of the list handed to frmEntry.
            select.Append("ORDER BY Base.AutoNo DESC ");
            #endregion

            #region 検索実行
            // queryReader runs the assembled text, and each row adds its AutoNo as a string.
            var dr = Program.dataDB.queryReader(select.ToString());
            try {
                while (dr.Read()) {
                    ret.Add(dr["AutoNo"].ToString());
                }
                dr.Close();
            }
            finally {
                // The finally block disposes the reader even when Read throws. The Close call
                // inside try runs only on the normal path.
                if (dr != null) { dr.Dispose(); }
            }
            #endregion

            // An empty list, meaning nothing matched, makes the click handler show M004.
            return ret;
        }

        private void txt_KoyuS_KeyPress(object sender, KeyPressEventArgs e) {
            // When chkKeyPress returns true, setting Handled discards the typed character, so the
            // box keeps only the keys accepted for KeyType.AlphaNum.
            e.Handled = Check.chkKeyPress(sender, e, Check.KeyType.AlphaNum);
        }
    }
}
