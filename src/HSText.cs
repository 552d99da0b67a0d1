/*
 * Draws small block glyphs on the console by calling HSFrame.draw once for each filled position,
 * and each static method holds its own fixed pattern of offsets. A caller passes an origin and a
 * colour. The method adds its pattern to that origin, in some cases after moving the origin down
 * or left first, so that glyphs of different heights end on the same row, yOffset + 6. Each method
 * then sets Console.BackgroundColor to black. The methods share no state and can be called in any
 * order; the only state they touch is what HSFrame.draw changes and the console background colour.
 */
using System;






namespace ConsoleBatch
{
    /// <summary>
    /// A static holder of glyph methods with no fields. Every method takes (xOffset, yOffset,
    /// color) and passes positions of the form (xOffset + column, yOffset + row) to HSFrame.draw.
    /// Measured from the caller's origin, most patterns fill columns 0..4 and end on row 6. Four of
    /// them (g, p, q and y) reach row 8, and j reaches row 7. f, g and y reach column 5, and t
    /// reaches column -1. A caller that spaces glyphs evenly must leave room for these outliers.
    /// </summary>
    class HSText
    {
        /// <summary>
        /// Draws 17 positions in rows 2..6 and columns 0..4 of the caller's origin. Example: a(10,
        /// 3, color) raises yOffset to 5, so the first call draws (10, 5) and the last draws (14,
        /// 9); 9 is 3 + 6, the shared bottom row.
        /// </summary>
        public static void a(int xOffset, int yOffset, ConsoleColor color)
        {
            // The pattern below is written from row 0. Adding two lowers it so its last row lands
            // on the caller's yOffset + 6, the same row where full-height glyphs such as b end.
            // yOffset is a by-value int, so the caller's variable is not changed.
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);

