/*
 * Builds a marks report for one class and one test, showing each student's count of uncleared
 * failed subjects and a Pass, Fail or Absent result. Changing a selection list refills the lists
 * after it through Cascade, and a change in the main lists also hides the last report. Students
 * are picked either by a minimum arrear count or by ticking them in a popup grid, whose roll
 * numbers btnsave_Click keeps in view state under "targets". Report reads the students, the test's
 * exams in the date range and their marks, fills FpEntry and hands it to Paging. PrintPreview
 * copies one page of FpEntry into FpSpreadPrint, with an optional header, and btnExcel_Click sends
 * the whole grid as an Excel download.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;
using Npgsql;

public partial class Target_report : System.Web.UI.Page
{
    /// <summary>
    /// Set by the CellClick handler, then read and reset by sprdselectrollno_SelectedIndexChanged.
    /// A new page object serves each request, so the flag starts false every time, and a toggle
    /// happens only when CellClick fired earlier in the same postback.
    /// </summary>
    bool Cellclick = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The lists are filled only on the first request; on postbacks they keep their items and
        // choices from view state, and refilling them here would throw away what the user picked.
        if (!IsPostBack)
        {
            Fill(ddlcollege, Select("select college_code, collname from collinfo order by college_code"), "collname", "college_code");
            // The college list has just been bound, so its SelectedValue is the first college, and
            // the cascade fills every list from that college.
            MainCascade(0);
            // Today in the d/MM/yyyy form that Report parses: the day has no leading zero and the
            // month always has two digits.
            txtFromDate.Text = DateTime.Today.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);
            txtToDate.Text = txtFromDate.Text;
            foreach (string size in new string[] { "10", "20", "50", "100", "Others" })
            {
                DropDownListpage.Items.Add(size);
            }
            // Stays hidden until rbselectionlist leaves the arrear mode "1"; see
            // rbselectionlist_selectedindexchanged.
            btnselecttargetstudent.Visible = false;
        }
    }

    DataTable Select(string sql, params object[] args)
    {
        using (NpgsqlConnection con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["cam"].ConnectionString))
        using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
        {
            for (int i = 0; i < args.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
            }
            DataTable dt = new DataTable();
            new NpgsqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }

    void Fill(DropDownList ddl, DataTable dt, string text, string value)
    {
        ddl.DataSource = dt;
        ddl.DataTextField = text;
        ddl.DataValueField = value;
        ddl.DataBind();
    }

    /// <summary>
    /// TryParse leaves 0 on failure, so empty or non-numeric text, such as the SelectedValue of an
    /// empty list, gives 0 rather than an error.
    /// </summary>
    int Num(string text)
    {
        int n;
        int.TryParse(text, out n);
        return n;
    }

    /// <summary>
    /// The order batch, degree, branch, semester, section is the index Cascade works by. PopupLists
    /// must keep the same order, because Cascade copies preset[i] onto lists[i].
    /// </summary>
    DropDownList[] MainLists()
    {
        return new DropDownList[] { ddlBatch, ddlDegree, ddlBranch, ddlSemYr, ddlSec };
    }

    DropDownList[] PopupLists()
    {
        return new DropDownList[] { ddlbatchadd, ddldegreeadd, ddlbrachadd, ddlsemadd, ddlsecadd };
    }

    // Refills batch, degree, branch, sem and sec from list "from" on; with "preset", each list takes the choice of the preset list at its place.
    void Cascade(DropDownList[] lists, int from, DropDownList[] preset)
    {
        int college = Num(ddlcollege.SelectedValue);
        // Each branch reads the SelectedValue of lists refilled earlier in this loop: a new degree
        // feeds the branch query, and the new branch feeds the semester and section queries. With
        // from set to 5 the loop does nothing.
        for (int i = from; i < lists.Length; i++)
        {
            if (i == 0)
            {
                Fill(lists[0], Select("select distinct batch_year from registration where college_code=@c order by batch_year desc", "c", college), "batch_year", "batch_year");
            }
            else if (i == 1)
            {
                Fill(lists[1], Select("select distinct course_name from degree where college_code=@c order by course_name", "c", college), "course_name", "course_name");
            }
            else if (i == 2)
            {
                // Branches show dept_name but carry degree_code as their value, which the
                // semester, section, test and student queries use as the class key.
                Fill(lists[2], Select("select degree_code, dept_name from degree where college_code=@c and course_name=@n order by dept_name", "c", college, "n", lists[1].SelectedValue), "dept_name", "degree_code");
            }
            else if (i == 3)
            {
                lists[3].Items.Clear();
                // generate_series(1, duration) gives one row per semester, so a degree with
                // duration 8 lists 1 to 8.
                foreach (DataRow dr in Select("select generate_series(1, duration) sem from degree where degree_code=@d", "d", Num(lists[2].SelectedValue)).Rows)
                {
                    lists[3].Items.Add(dr["sem"].ToString());
                }
            }
            else
            {
                // Blank sections are left out. A class with none leaves the list empty and
                // disabled, and Report and PrintPreview then use no section, which the queries
                // read as all sections.
                Fill(lists[4], Select("select distinct sections from registration where batch_year=@b and degree_code=@d and sections<>'' order by sections", "b", Num(lists[0].SelectedValue), "d", Num(lists[2].SelectedValue)), "sections", "sections");
                lists[4].Enabled = lists[4].Items.Count > 0;
            }
            // The preset is applied before the next list is built, so later lists follow the
            // copied choice; a value the new list lacks is not copied.
            if (preset != null && lists[i].Items.FindByValue(preset[i].SelectedValue) != null)
            {
                lists[i].SelectedValue = preset[i].SelectedValue;
            }
        }
    }

    void MainCascade(int from)
    {
        Cascade(MainLists(), from, null);
        // The test list depends on batch, branch and semester, so it is refilled after every
        // cascade; Clear then hides the report built for the old choices.
        Fill(ddlTest, Select("select criteria_no, criteria from criteria where batch_year=@b and degree_code=@d and semester=@s order by criteria", "b", Num(ddlBatch.SelectedValue), "d", Num(ddlBranch.SelectedValue), "s", Num(ddlSemYr.SelectedValue)), "criteria", "criteria_no");
        Clear();
    }

    void Show(bool visible, params Control[] controls)
    {
        foreach (Control c in controls)
        {
            c.Visible = visible;
        }
    }

    void Clear()
    {
        Show(false, FpEntry, RadioButtonList3, lblrecord, DropDownListpage, TextBoxother, lblpage, TextBoxpage, Buttontotal, lblpages, ddlpage,
            RadioHeader, Radiowithoutheader, btnPrint, lblrptname, txtexcelname, btnExcel, lblnorec, LabelE, lblnorecc);
    }

    void ShowError(string message)
    {
        LabelE.Text = message;
        LabelE.Visible = true;
    }

    protected void ddlcollege_SelectedIndexChanged(object sender, EventArgs e)
    {
        MainCascade(0);
    }

    protected void ddlBatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A list's own change starts the cascade at the next index: batch keeps its choice while
        // degree onward is rebuilt, and the section change, at 5, only refills the tests.
        MainCascade(1);
    }

    protected void ddlDegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        MainCascade(2);
    }

    protected void ddlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        MainCascade(3);
    }

    protected void ddlSemYr_SelectedIndexChanged(object sender, EventArgs e)
    {
        MainCascade(4);
    }

    protected void ddlSec_SelectedIndexChanged(object sender, EventArgs e)
    {
        MainCascade(5);
    }

    protected void rbselectionlist_selectedindexchanged(object sender, EventArgs e)
    {
        // "1" is the arrear-count mode, which shows the count box; any other value shows the
        // button that opens the student popup.
        bool arrear = rbselectionlist.SelectedValue == "1";
        Show(arrear, lblnumberofarreares, txtnofarreares);
        btnselecttargetstudent.Visible = !arrear;
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        // A new report starts unfiltered; changing RadioButtonList3 later reruns Report with its
        // choice as a filter.
        RadioButtonList3.ClearSelection();
        Report();
    }

    protected void RadioButtonList3_SelectedIndexChanged(object sender, EventArgs e)
    {
        Report();
    }

    void Report()
    {
        Clear();
        // These are the roll numbers saved by btnsave_Click; they stay in view state across later
        // postbacks until saved again.
        string[] targets = ViewState["targets"] as string[];
        bool manual = rbselectionlist.SelectedValue == "2";
        DateTime from, to;
        // Manual mode needs saved targets and arrear mode needs a count; the input of the other
        // mode is not checked.
        if (manual ? targets == null : txtnofarreares.Text.Trim() == "")
        {
            ShowError(manual ? "Please select the target students" : "Please enter the no of arrears");
            return;
        }
        // Both dates must fit d/MM/yyyy exactly: the day may have one or two digits, but a month
        // written with one digit fails.
        if (!DateTime.TryParseExact(txtFromDate.Text.Trim(), "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
            || !DateTime.TryParseExact(txtToDate.Text.Trim(), "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
        {
            ShowError("Please enter the dates as d/MM/yyyy");
            return;
        }
        // A disabled section list means the class has no sections; "" makes the (@s='' or ...)
        // tests match every section.
        string sec = ddlSec.Enabled ? ddlSec.SelectedValue : "";
        // arrears counts the distinct subjects that have a Fail row and no Pass row for the
        // student: failing subject 12 twice and passing it later, plus failing 15 once, gives 1.
        // Manual mode picks students by roll number alone and sets the minimum to 0, so each
        // chosen student found in registration appears. Arrear mode keeps the class's students
        // with at least the entered count.
        DataTable students = Select("select * from (select r.roll_no, r.stud_name, (select count(distinct m.subject_no) from mark_entry m where m.roll_no=r.roll_no and m.result='Fail'"
            + " and not exists (select 1 from mark_entry p where p.roll_no=m.roll_no and p.subject_no=m.subject_no and p.result='Pass')) arrears from registration r where "
            + (manual ? "r.roll_no = any(@rolls)" : "r.batch_year=@b and r.degree_code=@d and (@s='' or r.sections=@s)") + ") t where arrears >= @n order by roll_no",
            "rolls", targets ?? new string[0], "b", Num(ddlBatch.SelectedValue), "d", Num(ddlBranch.SelectedValue), "s", sec, "n", manual ? 0 : Num(txtnofarreares.Text));
        // These are the exams of the chosen test dated within the range, both ends included; their
        // order, by date and then subject code, sets the order of the mark columns.
        DataTable exams = Select("select e.exam_code, s.subject_code, e.min_mark from exam e join subject s on s.subject_no=e.subject_no where e.criteria_no=@t"
            + " and (@s='' or e.sections=@s) and e.exam_date between @f and @to order by e.exam_date, s.subject_code",
            "t", Num(ddlTest.SelectedValue), "s", sec, "f", from, "to", to);
        // Clear has already hidden the grid, so only the no-record label shows.
        if (students.Rows.Count == 0 || exams.Rows.Count == 0)
        {
            lblnorec.Visible = true;
            return;
        }
        int[] codes = new int[exams.Rows.Count];
        for (int i = 0; i < codes.Length; i++)
        {
            codes[i] = Convert.ToInt32(exams.Rows[i]["exam_code"]);
        }
        // The key is "exam_code|roll_no", for example "41|R07"; a repeated pair keeps the last row
        // read.
        Dictionary<string, decimal> marks = new Dictionary<string, decimal>();
        foreach (DataRow dr in Select("select exam_code, roll_no, marks_obtained from result where exam_code = any(@e)", "e", codes).Rows)
        {
            marks[dr["exam_code"] + "|" + dr["roll_no"]] = Convert.ToDecimal(dr["marks_obtained"]);
        }

        SheetView sheet = FpEntry.Sheets[0];
        sheet.RowCount = 0;
        // Four fixed columns, one per exam, then Result: 3 exams give 8 columns.
        sheet.ColumnCount = exams.Rows.Count + 5;
        List<string> captions = new List<string> { "S.No", "Roll No", "Student Name", "No of Arrears" };
        foreach (DataRow exam in exams.Rows)
        {
            captions.Add(exam["subject_code"].ToString());
        }
        captions.Add("Result");
        for (int c = 0; c < captions.Count; c++)
        {
            sheet.ColumnHeader.Cells[0, c].Text = captions[c];
        }
        foreach (DataRow student in students.Rows)
        {
            // The serial number counts only the rows already added, so rows skipped by the filter
            // leave no gaps.
            List<string> cells = new List<string> { (sheet.RowCount + 1).ToString(), student["roll_no"].ToString(), student["stud_name"].ToString(), student["arrears"].ToString() };
            // A missing mark leaves the cell blank and the result unchanged, and -1 shows AB and
            // makes the result Absent. A mark under min_mark gives Fail only while the result is
            // still Pass, so Absent wins: a 30 against a minimum of 35 followed by -1 gives
            // Absent, and -1 followed by 30 also stays Absent.
            string result = "Pass";
            foreach (DataRow exam in exams.Rows)
            {
                decimal mark;
                if (!marks.TryGetValue(exam["exam_code"] + "|" + student["roll_no"], out mark))
                {
                    cells.Add("");
                }
                else if (mark == -1)
                {
                    cells.Add("AB");
                    result = "Absent";
                }
                else
                {
                    cells.Add(mark.ToString());
                    if (mark < Convert.ToDecimal(exam["min_mark"]) && result == "Pass")
                    {
                        result = "Fail";
                    }
                }
            }
            cells.Add(result);
            // With a filter chosen, rows whose result differs from the chosen item's text are left
            // out; "All" or no choice keeps every row.
            if (RadioButtonList3.SelectedIndex > -1 && RadioButtonList3.SelectedItem.Text != "All" && RadioButtonList3.SelectedItem.Text != result)
            {
                continue;
            }
            sheet.RowCount++;
            for (int c = 0; c < cells.Count; c++)
            {
                sheet.Cells[sheet.RowCount - 1, c].Text = cells[c];
            }
        }
        // The filter stays visible even when it hides every row, so the user can change it back.
        RadioButtonList3.Visible = true;
        if (sheet.RowCount == 0)
        {
            lblnorec.Visible = true;
            return;
        }
        Show(true, FpEntry, lblrecord, DropDownListpage, lblpage, TextBoxpage, Buttontotal, lblpages, ddlpage, RadioHeader, Radiowithoutheader, lblrptname, txtexcelname, btnExcel);
        TextBoxother.Visible = DropDownListpage.SelectedValue == "Others";
        Paging();
    }

    void Paging()
    {
        SheetView sheet = FpEntry.Sheets[0];
        // The page size comes from the list, or from TextBoxother for "Others"; empty or bad text,
        // zero or a negative number makes a single page of all rows.
        int size = Num(DropDownListpage.SelectedValue == "Others" ? TextBoxother.Text : DropDownListpage.SelectedValue);
        sheet.PageSize = size > 0 ? size : sheet.RowCount;
        // Goes back to the first page, because the old page may not exist under the new size.
        FpEntry.CurrentPage = 0;
        // Ceiling division: 23 rows at 10 a page give (23 + 9) / 10 = 3 pages, listed 1 to 3 in
        // ddlpage.
        int pages = (sheet.RowCount + sheet.PageSize - 1) / sheet.PageSize;
        Buttontotal.Text = "Records : " + sheet.RowCount + "  Pages : " + pages;
        ddlpage.Items.Clear();
        for (int p = 1; p <= pages; p++)
        {
            ddlpage.Items.Add(p.ToString());
        }
    }

    protected void DropDownListpage_SelectedIndexChanged(object sender, EventArgs e)
    {
        TextBoxother.Visible = DropDownListpage.SelectedValue == "Others";
        // Picking a size clears any earlier custom value, so "Others" starts empty and shows all
        // rows on one page until a number is typed.
        TextBoxother.Text = "";
        Paging();
    }

    protected void TextBoxother_TextChanged(object sender, EventArgs e)
    {
        Paging();
    }

    protected void TextBoxpage_TextChanged(object sender, EventArgs e)
    {
        int page = Num(TextBoxpage.Text);
        LabelE.Visible = false;
        // Pages are typed counting from 1, and the upper bound is the page count that Paging put
        // into ddlpage; CurrentPage below counts from 0.
        if (page < 1 || page > ddlpage.Items.Count)
        {
            ShowError("Exceeds the page limit");
            return;
        }
        FpEntry.CurrentPage = page - 1;
    }

    void PrintPreview()
    {
        SheetView sheet = FpEntry.Sheets[0];
        SheetView print = FpSpreadPrint.Sheets[0];
        List<string> header = new List<string>();
        // The header lines are added when "with header" is checked, and for the first page
        // whatever is checked.
        if (RadioHeader.Checked || ddlpage.SelectedIndex == 0)
        {
            // Rows[0] needs the chosen college to be in collinfo.
            DataTable college = Select("select collname, address from collinfo where college_code=@c", "c", Num(ddlcollege.SelectedValue));
            header.Add(college.Rows[0]["collname"].ToString());
            header.Add(college.Rows[0]["address"].ToString());
            header.Add("Target Report");
            header.Add("Batch : " + ddlBatch.SelectedValue + "  Degree : " + ddlDegree.SelectedValue + " - " + ddlBranch.SelectedItem.Text
                + "  Sem : " + ddlSemYr.SelectedValue + (ddlSec.Enabled ? "  Sec : " + ddlSec.SelectedValue : ""));
            header.Add("Test : " + ddlTest.SelectedItem.Text + "  From : " + txtFromDate.Text + "  To : " + txtToDate.Text);
        }
        // Copies the rows of the page chosen in ddlpage: page 3 at 10 a page copies rows 20 to 29,
        // cut off at the last row.
        int first = ddlpage.SelectedIndex * sheet.PageSize;
        int end = Math.Min(first + sheet.PageSize, sheet.RowCount);
        print.RowCount = 0;
        print.ColumnCount = sheet.ColumnCount;
        // The preview holds the header lines, one caption row and then the page's rows.
        print.RowCount = header.Count + 1 + end - first;
        for (int r = 0; r < header.Count; r++)
        {
            print.Cells[r, 0].Text = header[r];
        }
        for (int c = 0; c < sheet.ColumnCount; c++)
        {
            // Captions go in the row right after the header lines, and the data rows follow at the
            // same offset.
            print.Cells[header.Count, c].Text = sheet.ColumnHeader.Cells[0, c].Text;
            for (int r = first; r < end; r++)
            {
                print.Cells[header.Count + 1 + r - first, c].Text = sheet.Cells[r, c].Text;
            }
        }
        btnPrint.Visible = true;
    }

    protected void ddlpage_SelectedIndexChanged(object sender, EventArgs e)
    {
        PrintPreview();
    }

    protected void RadioHeader_CheckedChanged(object sender, EventArgs e)
    {
        PrintPreview();
    }

    protected void Radiowithoutheader_CheckedChanged(object sender, EventArgs e)
    {
        PrintPreview();
    }

    protected void btnPrintMaster_Click(object sender, EventArgs e)
    {
        PrintPreview();
        // The preview is rebuilt before the popup opens, so it shows the current page and header
        // choice.
        ModalPopupExtender1.Show();
    }

    protected void btnExcel_Click(object sender, EventArgs e)
    {
        string name = txtexcelname.Text.Trim();
        if (name == "")
        {
            lblnorecc.Text = "Please enter your report name";
            lblnorecc.Visible = true;
            return;
        }
        // PageSize 0 lifts paging so that all rows render, not only the current page.
        FpEntry.Sheets[0].PageSize = 0;
        StringWriter sw = new StringWriter();
        // The grid's HTML goes out as the response body with an Excel content type and a name.xls
        // file name; Response.End stops the request so no page markup follows it.
        FpEntry.RenderControl(new HtmlTextWriter(sw));
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + ".xls\"");
        Response.Write(sw.ToString());
        Response.End();
    }

    protected void btnselecttargetstudent_Click(object sender, EventArgs e)
    {
        // The popup lists start from the chosen college and take the main lists' choices wherever
        // the popup offers the same values.
        Cascade(PopupLists(), 0, MainLists());
        Students();
        lblnoselecterr.Visible = false;
        panelrollnopop.Visible = true;
    }

    void PopupCascade(int from)
    {
        // Unlike MainCascade, this leaves the report alone and only rebuilds the student grid.
        Cascade(PopupLists(), from, null);
        Students();
    }

    protected void ddlbatch_SelectedIndexXhanged(object sender, EventArgs e)
    {
        PopupCascade(1);
    }

    protected void ddldegreeadd_SelectedIndexXhanged(object sender, EventArgs e)
    {
        PopupCascade(2);
    }

    protected void ddlbrachadd_SelectedIndexXhanged(object sender, EventArgs e)
    {
        PopupCascade(3);
    }

    protected void ddlsem_SelectedIndexXhanged(object sender, EventArgs e)
    {
        PopupCascade(4);
    }

    protected void ddlsec_SelectedIndexXhanged(object sender, EventArgs e)
    {
        PopupCascade(5);
    }

    void Students()
    {
        SheetView sheet = sprdselectrollno.Sheets[0];
        // The popup section is used even when its list is disabled; the value is then "" and
        // matches every section.
        DataTable dt = Select("select roll_no, stud_name from registration where batch_year=@b and degree_code=@d and (@s='' or sections=@s) order by roll_no",
            "b", Num(ddlbatchadd.SelectedValue), "d", Num(ddlbrachadd.SelectedValue), "s", ddlsecadd.SelectedValue);
        sheet.RowCount = 0;
        sheet.ColumnCount = 3;
        // Row 0 holds the Select All check box and students fill rows 1 onward, so the later
        // handlers read roll numbers from row 1.
        sheet.RowCount = dt.Rows.Count + 1;
        sheet.ColumnHeader.Cells[0, 0].Text = "Select";
        sheet.ColumnHeader.Cells[0, 1].Text = "Roll No";
        sheet.ColumnHeader.Cells[0, 2].Text = "Student Name";
        // Only this box posts back when ticked; sprdselectrollno_UpdateCommand then copies its
        // state to every student row.
        sheet.Cells[0, 0].CellType = new CheckBoxCellType { AutoPostBack = true };
        sheet.Cells[0, 1].Text = "Select All";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            sheet.Cells[i + 1, 0].CellType = new CheckBoxCellType();
            sheet.Cells[i + 1, 1].Text = dt.Rows[i]["roll_no"].ToString();
            sheet.Cells[i + 1, 2].Text = dt.Rows[i]["stud_name"].ToString();
        }
    }

    protected void sprdselectrollno_UpdateCommand(object sender, SpreadCommandEventArgs e)
    {
        SheetView sheet = sprdselectrollno.Sheets[0];
        // ActiveRow 0 is the Select All row; a postback from any other row changes nothing here.
        if (sheet.ActiveRow == 0)
        {
            for (int r = 1; r < sheet.RowCount; r++)
            {
                sheet.Cells[r, 0].Value = sheet.Cells[0, 0].Value;
            }
        }
    }

    protected void sprdselectrollno_CellClick(object sender, SpreadCommandEventArgs e)
    {
        Cellclick = true;
    }

    protected void sprdselectrollno_SelectedIndexChanged(object sender, EventArgs e)
    {
        SheetView sheet = sprdselectrollno.Sheets[0];
        // Row 0 is skipped because UpdateCommand handles Select All; a student row's box flips on
        // each click.
        if (Cellclick && sheet.ActiveRow > 0)
        {
            sheet.Cells[sheet.ActiveRow, 0].Value = !Convert.ToBoolean(sheet.Cells[sheet.ActiveRow, 0].Value);
        }
        Cellclick = false;
    }

    protected void btnsave_Click(object sender, EventArgs e)
    {
        SheetView sheet = sprdselectrollno.Sheets[0];
        List<string> rolls = new List<string>();
        // Row 0 is skipped because it holds Select All and no roll number.
        for (int r = 1; r < sheet.RowCount; r++)
        {
            if (Convert.ToBoolean(sheet.Cells[r, 0].Value))
            {
                rolls.Add(sheet.Cells[r, 1].Text);
            }
        }
        if (rolls.Count == 0)
        {
            lblnoselecterr.Text = "Please select the students";
            lblnoselecterr.Visible = true;
            return;
        }
        // Kept in view state so that Report finds the roll numbers on this postback and on later
        // ones, for example when the filter changes.
        ViewState["targets"] = rolls.ToArray();
        panelrollnopop.Visible = false;
        // The filter is cleared and the report is built at once from the new targets.
        RadioButtonList3.ClearSelection();
        Report();
    }

    protected void btnexit_Click(object sender, EventArgs e)
    {
        panelrollnopop.Visible = false;
    }
}
