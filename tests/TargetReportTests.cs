/*
 * Drives the target report page through the Site helper and checks the rendered HTML against fixed
 * rows from tests/data.sql. Each test starts from Site.Open(), then chains Post for auto-postback
 * controls, Click for buttons and Event for spreadsheet events, reading results back through
 * Options, Rows, Text, Selected and Has. The shared helpers Go, PagesOfTwo and Select build common
 * starting states: an arrears report over the whole of 2026, that report split into pages of two,
 * and the manual selection popup.
 */
using System;
using System.Linq;
using Xunit;

// Each test drives the running page over HTTP against tests/data.sql.
public class TargetReportTests
{
    /// <summary>
    /// Field name and value pairs for a date range covering 2026, which every report in data.sql
    /// falls inside.
    /// </summary>
    static readonly string[] Dates2026 = { "txtFromDate", "1/01/2026", "txtToDate", "31/12/2026" };

    /// <summary>
    /// Concatenates the arrears count after the date pairs so a single Go click posts the full
    /// form; an empty string exercises the missing-count message.
    /// </summary>
    static Site Go(string arrears)
    {
        return Site.Open().Click("btnGo", Dates2026.Concat(new[] { "txtnofarreares", arrears }).ToArray());
    }

    [Fact]
    public void Open_FillsEveryListForTheFirstChoices()
    {
        Site site = Site.Open();
        Assert.Equal(new[] { "Sri Test College", "Second College" }, site.Options("ddlcollege"));
        Assert.Equal(new[] { "2023", "2022" }, site.Options("ddlBatch"));
        Assert.Equal(new[] { "B.E.", "MBA" }, site.Options("ddlDegree"));
        Assert.Equal(new[] { "CSE", "ECE" }, site.Options("ddlBranch"));
        Assert.Equal(new[] { "1", "2", "3", "4" }, site.Options("ddlSemYr"));
        Assert.Equal(new[] { "A", "B" }, site.Options("ddlSec"));
        Assert.Equal(new[] { "CAM I", "CAM II" }, site.Options("ddlTest"));
        // The from date defaults to today, in the same d/MM/yyyy form that Go_ShowsItsMessages
        // requires on input.
        Assert.Equal(DateTime.Today.ToString("d/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), site.Selected("txtFromDate"));
        Assert.Equal("1", site.Selected("rbselectionlist"));
        // None of the report, the popup button, the export button or the page-size list is
        // rendered until a report is built.
        Assert.False(site.Has("FpEntry") || site.Has("btnselecttargetstudent") || site.Has("btnExcel") || site.Has("DropDownListpage"));
    }

    [Fact]
    public void Cascade_RefillsTheListsAfterTheChangedOne()
    {
        // Branch 11 has no sections, so the section list comes back empty and disabled, and the
        // test list narrows to one entry.
        Site site = Site.Open().Post("ddlBranch", "ddlBranch", "11");
        Assert.Empty(site.Options("ddlSec"));
        Assert.Contains("disabled", System.Text.RegularExpressions.Regex.Match(site.Html, "<select[^>]*ddlSec\"[^>]*>").Value);
        Assert.Equal(new[] { "CAM I" }, site.Options("ddlTest"));

        site.Post("ddlDegree", "ddlDegree", "MBA");
        Assert.Equal(new[] { "Management" }, site.Options("ddlBranch"));
        Assert.Equal(new[] { "1", "2" }, site.Options("ddlSemYr"));
        Assert.Empty(site.Options("ddlTest"));

        site.Post("ddlcollege", "ddlcollege", "2");
        Assert.Equal(new[] { "2024" }, site.Options("ddlBatch"));
        Assert.Equal(new[] { "Physics" }, site.Options("ddlBranch"));
    }

    [Fact]
    public void Cascade_ClearsTheReport()
    {
        // The report built by Go must be cleared by the later semester change, which also refills
        // the test list.
        Site site = Go("1");
        Assert.True(site.Has("FpEntry"));
        site.Post("ddlSemYr", "ddlSemYr", "2");
        Assert.False(site.Has("FpEntry") || site.Has("RadioButtonList3"));
        Assert.Equal(new[] { "Model" }, site.Options("ddlTest"));
    }

    [Fact]
    public void SelectionMode_SwitchesBetweenArrearsAndSelect()
    {
        // Value 2 switches to manual selection, which replaces the arrears box and its label with
        // the select button.
        Site site = Site.Open().Post("rbselectionlist", "rbselectionlist", "2");
        Assert.True(site.Has("btnselecttargetstudent"));
        Assert.False(site.Has("txtnofarreares") || site.Has("lblnumberofarreares"));
        site.Post("rbselectionlist", "rbselectionlist", "1");
        Assert.False(site.Has("btnselecttargetstudent"));
        Assert.True(site.Has("txtnofarreares"));
    }

    [Fact]
    public void Go_ListsStudentsWithAtLeastNArrears()
    {
        // A threshold of 1 keeps students with one or more arrears; students with zero are
        // dropped, as the paging test's five records show.
        Site site = Go("1");
        Assert.Equal(new[]
        {
            "S.No|Roll No|Student Name|No of Arrears|CS101|CS102|Result",
            "1|23CS01|Anu|2|78|66|Pass",
            "2|23CS03|Chitra|1|40|AB|Absent",
            "3|23CS05|Ezhil|3|30||Fail",
        }, site.Rows("FpEntry"));
        Assert.True(site.Has("RadioButtonList3") && site.Has("DropDownListpage") && site.Has("ddlpage") && site.Has("btnExcel"));
    }

    [Fact]
    public void Go_ShowsItsMessages()
    {
        Site site = Go("");
        Assert.Equal("Please enter the no of arrears", site.Text("LabelE"));
        Assert.False(site.Has("FpEntry"));
        // An ISO date is rejected before any search runs, because the page expects d/MM/yyyy.
        site = Site.Open().Click("btnGo", "txtnofarreares", "0", "txtFromDate", "2026-01-01");
        Assert.Equal("Please enter the dates as d/MM/yyyy", site.Text("LabelE"));
        // The data has nothing in 2024, so a zero threshold still yields the no-record label and
        // no spreadsheet.
        site = Site.Open().Click("btnGo", "txtnofarreares", "0", "txtFromDate", "1/01/2024", "txtToDate", "31/12/2024");
        Assert.True(site.Has("lblnorec"));
        Assert.False(site.Has("FpEntry"));
    }

    [Fact]
    public void Go_IgnoresTheSectionOfAClassWithoutSections()
    {
        // The section selected by default is ignored for this branch, and only one subject column
        // appears because the class has a single subject.
        Site site = Site.Open().Post("ddlBranch", "ddlBranch", "11").Click("btnGo", Dates2026.Concat(new[] { "txtnofarreares", "0" }).ToArray());
        Assert.Equal(new[] { "1|23EC01|Gopi|1|40|Fail", "2|23EC02|Hari|0|75|Pass" }, site.Rows("FpEntry").Skip(1));
    }

    [Fact]
    public void ResultFilter_ShowsOnlyRowsWithThatResult()
    {
        Site site = Go("1");
        // Filter values map to results as shown: 2 keeps Fail rows and 3 keeps Absent rows; row
        // numbers restart at 1 after filtering.
        Assert.Equal(new[] { "1|23CS05|Ezhil|3|30||Fail" }, site.Post("RadioButtonList3", "RadioButtonList3", "2").Rows("FpEntry").Skip(1));
        Assert.Equal(new[] { "1|23CS03|Chitra|1|40|AB|Absent" }, site.Post("RadioButtonList3", "RadioButtonList3", "3").Rows("FpEntry").Skip(1));
        // Value 4 shows every row, which is the header plus the three students from Go("1").
        Assert.Equal(4, site.Post("RadioButtonList3", "RadioButtonList3", "4").Rows("FpEntry").Count);
    }

    static Site PagesOfTwo()
    {
        // A threshold of 0 returns all five students; choosing Others reveals the free-entry
        // page-size box.
        Site site = Go("0").Post("DropDownListpage", "DropDownListpage", "Others");
        Assert.True(site.Has("TextBoxother"));
        return site.Post("TextBoxother", "TextBoxother", "2");
    }

    [Fact]
    public void Paging_ShowsOnePageAndRejectsAPageOutOfRange()
    {
        Site site = PagesOfTwo();
        // Five records at two per page need three pages: 2 + 2 + 1.
        Assert.Equal("Records : 5  Pages : 3", site.Text("Buttontotal"));
        Assert.Equal(new[] { "1|23CS01", "2|23CS02" }, site.Rows("FpEntry").Skip(1).Select(r => r.Substring(0, 8)));
        // Page 3 holds only the fifth record, and page 4 is past the three-page limit.
        Assert.Equal(new[] { "5|23CS05" }, site.Post("TextBoxpage", "TextBoxpage", "3").Rows("FpEntry").Skip(1).Select(r => r.Substring(0, 8)));
        Assert.Equal("Exceeds the page limit", site.Post("TextBoxpage", "TextBoxpage", "4").Text("LabelE"));
        // A page size of 10 holds all five records on one page.
        Assert.Equal("Records : 5  Pages : 1", site.Post("DropDownListpage", "DropDownListpage", "10").Text("Buttontotal"));
    }

    [Fact]
    public void PrintPreview_PutsTheHeaderOnEveryPageOrOnTheFirstOnly()
    {
        // Printing page 2 of pages of two gives records 3 and 4, preceded by five header lines and
        // the column header, eight rows in all.
        Site site = PagesOfTwo().Post("RadioHeader", "ddlpage", "2", "header", "RadioHeader");
        Assert.Equal(new[]
        {
            "Sri Test College||||||", "Main Road, Coimbatore||||||", "Target Report||||||",
            "Batch : 2023  Degree : B.E. - CSE  Sem : 1  Sec : A||||||", "Test : CAM I  From : 1/01/2026  To : 31/12/2026||||||",
            "S.No|Roll No|Student Name|No of Arrears|CS101|CS102|Result", "3|23CS03|Chitra|1|40|AB|Absent", "4|23CS04|Deepa|0|90|88|Pass",
        }, site.Rows("FpSpreadPrint"));
        Assert.True(site.Has("btnPrint"));
        site.Post("Radiowithoutheader", "header", "Radiowithoutheader");
        Assert.Equal("S.No|Roll No|Student Name|No of Arrears|CS101|CS102|Result", site.Rows("FpSpreadPrint")[0]);
        // Without the header only the column header and the page's two records remain.
        Assert.Equal(3, site.Rows("FpSpreadPrint").Count);
        // Page 1 still starts with the college name while the without-header option is selected,
        // so the header is kept on the first page.
        Assert.Equal("Sri Test College||||||", site.Post("ddlpage", "ddlpage", "1").Rows("FpSpreadPrint")[0]);
        Assert.Contains("setDisplay('none'); }; setDisplay('block');", site.Click("btnPrintMaster").Html);
    }

    [Fact]
    public void Export_SendsEveryRowAsAnExcelFile()
    {
        // An empty report name stops the export and shows a message instead of sending a file.
        Site site = PagesOfTwo().Click("btnExcel", "txtexcelname", "");
        Assert.Equal("Please enter your report name", site.Text("lblnorecc"));
        site.Click("btnExcel", "txtexcelname", "targets");
        Assert.Equal("application/vnd.ms-excel", site.Response.Content.Headers.ContentType.MediaType);
        Assert.Contains("targets.xls", site.Response.Content.Headers.ContentDisposition.ToString());
        // Export contains the header plus all five records, even though the on-screen report is
        // paged two at a time.
        Assert.Equal(6, site.Rows("FpEntry").Count);
    }

    static Site Select()
    {
        // Opens the roll-number popup in manual mode for the 2026 range, with the batch and branch
        // lists preset from the main filters.
        return Site.Open().Post("rbselectionlist", "rbselectionlist", "2").Click("btnselecttargetstudent", Dates2026);
    }

    [Fact]
    public void Manual_CalculateBuildsTheReportForTheTickedStudents()
    {
        Site site = Select();
        Assert.Equal("2023", site.Selected("ddlbatchadd"));
        Assert.Equal("10", site.Selected("ddlbrachadd"));
        Assert.Equal(new[] { "Select|Roll No|Student Name", "[ ]|Select All|", "[ ]|23CS01|Anu", "[ ]|23CS02|Bala", "[ ]|23CS03|Chitra", "[ ]|23CS04|Deepa", "[ ]|23CS05|Ezhil" },
            site.Rows("sprdselectrollno"));
        Assert.Equal("Please select the students", site.Click("btnsave").Text("lblnoselecterr"));
        Assert.True(site.Has("panelrollnopop"));

        // Posted checkbox names number rows from the Select All row, so rows 2 and 4 tick 23CS02
        // and 23CS04.
        site.Click("btnsave", "sprdselectrollno$2$0", "on", "sprdselectrollno$4$0", "on");
        Assert.False(site.Has("panelrollnopop"));
        Assert.Equal(new[] { "1|23CS02|Bala|0|45|70|Fail", "2|23CS04|Deepa|0|90|88|Pass" }, site.Rows("FpEntry").Skip(1));
        // Clicking Go again with no extra fields rebuilds the report from the same two ticked
        // students: a header plus two rows.
        Assert.Equal(3, site.Click("btnGo").Rows("FpEntry").Count);
    }

    [Fact]
    public void Manual_SelectAllAndACellClickTickRows()
    {
        // The update event on row 0, the Select All row, ticks every student row beneath it.
        Site site = Select().Event("sprdselectrollno", "u:0:0", "sprdselectrollno$0$0", "on");
        Assert.All(site.Rows("sprdselectrollno").Skip(1), row => Assert.StartsWith("[x]", row));
        site.Event("sprdselectrollno", "c:2:1");
        Assert.StartsWith("[x]|23CS01", site.Rows("sprdselectrollno")[2]);
        Assert.StartsWith("[ ]|23CS02", site.Rows("sprdselectrollno")[3]);
        // In manual mode, Go with no students ticked reports a missing selection rather than
        // building a report.
        Assert.Equal("Please select the target students", Site.Open().Post("rbselectionlist", "rbselectionlist", "2").Click("btnGo").Text("LabelE"));
        Assert.False(site.Click("btnexit").Has("panelrollnopop"));
    }
}
