/*
 * Acts as a TCP client: connects to port 1234 on the local host, sends the ASCII word "reader",
 * prints the reply it receives and closes the connection. Any exception is printed instead of
 * propagating.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace _13_05
{
    public class Class_13_05
    {
        public static void Main(String[] args)
        {
            try
            {
                IPHostEntry ipHostInformation = Dns.Resolve("localhost");
                IPAddress   ipAddress         = ipHostInformation.AddressList[0];
                IPEndPoint  ipEndpoint        = new IPEndPoint(ipAddress, 1234);
                Socket      s                 = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                                                           ProtocolType.Tcp);

                s.Connect(ipEndpoint);
                string message = "reader";

                byte[] encodedMessage = Encoding.ASCII.GetBytes(message);

                s.Send(encodedMessage);

                byte[] buffer = new byte[1024];
                // Receive blocks until data arrives and returns how many bytes it copied, at most
                // 1024. Only that count is decoded, so the unused part of the buffer is never
                // printed.
                int bytesReceived = s.Receive(buffer);
                Console.WriteLine(Encoding.ASCII.GetString(buffer, 0, bytesReceived));

                s.Shutdown(SocketShutdown.Both);
                s.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
    }
}
