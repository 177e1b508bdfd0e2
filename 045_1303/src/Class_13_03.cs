/*
 * Connects over TCP to port 1234 on the local machine, sends the ASCII text "reader" and prints
 * the reply from one read; any failure prints the exception instead.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace _13_03
{
    public class Class_13_03
    {

        public static void Main(string[] args)
        {
            try
            {

                string server = "localhost";
                Int32 port = 1234;
                TcpClient client = new TcpClient(server, port);

                NetworkStream stream = client.GetStream();

                string message = "reader";
                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);

                stream.Write(data, 0, data.Length);

                Byte[] responsedata = new Byte[1024];
                // One Read gets at most 1024 bytes and may return only part of the reply, so only
                // the counted bytes are decoded.
                Int32 bytes = stream.Read(responsedata, 0, responsedata.Length);
                Console.WriteLine(Encoding.ASCII.GetString(responsedata, 0, bytes));

                client.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
    }
}
