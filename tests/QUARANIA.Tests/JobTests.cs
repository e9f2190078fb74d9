/*
 * Drives frmMain end to end through its buttons. Each test writes a Config.ini for a fresh
 * database, inserts rows, opens the form and clicks buttons through the Db helpers. It then
 * compares grid cells with hand-worked totals. Message boxes that a click raises come back as
 * their text, so validation messages are asserted alongside results. Receipts extends Bom, so one
 * set of goods, warehouses and BOM lines serves several jobs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using QUARANIA;
using Xunit;

// Each job of frmMain, run through its buttons on rows put into the SQL Server stand-in.
public class JobTests
{
    // Goods 8001 (packs of 10) and 8002 (no pack size) unshipped at 汶乐's 2681; 8001's BOM has a loss rate, a sub-assembly 9001
    // and a line in warehouse 01 (outside WHS); 8001 and 8002 share the material 6001.
    private const string Bom = @"
INSERT INTO PRDT VALUES ('6001','原料A','KG',NULL,NULL), ('6002','原料B','KG',NULL,NULL), ('7001','包材C','个',NULL,NULL),
  ('8001','成品X','PCS','箱',10), ('8002','成品Y','PCS','箱',NULL), ('5001','杂项','个',NULL,NULL);
INSERT INTO PRDT1 VALUES ('6001','2680',100,20), ('6002','2680',50,NULL), ('7001','2680',30,5), ('5001','2680',9,0),
  ('8001','2681',25,0), ('8002','2681',3,0), ('6001','2880',40,10);
INSERT INTO MF_BOM VALUES ('8001->',1), ('8002->',2), ('9001->',1);
INSERT INTO TF_BOM VALUES ('8001->',1,'6001','原料A',NULL,2,1,10,'2680'), ('8001->',2,'7001','包材C',NULL,1,1,NULL,'2680'),
  ('8001->',3,'9001','半成品S','9001->',1,1,0,'2680'), ('8001->',4,'6002','原料B',NULL,1,1,0,'01'),
  ('9001->',1,'6002','原料B',NULL,4,2,0,'2680'), ('8002->',1,'6001','原料A',NULL,1,1,0,'2680');";

    /// <summary>
    /// Each call gets its own database named by a new GUID, so tests never see each other's rows.
    /// The rows go in before the form opens because frmMain's Load reads Config.ini and connects.
    /// </summary>
    private static frmMain Open(string sql)
    {
        string db = Db.NewConfig();
        Db.Exec(db, sql);
        return Db.Open();
    }

    [Fact]
    public void StockLessWhatUnshippedGoodsNeed()
    {
        using (var f = Open(Bom))
        {
            Db.Field<ComboBox>(f, "cbType").SelectedIndex = 2;
            // Columns are code, name, unit, stock, need, stock less need, the PRDT1 row's last
            // value (NULL read as 0), and that remainder less it. For 6001: 100 − 7 = 93, then 93
            // − 20 = 73.
            Db.Click(f, "btnShowData");
            // 6001: 2.5 packs x 2 x 1.1 loss + 3 x 1 / 2; 6002: 2.5 x 4/2 through 9001, the 01 line not counted; 7001: 2.5 x 1
            Assert.Equal(new[]
            {
                new[] { "6001", "原料A", "KG", "100", "7", "93", "20", "73" },
                new[] { "6002", "原料B", "KG", "50", "5", "45", "0", "45" },
                new[] { "7001", "包材C", "个", "30", "2.5", "27.5", "5", "22.5" },
            }, Db.Rows(Db.Field<DataGridView>(f, "dgvQTY"), 0, 1, 2, 3, 4, 5, 6, 7));
            // dgvHP lists unshipped goods in packs. 8001's 25 pieces over a pack size of 10 give
            // 2.5, while 8002 has no pack size and stays at its 3 pieces.
            Assert.Equal(new[] { new[] { "8001", "成品X", "箱", "2.5" }, new[] { "8002", "成品Y", "箱", "3" } },
                Db.Rows(Db.Field<DataGridView>(f, "dgvHP"), 0, 1, 2, 3));

            // Index 1 keeps only 7001, with the same need of 2.5 as before.
            Db.Field<ComboBox>(f, "cbType").SelectedIndex = 1;
            Db.Click(f, "btnShowData");
            Assert.Equal(new[] { new[] { "7001", "2.5" } }, Db.Rows(Db.Field<DataGridView>(f, "dgvQTY"), 0, 4));
        }
    }

    [Fact]
    public void SearchSelectsTheTypedCode()
    {
        using (var f = Open(Bom))
        {
            // Searching before any table is built only raises this message.
            Assert.Equal(new[] { "请先制表！！" }, Db.Click(f, "btnSearch"));
            Db.Click(f, "btnShowData");
            var code = Db.Field<TextBox>(f, "txtCode_B");
            code.Text = "6002";
            // A found code raises no dialog and moves the current cell to its row. 6002 sorts
            // after 6001, hence row index 1.
            Assert.Empty(Db.Click(f, "btnSearch"));
            Assert.Equal(1, Db.Field<DataGridView>(f, "dgvQTY").CurrentCell.RowIndex);
            code.Text = "6999";
            Assert.Equal(new[] { "没有找到该编号的项目！！" }, Db.Click(f, "btnSearch"));

            // TxtBoxKeyPress is private, so it is invoked by reflection with the code box as
            // sender. Handled set to true means the key is dropped: the letter a is dropped, while
            // the digit 5 and backspace pass.
            var keyPress = typeof(frmMain).GetMethod("TxtBoxKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(new[] { true, false, false }, "a5\b".Select(c =>
            {
                var e = new KeyPressEventArgs(c);
                keyPress.Invoke(f, new object[] { code, e });
                return e.Handled;
            }));
        }
    }

    [Fact]
    public void SplitHidesAndShowsTheLeftGrid()
    {
        using (var f = Open(Bom))
        {
            var split = Db.Field<SplitContainer>(f, "splitContainer1");
            // Each click flips Panel1Collapsed and swaps the button's text between the collapse
            // and expand captions.
            Db.Click(f, "btnSplit");
            Assert.True(split.Panel1Collapsed);
            Assert.Equal("展开左边栏目", Db.Field<Button>(f, "btnSplit").Text);
            Db.Click(f, "btnSplit");
            Assert.False(split.Panel1Collapsed);
            Assert.Equal("收缩左边栏目", Db.Field<Button>(f, "btnSplit").Text);
        }
    }

    // Receipts of November into 2681: IJ1 and IJ2 count; a negative line, another warehouse, another bill type and October don't.
    private const string Receipts = Bom + @"
INSERT INTO MF_IJ VALUES ('IJ1','2026-11-01 00:00:00','19','A'), ('IJ2','2026-11-30 00:00:00','19',NULL),
  ('IJ3','2026-11-10 00:00:00','18','A'), ('IJ4','2026-10-31 00:00:00','19','A');
INSERT INTO TF_IJ VALUES ('IJ1',1,'8001','2681',20), ('IJ1',2,'8002','2681',4), ('IJ1',3,'8001','2681',-5), ('IJ1',4,'8001','2680',7),
  ('IJ2',1,'8001','2681',10), ('IJ3',1,'8001','2681',100), ('IJ4',1,'8001','2681',100);";

    /// <summary>
    /// Covers all of November, first and last day included. Both ends are set before the click
    /// because Read compares start against end.
    /// </summary>
    private static void ReadNovember(frmMain f)
    {
        Db.Field<DateTimePicker>(f, "dtpStart").Value = new DateTime(2026, 11, 1);
        Db.Field<DateTimePicker>(f, "dtpEnd").Value = new DateTime(2026, 11, 30);
        Db.Click(f, "btnRead");
    }

    [Fact]
    public void ReadSumsTheReceiptsOfTheRange()
    {
        using (var f = Open(Receipts))
        {
            ReadNovember(f);
            // 8001 sums IJ1's 20 and IJ2's 10 to 30, left in pieces though its pack size is 10.
            // IJ2 counts even though its last MF_IJ value is NULL.
            Assert.Equal(new[] { new[] { "8001", "成品X", "箱", "30" }, new[] { "8002", "成品Y", "箱", "4" } },
                Db.Rows(Db.Field<DataGridView>(f, "dgvIJList"), 0, 1, 2, 3));
            // With a pool of one, a read that kept its connection would make the next two reads
            // wait for it until the 5-second connect timeout fails them.
            MyFun.dbConnStr += ";Max Pool Size=1"; // each read gives its connection back
            ReadNovember(f);
            ReadNovember(f);
            Db.Field<DateTimePicker>(f, "dtpStart").Value = new DateTime(2026, 12, 1);
            // A start date after the end date is refused with a message.
            Assert.Equal(new[] { "开始日期不能大于截止日期！！" }, Db.Click(f, "btnRead"));
        }
    }

    [Fact]
    public void MaterialsUsedByTheReceipts()
    {
        using (var f = Open(Receipts))
        {
            // With no receipts read yet there is nothing to expand, so btnInJS only warns.
            Assert.Equal(new[] { "成品加工入库数不能为空！！" }, Db.Click(f, "btnInJS"));
            ReadNovember(f);
            // Unlike btnShowData, receipt quantities enter the BOM unconverted: 30 pieces, not 3
            // packs, times each of 8001's lines.
            Db.Click(f, "btnInJS");
            // 6001: 30 x 2 x 1.1 + 4 x 1 / 2; 6002: 30 x 4 / 2; 7001: 30
            Assert.Equal(new[] { new[] { "6001", "原料A", "68" }, new[] { "6002", "原料B", "60" }, new[] { "7001", "包材C", "30" } },
                Db.Rows(Db.Field<DataGridView>(f, "dgvResult"), 0, 1, 3));
        }
    }

    [Fact]
    public void StockUpSlipsNotYetSold()
    {
        string db = Db.NewConfig();
        // TbrSystem is a fixed database name shared by every config, unlike the per-test one. Its
        // PSWD table is therefore emptied before U1 and U2 go in.
        Db.Exec("TbrSystem", "DELETE FROM PSWD; INSERT INTO PSWD VALUES ('U1','张三','WW04'), ('U2','李四','WW05');");
        // CK1's 8002 line, with 5 of 5 in its last column, and October's CK3 are expected to drop
        // out. CK2's NULL last value shows as 0.
        Db.Exec(db, @"INSERT INTO MF_CK VALUES ('CK1','2026-11-05 00:00:00','U1'), ('CK2','2026-11-06 00:00:00','U2'), ('CK3','2026-10-01 00:00:00','U1');
INSERT INTO TF_CK VALUES ('CK1','8001','成品X','2680',10,4), ('CK1','8002','成品Y','2680',5,5), ('CK2','8001','成品X','2880',3,NULL),
  ('CK2','8003','成品Z','02',2,0), ('CK3','8001','成品X','2680',1,0);");
        // Db.Open is called directly because these rows span two databases, while JobTests.Open
        // fills only one.
        using (var f = Db.Open())
        {
            Db.Field<DateTimePicker>(f, "p3dtpStart").Value = new DateTime(2026, 11, 1);
            Db.Field<DateTimePicker>(f, "p3DtpEnd").Value = new DateTime(2026, 11, 30);
            var grid = Db.Field<DataGridView>(f, "ckDgv");
            var slips = new List<string[]>();
            // cbWH indexes 0 to 2 pick 汶乐仓 (2680), 立强仓 (2880) and 威威仓 (02) in turn; index 3 lists
            // every warehouse.
            for (int wh = 0; wh < 4; wh++)
            {
                Db.Field<ComboBox>(f, "cbWH").SelectedIndex = wh;
                Db.Click(f, "btn_CKMake");
                slips.Add(Db.Rows(grid, 1, 3).Select(r => string.Join(" ", r)).ToArray());
            }
            Assert.Equal(new[] { new[] { "CK1 8001" }, new[] { "CK2 8001" }, new[] { "CK2 8003" }, new[] { "CK1 8001", "CK2 8001", "CK2 8003" } }, slips);
            // The maker column shows 张三 for U1's CK1 and 失踪人员 for U2's CK2.
            Assert.Equal(new[]
            {
                new[] { "2026-11-05", "CK1", "张三", "8001", "成品X", "10", "4", "汶乐仓" },
                new[] { "2026-11-06", "CK2", "失踪人员", "8001", "成品X", "3", "0", "立强仓" },
                new[] { "2026-11-06", "CK2", "失踪人员", "8003", "成品Z", "2", "0", "威威仓" },
            }, Db.Rows(grid, 0, 1, 2, 3, 4, 5, 6, 7));

            // With cbWH left on every warehouse, the code box narrows the slips to 8001's two
            // lines.
            Db.Field<Control>(f, "p3_txt_Code").Text = "8001";
            Db.Click(f, "btn_CKMake");
            Assert.Equal(new[] { new[] { "CK1", "8001" }, new[] { "CK2", "8001" } }, Db.Rows(grid, 1, 3));
        }
    }

    // Checked receipts into 2680 on the month's first and last days count; December, October, unchecked and other warehouses don't.
    private const string Statement = @"
INSERT INTO PRDT VALUES ('8001','成品X','PCS','箱',10), ('8002','成品Y','PCS','箱',NULL);
INSERT INTO MF_IJ VALUES ('IJ1','2026-11-01 00:00:00','19','A'), ('IJ2','2026-11-30 00:00:00','19','A'), ('IJ3','2026-12-01 00:00:00','19','A'),
  ('IJ4','2026-10-31 00:00:00','19','A'), ('IJ5','2026-11-10 00:00:00','19',NULL);
INSERT INTO TF_IJ VALUES ('IJ1',1,'8001','2680',10), ('IJ1',2,'8001','2880',7), ('IJ2',1,'8001','2680',5), ('IJ2',2,'8002','2680',4),
  ('IJ3',1,'8001','2680',100), ('IJ4',1,'8001','2680',100), ('IJ5',1,'8001','2680',100);
INSERT INTO TF_IJ_Z VALUES ('IJ1',1,2,20), ('IJ1',2,2,14), ('IJ2',1,2,10), ('IJ2',2,1.5,6), ('IJ3',1,2,200), ('IJ4',1,2,200), ('IJ5',1,2,200);";

    [Fact]
    public void MonthlyStatementAndItsExport()
    {
        using (var f = Open(Statement))
        {
            // Exporting before a table is built fails with a message and opens no save dialog.
            Assert.Equal(new[] { "导出失败！内容为空或没有制表。" }, Db.Click(f, "btn_tpdz_export"));
            // Any day selects its whole month: the 15th yields the 1st-to-30th receipts.
            Db.Field<DateTimePicker>(f, "tpdzDtp").Value = new DateTime(2026, 11, 15);
            Db.Click(f, "btn_tpdz_MakeTab");
            // 8001's 10 + 5 = 15 pieces at price 2 give 30 (TF_IJ_Z's 20 + 10). 8002 adds 4 × 1.5
            // = 6, so tpdzSum reads 36.
            Assert.Equal(new[] { new[] { "8001", "成品X", "15", "2", "30" }, new[] { "8002", "成品Y", "4", "1.5", "6" } },
                Db.Rows(Db.Field<DataGridView>(f, "tpdzDgv"), 0, 1, 2, 3, 4));
            Assert.Equal("36", Db.Field<Label>(f, "tpdzSum").Text);

            string file = Path.Combine(Path.GetTempPath(), "tpdz-" + Guid.NewGuid().ToString("N") + ".xls");
            // The window that opens belongs to the save dialog. Its owner field leads to the
            // dialog object, whose file-name box gets the temp path before its save button is
            // pressed.
            var shown = Db.Click(f, "btn_tpdz_export", d =>
            {
                object dialog = Db.Field<object>(d, "owner");
                Db.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Db.Field<Button>(dialog, "openSaveButton").PerformClick();
            });
            // The success message follows the save dialog in the recorded list, hence Last.
            Assert.Equal("导出成功！！", shown.Last());
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Zero-based again: a header plus two rows gives 2.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("8002", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(30, sheet.GetRow(1).GetCell(4).NumericCellValue);
            }
        }
    }

    [Fact]
    public void ChoosingTheOtherProcessorReadsItsWarehouses()
    {
        using (var f = Open(Bom))
        {
            // Index 1 is 立强, whose [立强] section sets wh 2880 and prdt1_wh 2881 as soon as it is
            // selected, with no button pressed.
            Db.Field<ToolStripComboBox>(f, "oemCB").SelectedIndex = 1;
            Assert.Equal(("2880", "2881"), (f.wh, f.prdt1_wh));
            Db.Click(f, "btnShowData");
            // Only 6001 is stocked in 2880. Nothing is unshipped in 2881, so its need is 0 and
            // dgvHP stays empty.
            Assert.Equal(new[] { new[] { "6001", "40", "0", "40" } }, Db.Rows(Db.Field<DataGridView>(f, "dgvQTY"), 0, 3, 4, 5));
            Assert.Empty(Db.Field<DataGridView>(f, "dgvHP").Rows);
        }
    }
}
