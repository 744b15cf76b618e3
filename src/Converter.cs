/*
 * Converts between reader columns, date-picker values and the yyyyMMdd and HHmm strings stored as
 * text, and builds SQLite parameters. It also supplies the Shift_JIS byte count that Check uses
 * for its width and length rules.
 */
using System;
using System.Data.SQLite;
using Metroit.Windows.Forms;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace 遺失物管理プログラム {
    static class Converter {

        /// <summary>
        /// A database NULL arrives as DBNull, whose ToString is empty. So both null and NULL
        /// columns yield an empty string.
        /// </summary>
        public static string getDrString(SQLiteDataReader dr, string colNm) {
            object tmp = dr[colNm];

            if (tmp == null) {
                return string.Empty;
            }

            return tmp.ToString();
        }

        public static void getDrDtp(SQLiteDataReader dr, string colNm, MetDateTimePicker dtp) {
            string tmp;

            tmp = getDrString(dr, colNm);

            cnvYYYYMMDD2Dtp(tmp, dtp);

            return;
        }

        public static string cnvDtp2YYYYMMDD(MetDateTimePicker dtp) {
            string value = string.Empty;

            if (dtp.Value != null) {
                value = dtp.Value.Value.ToString("yyyyMMdd");
            }
           
            return value;
        }

        /// <summary>
        /// An empty picker yields "0000" rather than an empty string, unlike cnvDtp2YYYYMMDD.
        /// </summary>
        public static string cnvDtp2HHmm(MetDateTimePicker dtp) {
            string value = "0000";

            if (dtp.Value != null) {
                value = dtp.Value.Value.ToString("HHmm");
            }

            return value;
        }


        /// <summary>
        /// An 8-character string is read as a date only. Any other non-empty length must match
        /// yyyyMMddHHmm, or ParseExact throws FormatException.
        /// </summary>
        public static void cnvYYYYMMDD2Dtp(string YMD, MetDateTimePicker dtp) {
            if (YMD == null || YMD.Equals(string.Empty)) {
                dtp.Value = null;
            } else {
                if (YMD.Length == 8) {
                    dtp.Value = DateTime.ParseExact(YMD, "yyyyMMdd", null);
                }
                else {
                    dtp.Value = DateTime.ParseExact(YMD, "yyyyMMddHHmm", null);
                }
            }

            return;
        }


        /// <summary>
        /// Counts bytes as Shift_JIS encodes them: 1 for ASCII and 2 for full-width characters.
        /// "Aあ" gives 3.
        /// </summary>
        public static int getByte(string str) {
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            return enc.GetByteCount(str);
        }

        public static SQLiteParameter param(string paramName, DbType dbType, object value) {
            SQLiteParameter param = new SQLiteParameter("@" + paramName, dbType);

            param.Value = value;

            return param;
        }

        public static SQLiteParameter paramTb(string paramName, TextBox tb) {
            return param(paramName, DbType.String, tb.Text);
        }

    }
}
