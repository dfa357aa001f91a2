/*
 * Plain stand-in for the print service's change notifier (an RPC client on Windows). Open keeps
 * the endpoint; OnChange sends one text line, the notification's number and its data, over TCP
 * to that server and port.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Nordanix.PrintSpy
{
	public class PSSChgNotifier
	{
		private string server;
		private int port;

		public void Open(string protocolSequence, string server, string port, bool useAuth)
		{
			this.server = server;
			this.port = Convert.ToInt32(port);
		}

		public void OnChange(Console.ServerNotification notification, string data)
		{
			using (TcpClient client = new TcpClient(server, port))
			using (StreamWriter writer = new StreamWriter(client.GetStream()))
				writer.WriteLine("{0} {1}", (int)notification, data);
		}
	}
}
