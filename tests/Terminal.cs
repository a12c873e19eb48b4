using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

// Runs the built CardGame.exe in a terminal of 120x30, which script gives it, started from the
// folder given: keys are typed to it and its screen is read as it is written.
sealed class Terminal : IDisposable
{
    private readonly Process process;
    private readonly StringBuilder screen = new StringBuilder();
    private int mark;

    internal Terminal(string folder)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CardGame.exe");
        var start = new ProcessStartInfo("script", "-qfec \"stty cols 120 rows 30; exec mono '" + exe + "'\" /dev/null")
        {
            WorkingDirectory = folder,
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["TERM"] = "xterm";
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        process = Process.Start(start);
        new Thread(() =>
        {
            int c;
            while ((c = process.StandardOutput.Read()) >= 0)
            {
                lock (screen) screen.Append((char)c);
            }
        }) { IsBackground = true }.Start();
    }

    internal bool Running => !process.HasExited;

    // What has been written since the last key was typed.
    internal string Screen
    {
        get { lock (screen) return screen.ToString(mark, screen.Length - mark); }
    }

    internal void Type(char key)
    {
        lock (screen) mark = screen.Length;
        process.StandardInput.Write(key);
        process.StandardInput.Flush();
    }

    internal void WaitFor(string text)
    {
        var watch = Stopwatch.StartNew();
        while (!Screen.Contains(text))
        {
            Assert.True(watch.Elapsed.TotalSeconds < 20, "not shown: " + text + "\n" + Screen);
            Thread.Sleep(50);
        }
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
    }
}
