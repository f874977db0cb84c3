/*
 * Reads, edits and writes spreadsheet files for Unity tooling, picking the library by file suffix.
 * Paths ending in ".xls" go through NPOI's HSSF classes, and every other path is treated as
 * OpenXML, read with ExcelDataReader and edited with EPPlus. Each public entry point checks that
 * the file exists, logs an error and returns early when it doesn't, then dispatches to a
 * format-specific private method. Reads return a map from sheet name to rows of cell strings. NPOI
 * edits load the whole workbook, close the input stream, then recreate the file and write the
 * workbook back, while EPPlus edits save through a package opened on the same path.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using OfficeOpenXml;
using System.Data;
namespace Excel
{
    public class ExcelParser
    {
        /// <summary>
        /// 读取excel文件
        /// </summary>
        /// <param name="path">excel文件路径，包括文件名和后缀名</param>
        public static Dictionary<string, List<List<string>>> ReadExcel(string path)
        {
            // A missing file yields null rather than an empty dictionary, so callers must
            // null-check the result.
            if (!File.Exists(path))
            {
                Debug.LogError("excel文件不存在:" + path);
                return null;
            }
            // The suffix test is exact and case-sensitive, so "a.XLS", ".xlsx" and any other
            // extension all take the OpenXML reader.
            if (path.EndsWith(".xls"))
            {
                return ReadXls(path);
            }
            return ReadXlsx(path);
        }

        /// <summary>
        /// Row numbers are one-based in both branches: the NPOI path subtracts one and EPPlus cells
        /// are one-based, so row 1 is the first sheet row. content[0] lands in the first column,
        /// and cells past content.Count keep their old values.
        /// </summary>
        public static void ModifyExcelRow(string path, string tabName, int row, List<string> content)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("excel文件不存在:" + path);
                return;
            }
            // A null or empty list is rejected before any file is opened, so nothing is written.
            if (content == null || content.Count == 0)
            {
                Debug.LogError("没有内容要修改");
                return;
            }
            if (path.EndsWith(".xls"))
            {
                ModifyXlsRow(path, tabName, row, content);
                return;
            }
            ModifyXlsxRow(path, tabName, row, content);
        }

        /// <summary>
        /// 删除某行
        /// </summary>
        public static void DeleteExcelRow(string path, string tabName, int row)
        {
            // Row is one-based here too; the NPOI and EPPlus branches each map it to their own
            // indexing.
            if (!File.Exists(path))
            {
                Debug.LogError("excel文件不存在:" + path);
                return;
            }
            if (path.EndsWith(".xls"))
            {
                DeleteXlsRow(path, tabName, row);
                return;
            }
            DeleteXlsxRow(path, tabName, row);
        }

        /// <summary>
        /// The whole workbook is loaded, changed in memory and written back over the same path; the
        /// file is rewritten even when the named sheet is missing.
        /// </summary>
        private static void DeleteXlsRow(string path, string tabName, int row)
        {
            HSSFWorkbook hssfWorkbook;
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                hssfWorkbook = new HSSFWorkbook(file);
                if (hssfWorkbook != null)
                {
                    ISheet sheet = hssfWorkbook.GetSheet(tabName);
                    if (sheet != null)
                    {
                        // LastRowNum is zero-based, so any row number past it removes the last
                        // physical row; with rows 0..9, both row 10 and row 15 remove index 9.
                        if (row > sheet.LastRowNum)
                        {
                            sheet.RemoveRow(sheet.GetRow(sheet.LastRowNum));
                        }
                        else
                        {
                            // Shifting indexes row..LastRowNum up by one writes index row over
                            // index row-1, which deletes one-based row `row` and closes the gap;
                            // with rows 0..9 and row 3, indexes 3..9 move to 2..8.
                            sheet.ShiftRows(row, sheet.LastRowNum, -1);
                        }
                    }
                }
                file.Close();
            }
            // FileMode.Create truncates the existing file, so the read stream above has to be
            // closed before this point.
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                hssfWorkbook.Write(file);
                file.Close();
            }
        }

        /// <summary>
        /// Same load, edit and rewrite pattern as the delete, with the one-based row mapped to
        /// NPOI's zero-based index row-1.
        /// </summary>
        private static void ModifyXlsRow(string path, string tabName, int row, List<string> content)
        {
            HSSFWorkbook hssfWorkbook;
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                hssfWorkbook = new HSSFWorkbook(file);
                if (hssfWorkbook != null)
                {
                    ISheet sheet = hssfWorkbook.GetSheet(tabName);
                    if (sheet != null)
                    {
                        IRow sheetRow = sheet.GetRow(row - 1);
                        if (sheetRow != null)
                        {
                            for (int i = 0; i < content.Count; i++)
                            {
                                // Existing cells are reused so their formatting stays, and missing
                                // ones are created; every value is stored as a string cell.
                                ICell cell = sheetRow.GetCell(i) ?? sheetRow.CreateCell(i);
                                cell.SetCellValue(content[i]);
                            }
                        }
                        else
                        {
                            // A row that doesn't exist yet is created at index row-1 with fresh
                            // cells.
                            sheetRow = sheet.CreateRow(row - 1);
                            for (int i = 0; i < content.Count; i++)
                            {
                                ICell cell =  sheetRow.CreateCell(i);
                                cell.SetCellValue(content[i]);
                            }
                        }
                    }
                }
                file.Close();
            }
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                hssfWorkbook.Write(file);
                file.Close();
            }
        }

        private static Dictionary<string,List<List<string>>> ReadXls(string path)
        {
            Dictionary<string, List<List<string>>> result = new Dictionary<string, List<List<string>>>();
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                HSSFWorkbook hssfWorkbook = new HSSFWorkbook(file);
                if (hssfWorkbook != null)
                {
                    for (int i = 0, imax = hssfWorkbook.NumberOfSheets; i < imax; i++)
                    {
                        ISheet sheet = hssfWorkbook.GetSheetAt(i);
                        if (sheet != null)
                        {
                            // Row 0 is taken as the header; a sheet without it is left out of the
                            // result entirely.
                            IRow columnTitles = sheet.GetRow(0); //第一行为列头
                            if (columnTitles != null)
                            {
                                // NPOI's LastCellNum is one past the last cell index, so header
                                // cells at indexes 1..4 give FirstCellNum 1, LastCellNum 5 and
                                // COLUMN_COUNT 4. Every row is read over exactly those columns,
                                // and cells outside the header span are dropped.
                                int COLUMN_COUNT = columnTitles.LastCellNum - columnTitles.FirstCellNum;
                                List<List<string>> sheetContent = new List<List<string>>(); //sheet内容
                                // Because row 0 exists, FirstRowNum is 0 and this equals
                                // LastRowNum + 1; the header row itself becomes the first list.
                                int ROW_COUNT = sheet.LastRowNum - sheet.FirstRowNum + 1;
                                for (int j = 0; j < ROW_COUNT; j++)
                                {
                                    IRow row = sheet.GetRow(j);
                                    List<string> rowContent = new List<string>();
                                    // Missing rows and missing cells become empty strings, so
                                    // every row list has exactly COLUMN_COUNT entries.
                                    for (int k = columnTitles.FirstCellNum; k < columnTitles.FirstCellNum + COLUMN_COUNT; k++)
                                    {
                                        ICell cell = row != null ? row.GetCell(k) : null;
                                        rowContent.Add(GetStringValueFromCell(cell));
                                    }
                                    sheetContent.Add(rowContent);
                                }
                                result[sheet.SheetName] = sheetContent;
                            }
                        }
                    }
                }
                file.Close();
            }
            return result;
        }

        /// <summary>
        /// Converts one cell to text. Null cells, boolean, blank and error cells, and formulas with
        /// any other cached result type all give an empty string.
        /// </summary>
        private static string GetStringValueFromCell(ICell cell)
        {
            if (cell == null) return "";
            //在excel里，日期也属于Numeric类型，这点要注意
            if (cell.CellType == CellType.Numeric)
            {
                // Uses double's default ToString with the current culture, so dates come out as
                // serial numbers and the sheet's number formatting is ignored.
                return cell.NumericCellValue.ToString();
            }
            else if (cell.CellType == CellType.String)
            {
                return cell.StringCellValue;
            }
            else if (cell.CellType == CellType.Formula)
            {
                // Formulas are not evaluated here; the text comes from the result type cached in
                // the file.
                if(cell.CachedFormulaResultType == CellType.Numeric)
                {
                    return cell.NumericCellValue.ToString();
                }
                else if (cell.CachedFormulaResultType == CellType.String)
                {
                    return cell.StringCellValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Unlike the NPOI reader, each DataTable is copied whole, with every row and column it
        /// contains and no header-based trimming; the list is registered under the table name
        /// before it is filled.
        /// </summary>
        private static Dictionary<string, List<List<string>>> ReadXlsx(string path)
        {
            Dictionary<string, List<List<string>>> result = new Dictionary<string, List<List<string>>>();
            using (FileStream file = File.Open(path, FileMode.Open, FileAccess.Read))
            {
                IExcelDataReader excelReader = ExcelReaderFactory.CreateOpenXmlReader(file);
                var sheets = excelReader.AsDataSet().Tables;
                foreach (DataTable sheet in sheets)
                {
                    List<List<string>> sheetContent = new List<List<string>>();
                    result[sheet.TableName] = sheetContent;
                    for (int i = 0, imax = sheet.Rows.Count; i < imax; i++)
                    {
                        List<string> rowContent = new List<string>();
                        for (int j = 0, jmax = sheet.Columns.Count; j < jmax; j++)
                        {
                            // ToString on a DBNull cell gives an empty string; other values use
                            // their type's default text.
                            rowContent.Add(sheet.Rows[i][j].ToString());
                        }
                        sheetContent.Add(rowContent);
                    }
                }
                excelReader.Close();
                file.Close();
            }
            return result;
        }

        /// <summary>
        /// Writes a new OpenXML workbook with one sheet per dictionary key; if the file already
        /// exists it is left untouched and only an error is logged.
        /// </summary>
        private static void CreateExcel(string path, Dictionary<string, List<List<string>>> content)
        {
            if (File.Exists(path))
            {
                Debug.LogError("excel文件已存在:" + path);
                return;
            }
            using (FileStream file = new FileStream(path, FileMode.Create))
            {
                using (var package = new ExcelPackage(file))
                {
                    foreach(KeyValuePair<string,List<List<string>>> pair in content)
                    {
                        ExcelWorksheet ws = package.Workbook.Worksheets.Add(pair.Key);
                        for(int i = 0; i < pair.Value.Count; i++)
                        {
                            List<string> rowContent = pair.Value[i];
                            for(int j = 0; j < rowContent.Count; j++)
                            {
                                // List indexes are zero-based and EPPlus cells are one-based, so
                                // content row 0, column 0 goes to cell A1; values are stored as
                                // strings.
                                ws.Cells[i+1,j+1].Value = rowContent[j];
                            }
                        }
                    }
                    package.Save();
                }
                file.Close();
            }
        }

        /// <summary>
        /// Sets one cell, with row and col both one-based; the file is saved only when the sheet
        /// exists.
        /// </summary>
        private static void ModifyExcelCell(string path, string tabName, int row, int col, object value)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("excel文件不存在:" + path);
                return;
            }
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = package.Workbook.Worksheets[tabName];
                if (ws != null)
                {
                    ws.Cells[row,col].Value = value;
                    package.Save();
                }
                else
                {
                    Debug.LogError("sheet不存在:" + tabName);
                }
            }
        }

        private static void ModifyXlsxRow(string path,string tabName,int row,List<string> content)
        {
            // The package is opened on the file path, and Save writes the changes back to that
            // same file.
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = package.Workbook.Worksheets[tabName];
                if (ws != null)
                {
                    for(int i = 0; i < content.Count; i++)
                    {
                        // content[i] goes to column i+1 of the one-based row, so row 2 with three
                        // values fills A2:C2.
                        ws.Cells[row, i + 1].Value = content[i];
                    }
                    package.Save();
                }
                else
                {
                    Debug.LogError("sheet不存在:" + tabName);
                }
            }
        }

        private static void DeleteXlsxRow(string path,string tabName,int row)
        {
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = package.Workbook.Worksheets[tabName];
                if (ws != null)
                {
                    // EPPlus removes the one-based row and moves the rows below it up by one.
                    ws.DeleteRow(row);
                    package.Save();
                }
                else
                {
                    Debug.LogError("sheet不存在:" + tabName);
                }
            }
        }
    }
}
