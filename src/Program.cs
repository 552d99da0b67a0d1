using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace ConsoleBatch
{
    class Program
    {
        const string V = "";

        static void Main(string[] args)
        {
            Dictionary<string, object> globalvar = new Dictionary<string, object>();
            Dictionary<float, object> globalvarforfloat = new Dictionary<float, object>();
            Dictionary<string, int> globalvarforint = new Dictionary<string, int>();
            Dictionary<string, bool> globalvarforbool = new Dictionary<string, bool>();
            if (args != null && args.Length > 0)
            {
                Console.Title = "MyNotepad Code Console";
                string args2 = args[0];

                string r;
                if (File.Exists(args2))
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.FileName = args2;
                    if (ofd.SafeFileName == "sample.mcc")
                    {
                        Console.WriteLine("https://gamejolt.com/@SampleGames here the link for his Gamejolt Account");

                        Console.Title = "SampleGames or Sample Team";
                    }
                    else if (ofd.SafeFileName == "sampleanimation.escape.active = true.mcc")
                    {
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
                        using (StreamReader sr = new StreamReader(args2))
                        {
                            string path = "c:\\temp\\log files.log";
                            while ((r = sr.ReadLine()) != null)
                            {
                                if (r.StartsWith("printl "))
                                {
                                    string text = r.Remove(0, 7);
                                    Console.WriteLine(text);
                                }
                                else if (r.StartsWith("int "))
                                {
                                    try
                                    {
                                        string removedCommand = r.Remove(0, 4);
                                        string[] splited = removedCommand.Split(' ');
                                        string variableNumber = splited[0];
                                        string variableName = removedCommand.Remove(0, variableNumber.Length).TrimStart(' ');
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
                                        string removedCommand = r.Remove(0, 4);
                                        if (removedCommand.StartsWith("s "))
                                        {
                                            string rc = removedCommand.Remove(0, 2);
                                            string slite2 = rc.Split(',')[1];
                                            string slite = rc.Split(',')[0];

                                            int speccs = globalvarforint[slite];
                                            Console.WriteLine(speccs.ToString() + globalvarforint[slite2].ToString());
                                            Console.Beep(speccs ,globalvarforint[slite2]);
                                        }
                                        else if (removedCommand.StartsWith("sdad"))
                                        {
                                            string rc = removedCommand.Remove(0, 4);
                                            int num = int.Parse(rc.Split(',')[0]);
                                            int num2 = int.Parse(rc.Split(',')[1]);
                                            Console.Beep(num, num2);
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
                                    string text = r.Remove(0, 3);
                                    File.Create(text).Dispose();
                                    path = text;
                                    Console.WriteLine("Complete");
                                }
                                else if (r.StartsWith("wft "))
                                {
                                    try
                                    {
                                        string text2 = r.Remove(0, 4);
                                        File.WriteAllText(path, text2);
                                        Thread.Sleep(1000);
                                        Console.WriteLine("Complete");
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.ForegroundColor = ConsoleColor.Red;
                                        Console.WriteLine(ex.Message);
                                        Console.ForegroundColor = ConsoleColor.White;
                                    }
                                }

                                else if (r.StartsWith("setpath "))
                                {
                                    string text = r.Remove(0, 8);
                                    path = text;
                                }
                                else if (r.StartsWith("color 0"))
                                {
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
                                    Console.ReadKey();
                                }
                                else if (r.StartsWith("str "))
                                {
                                    try
                                    {
                                        string text = r.Remove(0, 4);
                                        string key = text.Split(' ')[0];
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
                                        string variable = text.Split(',')[0];
                                        string variable2 = text.Split(',')[1];


                                        if (variable.StartsWith("'") && variable.EndsWith("'"))
                                        {
                                            if (variable2.StartsWith("'") && variable2.EndsWith("'"))
                                            {
                                                string varKey = variable2.Substring(1, variable2.Length - 2);
                                                MessageBox.Show(variable.Substring(1, variable.Length - 2), varKey);

                                            }
                                            else
                                            {
                                                if (globalvar.ContainsKey(variable2))
                                                {
                                                    string showInMsg = variable.Substring(1, variable.Length - 2);
                                                    MessageBox.Show(showInMsg, (string)globalvar[variable2]);

                                                }
                                            }


                                        }
                                        else
                                        {
                                            if (!variable2.StartsWith("'") && !variable2.EndsWith("'"))
                                            {
                                                if (globalvar.ContainsKey(variable2))
                                                {
                                                    MessageBox.Show((string)globalvar[variable], (string)globalvar[variable2]);

                                                }
                                            }
                                            else
                                            {
                                                string showInMsg = variable2.Substring(1, variable2.Length - 2);

                                                MessageBox.Show((string)globalvar[variable], showInMsg);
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
                                        string textnumeric = r.Remove(0, 7);
                                        int num = int.Parse(textnumeric);
                                        Thread.Sleep(num);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }
                                else if (r.StartsWith("exit()"))
                                {
                                    Application.Exit();
                                    return;
                                }
                                else if (r.StartsWith("print "))
                                {
                                    try
                                    {

                                        string text = r.Remove(0, 6);
                                        string text2 = text;
                                        string[] array = text.Split('+');
                                        foreach (string text3 in array)
                                        {
                                            if (text3.StartsWith("'") && text3.EndsWith("'"))
                                            {
                                                string text4 = text3.Substring(1, text3.Length - 2);
                                                Console.WriteLine(text4);
                                            }
                                            else if (globalvar.ContainsKey(text3))
                                            {
                                                Console.Write(globalvar[text3]);
                                            }
                                            else
                                            {
                                                Console.WriteLine(text2 + " does not exist in " + args2 + " variable");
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
                                        string removeline = r.Remove(0, 7);

                                        string[] lines = removeline.Split(',');
                                        globalvar.Remove(lines[0]);
                                        globalvar.Add(lines[0], lines[1]);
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
                                        string nr = r.Remove(0, 3);
                                        string line = Console.ReadLine();
                                        globalvar.Remove(nr);
                                        globalvar.Add(nr, line);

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
                                        string text = r.Remove(0, 3);
                                        string mo= text.Split(',')[0];
                                        string stringone = text.Split(',')[1];
                                        string twostringss = stringone.Split('=')[1];
                                        string to = twostringss.Remove(0,2);
                                        string realpath = to.Split('/')[1];
                                        string realpath2 = realpath.Remove(0, 2);
                                        if (mo=="str")
                                        {
                                      
                                        
                                            if (stringone.Split('=')[0] == to.Split('/')[0])
                                            {
                                                try
                                                {
                                                    globalvarforbool.Remove(stringone);
                                                }
                                                catch
                                                {
                                             
                                                }
                                                globalvarforbool.Add(stringone, true);
                                                using (Process p = new Process())
                                                {
                                                    p.StartInfo = new ProcessStartInfo(realpath2) { UseShellExecute = false };
                                                    p.Start();
                                                    p.WaitForExit();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Console.WriteLine(mo + " is not valid mode for If command");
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
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("MyNotepad Error: can't find mnc or mcc file however happy coding");
                    Console.WriteLine("Type y to open a file");
                    Console.ReadLine();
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
            Console.ReadLine();
            


        }
    }
}
