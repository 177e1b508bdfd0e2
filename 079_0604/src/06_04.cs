/*
 * Connects a TCP socket to port 80 on the loopback address, wraps it in a NetworkStream and reads
 * up to 26 bytes asynchronously. Main starts BeginRead, prints a line while the read may still be
 * pending, then blocks in EndRead before closing the stream, and OnRead runs as the completion
 * callback.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace _06_04
{
    public class Class_06_04
    {
        /// <summary>
        /// Only prints a message; Main calls EndRead for the result.
        /// </summary>
        public static void OnRead(IAsyncResult ar)
        {
            // 这个委托里开始处理读完的数据
            Console.WriteLine("数据读取完毕，BeginRead()返回了");
        }

        public static void Main(string[] args)
        {
            // 解析本机IP
            IPHostEntry localMachineInfo = Dns.Resolve("127.0.0.1");
            // Uses the first resolved address.
            IPEndPoint myEndpoint = new IPEndPoint(localMachineInfo.AddressList[0], 80);

            // 创建客户端
            Socket tcpClient = new Socket(myEndpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            // 请求连接
            tcpClient.Connect(myEndpoint);

            // 创建接收数据使用的NetworkStream
            NetworkStream networkStream = new NetworkStream(tcpClient, true);

            // 创建接收数据使用的buffer
            byte[] receBuffer = new byte[1000];

            // 接收读取数据长度
            int readLength = 26;

            AsyncCallback onReadEnd = new AsyncCallback(OnRead);
            try
            {
                // 开始异步读取数据
                IAsyncResult iar = networkStream.BeginRead(receBuffer, 0, readLength, onReadEnd, null);
                // Whether this appears before or after OnRead's message depends on when the read
                // completes.
                Console.WriteLine("这是BeginRead()之后的代码输出");

                // EndRead是防止主线程一直往下执行，导致NetworkStream对象被关闭
                networkStream.EndRead(iar);
            }
            catch
            {
                // Swallows any read exception so the stream still gets closed below.
                Console.WriteLine("这是catch的输出");
            }

            // 关闭数据接收时使用的NetworkStream
            networkStream.Close();
        }
    }
}
