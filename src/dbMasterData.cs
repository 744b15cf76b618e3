/*
 * Reads classification master data from a password-protected SQLite file opened read-only, and
 * fills WinForms combo boxes from it. open must run first: it connects once and caches every
 * MasterF row in memory as code → [true value, false value]. Later calls reuse that connection,
 * and close disposes it and empties the cache. The combo builders and getMasterVValue query
 * MasterV by Code and the BigClass, MidClass and SmlClass levels, while getMasterFValue and
 * getMasterFValueI answer only from the cache. Combo items are CmbObject instances bound through
 * their Value and KeyStr members.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace 遺失物管理プログラム
{
    //★★★　マスターデータDBをアクセスする共通クラス　★★★
    public class dbMasterData
    {
        #region ■■■ 定数の定義 ■■■

        // データベースのファイル名
        private const string DB_FILE = ".\\data\\MasterData.db";

        // データベースのパスワード
        private const string DB_PASS = "DB_PASSWORD_PLACEHOLDER";

        // データベースの表示名
        private const string DB_VNAME = "マスターデータ";

        // DB:テーブル名
        private const string TBL_NAME_MasterV = "MasterV";

        // DB:テーブル名
        private const string TBL_NAME_MasterF = "MasterF";

        // DB:コードNo
        private const string COL_NMV_Code = "Code";

        // DB:テーブル大分類
        private const string COL_NMV_BigClass = "BigClass";

        // DB:テーブル中分類
        private const string COL_NMV_MidClass = "MidClass";

        // DB:テーブル小分類
        private const string COL_NMV_SmlClass = "SmlClass";

        // DB:テーブル名称
        private const string COL_NMV_ClassName = "ClassName";

        // DB:コードNo
        private const string COL_NMF_Code = "Code";

        // DB:真値
        private const string COL_NMF_TrueValue = "TrueValue";

        // DB:偽値
        private const string COL_NMF_FalseValue = "FalseValue";

        #endregion


        #region ■■■ メンバー変数の定義 ■■■

        // データベース接続子
        private SQLiteConnection conn;

        /// <summary>
        /// Filled only by open and emptied by close. The key is Code; list index 0 holds TrueValue
        /// and index 1 holds FalseValue.
        /// </summary>
        private Dictionary<string, List<string>> masterF
            = new Dictionary<string, List<string>>();

        #endregion


        //==========================================================================================
        /// <summary>
        /// 接続を確立
        /// </summary>
        public bool open()
        {
            // The connection is created and the cache loaded only while conn is null. A second
            // open while connected returns true without re-reading MasterF, which also keeps Add
            // below from meeting the keys a second time.
            if (conn == null)
            {
                try
                {
                    SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
                    sb.DataSource = DB_FILE;
                    sb.Password = DB_PASS;
                    // FailIfMissing makes an absent file raise an SQLiteException instead of
                    // creating a new empty database. ReadOnly opens the file without write access.
                    sb.FailIfMissing = true;
                    sb.ReadOnly = true;

                    conn = new SQLiteConnection(sb.ToString());
                    conn.Open();


                    SQLiteCommand command = conn.CreateCommand();
                    command.CommandText = "SELECT * FROM " + TBL_NAME_MasterF;

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Columns are read through ToString, so a NULL TrueValue or FalseValue
                            // is cached as an empty string. A Code appearing twice makes
                            // Dictionary.Add throw ArgumentException, which the SQLiteException
                            // handler below does not catch.
                            masterF.Add(reader[COL_NMF_Code].ToString(), new List<string>()
                            {
                                reader[COL_NMF_TrueValue].ToString(),
                                reader[COL_NMF_FalseValue].ToString()
                            });
                        }
                        // Lets the form process pending window messages once, after all rows have
                        // been read.
                        Application.DoEvents();
                        reader.Close();
                    }

                    Logger.LogDebug("マスターデータデータベース オープン");
                }
                catch (SQLiteException ex)
                {
                    // Both a wrong password or unreadable file (NotADb) and an unopenable
                    // file (CantOpen) show the E002 dialog; any other SQLite error shows E000,
                    // and every case returns false.
                    switch (ex.ResultCode)
                    {
                        // 認識できないデータベース形式 パスワード違い
                        case SQLiteErrorCode.NotADb:
                            Logger.LogFatal(ex.GetType().FullName + ":" + ex.Message + System.Environment.NewLine + ex.StackTrace);
                            Messages.ShowMessage("E002", DB_VNAME);
                            break;
                        // ファイルを開く際に失敗しました
                        case SQLiteErrorCode.CantOpen:
                            Logger.LogFatal(ex.GetType().FullName + ":" + ex.Message + System.Environment.NewLine + ex.StackTrace);
                            Messages.ShowMessage("E002", DB_VNAME);
                            break;
                        default:
                            // Other result codes are only logged with the exception object; no
                            // dialog is shown in this branch.
                            Logger.LogFatal(ex);
                            break;
                    }

                    // The failed connection is released, so a later open() connects and loads again.
                    close();
                    return false;
                }
            }

            return true;
        }

        //==========================================================================================
        /// <summary>
        /// 接続を解除します
        /// </summary>
        public void close()
        {
            // Can be called without a prior open or more than once. The finally block nulls conn
            // and clears the cache even if Close or Dispose throws, so the next open reconnects
            // and reloads.
            try
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();

                    Logger.LogDebug("マスターデータデータベース クローズ");
                }
            }
            finally
            {
                conn = null;
                masterF.Clear();
            }

        }

        /// <summary>
        /// 各分類コンボボックスを作成
        /// </summary>
        public void setCbo(ComboBox cbo, string codeNo, string daiNo, string chuNo, string shoNo, bool flgNo = false)
        {
            // Uses conn directly, so open must have succeeded first. BeginUpdate and EndUpdate
            // suppress repainting while the items are replaced. This four-key overload adds every
            // row matching all of Code, BigClass, MidClass and SmlClass, in no set order. Each
            // item's key is SmlClass; with flgNo true, the label is prefixed with the code, so
            // SmlClass "03" and ClassName "Bag" show as "03:Bag".
            cbo.BeginUpdate();
            cbo.Items.Clear();
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = @Code ");
            querySB.Append("AND BigClass = @BigClass ");
            querySB.Append("AND MidClass = @MidClass ");
            querySB.Append("AND SmlClass = @SmlClass ");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            command.Parameters.AddWithValue("@Code", codeNo);
            command.Parameters.AddWithValue("@BigClass", daiNo);
            command.Parameters.AddWithValue("@MidClass", chuNo);
            command.Parameters.AddWithValue("@SmlClass", shoNo);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (flgNo)
                    {
                        cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_SmlClass].ToString(),
                        reader[COL_NMV_SmlClass].ToString() + ":" + reader[COL_NMV_ClassName].ToString()));
                    }
                    else
                    {
                        cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_SmlClass].ToString(),
                        reader[COL_NMV_ClassName].ToString()));
                    }
                    Application.DoEvents();
                }
                reader.Close();
            }
            // Binding members are set after filling. SelectedValue then yields the item's KeyStr
            // (the SmlClass code), and the list shows Value.
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "KeyStr";
            cbo.EndUpdate();

        }

        /// <summary>
        /// 各分類コンボボックスを作成
        /// </summary>
        public void setCbo(ComboBox cbo, string codeNo, string daiNo, string chuNo, bool flgNo = false)
        {
            // Lists every row under one Code/BigClass/MidClass, sorted by SmlClass. No SmlClass
            // value is excluded here, so a '00' row appears too, unlike in setCboItemShoCode.
            // Labels follow the same flgNo rule as the four-key overload.
            cbo.BeginUpdate();
            cbo.Items.Clear();
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = @Code ");
            querySB.Append("AND BigClass = @BigClass ");
            querySB.Append("AND MidClass = @MidClass ");
            querySB.Append("ORDER BY SmlClass");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            command.Parameters.AddWithValue("@Code", codeNo);
            command.Parameters.AddWithValue("@BigClass", daiNo);
            command.Parameters.AddWithValue("@MidClass", chuNo);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (flgNo)
                    {
                        cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_SmlClass].ToString(),
                        reader[COL_NMV_SmlClass].ToString() + ":" + reader[COL_NMV_ClassName].ToString()));
                    }
                    else
                    {
                        cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_SmlClass].ToString(),
                        reader[COL_NMV_ClassName].ToString()));
                    }
                    Application.DoEvents();
                }
                reader.Close();
            }
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "KeyStr";
            cbo.EndUpdate();

        }

        //==========================================================================================
        /// <summary>
        /// 大分類項目コードを実施する
        /// </summary>
        public void setCbosItemDaiCode(List<ComboBox> cbos)
        {
            // Every box is cleared and put in update mode before the single query runs. Each row
            // is then added to all of them, so every box ends up with the same list.
            foreach (var cbo in cbos)
            {
                cbo.BeginUpdate();
                cbo.Items.Clear();
            }
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            // Fixed filter: rows with Code '14' whose MidClass and SmlClass are both '00'. They
            // are keyed by BigClass and labelled "BigClass:ClassName".
            querySB.Append("WHERE Code = '14' ");
            querySB.Append("AND MidClass = '00' ");
            querySB.Append("AND SmlClass = '00' ");
            querySB.Append("ORDER BY BigClass");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    foreach (var cbo in cbos)
                    {
                        cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_BigClass].ToString(),
                        reader[COL_NMV_BigClass].ToString() + ":" + reader[COL_NMV_ClassName].ToString()));
                    }

                    Application.DoEvents();
                }
                reader.Close();
            }

            // 最後に変換作成
            foreach (var cbo in cbos)
            {
                cbo.DisplayMember = "Value";
                cbo.ValueMember = "KeyStr";
                // Selection and text are cleared on every box, so a value chosen before the refill
                // is not carried over.
                cbo.SelectedIndex = -1;
                cbo.Text = string.Empty;
                cbo.EndUpdate();
            }
        }

        //==========================================================================================
        /// <summary>
        /// 大分類項目コードを実施する
        /// </summary>
        public void setCboItemDaiCode(ComboBox cbo)
        {
            // Fills a single box with the same query, labels and reset as setCbosItemDaiCode.
            cbo.BeginUpdate();
            cbo.Items.Clear();
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = '14' ");
            querySB.Append("AND MidClass = '00' ");
            querySB.Append("AND SmlClass = '00' ");
            querySB.Append("ORDER BY BigClass");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_BigClass].ToString(),
                        reader[COL_NMV_BigClass].ToString() + ":" + reader[COL_NMV_ClassName].ToString()));

                    Application.DoEvents();
                }
                reader.Close();
            }

            // 最後に変換作成
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "KeyStr";
            cbo.SelectedIndex = -1;
            cbo.Text = string.Empty;
            cbo.EndUpdate();
        }

        //==========================================================================================
        /// <summary>
        /// 中分類項目コードを実施する
        /// </summary>
        public void setCboItemChuCode(ComboBox cbo, string daiNo)
        {
            // Second level: rows under the given BigClass with a MidClass other than '00' and
            // SmlClass '00', keyed by MidClass. For BigClass "02", rows 02/01/00 and 02/02/00
            // appear, while 02/00/00 and 02/01/05 do not.
            cbo.BeginUpdate();
            cbo.Items.Clear();
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = '14' ");
            querySB.Append("AND BigClass = @BigClass ");
            querySB.Append("AND MidClass <> '00' ");
            querySB.Append("AND SmlClass = '00' ");
            querySB.Append("ORDER BY MidClass");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            command.Parameters.AddWithValue("@BigClass", daiNo);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_MidClass].ToString(),
                        reader[COL_NMV_MidClass].ToString() + ":" + reader[COL_NMV_ClassName].ToString()));

                    Application.DoEvents();
                }
                reader.Close();
            }

            // 最後に変換作成
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "KeyStr";
            cbo.SelectedIndex = -1;
            cbo.Text = string.Empty;
            cbo.EndUpdate();
        }

        //==========================================================================================
        /// <summary>
        /// 小分類項目コードを実施する
        /// </summary>
        public void setCboItemShoCode(ComboBox cbo, string daiNo, string chuNo)
        {
            // Third level: rows under the given BigClass and MidClass with SmlClass other than
            // '00'. Unlike the other level builders, the label is ClassName alone, and the
            // selection and text are not reset afterwards.
            cbo.BeginUpdate();
            cbo.Items.Clear();
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = '14' ");
            querySB.Append("AND BigClass = @BigClass ");
            querySB.Append("AND MidClass = @MidClass ");
            querySB.Append("AND SmlClass <> '00' ");
            querySB.Append("ORDER BY SmlClass");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            command.Parameters.AddWithValue("@BigClass", daiNo);
            command.Parameters.AddWithValue("@MidClass", chuNo);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    cbo.Items.Add(new CmbObject(
                        reader[COL_NMV_SmlClass].ToString(),
                        reader[COL_NMV_ClassName].ToString()));

                    Application.DoEvents();
                }
                reader.Close();
            }

            // 最後に変換作成
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "KeyStr";
            cbo.EndUpdate();
        }

        //==========================================================================================
        /// <summary>
        /// 任意の区分コードから任意の値を取得する
        /// </summary>
        public string getMasterVValue(string codeNo, string daiNo, string chuNo, string shoNo)
        {
            // Returns an empty string when no row matches. If several rows match, each read
            // overwrites className, so the last row returned is used.
            var className = string.Empty;
            StringBuilder querySB = new StringBuilder();
            querySB.Append("SELECT * FROM MasterV ");
            querySB.Append("WHERE Code = @Code ");
            querySB.Append("AND BigClass = @BigClass ");
            querySB.Append("AND MidClass = @MidClass ");
            querySB.Append("AND SmlClass = @SmlClass ");

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = querySB.ToString();
            command.Parameters.AddWithValue("@Code", codeNo);
            command.Parameters.AddWithValue("@BigClass", daiNo);
            command.Parameters.AddWithValue("@MidClass", chuNo);
            command.Parameters.AddWithValue("@SmlClass", shoNo);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    className = reader[COL_NMV_ClassName].ToString();
                }
                reader.Close();
            }

            return className;
        }

        /// <summary>
        /// Answers from the cache without touching the database. An unknown code, or any code after
        /// close, returns an empty string; val true picks TrueValue and false picks FalseValue.
        /// </summary>
        public string getMasterFValue(string code, bool val)
        {

            List<string> lst;
            if (!masterF.TryGetValue(code, out lst))
            {
                return string.Empty;
            }

            if (val)
            {
                return lst[0];
            }
            else
            {
                return lst[1];
            }
        }

        /// <summary>
        /// An empty result becomes -1, so a missing code and a cached empty value give the same -1.
        /// Otherwise int.Parse converts the text, so "1" gives 1, and non-numeric text throws
        /// FormatException.
        /// </summary>
        public int getMasterFValueI(string code, bool val)
        {
            var retStr = getMasterFValue(code, val);
            if (retStr.Equals(string.Empty))
            {
                return -1;
            }

            return int.Parse(retStr);
        }
    }
}
