/*
 * Shows the first ten Customers rows from Nwind.mdb in a DataGrid with no hover or styling logic.
 * The constructor hooks Init and Load, and Page_Load calls BindDataGrid on the first request only,
 * which binds the DataSet built by CreateDataSet.
 */
namespace DataBindingDemo {
    public class PlainGridPage : System.Web.UI.Page {
        #region Web Form Designer generated code
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
        }

        #endregion
        /// <summary>
        /// The setter only stores the grid and attaches no events. MethodImplOptions.Synchronized
        /// makes it lock on the page instance while it runs.
        /// </summary>
        protected virtual System.Web.UI.WebControls.DataGrid DataGrid1 {
            get {
                return this._DataGrid1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set {
                this._DataGrid1 = value;
            }
        }

        public PlainGridPage() {
            base.Init += new System.EventHandler(this.Page_Init);
            base.Load += new System.EventHandler(this.Page_Load);
        }

        #region Event Handlers
        private void Page_Init(object sender, System.EventArgs e) {
            InitializeComponent();
        }

        private void Page_Load(object sender, System.EventArgs e) {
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
            // CreateDataSet runs synchronously, so a database error surfaces here as an exception
            // from Fill and DataBind is never reached.
            dataGrid.DataSource = this.CreateDataSet(sqlString);
            dataGrid.DataBind();
            // Only the local reference is cleared; the grid keeps its DataSource and its bound
            // rows.
            dataGrid = null;
        }

        public System.Data.DataSet CreateDataSet(string strSQL) {
            System.Data.OleDb.OleDbConnection conn;
            System.Data.OleDb.OleDbDataAdapter adapter;
            System.Data.DataSet dSet;
            string sCon;
            sCon = string.Format("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source={0}", this.Server.MapPath("~/webdb/Nwind.mdb"));
            conn = new System.Data.OleDb.OleDbConnection(sCon);
            adapter = new System.Data.OleDb.OleDbDataAdapter(strSQL, conn);
            dSet = new System.Data.DataSet();
            // The connection starts closed, so Fill opens it, reads all rows into one new table
            // and closes it again before returning.
            adapter.Fill(dSet);
            return dSet;
        }
        #endregion

        [System.Runtime.CompilerServices.AccessedThroughProperty("DataGrid1")]
        private System.Web.UI.WebControls.DataGrid _DataGrid1;

        //NOTE: The following placeholder declaration is required by the Web Form Designer.
        //Do not delete or move it.
        private object designerPlaceholderDeclaration;
    }
}
