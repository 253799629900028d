// Stand-in for Telerik UI for ASP.NET AJAX (Telerik.Web.UI), which no registry serves.
// Only the members that the Auditing page calls. Look and client-side settings are plain properties;
// the grid binds, filters, sorts, pages, exports and raises its item events, the date picker
// and the combo box take what the browser posts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Only three filter functions exist here, whereas Telerik's GridKnownFunction also has
    /// functions such as EqualTo, StartsWith and GreaterThan.
    /// </summary>
    public enum GridKnownFunction { NoFilter, Contains, Between }
    public enum GridPagerMode { Advanced }
    public enum AnimationType { OutQuint }

    public class GridItemEventArgs : EventArgs
    {
        public GridItemEventArgs(GridItem item) { Item = item; }
        public GridItem Item { get; private set; }
    }

    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridCommandEventArgs(GridItem item, CommandEventArgs e) : base(e)
        {
            Item = item;
        }
        public GridItem Item { get; private set; }
    }

    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);

    public class GridItem : TableRow, INamingContainer, IDataItemContainer
    {
        public object DataItem { get; set; }
        public int ItemIndex { get; internal set; }
        /// <summary>
        /// Nothing sets this, so it is always false, whereas in Telerik it is true for an item in
        /// edit mode.
        /// </summary>
        public bool IsInEditMode { get; private set; }
        int IDataItemContainer.DataItemIndex { get { return ItemIndex; } }
        int IDataItemContainer.DisplayIndex { get { return ItemIndex; } }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            CommandEventArgs command = args as CommandEventArgs;
            if (command == null) return false;
            RaiseBubbleEvent(this, new GridCommandEventArgs(this, command));
            return true;
        }
    }

    /// <summary>
    /// GridDataItem adds nothing to GridItem, whereas Telerik's version gives cell access by column
    /// unique name and returns data key values.
    /// </summary>
    public class GridDataItem : GridItem { }

    public class GridColumn
    {
        public GridColumn()
        {
            ItemStyle = new TableItemStyle();
            HeaderStyle = new TableItemStyle();
            AllowFiltering = true;
            Reorderable = true;
        }
        public string DataField { get; set; }
        public string HeaderText { get; set; }
        public string SortExpression { get; set; }
        public string UniqueName { get; set; }
        public Type DataType { get; set; }
        public TableItemStyle ItemStyle { get; private set; }
        public TableItemStyle HeaderStyle { get; private set; }
        public Unit FilterControlWidth { get; set; }
        public bool AutoPostBackOnFilter { get; set; }
        public bool Reorderable { get; set; }
        public bool AllowFiltering { get; set; }
        public GridKnownFunction CurrentFilterFunction { get; set; }
        public string CurrentFilterValue { get; set; }
        public string AndCurrentFilterValue { get; set; }

        internal virtual void InitializeCell(TableCell cell)
        {
            cell.DataBinding += delegate
            {
                cell.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(((GridItem)cell.NamingContainer).DataItem, DataField)));
            };
        }

        // The column's filter as a DataView RowFilter expression, or null when it has none.
        internal string FilterExpression()
        {
            if (CurrentFilterFunction == GridKnownFunction.NoFilter || string.IsNullOrEmpty(CurrentFilterValue)) return null;
            string field = "[" + DataField + "]";
            if (CurrentFilterFunction == GridKnownFunction.Contains)
                return "Convert(" + field + ", 'System.String') LIKE '%" + EscapeLike(CurrentFilterValue) + "%'";
            return field + " >= " + Literal(CurrentFilterValue) + " AND " + field + " <= " + Literal(AndCurrentFilterValue);
        }

        string Literal(string value)
        {
            if (DataType == typeof(DateTime))
                return "#" + DateTime.Parse(value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            return "'" + value.Replace("'", "''") + "'";
        }

        static string EscapeLike(string value)
        {
            return string.Concat(value.Select(c => "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
        }
    }

    public class GridDateTimeColumn : GridColumn { }

    public class GridTemplateColumn : GridColumn
    {
        public ITemplate ItemTemplate { get; set; }

        internal override void InitializeCell(TableCell cell)
        {
            ItemTemplate.InstantiateIn(cell);
        }
    }

    public class GridColumnCollection : List<GridColumn> { }

    public class GridSortExpressionCollection
    {
        readonly StateBag state;
        internal GridSortExpressionCollection(StateBag state) { this.state = state; }
        internal string Expression { get { return (string)state["Sort"]; } }

        public void AddSortExpression(string expression)
        {
            // Each call replaces the stored expression, so only one sort is kept, whereas
            // Telerik's collection adds the expression to those already present.
            state["Sort"] = expression;
        }
    }

    public class GridPagerStyle
    {
        public GridPagerMode Mode { get; set; }
    }

    public class GridTableView
    {
        readonly RadGrid owner;

        internal GridTableView(RadGrid owner)
        {
            this.owner = owner;
            Columns = new GridColumnCollection();
            SortExpressions = new GridSortExpressionCollection(owner.State);
            PagerStyle = new GridPagerStyle();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridSortExpressionCollection SortExpressions { get; private set; }
        public GridPagerStyle PagerStyle { get; private set; }
        /// <summary>
        /// DataKeyNames and ClientDataKeyNames are stored but never read here, whereas Telerik uses
        /// them to expose each row's key values on the server and the client.
        /// </summary>
        public string[] DataKeyNames { get; set; }
        public string[] ClientDataKeyNames { get; set; }

        public GridColumn GetColumnSafe(string uniqueName)
        {
            return Columns.FirstOrDefault(c => c.UniqueName == uniqueName);
        }

        public void Rebind()
        {
            owner.Rebind();
        }

        // Sends every record that the grid shows, after its filters and sort, all pages, as a CSV download.
        public void ExportToCSV()
        {
            HttpResponse response = owner.Page.Response;
            response.Clear();
            response.ContentType = "text/csv";
            response.AddHeader("Content-Disposition", "attachment; filename=RadGridExport.csv");
            response.Write(string.Join(",", Columns.Select(c => Csv(c.HeaderText))) + "\r\n");
            foreach (DataRowView row in owner.SelectView())
                response.Write(string.Join(",", Columns.Select(c => Csv(Convert.ToString(row[c.DataField])))) + "\r\n");
            response.End();
        }

        static string Csv(string text)
        {
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }

    public class GridGroupingSettings
    {
        public bool CaseSensitive { get; set; }
    }

    public class GridSelecting
    {
        public bool AllowRowSelect { get; set; }
    }

    public class GridResizing
    {
        public bool AllowResizeToFit { get; set; }
        public bool AllowColumnResize { get; set; }
        public bool AllowRowResize { get; set; }
        public bool ResizeGridOnColumnResize { get; set; }
        public bool ClipCellContentOnResize { get; set; }
        public bool EnableRealTimeResize { get; set; }
    }

    public class GridClientSettings
    {
        public enum GridColumnsReorderMethod { Reorder }
        public bool AllowColumnsReorder { get; set; }
        public bool ReorderColumnsOnClient { get; set; }
        public GridColumnsReorderMethod ColumnsReorderMethod { get; set; }
        public bool EnableRowHoverStyle { get; set; }
        public GridSelecting Selecting { get; } = new GridSelecting();
        public GridResizing Resizing { get; } = new GridResizing();
    }

    public class AnimationSettings
    {
        public AnimationType Type { get; set; }
        public int Duration { get; set; }
    }

    public class GridFilterMenu
    {
        public string Skin { get; set; }
        public bool EnableTheming { get; set; }
        public AnimationSettings CollapseAnimation { get; } = new AnimationSettings();
    }

    public class RadGrid : WebControl, INamingContainer, IPostBackEventHandler
    {
        public RadGrid()
        {
            MasterTableView = new GridTableView(this);
            GroupingSettings = new GridGroupingSettings();
            ClientSettings = new GridClientSettings();
            FilterMenu = new GridFilterMenu();
            PageSize = 10;
        }

        public event GridItemEventHandler ItemCreated;
        public event GridCommandEventHandler ItemCommand;

        public GridTableView MasterTableView { get; private set; }
        public GridGroupingSettings GroupingSettings { get; private set; }
        public GridClientSettings ClientSettings { get; private set; }
        public GridFilterMenu FilterMenu { get; private set; }
        public string DataSourceID { get; set; }
        public bool AllowPaging { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowFilteringByColumn { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public bool ShowStatusBar { get; set; }
        public bool EnableLinqExpressions { get; set; }
        public string Skin { get; set; }
        public int PageSize { get; set; }
        internal StateBag State { get { return ViewState; } }
        readonly List<GridItem> items = new List<GridItem>();
        int pageCount;

        int CurrentPageIndex
        {
            get { return (int)(ViewState["Page"] ?? 0); }
            set { ViewState["Page"] = value; }
        }

        internal void Rebind()
        {
            ChildControlsCreated = false;
        }

        // The records of DataSourceID after the columns' filters, in the sort order.
        internal DataView SelectView()
        {
            IEnumerable data = null;
            ((IDataSource)NamingContainer.FindControl(DataSourceID)).GetView("").Select(DataSourceSelectArguments.Empty, d => data = d);
            DataTable table = ((DataView)data).Table;
            table.CaseSensitive = GroupingSettings.CaseSensitive;
            string filter = string.Join(" AND ", MasterTableView.Columns.Select(c => c.FilterExpression()).Where(f => f != null).Select(f => "(" + f + ")"));
            return new DataView(table, filter, MasterTableView.SortExpressions.Expression, DataViewRowState.CurrentRows);
        }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            items.Clear();
            DataView view = SelectView();
            int pageSize = AllowPaging ? PageSize : Math.Max(view.Count, 1);
            CurrentPageIndex = Math.Max(0, Math.Min(CurrentPageIndex, (view.Count - 1) / pageSize));
            for (int i = CurrentPageIndex * pageSize; i < Math.Min(view.Count, (CurrentPageIndex + 1) * pageSize); i++)
            {
                GridDataItem item = new GridDataItem { ItemIndex = items.Count };
                foreach (GridColumn column in MasterTableView.Columns)
                {
                    TableCell cell = new TableCell();
                    column.InitializeCell(cell);
                    item.Cells.Add(cell);
                }
                Controls.Add(item);
                items.Add(item);
                if (ItemCreated != null) ItemCreated(this, new GridItemEventArgs(item));
                item.DataItem = view[i];
                item.DataBind();
            }
            pageCount = (view.Count + pageSize - 1) / pageSize;
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            foreach (GridColumn column in MasterTableView.Columns)
            {
                Triplet filter = (Triplet)ViewState["Filter:" + column.UniqueName];
                if (filter == null) continue;
                column.CurrentFilterFunction = (GridKnownFunction)(int)filter.First;
                column.CurrentFilterValue = (string)filter.Second;
                column.AndCurrentFilterValue = (string)filter.Third;
            }
        }

        protected override object SaveViewState()
        {
            foreach (GridColumn column in MasterTableView.Columns)
                ViewState["Filter:" + column.UniqueName] = new Triplet((int)column.CurrentFilterFunction, column.CurrentFilterValue, column.AndCurrentFilterValue);
            return base.SaveViewState();
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            GridCommandEventArgs command = args as GridCommandEventArgs;
            if (command != null && ItemCommand != null) ItemCommand(this, command);
            return command != null;
        }

        // "Sort$Column", "Filter$Column", "Page$Index" from the grid's own links and boxes, "RowClick$Index" from a row.
        public void RaisePostBackEvent(string eventArgument)
        {
            string[] parts = eventArgument.Split('$');
            GridColumn column = MasterTableView.GetColumnSafe(parts[1]);
            switch (parts[0])
            {
                case "Sort":
                    string ascending = column.SortExpression + " ASC";
                    // Clicking a header only toggles between ASC and DESC, whereas Telerik's
                    // natural sort by default goes on from descending back to unsorted.
                    MasterTableView.SortExpressions.AddSortExpression(MasterTableView.SortExpressions.Expression == ascending ? column.SortExpression + " DESC" : ascending);
                    break;
                case "Filter":
                    column.CurrentFilterValue = Page.Request.Form[UniqueID + "$Filter$" + column.UniqueName];
                    CurrentPageIndex = 0;
                    break;
                case "Page":
                    CurrentPageIndex = int.Parse(parts[1]);
                    break;
                case "RowClick":
                    EnsureChildControls();
                    GridItem item = items[int.Parse(parts[1])];
                    OnBubbleEvent(this, new GridCommandEventArgs(item, new CommandEventArgs("RowClick", item.ItemIndex)));
                    return;
            }
            Rebind();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<table id=\"" + ClientID + "\" class=\"rgMasterTable\">\r\n<thead><tr>");
            foreach (GridColumn column in MasterTableView.Columns)
            {
                string header = HttpUtility.HtmlEncode(column.HeaderText);
                if (AllowSorting && !string.IsNullOrEmpty(column.SortExpression))
                    header = "<a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, "Sort$" + column.UniqueName) + "\">" + header + "</a>";
                writer.Write("<th>" + header + "</th>");
            }
            writer.Write("</tr>");
            if (AllowFilteringByColumn)
            {
                writer.Write("\r\n<tr class=\"rgFilterRow\">");
                foreach (GridColumn column in MasterTableView.Columns)
                {
                    writer.Write("<td>");
                    // Only string columns get a filter cell, and it is a plain text box with no
                    // menu of filter functions, whereas Telerik also renders filter controls for
                    // other column types, such as a date picker for date columns.
                    if (column.AllowFiltering && column.DataType == typeof(string))
                        writer.Write("<input type=\"text\" name=\"" + UniqueID + "$Filter$" + column.UniqueName + "\" value=\"" + HttpUtility.HtmlAttributeEncode(column.CurrentFilterValue) + "\"" +
                            (column.AutoPostBackOnFilter ? " onchange=\"" + Page.ClientScript.GetPostBackEventReference(this, "Filter$" + column.UniqueName) + "\"" : "") + " />");
                    writer.Write("</td>");
                }
                writer.Write("</tr>");
            }
            writer.Write("</thead>\r\n<tbody>\r\n");
            RenderChildren(writer);
            writer.Write("</tbody>\r\n");
            if (AllowPaging)
            {
                // The pager is a plain row of page numbers whatever PagerStyle.Mode says, whereas
                // Telerik's Advanced mode also offers page-size and go-to-page inputs.
                writer.Write("<tfoot><tr class=\"rgPager\"><td colspan=\"" + MasterTableView.Columns.Count + "\">Page:");
                for (int page = 0; page < pageCount; page++)
                    writer.Write(page == CurrentPageIndex ? " <span>" + (page + 1) + "</span>"
                        : " <a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, "Page$" + page) + "\">" + (page + 1) + "</a>");
                writer.Write("</td></tr></tfoot>\r\n");
            }
            writer.Write("</table>");
        }
    }

    public class RadDateInput : TextBox { }

    public class RadDatePicker : WebControl, INamingContainer
    {
        public RadDatePicker() : base(HtmlTextWriterTag.Span)
        {
            DateInput = new RadDateInput();
            Controls.Add(DateInput);
            // A new picker starts at today's date, whereas Telerik's RadDatePicker has a null
            // SelectedDate until a date is chosen.
            SelectedDate = DateTime.Today;
        }

        public RadDateInput DateInput { get; private set; }
        public string Skin { get; set; }

        public DateTime? SelectedDate
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(DateInput.Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
            }
            set { DateInput.Text = value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : ""; }
        }
    }

    public class RadComboBoxItem : WebControl
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool IsSeparator { get; set; }
    }

    public class RadComboBoxItemCollection : List<RadComboBoxItem> { }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public RadComboBoxSelectedIndexChangedEventArgs(RadComboBoxItem item)
        {
            Text = item.Text;
            Value = item.Value;
        }
        /// <summary>
        /// Only the newly selected Text and Value are carried, whereas Telerik's arguments also
        /// give OldText and OldValue.
        /// </summary>
        public string Text { get; private set; }
        public string Value { get; private set; }
    }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBox : WebControl, IPostBackDataHandler
    {
        public RadComboBox() : base(HtmlTextWriterTag.Select)
        {
            Items = new RadComboBoxItemCollection();
        }

        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;
        public RadComboBoxItemCollection Items { get; private set; }
        public bool AutoPostBack { get; set; }
        public string Skin { get; set; }

        int SelectedIndex
        {
            get { return (int)(ViewState["SelectedIndex"] ?? 0); }
            set { ViewState["SelectedIndex"] = value; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (AutoPostBack) writer.AddAttribute("onchange", Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 0; i < Items.Count; i++)
                writer.Write("<option value=\"" + i + "\"" + (i == SelectedIndex ? " selected=\"selected\"" : "") + (Items[i].IsSeparator ? " disabled=\"disabled\"" : "") + ">"
                    + HttpUtility.HtmlEncode(Items[i].Text) + "</option>");
        }

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            int index;
            if (!int.TryParse(postCollection[postDataKey], out index) || index == SelectedIndex || index < 0 || index >= Items.Count) return false;
            SelectedIndex = index;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, new RadComboBoxSelectedIndexChangedEventArgs(Items[SelectedIndex]));
        }
    }
}

namespace Telerik.Web.UI.GridExcelBuilder
{
    // The namespace of the grid's Excel export; the page only names it in a using.
    internal static class NamespaceHolder { }
}
