/*
 * Stations node that lists every stored station container in the list view, with a registry-date
 * column added to the base columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Console.ListViewItems;
using Console.VisualInterface;
using Console.Data;

namespace Console.TreeViewNodes
{
	public class treeStationsNode : treeConsoleNode
	{
		
		#region ================  CONSTRUCTORS  ==========================
		
		public treeStationsNode() : base(Global.strings.GetString("DS_STATIONS"),(int)VisualInterface.treeConsole.Images.Stations,Global.form)
		{
		}
		
		#endregion
		
		#region =================  PUBLIC METHODS  ========================

		protected override bool Load()
		{
			BEContainer db = new BEContainer(Global.data.Connection,Global.data.Transaction);

			// Shows the wait cursor during the query and puts the default back at the end.
			Cursor.Current = Cursors.WaitCursor;
			DSContainer ds = db.Get(BEContainer.ContainerType.Station);
			
			foreach( DSContainer.tblContainerRow row in ds.tblContainer.Rows ) {
				Global.form.ListView.Items.Add(new listItemContainer(row,(int)VisualInterface.treeConsole.Images.Station));
			}

			// Marks the node loaded only when stations exist, so an empty result is queried again
			// on the next Load.
			if( ds.tblContainer.Rows.Count > 0 ) bLoaded = true;
			Cursor.Current = Cursors.Default;
			return true;
		}
		
		public override void ResetView()
		{
			base.ResetView();
			
			Global.form.ListView.Columns.Add(Global.strings.GetString("HEADER_DTREGISTRY"),98,HorizontalAlignment.Center);
		}

		#endregion
	}
}
