/*
 * Exercises the program's forms, its Program entry point and its data classes end to end, one test
 * per job. Each test starts from Env.Reset, finds controls by field name with Env.Get, fills them
 * and presses buttons with Env.Click, then reads the outcome back from the controls, from the
 * database through Env.Scalar, from a saved .xls through NPOI, or from the log file. Message boxes
 * and forms that open during a click are handled by a Dialogs object created before the click,
 * whose Seen list holds the shown texts in order. NewEntry, NewEntryOn, Register and AddSonota
 * build and register a valid entry screen and are reused by RuleTests.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Metroit.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace 遺失物管理プログラム.Tests
{
    /// <summary>One short test for each job in shared/jobs.md, through the program's own classes.</summary>
    public class JobTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so Env.Reset runs before each
        /// one and tests do not see one another's records, files or settings.
        /// </summary>
        public JobTests() { Env.Reset(); }

        /// <summary>
        /// The log sits under Env.Bin, not under Env.Work where these tests keep the data and conf
        /// files.
        /// </summary>
        static readonly string LogFile = Path.Combine(Env.Bin, "logs", "LstManage.log");

        static string ReadLog()
        {
            // The share flags let this read open the file even while another handle has it open
            // for writing or deletion; without them the open could fail with a sharing violation.
            using (var fs = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var r = new StreamReader(fs))
                return r.ReadToEnd();
        }

        /// <summary>A registration screen with a valid found item typed in.</summary>
        internal static frmEntry NewEntry()
        {
            var f = new frmEntry();
            // Show raises the form's Load event and DoEvents lets it finish, so the defaults
            // asserted in Job03 are in place before NewEntryOn types over the fields it fills.
            f.Show();
            Application.DoEvents();
            return NewEntryOn(f);
        }

        /// <summary>A report saved from the screen as a user does: the save dialog confirmed, then E000 (Mono opens no .xls).</summary>
        static NPOI.SS.UserModel.ISheet SaveReport(Form f, string button, string sheet)
        {
            // The form's own save dialog is fetched by field name so its start folder can be
            // pointed at Env.Work before the click.
            var sfd = Env.Get<SaveFileDialog>(f, "sfdReport");
            sfd.InitialDirectory = Env.Work;
            // Seen.Single() requires exactly one message box during the click, and that box must
            // carry E000, after the save dialog has been answered.
            using (var d = new Dialogs().Save().Answer())
            {
                Env.Click(f, button);
                Assert.Equal(0, d.Pending);
                Assert.Contains("(E000)", d.Seen.Single());
            }
            // The file is opened from the dialog's own FileName, and that name must lie in
            // Env.Work, so a report saved elsewhere fails here.
            Assert.Equal(Env.Work, Path.GetDirectoryName(sfd.FileName));
            // GetSheet returns null for an unknown sheet name, which would surface as a
            // NullReferenceException at the first cell read in the caller.
            using (var fs = File.OpenRead(sfd.FileName))
                return new HSSFWorkbook(fs).GetSheet(sheet);
        }

        /// <summary>
        /// Fills the fields a registration needs on a screen that is already shown; also used on a
        /// screen the menu opened in Job02. Code 3401 is what Job05 expects to select 34 and 01 in
        /// the class combos, and 長財布 is one of the two types listed for that pair.
        /// </summary>
        internal static frmEntry NewEntryOn(frmEntry f)
        {
            // The find date is the current moment; RuleTests shows that a date one day ahead is
            // refused with M021.
            Env.Get<MetDateTimePicker>(f, "dtp_FindDateT").Value = DateTime.Now;
            Env.Get<TextBox>(f, "txt_DaihyouObjCode").Text = "3401";
            Env.Get<ComboBox>(f, "cbo_DaihyouType").Text = "長財布";
            Env.Get<TextBox>(f, "txt_DaihyouItem").Text = "1";
            Env.Get<ComboBox>(f, "cbo_DaihyouColor").Text = "黒";
            // Index 0 picks whatever item comes first in that list.
            Env.Get<ComboBox>(f, "cbo_DaihyouKbn").SelectedIndex = 0;
            return f;
        }

        /// <summary>
        /// Presses the register button with Yes set as the first answer; Job03 shows the order of
        /// the texts returned, Q001 first, then M001.
        /// </summary>
        internal static List<string> Register(frmEntry f)
        {
            using (var d = new Dialogs().Answer(DialogResult.Yes).Answer())
            {
                Env.Click(f, "btn_Entry");
                // On failure the message joins every seen text with a bar, showing which box the
                // flow stopped at.
                Assert.True(d.Pending == 0, string.Join("|", d.Seen));
                Assert.Contains("(M001)", d.Seen.Last());
                return d.Seen;
            }
        }

        /// <summary>
        /// Fills the first row of the other-goods inputs and presses the add button. Each accepted
        /// call appends one grid row (two calls give two rows in Job04); RuleTests shows the add
        /// refused for cash code 1001 and for a grid that already holds 98 rows.
        /// </summary>
        internal static void AddSonota(frmEntry f, string code, string type)
        {
            Env.Get<TextBox>(f, "txt_SonotaObjCode1").Text = code;
            Env.Get<ComboBox>(f, "cbo_SonotaType1").Text = type;
            Env.Get<TextBox>(f, "txt_SonotaItem1").Text = "1";
            Env.Get<ComboBox>(f, "cbo_SonotaKbn1").SelectedIndex = 0;
            Env.Click(f, "btn_SonotaAdd");
        }

        [Fact]
        public void Job01_StartShowsMenuAndEndClosesDatabasesAndLogs()
        {
            // Only text written after this point is searched, so older entries already in the file
            // cannot satisfy the assertions.
            int before = ReadLog().Length;
            // The handler closes the menu as soon as it appears, which lets Main return to the
            // test.
            using (var d = new Dialogs().On<frmMenu>(f => f.Close()))
            {
                Env.Call(typeof(Program), "Main");
                Assert.Equal(0, d.Pending);
            }
            string log = ReadLog().Substring(before);
            Assert.Contains("########## 起動 ##########", log);
            Assert.Contains("########## 終了 ##########", log);
            // After Main returns, the private conn field of both database objects must be null.
            Assert.Null(Env.Get<SQLiteConnection>(Program.dataDB, "conn"));
            Assert.Null(Env.Get<SQLiteConnection>(Program.masterDB, "conn"));
            // The settings were loaded by Main; Job03 sees the same text as the default place on a
            // new entry screen.
            Assert.Equal("店内", Program.kyoutsuD.info.FindKubun);
        }

        [Fact]
        public void Job01_StartWithoutDataDbShowsE002AndEnds()
        {
            // The connection is closed first so the file can be deleted; Main must then show one
            // box with E002 and 届出情報 in it.
            Program.dataDB.close();
            File.Delete(Path.Combine(Env.Work, "data", "Data.db"));
            using (var d = new Dialogs().Answer())
            {
                Env.Call(typeof(Program), "Main");
                Assert.Contains("届出情報", d.Seen.Single());
                Assert.Contains("(E002)", d.Seen.Single());
            }
            // No frmMenu may remain open after the failed start.
            Assert.Empty(Application.OpenForms.OfType<frmMenu>());
        }

        [Fact]
        public void Job02_MenuOpensEachScreenAndComesBack()
        {
            var menu = new frmMenu();
            menu.Show();
            // One handler per screen: each button opens its screen, the handler closes it, and the
            // menu must still be visible after all four round trips.
            using (var d = new Dialogs().On<frmEntry>(f => f.Close()).On<frmSearchMenu>(f => f.Close())
                .On<frmEntryListMenu>(f => f.Close()).On<frmAllDelMenu>(f => f.Close()))
            {
                foreach (var b in new[] { "btn_Entry", "btn_Search", "btn_EntryList", "btn_AllDel" })
                    Env.Click(menu, b);
                Assert.Equal(0, d.Pending);
            }
            Assert.True(menu.Visible);
            // The end button disposes the menu rather than hiding it.
            Env.Click(menu, "btn_End");
            Assert.True(menu.IsDisposed);
        }

        [Fact]
        public void Job02_ContinueAfterRegistrationOpensNewRegistration()
        {
            var menu = new frmMenu();
            menu.Show();
            int screens = 0;
            // Two frmEntry handlers in sequence: the first registers record 00001 and presses
            // continue, which must open a second entry screen whose number has moved on to 00002;
            // that one goes back to the menu.
            using (var d = new Dialogs()
                .On<frmEntry>(f => { screens++; Register(NewEntryOn(f)); Env.Click(f, "btn_Continue"); })
                .On<frmEntry>(f => { screens++; Assert.Equal("00002", Env.Get<TextBox>(f, "txt_AutoNo").Text); Env.Click(f, "btn_Menu"); }))
            {
                Env.Click(menu, "btn_Entry");
                Assert.Equal(0, d.Pending);
            }
            // screens is 2 only if continue reopened the entry screen exactly once.
            Assert.Equal(2, screens);
            menu.Close();
        }

        [Fact]
        public void Job03_RegisterStoresBaseAndGoods()
        {
            var f = NewEntry();
            Assert.Equal("00001", Env.Get<TextBox>(f, "txt_AutoNo").Text);
            // ToString("yy") gives the last two digits of the year, so the arrange number is those
            // two digits followed by the auto number 00001, seven characters in all.
            Assert.Equal(DateTime.Now.ToString("yy") + "00001", Env.Get<TextBox>(f, "txt_ArrangeNo").Text);
            Assert.Equal("店内", Env.Get<ComboBox>(f, "cbo_FindPlaceCd").Text);
            AddSonota(f, "2001", "ハンドバッグ");
            // Index 0 is the confirmation answered Yes, index 1 the result box.
            var seen = Register(f);
            Assert.Contains("(Q001)", seen[0]);
            Assert.Contains("(M001)", seen[1]);
            // The Base row for 00001 is stored with Entry 1, DelFlg 0 and KenriHoukiCdS 0.
            Assert.Equal("1", Env.Scalar("SELECT Entry FROM Base WHERE AutoNo = '00001'"));
            Assert.Equal("0", Env.Scalar("SELECT DelFlg FROM Base WHERE AutoNo = '00001'"));
            Assert.Equal("0", Env.Scalar("SELECT KenriHoukiCdS FROM Base WHERE AutoNo = '00001'"));
            // The other goods added before registering land in Goods under the same AutoNo,
            // numbered from GoodsNo 1.
            Assert.Equal("2001", Env.Scalar("SELECT SonotaObjCode FROM Goods WHERE AutoNo = '00001' AND GoodsNo = 1"));
            // After a successful registration the continue button is visible; pressing it sets
            // FLG_CONTINUE and disposes the screen, the state the menu path in Job02 relies on.
            Assert.True(Env.Get<Button>(f, "btn_Continue").Visible);
            Env.Click(f, "btn_Continue");
            Assert.True(f.FLG_CONTINUE);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Job04_OtherGoodsAddSelectUpdateDelete()
        {
            var f = NewEntry();
            var dgv = Env.Get<DataGridView>(f, "dgvSonota");
            AddSonota(f, "2001", "ハンドバッグ");
            AddSonota(f, "4001", "長傘");
            // Two AddSonota calls give two rows, and column 7 of the second one holds "1".
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("1", dgv.Rows[1].Cells[7].Value);

            // Setting CurrentCell raises no CellClick, so the handler is called directly for row
            // 0, column 0; it copies the row back into the inputs, including the major class text
            // derived from code 2001.
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            Env.Call(f, "dgvSonota_CellClick", dgv, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("2001", Env.Get<TextBox>(f, "txt_SonotaObjCode1").Text);
            Assert.Equal("20:かばん類", Env.Get<ComboBox>(f, "cbo_SonotaDaiCode1").Text);
            Assert.Equal("ハンドバッグ", Env.Get<ComboBox>(f, "cbo_SonotaType1").Text);
            Env.Get<TextBox>(f, "txt_SonotaItem1").Text = "3";
            // Update writes the edited count 3 into column 4 of the current row instead of adding
            // a row.
            Env.Click(f, "btn_SonotaUpd");
            Assert.Equal("3", dgv.Rows[0].Cells[4].Value);

            // Row 1 is both current and selected before deleting; afterwards only the 2001 row is
            // left, so the 4001 row was the one removed.
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            dgv.Rows[1].Selected = true;
            Env.Click(f, "btn_SonotaDel");
            Assert.Equal("2001", dgv.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            f.Close();
        }

        [Fact]
        public void Job05_ClassificationCodeAndCombos()
        {
            var f = NewEntry();
            var code = Env.Get<TextBox>(f, "txt_DaihyouObjCode");
            var dai = Env.Get<ComboBox>(f, "cbo_DaihyouDaiCode");
            var chu = Env.Get<ComboBox>(f, "cbo_DaihyouChuCode");
            // Code 3401 typed by NewEntryOn has already set both class combos, and the type list
            // holds two entries for that pair.
            Assert.Equal("34:財布類", dai.Text);
            Assert.Equal("01:財布", chu.Text);
            Assert.Equal(2, Env.Get<ComboBox>(f, "cbo_DaihyouType").Items.Count);
            // The cycle ends back at 3401 and the type list again holds two entries, so it is
            // rebuilt for the restored pair.
            PickDeleteAndPickAgain(f, "txt_DaihyouObjCode", "cbo_DaihyouDaiCode", "cbo_DaihyouChuCode");
            Assert.Equal(2, Env.Get<ComboBox>(f, "cbo_DaihyouType").Items.Count);
            f.Close();

            var s = new frmSearchMenu();
            s.Show();
            // The search screen's first class code box follows the same rules: 3402 selects 34 and
            // 02.
            Env.Get<TextBox>(s, "txt_BunruiCd1S").Text = "3402";
            Assert.Equal("34:財布類", Env.Get<ComboBox>(s, "cbo_DaiBunrui1S").Text);
            Assert.Equal("02:小銭入れ", Env.Get<ComboBox>(s, "cbo_ChuBunrui1S").Text);
            PickDeleteAndPickAgain(s, "txt_BunruiCd1S", "cbo_DaiBunrui1S", "cbo_ChuBunrui1S");
            s.Close();
        }

        /// <summary>Major and middle class picked, cleared by Delete in the middle then the major list, and picked again.</summary>
        static void PickDeleteAndPickAgain(Form f, string codeBox, string daiBox, string chuBox)
        {
            var code = Env.Get<TextBox>(f, codeBox);
            var dai = Env.Get<ComboBox>(f, daiBox);
            var chu = Env.Get<ComboBox>(f, chuBox);
            // FindString matches by prefix, so "40" picks the first item beginning with 40;
            // selecting 40 and then 01 writes 4001 into the code box.
            dai.SelectedIndex = dai.FindString("40");
            chu.SelectedIndex = chu.FindString("01");
            Assert.Equal("4001", code.Text);
            // The KeyDown handlers are called directly with Delete. Delete in the middle combo
            // trims the code to the major digits, 4001 to 40; Delete in the major combo then
            // empties both the code and the middle combo.
            Env.Call(f, chuBox + "_KeyDown", chu, new KeyEventArgs(Keys.Delete));
            Assert.Equal("40", code.Text);
            Env.Call(f, daiBox + "_KeyDown", dai, new KeyEventArgs(Keys.Delete));
            Assert.Equal("", code.Text);
            Assert.Equal("", chu.Text);
            // Picking 34 and 01 afterwards rebuilds 3401, so the cleared combos still work.
            dai.SelectedIndex = dai.FindString("34");
            chu.SelectedIndex = chu.FindString("01");
            Assert.Equal("3401", code.Text);
        }

        [Fact]
        public void Job06_MoneySubtotalsAndTotal()
        {
            var f = NewEntry();
            // Counts are typed, not amounts: 2 in txt_1man gives the subtotal 20000 and 3 in
            // txt_5en adds 15, so the total is 20015; each box is multiplied by its own unit,
            // 10000 and 5 here.
            Env.Get<TextBox>(f, "txt_1man").Text = "2";
            Env.Get<TextBox>(f, "txt_5en").Text = "3";
            Assert.Equal("20000", Env.Get<TextBox>(f, "txt_1manSum").Text);
            Assert.Equal("20015", Env.Get<TextBox>(f, "txt_TotalMoney").Text);
            // With both boxes emptied again the total is blank, not 0.
            Env.Get<TextBox>(f, "txt_1man").Text = "";
            Env.Get<TextBox>(f, "txt_5en").Text = "";
            Assert.Equal("", Env.Get<TextBox>(f, "txt_TotalMoney").Text);
            f.Close();
        }

        [Fact]
        public void Job07_ReceiptIsSavedWithTheRecord()
        {
            var f = NewEntry();
            // One count in txt_1man gives 10000, which the receipt writes in the full-width form
            // asserted below.
            Env.Get<TextBox>(f, "txt_1man").Text = "1";
            Register(f);
            // Saved after Register, so the receipt carries the stored number 00001 in row 2.
            var sh = SaveReport(f, "btn_Azukari", "預り書");
            Assert.Equal("00001", sh.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal("１０，０００円", sh.GetRow(7).GetCell(1).StringCellValue);
            // Row 9 begins with type, color and count joined by full-width spaces; the sheet must
            // also come out protected.
            Assert.StartsWith("長財布　黒　１点", sh.GetRow(9).GetCell(1).StringCellValue);
            Assert.True(sh.Protect);
            f.Close();
        }

        [Fact]
        public void Job08_SearchOpensLookupWithMatchesNewestFirst()
        {
            // Four records: 00003 differs in the second AddRecord argument and 00004 is marked
            // deleted. The default search returns only 00001 and 00002, with 00002 first.
            Env.AddRecord("00001", "1", DateTime.Now, money: "0");
            Env.AddRecord("00002", "1", DateTime.Now, money: "5000");
            Env.AddRecord("00003", "2", DateTime.Now);
            Env.AddRecord("00004", "1", DateTime.Now, delFlg: "1");
            var s = new frmSearchMenu();
            s.Show();
            // Presses search and takes searchResult from the frmEntry that opens, closing it at
            // once; found stays null if no entry screen appeared.
            Func<List<string>> search = () =>
            {
                List<string> found = null;
                using (var d = new Dialogs().On<frmEntry>(f => { found = f.searchResult; f.Close(); }))
                {
                    Env.Click(s, "btn_SearchS");
                    Assert.Equal(0, d.Pending);
                }
                return found;
            };
            Assert.Equal(new[] { "00002", "00001" }, search());
            // A high bound of 0 keeps 00001 with money 0 and drops 00002 with 5000, so the upper
            // bound is inclusive.
            Env.Get<TextBox>(s, "txt_HighMoneyS").Text = "0";
            Assert.Equal(new[] { "00001" }, search());
            s.Close();
        }

        [Fact]
        public void Job09_LookupBrowsesUpdatesAndDeletes()
        {
            foreach (var no in new[] { "00001", "00002", "00003" }) Env.AddRecord(no, "1", DateTime.Now.AddDays(-1));
            // With the constructor argument true and searchResult set before Show, the screen
            // opens on the first number in the list, 00003.
            var f = new frmEntry(true);
            f.searchResult = new List<string> { "00003", "00002", "00001" };
            f.Show();
            Application.DoEvents();
            Assert.Equal("00003", Env.Get<TextBox>(f, "txt_AutoNo").Text);
            Env.Click(f, "btn_SpinNext");
            Assert.Equal("00002", Env.Get<TextBox>(f, "txt_AutoNo").Text);
            // The status bar shows position and total, here the second of three.
            Assert.Equal("検索件数 2/3 件", Env.Get<StatusBar>(f, "statusBar1").Text);

            // Update is already chosen; after the place name is changed, running it asks for Yes,
            // ends with M001 and stores the new name for 00002.
            Assert.True(Env.Get<RadioButton>(f, "opt_Shusei").Checked);
            Env.Get<TextBox>(f, "txt_FindPlaceNm").Text = "別館";
            using (var d = new Dialogs().Answer(DialogResult.Yes).Answer())
            {
                Env.Click(f, "btn_Jikko");
                Assert.Contains("(M001)", d.Seen.Last());
            }
            Assert.Equal("別館", Env.Scalar("SELECT FindPlaceNm FROM Base WHERE AutoNo = '00002'"));

            // Back on 00003 with delete chosen: the row stays in Base with DelFlg 1, the list
            // shrinks to two and the screen moves to 00002, now shown as the first of two.
            Env.Click(f, "btn_SpinPrev");
            Env.Get<RadioButton>(f, "opt_Delete").Checked = true;
            using (var d = new Dialogs().Answer(DialogResult.Yes).Answer())
                Env.Click(f, "btn_Jikko");
            Assert.Equal("1", Env.Scalar("SELECT DelFlg FROM Base WHERE AutoNo = '00003'"));
            Assert.Equal("00002", Env.Get<TextBox>(f, "txt_AutoNo").Text);
            Assert.Equal("検索件数 1/2 件", Env.Get<StatusBar>(f, "statusBar1").Text);
            // The menu button leaves FLG_MENUCLOSE set.
            Env.Click(f, "btn_Menu");
            Assert.True(f.FLG_MENUCLOSE);
        }

        [Fact]
        public void Job10_RegisterListIsSavedOneRowPerRecord()
        {
            // Both records share one find date; only 00001 has money and a Goods row.
            var find = DateTime.Now.AddDays(-2);
            Env.AddRecord("00001", "1", find, money: "5000");
            Env.AddRecord("00002", "2", find);
            // Goods values are positional: AutoNo, GoodsNo, then the five values that
            // GoodsData.toListIndividual returns in the same order (Job14).
            Program.dataDB.executeCommand("INSERT INTO Goods VALUES ('00001', 1, '2001', 'ハンドバッグ', '1', '', '1')");
            var l = new frmEntryListMenu();
            l.Show();
            var sh = SaveReport(l, "btn_List", "拾得物件一覧簿");
            // Data starts at sheet row 3, one row per record. Cell 1 joins the main item, a line
            // break, then the other goods and 現金 because 00001 has money; cell 2 is the find time
            // with 頃 appended.
            Assert.Equal("00001", sh.GetRow(3).GetCell(0).StringCellValue);
            Assert.Equal("長財布（）黒1点" + Environment.NewLine + "ハンドバッグ 1点、現金", sh.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal(find.ToString("yyyy年M月d日 HH:mm") + "頃", sh.GetRow(3).GetCell(2).StringCellValue);
            Assert.Equal("東京都千代田区", sh.GetRow(3).GetCell(3).StringCellValue);
            Assert.Equal("00002", sh.GetRow(4).GetCell(0).StringCellValue);
            // Row 5 does not exist, so exactly two records were written and nothing follows them.
            Assert.Null(sh.GetRow(5));
            Assert.True(sh.Protect);
            l.Close();
        }

        [Fact]
        public void Job11_BulkDeleteBacksUpAndDeletesOldRecords()
        {
            // Records six, five and one month old; an end date four months back covers 00001 and
            // 00002, and 00001 owns the only Goods row.
            Env.AddRecord("00001", "1", DateTime.Now.AddMonths(-6));
            Env.AddRecord("00002", "2", DateTime.Now.AddMonths(-5));
            Env.AddRecord("00003", "1", DateTime.Now.AddMonths(-1));
            Program.dataDB.executeCommand("INSERT INTO Goods VALUES ('00001', 1, '2001', 'ハンドバッグ', '1', '', '1')");
            // The backup folder is emptied so the final file count only sees this test's backup.
            foreach (var b in Directory.GetFiles(Path.Combine(Env.Work, "data", "backup"))) File.Delete(b);
            var a = new frmAllDelMenu();
            a.Show();
            Env.Get<CheckBox>(a, "chk_TeishutuD").Checked = true;
            Env.Get<CheckBox>(a, "chk_HokanD").Checked = true;
            Env.Get<MetDateTimePicker>(a, "dtp_EndDate").Value = DateTime.Now.AddMonths(-4);
            // While another reader holds the file, the delete fails: E000, and nothing is deleted or left in a transaction.
            Env.Get<SQLiteConnection>(Program.dataDB, "conn").DefaultTimeout = 1;
            // A second connection with a reader stopped after its first row holds the file, so the
            // program's delete cannot finish within the one-second DefaultTimeout set on its
            // connection.
            using (var other = new SQLiteConnection("Data Source=data/Data.db;Password=<DB_PASSWORD>"))
            {
                other.Open();
                using (var reader = new SQLiteCommand("SELECT * FROM Base", other).ExecuteReader())
                using (var d = new Dialogs().Answer(DialogResult.Yes).Answer())
                {
                    reader.Read();
                    Env.Click(a, "btn_AllDelD");
                    // Seen[0] is the confirmation answered Yes; Seen[1] is the error that follows
                    // it.
                    Assert.Contains("(E000)", d.Seen[1]);
                }
            }
            // All three Base rows and the Goods row are still there after the failure.
            Assert.Equal(3L, Env.Scalar("SELECT count(*) FROM Base"));
            Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM Goods"));
            // Cleared again, so a file left by the failed attempt cannot be counted below.
            foreach (var b in Directory.GetFiles(Path.Combine(Env.Work, "data", "backup"))) File.Delete(b);
            using (var d = new Dialogs().Answer(DialogResult.Yes).Answer())
            {
                Env.Click(a, "btn_AllDelD");
                // The second run confirms with Q003 and then reports 2件, the two records older
                // than the end date.
                Assert.Contains("(Q003)", d.Seen[0]);
                Assert.Contains("2件", d.Seen[1]);
            }
            // Only 00003 remains, and the Goods row went with 00001, so Goods is empty; exactly
            // one Data*.db backup was written.
            Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM Base"));
            Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM Goods"));
            Assert.Single(Directory.GetFiles(Path.Combine(Env.Work, "data", "backup"), "Data*.db"));
            a.Close();
        }

        [Fact]
        public void Job12_EntryWindowSizeAndPlaceAreKept()
        {
            var menu = new frmMenu();
            menu.Show();
            Rectangle reopened = Rectangle.Empty;
            // The first entry screen is moved and resized, then closed; the second one must open
            // with those same bounds, and the size is kept in the application settings.
            using (var d = new Dialogs()
                .On<frmEntry>(f => { f.Bounds = new Rectangle(40, 20, 900, 650); f.Close(); })
                .On<frmEntry>(f => { reopened = f.Bounds; f.Close(); }))
            {
                Env.Click(menu, "btn_Entry");
                Env.Click(menu, "btn_Entry");
                Assert.Equal(0, d.Pending);
            }
            Assert.Equal(new Size(900, 650), Properties.Settings.Default.frmEntrySize);
            Assert.Equal(new Rectangle(40, 20, 900, 650), reopened);
            menu.Close();
        }

        [Fact]
        public void Job13_LoggerWritesTheLogFile()
        {
            // The line carries the calling class name padded to a width of 20 and the calling
            // method name in brackets, though neither is passed to LogWarn.
            Logger.LogWarn("ログ確認");
            Assert.Contains("[JobTests            ]-[Job13_LoggerWritesTheLogFile] ログ確認", ReadLog());
        }

        [Fact]
        public void Job14_SaveSettingsAndGoodsData()
        {
            Program.kyoutsuD.info.ShisetuNm = "新しい施設";
            // Save must succeed, and a new KyoutsuDataRW then reads the changed name back from the
            // file.
            Assert.True(Program.kyoutsuD.Save());
            Assert.Equal("新しい施設", new KyoutsuDataRW().info.ShisetuNm);

            Program.dataDB.executeCommand("INSERT INTO Goods VALUES ('00001', 1, '2001', 'ハンドバッグ', '2', '赤い', '1')");
            using (var dr = Program.dataDB.queryReader("SELECT * FROM Goods"))
            {
                dr.Read();
                // GoodsData is built from the current reader row, so Read must come first.
                var g = new GoodsData(dr);
                Assert.Equal(new[] { "2001", "ハンドバッグ", "2", "赤い", "1" }, g.toListIndividual());
                int no = 1;
                // toStringCSV labels each value with a three-digit number from no and a closing
                // parenthesis, joins them with full-width spaces and ends with a newline; no
                // advances once per value, so starting at 1 the five values leave it at 6.
                Assert.Equal("001)2001　002)ハンドバッグ　003)2　004)赤い　005)1" + Environment.NewLine, g.toStringCSV(ref no));
                Assert.Equal(6, no);
            }
        }
    }
}
