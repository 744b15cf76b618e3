/*
 * Checks the rules behind the screens one at a time: the Check input validators, Converter, the
 * Messages and ItemName lookups, both database classes, ExcelEdit, the settings file, and the
 * refusals of each form. Small helpers run an action inside a Dialogs scope and return the message
 * texts it produced, or open a form, let the test change one thing, press its button and return
 * the single message raised. Several tests rename, overwrite or delete files under Env.Work to
 * reach the failure branches, which the per-test Env.Reset sets right again.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Metroit.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace 遺失物管理プログラム.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Needed because tests below delete the conf folder, move database files and overwrite
        /// Message.xml.
        /// </summary>
        public RuleTests() { Env.Reset(); }

        /// <summary>Runs act; returns the texts of the message boxes it showed (each answered with r).</summary>
        static List<string> Shown(Action act, DialogResult r = DialogResult.OK)
        {
            // Two answers of r are set up, enough for a confirmation followed by its result.
            using (var d = new Dialogs().Answer(r).Answer(r))
            {
                act();
                return d.Seen;
            }
        }

        /// <summary>
        /// Item code 26 is passed to chkItem, and its name 拾得場所名称 (see Messages_AndItemNames)
        /// appears in the message. The result is cross-checked with the boxes: false must come with
        /// a message, true with none. Returns null when accepted, otherwise the single text.
        /// </summary>
        static string CheckText(string text, int len, Check.InputAttribute attr, Check.InputRequired req = Check.InputRequired.Other)
        {
            bool ok = true;
            var seen = Shown(() => ok = Check.chkItem(new TextBox { Text = text }, len, attr, req, 26));
            Assert.Equal(ok, seen.Count == 0);
            return ok ? null : seen.Single();
        }

        [Fact]
        public void Check_RequiredAndNotAllowed()
        {
            // A single space counts as empty for a required item, any text in a no-input item is
            // refused, and an empty text passes when the item is optional even with a numeric
            // attribute.
            Assert.Contains("必須項目", CheckText(" ", 10, Check.InputAttribute.Moji, Check.InputRequired.Hissu));
            Assert.Contains("入力不可項目", CheckText("a", 10, Check.InputAttribute.Moji, Check.InputRequired.NoInput));
            Assert.Null(CheckText("", 10, Check.InputAttribute.HanNum));
        }

        [Fact]
        public void Check_AttributesLengthSignsAndGaiji()
        {
            // Half-width a mixed into a full-width item is refused, and the message names the
            // item.
            string zen = CheckText("あa", 10, Check.InputAttribute.Zenkaku);
            Assert.Contains("全角のみ", zen);
            Assert.Contains("拾得場所名称", zen);
            Assert.Contains("半角のみ", CheckText("ｱあ", 10, Check.InputAttribute.Hankaku));
            Assert.Contains("文字の種別", CheckText("12a", 10, Check.InputAttribute.HanNum));
            // 03-123-456 has 8 digits and is refused by the 10-digit minimum; 03-1234-5678 has 10
            // and passes.
            Assert.Contains("10桁以上", CheckText("03-123-456", 13, Check.InputAttribute.Tel));
            Assert.Null(CheckText("03-1234-5678", 13, Check.InputAttribute.Tel));
            // Three full-width characters count 6 bytes, over the limit of 5; getByte below gives
            // 3 for aあ, so each full-width character is 2 bytes.
            Assert.Contains("最大バイト数", CheckText("あいう", 5, Check.InputAttribute.Moji));
            // A comma is refused even in a half-width item.
            Assert.Contains("入力不可な文字", CheckText("ab,c", 10, Check.InputAttribute.Hankaku));
            Assert.Contains("外字", CheckText("山\uE000", 10, Check.InputAttribute.Moji));
        }

        [Fact]
        public void Check_CityCodeAndKeyPress()
        {
            Assert.True(Check.checkCityCode("131016"));
            // The same 999999 value typed as the town code makes registration refuse with M030 in
            // Entry_ValidationRefusals.
            Assert.False(Check.checkCityCode("999999"));
            // True comes back for a letter in a number field and false for backspace; '-' with
            // Tel1 and '(' with Tel2 return false, while '-' with AlphaNum returns true.
            Assert.True(Check.chkKeyPress(null, new KeyPressEventArgs('a'), Check.KeyType.Num));
            Assert.False(Check.chkKeyPress(null, new KeyPressEventArgs('\b'), Check.KeyType.Num));
            Assert.False(Check.chkKeyPress(null, new KeyPressEventArgs('-'), Check.KeyType.Tel1));
            Assert.False(Check.chkKeyPress(null, new KeyPressEventArgs('('), Check.KeyType.Tel2));
            Assert.True(Check.chkKeyPress(null, new KeyPressEventArgs('-'), Check.KeyType.AlphaNum));
        }

        [Fact]
        public void Converter_DatesTimesAndBytes()
        {
            var dtp = new MetDateTimePicker();
            // With no value the date text is empty, but the time text is 0000.
            dtp.Value = null;
            Assert.Equal("", Converter.cnvDtp2YYYYMMDD(dtp));
            Assert.Equal("0000", Converter.cnvDtp2HHmm(dtp));
            // A 12-character text sets year, month, day, hour and minute, as the expected DateTime
            // shows; an 8-character one sets the date and reads back unchanged.
            Converter.cnvYYYYMMDD2Dtp("202612141305", dtp);
            Assert.Equal(new DateTime(2026, 12, 14, 13, 5, 0), dtp.Value);
            Converter.cnvYYYYMMDD2Dtp("20261201", dtp);
            Assert.Equal("20261201", Converter.cnvDtp2YYYYMMDD(dtp));
            Assert.Equal(3, Converter.getByte("aあ"));
        }

        [Fact]
        public void Messages_AndItemNames()
        {
            // The extra argument is put into the message text; an unknown ID gives a fixed
            // placeholder rather than throwing.
            Assert.Equal("3件のデータを削除しました。", Messages.GetMessage("M015", "3"));
            Assert.Equal("(メッセージ未定義)", Messages.GetMessage("Z999"));
            // yes and no start at the opposite of their expected results, so each assertion proves
            // ShowMessage assigned them.
            bool yes = false, no = true;
            Shown(() => yes = Messages.ShowMessage("Q001"), DialogResult.Yes);
            Shown(() => no = Messages.ShowMessage("Q001"), DialogResult.No);
            Assert.True(yes);
            Assert.False(no);
            Assert.Equal("拾得場所名称", ItemName.GetItemName("26"));
            Assert.Equal("(項目名未定義)", ItemName.GetItemName("9999"));

            // A truncated Message.xml makes GetMessage return its file-error text, and ShowMessage
            // then returns false even for M001.
            File.WriteAllText(Path.Combine(Env.Work, "conf", "Message.xml"), "<Messages><Message ID=");
            Assert.Equal("(メッセージ定義ファイル異常)", Messages.GetMessage("M001"));
            bool ok = true;
            Shown(() => ok = Messages.ShowMessage("M001"));
            Assert.False(ok);
        }

        [Fact]
        public void Databases_MissingOrWrongKeyShowE002()
        {
            Program.dataDB.close();
            string data = Path.Combine(Env.Work, "data", "Data.db"), master = Path.Combine(Env.Work, "data", "MasterData.db");
            // The master file copied into Data.db's place makes open return false with one box
            // mentioning 届出情報.
            File.Move(data, data + ".keep");
            File.Copy(master, data);
            bool opened = true;
            var seen = Shown(() => opened = Program.dataDB.open());
            Assert.False(opened);
            Assert.Contains("届出情報", seen.Single());
            // Once the file is right, a new open connects for real.
            File.Delete(data);
            File.Move(data + ".keep", data);
            // With the real file back, open succeeds and Base is empty after the reset.
            Assert.True(Program.dataDB.open());
            Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM Base"));

            // Closed and opened again, the master data loads once more.
            Program.masterDB.close();
            Assert.True(Program.masterDB.open());
            // A separate dbMasterData shows the failure while the file is moved away: one box
            // mentioning マスターデータ; once the file is back the same instance opens and reads key 01.
            var masterDB = new dbMasterData();
            File.Move(master, master + ".keep");
            seen = Shown(() => opened = masterDB.open());
            Assert.False(opened);
            Assert.Contains("マスターデータ", seen.Single());
            File.Move(master + ".keep", master);
            Assert.True(masterDB.open());
            Assert.Equal("1", masterDB.getMasterFValue("01", true));
        }

        [Fact]
        public void DbData_RowsRollbackAndBackup()
        {
            // Three parameter lists, one per row, each binding @a to 00001, 00002 or 00003; the
            // call returns 3 for the three inserted rows.
            var rows = new[] { "1", "2", "3" }.Select(n => new List<SQLiteParameter> {
                Converter.param("a", System.Data.DbType.String, "0000" + n) }).ToList();
            Program.dataDB.BeginTransaction();
            Assert.Equal(3, Program.dataDB.executeCommand("INSERT INTO Base(AutoNo) VALUES (@a)", rows));
            // Rollback undoes all three inserts, so Base is empty again.
            Program.dataDB.Rollback();
            Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM Base"));

            Env.AddRecord("00001", "1", DateTime.Now);
            // backup writes copy.db into data/backup; it opens with the same password and holds
            // the one record added just before.
            Assert.True(Program.dataDB.backup("copy.db"));
            var sb = new SQLiteConnectionStringBuilder { DataSource = Path.Combine(Env.Work, "data", "backup", "copy.db"), Password = "<DB_PASSWORD>" };
            using (var c = new SQLiteConnection(sb.ToString()))
            {
                c.Open();
                using (var cmd = new SQLiteCommand("SELECT count(*) FROM Base", c))
                    Assert.Equal(1L, cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void MasterData_CombosAndValues()
        {
            var cbo = new ComboBox();
            // Items are CmbObject values whose text is key, colon and name and whose KeyStr is the
            // key alone.
            Program.masterDB.setCbo(cbo, "05", "01", "01", true);
            Assert.Equal("0:すべての権利を保有する", cbo.Items[0].ToString());
            Assert.Equal("0", ((CmbObject)cbo.Items[0]).KeyStr);
            // Refills the same combo with the middle classes under major 34.
            Program.masterDB.setCboItemChuCode(cbo, "34");
            Assert.Equal(new[] { "01:財布", "02:小銭入れ" }, cbo.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal("貴重物件", Program.masterDB.getMasterVValue("17", "01", "01", "2"));
            // Key 99 gives an empty string and -1; key 01 gives "1" with true and 2 with false, so
            // the flag changes which value is read.
            Assert.Equal("", Program.masterDB.getMasterFValue("99", true));
            Assert.Equal(2, Program.masterDB.getMasterFValueI("01", false));
            Assert.Equal(-1, Program.masterDB.getMasterFValueI("99", true));
        }

        [Fact]
        public void ExcelEdit_WritesCopiesProtectsAndSaves()
        {
            var ee = new ExcelEdit(PR003.TEMP_FILE);
            ee.setValue(PR003.SHEET_NAME, "B4", "値");
            // After copyCellArea with 3 and 4, the value written to B4 is found one row lower, at
            // zero-based row 4, with wrap text on; A9, written after the copy, stays at zero-based
            // row 8.
            ee.copyCellArea(PR003.SHEET_NAME, 3, 4);
            ee.setValue(PR003.SHEET_NAME, "A9", "新しい行");
            ee.setSheetProtect(PR003.SHEET_NAME, "pw");
            string file = Path.Combine(Env.Work, "out.xls");
            Assert.True(ee.save(file));
            using (var fs = File.OpenRead(file))
            {
                var sh = new HSSFWorkbook(fs).GetSheet(PR003.SHEET_NAME);
                Assert.Equal("値", sh.GetRow(4).GetCell(1).StringCellValue);
                Assert.True(sh.GetRow(4).GetCell(1).CellStyle.WrapText);
                Assert.Equal("新しい行", sh.GetRow(8).GetCell(0).StringCellValue);
                Assert.True(sh.Protect);
            }
            bool saved = true;
            // Saving into a folder that does not exist returns false and shows one E000 box.
            Assert.Contains("(E000)", Shown(() => saved = new ExcelEdit(PR003.TEMP_FILE).save(Path.Combine(Env.Work, "none", "out.xls"))).Single());
            Assert.False(saved);

            // A date's format goes to that cell alone, not to the cells that shared its style.
            ee = new ExcelEdit(PR003.TEMP_FILE);
            // C4 is zero-based row 3, column 2; D4 beside it must keep a different format.
            ee.setValue(PR003.SHEET_NAME, "C4", new DateTime(2026, 12, 1), "yyyy/mm/dd");
            ee.save(file);
            using (var fs = File.OpenRead(file))
            {
                var sh = new HSSFWorkbook(fs).GetSheet(PR003.SHEET_NAME);
                Assert.Equal("yyyy/mm/dd", sh.GetRow(3).GetCell(2).CellStyle.GetDataFormatString());
                Assert.NotEqual("yyyy/mm/dd", sh.GetRow(3).GetCell(3).CellStyle.GetDataFormatString());
            }

            // A missing template fails in the constructor; the object left behind is finalized without harm.
            Assert.Throws<FileNotFoundException>(() => new ExcelEdit("none.xls"));
            // Forcing a collection and waiting for finalizers runs the finalizer of the instance
            // whose constructor threw, so a failure there shows up inside this test.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void Settings_MissingFileAndSaveFailure()
        {
            Assert.True(Program.kyoutsuD.exist);
            // Without KyotsuInf.xml a new reader reports exist false; with the whole conf folder
            // gone, Save returns false instead of throwing.
            File.Delete(Path.Combine(Env.Work, "conf", "KyotsuInf.xml"));
            var rw = new KyoutsuDataRW();
            Assert.False(rw.exist);
            Directory.Delete(Path.Combine(Env.Work, "conf"), true);
            Assert.False(rw.Save());
        }

        /// <summary>Registration refused with one message, and nothing stored.</summary>
        static string Refused(Action<frmEntry> prepare)
        {
            // Starts from the valid screen of JobTests.NewEntry, so the one change made by prepare
            // is what causes the refusal. Only one answer is set up, and Base must still be empty
            // afterwards.
            var f = JobTests.NewEntry();
            prepare(f);
            List<string> seen;
            using (var d = new Dialogs().Answer())
            {
                Env.Click(f, "btn_Entry");
                seen = d.Seen;
            }
            f.Close();
            Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM Base"));
            return seen.Single();
        }

        [Fact]
        public void Entry_ValidationRefusals()
        {
            // A find date one day ahead gives M021; a licence check on a handbag gives M022; money
            // typed while the main item is code 1001 with 紙幣 gives M023.
            Assert.Contains("(M021)", Refused(f => Env.Get<MetDateTimePicker>(f, "dtp_FindDateD").Value = DateTime.Now.AddDays(1)));
            Assert.Contains("(M022)", Refused(f =>
            {
                Env.Get<TextBox>(f, "txt_DaihyouObjCode").Text = "2001";
                Env.Get<ComboBox>(f, "cbo_DaihyouType").Text = "ハンドバッグ";
                Env.Get<CheckBox>(f, "chk_LicenseChk1").Checked = true;
            }));
            Assert.Contains("(M023)", Refused(f =>
            {
                Env.Get<TextBox>(f, "txt_DaihyouObjCode").Text = "1001";
                Env.Get<ComboBox>(f, "cbo_DaihyouType").Text = "紙幣";
                Env.Get<TextBox>(f, "txt_1man").Text = "1";
            }));
            // opt_HadakaMoneyY gives M024, town code 999999 gives M030, and opt_FinderCd_i with
            // nothing more filled gives a message naming 交付日時.
            Assert.Contains("(M024)", Refused(f => Env.Get<RadioButton>(f, "opt_HadakaMoneyY").Checked = true));
            Assert.Contains("(M030)", Refused(f => Env.Get<TextBox>(f, "txt_FindTownCd").Text = "999999"));
            Assert.Contains("交付日時", Refused(f => Env.Get<RadioButton>(f, "opt_FinderCd_i").Checked = true));
        }

        [Fact]
        public void Entry_ChoicesShowAndHideRows()
        {
            var f = JobTests.NewEntry();
            var tlp = Env.Get<TableLayoutPanel>(f, "tlp_Entry");
            // Rows of tlp_Entry are hidden by a height of 0 and shown with a fixed height:
            // opt_EntryH sets row 6 to 35, hides grp_Finder_s and changes the title.
            Assert.Equal(0, tlp.RowStyles[6].Height);
            Env.Get<RadioButton>(f, "opt_EntryH").Checked = true;
            Assert.Equal(35, tlp.RowStyles[6].Height);
            Assert.False(Env.Get<GroupBox>(f, "grp_Finder_s").Visible);
            Assert.Equal("特例施設占有者保管物件", Env.Get<Label>(f, "lblTitle").Text);

            Assert.Equal(0, tlp.RowStyles[2].Height);
            Env.Get<RadioButton>(f, "opt_FinderCd_i").Checked = true;
            // opt_FinderCd_i opens row 2 at 33 and row 4 at 95 and preselects key 9 in
            // cbo_NmKokutiCd_i.
            Assert.Equal(33, tlp.RowStyles[2].Height);
            Assert.Equal(95, tlp.RowStyles[4].Height);
            Assert.Equal("9", ((CmbObject)Env.Get<ComboBox>(f, "cbo_NmKokutiCd_i").SelectedItem).KeyStr);
            // Index 1 of cbo_KenriHoukiCd_i enables its date picker.
            Env.Get<ComboBox>(f, "cbo_KenriHoukiCd_i").SelectedIndex = 1;
            Assert.True(Env.Get<MetDateTimePicker>(f, "dtp_KenriHoukiDate_i").Enabled);

            // opt_HadakaMoneyY disables grp_Daihyou and clears the code NewEntry typed.
            Env.Get<RadioButton>(f, "opt_HadakaMoneyY").Checked = true;
            Assert.False(Env.Get<GroupBox>(f, "grp_Daihyou").Enabled);
            Assert.Equal("", Env.Get<TextBox>(f, "txt_DaihyouObjCode").Text);
            f.Close();
        }

        [Fact]
        public void OtherGoods_CashCodeAndRowLimit()
        {
            var f = JobTests.NewEntry();
            var dgv = Env.Get<DataGridView>(f, "dgvSonota");
            // Code 1001 with 紙幣 is refused as another good with M025.
            List<string> seen = Shown(() => JobTests.AddSonota(f, "1001", "紙幣"));
            Assert.Contains("(M025)", seen.Single());
            // 98 rows are put straight into the grid; the next add is refused with M026 and the
            // count stays 98.
            for (int i = 0; i < 98; i++) dgv.Rows.Add("2001", "", "", "ハンドバッグ", "1", "", "一般物件", "1");
            seen = Shown(() => JobTests.AddSonota(f, "2001", "ハンドバッグ"));
            Assert.Contains("(M026)", seen.Single());
            Assert.Equal(98, dgv.Rows.Count);
            f.Close();
        }

        [Fact]
        public void Lookup_EndsAndDeletingTheLastClosesTheScreen()
        {
            Env.AddRecord("00001", "2", DateTime.Now.AddDays(-1));
            var f = new frmEntry(true);
            f.searchResult = new List<string> { "00001" };
            f.Show();
            // With one result both spin buttons are disabled, and the record added with second
            // argument 2 opens with opt_EntryH checked.
            Assert.False(Env.Get<Button>(f, "btn_SpinPrev").Enabled);
            Assert.False(Env.Get<Button>(f, "btn_SpinNext").Enabled);
            Assert.True(Env.Get<RadioButton>(f, "opt_EntryH").Checked);
            Env.Get<RadioButton>(f, "opt_Delete").Checked = true;
            // Deleting the only record disposes the screen and marks the row with DelFlg 1.
            Shown(() => Env.Click(f, "btn_Jikko"), DialogResult.Yes);
            Assert.True(f.IsDisposed);
            Assert.Equal("1", Env.Scalar("SELECT DelFlg FROM Base"));
        }

        static string SearchRefusal(Action<frmSearchMenu> prepare)
        {
            var s = new frmSearchMenu();
            s.Show();
            prepare(s);
            var seen = Shown(() => Env.Click(s, "btn_SearchS"));
            s.Close();
            return seen.Single();
        }

        [Fact]
        public void Search_ConditionsChecked()
        {
            // Unchecking chk_TeishutuS gives M005, and a low bound of 5000 above a high bound of
            // 100 gives M029.
            Assert.Contains("(M005)", SearchRefusal(s => Env.Get<CheckBox>(s, "chk_TeishutuS").Checked = false));
            Assert.Contains("(M029)", SearchRefusal(s =>
            {
                Env.Get<TextBox>(s, "txt_LowMoneyS").Text = "5000";
                Env.Get<TextBox>(s, "txt_HighMoneyS").Text = "100";
            }));
            // Two digits in the second code box give M019, the four-digit 9999 in the third gives
            // M003, and AutoNo 7 gives M004.
            Assert.Contains("(M019)", SearchRefusal(s => Env.Get<TextBox>(s, "txt_BunruiCd2S").Text = "34"));
            Assert.Contains("(M003)", SearchRefusal(s => Env.Get<TextBox>(s, "txt_BunruiCd3S").Text = "9999"));
            Assert.Contains("(M004)", SearchRefusal(s => Env.Get<TextBox>(s, "txt_AutoNoS").Text = "7"));
        }

        static string ListRefusal(DateTime? start, DateTime? end)
        {
            var l = new frmEntryListMenu();
            l.Show();
            // Both pickers are always set, so a null argument clears that picker.
            Env.Get<MetDateTimePicker>(l, "dtp_ShutokuStartDate").Value = start;
            Env.Get<MetDateTimePicker>(l, "dtp_ShutokuEndDate").Value = end;
            var seen = Shown(() => Env.Click(l, "btn_List"));
            l.Close();
            return seen.Single();
        }

        [Fact]
        public void RegisterList_DateRules()
        {
            // A start four months back with no end gives M017, and a start after the end gives
            // M009.
            Assert.Contains("(M017)", ListRefusal(DateTime.Now.AddMonths(-4), null));
            Assert.Contains("(M009)", ListRefusal(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(-2)));
            // With a five-month-old record and both dates empty, the list is refused with M016.
            Env.AddRecord("00001", "1", DateTime.Now.AddMonths(-5));
            Assert.Contains("(M016)", ListRefusal(null, null));
        }

        static string DeleteRefusal(bool teishutu, DateTime? start, DateTime? end)
        {
            var a = new frmAllDelMenu();
            a.Show();
            // The kind box and both pickers are always set; a null date clears its picker.
            Env.Get<CheckBox>(a, "chk_TeishutuD").Checked = teishutu;
            Env.Get<MetDateTimePicker>(a, "dtp_StartDate").Value = start;
            Env.Get<MetDateTimePicker>(a, "dtp_EndDate").Value = end;
            var seen = Shown(() => Env.Click(a, "btn_AllDelD"));
            a.Close();
            return seen.Single();
        }

        [Fact]
        public void BulkDelete_KindAndDateRules()
        {
            // One six-month-old record of kind 2. chk_TeishutuD off gives M007, an end three
            // months back M008, a start after the end M009 and an end five months back M010; none
            // of these refusals deletes anything.
            Env.AddRecord("00001", "2", DateTime.Now.AddMonths(-6));
            Assert.Contains("(M007)", DeleteRefusal(false, null, DateTime.Now.AddMonths(-5)));
            Assert.Contains("(M008)", DeleteRefusal(true, null, DateTime.Now.AddMonths(-3)));
            Assert.Contains("(M009)", DeleteRefusal(true, DateTime.Now.AddMonths(-5), DateTime.Now.AddMonths(-6)));
            Assert.Contains("(M010)", DeleteRefusal(true, null, DateTime.Now.AddMonths(-5)));
            Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM Base"));
        }
    }
}
