/*
 * Drives the program end to end through ProgramTest: each test seeds the ysdb tables and month
 * tables of jinryo1 or mis3, runs the form, and checks what the window shows or what a conversion
 * wrote back. The units offered in cmbSaup come from ysdb.doctor, so the index a test selects
 * depends on the doctors it inserted; a unit holding doctor 3 reads and writes mis3. Listing is
 * checked by which seeded rows reach the grid. Conversion is checked by reading jy_hcode, jy_mcode
 * and the prices back after btnConv reports completion.
 */
using System.Linq;
using System;
using System.Windows.Forms;
using cspJinryoYsDataConv;
using cspModCommon;
using Xunit;

public class StartAndExitTests : ProgramTest
{
    [Fact]
    public void StartFillsUnitsFromDoctorsAndSetsBothDatesToToday()
    {
        // The duplicate '2' and the reversed order check that the combo lists each unit once,
        // ascending.
        Exec("INSERT INTO ysdb.doctor VALUES ('2'), ('1'), ('2')");
        RunProgram(form =>
        {
            Assert.Equal("약수가정보 Update", form.Text);
            Assert.Equal(new object[] { "1 사업자", "2 사업자" }, form.cmbSaup.Items.Cast<object>());
            Assert.Equal(0, form.cmbSaup.SelectedIndex);
            Assert.True(form.cmbSaup.Enabled);
            // Only the date part is compared, because the picker's Value also carries the time of
            // day it was set.
            Assert.Equal(DateTime.Today, form.dtiSymd.Value.Date);
            Assert.Equal(DateTime.Today, form.dtiEymd.Value.Date);
        });
    }

    [Fact]
    public void StartWithNoDoctorsDisablesTheUnitCombo()
    {
        // No doctor rows exist here, since the base constructor emptied ysdb.doctor and this test
        // adds none.
        RunProgram(form => Assert.False(form.cmbSaup.Enabled));
    }

    [Fact]
    public void ExitClosesTheWindowDropsTheConnectionAndEndsTheProgram()
    {
        frmHistoryConv shown = null;
        RunProgram(form => shown = form);
        // The form is kept outside the script so these checks run after btnExit has ended Main;
        // the null myCon is also why Exec and Query reopen the connection on demand.
        Assert.True(shown.IsDisposed);
        Assert.Null(modCommon.myCon);
        Assert.Empty(Application.OpenForms);
    }
}

public class ListTests : ProgramTest
{
    public ListTests()
    {
        // Doctors 1 to 3 make combo index 2 the unit of doctor 3, which lists from mis3.
        Exec("INSERT INTO ysdb.doctor VALUES ('1'), ('2'), ('3')");
        // These codemyung rows give the labels that the 유형 column shows for yuhyung 01 and 06.
        Exec("INSERT INTO ysdb.codemyung VALUES ('유형', '01', '내복'), ('유형', '06', '외용')");
    }

    [Fact]
    public void ListTakesEveryExistingMonthTableAndOnlyRowsLackingACode()
    {
        // January and March have tables, February has none.
        Jy("jinryo1.jy202501", "20250114", "000100", "DRUGA");
        Jy("jinryo1.jy202501", "20250115", "000101", "DRUGA", ilto: 1.5, chongto: 3, yongbup: "TID", weibgu: "1");
        Jy("jinryo1.jy202501", "20250120", "000102", "");
        Jy("jinryo1.jy202501", "20250121", "000103", "DRUGA", gu: "M");
        Jy("jinryo1.jy202501", "20250122", "000104", "DRUGA", dc: "1");
        Jy("jinryo1.jy202501", "20250123", "000105", "DRUGA", hcode: "04", mcode: "12");
        Jy("jinryo1.jy202501", "20250124", "000106", "DRUGA", hcode: "04");
        Jy("jinryo1.jy202503", "20250310", "000107", "DRUGB", yuhyung: "06", ilto: 2, chongto: 2.6);
        Jy("jinryo1.jy202503", "20250311", "000108", "DRUGB");
        RunProgram(form =>
        {
            // From 01-15 to 03-10, both ends included, only 000101, 000106 and 000107 are listed:
            // 000100 and 000108 fall outside the range, 000102 has no drug code, 000103 has Gu M,
            // 000104 has dc 1, and 000105 already has both codes, while 000106 lacks only
            // jy_mcode.
            List(form, 0, new DateTime(2025, 1, 15), new DateTime(2025, 3, 10));
            var sp = form.spr.Sheets[0];
            Assert.Equal(3, sp.RowCount);
            // Cells leaves out the check-box column and Gu; weibgu 1 shows as 입원 and the default 0
            // as 외래, and the last field is the row's place in its month table (2nd, 7th and 1st
            // here).
            Assert.Equal("2025-01-15|000101|내복|A1|입원|DRUGA|1.5|3|TID|2", Cells(sp, 0));
            Assert.Equal("2025-01-24|000106|내복|A1|외래|DRUGA|1|1||7", Cells(sp, 1));
            Assert.Equal("2025-03-10|000107|외용|A1|외래|DRUGB|2|2.6||1", Cells(sp, 2));
            Assert.NotNull(sp.Cells[0, 0].Tag);

            // A range where no month table exists lists nothing.
            List(form, 0, new DateTime(2025, 2, 1), new DateTime(2025, 2, 28));
            // A second listing replaces the first, so the count drops from 3 to 0 rather than
            // adding to it.
            Assert.Equal(0, sp.RowCount);
        });
    }

