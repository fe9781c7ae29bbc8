/*
 * Lists prescription rows that have a drug code but a blank jy_hcode or jy_mcode, then fills those
 * codes and their prices in place. JinryoDataSelect reads the unit from the combo and the date
 * range. It queries one jyYYYYMM table per month and stores each row's jyRecord in the Tag of
 * column 0. Conv walks the ticked rows and calls YsRead for each one to get codes and prices. It
 * then updates that row in the same database JinryoDataSelect last listed, because the two share
 * ListedJinryoDir and Hanbang. So Select must run before Conv.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using cspModCommon;
using static cspModCommon.modCommon;

namespace cspJinryoYsDataConv
{
    public partial class frmHistoryConv : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// One listed jy row. It is kept in the row's column-0 Tag so Conv can rebuild the update
        /// without querying again.
        /// </summary>
        struct jyRecord
        {
            public int Auto;
            public string Ymd;
            public string Chart;
            public string Suname;
            public string Yuhyung;
            public string Weibgu;
            public string Jinchal;
            public string ysCode;
            public string Gu;
            public double ilto;
            public double Chongto;
            public string Yongbup;
        }

        /// <summary>
        /// Result of YsRead. If HCode or MCode is blank or null, Conv skips the row.
        /// </summary>
        struct ysjkRecord
        {
            public string HmCode;
            public double Danga;
            public double Kumak;
            public string Jumsu;
            public string HCode;
            public string MCode;
        }

        /// <summary>
        /// Set from the listed unit's kSetup11. It picks MisDir over JinryoDir in Select and the
        /// hys/hjk tables over ys/jk in YsRead, so during Conv it reflects the last listing.
        /// </summary>
        bool Hanbang;
        // The database of the unit last listed. Conv writes there, whatever the combo shows by then.
        string ListedJinryoDir;

        public frmHistoryConv()
        {
            FormClosed += frmHistoryConv_FormClosed;
            Load += frmHistoryConv_Load;

            Hanbang = false;
            ListedJinryoDir = "";
            InitializeComponent();

            // The designer leaves one row. Clearing it means no untagged row is shown before the
            // first listing.
            spr.Sheets[0].RowCount = 0;
        }

        void frmHistoryConv_FormClosed(object sender, FormClosedEventArgs e)
        {
            myCon = null;
            Dispose();
        }

        void frmHistoryConv_Load(object sender, EventArgs e)
        {
            // If the connection cannot be loaded, the app ends.
            if (modCommon.DbConLoad(true) == false) { ProjectData.EndApp(); return; }

            string SQL = " SELECT DISTINCT doctor_saup FROM doctor ";
            SQL += " ORDER BY doctor_saup ASC ";
            DataTable dt = modCommon.My_SELECT(myCon, SQL);

            // With no units the combo is disabled and the date inputs are left unset.
            if (dt.Rows.Count == 0 ) { cmbSaup.Enabled = false; return; }

            foreach (DataRow dr in dt.Rows)
            {
                // A value of 3 becomes "3 사업자". Select and Conv later take the first two
                // characters, trimmed, to get "3" back.
                string Data = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["doctor_saup"], ""))) + " 사업자";
                cmbSaup.Items.Add(Data);
            }

            if (cmbSaup.Items.Count > 0) cmbSaup.SelectedIndex = 0;

            dtiSymd.Value = DateTime.Now;
            dtiEymd.Value = DateTime.Now;
        }

        private void JinryoDataSelect()
        {
            // Only units 1 to 4 are accepted. Any other value returns silently and leaves the grid
            // unchanged.
            string BuildingCd = Strings.Trim(Strings.Left(cmbSaup.Text, 2));
            if (Conversion.Val(BuildingCd) < 1 | Conversion.Val(BuildingCd) > 4) return;

            // Converting to a short date string and back drops the time, so the range compares
            // whole days.
            DateTime Xdate = Conversions.ToDate(dtiSymd.Value.ToShortDateString());
            DateTime SDate = Xdate;
            DateTime EDate = Conversions.ToDate(dtiEymd.Value.ToShortDateString());

            // This returns before the grid is cleared, so the previous listing stays visible.
            if (DateTime.Compare(Xdate, EDate) > 0) { modCommon.Msg("검색시간을 확인해주세요.", MessageBoxButtons.OK, 1); return; }

            Hanbang = Strings.UCase(modCommon.WKSREC[(int)Math.Round(Conversion.Val(BuildingCd))].kSetup11) == "Y";


            // The unit number is appended to the base directory name, e.g. base + "3".
            string JinryoDir = (Hanbang ? modCommon.WSREC.MisDir : modCommon.WSREC.JinryoDir) + BuildingCd;
            ListedJinryoDir = JinryoDir;
            string TableSQL = "";

            spr.Sheets[0].RowCount = 0;


            // One pass per calendar month. For a range from the 15th of one month to the 10th of
            // the month two later, this gives three tables: the 15th to month end, the whole
            // middle month, then the 1st to the 10th.
            do
            {
                // 진료정보 테이블명
                string tableJin = "";
                string Ymd1 = "";
                string Ymd2 = "";
                // Only the first month starts at the chosen day; every later month starts at "01".
                if (Strings.Format(SDate, "yyyyMM") == Strings.Format(Xdate, "yyyyMM"))
                {
                    Ymd1 = Strings.Format(SDate, "yyyyMMdd");
                }
                else
                {
                    Ymd1 = Strings.Format(SDate, "yyyyMM") + "01";
                }

                if (Strings.Format(SDate, "yyyyMM") == Strings.Format(EDate, "yyyyMM"))
                {
                    Ymd2 = Strings.Format(EDate, "yyyyMMdd");
                }
                else
                {
                    // Months before the end month run to their last day, e.g. DaysInMonth gives 29
                    // for a leap February.
                    Ymd2 = Strings.Format(SDate, "yyyyMM") + Conversions.ToString(DateTime.DaysInMonth(SDate.Year, SDate.Month));
                }


                tableJin = "jy" + Strings.Format(SDate, "yyyyMM");
                string EntryTime = "";
                bool TransAccount = false;
                // Months without a jy table are left out of the UNION instead of failing the
                // query.
                if (modCommon.TableExist(ref myCon, ref EntryTime, ref JinryoDir, ref tableJin, ref TransAccount))
                {
                    if (TableSQL != "") TableSQL += "\r\n UNION ALL ";
                    TableSQL = TableSQL + "\r\n SELECT jy_auto, jy_ymd, jy_chart, jy_yuhyung, jy_weibgu, jy_jinchal, jy_yscode, jy_gu, jy_ilto, jy_chongto, jy_yongbup FROM " + tableJin;
                    TableSQL += "\r\n WHERE jy_ymd >= '" + Ymd1 + "' AND jy_ymd <= '" + Ymd2 + "' ";
                    // These are the rows Conv can fill. Once both codes are set, a row no longer
                    // matches, so it drops out of the next listing.
                    TableSQL += "\r\n AND jy_yscode <> '' AND jy_gu <> 'M' AND jy_dc <> '1' AND (jy_hcode = '' OR jy_mcode ='') ";
                }

                // Moving to day 1 of the next month keeps the loop condition exact. EDate's own
                // month still runs because its day 1 is not after EDate.
                SDate = new DateTime(SDate.Year, SDate.Month, 1).AddMonths(1);
            } while (DateTime.Compare(SDate, EDate) <= 0);


            // 실제 조회 부문
            DataTable dt = modCommon.My_SELECT(myCon, TableSQL, JinryoDir);

            // With no rows the grid stays empty from the clear above.
            if (dt.Rows.Count > 0)
            {
                int j = 0;
                SheetView sp = spr.Sheets[0];
                sp.RowCount = dt.Rows.Count;

                foreach (DataRow dr in dt.Rows)
                {
                    jyRecord JyRec = new jyRecord();

                    JyRec.Auto = Conversions.ToInteger(dr["jy_auto"]);
                    JyRec.Ymd = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_ymd"], ""))); // 처방일자
                    JyRec.Chart = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_chart"], ""))); // 차트번호
                    JyRec.Yuhyung = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_yuhyung"], ""))); // 처방유형
                    JyRec.Weibgu = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_weibgu"], ""))); // 외입구분
                    JyRec.Jinchal = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_jinchal"], ""))); // 주치의
                    JyRec.ysCode = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_yscode"], ""))); // 약품코드
                    JyRec.Gu = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_gu"], "")));
                    JyRec.ilto = Convert.ToDouble(Conversions.ToDecimal(dr["jy_ilto"]));
                    // Val turns a non-numeric total into 0 instead of throwing.
                    JyRec.Chongto = Conversion.Val(dr["jy_chongto"]);
                    JyRec.Yongbup = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jy_yongbup"], "")));


                    // Column 0 is the checkbox. Its Tag carries the full record that Conv casts
                    // back.
                    sp.Cells[j, 0].Tag = JyRec;
                    // Val of a yyyyMMdd string is formatted with dashes, e.g. 12345678 gives
                    // "1234-56-78".
                    sp.Cells[j, sp.Columns["일자"].Index].Value = Strings.Format(Conversion.Val(JyRec.Ymd), "0000-00-00");
                    sp.Cells[j, sp.Columns["차트번호"].Index].Value = JyRec.Chart;
                    sp.Cells[j, sp.Columns["유형"].Index].Value = modCommon.CodeMyungSeek("유형", JyRec.Yuhyung);
                    sp.Cells[j, sp.Columns["진료실"].Index].Value = JyRec.Jinchal;
                    // Only "1" shows as 입원; any other value shows as 외래.
                    sp.Cells[j, sp.Columns["외/입"].Index].Value = JyRec.Weibgu == "1" ? "입원" : "외래";
                    sp.Cells[j, sp.Columns["약수가코드"].Index].Value = JyRec.ysCode;
                    sp.Cells[j, sp.Columns["일투"].Index].Value = JyRec.ilto;
                    sp.Cells[j, sp.Columns["총투"].Index].Value = JyRec.Chongto;
                    sp.Cells[j, sp.Columns["용법"].Index].Value = JyRec.Yongbup;
                    sp.Cells[j, sp.Columns["jyAuto"].Index].Value = JyRec.Auto;

                    j += 1;
                }
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            JinryoDataSelect();
        }

        private void Conv()
        {
            string BuildingCd = Strings.Trim(Strings.Left(cmbSaup.Text, 2));
            // The combo is only checked here as a guard; updates go to ListedJinryoDir.
            if (Conversion.Val(BuildingCd) < 1 | Conversion.Val(BuildingCd) > 4) return;

            string JinryoDir = ListedJinryoDir;

            string SQL = "";

            Bar.Value = 0;
            Bar.Text = "";

            SheetView sp = spr.Sheets[0];

            // The row count is captured as the divisor for the progress percentage.
            int j = sp.RowCount;
            for (int i = 0; i <= sp.RowCount - 1; i++)
            {
                // Rows whose Tag is not a jyRecord, or whose checkbox is unticked, are skipped.
                if (!((sp.Cells[i, 0].Tag is jyRecord == false) | Operators.ConditionalCompareObjectEqual(sp.Cells[i, 0].Value, false, false)))
                {
                    jyRecord JyRec = (jyRecord)sp.Cells[i, 0].Tag;

                    if (JyRec.Auto > 0)
                    {
                        // The total is rounded to an int with Math.Round, which rounds halves to
                        // even, so 2.5 becomes 2.
                        ysjkRecord YsJk = YsRead(JyRec.ysCode, JyRec.Ymd, JyRec.Yuhyung, JyRec.Gu, JyRec.ilto, (int)Math.Round(JyRec.Chongto), JyRec.Yongbup);
                        // Both codes are needed. When YsRead finds no price row, its strings stay
                        // null, Trim makes them "", and the row is skipped.
                        if (!(Strings.Trim(YsJk.HCode) == "" | Strings.Trim(YsJk.MCode) == ""))
                        {
                            // The first six characters of the yyyyMMdd date name the monthly table
                            // the row came from.
                            string tableJin = "jy" + Strings.Left(JyRec.Ymd, 6);

                            SQL = " UPDATE " + tableJin + " SET ";
                            SQL = SQL + " jy_hcode = '" + MySqlHelper.EscapeString(YsJk.HCode) + "', ";
                            SQL = SQL + " jy_mcode = '" + MySqlHelper.EscapeString(YsJk.MCode) + "', ";
                            // The numeric fields are written unquoted; Jumsu is Danga's string
                            // form.
                            SQL = SQL + " jy_jumsu = " + YsJk.Jumsu + ", ";
                            SQL = SQL + " jy_danga = " + Conversions.ToString(YsJk.Danga) + ", ";
                            SQL = SQL + " jy_kumak = " + Conversions.ToString(YsJk.Kumak) + " ";
                            SQL = SQL + " WHERE jy_auto = " + Conversions.ToString(JyRec.Auto);
                            // The jy_dc condition repeats the listing filter in case the row was
                            // changed after it was listed.
                            SQL += " AND jy_dc <> '1' ";

                            modCommon.My_EXECUTE(myCon, SQL, JinryoDir);
                        }
                    }
                }

                // For example, the fifth of eight rows gives 5/8*100 = 62.5, and Int makes it 62%.
                Bar.Value = (int)Math.Round(Conversion.Int((i + 1) / (double)j * 100));
                Bar.Text = Conversions.ToString(Bar.Value) + "%";
            }

            modCommon.Msg("변환이 완료되었습니다.", MessageBoxButtons.OK, 1);

            // Relisting shows only the rows still missing a code.
            JinryoDataSelect();
        }

        private ysjkRecord YsRead(string ysCode, string Ymd, string Yuhyung, string Gu, double ilto, int Chongto, string Yongbup)
        {
            DataTable dt;
            string SQL;
            ysjkRecord ysjk = new ysjkRecord();

            // Prices effective on or before the prescription date are sorted newest first, so
            // Rows[0] is the price in force that day.
            SQL = " SELECT ys_hmcode, jk_bodanga, jk_ildanga, jk_jbdanga, jk_ildanga FROM " + (Hanbang ? "hys, hjk" : "ys, jk");
            SQL += " WHERE ys_code = jk_code ";
            SQL = SQL + " AND ys_code = '" + MySqlHelper.EscapeString(ysCode) + "' ";
            SQL = SQL + " AND jk_ymd <= '" + MySqlHelper.EscapeString(Ymd) + "' ";
            SQL += " ORDER BY jk_ymd DESC ";


            dt = modCommon.My_SELECT(myCon, SQL, modCommon.WSREC.DBDir);

            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                ysjk.HmCode = Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["ys_hmcode"], "")));
                // HmCode is split into two-character parts, e.g. "0412" gives HCode "04" and MCode
                // "12" (Mid is 1-based).
                ysjk.HCode = Strings.Left(ysjk.HmCode, 2);
                ysjk.MCode = Strings.Mid(ysjk.HmCode, 3, 2);


                // This applies only to non-Hanbang codes with HCode "04", an MCode not starting
                // with "3", and a usage given. A non-blank br_mcode for "14" + usage replaces
                // MCode.
                if (!Hanbang & Strings.Trim(ysjk.HCode) == "04" & Strings.Left(ysjk.MCode, 1) != "3" & Strings.Trim(Yongbup) != "")
                {
                    SQL = " SELECT br_mcode FROM br ";
                    SQL = SQL + " WHERE br_code = '14" + MySqlHelper.EscapeString(Strings.Trim(Yongbup)) + "' ";

                    DataTable dt2 = modCommon.My_SELECT(myCon, SQL, modCommon.WSREC.DBDir);

                    if (dt2.Rows.Count > 0)
                    {
                        if (Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dt2.Rows[0]["br_mcode"], ""))) != "") ysjk.MCode = Conversions.ToString(Operators.ConcatenateObject(dt2.Rows[0]["br_mcode"], ""));
                    }
                }


                // 기본 단가
                ysjk.Danga = 0;
                // A non-numeric price field leaves Danga at 0.
                if (Versioned.IsNumeric(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_bodanga"], ""))))) ysjk.Danga = Convert.ToDouble(Conversions.ToDecimal(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_bodanga"], "")))));

                // 외용
                if (Strings.Trim(Yuhyung) == "06")
                {
                    ysjk.Danga = 0;
                    if (Versioned.IsNumeric(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_ildanga"], ""))))) ysjk.Danga = Convert.ToDouble(Conversions.ToDecimal(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_ildanga"], "")))));
                }

                // 방사성
                if (Strings.Trim(Yuhyung) == "07")
                {
                    ysjk.Danga = 0;
                    if (Versioned.IsNumeric(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_jbdanga"], ""))))) ysjk.Danga = Convert.ToDouble(Conversions.ToDecimal(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_jbdanga"], "")))));
                }

                if (Strings.Trim(Gu) == "2")
                {
                    ysjk.Danga = 0;
                    if (Versioned.IsNumeric(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_ildanga"], ""))))) ysjk.Danga = Convert.ToDouble(Conversions.ToDecimal(Strings.Trim(Conversions.ToString(Operators.ConcatenateObject(dr["jk_ildanga"], "")))));
                }
                else
                {
                    if (Strings.Trim(Gu) == "8" | Strings.Trim(Gu) == "9")
                    {
                        ysjk.Danga = 0;
                    }
                }

                ysjk.Jumsu = Conversions.ToString(ysjk.Danga);
                // The amount is unit price times daily dose times total days, e.g. 100 * 3 * 5 =
                // 1500.
                ysjk.Kumak = ysjk.Danga * ilto * Chongto;
            }

            // With no price row the struct returns with null strings and zeros.
            return ysjk;
        }

        private void btnConv_Click(object sender, EventArgs e) => Conv();

        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        private void spr_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.ColumnHeader == false) return;

            SheetView sp = spr.Sheets[0];

            // Clicking the "C" header toggles every row. The header Tag holds the state: "" or
            // null ticks all rows and stores "1", and "1" unticks all rows and stores "".
            if (e.Column == sp.Columns["C"].Index)
            {
                string Data = Strings.Trim(Conversions.ToString(sp.ColumnHeader.Cells[0, e.Column].Tag));
                sp.ColumnHeader.Cells[0, e.Column].Tag = Data == "1" ? "" : "1";


                bool Flag;
                if (Data == "") Flag = true; else Flag = false;
                for (int i = 0; i <= sp.RowCount - 1; i++)
                {
                    sp.Cells[i, 0].Value = Flag;
                }
            }
        }
    }
}
