/*
 * Shows the first ten Customers rows from the Nwind.mdb Access file in a DataGrid, and picks a
 * stylesheet and hover behaviour from the browser name. The constructor hooks Init and Load. Load
 * sets the href on dg3Style and then, on the first request only, calls BindDataGrid, which gets a
 * DataSet from CreateDataSet and binds it. Assigning DataGrid1 attaches DataGrid1_ItemCreated,
 * which adds mouse handlers to data rows when the browser reports as IE.
 */
namespace DataBindingDemo {
    public class BrowserStyledGridPage : System.Web.UI.Page {
        #region Web Form Designer generated code
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
        }

        #endregion
        /// <summary>
        /// Setting the grid moves the ItemCreated handler from the old grid to the new one, so the
        /// handler is attached at most once and only to whichever grid is current. The setter is
        /// Synchronized, so it runs under a lock on the page instance.
        /// </summary>
        protected virtual System.Web.UI.WebControls.DataGrid DataGrid1 {
            get {
                return this._DataGrid1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set {
                if ((this._DataGrid1 != null)) {
                    this._DataGrid1.ItemCreated -= this.DataGrid1_ItemCreated;
                }

                this._DataGrid1 = value;
                if ((this._DataGrid1 != null)) {
                    this._DataGrid1.ItemCreated += this.DataGrid1_ItemCreated;
                }
            }
        }

        protected virtual System.Web.UI.HtmlControls.HtmlGenericControl dg3Style {
            get {
                return this._dg3Style;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set {
                this._dg3Style = value;
            }
        }

        public BrowserStyledGridPage() {
            // The order of subscription does not matter here, because ASP.NET raises Init before
            // Load anyway.
            base.Init += new System.EventHandler(this.Page_Init);
            base.Load += new System.EventHandler(this.Page_Load);
        }

        #region Event Handlers
        private void Page_Init(object sender, System.EventArgs e) {
            InitializeComponent();
        }

        /// <summary>
        /// A browser name other than IE or Netscape leaves href as it is in the markup. The browser
        /// check runs on every request, postbacks included, while binding runs only when IsPostBack
        /// is false.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // 指定使用的 style 表
            if ((this.Request.Browser.Browser == "IE"))
                this.dg3Style.Attributes["href"] = "dg3IE.css";
            else if ((this.Request.Browser.Browser == "Netscape"))
                this.dg3Style.Attributes["href"] = "dg3Firefox.css";
            if ((this.IsPostBack == false))
                this.BindDataGrid();
        }
        #endregion

        #region User Defined Methods
        public void BindDataGrid() {
            string sqlString;
            System.Web.UI.WebControls.DataGrid dataGrid;
            sqlString = "Select top 10 * From Customers";
            dataGrid = this.DataGrid1;
            dataGrid.DataSource = this.CreateDataSet(sqlString);
            dataGrid.DataBind();
            dataGrid = null;
        }

        public System.Data.DataSet CreateDataSet(string strSQL) {
            System.Data.OleDb.OleDbConnection conn;
            System.Data.OleDb.OleDbDataAdapter adapter;
            System.Data.DataSet dSet;
            string sCon;
            // MapPath turns the app-relative path into a physical file path for the Jet provider;
            // for example, an application rooted at C:\site gives C:\site\webdb\Nwind.mdb.
            sCon = string.Format("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source={0}", this.Server.MapPath("~/webdb/Nwind.mdb"));
            conn = new System.Data.OleDb.OleDbConnection(sCon);
            adapter = new System.Data.OleDb.OleDbDataAdapter(strSQL, conn);
            dSet = new System.Data.DataSet();
            // Fill opens the closed connection itself, loads the rows into one new table named
            // Table and closes the connection again. Unless a DataMember is set, the grid binds to
            // that first table.
            adapter.Fill(dSet);
            return dSet;
        }
        #endregion

        #region DataGrid Event Handlers
        /// <summary>
        /// ItemCreated also fires for header, footer, pager and separator items, but only Item and
        /// AlternatingItem rows get the handlers. The non-short-circuit | evaluates both
        /// comparisons and gives the same result as ||. The client script switches the row's class
        /// to over and back to none, so the hover look comes from the chosen stylesheet.
        /// </summary>
        private void DataGrid1_ItemCreated(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e) {
            if ((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item | e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))
                if ((this.Request.Browser.Browser == "IE")) {
                    e.Item.Attributes.Add("onmouseover", "this.className='over';");
                    e.Item.Attributes.Add("onmouseout", "this.className='';");
                }
        }
        #endregion

        [System.Runtime.CompilerServices.AccessedThroughProperty("DataGrid1")]
        private System.Web.UI.WebControls.DataGrid _DataGrid1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("dg3Style")]
        private System.Web.UI.HtmlControls.HtmlGenericControl _dg3Style;

        //NOTE: The following placeholder declaration is required by the Web Form Designer.
        //Do not delete or move it.
        private object designerPlaceholderDeclaration;
    }
}
