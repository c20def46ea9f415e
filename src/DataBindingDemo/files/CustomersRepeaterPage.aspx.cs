/*
 * Renders the first ten Customers rows from Nwind.mdb through a Repeater fed by an
 * OleDbDataReader. On the first request Page_Load calls BindRepeater, which gets an open reader
 * from CreateDataReader and binds it once; postbacks do not query again.
 */
namespace DataBindingDemo {
    public class CustomersRepeaterPage : System.Web.UI.Page {
        #region Web Form Designer generated code
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
        }

        #endregion
        protected virtual System.Web.UI.WebControls.Repeater Repeater1 {
            get {
                return this._Repeater1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set {
                this._Repeater1 = value;
            }
        }

        public CustomersRepeaterPage() {
            base.Init += new System.EventHandler(this.Page_Init);
            base.Load += new System.EventHandler(this.Page_Load);
        }

        #region Event Handlers
        private void Page_Init(object sender, System.EventArgs e) {
            InitializeComponent();
        }

        private void Page_Load(object sender, System.EventArgs e) {
            if ((this.IsPostBack == false))
                this.BindRepeater();
        }
        #endregion

        #region User Defined Methods
        public void BindRepeater() {
            string strSQLString;
            System.Web.UI.WebControls.Repeater rList;
            strSQLString = "Select top 10 * From Customers";
            rList = this.Repeater1;
            // The reader is forward-only and still holds its connection open, so DataBind is the
            // single pass over the rows.
            rList.DataSource = this.CreateDataReader(strSQLString);
            rList.DataBind();
            rList = null;
        }

        public System.Data.OleDb.OleDbDataReader CreateDataReader(string strSQL) {
            System.Data.OleDb.OleDbCommand cmd;
            System.Data.OleDb.OleDbConnection conn;
            string sConn;
            // MapPath resolves the app-relative ~/webdb/Nwind.mdb to a physical path, which the
            // Jet 4.0 provider opens as the data file.
            sConn = string.Format("PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA Source={0}", this.Server.MapPath("~/webdb/Nwind.mdb"));
            conn = new System.Data.OleDb.OleDbConnection(sConn);
            cmd = new System.Data.OleDb.OleDbCommand(strSQL, conn);
            conn.Open();
            // CloseConnection ties the connection's lifetime to the reader, so closing the
            // returned reader closes conn too. The connection must already be open for
            // ExecuteReader to run.
            return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }
        #endregion

        [System.Runtime.CompilerServices.AccessedThroughProperty("Repeater1")]
        private System.Web.UI.WebControls.Repeater _Repeater1;

        //NOTE: The following placeholder declaration is required by the Web Form Designer.
        //Do not delete or move it.
        private object designerPlaceholderDeclaration;
    }
}
