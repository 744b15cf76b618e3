/*
 * Row header cell that hands all painting to the base cell but first clears ContentBackground from
 * the requested paint parts, so that part of the header is never drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    /// <summary>
    /// その他物件一覧の行ヘッダーセルです。
    /// 行番号は dgvSonota_RowPostPaint が描くため、選択行の三角マークは描きません。
    /// </summary>
    public class myDataGridViewRowHeaderCell : DataGridViewRowHeaderCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The & ~ mask removes only ContentBackground and keeps every other paint part the
            // caller asked for.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentBackground);
        }
    }
}