    [Fact]
    public void HanbangUnitListsFromItsMisDatabase()
    {
        Jy("mis3.jy202501", "20250115", "000301", "DRUGH");
        RunProgram(form =>
        {
            List(form, 2, new DateTime(2025, 1, 1), new DateTime(2025, 1, 31));
            Assert.Equal(1, form.spr.Sheets[0].RowCount);
            // Column 2 holds the chart number, as the second field of Cells shows.
            Assert.Equal("000301", form.spr.Sheets[0].Cells[0, 2].Value);
        });
    }

    [Fact]
    public void StartDateAfterEndDateShowsAMessageAndListsNothing()
    {
        Jy("jinryo1.jy202501", "20250115", "000101", "DRUGA");
        RunProgram(form =>
        {
            form.dtiSymd.Value = new DateTime(2025, 1, 31);
            form.dtiEymd.Value = new DateTime(2025, 1, 1);
            // The message box is closed by the helper; the one January row is never listed because
            // nothing is searched.
            Assert.Equal("검색시간을 확인해주세요.", ClickClosingMessage(form.btnSelect));
            Assert.Equal(0, form.spr.Sheets[0].RowCount);
        });
    }

    [Fact]
    public void HeaderOfColumnCTicksAllRowsThenClearsThem()
    {
        Jy("jinryo1.jy202501", "20250115", "000101", "DRUGA");
        Jy("jinryo1.jy202501", "20250116", "000102", "DRUGA");
        RunProgram(form =>
        {
            List(form, 0, new DateTime(2025, 1, 1), new DateTime(2025, 1, 31));
            var sp = form.spr.Sheets[0];
            // The header band spans y 0 to 19, so y 25 hits the first row; x 5 falls in column C
            // and x 40 in 일자. Clicks on 일자, cell or header, tick nothing, while each click on C's
            // header flips every row together.
            ClickGrid(form.spr, 40, 25);   // a cell of 일자
            ClickGrid(form.spr, 40, 5);    // the header of 일자
            Assert.Equal("00", Ticks(sp));
            ClickGrid(form.spr, 5, 5);     // the header of C
            Assert.Equal("11", Ticks(sp));
            ClickGrid(form.spr, 5, 5);
            Assert.Equal("00", Ticks(sp));
        });
    }
}

public class ConvertTests : ProgramTest
{
    public ConvertTests()
    {
        // With doctors 1 and 3, combo index 0 is unit 1 (jinryo1) and index 1 is unit 3 (mis3).
        Exec("INSERT INTO ysdb.doctor VALUES ('1'), ('3')");
    }

    static string Converted(string table) =>
        Query("SELECT jy_hcode, jy_mcode, jy_jumsu, jy_danga, jy_kumak FROM " + table + " ORDER BY jy_auto");

    // Lists February 2025 of the unit, ticks every row but those given, puts the combo back on the
    // first unit, and converts: the unit listed is the one converted.
    static void ListAndConvert(frmHistoryConv form, int unitIndex, params int[] unticked)
    {
        List(form, unitIndex, new DateTime(2025, 2, 1), new DateTime(2025, 2, 28));
        // The click at (5, 5) on C's header ticks every row; a click at y = 25 + 20 × row hits
        // that row's C cell and unticks it, so row 7 is at y 165.
        ClickGrid(form.spr, 5, 5);
        foreach (int row in unticked) ClickGrid(form.spr, 5, 25 + 20 * row);
        form.cmbSaup.SelectedIndex = 0;
        Assert.Equal("변환이 완료되었습니다.", ClickClosingMessage(form.btnConv));
        // The progress bar's text must read 100% once conversion ends.
        Assert.Equal("100%", form.Bar.Text);
    }

