/*
 * Declares static state that every HSFrame call shares: two empty arrays, an index starting at
 * zero, two empty strings and three console colours.
 */
using System;

namespace ConsoleBatch
{
    public partial class HSFrame
    {
        public HSFrame()
        {
        }

        public static string[] MenuIndex = new string[0];
        public static int[] MenuIndexY = new int[0];
        public static int index = 0;
        public static string Selected = "";
        public static string userInput = "";

        public static ConsoleColor MenuBodyColor2 = ConsoleColor.DarkCyan;
        public static ConsoleColor MenuBodyColor = ConsoleColor.Cyan;
        public static ConsoleColor MenuTextColor = ConsoleColor.Black;
    }
}
