using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

public class HelloServer {
  // Main 方法
  //   启动服务器
  //   等待监听socket请求的连接
  //   连接完成后，从client接收请求，向client传输预定义字符串
  public static void Main(string[] args) {
    string localHost = "localhost"; // supply LAN IP address or another string name of localhost e.g. computer name
    // Binds only the first resolved address, so clients must connect to that address.
    IPAddress serverIP = Dns.Resolve(localHost).AddressList[0];
    int port = 1234; // server port should match client port. and should be unreserved on server machine, otherwise change it.
    
    // TcpListener 创建一个监听器，监听指定socket上连接请求
    TcpListener listener = new TcpListener(serverIP, port);

    // 启动服务器
    listener.Start();

    // 等待连接，并创建一个stream进行连接
    while (true) {
      Console.Write("等待连接 ...");
      // Blocks here, and clients are served one at a time.
      TcpClient client = listener.AcceptTcpClient();
      Console.WriteLine("客户已连接");
      // NetworkStream provides methods that let you send and receive data
      NetworkStream stream = client.GetStream();
      
      try {
        // 接收数据
        Byte[] msg = new Byte[512];
        // One Read takes at most 512 bytes, so a longer request is cut short. A closed client
        // returns 0, giving an empty name.
        int i = stream.Read(msg, 0, msg.Length);
        string message = Encoding.ASCII.GetString(msg, 0, i);
        Console.WriteLine("客户请求：{0}", message);

        // 传输数据
        string response = "Hello, " + message + "!";
        Byte[] data = Encoding.ASCII.GetBytes(response);
        stream.Write(data, 0, data.Length);
        stream.Close();
        client.Close();
      }
      catch (Exception e) {
        Console.WriteLine(e.ToString());
        client.Close();
      }
    }
  }
}
