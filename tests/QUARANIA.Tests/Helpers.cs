using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using QUARANIA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: AssemblyFixture(typeof(SqlServerFixture))]

// The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, on a data folder of its own for this run.
public sealed class SqlServerFixture : IDisposable
{
    private readonly Process server;
    /// <summary>
    /// A new folder per run, deleted in Dispose, so databases of one run never reach the next.
    /// </summary>
    private readonly string data = Path.Combine(Path.GetTempPath(), "quarania-tests-" + Guid.NewGuid().ToString("N"));

    public SqlServerFixture()
    {
        // The path climbs five folders from the test output directory; moving the test project
        // changes where it points.
        string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SqlServer/bin/Release/net10.0/SqlServer.dll"));
        server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{data}\"") { UseShellExecute = false });
        // Up to 100 tries with 200 ms between them, about 20 seconds, before giving up.
        for (int i = 0; i < 100; i++, Thread.Sleep(200))
        {
            // A TCP connect that succeeds on 1433 counts as ready; the client is closed at once.
            try { using (new TcpClient("127.0.0.1", 1433)) return; } catch (SocketException) { }
        }
        throw new InvalidOperationException("the SQL Server stand-in did not start");
    }

    public void Dispose()
    {
        // The process is stopped and waited for before its data folder is deleted.
        server.Kill();
        server.WaitForExit();
        Directory.Delete(data, true);
    }
}

public static class Db
{
    public static string ConfigPath => Path.Combine(Application.StartupPath, "Config.ini");

    public static string Conn(string db) => $"Server=127.0.0.1;Database={db};User ID=sa;Password=x;Connect Timeout=5";

    public static void Exec(string db, string sql, object param = null)
    {
        using (var conn = new SqlConnection(Conn(db))) conn.Execute(sql, param);
    }

    // A Config.ini for a new, empty database, its password with a semicolon; returns the database's name.
    public static string NewConfig(string ip = "127.0.0.1")
    {
        // A new GUID gives every test its own empty database; the T keeps the name starting with a
        // letter.
        string db = "T" + Guid.NewGuid().ToString("N");
        // The password x;y contains a semicolon on purpose. Each name in OEM also has its own
        // section holding wh and prdt1_wh.
        File.WriteAllText(ConfigPath, $"[config]\nip={ip}\ndb={db}\npwd={MyFun.Encrypt("x;y")}\nusr_ip=127.0.0.1\n" +
            "[OEM]\nOEM=汶乐,立强\nWHS=2680,2880\nPRDT_WHS=2681,2881\n[汶乐]\nwh=2680\nprdt1_wh=2681\n[立强]\nwh=2880\nprdt1_wh=2881\n");
        return db;
    }

    // A field of the object, private ones of its base classes included.
    public static T Field<T>(object o, string name)
    {
        // The loop ends only by returning. A name found in no type ends in a
        // NullReferenceException once BaseType is null.
        for (var t = o.GetType(); ; t = t.BaseType)
        {
            var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null) return (T)field.GetValue(o);
        }
    }

    // Shows frmMain (its Load runs) and answers the dialogs that Load opens.
    public static frmMain Open(List<string> shown = null, Action<Form> answer = null)
    {
        // Reset so the assertions see what this Load sets, not a value left by an earlier test.
        MyFun.isConfigOK = false;
        var f = new frmMain();
        // Dialogs that Load opens run their own modal loop, and that is where the timer ticks and
        // answers them.
        var seen = Dialogs(() => f.Show(), answer);
        shown?.AddRange(seen);
        return f;
    }

    // Clicks a button of the form the way a user does: its tab page selected first.
    public static List<string> Click(Form f, string button, Action<Form> answer = null)
    {
        var b = Field<Button>(f, button);
        // Walking up the parents selects every enclosing tab page, outer ones included.
        for (Control c = b; c != null; c = c.Parent)
            if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
        return Dialogs(() => b.PerformClick(), answer);
    }

    // Runs act; every modal window it opens is recorded (a message box by its text, another form by its type) and answered:
    // OK to a message box, answer (or closing) to a form.
    public static List<string> Dialogs(Action act, Action<Form> answer = null)
    {
        var seen = new List<string>();
        // Forms already open are excluded, so only windows that act opens get answered.
        var before = Application.OpenForms.Cast<Form>().ToList();
        // A WinForms timer ticks on the UI thread, so it runs inside a dialog's modal loop. A
        // window that is not modal is never answered.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().Except(before).Where(d => d.Modal && d.Visible).ToList())
            {
                // Message boxes are told apart from other forms by their private msgbox_text
                // field.
                var text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(text != null ? (string)text.GetValue(d) : d.GetType().Name);
                if (text == null && answer != null) answer(d);
                else if (text != null) d.DialogResult = DialogResult.OK; // the user clicks OK
                else d.Close();
            }
        };
        timer.Start();
        // The timer stops even when act throws, so it cannot answer a later test's dialogs.
        try { act(); } finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    /// <summary>
    /// Convert.ToString turns null and DBNull cells into empty strings.
    /// </summary>
    public static List<string[]> Rows(DataGridView grid, params int[] columns) =>
        grid.Rows.Cast<DataGridViewRow>().Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToList();
}
