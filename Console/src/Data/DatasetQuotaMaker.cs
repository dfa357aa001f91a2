/*
 * Copies every user row that has a quota or a balance into a new quota dataset, one target row
 * each, and returns it with all rows accepted. The input user dataset is only read.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Console.Data {
    
    public class DatasetQuotaMaker {
        
        public Console.Data.DataSetQuota make(Console.Data.DSUser ds, bool shall_use_alternative_user) {
            Console.Data.DataSetQuota aQuotaDS = new Console.Data.DataSetQuota();

            foreach (System.Data.DataRowView rowView in ds.tblUser.DefaultView) {
                Console.Data.DSUser.tblUserRow user_row = ((Console.Data.DSUser.tblUserRow)(rowView.Row));

                // Users with neither value are skipped; a user with only one gets a row whose
                // other column stays null.
                if (!user_row.IsvlQuotaNull() || !user_row.IsvlBalanceNull())
                {
                    DataSetQuota.TargetRow target_row = aQuotaDS.Target.NewTargetRow();

                    // An alternative name that is null or empty falls back to the user name even
                    // when the flag asks for it.
                    if (shall_use_alternative_user && !user_row.IsdsUDNNull() && user_row.dsUDN != "") {
                        target_row.name = user_row.dsUDN;
                    } else {
                        target_row.name = user_row.nmUser;
                    }
                    
                    if (!user_row.IsvlQuotaNull()) {
                        target_row.quota = user_row.vlQuota;
                    }

                    if (!user_row.IsvlBalanceNull()) {
                        target_row.balance = user_row.vlBalance;
                    }

                    aQuotaDS.Target.AddTargetRow(target_row);
                }
            }

            // Leaves the returned rows unchanged rather than added.
            aQuotaDS.AcceptChanges();

            return aQuotaDS;
        }
    }
}
