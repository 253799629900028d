/*
 * Builds the auditing page's Telerik RadGrid and the export and purge controls shown beneath it.
 * __BuildControlRadGrid1 creates the grid, stores it in the RadGrid1 field, binds it to the
 * AuditingDataSource control and wires its ItemCreated and ItemCommand handlers. It then
 * configures the master table, grouping, client settings and filter menu through helper builders.
 * Template columns hold builder delegates that create each row's cell controls. Each cell
 * control's DataBinding handler then reads the current row's TreePath, Description, PasswordID and
 * PasswordListID to fill text, command arguments and visibility. The export link is stored in the
 * ExportButton field, and a set of combo box items offers purge periods.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class admin_auditing_default_aspx : global::admin_auditing_default {
        
        /// <summary>
        /// Runs when the TreePath cell literal of a grid row data-binds. It reads TreePath from the
        /// current row, calls ToString, HTML-encodes the text and stores it in bound slot 0. For
        /// example, a path "Root&lt;Sub" is written as "Root&amp;lt;Sub". A DBNull value gives an
        /// empty cell, because DBNull.ToString returns an empty string.
        /// </summary>
        public void @__DataBind__control192(object sender, System.EventArgs e) {
            Telerik.Web.UI.GridItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast needs the literal to sit inside a Telerik GridItem. In any other container
            // it throws InvalidCastException, so this handler only fits controls placed in a
            // RadGrid template.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(global::System.Web.HttpUtility.HtmlEncode(this.Eval("TreePath").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control191(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control192();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control193(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control190() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The second argument is null, so the template has no value-extraction method. Values
            // shown in the cell are never read back into the data source.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control191), null);
            @__ctrl.DataField = "TreePath";
            @__ctrl.UniqueName = "TreePath";
            @__ctrl.SortExpression = "TreePath";
            @__ctrl.HeaderText = "Tree Path";
            @__ctrl.DataType = typeof(string);
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            this.@__BuildControl__control193(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control196() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n            <div style=\"word-break:break-all;\">\r\n            ");
            @__ctrl.SetStaticString(1, "\r\n            </div>\r\n            ");
            // Without this subscription the bound slot is never filled, and each row would render
            // an empty div.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control196);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34006,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Description slot for the current row. The evaluated object goes straight to
        /// the HtmlEncode overload that takes an object, so unlike the TreePath handler no ToString
        /// call is made on the value first.
        /// </summary>
        public void @__DataBind__control196(object sender, System.EventArgs e) {
            Telerik.Web.UI.GridItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(global::System.Web.HttpUtility.HtmlEncode(this.Eval("Description")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("View Password");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34481,
                        13,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control197() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ViewPasswordButtonFromAuditing";
            @__ctrl.CssClass = "GridHyperlink";
            @__ctrl.CommandName = "ViewPasswordFromAuditing";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control198();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control197);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34151,
                        360,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the command argument and visibility of the View Password link each time its row
        /// binds. Both values come from the row being bound: this.Eval reads the page's current
        /// data item, and DataBinder.Eval reads Container.DataItem.
        /// </summary>
        public void @__DataBinding__control197(object sender, System.EventArgs e) {
            Telerik.Web.UI.GridItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Packs both IDs into one string with a ¿ between them. For example, PasswordID 42 and
            // PasswordListID 7 give "42¿7", and a DBNull PasswordListID gives "42¿". Anything
            // reading the argument has to split on ¿ to get the two values back.
            @__ctrl.CommandArgument = global::System.Convert.ToString(string.Format("{0}¿{1}", this.Eval("PasswordID"), this.Eval("PasswordListID")), global::System.Globalization.CultureInfo.CurrentCulture);
            // The link is shown only when PasswordID's text is non-empty. For example, a DBNull
            // PasswordID gives "", the comparison returns 0, IIf yields "False", and ToBoolean
            // hides the link. PasswordID 42 gives "42", so the result is "True" and the link is
            // visible. CompareString with false does a binary, case-sensitive comparison.
            @__ctrl.Visible = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.Interaction.IIf((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "PasswordID").ToString(), "", false) == 0), "False", "True"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34511,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("&nbsp;|&nbsp;");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34667,
                        13,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control200() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            ((System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)).TemplateControl = this;
            @__ctrl.ID = "LinkSpacer";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control201();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.HtmlControls.HtmlGenericControl)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control200);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34525,
                        162,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same empty-PasswordID test as both link buttons, so the spacer and the links
        /// are shown or hidden together.
        /// </summary>
        public void @__DataBinding__control200(object sender, System.EventArgs e) {
            Telerik.Web.UI.GridItem Container;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.Interaction.IIf((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "PasswordID").ToString(), "", false) == 0), "False", "True"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34687,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("View History");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35029,
                        12,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control203() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ViewHistoryButtonFromAuditing";
            @__ctrl.CssClass = "GridHyperlink";
            @__ctrl.CommandName = "ViewHistoryFromAuditing";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control204();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control203);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34701,
                        357,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the View History link the same "PasswordID¿PasswordListID" argument and the same
        /// visibility rule as View Password. For PasswordID 42 and list 7, both links carry "42¿7".
        /// </summary>
        public void @__DataBinding__control203(object sender, System.EventArgs e) {
            Telerik.Web.UI.GridItem Container;
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = global::System.Convert.ToString(string.Format("{0}¿{1}", this.Eval("PasswordID"), this.Eval("PasswordListID")), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Visible = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.Interaction.IIf((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "PasswordID").ToString(), "", false) == 0), "False", "True"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n         ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35058,
                        11,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control195(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control196();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control205();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control206(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control194() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control195), null);
            @__ctrl.DataField = "Description";
            @__ctrl.UniqueName = "Description";
            @__ctrl.SortExpression = "Description";
            @__ctrl.HeaderText = "Description";
            @__ctrl.DataType = typeof(string);
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            this.@__BuildControl__control206(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control159(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridDateTimeColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control160();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control161();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control165();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control169();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control173();
            @__ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control177();
            @__ctrl.Add(@__ctrl6);
            Telerik.Web.UI.GridTemplateColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control181();
            @__ctrl.Add(@__ctrl7);
            Telerik.Web.UI.GridTemplateColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control186();
            @__ctrl.Add(@__ctrl8);
            Telerik.Web.UI.GridTemplateColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control190();
            @__ctrl.Add(@__ctrl9);
            Telerik.Web.UI.GridTemplateColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control194();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control158(Telerik.Web.UI.GridTableView @__ctrl) {
            // AuditDate is the data key kept for each grid item on the server. ClientDataKeyNames
            // also exposes it to client-side script for each row.
            @__ctrl.DataKeyNames = new string[] {
                        "AuditDate"};
            @__ctrl.ClientDataKeyNames = new string[] {
                        "AuditDate"};
            // Advanced pager mode gives the pager inputs for jumping to a page number and changing
            // the page size, in addition to moving between pages.
            @__ctrl.PagerStyle.Mode = Telerik.Web.UI.GridPagerMode.Advanced;
            this.@__BuildControl__control159(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control207(Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            // Turns off case sensitivity for the grid's column filters. For example, a Contains
            // filter of "error" matches a Description of "Login Error".
            @__ctrl.CaseSensitive = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control209(Telerik.Web.UI.GridSelecting @__ctrl) {
            // Clicking a row does not select it, so the row links are the only per-row
            // interaction.
            @__ctrl.AllowRowSelect = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control210(Telerik.Web.UI.GridResizing @__ctrl) {
            // Users can resize columns but not rows. Double-clicking a column border fits the
            // column to its content, and the grid's own width is left unchanged. With real-time
            // resize off, the new width is applied when the drag ends rather than while dragging.
            @__ctrl.AllowResizeToFit = true;
            @__ctrl.AllowColumnResize = true;
            @__ctrl.AllowRowResize = false;
            @__ctrl.ResizeGridOnColumnResize = false;
            @__ctrl.ClipCellContentOnResize = false;
            @__ctrl.EnableRealTimeResize = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control208(Telerik.Web.UI.GridClientSettings @__ctrl) {
            // Columns can be dragged to a new position. Because ReorderColumnsOnClient is false,
            // each drop posts back and the server applies the new order. The Reorder method shifts
            // the other columns along instead of swapping two of them.
            @__ctrl.AllowColumnsReorder = true;
            @__ctrl.ReorderColumnsOnClient = false;
            @__ctrl.ColumnsReorderMethod = Telerik.Web.UI.GridClientSettings.GridColumnsReorderMethod.Reorder;
            @__ctrl.EnableRowHoverStyle = true;
            this.@__BuildControl__control209(@__ctrl.Selecting);
            this.@__BuildControl__control210(@__ctrl.Resizing);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control212(Telerik.Web.UI.AnimationSettings @__ctrl) {
            // The filter menu closes with an OutQuint easing over 200 milliseconds.
            @__ctrl.Type = Telerik.Web.UI.AnimationType.OutQuint;
            @__ctrl.Duration = 200;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control211(Telerik.Web.UI.GridFilterMenu @__ctrl) {
            @__ctrl.Skin = "Metro";
            @__ctrl.EnableTheming = true;
            this.@__BuildControl__control212(@__ctrl.CollapseAnimation);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadGrid @__BuildControlRadGrid1() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.RadGrid1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadGrid1";
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.ShowStatusBar = true;
            @__ctrl.Skin = "Metro";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowFilteringByColumn = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AllowColumnResize", "True");
            @__ctrl.PageSize = 15;
            // With LINQ expressions off, the grid builds its filter expressions in its non-LINQ
            // syntax for the data source.
            @__ctrl.EnableLinqExpressions = false;
            @__ctrl.DataSourceID = "AuditingDataSource";
            // ItemCreated runs as each grid item is created, and ItemCommand receives commands
            // bubbled up from the row links. Both handlers must be attached before the grid binds,
            // or row events raised during that binding would be missed.
            @__ctrl.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.RadGrid1_ItemCreated);
            @__ctrl.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(this.RadGrid1_ItemCommand);
            // Columns and settings are applied through sub-builders that each receive the grid's
            // existing settings object and only set properties on it.
            this.@__BuildControl__control158(@__ctrl.MasterTableView);
            this.@__BuildControl__control207(@__ctrl.GroupingSettings);
            this.@__BuildControl__control208(@__ctrl.ClientSettings);
            this.@__BuildControl__control211(@__ctrl.FilterMenu);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29692,
                        6132,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a div with an 8-pixel top margin that sets the controls below apart from the
            // grid.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div style=\"margin-top: 8px;\">\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35824,
                        42,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Export");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36057,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlExportButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ExportButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ExportButton";
            @__ctrl.CssClass = "stLink";
            @__ctrl.CausesValidation = false;
            @__ctrl.ToolTip = "Export displayed audit details to a csv file";
            // The client script runs first. If ShowReportLoading returns false, the postback is
            // cancelled and ExportButton_Click does not run.
            @__ctrl.OnClientClick = "return ShowReportLoading();";
            @__ctrl.Click += new System.EventHandler(this.ExportButton_Click);
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control214();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35866,
                        214,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator text between the Export link and the controls that follow.
            @__ctrl = new global::System.Web.UI.LiteralControl("&nbsp;|&nbsp;\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36080,
                        19,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36165,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control218() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Audit Records...";
            ((global::System.Web.UI.WebControls.WebControl)@__ctrl).Font.Italic = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36349,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control219() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "";
            @__ctrl.IsSeparator = true;
            ((global::System.Web.UI.WebControls.WebControl)@__ctrl).CssClass = "BaseColor";
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("style", "height: 10px !important;");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36435,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control220() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Records > 3 months";
            @__ctrl.Value = "1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36553,
                        69,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control221() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Records > 6 months";
            @__ctrl.Value = "2";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36632,
                        69,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control222() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Records > 1 year";
            @__ctrl.Value = "3";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36711,
                        67,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control223() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Records > 2 years";
            @__ctrl.Value = "4";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36788,
                        68,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control224() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Purge Records > 3 years";
            @__ctrl.Value = "5";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36866,
                        68,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBoxItem @__BuildControl__control225() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            // The purge-all option uses Value "0". This is non-empty, so it stays distinguishable
            // from the prompt item, which sets no Value.
            @__ctrl.Text = "Purge All Records";
            @__ctrl.Value = "0";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36944,
                        62,
                        false});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
