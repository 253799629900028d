/*
 * Builds the auditing page's whole control tree and connects it to the handlers in the partial
 * class. FrameworkInitialize calls __BuildControlTree, which adds static HTML, the head, and a
 * form holding the Equities Reports div and the hidden mainPanel. mainPanel in turn holds the date
 * pickers, search button, grid, export button, purge combo box and data source, rendered in the
 * order they are added. Each named builder stores its control in the matching protected field, so
 * the handlers can reach it. Grid template columns create one data-bound literal per row and fill
 * it, HTML-encoded, from that row's field when the row binds.
 */
using System;
using System.Web;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

public partial class admin_auditing_default
{
    /// <summary>
    /// Each field is assigned by its builder below during FrameworkInitialize. It is null before
    /// that and then points at the same instance that is added to the tree.
    /// </summary>
    protected global::Telerik.Web.UI.RadDatePicker BeginDatePicker;
    protected global::Telerik.Web.UI.RadDatePicker EndDatePicker;
    protected global::System.Web.UI.WebControls.LinkButton SearchButton;
    protected global::Telerik.Web.UI.RadGrid RadGrid1;
    protected global::System.Web.UI.WebControls.LinkButton ExportButton;
    /// <summary>
    /// Its select has no WHERE clause, so it returns every row of Auditing, the table the purge
    /// handler deletes from.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource AuditingDataSource;
    /// <summary>
    /// Starts hidden. Only SetCurrentPagePermissions makes it visible, and only for the manager
    /// role.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel mainPanel;
    /// <summary>
    /// Sits outside mainPanel, so it shows for every role unless ApplyPermissions hides it.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl equitiesReports;
}

namespace ASP
{
    public partial class admin_auditing_default_aspx : global::admin_auditing_default, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The field is set before any property, so the handlers and the tree share this instance.
        /// ApplyStyleSheetSkin runs first, so the Width and Skin set after it override a stylesheet
        /// theme skin.
        /// </summary>
        private RadDatePicker __BuildControlBeginDatePicker()
        {
            RadDatePicker picker = new RadDatePicker();
            BeginDatePicker = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "BeginDatePicker";
            picker.Width = Unit.Pixel(110);
            picker.Skin = "Metro";
            // Gives the picker's inner date input the fixed ID BeginDateInput.
            __BuildControl__control152(picker.DateInput);
            return picker;
        }

