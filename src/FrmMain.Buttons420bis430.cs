/*
 * Click handlers for eleven grid buttons, button420 through button430, each toggling one cell of
 * the shared Spielfeld array at indices 419 through 429, always one less than the number in the
 * button's name. A click edits the board only while LoesenIstFertig is true. It then calls clear2,
 * flips the button between White and DimGray, writes the matching true or false into Spielfeld,
 * and moves the shared counter AnzahlGesetzterFelder up or down by one. It shows the new count in
 * lbl_gesetzte_Felder and colours that label and btnLoesung green when the count is 10 to 60 in
 * steps of five, or 64, and dark red otherwise. Every click ends with clear3, whether or not the
 * board was edited, and the button colour is the only on/off record these handlers read, so
 * colour, Spielfeld entry and counter must change together.
 */
namespace Pentomino2D
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Button 420 owns Spielfeld[419]; every handler below repeats this body with only the
        /// button and the index changed.
        /// </summary>
        private void button420_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click leaves the colour, Spielfeld, the counter
            // and both labels untouched and falls straight through to clear3.
            if(LoesenIstFertig == true)
            {
                // clear2 runs once for each accepted click, before the colour test, so it is
                // called whether the cell is being set or cleared.
                clear2();
                // State is read from the colour alone: only an exact White counts as empty, and
                // any other back colour, not just DimGray, takes the clearing branch and
                // decrements the counter.
                if (button420.BackColor == Color.White)
                {
                    button420.BackColor = Color.DimGray;
                    // No bound is checked here; the counter matches the number of set cells only
                    // as long as every colour change on these buttons is paired with a step of the
                    // counter, as both branches do.
                    AnzahlGesetzterFelder++;
                    // The array entry is written after the colour, and both are decided by the
                    // single colour test above, so they cannot disagree after this handler
                    // returns.
                    Spielfeld[419] = true;
                    // The label shows the count before its colour is chosen, so text and colour
                    // always describe the same value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green only for exactly 10, 15, 20 … 60, or 64. Example: count 14, this click
                    // makes 15, which is listed, so the label and btnLoesung turn green; one more
                    // set gives 16 and both turn dark red. A count of 5, or anything above 64,
                    // also gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Clearing mirrors setting: back to White, counter down by one, cell false.
                    button420.BackColor = Color.White;
                    // The decrement has no lower bound, so the count can only stay non-negative if
                    // this branch is reached solely for a cell that was counted when set.
                    AnzahlGesetzterFelder--;
                    Spielfeld[419] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is tested after the decrement. From 16, a clear gives 15 and
                    // turns green; from 15 it gives 14 and turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }


            // clear3 sits outside the LoesenIstFertig check, so it runs even for a click that
            // changed nothing.
            clear3();
        }



        /// <summary>
        /// button421 maps to Spielfeld[420]; apart from the button and index, the body matches
        /// button420_Click.
        /// </summary>
        private void button421_Click(object sender, EventArgs e)
        {
            // This guard tests the flag directly instead of comparing it with true; the behaviour
            // is identical.
            if (LoesenIstFertig)
            {
                // As above, clear2 is reached only when editing is allowed, and always before the
                // cell is toggled.
                clear2();
                // A White button means the cell is empty; it is about to become DimGray and be
                // counted.
                if (button421.BackColor == Color.White)
                {
                    button421.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Two clicks in a row on the same button restore the start: first true with
                    // count n+1, then false with count n again.
                    Spielfeld[420] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 59 cells already set, this click makes 60 and both controls
                    // turn green; a 61st set would turn them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button421.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false into the same index the setting branch set true, so
                    // the cell and the button stay paired.
                    Spielfeld[420] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 65 gives 64, which is in the list, so both controls
                    // turn green even though 64 is not a multiple of five.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // Runs on every click, accepted or not.
            clear3();
        }



        /// <summary>
        /// button422 maps to Spielfeld[421].
        /// </summary>
        private void button422_Click(object sender, EventArgs e)
        {
            // When the flag is false, the click reaches only clear3 at the end.
            if (LoesenIstFertig)
            {
                clear2();
                // Only exact White counts as empty here too; any other colour is treated as set
                // and cleared.
                if (button422.BackColor == Color.White)
                {
                    button422.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 421 is one less than the button number, the rule that holds for each
                    // handler in this file.
                    Spielfeld[421] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 9 plus this click gives 10, the lowest green value; 9 and
                    // below are always dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button422.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The cell is cleared in the same step as the colour and the counter, keeping
                    // the three in step.
                    Spielfeld[421] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 11 gives 10 and turns both controls green; clearing
                    // again gives 9 and turns them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click, outside the guard.
            clear3();
        }



        /// <summary>
        /// button423 maps to Spielfeld[422].
        /// </summary>
        private void button423_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The colour test chooses the branch; Spielfeld[422] is never read here.
                if (button423.BackColor == Color.White)
                {
                    button423.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Written only after the colour has changed to DimGray and the counter has
                    // been raised.
                    Spielfeld[422] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 24 plus this click gives 25, which is listed, so the label
                    // and btnLoesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button423.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry goes back to false only in the branch taken for a non-White
                    // button.
                    Spielfeld[422] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 26 gives 25 and turns green; clearing from 25 gives
                    // 24 and turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // Runs whether or not the board changed.
            clear3();
        }



        /// <summary>
        /// button424 maps to Spielfeld[423].
        /// </summary>
        private void button424_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Setting and clearing alternate on repeated clicks because each branch leaves the
                // colour that sends the next click into the other branch.
                if (button424.BackColor == Color.White)
                {
                    button424.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[423] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 29 plus this click gives 30, so both controls turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button424.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[423] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 31 gives 30 and turns green; from 30 it gives 29 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button425 maps to Spielfeld[424].
        /// </summary>
        private void button425_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button425.BackColor == Color.White)
                {
                    button425.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Only this one index is written, so one click changes exactly one cell.
                    Spielfeld[424] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 34 plus this click gives 35 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button425.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[424] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 36 gives 35 and turns green; from 35 it gives 34 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button426 maps to Spielfeld[425].
        /// </summary>
        private void button426_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button426.BackColor == Color.White)
                {
                    button426.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The entry is set true for this button only; neighbouring cells are left as
                    // they are.
                    Spielfeld[425] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 39 plus this click gives 40 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button426.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[425] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 41 gives 40 and turns green; from 40 it gives 39 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button427 maps to Spielfeld[426].
        /// </summary>
        private void button427_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button427.BackColor == Color.White)
                {
                    button427.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[426] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 44 plus this click gives 45 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button427.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[426] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 46 gives 45 and turns green; from 45 it gives 44 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button428 maps to Spielfeld[427].
        /// </summary>
        private void button428_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button428.BackColor == Color.White)
                {
                    button428.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[427] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 49 plus this click gives 50 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button428.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[427] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 51 gives 50 and turns green; from 50 it gives 49 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button429 maps to Spielfeld[428].
        /// </summary>
        private void button429_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button429.BackColor == Color.White)
                {
                    button429.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[428] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 54 plus this click gives 55 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button429.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[428] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 56 gives 55 and turns green; from 55 it gives 54 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click.
            clear3();
        }



        /// <summary>
        /// button430 maps to Spielfeld[429], the highest index written in this file.
        /// </summary>
        private void button430_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button430.BackColor == Color.White)
                {
                    button430.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[429] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 63 plus this click gives 64 and turns green; a 65th set cell
                    // gives dark red, since no listed value is above 64.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button430.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[429] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 61 gives 60 and turns green; from 62 it gives 61 and
                    // turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    { lbl_gesetzte_Felder.ForeColor = Color.Green; btnLoesung.BackColor = Color.Green; }
                    else
                    { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnLoesung.BackColor = Color.DarkRed; }
                }

            }

            // The closing call after every click, as in each handler above.
            clear3();
        }
    }
}
