/*
 * Tests ExcelParser on .xls files built with NPOI and .xlsx files built with OfficeOpenXml.
 * ReadExcel returns sheets by name as lists of rows of cell strings; ModifyExcelRow and
 * DeleteExcelRow take row numbers counted from 1 and rewrite the file. Each test instance gets its
 * own temp folder, deleted in Dispose. Cases cover round trips in both formats, a missing row
 * being created, deletion past the end, a header starting in the second column beside a very wide
 * row, and a missing file, sheet or empty value list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Excel;
using NPOI.HSSF.UserModel;
using OfficeOpenXml;
using Xunit;

public class J18_ExcelTests : IDisposable
{
    /// <summary>
    /// xUnit makes one instance per test, so the GUID folder keeps tests from sharing files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "j18_" + Guid.NewGuid().ToString("N"));
    static readonly string[][] Rows = { new[] { "id", "name" }, new[] { "1", "a" }, new[] { "2", "b" }, new[] { "3", "c" } };

    public J18_ExcelTests() { Directory.CreateDirectory(dir); }
    public void Dispose() { Directory.Delete(dir, true); }

    string MakeXls()
    {
        var wb = new HSSFWorkbook();
        var sheet = wb.CreateSheet("S1");
        for (int i = 0; i < Rows.Length; i++)
        {
            var row = sheet.CreateRow(i);
            for (int j = 0; j < 2; j++)
            {
                // The id column below the header is stored as numbers, so reading must turn 1.0
                // into "1".
                if (i > 0 && j == 0) row.CreateCell(j).SetCellValue(double.Parse(Rows[i][j]));
                else row.CreateCell(j).SetCellValue(Rows[i][j]);
            }
        }
        string path = Path.Combine(dir, "t.xls");
        using (var f = File.Create(path)) wb.Write(f);
        return path;
    }

    string MakeXlsx()
    {
        string path = Path.Combine(dir, "t.xlsx");
        using (var p = new ExcelPackage(new FileInfo(path)))
        {
            var ws = p.Workbook.Worksheets.Add("S1");
            // A second sheet checks that rewriting S1 keeps the other sheets.
            p.Workbook.Worksheets.Add("Other").Cells[1, 1].Value = "x";
            for (int i = 0; i < Rows.Length; i++)
                for (int j = 0; j < 2; j++)
                    ws.Cells[i + 1, j + 1].Value = i > 0 && j == 0 ? (object)double.Parse(Rows[i][j]) : Rows[i][j];
            p.Save();
        }
        return path;
    }

    static string Flat(List<List<string>> sheet)
    {
        return string.Join("|", sheet.ConvertAll(r => string.Join(",", r)));
    }

    [Theory]
    [InlineData("xls")]
    [InlineData("xlsx")]
    public void J18_Read_ModifyRow_DeleteRow(string kind)
    {
        string path = kind == "xls" ? MakeXls() : MakeXlsx();
        Assert.Equal("id,name|1,a|2,b|3,c", Flat(ExcelParser.ReadExcel(path)["S1"]));

        // Row 2 is the first data row: rows count from 1 with the header as row 1.
        ExcelParser.ModifyExcelRow(path, "S1", 2, new List<string> { "9", "z" });
        Assert.Equal("id,name|9,z|2,b|3,c", Flat(ExcelParser.ReadExcel(path)["S1"]));

        // Deleting row 3 removes "2,b" and the rows below move up.
        ExcelParser.DeleteExcelRow(path, "S1", 3);
        var back = ExcelParser.ReadExcel(path);
        // NPOI's ShiftRows leaves the vacated last row behind, so .xls reads back a blank last row.
        Assert.Equal(kind == "xls" ? "id,name|9,z|3,c|," : "id,name|9,z|3,c", Flat(back["S1"]));
        if (kind == "xlsx")
            Assert.Equal("x", Flat(back["Other"]));
    }

    [Fact]
    public void J18_Xls_ModifyMissingRow_CreatesIt_DeletePastEnd_DropsLast()
    {
        string path = MakeXls();
        // Row 6 lies past the end with row 5 absent, so the read shows an empty "," row before the
        // new one.
        ExcelParser.ModifyExcelRow(path, "S1", 6, new List<string> { "5", "e" });
        Assert.Equal("id,name|1,a|2,b|3,c|,|5,e", Flat(ExcelParser.ReadExcel(path)["S1"]));
        // Deleting row 99, past the end, removes the last row, the one added just above.
        ExcelParser.DeleteExcelRow(path, "S1", 99);
        Assert.Equal("id,name|1,a|2,b|3,c", Flat(ExcelParser.ReadExcel(path)["S1"]));
    }

    [Fact]
    public void J18_Xls_HeaderFromSecondColumn_KeepsLastColumn_ShorterRewriteLeavesNoTail()
    {
        var wb = new HSSFWorkbook();
        var sheet = wb.CreateSheet("S1");
        var head = sheet.CreateRow(0);
        head.CreateCell(1).SetCellValue("id");
        head.CreateCell(2).SetCellValue("name");
        var wide = sheet.CreateRow(1);
        // Row 1 holds 249 numbered cells from column 1 on, far wider than the header.
        for (int j = 1; j < 250; j++) wide.CreateCell(j).SetCellValue(j);
        string path = Path.Combine(dir, "b.xls");
        using (var f = File.Create(path)) wb.Write(f);
        // Columns follow the header, from its first cell to its last, so only 1 and 2 come back
        // from the wide row.
        Assert.Equal("id,name|1,2", Flat(ExcelParser.ReadExcel(path)["S1"]));

        long before = new FileInfo(path).Length;
        ExcelParser.DeleteExcelRow(path, "S1", 99);
        // The rewritten file is smaller and holds only the header, so no trailing part of the old
        // content is left.
        Assert.True(new FileInfo(path).Length < before);
        Assert.Equal("id,name", Flat(ExcelParser.ReadExcel(path)["S1"]));
    }

    [Fact]
    public void J18_MissingFile_Or_Sheet_LeavesThingsAlone()
    {
        // A missing file reads as null.
        Assert.Null(ExcelParser.ReadExcel(Path.Combine(dir, "none.xlsx")));
        string path = MakeXlsx();
        byte[] before = File.ReadAllBytes(path);
        ExcelParser.ModifyExcelRow(path, "Nope", 1, new List<string> { "q" });
        ExcelParser.ModifyExcelRow(path, "S1", 1, new List<string>());
        // Neither an unknown sheet nor an empty value list changes any byte of the file.
        Assert.Equal(before, File.ReadAllBytes(path));
    }
}
