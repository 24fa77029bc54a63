// The scenario runner: starts the servers' stand-in with a script on free ports and the host as a child
// process with a command list, each in its own processes, and hands back both outputs.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

public sealed class Run
{
    public string Host = "", Server = "", DataDir;
    public override string ToString() => "--- host ---\n" + Host + "\n--- server ---\n" + Server;

    /// <summary>Fails with both outputs unless the host printed every one of the lines' fragments.</summary>
    public void Shows(params string[] parts)
    {
        foreach (var p in parts)
            if (!Host.Contains(p)) throw new Xunit.Sdk.XunitException("host did not show: " + p + "\n" + this);
    }
    public void Got(params string[] parts)
    {
        foreach (var p in parts)
            if (!Server.Contains(p)) throw new Xunit.Sdk.XunitException("server did not log: " + p + "\n" + this);
    }
}

public static class Scenario
{
    static readonly string Dir = AppContext.BaseDirectory;

    /// <summary>The shared login script with the "on" entries of extra merged over it.</summary>
    public static JObject Script(string extra = "{}")
    {
        var s = JObject.Parse(File.ReadAllText(Path.Combine(Dir, "scripts", "base.json")));
        s.Merge(JObject.Parse(extra), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        return s;
    }

    public static string NewDataDir()
    {
        var d = Path.Combine(Path.GetTempPath(), "ballgame-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    /// <summary>Runs the game against the server with the commands; login first unless the commands start elsewhere.
    /// A culture (e.g. "de_DE.UTF-8") is the host's device locale.</summary>
    public static Run Play(JObject script, string commands, string dataDir = null, int timeoutSeconds = 120, string culture = null)
    {
        dataDir ??= NewDataDir();
        var scriptFile = Path.Combine(dataDir, "script.json");
        var commandFile = Path.Combine(dataDir, "commands.txt");
        File.WriteAllText(scriptFile, script.ToString());
        File.WriteAllText(commandFile, commands.Replace("\r", "") + "\nquit\n");
        var run = new Run { DataDir = dataDir };
        var serverOut = new StringBuilder();
        var ready = new ManualResetEventSlim();
        int httpPort = 0;
        using var server = Start("GameServer.dll", "\"" + scriptFile + "\"", dataDir, line =>
        {
            lock (serverOut) serverOut.AppendLine(line);
            if (line.StartsWith("listening http="))
            {
                httpPort = int.Parse(line.Split(' ')[1].Substring(5));
                ready.Set();
            }
        });
        try
        {
            if (!ready.Wait(TimeSpan.FromSeconds(60))) throw new Exception("server did not start:\n" + serverOut);
            var hostOut = new StringBuilder();
            using var host = Start("Example.dll", $"--server http://127.0.0.1:{httpPort}/ --commands \"{commandFile}\"", dataDir,
                line => { lock (hostOut) hostOut.AppendLine(line); }, culture);
            if (!host.WaitForExit(timeoutSeconds * 1000)) { host.Kill(true); hostOut.AppendLine("TIMEOUT"); }
            host.WaitForExit();
            lock (hostOut) run.Host = hostOut.ToString();
        }
        finally
        {
            if (!server.HasExited) server.Kill(true);
            server.WaitForExit();
            lock (serverOut) run.Server = serverOut.ToString();
        }
        return run;
    }

    static Process Start(string dll, string args, string dataDir, Action<string> onLine, string culture = null)
    {
        var psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(Dir, dll) + "\" " + args)
        {
            RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true,
            UseShellExecute = false, WorkingDirectory = dataDir,
        };
        psi.Environment["UNITY_DATA_PATH"] = dataDir;
        if (culture != null) psi.Environment["LANG"] = culture;
        var p = new Process { StartInfo = psi };
        p.OutputDataReceived += (_, e) => { if (e.Data != null) onLine(e.Data); };
        p.ErrorDataReceived += (_, e) => { if (e.Data != null) onLine("stderr: " + e.Data); };
        p.Start();
        p.BeginOutputReadLine();
        p.BeginErrorReadLine();
        return p;
    }
}
