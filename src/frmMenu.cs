/*
 * Shows the main menu. Each button opens one screen modally through showDialog and comes back to
 * the menu when that screen closes. The entry button keeps opening a new entry screen for as long
 * as the closed one leaves FLG_CONTINUE set.
 */
using System;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// メニュー画面
    /// </summary>
    public partial class frmMenu : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMenu()
        {
            InitializeComponent();
            Logger.LogInfo("##### メニュー画面 表示 #####");
        }

        /// <summary>
        /// 登録ボタン：続行が押される間、新しい登録画面を開く
        /// </summary>
        private void btn_Entry_Click(object sender, EventArgs e)
        {
            frmEntry frm;
            // The first entry screen always opens. FLG_CONTINUE is read after the screen is closed
            // and disposed.
            do
            {
                frm = new frmEntry();
                showDialog(frm);
            } while (frm.FLG_CONTINUE);
        }

        /// <summary>
        /// 検索・照会ボタン
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            showDialog(new frmSearchMenu());
        }

        /// <summary>
        /// 拾得物件一覧簿ボタン
        /// </summary>
        private void btn_EntryList_Click(object sender, EventArgs e)
        {
            showDialog(new frmEntryListMenu());
        }

        /// <summary>
        /// 一括削除ボタン
        /// </summary>
        private void btn_AllDel_Click(object sender, EventArgs e)
        {
            showDialog(new frmAllDelMenu());
        }

        /// <summary>
        /// 終了ボタン
        /// </summary>
        private void btn_End_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 画面をモーダルで開き、閉じたらメニューに戻る
        /// </summary>
        private void showDialog(Form frm)
        {
            // A form shown with ShowDialog is not disposed when it closes, so using disposes it
            // once ShowDialog returns.
            using (frm)
            {
                frm.ShowDialog(this);
            }
        }
    }
}
