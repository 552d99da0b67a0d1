using System;
using ConsoleBatch;

namespace MenuExample
{
    // Shows the HSFrame menus: a menu, the same menu again, a shorter menu, then an input box.
    class Program
    {
        static void Main()
        {
            Console.Clear();
            HSFrame.DrawMenu("menu", "start", "options", "quit");
            string first = HSFrame.MenuSelected();
            HSFrame.runMenu();
            string second = HSFrame.MenuSelected();
            HSFrame.DrawMenu("again", "yes", "no");
            string third = HSFrame.MenuSelected();
            HSFrame.DrawMenuInput("your name");
            Console.Clear();
            Console.WriteLine("chosen: " + first + ", " + second + ", " + third + ", typed: " + HSFrame.MenuSelectedInput());
            Console.ReadLine();
        }
    }
}
