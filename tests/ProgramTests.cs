/*
 * Gives the test classes their shared setup and helpers. Exec and Query run SQL on the program's
 * own modCommon.myCon and open it when it is null, and Jy adds one row to a month table.
 * RunProgram calls the program's real entry point and hands the window to a script from a WinForms
 * Timer tick, which can only fire once Application.Run is pumping messages; any failure is held
 * and rethrown after Main returns. ClickClosingMessage, List and ClickGrid act on the running form
 * as a user would. Tests run one at a time because they share that connection, the databases and
 * Application.OpenForms.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using cspJinryoYsDataConv;
using cspModCommon;
using FarPoint.Win.Spread;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the program through its own Main against the databases of db/schema.sql, with unit 3 set
// up as Hanbang, and empties them before each test.
public abstract class ProgramTest
{
    /// <summary>
    /// Runs once, before any test opens a connection, and rewrites DbCon.ini in the output folder
    /// from kSetup11_3=N to Y; if the file already says Y, Replace leaves it as it is.
    /// </summary>
    static ProgramTest()
    {
        string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DbCon.ini");
        File.WriteAllText(ini, File.ReadAllText(ini).Replace("kSetup11_3=N", "kSetup11_3=Y"));
    }

    protected ProgramTest()
    {
        // The unit databases are dropped and recreated so that month tables made by Jy in earlier
        // tests are gone, while the ysdb tables are only emptied and keep their schema.
        Exec("DELETE FROM ysdb.doctor; DELETE FROM ysdb.ys; DELETE FROM ysdb.jk; DELETE FROM ysdb.hys; DELETE FROM ysdb.hjk; DELETE FROM ysdb.br; DELETE FROM ysdb.codemyung;"
            + " DROP DATABASE IF EXISTS jinryo1; CREATE DATABASE jinryo1; DROP DATABASE IF EXISTS jinryo3; CREATE DATABASE jinryo3; DROP DATABASE IF EXISTS mis3; CREATE DATABASE mis3;");
    }

    protected static void Exec(string sql, params object[] values)
    {
        // The connection is opened lazily because exiting the program sets myCon to null, as the
        // exit test checks.
        if (modCommon.myCon == null) modCommon.DbConLoad(false);
        var cmd = new MySqlCommand(sql, modCommon.myCon);
        // Values bind by position to @p0, @p1 and so on, the names Jy's INSERT uses.
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
        cmd.ExecuteNonQuery();
    }

    // The rows of a query, fields joined by "|" and rows by ";".
    protected static string Query(string sql)
    {
        if (modCommon.myCon == null) modCommon.DbConLoad(false);
        var dt = new DataTable();
        new MySqlDataAdapter(sql, modCommon.myCon).Fill(dt);
        // For example, rows ('a', 1) and ('b', 2) give "a|1;b|2"; a NULL field becomes an empty
        // string, since DBNull's text is empty.
        return string.Join(";", dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
    }

    protected static void Jy(string table, string ymd, string chart, string yscode, string yuhyung = "01", string gu = "1", double ilto = 1, double chongto = 1,
        string yongbup = "", string dc = "", string hcode = "", string mcode = "", string weibgu = "0")
    {
        // The month table is created from ysdb.jy_form on first use, so a test can name any
        // jinryoN or misN table it needs.
        Exec("CREATE TABLE IF NOT EXISTS " + table + " LIKE ysdb.jy_form");
        // jy_jinchal is always 'A1', which is why the listed rows show A1.
        Exec("INSERT INTO " + table + " (jy_ymd, jy_chart, jy_yuhyung, jy_weibgu, jy_jinchal, jy_yscode, jy_gu, jy_ilto, jy_chongto, jy_yongbup, jy_dc, jy_hcode, jy_mcode)"
            + " VALUES (@p0, @p1, @p2, @p3, 'A1', @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", ymd, chart, yuhyung, weibgu, yscode, gu, ilto, chongto, yongbup, dc, hcode, mcode);
    }

    // Starts the program as its Main does; once the window is up, runs the script, then clicks 종료.
    protected static void RunProgram(Action<frmHistoryConv> script)
    {
        Exception failure = null;
        // A Windows Forms timer ticks on the UI thread only while a message loop runs, so the
        // script starts after Main has shown the window.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            frmHistoryConv form = Application.OpenForms.OfType<frmHistoryConv>().Single();
            // The failure is caught inside the tick so it does not escape into the message loop,
            // and the exit click still runs so Main returns.
            try { script(form); } catch (Exception ex) { failure = ex; }
            form.btnExit.PerformClick();
        };
        timer.Start();
        // Blocks until the window closes and Application.Run returns.
        typeof(frmHistoryConv).Assembly.EntryPoint.Invoke(null, null);
        timer.Dispose();
        // Capture keeps the script's original stack trace when the exception is rethrown here.
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
    }

    // Clicks the button and closes the message box that it opens; returns the box's text.
    protected static string ClickClosingMessage(Button button)
    {
        string text = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The box is taken to be any open form other than the main window; until one appears,
            // the tick returns and the timer keeps polling.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmHistoryConv));
            if (box == null) return;
            timer.Stop();
            // The text is read from the box's private field msgbox_text by reflection; a box type
            // without that field makes GetField return null and this line throw.
            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        // While the modal box is open, PerformClick does not return; if no box ever opens, it
        // returns at once and the method gives null.
        button.PerformClick();
        timer.Dispose();
        return text;
    }

    protected static void List(frmHistoryConv form, int unitIndex, DateTime from, DateTime to)
    {
        form.cmbSaup.SelectedIndex = unitIndex;
        form.dtiSymd.Value = from;
        form.dtiEymd.Value = to;
        // Pressing 조회 through PerformClick runs the same handler as a real click, with the unit
        // and dates set just before.
        form.btnSelect.PerformClick();
    }

    // A mouse click at a point of the grid, as the user makes it.
    protected static void ClickGrid(FpSpread spr, int x, int y)
    {
        // OnMouseDown is protected, so it is called through reflection; x and y are grid pixels,
        // with the header band at y 0 to 19 and each row 20 pixels high below it.
        typeof(FpSpread).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(spr, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    protected static string Cells(SheetView sp, int row) =>
        string.Join("|", Enumerable.Range(1, sp.ColumnCount - 1).Where(c => sp.Columns.Get(c).Label != "Gu").Select(c => Convert.ToString(sp.Cells[row, c].Value)));

    protected static string Ticks(SheetView sp) =>
        string.Join("", Enumerable.Range(0, sp.RowCount).Select(r => Equals(sp.Cells[r, 0].Value, true) ? "1" : "0"));
}
