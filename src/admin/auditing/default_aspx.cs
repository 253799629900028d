using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace ASP
{
    public partial class admin_auditing_default_aspx : global::admin_auditing_default
    {
        private RadDatePicker __BuildControlBeginDatePicker()
        {
            RadDatePicker picker = new RadDatePicker();
            BeginDatePicker = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "BeginDatePicker";
            picker.Width = Unit.Pixel(110);
            picker.Skin = "Metro";
            __BuildControl__control152(picker.DateInput);
            return picker;
        }

        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n            </td>\r\n\r\n            <td valign=\"top\" style=\"width: 10px;\"></td>\r\n\r\n            <td valign=\"middle\">\r\n                <div style=\"padding-bottom: 3px; font-weight: bold;\">End Date</div>\r\n                ");
        }

        private void __BuildControl__control154(RadDateInput dateInput)
        {
            dateInput.ID = "EndDateInput";
        }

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

        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n            </td>\r\n\r\n            <td valign=\"top\" style=\"width: 5px;\"></td>\r\n\r\n            <td>\r\n                <br />\r\n                ");
        }

        private LiteralControl __BuildControl__control156()
        {
            return new LiteralControl("Search");
        }

        private LinkButton __BuildControlSearchButton()
        {
            LinkButton button = new LinkButton();
            SearchButton = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "SearchButton";
            button.CssClass = "stLink2";
            ((IParserAccessor)button).AddParsedSubObject(__BuildControl__control156());
            return button;
        }

        private LiteralControl __BuildControl__control157()
        {
            return new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        </table>\r\n        </div>\r\n    </fieldset>\r\n\r\n    <br /><br />\r\n    </div>\r\n     ");
        }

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
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            return column;
        }

        private DataBoundLiteralControl __BuildControl__control163()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control163);
            return literal;
        }

        public void __DataBind__control163(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("Platform").ToString()));
        }

        private void __BuildControl__control162(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control163());
        }

        private GridTemplateColumn __BuildControl__control161()
        {
            GridTemplateColumn column = new GridTemplateColumn();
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
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Eval("UserID").ToString()));
        }

        private void __BuildControl__control166(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(__BuildControl__control167());
        }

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
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control183());
            parser.AddParsedSubObject(__BuildControl__control184());
        }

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
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            literal.TemplateControl = this;
            literal.DataBinding += new EventHandler(__DataBind__control192);
            return literal;
        }
    }
}