        /// <summary>
        /// Closes the begin-date cell and opens the end-date cell. The pickers land inside their
        /// table cells only while mainPanel keeps adding these literals in this order around them.
        /// </summary>
        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n            </td>\r\n\r\n            <td valign=\"top\" style=\"width: 10px;\"></td>\r\n\r\n            <td valign=\"middle\">\r\n                <div style=\"padding-bottom: 3px; font-weight: bold;\">End Date</div>\r\n                ");
        }

        /// <summary>
        /// Gives the end picker's inner input the ID EndDateInput, in line with the begin picker.
        /// </summary>
        private void __BuildControl__control154(RadDateInput dateInput)
        {
            dateInput.ID = "EndDateInput";
        }

        /// <summary>
        /// Built the same way as the begin picker. SearchButton_Click reads its SelectedDate and
        /// treats an empty value as an open end.
        /// </summary>
        private RadDatePicker __BuildControlEndDatePicker()
        {
            RadDatePicker picker = new RadDatePicker();
            EndDatePicker = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "EndDatePicker";
            picker.Width = Unit.Pixel(110);
            picker.Skin = "Metro";
            __BuildControl__control154(picker.DateInput);
            return picker;
        }

        /// <summary>
        /// Closes the end-date cell, adds a narrow spacer cell and opens the cell that holds the
        /// search button.
        /// </summary>
        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n            </td>\r\n\r\n            <td valign=\"top\" style=\"width: 5px;\"></td>\r\n\r\n            <td>\r\n                <br />\r\n                ");
        }

        private LiteralControl __BuildControl__control156()
        {
            // Becomes the button's visible text, added as its only child.
            return new LiteralControl("Search");
        }

        private LinkButton __BuildControlSearchButton()
        {
            LinkButton button = new LinkButton();
            SearchButton = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "SearchButton";
            button.CssClass = "stLink2";
            // Connects the click to SearchButton_Click, which reapplies the date range to the grid
            // and rebinds it.
            button.Click += new EventHandler(SearchButton_Click);
            ((IParserAccessor)button).AddParsedSubObject(__BuildControl__control156());
            return button;
        }

        private LiteralControl __BuildControl__control157()
        {
            // Closes the search table, the fieldset and the surrounding div, so the grid that
            // follows sits below the search box.
            return new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        </table>\r\n        </div>\r\n    </fieldset>\r\n\r\n    <br /><br />\r\n    </div>\r\n     ");
        }

        /// <summary>
        /// Page_Load and SearchButton_Click find this column by the UniqueName AuditDate. They
        /// replace its default Contains filter with Between, so renaming the column breaks both
        /// lookups.
        /// </summary>
        private GridDateTimeColumn __BuildControl__control160()
        {
            GridDateTimeColumn column = new GridDateTimeColumn();
            column.DataField = "AuditDate";
            column.HeaderText = "Date";
            column.SortExpression = "AuditDate";
            column.UniqueName = "AuditDate";
            column.DataType = typeof(DateTime);
            column.ItemStyle.Width = Unit.Pixel(175);
            column.HeaderStyle.Width = Unit.Pixel(175);
            column.FilterControlWidth = Unit.Pixel(140);
            // Makes the column's filter box post back as soon as a value is entered, without a
            // separate filter command.
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control163()
        {
            // Holds one static slot and one data-bound slot. Setting TemplateControl to the page
            // lets Eval read the data item of the row being bound.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control163);
            return literal;
        }

        public void __DataBind__control163(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // Reads Platform from the current row and HTML-encodes it, so characters such as <
            // show as text. A database null becomes an empty string through ToString.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("Platform").ToString()));
        }

        /// <summary>
        /// Runs once per grid row and puts a new literal into that row's cell container, so each
        /// row binds its own copy.
        /// </summary>
        private void __BuildControl__control162(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control163());
        }

        private GridTemplateColumn __BuildControl__control161()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            // The template builds its cells through __BuildControl__control162. The null second
            // argument means no values are extracted back from the cells, so binding is one-way.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control162), null);
            column.DataField = "Platform";
            column.UniqueName = "Platform";
            column.SortExpression = "Platform";
            column.HeaderText = "Platform";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control167()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control167);
            return literal;
        }

        public void __DataBind__control167(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // Works like the Platform handler but reads UserID. Each bound literal has its own
            // handler that names its field.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("UserID").ToString()));
        }

        private void __BuildControl__control166(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control167());
        }

        /// <summary>
        /// Uses the same one-way template pattern as Platform, bound to UserID, with a Contains
        /// filter applied to that field.
        /// </summary>
        private GridTemplateColumn __BuildControl__control165()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control166), null);
            column.DataField = "UserID";
            column.UniqueName = "UserID";
            column.SortExpression = "UserID";
            column.HeaderText = "UserID";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control171()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control171);
            return literal;
        }

        public void __DataBind__control171(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("FirstName").ToString()));
        }

        private void __BuildControl__control170(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control171());
        }

        /// <summary>
        /// The header text "First Name" differs from the field. Sorting and filtering work on
        /// DataField and SortExpression, never on the header text.
        /// </summary>
        private GridTemplateColumn __BuildControl__control169()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control170), null);
            column.DataField = "FirstName";
            column.UniqueName = "FirstName";
            column.SortExpression = "FirstName";
            column.HeaderText = "First Name";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control175()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control175);
            return literal;
        }

        public void __DataBind__control175(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("Surname").ToString()));
        }

        private void __BuildControl__control174(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control175());
        }

        /// <summary>
        /// Surname column, built like the other text columns with a per-row encoded literal and a
        /// Contains filter.
        /// </summary>
        private GridTemplateColumn __BuildControl__control173()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control174), null);
            column.DataField = "Surname";
            column.UniqueName = "Surname";
            column.SortExpression = "Surname";
            column.HeaderText = "Surname";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control179()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control179);
            return literal;
        }

        public void __DataBind__control179(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // The stored IP address string is encoded before output, like the other text fields.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("IPAddress").ToString()));
        }

        private void __BuildControl__control178(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control179());
        }

        private GridTemplateColumn __BuildControl__control177()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control178), null);
            column.DataField = "IPAddress";
            column.UniqueName = "IPAddress";
            column.SortExpression = "IPAddress";
            column.HeaderText = "IP Address";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        /// <summary>
        /// Creates one image per row under the fixed ID HAInstanceImage. Its URL stays unset until
        /// the row binds.
        /// </summary>
        private Image __BuildControl__control183()
        {
            Image image = new Image();
            image.TemplateControl = this;
            image.ApplyStyleSheetSkin(this);
            image.ID = "HAInstanceImage";
            image.BorderWidth = Unit.Pixel(0);
            ((IAttributeAccessor)image).SetAttribute("Style", "vertical-align: middle;");
            image.DataBinding += new EventHandler(__DataBinding__control183);
            return image;
        }

        public void __DataBinding__control183(object sender, EventArgs e)
        {
            Image image = (Image)sender;
            GridItem container = (GridItem)image.BindingContainer;
            // Reads HAInstance from the row's data item through the binding container. A true
            // value prints "True" and shows /images/yes.png. False, or a database null that prints
            // as an empty string, shows the spacer image.
            image.ImageUrl = DataBinder.Eval(container.DataItem, "HAInstance").ToString() == "True" ? "/images/yes.png" : "~/images/spacer.gif";
        }

        private LiteralControl __BuildControl__control184()
        {
            LiteralControl literal = new LiteralControl("\r\n        ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control182(Control container)
        {
            // The cell holds the image followed by a whitespace literal.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control183());
            parser.AddParsedSubObject(__BuildControl__control184());
        }

        /// <summary>
        /// Filtering and reordering are turned off for this column. The header and the cells are
        /// both centred, so the image sits under the header text.
        /// </summary>
        private GridTemplateColumn __BuildControl__control181()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control182), null);
            column.DataField = "HAInstance";
            column.UniqueName = "HAInstance";
            column.SortExpression = "HAInstance";
            column.HeaderText = "HA Instance";
            column.DataType = typeof(bool);
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.HeaderStyle.Width = Unit.Pixel(100);
            column.Reorderable = false;
            column.AllowFiltering = false;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control188()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control188);
            return literal;
        }

        public void __DataBind__control188(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // Reads Activity for the row and encodes it before output, like the other text
            // columns.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("Activity").ToString()));
        }

        private void __BuildControl__control187(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control188());
        }

        private GridTemplateColumn __BuildControl__control186()
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control187), null);
            column.DataField = "Activity";
            column.UniqueName = "Activity";
            column.SortExpression = "Activity";
            column.HeaderText = "Activity";
            column.DataType = typeof(string);
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control192()
        {
            // Prepared like the other bound literals, with its own DataBinding handler filling
            // slot 0 for each row.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control192);
            return literal;
        }

        public admin_auditing_default_aspx()
        {
            // Lets the page resolve ~ paths, such as the spacer image URL, against the application
            // root.
            AppRelativeVirtualPath = "~/admin/auditing/default.aspx";
        }

        private LiteralControl __BuildControl__control1()
        {
            return new LiteralControl("<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
        }

        private HtmlTitle __BuildControl__control3()
        {
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("Auditing"));
            return title;
        }

        private LiteralControl __BuildControl__control4()
        {
            return new LiteralControl("\r\n    <script src=\"/script/auditing.js\" type=\"text/javascript\"></script>\r\n");
        }

        /// <summary>
        /// The head carries the Auditing title and a script tag for /script/auditing.js. The row
        /// hover attributes set in RadGrid1_ItemCreated call script functions by name, so script on
        /// the page must define them.
        /// </summary>
        private HtmlHead __BuildControl__control2()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControl__control4());
            return head;
        }

        private LiteralControl __BuildControl__control5()
        {
            return new LiteralControl("\r\n<body>\r\n");
        }

        /// <summary>
        /// The div holds only the text Equities Reports. Its ID lets ApplyPermissions set Visible
        /// to false, which drops the div from the output.
        /// </summary>
        private HtmlGenericControl __BuildControlequitiesReports()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            equitiesReports = div;
            div.TemplateControl = this;
            div.ID = "equitiesReports";
            ((IParserAccessor)div).AddParsedSubObject(new LiteralControl("Equities Reports"));
            return div;
        }

        private LiteralControl __BuildControl__control151()
        {
            // Opens the search fieldset, the table and the begin-date cell. The matching closing
            // tags come from later literals in mainPanel.
            return new LiteralControl("\r\n    <div>\r\n    <fieldset>\r\n        <legend>Search Audit Records</legend>\r\n        <div>\r\n        <table>\r\n        <tr>\r\n            <td valign=\"middle\">\r\n                <div style=\"padding-bottom: 3px; font-weight: bold;\">Begin Date</div>\r\n                ");
        }

        private void __BuildControl__control152(RadDateInput dateInput)
        {
            dateInput.ID = "BeginDateInput";
        }

        /// <summary>
        /// AutoPostBack makes picking an item post back at once and raise
        /// PurgeAuditRecords_SelectedIndexChanged. That handler turns the item's Value into a month
        /// count and deletes older audit rows. Items are added in list order.
        /// </summary>
        private RadComboBox __BuildControl__control217()
        {
            RadComboBox combo = new RadComboBox();
            combo.ApplyStyleSheetSkin(this);
            combo.Skin = "Metro";
            combo.AutoPostBack = true;
            combo.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(PurgeAuditRecords_SelectedIndexChanged);
            combo.Items.Add(__BuildControl__control218());
            combo.Items.Add(__BuildControl__control219());
            combo.Items.Add(__BuildControl__control220());
            combo.Items.Add(__BuildControl__control221());
            combo.Items.Add(__BuildControl__control222());
            combo.Items.Add(__BuildControl__control223());
            combo.Items.Add(__BuildControl__control224());
            combo.Items.Add(__BuildControl__control225());
            return combo;
        }

        private LiteralControl __BuildControl__control226()
        {
            return new LiteralControl("\r\n    </div>\r\n");
        }

        private SqlDataSource __BuildControlAuditingDataSource()
        {
            SqlDataSource source = new SqlDataSource();
            AuditingDataSource = source;
            source.ID = "AuditingDataSource";
            // Reads the Connstring2 connection string, the same one ApplyPermissions and the purge
            // use, so the grid reads from the database those statements work on.
            source.ConnectionString = ConnectionStringsExpressionBuilder.GetConnectionString("Connstring2");
            source.SelectCommand = "SELECT AuditDate, Platform, UserID, FirstName, Surname, IPAddress, HAInstance, Activity, TreePath, Description, PasswordID, PasswordListID FROM Auditing";
            return source;
        }

        private Panel __BuildControlmainPanel()
        {
            Panel panel = new Panel();
            mainPanel = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "mainPanel";
            // Starts hidden. Its children are still created and added, but nothing inside renders
            // until SetCurrentPagePermissions makes the panel visible for a manager.
            panel.Visible = false;
            IParserAccessor parser = panel;
            // The add order below is the render order: markup, pickers, search button, grid,
            // export button, purge combo box and data source.
            parser.AddParsedSubObject(__BuildControl__control151());
            parser.AddParsedSubObject(__BuildControlBeginDatePicker());
            parser.AddParsedSubObject(__BuildControl__control153());
            parser.AddParsedSubObject(__BuildControlEndDatePicker());
            parser.AddParsedSubObject(__BuildControl__control155());
            parser.AddParsedSubObject(__BuildControlSearchButton());
            parser.AddParsedSubObject(__BuildControl__control157());
            parser.AddParsedSubObject(__BuildControlRadGrid1());
            parser.AddParsedSubObject(__BuildControl__control213());
            parser.AddParsedSubObject(__BuildControlExportButton());
            parser.AddParsedSubObject(__BuildControl__control215());
            parser.AddParsedSubObject(__BuildControl__control216());
            parser.AddParsedSubObject(__BuildControl__control217());
            parser.AddParsedSubObject(__BuildControl__control226());
            parser.AddParsedSubObject(__BuildControlAuditingDataSource());
            return panel;
        }

        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            form.ID = "form1";
            IParserAccessor parser = form;
            // The Equities Reports div comes before mainPanel, so it renders at the top of the
            // form whenever it stays visible.
            parser.AddParsedSubObject(__BuildControlequitiesReports());
            parser.AddParsedSubObject(__BuildControlmainPanel());
            return form;
        }

        private LiteralControl __BuildControl__control6()
        {
            return new LiteralControl("\r\n</body>\r\n</html>\r\n");
        }

        private void __BuildControlTree(admin_auditing_default_aspx page)
        {
            IParserAccessor parser = page;
            // The order here is the page output: doctype and html tag, head, body tag, form, then
            // the closing tags.
            parser.AddParsedSubObject(__BuildControl__control1());
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControlform1());
            parser.AddParsedSubObject(__BuildControl__control6());
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first and then the tree is built, so every control and field
            // exists before Init and Page_Load.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }

        // Visual Studio's Page Inspector hook: it records where each control stands in the markup; nothing reads it here.
        private void __PageInspector_SetTraceData(object[] parameters)
        {
        }
    }
}
