/*
 * Prints whether three kinds of stream can read, write and seek: this source file opened normally,
 * the same file opened for appending, and a TCP stream to local port 80, closing each before the
 * next.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace _06_02
{
	public class Class_06_02
	{
		public static void Main(string[] args)
		{
			Stream fs = File.Open(@"06_02.cs", FileMode.Open);

			Console.WriteLine("Open FileStream: CanRead = {0}, CanWrite = {1}, CanSeek = {2}",
				fs.CanRead, fs.CanWrite, fs.CanSeek);
			fs.Close();

			// Append mode opens write-only, so CanRead reports false here.
			fs = File.Open(@"06_02.cs", FileMode.Append);
			Console.WriteLine("Append FileStream: CanRead = {0}, CanWrite = {1}, CanSeek = {2}",
				fs.CanRead, fs.CanWrite, fs.CanSeek);
			fs.Close();

			IPHostEntry IPHost = Dns.Resolve("127.0.0.1");
			IPEndPoint endPoint = new IPEndPoint(IPHost.AddressList[0], 80);
			Socket socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			socket.Connect(endPoint);
			if (socket.Connected) 
			{
				// Without ownership, closing this stream leaves the socket open, hence the
				// separate socket.Close.
				NetworkStream ns = new NetworkStream(socket);
				Console.WriteLine("NetworkStream: CanRead = {0}, CanWrite = {1}, CanSeek = {2}",
					ns.CanRead, ns.CanWrite, ns.CanSeek);
				ns.Close();
			}
			socket.Close();

		}

	}
}
