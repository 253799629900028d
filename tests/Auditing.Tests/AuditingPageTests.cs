/*
 * Drives the Auditing page over HTTP through Browser sessions against the shared Site, and checks
 * what the page shows and does: which panels each role and permission sees, the default and
 * searched date ranges, grid paging, filtering and sorting, CSV export and purging. Each test that
 * needs data first replaces the whole Auditing table with AuditRecords, so it does not rely on
 * records left by another test, and it compares rows by their Description text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// xUnit builds one Site for the whole class and disposes of it after the last test, so the site
/// starts once and all tests share its database.
/// </summary>
public class AuditingPageTests : IClassFixture<Site>
{
    readonly Site site;
    /// <summary>
    /// Local midnight of the day the class is loaded, so Today.AddSeconds(-1) is the last second of
    /// yesterday and Today.AddDays(1) is the first second of tomorrow.
    /// </summary>
    static readonly DateTime Today = DateTime.Today;

    public AuditingPageTests(Site site)
    {
        this.site = site;
    }

    [Fact]
    public void PageShowsMainPanelToManagersAndEquitiesReportsByPermission()
    {
        var manager = new Browser("manager1", "manager").Page;
        Assert.Contains("id=\"mainPanel\"", manager);
        Assert.Contains("id=\"equitiesReports\"", manager);

        var clerk = new Browser("clerk1", "clerk").Page;
        Assert.DoesNotContain("id=\"mainPanel\"", clerk);
        Assert.Contains("id=\"equitiesReports\"", clerk);

        // The seeded NewspageUsers row for manager0 has Equities Reports set to 0, so this manager
        // keeps the main panel but loses the equities section.
        var withoutEquities = new Browser("manager0", "manager").Page;
        Assert.Contains("id=\"mainPanel\"", withoutEquities);
        Assert.DoesNotContain("id=\"equitiesReports\"", withoutEquities);

        // unlisted has no NewspageUsers row at all yet still gets the equities section, so only an
        // explicit 0 hides it.
        Assert.Contains("id=\"equitiesReports\"", new Browser("unlisted", "manager").Page);
    }

    [Fact]
    public void FirstVisitShowsTodaysRecordsOldestFirst()
    {
        DateTime early = Today.AddSeconds(1), late = Today.AddHours(12);
        // late is inserted as user0 and early as user1, along with one record a second before
        // today and one at tomorrow's midnight; only the two from today should show, oldest first.
        site.AuditRecords(late, early, Today.AddSeconds(-1), Today.AddDays(1));
        var browser = new Browser("manager1", "manager");

        Assert.Equal(new[] { Site.Description(early), Site.Description(late) }, browser.Rows());
        // Splitting on the row opener leaves the text before the first row at index 0, which
        // Skip(1) drops. rows[0] is then the odd record (flag false, null value) and rows[1] the
        // even one (flag true), and only the even one shows the yes image and the View Password
        // link.
        var rows = Regex.Split(browser.Page, "<tr ondblclick").Skip(1).ToArray();
        Assert.Contains("/images/yes.png", rows[1]);
        Assert.Contains("View Password", rows[1]);
        Assert.Contains("spacer.gif", rows[0]);
        Assert.DoesNotContain("View Password", rows[0]);
    }

    [Fact]
    public void SearchShowsTheRecordsFromTheBeginDateThroughTheWholeEndDate()
    {
        DateTime begin = Today.AddDays(-10), end = Today.AddDays(-5);
        // begin-1s and end+1d fall outside the range, while begin, end+6h and end+1d-1s fall
        // inside it, so the end date counts as a whole day.
        site.AuditRecords(begin.AddSeconds(-1), end.AddDays(1).AddSeconds(-1), begin, end.AddDays(1), end.AddHours(6));
        var browser = new Browser("manager1", "manager");

        browser.Search(begin, end);

        Assert.Equal(new[] { begin, end.AddHours(6), end.AddDays(1).AddSeconds(-1) }.Select(Site.Description), browser.Rows());

        // An empty begin drops the lower bound, which adds the record one second before begin; the
        // empty end below drops the upper bound, which adds midnight after end.
        browser.Search(null, end);
        Assert.Equal(new[] { begin.AddSeconds(-1), begin, end.AddHours(6), end.AddDays(1).AddSeconds(-1) }.Select(Site.Description), browser.Rows());
        browser.Search(begin, null);
        Assert.Equal(new[] { begin, end.AddHours(6), end.AddDays(1).AddSeconds(-1), end.AddDays(1) }.Select(Site.Description), browser.Rows());
    }

    [Fact]
    public void GridPagesFiltersWithoutCaseAndSortsByHeader()
    {
        var dates = Enumerable.Range(0, 17).Select(i => Today.AddMinutes(i)).ToArray();
        site.AuditRecords(dates);
        var browser = new Browser("manager1", "manager");
        // With 17 records one minute apart the grid shows 15 to a page, and Page$1 moves to the
        // second page, which holds the last two.
        Assert.Equal(dates.Take(15).Select(Site.Description), browser.Rows());

        browser.PostBack("RadGrid1", "Page$1");
        Assert.Equal(dates.Skip(15).Select(Site.Description), browser.Rows());

        // Even indexes are Alice and odd ones Bob, so the mixed-case bO keeps the eight odd
        // records, and all eight fit on one page.
        browser.PostBack("RadGrid1", "Filter$FirstName", "RadGrid1$Filter$FirstName", "bO");
        Assert.Equal(dates.Where((d, i) => i % 2 == 1).Select(Site.Description), browser.Rows());

        // Sorting by AuditDate reverses the filtered rows, which shows that the filter is kept
        // through the sort.
        browser.PostBack("RadGrid1", "Sort$AuditDate");
        Assert.Equal(dates.Where((d, i) => i % 2 == 1).Reverse().Select(Site.Description), browser.Rows());
    }

    [Fact]
    public void ExportSendsTheShownRecordsAsCsv()
    {
        DateTime begin = Today.AddDays(-3);
        // With the search below, only begin+1h (user2) and begin+2h (user1) fall in range;
        // begin-1s and today's record do not.
        site.AuditRecords(begin.AddSeconds(-1), begin.AddHours(2), begin.AddHours(1), Today.AddHours(1));
        site.Sql("UPDATE Auditing SET Activity = 'Log, \"in\"'");
        var browser = new Browser("manager1", "manager");
        browser.Search(begin, Today.AddDays(-1));

        // The body is trimmed of its final newline and then split on CRLF, so csv[0] is the header
        // and each later entry is one record.
        var csv = browser.PostBack("ExportButton", "").Content.ReadAsStringAsync().Result.Trim().Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Equal("Date,Platform,UserID,First Name,Surname,IP Address,HA Instance,Activity,Tree Path,Description", csv[0]);
        Assert.Equal(new[] { "user2", "user1" }, csv.Skip(1).Select(line => line.Split(',')[2]));
        // The Activity value holds a comma and quotes, so the CSV wraps it in quotes and doubles
        // the inner ones; column 2 is still UserID because that comma comes later in the line.
        Assert.EndsWith(",\"Log, \"\"in\"\"\",/tree," + Site.Description(begin.AddHours(1)), csv[1]);

        // The upper-case USER1 still matches user1, and the next export carries only the filtered
        // row.
        browser.PostBack("RadGrid1", "Filter$UserID", "RadGrid1$Filter$UserID", "USER1");
        csv = browser.PostBack("ExportButton", "").Content.ReadAsStringAsync().Result.Trim().Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Equal(new[] { "user1" }, csv.Skip(1).Select(line => line.Split(',')[2]));
    }

    [Fact]
    public void PurgeDeletesTheRecordsOlderThanTheChosenAge()
    {
        var dates = new[] { 1, 4, 8, 14, 30, 40 }.Select(months => DateTime.Now.AddMonths(-months)).ToArray();
        site.AuditRecords(dates);
        var browser = new Browser("manager1", "manager");
        // The purge dropdown is the first select on the page. choose posts it back with the option
        // whose text matches, then counts the remaining rows through a no-op UPDATE, whose
        // affected-row count equals the table size.
        string purge = Regex.Match(browser.Page, "<select name=\"([^\"]*)\"").Groups[1].Value;
        Func<string, int> choose = text =>
        {
            browser.PostBack(purge, "", purge, Regex.Match(browser.Page, "<option value=\"(\\d+)\"[^>]*>" + Regex.Escape(text) + "<").Groups[1].Value);
            return site.Sql("UPDATE Auditing SET Platform = Platform");
        };

        // Of the records 1, 4, 8, 14, 30 and 40 months old, only the 1-month and 4-month ones are
        // newer than six months.
        Assert.Equal(2, choose("Purge Records &gt; 6 months"));
        // The placeholder option deletes nothing, which leaves two records.
        Assert.Equal(2, choose("Purge Audit Records..."));
        browser.Search(dates[5], Today);
        Assert.Equal(dates.Take(2).Reverse().Select(Site.Description), browser.Rows());
        Assert.Equal(0, choose("Purge All Records"));
    }
}
