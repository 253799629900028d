/*
 * Test fixture and HTTP client for the Auditing site. Site finds the folder holding start.sh, runs
 * that script with a fresh database file named in AUDIT_DB and seeds the equities permissions.
 * Tests then run SQL on the database named by the Connstring2 connection string, and Dispose stops
 * the site and deletes the file. Browser signs in through signin.ashx, then replays the page's
 * form as WebForms postbacks and scrapes the grid rows from the HTML returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;

// Starts the site with start.sh on a new database, and stops it after the tests.
public class Site : IDisposable
{
    /// <summary>
    /// Walks up from the test output folder until it reaches a folder holding start.sh; web.config,
    /// the script and the working directory are all resolved from there.
    /// </summary>
    public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
    /// <summary>
    /// Read from the site's web.config, so the tests reach the same database the pages use; First
    /// throws if no add element is named Connstring2.
    /// </summary>
    public readonly string ConnectionString = XDocument.Load(Path.Combine(Root, "src/web.config")).Descendants("add")
        .First(a => (string)a.Attribute("name") == "Connstring2").Attribute("connectionString").Value;

    readonly string database;

    public Site()
    {
        database = Path.Combine(Path.GetTempPath(), "auditing-test-" + Guid.NewGuid() + ".db");
        StartScript("", database);
        // manager1 and clerk1 may see equities reports and manager0 may not; no row is added for
        // unlisted, and the permission test relies on that.
        Sql("INSERT INTO NewspageUsers (Username, [Equities Reports]) VALUES ('manager1', 1), ('manager0', 0), ('clerk1', 1)");
    }

    public void Dispose()
    {
        StartScript("stop", "");
        File.Delete(database);
    }

    static string FindRoot(string directory)
    {
        // The trailing slash is trimmed because GetDirectoryName of a path ending in a separator
        // returns that same folder, which would recurse forever.
        return File.Exists(Path.Combine(directory, "start.sh")) ? directory : FindRoot(Path.GetDirectoryName(directory.TrimEnd('/')));
    }

    static void StartScript(string arguments, string database)
    {
        var start = new ProcessStartInfo("bash", "start.sh " + arguments) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true };
        // The database path reaches start.sh only through AUDIT_DB; the stop call passes an empty
        // one.
        start.EnvironmentVariables["AUDIT_DB"] = database;
        using (var process = Process.Start(start))
        {
            // Output is read to the end before waiting, because a full output pipe would block the
            // script and WaitForExit would never return. A nonzero exit throws, which fails the
            // fixture and so every test in the class.
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0) throw new Exception("start.sh failed");
        }
    }

    public int Sql(string statement, params object[] values)
    {
        using (var connection = new SqlConnection(ConnectionString))
        using (var command = new SqlCommand(statement, connection))
        {
            // Values bind in order as @p0, @p1 and so on, and null is sent as DBNull. Each call
            // opens its own connection, and the returned count of affected rows is what the purge
            // test reads.
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            connection.Open();
            return command.ExecuteNonQuery();
        }
    }

    // Replaces the audit records with one a date, each with its date's text as Description.
    public void AuditRecords(params DateTime[] dates)
    {
        Sql("DELETE FROM Auditing");
        // The insert names no columns, so it depends on the column order of Auditing. Record i
        // gets user i; even i gets Alice, true and i as the eleventh value, while odd i gets Bob,
        // false and null; the last value is always 7.
        for (int i = 0; i < dates.Length; i++)
            Sql("INSERT INTO Auditing VALUES (@p0, 'Web', @p1, @p2, 'Surname', '127.0.0.1', @p3, 'Login', '/tree', @p4, @p5, 7)",
                dates[i], "user" + i, i % 2 == 0 ? "Alice" : "Bob", i % 2 == 0, Description(dates[i]), i % 2 == 0 ? (object)i : null);
    }

    public static string Description(DateTime date)
    {
        // Seconds precision keeps each record's text unique as long as the dates differ by at
        // least a second, and this text is what Rows returns for comparison.
        return date.ToString("yyyy-MM-dd HH:mm:ss");
    }
}

// A signed-in browser on the Auditing page: keeps the cookies and posts the page's form back.
public class Browser
{
    /// <summary>
    /// The cookie container keeps the session cookie from sign-in, so later requests run as that
    /// user; every path is relative to local port 8080.
    /// </summary>
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://localhost:8080/") };
    public string Page;

    public Browser(string username, string role)
    {
        // The sign-in answer is only checked for success; Page comes from a separate GET of the
        // Auditing page.
        client.PostAsync("signin.ashx", new FormUrlEncodedContent(new Dictionary<string, string> { { "username", username }, { "role", role } })).Result.EnsureSuccessStatusCode();
        Page = client.GetStringAsync("admin/auditing/default.aspx").Result;
    }

    public HttpResponseMessage PostBack(string target, string argument, params string[] fields)
    {
        // Scrapes hidden and text inputs whether value comes before or after name, and joining
        // groups 1 and 3 gives whichever value matched. Selects and other attribute orders are
        // missed, so callers pass such fields themselves; a repeated name makes ToDictionary
        // throw.
        var form = Regex.Matches(Page, "<input type=\"(?:hidden|text)\" (?:value=\"([^\"]*)\" )?name=\"([^\"]*)\"(?: id=\"[^\"]*\")?(?: value=\"([^\"]*)\")?")
            .Cast<Match>().ToDictionary(m => WebUtility.HtmlDecode(m.Groups[2].Value), m => WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[3].Value));
        form["__EVENTTARGET"] = target;
        form["__EVENTARGUMENT"] = argument;
        // Extra fields come as name, value pairs and override the scraped ones; an odd count
        // throws.
        for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
        var response = client.PostAsync("admin/auditing/default.aspx", new FormUrlEncodedContent(form)).Result;
        response.EnsureSuccessStatusCode();
        // Only HTML answers replace Page, so a CSV export leaves the form and its view state in
        // place for the next postback.
        if (response.Content.Headers.ContentType.MediaType == "text/html") Page = response.Content.ReadAsStringAsync().Result;
        return response;
    }

    public void Search(DateTime? begin, DateTime? end)
    {
        // Dates are sent as yyyy-MM-dd, and a null date formats to an empty string, which clears
        // that bound.
        PostBack("SearchButton", "", "BeginDatePicker$BeginDateInput", string.Format("{0:yyyy-MM-dd}", begin), "EndDatePicker$EndDateInput", string.Format("{0:yyyy-MM-dd}", end));
    }

    // The Description of each row that the grid shows, in its order.
    public string[] Rows()
    {
        // Captures the text of each div whose style ends in word-break:break-all, without
        // surrounding whitespace; the lazy match stops at the first closing div.
        return Regex.Matches(Page, "word-break:break-all;\">\\s*(.*?)\\s*</div>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
    }
}
