/*
 * Wraps an NPOI workbook loaded from a file so callers can fill a template by sheet name and A1
 * address, copy sheets and rows, protect sheets and write the result out. The workbook opens in
 * the constructor and every method edits it through the wb field. save writes the workbook and
 * then closes it, so editing should be finished before save is called. The finalizer calls Close
 * as well whenever wb was set.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.IO;

namespace 遺失物管理プログラム {

    public class ExcelEdit {

        private IWorkbook wb;

        // Excelファイルパスを渡しインスタンス作成
        public ExcelEdit(string filePath) {
            wb = WorkbookFactory.Create(filePath);
        }

        // オブジェクト破棄時にCloseし開いているシートを閉じる
        ~ExcelEdit() {
            // wb stays null when the constructor failed, for example on a missing template.
            if (wb != null) wb.Close();
        }

        public void setValue(string sheet, string a1Str, string val) {
            CellReference cellRef = new CellReference(a1Str);
            ISheet sh = wb.GetSheet(sheet);
            // A1 addresses become zero-based indexes, so "B3" is row 2 and column 1. A missing row
            // or cell is created, so writing to an untouched address works.
            IRow row = sh.GetRow(cellRef.Row) ?? sh.CreateRow(cellRef.Row);
            ICell cell = row.GetCell(cellRef.Col) ?? row.CreateCell(cellRef.Col);
            cell.SetCellValue(val);
        }

        public void setValue(string sheet, string a1Str, double val) {
            CellReference cellRef = new CellReference(a1Str);
            ISheet sh = wb.GetSheet(sheet); 
            IRow row = sh.GetRow(cellRef.Row) ?? sh.CreateRow(cellRef.Row);
            ICell cell = row.GetCell(cellRef.Col) ?? row.CreateCell(cellRef.Col);
            cell.SetCellValue(val);
        }

        /// <summary>
        /// format is an Excel number-format string. The value is stored as a date serial, and only
        /// the cell style decides how it is displayed.
        /// </summary>
        public void setValue(string sheet, string atStr, DateTime val, string format) {
            CellReference cellRef = new CellReference(atStr);
            ISheet sh = wb.GetSheet(sheet);
            IRow row = sh.GetRow(cellRef.Row) ?? sh.CreateRow(cellRef.Row);
            ICell cell = row.GetCell(cellRef.Col) ?? row.CreateCell(cellRef.Col);
            // The cell gets its own copy of its style, so cells that shared the style keep their
            // format.
            ICellStyle style = wb.CreateCellStyle();
            style.CloneStyleFrom(cell.CellStyle);
            style.DataFormat = wb.CreateDataFormat().GetFormat(format);
            cell.CellStyle = style;
            cell.SetCellValue(val);
        }

        public void setRowHeightAuto(string sheet, string a1Str) {
            CellReference cellRef = new CellReference(a1Str);
            ISheet sh = wb.GetSheet(sheet);
            IRow row = sh.GetRow(cellRef.Row);
            // A height of -1 returns the row to the sheet's default height.
            row.Height = -1;
        }

        /// <summary>
        /// Copies the sheet named src into a new sheet called name in the same workbook.
        /// </summary>
        public void sheetCopy(string src, string name) {
            ISheet fromSheet = wb.GetSheet(src);
            fromSheet.CopySheet(name);
        }

        public void sheetDelete(string name) {
            int idx = wb.GetSheetIndex(name);
            wb.RemoveSheetAt(idx);
        }

        /// <summary>
        /// Copies row src to row dest in the same sheet by zero-based index, including row height,
        /// each cell's style and its value. CreateRow replaces whatever row was at dest. Cells of
        /// types without a case, such as blanks and errors, are not recreated.
        /// </summary>
        public void copyCellArea(string sheet, int src, int dest) {
            ISheet ws = this.wb.GetSheet(sheet);
            IRow srcRow = null;
            IRow destRow = null;
            ICell fromCell = null;
            ICell toCell = null;
            ICellStyle cellStyle = null;
            short height = 0;

            //source Row  
            srcRow = ws.GetRow(src);
            if (srcRow != null) {
                height = srcRow.Height;
                //dest Row  
                destRow = ws.CreateRow(dest);
                destRow.Height = height;
                //range of cells  
                for (int c = 0; c < srcRow.LastCellNum; c++) {
                    fromCell = srcRow.GetCell(c);
                    if (fromCell != null) {
                        toCell = destRow.CreateCell(c);
                        //Paste style of cell  
                        cellStyle = fromCell.CellStyle;
                        // The style object is shared, not copied, so the new cell is formatted
                        // exactly like its source.
                        toCell.CellStyle = cellStyle;
                        //cell type  
                        switch (fromCell.CellType) {
                            case CellType.String:
                                toCell.SetCellValue(fromCell.RichStringCellValue);
                                break;
                            case CellType.Numeric:
                                // Dates are stored as numbers, so the cell's format decides
                                // whether the value is copied as a DateTime.
                                if (DateUtil.IsCellDateFormatted(fromCell)) {
                                    toCell.SetCellValue(fromCell.DateCellValue);
                                } else {
                                    toCell.SetCellValue(fromCell.NumericCellValue);
                                }
                                break;
                            case CellType.Formula:
                                // The formula text is copied unchanged, so its references point at
                                // the same cells as the formula in the source row.
                                toCell.SetCellFormula(fromCell.CellFormula);
                                break;
                            case CellType.Boolean:
                                toCell.SetCellValue(fromCell.BooleanCellValue);
                                break;
                        }
                    }
                }
            }
        }

        public void setSheetProtect(string sheet, string password) {
            ISheet sh = wb.GetSheet(sheet);
            sh.ProtectSheet(password);
        }

        public bool save(string filePath) {
            bool ret = true;
            try {

                // FileMode.Create overwrites any existing file at filePath.
                using (FileStream fs = new FileStream(filePath, FileMode.Create)) {
                    wb.Write(fs);
                    wb.Close();
                }

            } catch (Exception ex) {
                // Failures are logged, shown as E000 and reported as false, not thrown.
                Logger.LogError(ex);
                ret = false;
            }

            return ret;
        }

    }
}
