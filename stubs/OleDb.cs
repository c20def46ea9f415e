// Stand-in for the Jet OLE DB provider (System.Data.OleDb with PROVIDER=Microsoft.Jet.OLEDB.4.0):
// Mono's OleDb is not implemented and there is no Jet engine here. Each statement is handed to
// mdbtools' mdb-sql (Debian package mdbtools), which reads the .mdb named by the connection
// string's Data Source; its tab-separated output becomes a DataTable.
// Only the members that the code-behind files call.
namespace System.Data.OleDb {
    using System.Data.Common;
    using System.Diagnostics;

    public class OleDbConnection {
        private string dataSource;

        public OleDbConnection(string connectionString) {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            this.dataSource = (string)builder["Data Source"];
        }

        // mdb-sql opens the file for each statement.
        public void Open() {
        }

        internal DataTable Execute(string strSQL) {
            ProcessStartInfo info = new ProcessStartInfo("mdb-sql", "-P -F -d \"\t\" \"" + this.dataSource + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            string output, error;
            using (Process process = Process.Start(info)) {
                process.StandardInput.WriteLine(strSQL);
                process.StandardInput.WriteLine("go");
                process.StandardInput.Close();
                output = process.StandardOutput.ReadToEnd();
                error = process.StandardError.ReadToEnd();
                process.WaitForExit();
            }
            // mdb-sql exits with 0 whatever happens, and says what went wrong on standard error.
            if (error.Trim().Length > 0)
                throw new InvalidOperationException(error.Trim());
            DataTable table = new DataTable("Table");
            foreach (string line in output.Split('\n')) {
                if (line.Trim().Length == 0)
                    continue;
                string[] fields = line.TrimEnd('\r').Split('\t');
                // Every column is added as a string and every value stays text, unlike the real
                // provider, which gives typed columns.
                if (table.Columns.Count == 0)
                    foreach (string name in fields)
                        table.Columns.Add(name);
                else
                    table.Rows.Add(fields);
            }
            return table;
        }
    }

    public class OleDbCommand {
        private string commandText;
        private OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection) {
            this.commandText = cmdText;
            this.connection = connection;
        }

        // The rows are all read at once, so there is no connection left open to close.
        public OleDbDataReader ExecuteReader(CommandBehavior behavior) {
            // The behavior argument is ignored here, unlike the real class, which honors flags
            // such as CloseConnection.
            return new OleDbDataReader(this.connection.Execute(this.commandText));
        }
    }

    // What the DataList and the Repeater bind: one DataRowView a row, for DataBinder.Eval.
    public class OleDbDataReader : System.Collections.IEnumerable {
        private DataTable table;

        internal OleDbDataReader(DataTable table) {
            this.table = table;
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.table.DefaultView.GetEnumerator();
        }
    }

    public class OleDbDataAdapter {
        private string selectCommandText;
        private OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        public int Fill(DataSet dataSet) {
            DataTable table = this.selectConnection.Execute(this.selectCommandText);
            // A second Fill into the same DataSet throws here because a table named Table already
            // exists, while the real adapter fills that existing table.
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
