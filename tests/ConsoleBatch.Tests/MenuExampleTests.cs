using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace ConsoleBatch.Tests
{
    // Runs the built menu example in a pseudo-terminal made by script(1), as a person
    // would in a terminal of 440 by 100 cells, and types its keys once the screen is drawn.
    public class MenuExampleTests
    {
        [Fact]
        public void ChoosesThreeTimesAndReadsInput()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuExample.exe");
            ProcessStartInfo info = new ProcessStartInfo("script",
                "-qfec \"stty cols 440 rows 100; timeout --foreground 120 mono '" + exe + "'\" /dev/null")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["TERM"] = "xterm";
            StringBuilder screen = new StringBuilder();
            using (Process menu = Process.Start(info))
            {
                Thread reader = new Thread(() =>
                {
                    char[] buffer = new char[65536];
                    int read;
                    while ((read = menu.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
                        lock (screen) screen.Append(buffer, 0, read);
                });
                reader.Start();
                try
                {
                    // Down, Enter; Down, Enter on the last entry; Enter on the shorter menu's first;
                    // "a1" and Up in the input box, Enter; Enter.
                    foreach (string key in new[] { "\u001bOB", "\r", "\u001bOB", "\r", "\r", "a", "1", "\u001bOA", "\r", "\r" })
                    {
                        WaitForQuiet(screen);
                        menu.StandardInput.Write(key);
                        menu.StandardInput.Flush();
                    }
                    Assert.True(menu.WaitForExit(60000));
                }
                finally
                {
                    if (!menu.HasExited)
                        menu.Kill();
                }
                reader.Join(10000);
            }
            Assert.Contains("chosen: options, quit, yes, typed: a1", screen.ToString());
        }

        // Waits until the program has drawn nothing new for two seconds, so it is waiting for a
        // key; Mono itself pauses a second at the start for the terminal's cursor report.
        static void WaitForQuiet(StringBuilder screen)
        {
            int last = -1;
            Stopwatch quiet = Stopwatch.StartNew(), all = Stopwatch.StartNew();
            while ((quiet.Elapsed.TotalSeconds < 2 || last == 0) && all.Elapsed.TotalSeconds < 60)
            {
                Thread.Sleep(250);
                int now;
                lock (screen) now = screen.Length;
                if (now != last)
                    quiet.Restart();
                last = now;
            }
        }
    }
}
