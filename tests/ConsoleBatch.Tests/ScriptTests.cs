/*
 * Runs the script interpreter end to end. Each test writes script lines into a fresh temporary
 * directory and calls the assembly's entry point with the script's path, with console input and
 * output swapped for strings. It then compares the printed text. Some tests also check files the
 * script wrote, a program it started, or a dialog caption caught through the Windows Forms idle
 * event.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ConsoleBatch.Tests
{
    // Runs the program's own Main in this process on a script file, with the console redirected.
    // The tests share the console, so they stay in this one class and run one after another.
    public class ScriptTests : IDisposable
    {
        /// <summary>
        /// This path is unique per test, since xUnit builds a new instance of the class for each
        /// test; the N format leaves out hyphens.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cb-" + Guid.NewGuid().ToString("N"));

        public ScriptTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes any files the scripts and started programs made
            // here.
            Directory.Delete(dir, true);
        }

        string Script(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        static string Run(string[] args, string input = "")
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader(input));
            try
            {
                // Main takes one string array, so args is wrapped in an object array; passed
                // alone, its elements would be taken as separate parameters.
                typeof(HSFrame).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restoring in finally keeps a throwing script from leaving later tests writing
                // into this test's StringWriter.
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            // Folding Windows line endings lets the expected strings hold on any platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        string RunScript(string input, params string[] lines)
        {
            return Run(new[] { Script("test.mnc", lines) }, input);
        }

        [Fact]
        public void TextAndStrings()
        {
            string path = Script("text.mnc", "printl hello", "str name World", "print 'Hi'+name",
                "setstr name,Moon", "print name", "nr answer", "print answer", "print nobody");
            string output = Run(new[] { path }, "typed\n");
            // print adds no line break of its own, nr takes the typed input line, and an unknown
            // name is reported along with the script path.
            Assert.Equal("hello\nHi\nWorldMoontypednobody does not exist in " + path + " variable\n", output);
        }

        [Fact]
        public void NumbersAndBeeps()
        {
            string output = RunScript("", "int 440 a", "int 200 b", "beeps a,b", "float 2 x",
                "int many c", "printl still running");
            // A bad integer prints the parse error's message, and the script still goes on to its
            // last line.
            Assert.Equal("440200\n2 value: x\nInput string was not in a correct format.\nstill running\n", output);
        }

        [Fact]
        public void BeepWithNumbersParsesThem()
        {
            Assert.Equal("done\n", RunScript("", "beepsdad 440,200", "printl done"));
        }

        [Fact]
        public void ExitEndsTheScript()
        {
            Assert.Equal("before\n", RunScript("", "printl before", "exit()", "printl after exit"));
        }

        [Fact]
        public void CreateAndWriteFiles()
        {
            string first = Path.Combine(dir, "first.txt");
            string second = Path.Combine(dir, "second.txt");
            File.WriteAllText(second, "");
            string output = RunScript("", "cf " + first, "wft one", "setpath " + second, "wft two",
                "setpath " + Path.Combine(dir, "missing", "x.txt"), "wft three", "printl after");
            Assert.Equal("one", File.ReadAllText(first));
            Assert.Equal("two", File.ReadAllText(second));
            Assert.StartsWith("Complete\nComplete\nComplete\n", output);
            // Line index 3 follows three Complete lines and names the missing directory; the
            // script still reaches its last command.
            Assert.Contains("missing", output.Split('\n')[3]);
            Assert.EndsWith("after\n", output);
        }

        [Fact]
        public void MessageBoxTakesCaptionFromVariable()
        {
            string caption = null;
            EventHandler close = (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    caption = form.Text;
                    form.Close();
                    return;
                }
            };
            // When the handler runs, it records the caption of the first open form and closes that
            // form, so the run can return without a person.
            Application.Idle += close;
            try
            {
                RunScript("", "str cap Hello caption", "mb 'shown text',cap");
            }
            finally
            {
                // Idle is a static event, so the handler is removed even on failure, keeping it
                // out of later tests.
                Application.Idle -= close;
            }
            Assert.Equal("Hello caption", caption);
        }

        [Fact]
        public void RunStartsAProgram()
        {
            string made = Path.Combine(dir, "made.txt");
            string program = Script("make.sh", "#!/bin/sh", "touch '" + made + "'");
            // The shell script must be executable before run can start it.
            Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            string output = RunScript("", "run " + program, "run " + Path.Combine(dir, "none.sh"), "printl after");
            // run does not wait for the program, so this polls for up to ten seconds, in 100 tries
            // of 100 ms.
            for (int i = 0; i < 100 && !File.Exists(made); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(made));
            // Exactly two lines come out, the last being after, so the two run commands together
            // print one line.
            Assert.Equal(2, output.Split('\n').Length - 1);
            Assert.EndsWith("after\n", output);
        }

        [Fact]
        public void IfRunsTheProgramWhenBothSidesMatch()
        {
            string made = Path.Combine(dir, "made.txt");
            string program = Script("make.sh", "#!/bin/sh", "echo ran >> '" + made + "'");
            Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            string old = Environment.CurrentDirectory;
            // The current directory is process-wide and if finds make.sh through it, hence the
            // restore below.
            Environment.CurrentDirectory = dir;
            try
            {
                Assert.Equal("", RunScript("", "if str,yes=  yes/  make.sh", "if str,yes=  no/  make.sh"));
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
            // Only the first if matched, so the program appended its line once.
            Assert.Equal("ran\n", File.ReadAllText(made));
            Assert.Equal("foo is not valid mode for If command\n", RunScript("", "if foo,a=  b/  c"));
        }

        [Fact]
        public void ConsoleCommandsLetTheScriptGoOn()
        {
            Assert.Equal("end\n", RunScript("", "// note", "Thread 10", "title Test", "color 0", "clear", "printl end"));
        }

        [Fact]
        public void NamedSampleFiles()
        {
            Assert.Equal("https://gamejolt.com/@SampleGames here the link for his Gamejolt Account\n",
                Run(new[] { Script("sample.mcc") }, "\n"));
            // This file name alone gives three lines of built-in output, even though the script
            // file itself is empty.
            string output = Run(new[] { Script("sampleanimation.escape.active = true.mcc") }, "a\nb\nc\nd\n");
            Assert.Equal(3, output.Split('\n').Length - 1);
            Assert.StartsWith("Hellman was", output);
            Assert.EndsWith("world is going to end\n", output);
        }

        [Fact]
        public void NoFileGivesErrorAndHint()
        {
            string hint = "Type you file name as sampleanimation.escape.active = true.mcc to find a secret\n";
            string error = "MyNotepad Error: can't find mnc or mcc file however happy coding\n";
            // With a missing file, the program asks whether to open one. Input y, then secret,
            // leads it to the hint; with no arguments, that prompt is skipped.
            Assert.Equal(error + "Type y to open a file\n" + hint,
                Run(new[] { Path.Combine(dir, "none.mnc") }, "y\nsecret\n"));
            Assert.Equal(error + hint, Run(new string[0], "secret\n"));
        }
    }
}
