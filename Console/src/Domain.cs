/*
 * Holds a domain name and the login details the user enters for it in a login dialog.
 */
using System;

namespace Console
{
	public class Domain
	{
		public string name;
		public string user;
		public string password;

		public Domain(string name)
		{
			this.name = name;
		}

        public bool askCredentials()
        {
            VisualInterface.frmLogin login = new VisualInterface.frmLogin();
            if (login.Show(user))
            {
                user = login.textUser.Text;
                password = login.textPwd.Text;

                if (user.IndexOf("\\") < 0)
                {
                    user = name + "\\" + user;
                }

                return true;
            }

            return false;
        }
	}
}
