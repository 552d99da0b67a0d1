/*
 * Draws menus and a text prompt in the console by painting single cells with background colours,
 * and reads arrow, Enter and typed keys to pick an entry or collect a line of text. DrawMenu lays
 * out an optional title band and one band per label, records each label's text and row in the
 * shared MenuIndex and MenuIndexY arrays, resets index, and then runs the same key loop that
 * runMenu runs for the menu already on screen. Arrow keys move index with wrap-around and call
 * drawPointer to repaint the marker; Enter copies the label into Selected, which ends the loop.
 * Callers then read the choice through MenuSelected, or the typed text through MenuSelectedInput
 * after DrawMenuInput.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ConsoleBatch
{
    public partial class HSFrame
    {
        /// <summary>
        /// Runs the key loop over the menu DrawMenu last recorded, without redrawing it, so the
        /// selection starts from the index left by the previous loop. It needs at least one entry
        /// in MenuIndexY, and Selected must be empty on entry, or the first key ends the loop.
        /// </summary>
        public static void runMenu()
        {
            while (true)    //Refresh loop
            { 
                var key = Console.ReadKey(); //Reads last pressed key
                
                
                if (key.Key == ConsoleKey.UpArrow)   //selection moves up
                {
                    index--;
                    // if we've gone past the start, wrap round to the end
                    if (index < 0)
                        index = MenuIndex.Count() - 1;

                    // The marker is redrawn only after an arrow key, so other keys leave the
                    // screen unchanged.
                    drawPointer();
                }

                if (key.Key == ConsoleKey.DownArrow)   //selection moves down
                {
                    index++;
                    // if we've gone past the end, wrap up to the start
                    if (index > MenuIndex.Count() - 1)
                        index = 0;

                    drawPointer();
                }

                if (key.Key == ConsoleKey.Enter)
                {
                    // An entry whose text is empty leaves Selected empty, so Enter on it does not
                    // end the loop.
                    Selected = MenuIndex[index];
                }
                // Parks the cursor at column 250, to the right of every band, three rows below the
                // recorded row: a label recorded at row 34 parks it at row 37. Console.ReadKey
                // echoes the next key at the cursor, so the echo lands there. The buffer must be
                // more than 250 columns wide, or SetCursorPosition throws
                // ArgumentOutOfRangeException.
                Console.SetCursorPosition(250, 3 + MenuIndexY[index]);

                if (Selected != "")
                {
                    // Cleared before leaving, so the next loop starts with an empty Selected. The
                    // choice stays readable through MenuSelected because index is not reset.
                    Selected = "";
                    break;
                }
            }
        }

        /// <summary>
        /// Blacks out columns 207–210 on every entry's pointer row (its recorded row plus 4), then
        /// paints columns 207–209 on the selected row in MenuBodyColor. For a label recorded at row
        /// 34, the marker sits on row 38, inside that band's rows 24–45.
        /// </summary>
        public static void drawPointer()
        {
            foreach (var yPos in MenuIndexY)
            {
                draw(207, 4 + yPos, ConsoleColor.Black);
                draw(208, 4 + yPos, ConsoleColor.Black);
                draw(209, 4 + yPos, ConsoleColor.Black);
                draw(210, 4 + yPos, ConsoleColor.Black);
            }


            draw(207, 4 + MenuIndexY[index], MenuBodyColor);
            draw(208, 4 + MenuIndexY[index], MenuBodyColor);
            draw(209, 4 + MenuIndexY[index], MenuBodyColor);
            // Set back to black because draw leaves the last colour set, which would otherwise
            // tint later writes.
            Console.BackgroundColor = ConsoleColor.Black;

        }
        /// <summary>
        /// Paints one cell by writing a space over the chosen background at (X, Y); the background
        /// colour stays set afterwards.
        /// </summary>
        public static void draw(int X, int Y, ConsoleColor Color)
        {
            Console.SetCursorPosition(X, Y);
            Console.BackgroundColor = Color;
            Console.Write(" ");
        }
        public static void drawRec(int XTop, int YTop, int XBot, int YBot, ConsoleColor Color)
        {
            // Fills the half-open area from (XTop, YTop) up to but not including (XBot, YBot):
            // drawRec(20, 5, 430, 10, c) paints 410 columns by 5 rows. When XBot ≤ XTop or YBot ≤
            // YTop, nothing is drawn.
            for (int y = YTop; y < YBot; y++)
            {
                for (int x = XTop; x < XBot; x++)
                {
                    draw(x, y, Color);

                }
            }
        }
        /// <summary>
        /// One label band of DrawMenu: 196 columns by 22 rows, so bands 24 rows apart leave a
        /// gap of two rows and the pointer at column 207 stays clear of it.
        /// </summary>
        public static void drawHighLabel(int X, int Y)
        {
            drawRec(X, Y, X + 196, Y + 22, MenuBodyColor);
        }
        /// <summary>
        /// The title band of DrawMenu: 400 columns by 22 rows, above the first label band.
        /// </summary>
        public static void drawHighLabelLong(int X, int Y)
        {
            drawRec(X, Y, X + 400, Y + 22, MenuBodyColor);
        }
        public static void drawRec(int XTop, int YTop, int XBot, int YBot, ConsoleColor Color, string text, ConsoleColor textColor)
        {
            for (int y = YTop; y < YBot; y++)
            {
                for (int x = XTop; x < XBot; x++)
                {
                    draw(x, y, Color);

                }
            }
            // The text is placed after the fill, so it lands on the fresh background.
            drawCenterText(XTop, YTop, XBot, YBot, textColor, text);
        }
        public static void drawRec(int XTop, int YTop, int XBot, int YBot, ConsoleColor Color, string text, ConsoleColor textColor, int xoffsetText, int yoffsetText)
        {
            for (int y = YTop; y < YBot; y++)
            {
                for (int x = XTop; x < XBot; x++)
                {
                    draw(x, y, Color);

                }
            }
            // Only the top-left corner is offset, so the centre moves by half the offset, rounded
            // down: for rows 50–60 with yoffsetText -7, the centre row is (60 + 43) / 2 = 51
            // instead of 55.
            drawCenterText(XTop + xoffsetText, YTop + yoffsetText, XBot, YBot, textColor, text);
        }
        public static void drawCenterText(int XTop, int YTop, int XBot, int YBot, ConsoleColor Color, string text)
        {
            // Midpoints use integer division, so an odd sum rounds down.
            var CenterX = (XBot + XTop) / 2;
            var CenterY = (YBot + YTop) / 2;
            CenterX += 7;
            // Each character takes 7 columns, so the start moves left by half the text width and 7
            // to the right. In columns 0–196, "play" starts at 98 + 7 − 14 = 91, and its letters
            // go at columns 91, 98, 105 and 112.
            CenterX -= text.Length * 7 / 2;
            // Lowercasing lets capital letters reach the same a to z branches below.
            text = text.ToLower();
            int letterOffset = 0;
            foreach (var letter in text)
            {

                // Each letter a to z is passed to the HSText method of the same name, with its
                // column, the centre row and the colour. Any other character, such as a digit,
                // space or punctuation mark, matches no branch and calls nothing.
                if (letter == 'a')
                {
                    HSText.a(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'b')
                {
                    HSText.b(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'c')
                {
                    HSText.c(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'd')
                {
                    HSText.d(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'e')
                {
                    HSText.e(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'f')
                {
                    HSText.f(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'g')
                {
                    HSText.g(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'h')
                {
                    HSText.h(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'i')
                {
                    HSText.i(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'j')
                {
                    HSText.j(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'k')
                {
                    HSText.k(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'l')
                {
                    HSText.l(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'm')
                {
                    HSText.m(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'n')
                {
                    HSText.n(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'o')
                {
                    HSText.o(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'p')
                {
                    HSText.p(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'q')
                {
                    HSText.q(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'r')
                {
                    HSText.r(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 's')
                {
                    HSText.s(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 't')
                {
                    HSText.t(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'u')
                {
                    HSText.u(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'v')
                {
                    HSText.v(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'w')
                {
                    HSText.w(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'x')
                {
                    HSText.x(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'y')
                {
                    HSText.y(CenterX + letterOffset, CenterY, Color);
                }
                else if (letter == 'z')
                {
                    HSText.z(CenterX + letterOffset, CenterY, Color);
                }



                // The offset advances for every character, matched or not, so unmatched characters
                // leave a 7-column gap.
                letterOffset += 7;
            }
        }

        /// <summary>
        /// Draws a strip and a body panel, centres the message near the top, clears the input box,
        /// and then edits userInput key by key until Enter. The box is repainted in full before
        /// each redraw of the text, so deleted characters vanish and the text re-centres as it
        /// grows.
        /// </summary>
        public static void DrawMenuInput(string message)
        {
            drawRec(20, 5, 430, 10, MenuBodyColor2);
            drawRec(20, 10, 430, 80, MenuBodyColor);
            drawCenterText(40, 10, 400, 20, MenuTextColor, message);
            drawRec(50, 50, 400, 60, MenuBodyColor2, "", MenuTextColor, 0, -7);
            // Reset here so text from an earlier prompt is not carried into this one.
            userInput = "";
            while (true)    //Refresh loop
            {
                var key = Console.ReadKey(); //Reads last pressed key
                if (key.Key == ConsoleKey.Spacebar) { userInput += " "; drawRec(50, 50, 400, 60, MenuBodyColor2, userInput, MenuTextColor, 0, -7); continue; }
                
                // Backspace on empty input removes nothing but still repaints the box.
                if (key.Key == ConsoleKey.Backspace) { if (userInput.Length > 0) userInput = userInput.Remove(userInput.Length - 1); drawRec(50, 50, 400, 60, MenuBodyColor2, userInput, MenuTextColor, 0, -7); continue; }
                if (key.Key == ConsoleKey.Enter)
                { 
                    // userInput keeps the typed text after the loop, for MenuSelectedInput.
                    break;
                }
                // Other keys add the character typed, e.g. "a" or "1"; keys that type none, such as
                // the arrows, or a control character such as Tab add nothing. Letters show through
                // the lowercase glyphs.
                if (!char.IsControl(key.KeyChar)) userInput += key.KeyChar; drawRec(50, 50, 400, 60, MenuBodyColor2, userInput, MenuTextColor, 0, -7);



            }
        }
        /// <summary>
        /// Returns the text from the latest DrawMenuInput, unchanged until the next one.
        /// </summary>
        public static string MenuSelectedInput()
        {
            return userInput;
        }
        /// <summary>
        /// Returns the label at the current index, which stays on the last entry chosen after
        /// DrawMenu or runMenu returns.
        /// </summary>
        public static string MenuSelected()
        {
            return MenuIndex[index];
        }
        /// <summary>
        /// With a title, the title band takes rows 0–21 and the labels start at row 24. Each label
        /// band is 22 rows high, and the next one starts 24 rows lower. With a title and two
        /// labels, the bands start at rows 24 and 48, rows 34 and 58 are recorded, and the pointer
        /// goes on rows 38 and 62.
        /// </summary>
        public static void DrawMenu(string title = "", params object[] labels)
        {
            List<string> labelTexts = new List<string>();
            List<int> labelRows = new List<int>();
            int TopPadding = 0;
            if (title != "")
            {
                drawHighLabelLong(0, 0);
                drawCenterText(0, 0, 400, 20, MenuTextColor, title);
                TopPadding = 24;
            }
            foreach ( object label in labels)
            {
                // ToString on a null label throws NullReferenceException.
                string labelstr = label.ToString();
                labelTexts.Add(labelstr);
                // The recorded row is the band's top plus 10; drawPointer adds 4 to it and the
                // cursor park adds 3.
                labelRows.Add(TopPadding+10);
                drawHighLabel(0, TopPadding);
                drawCenterText(0, TopPadding, 196, 22 + TopPadding, MenuTextColor, labelstr);
                TopPadding += 24;
            }


            // Replaces the previous menu's arrays, so a later runMenu works on this menu.
            MenuIndex =  labelTexts.ToArray();
            MenuIndexY = labelRows.ToArray();
            // A new menu starts at its first entry, so an index left by a longer menu is not used.
            index = 0;

        // Same loop as runMenu. No pointer is shown until the first arrow key, though Enter picks
        // the first entry at once.
        while (true)    //Refresh loop
        {
            var key = Console.ReadKey(); //Reads last pressed key


            if (key.Key == ConsoleKey.UpArrow)   //selection moves up
            {
                index--;
                // if we've gone past the start, wrap round to the end
                if (index < 0)
                    index = MenuIndex.Count() - 1;

                drawPointer();
            }

            if (key.Key == ConsoleKey.DownArrow)   //selection moves down
            {
                index++;
                // if we've gone past the end, wrap up to the start
                if (index > MenuIndex.Count() - 1)
                    index = 0;

                drawPointer();
            }

            if (key.Key == ConsoleKey.Enter)
            {
                Selected = MenuIndex[index];
            }
            Console.SetCursorPosition(250, 3 + MenuIndexY[index]);

            if (Selected != "")
            {
                Selected = "";
                break;
            }
        }
    }
    }
}