    [Fact]
    public void ConvertFillsCodesAndPricesByTheRulesAndLeavesTheRest()
    {
        // The ys code '0512' yields hcode 05 and mcode 12 in the expected results, so the first
        // two characters become jy_hcode and the next two jy_mcode.
        Exec("INSERT INTO ysdb.ys VALUES ('DRUGA', '0512'), ('DRUGF', '0512'), ('DRUGS', '05')");
        // DRUGA has two fee rows: the 01-01 one applies to the 02-10 visit and the 02-15 one to
        // the 02-20 visits.
        Exec("INSERT INTO ysdb.jk VALUES ('DRUGA', '20250101', 100, 80, 70), ('DRUGA', '20250215', 120, 90, 75), ('DRUGF', '20250301', 1, 1, 1), ('DRUGS', '20250101', 1, 1, 1)");
        Jy("jinryo1.jy202502", "20250210", "000001", "DRUGA", ilto: 1.5, chongto: 2.6);   // fee of 01-01, jk_bodanga
        Jy("jinryo1.jy202502", "20250220", "000002", "DRUGA", yuhyung: "06", chongto: 2);  // type 06, jk_ildanga
        Jy("jinryo1.jy202502", "20250220", "000003", "DRUGA", yuhyung: "07", chongto: 2);  // type 07, jk_jbdanga
        Jy("jinryo1.jy202502", "20250220", "000004", "DRUGA", gu: "2", chongto: 2);        // Gu 2, jk_ildanga
        Jy("jinryo1.jy202502", "20250220", "000005", "DRUGA", gu: "8", chongto: 2);        // Gu 8, 0
        Jy("jinryo1.jy202502", "20250220", "000006", "DRUGF");                             // fee starts later
        Jy("jinryo1.jy202502", "20250220", "000007", "DRUGS");                             // hmcode too short
        Jy("jinryo1.jy202502", "20250220", "000008", "DRUGA");                             // not ticked
        RunProgram(form =>
        {
            // Row 7 (000008) stays unticked. After the conversion the grid lists again and holds 3
            // rows, 000006, 000007 and 000008, which still lack codes; 000005 got its codes at
            // price 0 and drops out.
            ListAndConvert(form, 0, 7);
            Assert.Equal(3, form.spr.Sheets[0].RowCount);
        });
        // Worked amounts: 450.00 = 100 × 1.5 × 3 for ilto 1.5 and chongto 2.6, 180.00 = 90 × 1 ×
        // 2, and 150.00 = 75 × 1 × 2; rows left unconverted keep empty codes and 0.00.
        Assert.Equal("05|12|100.00|100.00|450.00;05|12|90.00|90.00|180.00;05|12|75.00|75.00|150.00;05|12|90.00|90.00|180.00;05|12|0.00|0.00|0.00;"
            + "||0.00|0.00|0.00;||0.00|0.00|0.00;||0.00|0.00|0.00", Converted("jinryo1.jy202502"));
    }

    [Fact]
    public void UsageRowOfBrGivesTheMCodeOfH04()
    {
        Exec("INSERT INTO ysdb.ys VALUES ('DRUGA', '0412'), ('DRUGB', '0431')");
        Exec("INSERT INTO ysdb.jk VALUES ('DRUGA', '20250101', 10, 10, 10), ('DRUGB', '20250101', 10, 10, 10)");
        Exec("INSERT INTO ysdb.br VALUES ('14TID', '22'), ('14BID', '')");
        Jy("jinryo1.jy202502", "20250210", "000001", "DRUGA", yongbup: "TID");
        Jy("jinryo1.jy202502", "20250210", "000002", "DRUGA", yongbup: "BID");
        Jy("jinryo1.jy202502", "20250210", "000003", "DRUGA");
        Jy("jinryo1.jy202502", "20250210", "000004", "DRUGB", yongbup: "TID");
        RunProgram(form => ListAndConvert(form, 0));
        // The TID row takes mcode 22 from br '14TID'; the BID row's br value is empty and the row
        // without usage has none, so both keep 12 from ys; DRUGB keeps 31 from ys despite having
        // usage TID.
        Assert.Equal("04|22;04|12;04|12;04|31", Query("SELECT jy_hcode, jy_mcode FROM jinryo1.jy202502 ORDER BY jy_auto"));
    }

    [Fact]
    public void HanbangUnitConvertsFromHysAndHjkWithoutBr()
    {
        Exec("INSERT INTO ysdb.ys VALUES ('DRUGH', '0199')");
        Exec("INSERT INTO ysdb.jk VALUES ('DRUGH', '20250101', 999, 999, 999)");
        Exec("INSERT INTO ysdb.hys VALUES ('DRUGH', '0412')");
        Exec("INSERT INTO ysdb.hjk VALUES ('DRUGH', '20250101', 50, 40, 30)");
        Exec("INSERT INTO ysdb.br VALUES ('14TID', '22')");
        Jy("mis3.jy202502", "20250210", "000301", "DRUGH", ilto: 2, chongto: 3, yongbup: "TID");
        RunProgram(form => ListAndConvert(form, 1));
        // The 999 prices in ys and jk are not used: hys gives 04 and 12 and hjk gives 50, so
        // 300.00 = 50 × 2 × 3; br '14TID' does not change the mcode here.
        Assert.Equal("04|12|50.00|50.00|300.00", Converted("mis3.jy202502"));
    }
}
