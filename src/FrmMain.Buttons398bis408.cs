/*
 * Handles clicks on eleven board buttons, each of which toggles one cell of the shared Spielfeld
 * array and keeps the count AnzahlGesetzterFelder, its label lbl_gesetzte_Felder and the
 * btnLoesung colour in step. Button N writes Spielfeld[N-1], so button398 through button408 cover
 * indices 397 through 407. A toggle happens only while LoesenIstFertig is true. In that case
 * clear2 runs before the toggle, and clear3 runs after every click whether or not anything
 * changed. A button's BackColor holds the cell's state: White is unset and any other colour counts
 * as set. After each change the count turns the label and btnLoesung green when it is a multiple
 * of five from 10 to 60, or 64, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles board cell 397. The button colour, Spielfeld[397] and AnzahlGesetzterFelder
        /// change together, and the next click reads only BackColor to choose a branch. Any other
        /// code that recolours this button must therefore also update the array entry and the
        /// count.
        /// </summary>
        private void button398_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click leaves the board, the counter and both
            // colours untouched, and only clear3 below still runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the state test and before either branch, so it is called on
                // every accepted click, whether that click sets or clears the cell.
                clear2();
                // Only an exact White counts as an empty cell. DimGray or any other colour falls
                // to the else branch and is cleared back to White.
                if (button398.BackColor == Color.White)
                {
                    // DimGray marks the cell as set, so the next accepted click on this button
                    // takes the else branch.
                    button398.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index is the button number minus one, the same offset that every handler
                    // in this file uses.
                    Spielfeld[397] = true;
                    // The label is written after the increment, so it shows the new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green means the new count is 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 or
                    // 64. For example, 14 set cells plus this click gives 15, which turns both
                    // controls green. Going to 16 turns both dark red, and counts below 10, such
                    // as 5, stay dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The count label and btnLoesung always get the same colour, so the button
                        // mirrors whether the count is in the list above.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing reverses the three steps of the set branch: the colour goes back to
                    // White, the count drops by one and the array entry becomes false.
                    button398.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[397] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is checked, this time after the decrement. Going from 16 to 15
                    // turns both green, and going from 15 to 14 turns them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 sits outside the LoesenIstFertig test, so it runs on every click of this
            // button, including clicks that change nothing.
            clear3();
        }


        /// <summary>
        /// Toggles board cell 398 with the same steps as button398_Click, and only the button and
        /// the index differ. A change to the colour rule or the count list has to be repeated in
        /// every handler here to keep the buttons consistent.
        /// </summary>
        private void button399_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button399.BackColor == Color.White)
                {
                    button399.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 398 belongs to button399 alone. Writing a neighbouring index here
                    // would leave two buttons driving one cell and this cell unreachable.
                    Spielfeld[398] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 59 set cells this click gives 60, which turns green. A 61st cell goes
                    // back to dark red, and above 60 only 64 is green again.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button399.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing from 64 gives 63, which is not in the list, so both controls show
                    // dark red.
                    Spielfeld[398] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called after the guarded block, so it also runs when LoesenIstFertig is false and
            // the button did not change.
            clear3();
        }
        /// <summary>
        /// Toggles board cell 399. If LoesenIstFertig is false, the button keeps its colour and the
        /// counter is not touched.
        /// </summary>
        private void button400_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button400.BackColor == Color.White)
                {
                    button400.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[399] becomes true here and false in the clear branch, so it stays
                    // equal to whether this button is not White.
                    Spielfeld[399] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 9 cells set, this click makes 10, the smallest listed count, so the
                    // label and btnLoesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button400.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[399] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 10 a clear leaves 9, which is below the smallest listed count, so both
                    // controls turn dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs last on every click, after any colour and counter changes above.
            clear3();
        }
        /// <summary>
        /// Toggles board cell 400. It follows the same order as the other handlers: guard, clear2,
        /// a colour test that picks set or clear, the counter and label, then the colour check and
        /// clear3.
        /// </summary>
        private void button401_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Reached only when LoesenIstFertig is true, before either branch reads the button
                // colour.
                clear2();
                if (button401.BackColor == Color.White)
                {
                    button401.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 400 is set together with the DimGray colour, so a later click sees a
                    // non-White button and clears it.
                    Spielfeld[400] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A click that moves the count from 24 to 25 turns the label and btnLoesung
                    // green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button401.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[400] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A clear that moves the count from 25 to 24 turns both back to dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs whether or not the toggle above happened.
            clear3();
        }

        /// <summary>
        /// Toggles board cell 401. The counter is shared by all of these handlers, so the colour it
        /// produces depends on cells set through every button, not only this one.
        /// </summary>
        private void button402_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button402.BackColor == Color.White)
                {
                    button402.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Entry 401 is paired with button402, one below the button number.
                    Spielfeld[401] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // If other buttons have already set 34 cells, setting this one makes 35 and
                    // shows green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button402.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to the same index, 401, that the set branch wrote
                    // true.
                    Spielfeld[401] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 36 cells set, clearing this one leaves 35, which is a listed count, so
                    // the result is green rather than dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called on every click of button402, guarded or not.
            clear3();
        }


        /// <summary>
        /// Toggles board cell 402. Clicks are ignored until LoesenIstFertig is true, apart from the
        /// trailing clear3 call.
        /// </summary>
        private void button403_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The branch depends only on whether the BackColor is exactly White.
                // Spielfeld[402] is written here but never read to choose the branch.
                if (button403.BackColor == Color.White)
                {
                    button403.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 402 becomes true together with the DimGray colour and the increment.
                    Spielfeld[402] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 39 to 40 set cells makes both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button403.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[402] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 41 down to 40 also lands on a listed count and shows green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs after the guarded toggle on every click.
            clear3();
        }

        /// <summary>
        /// Toggles board cell 403. The steps are the same as in the other handlers; only button404
        /// and index 403 are specific to it.
        /// </summary>
        private void button404_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button404.BackColor == Color.White)
                {
                    button404.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 403 is button404's cell.
                    Spielfeld[403] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A click that lifts the count from 44 to 45 turns both controls green, while
                    // 46 would turn them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button404.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing resets index 403 to false in step with the White colour.
                    Spielfeld[403] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 46 to 45 gives green, and clearing again from 45 to 44 gives
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called after the toggle block on every click, accepted or not.
            clear3();
        }

        /// <summary>
        /// Toggles board cell 404 while LoesenIstFertig is true.
        /// </summary>
        private void button405_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button405.BackColor == Color.White)
                {
                    button405.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 404 is marked set together with the DimGray colour.
                    Spielfeld[404] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 49 cells, setting this one gives 50 and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button405.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 404 goes back to false, matching the White colour.
                    Spielfeld[404] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 51 to 50 also gives green, since 50 is in the list.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs after every click of button405.
            clear3();
        }

        /// <summary>
        /// Toggles board cell 405 with the same set and clear steps as its neighbours.
        /// </summary>
        private void button406_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button406.BackColor == Color.White)
                {
                    button406.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Entry 405 follows the button-number-minus-one rule.
                    Spielfeld[405] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Moving from 54 to 55 set cells gives green, and 56 would give dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button406.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The clear branch writes false to the same entry, 405.
                    Spielfeld[405] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 56 to 55 shows green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs after the guarded block, even when the click was ignored.
            clear3();
        }

        /// <summary>
        /// Toggles board cell 406, subject to the same LoesenIstFertig guard.
        /// </summary>
        private void button407_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button407.BackColor == Color.White)
                {
                    button407.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 406 is set together with the DimGray colour and the increment.
                    Spielfeld[406] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The only green count above 60 is 64, so moving from 63 to 64 turns both
                    // controls green, while 61 through 63 stay dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button407.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 406 is cleared along with the White colour and the decrement.
                    Spielfeld[406] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 60 to 59 leaves a count outside the list, so both controls
                    // show dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs on every click of button407.
            clear3();
        }
        /// <summary>
        /// Toggles board cell 407, the highest index written in this file, with the same guard,
        /// toggle and colour check as the other ten handlers.
        /// </summary>
        private void button408_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button408.BackColor == Color.White)
                {
                    button408.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 407 is written true with the DimGray colour.
                    Spielfeld[407] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Setting this cell when 19 are already set gives 20, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button408.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 407 is written false with the White colour.
                    Spielfeld[407] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 21 to 20 also shows green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 is always the last call, so it runs whether or not the cell changed.
            clear3();
        }
    }
}
