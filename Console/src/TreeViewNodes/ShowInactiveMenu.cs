/*
 * Checkable menu item that saves a show/hide setting to configuration and refreshes its owning
 * node when clicked. The description key supplies both the localized menu text and the description
 * stored with the setting.
 */
using System;

using Console.Data;

namespace Console.TreeViewNodes
{
    public class ShowInactiveMenu: System.Windows.Forms.MenuItem
    { 
		treeConsoleNode m_owner;
		BEConfiguration.Parameters m_db_parm;
		string m_description;
		
        public ShowInactiveMenu(treeConsoleNode owner, string description, BEConfiguration.Parameters parm,
		                        bool default_value)
        {
            this.Text = Global.strings.GetString(description);
            Click += new System.EventHandler(onClick);

            Checked = default_value;
			m_owner = owner;
			m_db_parm = parm;
			m_description = description;
        }

		
        void onClick(Object sender, EventArgs e)
        { 
            // Saves the state after the toggle: "1" when the item is currently unchecked and "0"
            // when it is checked. Only then does it flip Checked and refresh the owner, which then
            // sees the new value.
            new BEConfiguration(Global.data.Connection, Global.data.Transaction).Set(m_db_parm,
						                                                             m_description,
																	   Checked ? "0" : "1");
		    Checked = !Checked;
			m_owner.Refresh();
        }
    }
}
