/*
 * Runs a small line-based script language from the file named by the first command-line argument,
 * all inside Main. Each script line is matched by its leading keyword against a chain of
 * StartsWith checks, and the first matching branch prints text, beeps, creates or writes files,
 * starts processes, shows message boxes or stores variables. Variables live in four dictionaries
 * local to Main, split by kind, so a name is only visible to commands that use the same
 * dictionary. The cf, setpath and wft commands share one current file path. Two particular file
 * names print fixed text instead of running, and a missing argument or file leads to an error
 * message and console prompts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace ConsoleBatch
{
    /// <summary>
    /// Holds only the entry point; all interpreter state is local to Main, so nothing carries over
    /// from one run to the next.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Interprets the script in args[0], or prints an error when there is no argument or the
        /// file does not exist; in every path that does not hit exit() it ends on a console read so
        /// the window stays open.
        /// </summary>
        static void Main(string[] args)
        {
            // String variables keyed by name, filled by str, setstr and nr and read by mb and
            // print; values are stored as strings, which the (string) casts in mb rely on.
            Dictionary<string, object> globalvar = new Dictionary<string, object>();
            // Keyed by the parsed float from a float line, with the rest of the line as the value.
            Dictionary<float, object> globalvarforfloat = new Dictionary<float, object>();
            // Integer variables filled by int and read by name in the beeps command.
            Dictionary<string, int> globalvarforint = new Dictionary<string, int>();
            // Set by a successful if str comparison, keyed by the whole comparison text.
            Dictionary<string, bool> globalvarforbool = new Dictionary<string, bool>();
            if (args != null && args.Length > 0)
            {
                Console.Title = "MyNotepad Code Console";
                string scriptPath = args[0];

                string r;
                // A path that does not exist skips all script handling and goes to the error
                // prompt in the else branch below.
                if (File.Exists(scriptPath))
                {
                    // The dialog is never shown; it only supplies SafeFileName, the file name
                    // without its directory, for the name checks that follow.
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.FileName = scriptPath;
                    // These two exact file names print fixed text and change the title instead of
                    // interpreting the file's lines.
                    if (ofd.SafeFileName == "sample.mcc")
                    {
                        Console.WriteLine("https://gamejolt.com/@SampleGames here the link for his Gamejolt Account");

                        Console.Title = "SampleGames or Sample Team";
                    }
                    else if (ofd.SafeFileName == "sampleanimation.escape.active = true.mcc")
                    {
                        // Each ReadLine pauses until the user presses Enter before the next
                        // message is shown.
                        Console.WriteLine("Hellman was a true monster in Escape. Do you find the creator?. Or you found a seconds Creator?");

                        Console.ReadLine();

                        Console.WriteLine("If you find the seconds Creator then you will get 6 box");
                        Console.ReadLine();
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.Clear();
                        Console.WriteLine("but if you find the first Creator then world is going to end");

                        Console.ReadLine();
                        Console.Beep();

                        Console.Title = "He is coming";
                    }
                    else if (ofd.DefaultExt != "mcc")
                    {
                        // Reached for any other file name as long as DefaultExt differs from mcc;
                        // the reader is disposed when the loop ends or exit() returns.
                        using (StreamReader sr = new StreamReader(scriptPath))
                        {
                            // Default target for wft until a cf or setpath line replaces it.
                            string path = "c:\\temp\\log files.log";
                            // Lines are handled one at a time in file order, so a variable must be
                            // defined on an earlier line than any line that reads it. Lines
                            // matching no prefix are skipped without a message, and prefixes are
                            // case-sensitive.
                            while ((r = sr.ReadLine()) != null)
                            {
                                // The seven characters of the keyword and its space are dropped
                                // and the rest is printed as is, e.g. printl Hi prints Hi.
                                if (r.StartsWith("printl "))
                                {
                                    string text = r.Remove(0, 7);
                                    Console.WriteLine(text);
                                }
                                else if (r.StartsWith("int "))
                                {
                                    try
                                    {
                                        // Example: int 440 freq leaves 440 freq; parts[0] is 440
                                        // and the name is whatever follows it.
                                        string removedCommand = r.Remove(0, 4);
                                        string[] parts = removedCommand.Split(' ');
                                        string variableNumber = parts[0];
                                        // Cutting by the number's length and trimming leading
                                        // spaces keeps any spaces inside the name, so int 5 my var
                                        // names the variable my var.
                                        string variableName = removedCommand.Remove(0, variableNumber.Length).TrimStart(' ');
                                        // int.Parse runs before Add, so a non-numeric value throws
                                        // FormatException; a name already present makes Add throw
                                        // and the first value stays. Both messages are printed by
                                        // the catch below.
                                        globalvarforint.Add(variableName, int.Parse(variableNumber));

                                        Thread.Sleep(10);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("beep"))
                                {
                                    try
                                    {
                                        // Strips only beep, so beeps and beepsdad fall through to
                                        // the checks below, and any other text after beep gives
                                        // the default tone.
                                        string removedCommand = r.Remove(0, 4);
                                        if (removedCommand.StartsWith("s "))
                                        {
                                            // Example: beeps freq,dur leaves freq,dur; the first
                                            // name is the frequency and the second the duration,
                                            // both looked up in the int variables.
                                            string names = removedCommand.Remove(0, 2);
                                            string durationName = names.Split(',')[1];
                                            string frequencyName = names.Split(',')[0];

                                            // A name that was never set with int throws
                                            // KeyNotFoundException, which the catch prints.
                                            int frequency = globalvarforint[frequencyName];
                                            // Frequency and duration are printed back to back with
                                            // no separator, so 440 and 200 show as 440200.
                                            Console.WriteLine(frequency.ToString() + globalvarforint[durationName].ToString());
                                            // Console.Beep throws ArgumentOutOfRangeException when
                                            // the frequency is outside 37 to 32767 or the duration
                                            // is not positive; the catch prints it.
                                            Console.Beep(frequency ,globalvarforint[durationName]);
                                        }
                                        else if (removedCommand.StartsWith("sdad"))
                                        {
                                            // Example: beepsdad440,200 leaves 440,200, giving a
                                            // 440 Hz tone for 200 ms; no variables are involved.
                                            string numbers = removedCommand.Remove(0, 4);
                                            int frequency = int.Parse(numbers.Split(',')[0]);
                                            int duration = int.Parse(numbers.Split(',')[1]);
                                            Console.Beep(frequency, duration);
                                        }
                                        else
                                        {
                                            Console.Beep();
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }

                                }
                                else if (r.StartsWith("cf "))
                                {
                                    // This branch has no try block, so a bad path throws out of
                                    // Main and ends the program.
                                    string text = r.Remove(0, 3);
                                    // File.Create makes the file or empties an existing one;
                                    // disposing the returned stream at once releases the handle so
                                    // a later wft can open the same file.
                                    File.Create(text).Dispose();
                                    // Every later wft writes to this file until another cf or
                                    // setpath.
                                    path = text;
                                    Console.WriteLine("Complete");
                                }
                                else if (r.StartsWith("wft "))
                                {
                                    try
                                    {
                                        string text2 = r.Remove(0, 4);
                                        // WriteAllText replaces the whole file, so consecutive wft
                                        // lines leave only the last text; it creates the file if
                                        // it does not exist.
                                        File.WriteAllText(path, text2);
                                        Thread.Sleep(1000);
                                        Console.WriteLine("Complete");
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine(ex.Message);
                                        // Errors reset the color to white, not to whatever color
                                        // was set before.
                                        Console.ForegroundColor = ConsoleColor.White;
                                    }
                                }

                                else if (r.StartsWith("setpath "))
                                {
                                    string text = r.Remove(0, 8);
                                    // Changes only the target for wft; unlike cf the file is not
                                    // created here.
                                    path = text;
                                }
                                else if (r.StartsWith("color 0"))
                                {
                                    // Only the exact prefix color 0 is recognized; any other color
                                    // line matches no branch.
                                    Console.ForegroundColor = ConsoleColor.Black;
                                }
                                else if (r.StartsWith("title "))
                                {
                                    string text = r.Remove(0, 6);
                                    Console.Title = text;
                                }
                                else if (r.StartsWith("run "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 4);
                                        // The text is passed straight to Process.Start, which
                                        // opens a program, document or URL through the shell; the
                                        // script does not wait for it.
                                        Process.Start(text);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine(ex.Message);
                                        Console.ForegroundColor = ConsoleColor.White;
                                    }
                                }
                                else if (r.StartsWith("samplecreator"))
                                {

                                    Console.WriteLine("Samplecreator is Inky hell creator");

                                }
                                else if (r.StartsWith("B "))
                                {
                                    // Pauses until any key is pressed; the line must have a space
                                    // after B to match.
                                    Console.ReadKey();
                                }
                                else if (r.StartsWith("str "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 4);
                                        // The first space ends the name, e.g. str greet hello
                                        // world gives name greet and value hello world.
                                        string key = text.Split(' ')[0];
                                        // A line with a name but no value, like str greet, makes
                                        // Remove run past the end and throw; a duplicate name
                                        // makes Add throw. Both are printed and skipped, and
                                        // setstr is the way to replace a value.
                                        string value = text.Remove(0, key.Length + 1);
                                        globalvar.Add(key, value);

                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("float "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 6);
                                        string key = text.Split(' ')[0];
                                        string value = text.Remove(0, key.Length + 1);

                                        // The key is parsed with the current culture, so the
                                        // decimal separator follows the system settings; float 1.5
                                        // abc stores abc under 1.5 and prints 1.5 value: abc.
                                        globalvarforfloat.Add(float.Parse(key), value);
                                        Console.WriteLine(key + " value: " + globalvarforfloat[float.Parse(key)]);


                                    }
                                    catch (Exception ex)
                                    {

                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("set "))
                                {
                                }
                                else if (r.StartsWith("//"))
                                {

                                }
                                else if (r.StartsWith("mb "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 3);
                                        // Splits on every comma, so only the first two pieces
                                        // count and a comma inside quoted text cuts the message
                                        // short.
                                        string message = text.Split(',')[0];
                                        string caption = text.Split(',')[1];


                                        // A piece wrapped in single quotes is literal text with
                                        // its quotes stripped; a bare piece is a string variable
                                        // name. Example: mb 'Hi','Title' shows Hi with caption
                                        // Title.
                                        if (message.StartsWith("'") && message.EndsWith("'"))
                                        {
                                            if (caption.StartsWith("'") && caption.EndsWith("'"))
                                            {
                                                string captionText = caption.Substring(1, caption.Length - 2);
                                                MessageBox.Show(message.Substring(1, message.Length - 2), captionText);

                                            }
                                            else
                                            {
                                                // With a literal message and a variable caption,
                                                // nothing is shown when the caption variable does
                                                // not exist.
                                                if (globalvar.ContainsKey(caption))
                                                {
                                                    string showInMsg = message.Substring(1, message.Length - 2);
                                                    MessageBox.Show(showInMsg, (string)globalvar[caption]);

                                                }
                                            }


                                        }
                                        else
                                        {
                                            // Only the caption's presence is checked here; a
                                            // missing message variable makes the indexer throw
                                            // KeyNotFoundException, which the catch prints.
                                            if (!caption.StartsWith("'") && !caption.EndsWith("'"))
                                            {
                                                if (globalvar.ContainsKey(caption))
                                                {
                                                    MessageBox.Show((string)globalvar[message], (string)globalvar[caption]);

                                                }
                                            }
                                            else
                                            {
                                                // A caption with a quote at either end has its first
                                                // and last characters removed as if it were fully
                                                // quoted.
                                                string showInMsg = caption.Substring(1, caption.Length - 2);

                                                MessageBox.Show((string)globalvar[message], showInMsg);
                                            }
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }

                                }
                                else if (r.StartsWith("Thread ") || r.StartsWith("thread "))
                                {
                                    try
                                    {
                                        // Thread and thread are both seven characters with the
                                        // space, so one Remove works for either spelling; thread
                                        // 500 sleeps half a second.
                                        string textnumeric = r.Remove(0, 7);
                                        int milliseconds = int.Parse(textnumeric);
                                        Thread.Sleep(milliseconds);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("exit()"))
                                {
                                    // The return leaves Main at once, skipping the rest of the
                                    // script and the final ReadLine.
                                    Application.Exit();
                                    return;
                                }
                                else if (r.StartsWith("print "))
                                {
                                    try
                                    {

                                        string text = r.Remove(0, 6);
                                        // Pieces are not trimmed, so spaces around + become part
                                        // of the piece. Example: print 'Name: '+user gives the
                                        // literal Name: and the variable user.
                                        string[] parts = text.Split('+');
                                        foreach (string part in parts)
                                        {
                                            // Literals end with a newline while variables are
                                            // written without one, so a variable after a literal
                                            // lands at the start of the next line.
                                            if (part.StartsWith("'") && part.EndsWith("'"))
                                            {
                                                string literal = part.Substring(1, part.Length - 2);
                                                Console.WriteLine(literal);
                                            }
                                            else if (globalvar.ContainsKey(part))
                                            {
                                                Console.Write(globalvar[part]);
                                            }
                                            else
                                            {
                                                Console.WriteLine(text + " does not exist in " + scriptPath + " variable");
                                            }
                                        }
                                    }

                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);

                                    }
                                }
                                else if (r.StartsWith("setstr "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 7);

                                        // Example: setstr user,Ann sets user to Ann; only the
                                        // first two comma pieces are used.
                                        string[] nameAndValue = text.Split(',');
                                        // Remove does not throw for a missing name, so setstr both
                                        // creates and overwrites, unlike str.
                                        globalvar.Remove(nameAndValue[0]);
                                        globalvar.Add(nameAndValue[0], nameAndValue[1]);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);

                                    }
                                }

                                else if (r.StartsWith("nr "))
                                {
                                    try
                                    {
                                        string name = r.Remove(0, 3);
                                        // Blocks until the user enters a line, which then replaces
                                        // any earlier value of the named variable.
                                        string line = Console.ReadLine();
                                        globalvar.Remove(name);
                                        globalvar.Add(name, line);

                                    }

                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("clear"))
                                {
                                    Console.Clear();
                                }
                                else if (r.StartsWith("if "))
                                {
                                    try
                                    {
                                        // Expected form is if str,LEFT=xxRIGHT/xxPROGRAM, where
                                        // each xx is two characters that are dropped, e.g. if
                                        // str,a=  a/  notepad.exe.
                                        string text = r.Remove(0, 3);
                                        string mode= text.Split(',')[0];
                                        string comparison = text.Split(',')[1];
                                        // Takes the text between the first and second equals sign;
                                        // in the example that is two spaces, a, slash, two spaces,
                                        // notepad.exe.
                                        string rightSide = comparison.Split('=')[1];
                                        // Drops the two characters after the equals sign, giving
                                        // a/  notepad.exe in the example.
                                        string rightValueAndProgram = rightSide.Remove(0,2);
                                        string paddedProgram = rightValueAndProgram.Split('/')[1];
                                        // Drops the two characters after the slash, leaving
                                        // notepad.exe; a program path that itself contains a slash
                                        // is cut at that slash.
                                        string program = paddedProgram.Remove(0, 2);
                                        if (mode=="str")
                                        {
                                      
                                        
                                            // The two sides are compared as plain text, not looked
                                            // up as variables; in the example a equals a, so the
                                            // program runs.
                                            if (comparison.Split('=')[0] == rightValueAndProgram.Split('/')[0])
                                            {
                                                try
                                                {
                                                    // Clearing any earlier entry first lets the same
                                                    // comparison line succeed again without Add
                                                    // throwing.
                                                    globalvarforbool.Remove(comparison);
                                                }
                                                catch
                                                {
                                             
                                                }
                                                globalvarforbool.Add(comparison, true);
                                                using (Process p = new Process())
                                                {
                                                    // With UseShellExecute off the name must resolve to
                                                    // an executable, and WaitForExit stops the script
                                                    // until that program closes.
                                                    p.StartInfo = new ProcessStartInfo(program) { UseShellExecute = false };
                                                    p.Start();
                                                    p.WaitForExit();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Console.WriteLine(mode + " is not valid mode for If command");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                    
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Shown when the named file does not exist; the color goes back to white after
                    // the two prompts.
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("MyNotepad Error: can't find mnc or mcc file however happy coding");
                    Console.WriteLine("Type y to open a file");
                    Console.ReadLine();
                    // Only the second line read is compared against the fixed keyword that prints
                    // a hint about the special file name.
                    string ask = Console.ReadLine();
                    Console.ForegroundColor = ConsoleColor.White;
                    if (ask == "secret")
                    {
                        Console.WriteLine("Type you file name as sampleanimation.escape.active = true.mcc to find a secret");
                    }
                    Console.ReadLine();
                }
            }
            else
            {
                // Shown when no argument is given, e.g. when the program is started directly
                // rather than with a script path.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("MyNotepad Error: can't find mnc or mcc file however happy coding");
                Console.ForegroundColor = ConsoleColor.White;
                string ask = Console.ReadLine();
                if (ask == "secret")
                {
                    Console.WriteLine("Type you file name as sampleanimation.escape.active = true.mcc to find a secret");
                }
                Console.ReadLine();
            }
            // Keeps the console open until Enter after every branch except exit().
            Console.ReadLine();
            


        }
    }
}