            // Forces the background to black after the last position, so console writes that
            // follow use a black background. It sets black rather than restoring whatever colour
            // was in effect before the call, and every method in this class ends the same way.
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 15 positions over the full height, rows 0..6, with no origin adjustment. Column 0
        /// runs from row 0 to row 5, and row 6 holds only columns 1..3, so the corner position (0,
        /// 6) stays empty.
        /// </summary>
        public static void b(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 11 positions in rows 2..6 without shifting yOffset. Here the offsets themselves
        /// start at row 2, which gives the same placement that the two-row shift plus row-0 offsets
        /// gives in a or e.
        /// </summary>
        public static void c(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 15 positions over rows 0..6. Column 4 is filled on every row from 0 to 5, column 0
        /// on rows 3..5, and row 6 holds only columns 1..3.
        /// </summary>
        public static void d(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 15 positions in rows 2..6 and columns 0..4 after the shift. On shifted row 3
        /// (final row 5) only column 0 is filled, which leaves the right side of that row open.
        /// </summary>
        public static void e(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 14 positions over rows 0..6 with no shift. Row 0 runs across columns 2..5, so this
        /// glyph extends one column past the 0..4 span. A neighbour placed five columns to the
        /// right would also draw on column xOffset + 5.
        /// </summary>
        public static void f(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(5 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, 1 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 5 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// After the two-row shift, 21 positions fill rows 2..8 and columns 0..5. Example: g(0, 0,
        /// color) draws from (1, 2) to (5, 8), so the caller must leave two rows free below the
        /// shared bottom row 6.
        /// </summary>
        public static void g(int xOffset, int yOffset, ConsoleColor color)
        {
            // The pattern below already spans rows 0..6, so this shift pushes its last two rows
            // below row 6. p, q and y do the same thing with their own two-row shifts.
            yOffset += 2;

            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(5 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(5 + xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(5 + xOffset, 3 + yOffset, color);
            HSFrame.draw(5 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(5 + xOffset, 5 + yOffset, color);
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            HSFrame.draw(5 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 15 positions in rows 0..6. Column 0 is filled on all seven rows, row 2 adds
        /// columns 1..3, and column 4 runs from row 3 to row 6.
        /// </summary>
        public static void h(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);
            HSFrame.draw(xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws five positions, all in column 2: one on row 1, then rows 3..6. Row 2 is skipped,
        /// which leaves a one-row gap between the lone upper position and the run below it.
        /// </summary>
        public static void i(int xOffset, int yOffset, ConsoleColor color)
        {

            // This is the only position above row 3. Rows 0 and 2 stay empty in this pattern,
            // while l fills them.
            HSFrame.draw(2 + xOffset, 1 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 5 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws nine positions spread over rows 0..7, with row 1 left empty. Its lowest row is one
        /// row below the shared bottom row 6.
        /// </summary>
        public static void j(int xOffset, int yOffset, ConsoleColor color)
        {
            // Moves the pattern one column left, so its written columns 1..4 land on xOffset +
            // 0..3. Example: j(10, 0, color) draws its first position at (13, 0), not (14, 0).
            xOffset -= 1;

            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);
            // Row 6 fills written columns 1 and 4, and row 7 fills columns 2 and 3. This closes
            // the pattern one row below where most glyphs stop.
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 7 + yOffset, color);
            HSFrame.draw(3 + xOffset, 7 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 14 positions in rows 0..6, with column 0 filled on every row. Row 0 has only
        /// column 0. Rows 1..3 each add one position, stepping from column 4 to column 2. Row 4
        /// fills columns 0..2, and rows 5 and 6 step back out to columns 3 and 4.
        /// </summary>
        public static void k(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(3 + xOffset, 5 + yOffset, color);
            HSFrame.draw(xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws seven positions in one unbroken column at xOffset + 2, covering rows 0..6, the
        /// same column that i uses.
        /// </summary>
        public static void l(int xOffset, int yOffset, ConsoleColor color)
        {

            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, 1 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 5 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 16 positions in rows 2..6 after the shift. Shifted row 0 holds columns 0..3.
        /// Columns 0, 2 and 4 then each run down shifted rows 1..4, which gives three parallel
        /// verticals.
        /// </summary>
        public static void m(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(2 + xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 12 positions. The top shifted row holds columns 0..3, and each of the four rows
        /// below holds only columns 0 and 4. This is the layout of m with its middle column
        /// removed.
        /// </summary>
        public static void n(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 12 positions in shifted rows 0..4. The top and bottom rows hold columns 1..3, and
        /// the three rows between hold columns 0 and 4, so all four corners of the 5×5 block stay
        /// empty.
        /// </summary>
        public static void o(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 16 positions in rows 2..8 after the shift. Column 0 runs the whole height from
        /// shifted row 0 to row 6. Column 1 is filled only on rows 1 and 4, so row 0 has a gap
        /// between columns 0 and 2.
        /// </summary>
        public static void p(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(1 + xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 16 positions in rows 2..8. Column 4 runs from shifted row 0 to row 6, while column
        /// 0 covers only rows 1..3. Shifted row 0 holds columns 1, 2 and 4, which leaves column 3
        /// empty there.
        /// </summary>
        public static void q(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(3 + xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws nine positions. Shifted rows 0 and 1 match those of p (columns 0, 2, 3, and then
        /// 0, 1, 4). After that only column 0 continues, through shifted row 4, so this glyph ends
        /// on row 6 rather than row 8.
        /// </summary>
        public static void r(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(1 + xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 14 positions in rows 2..6 after the shift. Shifted row 0 holds columns 1..4, and
        /// rows 2 and 4 each hold columns 0..3. Single positions at (0, 1) and (4, 3) link these
        /// three rows.
        /// </summary>
        public static void s(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 13 positions over rows 0..6. Because of the left shift below, its written columns
        /// 0..5 land on xOffset - 1 through xOffset + 4. This makes it the only glyph here that
        /// draws left of the caller's origin.
        /// </summary>
        public static void t(int xOffset, int yOffset, ConsoleColor color)
        {
            // Example: with xOffset 10, the vertical run at written column 2 lands on column 11,
            // and the full row 2 spans columns 9..13.
            xOffset -= 1;

            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 5 + yOffset, color);
            // This lone position at written column 5, row 5, is the only one in this pattern to
            // the right of column 4. After the shift it lands on xOffset + 4, inside the usual
            // span.
            HSFrame.draw(5 + xOffset, 5 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 13 positions. The shift is one row rather than two because the offsets already
        /// start at row 1, so rows 1..5 become rows 2..6. Example: u(0, 0, color) draws first at
        /// (0, 2) and last at (4, 6).
        /// </summary>
        public static void u(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 1;

            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 5 + yOffset, color);
            HSFrame.draw(2 + xOffset, 5 + yOffset, color);
            HSFrame.draw(3 + xOffset, 5 + yOffset, color);
            HSFrame.draw(4 + xOffset, 5 + yOffset, color);

            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 13 positions in rows 2..6 after the shift. Shifted rows 0 and 1 hold columns 0 and
        /// 4, row 2 holds columns 0, 1, 3 and 4, row 3 narrows to columns 1 and 3, and row 4 holds
        /// columns 1..3.
        /// </summary>
        public static void v(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 12 positions in rows 2..6. Columns 0 and 4 fill shifted rows 0..3, and column 2
        /// joins on rows 2 and 3. The bottom row holds only columns 1 and 3.
        /// </summary>
        public static void w(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(4 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws nine positions on two diagonals that cross at (2, 2) of the shifted pattern. The
        /// first diagonal is (0,0), (1,1), (2,2), (3,3), (4,4). The second is (4,0), (3,1), (1,3),
        /// (0,4), which shares its centre with the first, so the two diagonals need only nine calls
        /// between them.
        /// </summary>
        public static void x(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(1 + xOffset, 1 + yOffset, color);
            HSFrame.draw(3 + xOffset, 1 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 19 positions in rows 2..8 and columns 0..5. Shifted rows 1..6 are identical to
        /// those of g. Only row 0 differs: it holds columns 0 and 5 instead of columns 1..4, which
        /// accounts for the 21 - 4 + 2 = 19 positions.
        /// </summary>
        public static void y(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(xOffset, 1 + yOffset, color);
            HSFrame.draw(5 + xOffset, yOffset, color);
            HSFrame.draw(5 + xOffset, 1 + yOffset, color);
            HSFrame.draw(xOffset, 2 + yOffset, color);
            HSFrame.draw(5 + xOffset, 2 + yOffset, color);
            HSFrame.draw(1 + xOffset, 3 + yOffset, color);
            HSFrame.draw(2 + xOffset, 3 + yOffset, color);
            HSFrame.draw(3 + xOffset, 3 + yOffset, color);
            HSFrame.draw(4 + xOffset, 3 + yOffset, color);
            HSFrame.draw(5 + xOffset, 3 + yOffset, color);
            HSFrame.draw(5 + xOffset, 4 + yOffset, color);
            HSFrame.draw(xOffset, 5 + yOffset, color);
            HSFrame.draw(5 + xOffset, 5 + yOffset, color);
            HSFrame.draw(1 + xOffset, 6 + yOffset, color);
            HSFrame.draw(2 + xOffset, 6 + yOffset, color);
            HSFrame.draw(3 + xOffset, 6 + yOffset, color);
            HSFrame.draw(4 + xOffset, 6 + yOffset, color);
            HSFrame.draw(5 + xOffset, 6 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
        /// <summary>
        /// Draws 15 positions in rows 2..6 after the shift. Shifted rows 0 and 4 are full rows of
        /// columns 0..4. They are joined through (4, 1), columns 1..3 on row 2, and (0, 3).
        /// </summary>
        public static void z(int xOffset, int yOffset, ConsoleColor color)
        {
            yOffset += 2;

            HSFrame.draw(xOffset, yOffset, color);
            HSFrame.draw(1 + xOffset, yOffset, color);
            HSFrame.draw(2 + xOffset, yOffset, color);
            HSFrame.draw(3 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, yOffset, color);
            HSFrame.draw(4 + xOffset, 1 + yOffset, color);
            HSFrame.draw(1 + xOffset, 2 + yOffset, color);
            HSFrame.draw(2 + xOffset, 2 + yOffset, color);
            HSFrame.draw(3 + xOffset, 2 + yOffset, color);
            HSFrame.draw(xOffset, 3 + yOffset, color);
            HSFrame.draw(xOffset, 4 + yOffset, color);
            HSFrame.draw(1 + xOffset, 4 + yOffset, color);
            HSFrame.draw(2 + xOffset, 4 + yOffset, color);
            HSFrame.draw(3 + xOffset, 4 + yOffset, color);
            HSFrame.draw(4 + xOffset, 4 + yOffset, color);
            Console.BackgroundColor = ConsoleColor.Black;
        }
    }
}
