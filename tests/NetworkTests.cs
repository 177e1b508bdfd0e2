using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

// Each test starts the peer its programs need, and stops it.
public class NetworkTests
{
    /// <summary>
    /// Waits until port 80 accepts before running. nginx is always killed and reaped, even when the
    /// run throws.
    /// </summary>
    static string WithWebServer(Func<string> run)
    {
        var nginx = Programs.Peer("nginx", "-p stubs/web -c nginx.conf -e stderr");
        try { Programs.WaitForTcp(80); return run(); }
        finally { nginx.Kill(); nginx.WaitForExit(); }
    }

    [Fact]
    public void WebClientsGetThePageThroughTheProxySetting()
    {
        // Set in this process, so every program started afterwards inherits the proxy address.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1");
        Assert.Contains("A plain page from the web stand-in.", WithWebServer(() => Programs.Run("001_1301")));
        Assert.Contains("字符集 : \nutf-8\n类型 : \ntext/html; charset=utf-8\n服务器 : \nnginx", WithWebServer(() => Programs.Run("032_13")));
    }

    [Fact]
    public void StreamPropertiesOfFileAndNetworkStreams() =>
        Assert.Equal("Open FileStream: CanRead = True, CanWrite = True, CanSeek = True\n"
            + "Append FileStream: CanRead = False, CanWrite = True, CanSeek = True\n"
            + "NetworkStream: CanRead = True, CanWrite = True, CanSeek = False\n", WithWebServer(() => Programs.Run("077_0602/src/_06_02")));

    // The read ends when nginx drops the silent connection. The callback's own line races the
    // program's exit (EndRead does not wait for it): the test checks that the read ends, not in its catch.
    [Fact]
    public void AsyncReadEndsWhenTheServerCloses()
    {
        var output = WithWebServer(() => Programs.Run("079_0604"));
        Assert.StartsWith("这是BeginRead()之后的代码输出\n", output);
        Assert.DoesNotContain("这是catch的输出", output);
    }

    [Fact]
    public void HelloServerAnswersBothTcpClients()
    {
        // Start, not Run, because the server must keep running while both clients connect.
        var server = Programs.Start("063_part");
        try
        {
            Programs.WaitForTcp(1234);
            Assert.Equal("Hello, reader!\n", Programs.Run("038_1305"));
            Assert.Equal("Hello, reader!\n", Programs.Run("045_1303"));
        }
        finally { server.Kill(); }
        // Read after Kill, so ReadToEnd meets the end of the stream instead of waiting.
        Assert.Contains("客户请求：reader\n等待连接 ...客户已连接\n客户请求：reader\n", server.StandardOutput.ReadToEnd());
    }

    [Fact]
    public void UdpClientPrintsTheReply()
    {
        // socat sends every UDP datagram back unchanged. -T1 ends each forked child after one idle
        // second.
        var echo = Programs.Peer("socat", "-T1 UDP4-RECVFROM:1234,bind=127.0.0.1,fork PIPE");
        // UDP has no listener to poll, so a fixed half-second wait is used instead of WaitForTcp.
        try { Thread.Sleep(500); Assert.Equal("reader\n", Programs.Run("037_1304")); }
        finally { echo.Kill(); echo.WaitForExit(); }
    }
}
