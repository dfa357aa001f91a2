/*
 * Opens a change notifier to the given server and port over TCP RPC (ncacn_ip_tcp) when
 * constructed, so every later Notify call forwards its notification type and data through that one
 * open connection.
 */
using System;
using Nordanix.PrintSpy;

namespace Console
{
	public class Server
	{
		private string server;
		private string port;
		private bool useAuth;
		/// <summary>
		/// Notifier to update clients
		/// </summary>
		private Nordanix.PrintSpy.PSSChgNotifier notifier;

		public Server(string iserver,string iport,bool iuseAuth)
		{
			server = iserver;
			port = iport;
			useAuth = iuseAuth;

			notifier = new Nordanix.PrintSpy.PSSChgNotifier();
			notifier.Open("ncacn_ip_tcp",server,port,useAuth);
		}

		/// <summary>
		/// Notify clients of a change
		/// </summary>
		/// <param name="notification">Type of notification</param>
		/// <param name="data">Notification data</param>
		public void Notify(ServerNotification notification, string data)
		{
			notifier.OnChange(notification,data);
		}
	}
}
