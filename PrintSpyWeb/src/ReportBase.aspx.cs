using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace PrintSpyWeb
{
	public class ReportBase : System.Web.UI.Page
	{
		protected System.Data.DataView dvJobs;
		protected System.Web.UI.WebControls.DataGrid dgJobs;

		protected int nIdxTotalPage;
		protected int nIdxTotalCost;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Event Handler
			this.dgJobs.SortCommand		+= new DataGridSortCommandEventHandler(dgJobs_SortCommand);
			this.dgJobs.PageIndexChanged+= new DataGridPageChangedEventHandler( this.dgJobs_PageIndexChanged ); 
			this.dgJobs.ItemCreated		+= new DataGridItemEventHandler(dgJobs_ItemCreated);

			// dgJobs의 Footer 구성하기
			this.dgJobs.ShowFooter = true;
			this.dgJobs.FooterStyle.CssClass = "DataGrid_Header";
			
			if( !Page.IsPostBack )
			{
				// 초기 페이지 화면
				Open();
			}
		}
		#region Web Form Event Handler
		protected virtual void Open()
		{
			dvJobs = OpenView();
			dgJobs.DataBind();

			// 둘러보기 기능을 위해 dvJobs를 Session에 담기
			Session.Add( "dvJobs", dvJobs );
		}
		/// <summary>
		/// Subclasses override this to supply the report's rows; the base returns the empty view.
		/// </summary>
		protected virtual DataView OpenView()
		{
			return this.dvJobs;
		}
		protected void dgJobs_SortCommand(object source, DataGridSortCommandEventArgs e)
		{
			// Sorting and paging are postbacks, so Open() does not run; the view has to come back
			// from the session, or the grid would bind to the empty view made in
			// InitializeComponent. A session that expired or was reset holds none, so Open() runs.
			dvJobs = (DataView)Session["dvJobs"];
			if( dvJobs == null ) Open();
			
			// The sort is set on the stored DataView itself, so later page changes keep this
			// order.
			dvJobs.Sort = e.SortExpression;
			dgJobs.DataBind();		// dgJobs 출력	
		}
		protected void dgJobs_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
		{
			dvJobs = (DataView)Session["dvJobs"];
			if( dvJobs == null ) Open();

			dgJobs.CurrentPageIndex = e.NewPageIndex;
			dgJobs.DataBind();		// dgJobs 출력
		}
		protected virtual void dgJobs_ItemCreated(object sender, DataGridItemEventArgs e)
		{
			// dgJobs의 Footer Rows의 Cell의 내용 편집 
			if( ListItemType.Footer == e.Item.ItemType )
			{
				e.Item.HorizontalAlign			= HorizontalAlign.Right;
				// The index fields must be valid cell positions in the footer row, or an
				// out-of-range exception is thrown.
				e.Item.Cells[nIdxTotalPage].Text = TotalPages.ToString("g");
				e.Item.Cells[nIdxTotalCost].Text = TotalCost.ToString("n4");
			}
		}
		private void dvJobs_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		
		}
		#endregion
		#region User Methods
		protected virtual int TotalPages
		{
			get
			{
				// Compute sums the whole underlying table and ignores the view's sort, so the
				// footer total stays the same on every page and in every sort order.
				object sum = dvJobs.Table.Compute("Sum(nuPages)", "");
				// Sum over an empty table, or one where every nuPages is null, gives DBNull, so
				// the total falls back to 0 instead of throwing in Convert.
				return Convert.IsDBNull(sum) ? 0 : Convert.ToInt32 (sum);
			}
		}
		protected virtual decimal TotalCost
		{
			get
			{
				object sum = dvJobs.Table.Compute("Sum(vlJobCost)", "");
				return Convert.IsDBNull(sum) ? 0m : Convert.ToDecimal (sum);
			}
		}
		#endregion
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.dvJobs = new DataView();
			((System.ComponentModel.ISupportInitialize)(this.dvJobs)).BeginInit();
			this.dvJobs.AllowDelete = false;
			this.dvJobs.AllowEdit = false;
			this.dvJobs.AllowNew = false;
			((System.ComponentModel.ISupportInitialize)(this.dvJobs)).EndInit();
			
		}
		#endregion
	}
}
