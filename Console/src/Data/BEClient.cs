/*
 * Runs an update on a caller-supplied OLE DB connection, which must be open when demote is called.
 */
using System;
using System.Data.OleDb;

namespace Console.Data {
    public class BEClient {		
		private OleDbConnection conn_;
		
        public BEClient(OleDbConnection aCn) {
			conn_ = aCn;
        }
		
		public void demote(int client) {
			// OLE DB binds ? by position, so the parameter name only serves the lookup below.
			OleDbCommand cmd = new OleDbCommand("update tblcontainer set idtype=3 where idcontainer=?", conn_);
			cmd.Parameters.Add(new OleDbParameter("idclient", OleDbType.Integer));
			cmd.Parameters["idclient"].Value = client;
			cmd.ExecuteNonQuery();
		}
    }
}
