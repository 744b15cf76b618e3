/*
 * Owns one connection to the password-protected SQLite file, plus the table and column name
 * constants other classes use to build SQL and read rows. open() must succeed before any query,
 * command, transaction or backup call, since all of them use the shared conn field. close() drops
 * the connection so a later open() reconnects. BeginTransaction stores its transaction in trans,
 * which Commit and Rollback then end; commands created in between on the same connection run
 * inside it, because a SQLite transaction covers the whole connection. Exceptions from queries and
 * commands propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace 遺失物管理プログラム
{
    class dbData
    {
        private const string DB_FILE = @".\data\Data.db";
        private const string DB_BACKUP_PATH = @".\data\backup\";
        private const string DB_PASS = "<DB_PASSWORD>";
        /// <summary>
        /// Display name passed to the E002 message.
        /// </summary>
        private const string DB_VNAME = "届出情報";

        public const string TBL_NAME_Base = "Base"; //テーブル名 基本情報
        #region 基本情報列名定数
        #region 管理項目
        public const string COL_NMB_AutoNo = "AutoNo";
        public const string COL_NMB_ArrangeNo = "ArrangeNo";
        public const string COL_NMB_OutputNo = "OutputNo";
        public const string COL_NMB_Entry = "Entry";
        public const string COL_NMB_OutputFlgT = "OutputFlgT";
        public const string COL_NMB_OutputDateT = "OutputDateT";
        public const string COL_NMB_SendPoliceDateT = "SendPoliceDateT";
        public const string COL_NMB_OutputFlgF = "OutputFlgF";
        public const string COL_NMB_OutputDateF = "OutputDateF";
        public const string COL_NMB_SendPoliceDateF = "SendPoliceDateF";
        public const string COL_NMB_Process = "Process";
        #endregion
        #region 拾得情報
        public const string COL_NMB_FindDate = "FindDate";
        public const string COL_NMB_FindPlaceCd = "FindPlaceCd";
        public const string COL_NMB_FindTownCd = "FindTownCd";
        public const string COL_NMB_FindPlaceAdd = "FindPlaceAdd";
        public const string COL_NMB_FindPlaceNm = "FindPlaceNm";
        public const string COL_NMB_FindKouhuDate = "FindKouhuDate";
        #endregion
        #region 拾得者情報
        public const string COL_NMB_FinderCd = "FinderCd";
        public const string COL_NMB_FinderNm = "FinderNm";
        public const string COL_NMB_FinderAdd = "FinderAdd";
        public const string COL_NMB_FinderTel = "FinderTel";
        #endregion
        #region 落とし主情報
        public const string COL_NMB_KenriHoukiCdS = "KenriHoukiCdS";
        public const string COL_NMB_NmKokutiCdS = "NmKokutiCdS";
        public const string COL_NMB_KenriHoukiCdI = "KenriHoukiCdI";
        public const string COL_NMB_KenriHoukiDateI = "KenriHoukiDateI";
        public const string COL_NMB_NmKokutiCdI = "NmKokutiCdI";

        #endregion
        #region お金情報
        public const string COL_NMB_HadakaMoney = "HadakaMoney";
        public const string COL_NMB_ValuableObjCd = "ValuableObjCd";
        public const string COL_NMB_TotalMoney = "TotalMoney";
        /// <summary>
        /// Denomination columns are named by face value, e.g. COL_NMB_5sen is the Yen5000 column.
        /// </summary>
        public const string COL_NMB_1man = "Yen10000";
        public const string COL_NMB_5sen = "Yen5000";
        public const string COL_NMB_2sen = "Yen2000";
        public const string COL_NMB_sen = "Yen1000";
        public const string COL_NMB_5hyaku = "Yen500";
        public const string COL_NMB_hyaku = "Yen100";
        public const string COL_NMB_5ju = "Yen50";
        public const string COL_NMB_ju = "Yen10";
        public const string COL_NMB_5en = "Yen5";
        public const string COL_NMB_1en = "Yen1";
        public const string COL_NMB_MemorialCoin = "MemorialCoin";
        public const string COL_NMB_SonotaEn = "SonotaEn";
        #endregion
        #region 名義人情報
        public const string COL_NMB_KanaNm1 = "KanaNm1";
        public const string COL_NMB_KanaNm2 = "KanaNm2";
        public const string COL_NMB_KanaNm3 = "KanaNm3";
        public const string COL_NMB_KanjiNm1 = "KanjiNm1";
        public const string COL_NMB_KanjiNm2 = "KanjiNm2";
        public const string COL_NMB_KanjiNm3 = "KanjiNm3";
        public const string COL_NMB_KoyuNo1 = "KoyuNo1";
        public const string COL_NMB_KoyuNo2 = "KoyuNo2";
        public const string COL_NMB_KoyuNo3 = "KoyuNo3";
        public const string COL_NMB_LicenseChk1 = "LicenseChk1";
        public const string COL_NMB_LicenseChk2 = "LicenseChk2";
        public const string COL_NMB_LicenseChk3 = "LicenseChk3";
        #endregion
        #region 物品情報
        public const string COL_NMB_DaihyouObjCode = "DaihyouObjCode";
        public const string COL_NMB_DaihyouType = "DaihyouType";
        public const string COL_NMB_DaihyouItem = "DaihyouItem";
        public const string COL_NMB_DaihyouColor = "DaihyouColor";
        public const string COL_NMB_DaihyouTokucho = "DaihyouTokucho";
        public const string COL_NMB_DaihyouKbn= "DaihyouKbn";
        public const string COL_NMB_bikouT = "bikouT";
        public const string COL_NMB_bikouH = "bikouH";
        public const string COL_NMB_DelFlg = "DelFlg";
        #endregion
        #endregion

        public const string TBL_NAME_Goods = "Goods"; //テーブル名 物品情報
        #region その他遺失物情報列名定数
        /// <summary>
        /// GoodsData reads each of these columns by name when it builds an object from a reader
        /// row.
        /// </summary>
        public const string COL_NMG_AutoNo = "AutoNo";
        public const string COL_NMG_GoodsNo = "GoodsNo";
        public const string COL_NMG_SonotaObjCode = "SonotaObjCode";
        public const string COL_NMG_SonotaType = "SonotaType";
        public const string COL_NMG_SonotaItem = "SonotaItem";
        public const string COL_NMG_SonotaTokucho = "SonotaTokucho";
        public const string COL_NMG_SonotaKbn = "SonotaKbn";
        #endregion

        /// <summary>
        /// Null whenever no connection is open; open() and close() are the only places that assign
        /// it.
        /// </summary>
        private SQLiteConnection conn;
        /// <summary>
        /// Set only by BeginTransaction; Commit and Rollback act on whatever it holds.
        /// </summary>
        private SQLiteTransaction trans;


        /// <summary>
        /// データベース接続
        /// </summary>
        public bool open()
        {
            // A second open() while already connected returns true at once without testing the
            // connection again.
            if (conn == null)
            {
                //接続文字列を設定
                SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
                sb.DataSource = DB_FILE;
                sb.Password = DB_PASS;
                // With FailIfMissing set, a missing file raises CantOpen instead of creating a new
                // empty database.
                sb.FailIfMissing = true;

                try
                {
                    //接続
                    conn = new SQLiteConnection(sb.ToString());
                    conn.Open();

                    //接続確認
                    SQLiteCommand command = conn.CreateCommand();
                    // Running a real query checks the file. A wrong password or a non-database
                    // file surfaces here as NotADb, and a file without the Base table fails as
                    // well.
                    command.CommandText = "SELECT count(*) FROM " + TBL_NAME_Base;
                    // The reader is closed at once, because only the absence of an exception
                    // matters.
                    SQLiteDataReader dr = command.ExecuteReader();
                    dr.Close();

                    Logger.LogDebug("届出情報データベース オープン");
                }
                catch (SQLiteException sqlex)
                {
                    // Missing file and wrong password both show the same E002 message; other
                    // SQLite errors are logged and shown as E000.
                    switch (sqlex.ResultCode)
                    {
                        case SQLiteErrorCode.CantOpen:
                            Logger.LogFatal(sqlex.GetType().FullName + ":" + sqlex.Message + Environment.NewLine + sqlex.StackTrace);
                            Messages.ShowMessage("E002", DB_VNAME); //ファイルが見つからない
                            break;
                        case SQLiteErrorCode.NotADb: //パスワードが違う等
                            Logger.LogFatal(sqlex.GetType().FullName + ":" + sqlex.Message + Environment.NewLine + sqlex.StackTrace);
                            Messages.ShowMessage("E002", DB_VNAME);
                            break;
                        default:
                            Logger.LogFatal(sqlex);
                            break;
                    }

                    // The failed connection is released, so a later open() connects again.
                    close();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// データベースOFF
        /// </summary>
        public void close()
        {
            try
            {
                // With no open connection, close() does nothing except clear the field.
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                    Logger.LogDebug("届出情報データベース クローズ");
                }
            }
            finally
            {
                // Clearing conn in finally means it is null even if Close or Dispose throws, so
                // open() will always build a fresh connection afterwards.
                conn = null;
            }
        }

        /// <summary>
        /// データベースのバックアップ
        /// </summary>
        public bool backup(string bkFileName)
        {
            //接続文字列を設定
            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            // bkFileName is appended straight to the folder path: "a.db" gives .\data\backup\a.db.
            sb.DataSource = DB_BACKUP_PATH + bkFileName;
            sb.Password = DB_PASS;
            // FailIfMissing false lets SQLite create the backup file, which opens with the same
            // password as the main database.
            sb.FailIfMissing = false;

            try
            {
                //接続
                // Only SQLiteException is caught; bkup is closed by using whether or not the
                // backup throws.
                using (SQLiteConnection bkup = new SQLiteConnection(sb.ToString()))
                {
                    bkup.Open();

                    //Methodeはmainと指定する２つはFalseだとバックアップができない
                    conn.BackupDatabase(bkup, "main", "main", -1, null, 0);

                    bkup.Close();
                }
            }
            catch (SQLiteException e)
            {
                Logger.LogFatal(e);
                return false;
            }

            return true;
        }

        #region トランザクション制御
        /// <summary>
        /// トランザクション開始
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // Must run after open(); trans holds the result until Commit or Rollback.
                trans = conn.BeginTransaction();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// コミット
        /// </summary>
        public void Commit()
        {
            try
            {
                // Requires a prior BeginTransaction, and trans keeps the finished transaction
                // object afterwards.
                trans.Commit();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ロールバック
        /// </summary>
        public void Rollback()
        {
            try
            {
                // Undoes every command run on the connection since BeginTransaction.
                trans.Rollback();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 参照SQL実行
        /// <summary>
        /// SQL実行
        /// </summary>
        public object queryObject(String sql)
        {
            // Returns the first column of the first row, or null when the query yields no rows. A
            // SQL NULL in that cell comes back as DBNull.Value, not null.
            object o = null;
            using (SQLiteDataReader dr = queryReader(sql))
            {
                if (dr.HasRows)
                {
                    dr.Read();
                    o = dr[0];
                }
                dr.Close();
            }
            return o;
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        public SQLiteDataReader queryReader(String sql)
        {
            // Delegates with an empty parameter list, so sql runs exactly as given.
            return queryReader(sql, new List<SQLiteParameter>());
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        public SQLiteDataReader queryReader(String sql, List<SQLiteParameter> parameters)
        {
            SQLiteCommand command = conn.CreateCommand();
            SQLiteDataReader dr = null;

            try
            {
                command.CommandText = sql;
                foreach (SQLiteParameter sqlParam in parameters)
                {
                    // Only the name, DbType and value of each caller parameter are copied onto new
                    // parameters of this command, so the caller's objects are never attached and
                    // can be reused.
                    command.Parameters.Add(sqlParam.ParameterName, sqlParam.DbType);
                    command.Parameters[sqlParam.ParameterName].Value = sqlParam.Value;
                }
                // The reader is returned open and the caller must close or dispose it; conn stays
                // open either way, since no CloseConnection behavior is requested.
                dr = command.ExecuteReader();
            }
            catch (Exception e)
            {
                throw e;
            }
            return dr;
        }
        #endregion

        #region 更新・登録・削除SQL実行
        /// <summary>
        /// SQL実行
        /// </summary>
        public int executeCommand(String sql)
        {
            return executeCommand(sql, new List<SQLiteParameter>());
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        public int executeCommand(String sql, List<SQLiteParameter> parameters)
        {
            int iRet = 0;
            SQLiteCommand command = conn.CreateCommand();

            try
            {
                command.CommandText = sql;
                foreach (SQLiteParameter sqlParam in parameters)
                {
                    command.Parameters.Add(sqlParam.ParameterName, sqlParam.DbType);
                    command.Parameters[sqlParam.ParameterName].Value = sqlParam.Value;
                }
                // Returns the count reported by ExecuteNonQuery, e.g. 3 for an UPDATE that changes
                // three rows.
                iRet = command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            return iRet;
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        public int executeCommand(String sql, List<List<SQLiteParameter>> data)
        {
            int iRet = 0;
            SQLiteCommand command = conn.CreateCommand();

            try
            {
                command.CommandText = sql;

                // The first list defines the parameter names and types for every run, so data must
                // hold at least one list; an empty data throws on this index.
                List<SQLiteParameter> paramField = data[0];
                foreach (SQLiteParameter sqlParam in paramField)
                {
                    command.Parameters.Add(sqlParam.ParameterName, sqlParam.DbType);
                }

                foreach (List<SQLiteParameter> paramValue in data)
                {
                    // Later lists only assign values, so their names must already appear in the
                    // first list. A parameter left out of a list keeps the value from the previous
                    // run.
                    foreach (SQLiteParameter sqlParam in paramValue)
                    {
                        command.Parameters[sqlParam.ParameterName].Value = sqlParam.Value;
                    }

                    // Affected counts are summed over all runs, so three single-row inserts return
                    // 3.
                    iRet += command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return iRet;
        }
        #endregion
        

    }
}
