/*
 * Holds one row of the Goods table as strings. The constructor copies each column from a reader
 * the caller has already positioned on that row. The two output methods then emit the five Sonota
 * values in one fixed order, either as a list or as a numbered text line. AutoNo and GoodsNo are
 * read but never output.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// 届出情報・他の見出し
    /// </summary>
    public class GoodsData
    {
        public GoodsData(SQLiteDataReader dGoods)
        {
            AutoNo = Converter.getDrString(dGoods, dbData.COL_NMG_AutoNo);
            GoodsNo = Converter.getDrString(dGoods, dbData.COL_NMG_GoodsNo);
            SonotaObjCode = Converter.getDrString(dGoods, dbData.COL_NMG_SonotaObjCode);
            SonotaType = Converter.getDrString(dGoods, dbData.COL_NMG_SonotaType);
            SonotaItem = Converter.getDrString(dGoods, dbData.COL_NMG_SonotaItem);
            SonotaTokucho = Converter.getDrString(dGoods, dbData.COL_NMG_SonotaTokucho);
            SonotaKbn = Converter.getDrString(dGoods, dbData.COL_NMG_SonotaKbn);
        }

        public String AutoNo { get; set; }
        public String GoodsNo { get; set; }
        public String SonotaObjCode { get; set; }
        public String SonotaType { get; set; }
        public String SonotaItem { get; set; }
        public String SonotaTokucho { get; set; }
        public String SonotaKbn { get; set; }

        /// <summary>
        /// 個別変更用
        /// </summary>
        /// <returns></returns>
        public List<string> toListIndividual()
        {
            // Index order is code, type, item, tokucho, kbn, and callers that read by position
            // depend on it.
            List<string> data = new List<string>();

            data.Add(SonotaObjCode);
            data.Add(SonotaType);
            data.Add(SonotaItem);
            data.Add(SonotaTokucho);
            data.Add(SonotaKbn);

            return data;
        }

        /// <summary>
        /// CSV出力用
        /// </summary>
        public string toStringCSV(ref int no)
        {
            // Each value gets the running counter as a prefix, and no advances by five and stays
            // advanced for the caller. With no = 7 the items are numbered 007 to 011 and no comes
            // back as 12. Past 999 the prefix just widens, e.g. 1000).
            List<string> data = new List<string>();
            data.Add((no++).ToString("000") + ")" + this.SonotaObjCode);
            data.Add((no++).ToString("000") + ")" + this.SonotaType);
            data.Add((no++).ToString("000") + ")" + this.SonotaItem);
            data.Add((no++).ToString("000") + ")" + this.SonotaTokucho);
            data.Add((no++).ToString("000") + ")" + this.SonotaKbn
                                                        + Environment.NewLine);

            // Items are joined with a full-width space, and the newline attached to the last item
            // ends the line.
            return String.Join("　", data.ToArray());
        }
    }
}
