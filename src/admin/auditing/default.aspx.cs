/*
 * Runs an audit-log admin page. On the first load it shows or hides parts of the page based on the
 * session's role and a per-user flag, then shows audit rows sorted by date within the picked date
 * range. Later postbacks can reapply that range from the search button, export the grid to CSV, or
 * delete older audit rows picked from a combo box and rebind the grid. The session must already
 * hold Username and UserRole, and the grid and controls used here must already be built when
 * Page_Load runs.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Web.Script.Services;
using System.Net.Http;
using System.Management;
using Telerik.Web.UI;
using Telerik.Web.UI.GridExcelBuilder;

public partial class admin_auditing_default : basepage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, so the sort and filter set here are applied once; later
        // changes come from the handlers below.
        if (!IsPostBack)
        {
            SetCurrentPagePermissions();
            // Starts a fresh trail that holds only this page's name, replacing whatever trail the
            // session held before.
            System.Collections.ArrayList auditTrail = new System.Collections.ArrayList();
            auditTrail.Add(utils.GetCurrentPageName());
            Session["AuditTrail"] = auditTrail;
            // Hides the Equities Reports div for users whose flag in NewspageUsers is the text
            // "0".
            ApplyPermissions();
            // Sorts oldest first. The AuditDate column starts with a Contains filter, which the
            // next lines replace with a date range.
            this.RadGrid1.MasterTableView.SortExpressions.AddSortExpression("AuditDate ASC");
            GridColumn column = RadGrid1.MasterTableView.GetColumnSafe("AuditDate");
            column.CurrentFilterFunction = GridKnownFunction.Between;
            // The end bound is pushed to the last second of the picked day so that Between
            // includes the whole day: a picked day D becomes D at 23:59:59.
            Pair filterPair = new Pair(BeginDatePicker.SelectedDate, EndDatePicker.SelectedDate.Value.Date.AddDays(1).AddSeconds(-1));
            // Both bounds are handed to the grid as strings formatted by the current culture.
            column.CurrentFilterValue = filterPair.First.ToString();
            column.AndCurrentFilterValue = filterPair.Second.ToString();

            this.RadGrid1.MasterTableView.Rebind();
        }
    }

    protected void ApplyPermissions()
    {
        // A missing Username in the session throws here, before any query runs.
        string userName = Session["Username"].ToString();
        SqlConnection equitiesConn = new SqlConnection(ConfigurationManager.ConnectionStrings["Connstring2"].ConnectionString);
        equitiesConn.Open();
        SqlCommand getEquitiesPermissionsCmd = new SqlCommand("SELECT Username, [Equities Reports] AS 'EquitiesReports' from NewspageUsers where Username = @Username", equitiesConn);
        getEquitiesPermissionsCmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = userName;
        using (equitiesConn)
        using (SqlDataAdapter da = new SqlDataAdapter(getEquitiesPermissionsCmd))
        {
            DataSet DB = new DataSet();
            da.Fill(DB);
            // If no user row matches, or the value is anything other than the text "0", the
            // Equities Reports div stays visible.
            if (DB.Tables[0].Rows.Count > 0)
            {
                if (DB.Tables[0].Rows[0]["EquitiesReports"].ToString() == "0")
                {
                    equitiesReports.Visible = false;
                }
            }
        }
    }

    protected void SetCurrentPagePermissions()
    {
        var thisUserRole = Session["UserRole"].ToString();

        // Only the manager role reveals mainPanel, which starts hidden. Every other role sees just
        // the Equities Reports div.
        switch (thisUserRole)
        {
            case "manager":
               mainPanel.Visible = true;
               break;
        }
    }

    protected void SearchButton_Click(object sender, EventArgs e)
    {
        GridColumn column = RadGrid1.MasterTableView.GetColumnSafe("AuditDate");
        column.CurrentFilterFunction = GridKnownFunction.Between;
        // An empty picker leaves that side of the range open: no begin date becomes
        // DateTime.MinValue, and no end date becomes DateTime.MaxValue. A chosen end day again
        // runs to its last second.
        Pair filterPair = new Pair(BeginDatePicker.SelectedDate ?? DateTime.MinValue, EndDatePicker.SelectedDate?.Date.AddDays(1).AddSeconds(-1) ?? DateTime.MaxValue);
        column.CurrentFilterValue = filterPair.First.ToString();
        column.AndCurrentFilterValue = filterPair.Second.ToString();
        this.RadGrid1.MasterTableView.Rebind();
    }

    protected void ExportButton_Click(object sender, EventArgs e)
    {
        RadGrid1.MasterTableView.ExportToCSV();
    }

    protected void PurgeAuditRecords_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(e.Value))
        {
            return;
        }
        // The selected item's Value is used as an index into months. For example, value "2" gives
        // 6, so rows older than six months before now are deleted. Value "0" gives 0, which runs
        // the statement without a WHERE clause and deletes every audit row.
        int months = new int[] { 0, 3, 6, 12, 24, 36 }[int.Parse(e.Value)];
        SqlConnection purgeConn = new SqlConnection(ConfigurationManager.ConnectionStrings["Connstring2"].ConnectionString);
        purgeConn.Open();
        SqlCommand purgeCmd = new SqlCommand(months == 0 ? "DELETE FROM Auditing" : "DELETE FROM Auditing WHERE AuditDate < @Cutoff", purgeConn);
        purgeCmd.Parameters.Add("@Cutoff", SqlDbType.DateTime).Value = DateTime.Now.AddMonths(-months);
        using (purgeConn)
        {
            purgeCmd.ExecuteNonQuery();
        }
        // Rebinds so the grid shows the result of the delete straight away.
        this.RadGrid1.MasterTableView.Rebind();
    }

    protected void RadGrid1_ItemCommand(object source, GridCommandEventArgs e)
    {
    }

    protected void radgrid_NewspageUsers_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        if (e.Item is GridDataItem && e.Item.IsInEditMode)
        {
            var item = (GridDataItem)e.Item;
            RadComboBox combo = (RadComboBox)item.FindControl("rad_RolesComboBox");
        }
    }
    protected void RadGrid1_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        GridItem item = e.Item;

        if (item != null)
        {
            // A double-click posts back to the grid with the argument RowClick$ followed by the
            // item's index. The hover handlers call script functions by name with the GridRecycle
            // key.
            item.Attributes["ondblclick"] = Page.ClientScript.GetPostBackClientHyperlink(this.RadGrid1, "RowClick$" + item.ItemIndex, false);
            item.Attributes["style"] = "cursor:hand;";
            item.Attributes["onmouseover"] = "NiceHover('GridRecycle', this)";
            item.Attributes["onmouseout"] = "OutHover('GridRecycle', this)";

        }
    }
}
