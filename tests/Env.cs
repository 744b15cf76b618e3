using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 遺失物管理プログラム.Tests
{
    /// <summary>
    /// The program's files in a working folder of their own, as the README's start command has them:
    /// conf/, template/ and a fresh copy of the shipped databases, opened by Program as Main does.
    /// </summary>
    static class Env
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Root = Path.Combine(Path.GetTempPath(), "lstmng-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        static int count;

        /// <summary>This test's working folder (the program's paths are relative to it).</summary>
        public static string Work { get; private set; }

        static Env()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(Bin, "遺失物管理プログラム.exe.config")));
        }

        /// <summary>
        /// A new working folder with conf/, template/ and fresh copies of the shipped databases,
        /// opened the way Program.Main opens them.
        /// </summary>
        public static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Program.dataDB.close();
            Program.masterDB.close();
            if (Work != null) Directory.Delete(Work, true);
            Work = Path.Combine(Root, (++count).ToString());
            foreach (var dir in new[] { "conf", "template", "data" })
            {
                Directory.CreateDirectory(Path.Combine(Work, dir));
                foreach (var f in Directory.GetFiles(Path.Combine(Bin, dir)))
                    File.Copy(f, Path.Combine(Work, dir, Path.GetFileName(f)));
            }
            Directory.CreateDirectory(Path.Combine(Work, "data", "backup"));
            Environment.CurrentDirectory = Work;
            Program.kyoutsuD = new KyoutsuDataRW();
            Assert.True(Program.dataDB.open());
            Assert.True(Program.masterDB.open());
        }

        public static object Scalar(string sql)
        {
            return Program.dataDB.queryObject(sql);
        }

        /// <summary>A stored record, as the entry screen writes it.</summary>
        public static void AddRecord(string autoNo, string entry, DateTime find, string money = "", string daihyou = "3401", string type = "長財布", string delFlg = "0")
        {
            Program.dataDB.executeCommand(
                "INSERT INTO Base(AutoNo, ArrangeNo, Entry, Process, FindDate, FindPlaceCd, FindTownCd, FindPlaceNm, FindPlaceAdd, FinderCd, " +
                "KenriHoukiCdS, NmKokutiCdS, HadakaMoney, TotalMoney, Yen1000, DaihyouObjCode, DaihyouType, DaihyouItem, DaihyouColor, DaihyouKbn, DelFlg) " +
                "VALUES (@a, '', @e, '5', @f, '店内', '131016', '本館', '東京都千代田区', '1', '0', '1', '0', @m, @m1, @d, @t, '1', '黒', '1', @del)",
                new List<SQLiteParameter> {
                    Converter.param("a", System.Data.DbType.String, autoNo),
                    Converter.param("e", System.Data.DbType.String, entry),
                    Converter.param("f", System.Data.DbType.String, find.ToString("yyyyMMddHHmm")),
                    Converter.param("m", System.Data.DbType.String, money),
                    Converter.param("m1", System.Data.DbType.String, money == "" ? "" : (int.Parse(money) / 1000).ToString()),
                    Converter.param("d", System.Data.DbType.String, daihyou),
                    Converter.param("t", System.Data.DbType.String, type),
                    Converter.param("del", System.Data.DbType.String, delFlg) });
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            var t = o as Type ?? o.GetType();
            var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(o is Type ? null : o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a form's button as the user does.</summary>
        public static void Click(Form f, string button)
        {
            Get<Button>(f, button).PerformClick();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Answers the dialogs that the program opens while a test step runs: each step waits for its
    /// window in Application.OpenForms and acts on it as a user would.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Queue<Func<Form, bool>> steps = new Queue<Func<Form, bool>>();
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };
        public readonly List<string> Seen = new List<string>();
        bool busy;
        Exception error;

        public Dialogs()
        {
            done.UnionWith(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                if (steps.Count == 0 || busy) return;
                busy = true;
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (done.Contains(f) || !f.Visible) continue;
                        var step = steps.Peek();
                        if (step(f)) { done.Add(f); steps.Dequeue(); return; }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                    steps.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                }
                finally
                {
                    busy = false;
                }
            };
            timer.Start();
        }

        /// <summary>The next message box is answered with r; its text goes to Seen.</summary>
        public Dialogs Answer(DialogResult r = DialogResult.OK)
        {
            steps.Enqueue(f =>
            {
                if (!f.GetType().Name.Contains("MessageBox")) return false;
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Seen.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.DialogResult = r;
                return true;
            });
            return this;
        }

        /// <summary>The next save dialog is confirmed with its preset file name.</summary>
        public Dialogs Save()
        {
            steps.Enqueue(f =>
            {
                if (!f.GetType().FullName.Contains("DialogForm")) return false;
                var save = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                if (save == null) return false;
                save.PerformClick();
                return true;
            });
            return this;
        }

        /// <summary>The next window of type T gets act (for example, closed).</summary>
        public Dialogs On<T>(Action<T> act) where T : Form
        {
            steps.Enqueue(f =>
            {
                if (!(f is T) || InLoad()) return false;
                act((T)f);
                return true;
            });
            return this;
        }

        /// <summary>True while a form's Load is still running (it may pump messages).</summary>
        static bool InLoad()
        {
            return new System.Diagnostics.StackTrace().GetFrames().Any(fr => fr.GetMethod().Name == "OnLoad");
        }

        public int Pending { get { return steps.Count; } }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control ch in c.Controls)
            {
                yield return ch;
                foreach (var g in All(ch)) yield return g;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            if (error != null) throw new InvalidOperationException("a dialog step failed", error);
        }
    }
}
