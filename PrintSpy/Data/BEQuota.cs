namespace PrintSpy.Data {

    using System.Data;
    
    
    public partial class BEQuota : System.ComponentModel.Component {

        private System.ComponentModel.IContainer components;

        public BEQuota(System.ComponentModel.IContainer container) {
            this.components = null;
            ///<summary>
            ///Required for Windows.Forms Class Composition Designer support
            ///</summary>
            container.Add(this);
            this.InitializeComponent();
        }
        
        public BEQuota() {
            this.components = null;
            ///<summary>
            ///Required for Windows.Forms Class Composition Designer support
            ///</summary>
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public static bool IsToRenew(int nRenewDay, System.Data.DataRow row) {
            if (row["vlQuota"] == System.Convert.DBNull) return false;
            if (row["vlBalance"] == System.Convert.DBNull) return true;
            
            System.DateTime balanceUpdate = System.Convert.ToDateTime(row["dtBalanceUpdate"]);
            System.DateTime today = System.DateTime.Now;

            // SAMPLE:
            // balance update date : 18 September the previous year
            // nRenewDay           : 18 (if nRenewDay > days in current month, then use the last day 
            // of the month as the update date, example nRenewDay = 31, Days in September = 30 therefore 30 will be used
            // as the update date instead of 31)
            // newly calculated next balance updated date is 18 September the current (now) year
            
            System.DateTime nextBalanceUpdateDate;
            int Year, Month;
            // a renew day past the end of the update's month counts as that month's last day
            if (System.Math.Min(nRenewDay, System.DateTime.DaysInMonth(balanceUpdate.Year, balanceUpdate.Month)) <= balanceUpdate.Day) {
                if (balanceUpdate.Month == 12) {
                    Year = balanceUpdate.Year + 1; Month = 1;
                } else {
                    Year = balanceUpdate.Year; Month = balanceUpdate.Month + 1;
                }
            } else {
                Month = balanceUpdate.Month;
                Year = balanceUpdate.Year;
            }
            int days = System.DateTime.DaysInMonth(Year, Month);
            if (nRenewDay > days) nRenewDay = days;
            nextBalanceUpdateDate = new System.DateTime(Year, Month, nRenewDay);

            return (today >= nextBalanceUpdateDate);
        }

        public static System.DateTime calculateNextBalanceUpdateDate(System.DateTime today, int quotaDuration, int initialMonth, int renewDay) {
            // this is a little algorithm to calculate next date
            // for cumulative quota (semester, triwulan) with various or irregular number of months (bulan)
            // step 1 : put today's value to next update date
            System.DateTime nextBalanceUpdateDate = today;
            int Year = today.AddMonths(-1*quotaDuration).Year;
            int maxDay = System.DateTime.DaysInMonth(Year, initialMonth);
            //step 2 : create a new date based on initial month
            System.DateTime updateDate = 
                new System.DateTime(Year, initialMonth, (renewDay > maxDay) ? maxDay: renewDay);
            // a start after today moves a year back, so that the loop below starts on or before today
            if (updateDate > today) updateDate = updateDate.AddYears(-1);
            // step 3 : walk the periods from that start, we're looking for date that is > current date
            // but its the closest value, keeping the last one that is not
            while (updateDate <= today) {
                nextBalanceUpdateDate = updateDate;
                updateDate = updateDate.AddMonths(quotaDuration);
            }
            // step 4 : balance update date falls into the current date, so plus a new date with cumulative number of months
            nextBalanceUpdateDate = nextBalanceUpdateDate.AddMonths(quotaDuration);
            // step 5: to ensure the day is the same, if it's not, check max date of the current month
            // and use it as the last day to update
            if (nextBalanceUpdateDate.Day != renewDay) {
                maxDay = System.DateTime.DaysInMonth(nextBalanceUpdateDate.Year, nextBalanceUpdateDate.Month);
                nextBalanceUpdateDate = new System.DateTime(nextBalanceUpdateDate.Year, nextBalanceUpdateDate.Month, 
                    (renewDay > maxDay) ? maxDay: renewDay);
            }
            return nextBalanceUpdateDate;
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
