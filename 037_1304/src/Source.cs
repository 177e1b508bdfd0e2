/*
 * Sends the ASCII text "reader" in one UDP datagram to local port 1234, then blocks for one reply
 * datagram and prints it, or prints any exception.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace _13_04 {
  public class Class_13_04 {
    public static void Main(String[] args) {
      try {
        String host = "127.0.0.1";
        int port = 1234;
        IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(host), port);
        UdpClient client = new UdpClient( );

        String requestMessage = "reader";
        Byte[] requestData = Encoding.ASCII.GetBytes(requestMessage);
        client.Send(requestData, requestData.Length, endPoint);

        Byte[] responseData = new Byte[1024];
        // Receive returns a new array exactly the datagram's length, and overwrites endPoint with
        // the replying sender's address.
        responseData = client.Receive(ref endPoint);
        Console.WriteLine(Encoding.ASCII.GetString(responseData, 0, responseData.Length));
        client.Close( );
      }
      catch (Exception ex) {
        Console.WriteLine(ex.ToString( ));
      }
    }
  }
}
