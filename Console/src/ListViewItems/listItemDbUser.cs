/*
 * A list item for a user row stored in the database, adding an active column and context-menu
 * commands to deactivate, activate or delete the selected users. Each command loops over the list
 * view's selected items, casts each one to this type, changes its row and saves. A save writes the
 * row's whole data set, and on failure it discards all pending changes in that set and rethrows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Console.Data;

namespace Console.ListViewItems
{
	public class listItemDbUser : listItemUser
	{
		public listItemDbUser(DSUser.tblUserRow r)

			: base(r)
		{
			// A null status counts as active.
			SubItems.Add(r.IsstActiveNull() || r.stActive == 1 ? Global.strings.GetString("DS_YES") : Global.strings.GetString("DS_NO"));
		}

		private void save()
		{
			// The whole owning data set is saved, so any other pending row changes in it are
			// written too.
			DSUser ds = (DSUser)row.Table.DataSet;
			try
			{
				(new BEUser(Global.data.Connection)).Set(ds, null);
				ds.AcceptChanges();
			}
			catch 
			{
				// This also undoes the row edit that led to this save.
				ds.RejectChanges();
				throw;
			}
		}

		private void delete()
		{
			row.Delete();
			save();
			// Reached only if save succeeded, so a failed delete leaves the item listed.
			this.Remove();
		}

		private void disable()
		{
			row.stActive = 0;
			save();
			// Relies on the constructor's active column sitting at index 7; reached only if save
			// succeeded, so a failed save leaves the shown status as it was.
			SubItems[7].Text = Global.strings.GetString("DS_NO");
		}

		private void enable()
		{
			row.stActive = 1;
			save();
			SubItems[7].Text = Global.strings.GetString("DS_YES");
		}

		protected override void AddMenuItems(Menu m)
		{
			base.AddMenuItems(m);
			// Cloned for its second use because one MenuItem cannot appear in a menu twice.
			MenuItem s=new MenuItem("-");
			m.MenuItems.AddRange(new MenuItem[]{
					s,
					new DisableUsers(ListView),
					new EnableUsers(ListView),
					s.CloneMenu(),
					new DeleteUsers(ListView)
					});
		}

		class DisableUsers : MenuItem
		{
			ListView owner_;

			public DisableUsers(ListView owner)
			{
				owner_ = owner;
				this.Text = Global.strings.GetString("DS_DEACTIVATE");
				this.Click += new System.EventHandler(this.onClick);
			}

			public void onClick(object sender, System.EventArgs e)
			{
				// Each item saves separately, so one error stops the loop while earlier items stay
				// saved.
				foreach (ListViewItem u in owner_.SelectedItems)
				{
					((listItemDbUser)u).disable();
				}
			}

		}

		class EnableUsers : MenuItem
		{
			ListView owner_;

			public EnableUsers(ListView owner)
			{
				owner_ = owner;
				this.Text = Global.strings.GetString("DS_ACTIVATE");
				this.Click += new System.EventHandler(this.onClick);
			}

			public void onClick(object sender, System.EventArgs e)
			{
				foreach (ListViewItem u in owner_.SelectedItems)
				{
					((listItemDbUser)u).enable();
				}
			}

		}

		class DeleteUsers : MenuItem
		{
			ListView owner_;

			public DeleteUsers(ListView owner)
			{
				owner_ = owner;
				this.Text = Global.strings.GetString("DS_DELETE");
				this.Click += new System.EventHandler(this.onClick);
			}

			public void onClick(object sender, System.EventArgs e)
			{
				// Button2 makes No the default answer.
				if (Global.ShowQuestion("MSG_SURE_WANT_TO_DELETE", MessageBoxDefaultButton.Button2)==DialogResult.No) 
					return;

				foreach (ListViewItem u in owner_.SelectedItems)
				{
					((listItemDbUser)u).delete();
				}
			}
		}
	}
}
