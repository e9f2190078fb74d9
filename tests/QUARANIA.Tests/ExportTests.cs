/*
 * Writes two statement rows to a temporary .xls through MyFun.OutputExcel and reads the file back
 * with NPOI. It checks the header texts, the row count and that decimal amounts arrive as numeric
 * cells. It then checks that an unwritable path returns false.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using QUARANIA;
using QUARANIA.Model;
using Xunit;

public class ExportTests
{
    [Fact]
    public void OutputExcelWritesHeaderAndRowsAndFailsOnBadPath()
    {
        string file = Path.Combine(Path.GetTempPath(), "tpdz-" + Path.GetRandomFileName() + ".xls");
        var rows = new List<tpdzDgvModel>
        {
            new tpdzDgvModel { PRD_NO = "8001", NAME = "成品甲", QTY = 12.5m, UP = 3m, AMTN = 37.5m },
            new tpdzDgvModel { PRD_NO = "8002", NAME = "成品乙", QTY = 2m, UP = 0.25m, AMTN = 0.5m },
        };
        Assert.True(MyFun.OutputExcel(file, rows));
        using (var fs = File.OpenRead(file))
        {
            var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            Assert.Equal(new[] { "产品编号", "名称", "数量", "单价", "金额" },
                new[] { 0, 1, 2, 3, 4 }.Select(i => sheet.GetRow(0).GetCell(i).StringCellValue));
            // LastRowNum is zero-based, so a header plus two data rows gives 2.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal("成品乙", sheet.GetRow(2).GetCell(1).StringCellValue);
            Assert.Equal(12.5, sheet.GetRow(1).GetCell(2).NumericCellValue);
            Assert.Equal(0.5, sheet.GetRow(2).GetCell(4).NumericCellValue);
        }
        // This path runs through the file just written as if it were a folder, so the write cannot
        // succeed.
        Assert.False(MyFun.OutputExcel(Path.Combine(file, "no", "such.xls"), rows));
    }
}
