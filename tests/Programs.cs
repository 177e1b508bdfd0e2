using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

// Runs a built program under mono from its own output folder, as `dotnet run --project` does.
static class Programs
{
    /// <summary>
    /// The test output folder, with any trailing separator removed so Parent gives the
    /// configuration folder.
    /// </summary>
    static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
    public static readonly string Root = FindRoot();
    // Debug or Release: the programs are built as this project is
    public static readonly string Configuration = new DirectoryInfo(Bin).Parent.Name;

    static string FindRoot()
    {
        var dir = new DirectoryInfo(Bin);
        while (!File.Exists(Path.Combine(dir.FullName, "BackEnd.slnx"))) dir = dir.Parent;
        return dir.FullName;
    }

    // e.g. "004_part" or "077_0602/src/chapter_06": the folder of the program's project file
    public static string Dir(string project) => Path.Combine(Root, project, "bin", Configuration, "net48");

    public static Process Start(string project, params string[] args)
    {
        // The project folder must hold exactly one .csproj, and the exe is named after it.
        var name = Path.GetFileNameWithoutExtension(Directory.GetFiles(Path.Combine(Root, project), "*.csproj").Single());
        // Each argument is wrapped in quotes so spaces inside it survive.
        var info = new ProcessStartInfo("mono", "\"" + name + ".exe\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
        {
            WorkingDirectory = Dir(project),
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
            StandardErrorEncoding = Encoding.UTF8,
        };
        // Gives the program a UTF-8 console, matching the decoding set above.
        info.EnvironmentVariables["LANG"] = "C.UTF-8";
        return Process.Start(info);
    }

    // Its standard output, then its standard error, with \n line ends.
    public static string Run(string project, string input = "", params string[] args)
    {
        using (var process = Start(project, args))
        {
            // Standard error drains in the background while input and output are handled, so a
            // full error pipe cannot block the program.
            var error = process.StandardError.ReadToEndAsync();
            process.StandardInput.Write(input);
            // Closing gives end of input to a program that reads more lines than were supplied.
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            // ReadToEnd returns only when output closes, so the 120-second limit covers the exit
            // after that.
            if (!process.WaitForExit(120000)) { process.Kill(); throw new TimeoutException(project); }
            return (output + error.Result).Replace("\r\n", "\n");
        }
    }

    // A peer that a program needs, started from the root.
    public static Process Peer(string file, string args) =>
        Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, WorkingDirectory = Root });

    public static void WaitForTcp(int port)
    {
        for (int i = 0; ; i++)
        {
            // 101 attempts 100 ms apart, about 10 seconds. On the last failure the filter is false
            // and the SocketException escapes.
            try { new TcpClient("127.0.0.1", port).Close(); return; }
            catch (SocketException) when (i < 100) { Thread.Sleep(100); }
        }
    }
}
