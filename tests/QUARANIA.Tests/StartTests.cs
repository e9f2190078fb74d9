/*
 * Covers start-up and connection setup. Tests check frmMain's Load reading Config.ini, frmSetting
 * saving only a connection that opens, and Load falling back to frmSetting when the config is
 * missing or unreachable. They also cover dbHelper queries and MyFun.CheckConnection. Config.ini
 * beside the test binaries and the static connection strings are shared state, so tests delete or
 * rewrite the file first and read back what earlier steps set.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using QUARANIA;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoadReadsConfigAndConnects()
    {
        Db.NewConfig();
        var shown = new List<string>();
        using (var f = Db.Open(shown))
        {
            // A working config raises no dialog. The OEM list comes from [OEM], and the first
            // processor's warehouses 2680 and 2681 are chosen.
            Assert.Empty(shown);
            Assert.True(MyFun.isConfigOK);
            Assert.Equal(new[] { "汶乐", "立强" }, Db.Field<ToolStripComboBox>(f, "oemCB").Items.Cast<string>());
            Assert.Equal("2680", f.wh);
            Assert.Equal("2681", f.prdt1_wh);
        }
    }

    // frmSetting filled in by the user: saved only when its connection opens
    private static void Fill(Form setting, string ip, string db, string pwd)
    {
        foreach (var (name, text) in new[] { ("txtIP", ip), ("txtDB", db), ("txtPwd", pwd) })
            Db.Field<Control>(setting, name).Text = text;
        var seen = Db.Dialogs(() => Db.Field<Button>(setting, "btnSave").PerformClick());
        if (ip != "127.0.0.1") Assert.Equal(new[] { "连接失败,请检查服务器地址、数据库和密码！" }, seen);
    }

    [Fact]
    public void SettingsSaveOnlyAWorkingConnection()
    {
        File.Delete(Db.ConfigPath);
        using (var setting = new frmSetting())
        {
            setting.Show();
            // The password holds a semicolon, which stays intact only if the connection string
            // quotes it.
            Fill(setting, "127.0.0.2", "Settings", "se;cret");
            Assert.False(File.Exists(Db.ConfigPath));
            // A failed save leaves the form open and writes no file; the working save below closes
            // it.
            Assert.True(setting.Visible);
            Fill(setting, "127.0.0.1", "Settings", "se;cret");
            Assert.False(setting.Visible);
        }
        Assert.Equal("127.0.0.1", MyFun.ReadInI("config", "ip", "", Db.ConfigPath));
        Assert.Equal("Settings", MyFun.ReadInI("config", "db", "", Db.ConfigPath));
        string pwd = MyFun.ReadInI("config", "pwd", "", Db.ConfigPath);
        // The password is stored encrypted: the plain text is absent from the file, yet the stored
        // value decrypts back to it.
        Assert.DoesNotContain("se;cret", File.ReadAllText(Db.ConfigPath));
        Assert.Equal("se;cret", MyFun.Decrypt(pwd));
        Assert.True(MyFun.isConfigOK);
        // Both static strings must match, and opening one proves it names the saved database.
        Assert.Equal(MyFun.dbConnStr, dbHelper.dbConnStr);
        using (var conn = new SqlConnection(MyFun.dbConnStr))
        {
            conn.Open();
            Assert.Equal("Settings", conn.Database);
        }
    }

    [Fact]
    public void LoadWithoutWorkingConfigOpensSettings()
    {
        File.Delete(Db.ConfigPath);
        var shown = new List<string>();
        // Without a config file Load warns, then opens frmSetting, which Fill answers with a
        // working address.
        Db.Open(shown, d => Fill(d, "127.0.0.1", "Settings2", "x")).Dispose();
        Assert.Equal(new[] { "没有找到配置文件，请重新配置！", "frmSetting" }, shown);
        Assert.True(MyFun.isConfigOK);

        // An unreachable address in the config gives a different message, and the settings saved
        // afterwards overwrite the bad ip.
        Db.NewConfig("127.0.0.2");
        shown.Clear();
        Db.Open(shown, d => Fill(d, "127.0.0.1", "Settings2", "x")).Dispose();
        Assert.Equal(new[] { "连接失败,请重新配置！", "frmSetting" }, shown);
        Assert.Equal("127.0.0.1", MyFun.ReadInI("config", "ip", "", Db.ConfigPath));
    }

    /// <summary>
    /// Dapper fills properties by column name, so columns a query omits keep their defaults.
    /// </summary>
    public class Row
    {
        public string PRD_NO { get; set; }
        public decimal QTY { get; set; }
        public System.DateTime CK_DD { get; set; }
    }

    [Fact]
    public void DbHelperQueriesThroughTheServer()
    {
        string db = Db.NewConfig();
        // dbHelper is pointed at the new database directly, without going through frmSetting.
        dbHelper.dbConnStr = Db.Conn(db);
        Db.Exec(db, "INSERT INTO TF_CK (CK_NO, PRD_NO, QTY) VALUES ('C1', '8001', 2.5), ('C2', '8002', 4)");
        Db.Exec(db, "INSERT INTO MF_CK VALUES (@no, @dd, 'U1')", new { no = "C1", dd = new System.DateTime(2026, 11, 5, 8, 30, 0) });
        Assert.Equal(new[] { 2.5m, 4m }, dbHelper.Query<Row>("SELECT PRD_NO, QTY FROM TF_CK ORDER BY PRD_NO").Select(r => r.QTY));
        var p = new DynamicParameters();
        p.Add("@prd", "8002");
        Assert.Equal("8002", dbHelper.Query<Row>("SELECT PRD_NO, QTY FROM TF_CK WHERE PRD_NO=@prd", p).Single().PRD_NO);
        p = new DynamicParameters();
        p.Add("@bd", new System.DateTime(2026, 11, 5));
        // The time of day survives the round trip: 08:30 comes back when compared against a
        // date-only parameter.
        Assert.Equal(new System.DateTime(2026, 11, 5, 8, 30, 0), dbHelper.Query<Row>("SELECT CK_DD FROM MF_CK WHERE CK_DD>=@bd", p).Single().CK_DD);
        // A bad column surfaces as SqlException, both with and without parameters.
        Assert.Throws<SqlException>(() => dbHelper.Query<Row>("SELECT NOPE FROM TF_CK WHERE PRD_NO=@prd", p));
        Assert.Throws<SqlException>(() => dbHelper.Query<Row>("SELECT NOPE FROM TF_CK"));
    }

    [Fact]
    public void CheckConnectionFailsWhenNothingListens()
    {
        // The same connection string fails on port 1434 and passes on 1433, so here the port
        // decides the result.
        Assert.False(MyFun.CheckConnection("127.0.0.1", 1434, 500, Db.Conn("x")));
        Assert.True(MyFun.CheckConnection("127.0.0.1", 1433, 500, Db.Conn("x")));
    }
}
