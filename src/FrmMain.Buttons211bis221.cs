/*
 * Click handlers for the grid buttons button211 to button221, each toggling one cell of the shared
 * Spielfeld array between set and unset. A button's back color is its own state flag: White means
 * unset. A click on a White button turns it DimGray, raises AnzahlGesetzterFelder and writes true
 * at the array index one below the button number, and a second click reverses all three. After
 * each toggle the count is shown in lbl_gesetzte_Felder. That label and btnLoesung both turn Green
 * when the count is a multiple of five from 10 to 60 or exactly 64, and DarkRed otherwise.
 * Toggling happens only while LoesenIstFertig is true, with clear2 called first, whereas clear3
 * runs on every click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region Buttons Spielgrundfeld

        /// <summary>
        /// Handles a click on button211, which stands for Spielfeld[210]; every button in this
        /// region maps to the array index one less than its number.
        /// </summary>
        private void button211_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the cell, the counter and the colors are left as they
            // are, and only clear3 at the end runs.
            if (LoesenIstFertig)
            {

                // clear2 is called before the color is read, so whatever it does to the form has
                // already happened when this button's state is checked.
                clear2();

                // The back color is the only record here of whether this cell is set; the test is
                // against White alone, so any other color leads to the else branch and is treated
                // as a set cell.
                if (button211.BackColor == Color.White)
                {
                    button211.BackColor = Color.DimGray;
                    // The color, the counter and the array cell change together; leaving out one
                    // of them would let AnzahlGesetzterFelder disagree with the cells marked true.
                    AnzahlGesetzterFelder++;
                    Spielfeld[210] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are the multiples of five from 10 to 60 plus 64; for
                    // example, a count going from 19 to 20 passes and turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung get the same color, so both show the same
                        // result after the click.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every other count, such as 21 or 63, marks both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unsetting reverses the three changes of the set branch: color back to White,
                    // counter down by one, cell to false.
                    button211.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[210] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs after a decrement, so removing a cell can also turn the
                    // display green, for example going from 36 down to 35.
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

            // Placed outside the if block, so clear3 runs on every click, whether or not
            // LoesenIstFertig allowed a toggle.
            clear3();

        }

        /// <summary>
        /// Toggles Spielfeld[211]; button212 minus one gives the index, as in each handler of this
        /// region.
        /// </summary>
        private void button212_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false leaves this button's color, the counter and
            // index 211 untouched.
            if (LoesenIstFertig)
            {

                clear2();

                // Because this test follows clear2, the decision sees the button as clear2 left
                // it.
                if (button212.BackColor == Color.White)
                {
                    button212.BackColor = Color.DimGray;
                    // Trace: with 9 cells set, a click on a White button212 makes the count 10,
                    // stores true at index 211 and shows 10.
                    AnzahlGesetzterFelder++;
                    Spielfeld[211] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 10 is the lowest count that passes this test; any count from 1 to 9 stays
                    // DarkRed.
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
                    button212.BackColor = Color.White;
                    // Trace back: from 10 the count drops to 9, index 211 becomes false and the
                    // test below yields DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[211] = false;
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

            // Called last, after the label and both colors have been updated.
            clear3();

        }

        /// <summary>
        /// Handler for button213, bound to Spielfeld[212].
        /// </summary>
        private void button213_Click(object sender, EventArgs e)
        {
            // This guard has no else branch: a blocked click shows no message and changes no cell.
            if (LoesenIstFertig)
            {

                clear2();

                // White is the unset state and DimGray is what the set branch writes, so two
                // clicks return the button to where it started.
                if (button213.BackColor == Color.White)
                {
                    button213.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld is indexed from zero while the button numbers start at 211 here,
                    // hence index 212 for button213.
                    Spielfeld[212] = true;
                    // The label text is rebuilt from the counter after each change, so it shows
                    // the current total rather than a difference.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Between 60 and 64 the counts 61, 62 and 63 fail this test, while 64 passes
                    // on its own.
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
                    button213.BackColor = Color.White;
                    // Undoes the increment that the set branch made for this cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[212] = false;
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

            // Last step of every click on button213, reached on both paths of the guard.
            clear3();

        }

        /// <summary>
        /// Flips the cell Spielfeld[213], using button214's color to decide the direction.
        /// </summary>
        private void button214_Click(object sender, EventArgs e)
        {
            // All state changes of this handler sit inside this check on LoesenIstFertig.
            if (LoesenIstFertig)
            {

                // clear2 is called only when a toggle is about to happen.
                clear2();

                if (button214.BackColor == Color.White)
                {
                    // DimGray marks the cell as set; the next click reads this color and takes the
                    // else branch.
                    button214.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[213] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green and DarkRed are written to both controls in one step, so after a click
                    // handled here they never show different results.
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
                    // A second click on the same button: White again, one field fewer counted,
                    // index 213 false.
                    button214.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[213] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 46 set, unsetting this cell gives 45, a multiple of five, so
                    // both controls turn green.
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

            // clear3 follows the whole toggle block and is not skipped by the guard.
            clear3();

        }

        /// <summary>
        /// button215 owns index 214 of Spielfeld.
        /// </summary>
        private void button215_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig true the toggle goes ahead; otherwise the click reaches only
            // clear3.
            if (LoesenIstFertig)
            {

                clear2();

                // A White button means index 214 is not yet counted, so this branch adds it.
                if (button215.BackColor == Color.White)
                {
                    button215.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The array index is written by hand in each handler; moving this code to
                    // another button means changing both the button name and this index.
                    Spielfeld[214] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 24 set plus this cell gives 25, which is in the list, so the label
                    // turns green.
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
                    // Reached for any back color that is not White, including DimGray.
                    button215.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[214] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 25 set minus this cell gives 24, which is not in the list, so
                    // DarkRed.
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

            // Runs after the counter is final for this click.
            clear3();

        }

        /// <summary>
        /// Click on button216 toggles Spielfeld[215].
        /// </summary>
        private void button216_Click(object sender, EventArgs e)
        {
            // Guards the whole toggle; the counter changes only inside it.
            if (LoesenIstFertig)
            {

                clear2();

                // The color test chooses between the set path and the unset path.
                if (button216.BackColor == Color.White)
                {
                    button216.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 215 as set in the shared array, matching the DimGray color just
                    // given to the button.
                    Spielfeld[215] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 30 passes, while 31 to 34 fail until 35 is reached.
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
                    // Back to White, so the next click takes the set branch again.
                    button216.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[215] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: from 31 down to 30 the test passes and both controls turn green.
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

            // clear3 is the final call on both paths.
            clear3();

        }

        /// <summary>
        /// Handler for button217 and Spielfeld[216].
        /// </summary>
        private void button217_Click(object sender, EventArgs e)
        {
            // No toggle while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {

                clear2();

                // Compares against White only; DimGray and any other color count as set.
                if (button217.BackColor == Color.White)
                {
                    button217.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 216, one below the button number 217.
                    Spielfeld[216] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list is checked in the order written; because it is a chain of OR tests,
                    // the order has no effect on the result.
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
                    // Restores the White state so the next click is read as unset.
                    button217.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[216] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same thirteen-value list is used here, so the result depends only on the
                    // count, not on whether it went up or down.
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

            // Runs once per click on button217.
            clear3();

        }

        /// <summary>
        /// button218 maps to Spielfeld[217].
        /// </summary>
        private void button218_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false this click changes nothing but what clear3 does.
            if (LoesenIstFertig)
            {

                clear2();

                // The set branch runs only for a White button.
                if (button218.BackColor == Color.White)
                {
                    button218.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // true here means the cell at index 217 is set.
                    Spielfeld[217] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 39 plus one gives 40, which passes the test.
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
                    // The unset branch: White again, counter one lower.
                    button218.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[217] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 41 minus one gives 40, which also passes, so direction does not
                    // matter.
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

            // Called after the color update.
            clear3();

        }

        /// <summary>
        /// button219 toggles index 218 of Spielfeld.
        /// </summary>
        private void button219_Click(object sender, EventArgs e)
        {
            // The guard keeps the array and the counter unchanged while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {

                clear2();

                // The back color carries the cell state between clicks; no separate flag is read
                // here.
                if (button219.BackColor == Color.White)
                {
                    button219.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Writes the cell so the array agrees with the DimGray color.
                    Spielfeld[218] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: reaching 50 turns the controls green, and 51 turns them DarkRed
                    // again.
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
                    button219.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 218 to match the White color.
                    Spielfeld[218] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 55 passes, while 54 and 56 do not.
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

            // clear3 closes the handler on both paths.
            clear3();

        }

        /// <summary>
        /// button220 is bound to Spielfeld[219].
        /// </summary>
        private void button220_Click(object sender, EventArgs e)
        {
            // All updates of this handler sit inside this condition.
            if (LoesenIstFertig)
            {

                // Called before the color is read, as in the other handlers of this region.
                clear2();

                if (button220.BackColor == Color.White)
                {
                    button220.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 219 is one below the button number 220.
                    Spielfeld[219] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 59 plus one gives 60, the highest multiple of five in the list.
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
                    button220.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unsets index 219.
                    Spielfeld[219] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 65 minus one gives 64, which is in the list, so green.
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

            // Always reached, whether or not a toggle took place.
            clear3();

        }

        /// <summary>
        /// Last handler of this region: button221 toggles Spielfeld[220].
        /// </summary>
        private void button221_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click skips the whole toggle.
            if (LoesenIstFertig)
            {

                clear2();

                // A White button means the cell is unset and the click sets it.
                if (button221.BackColor == Color.White)
                {
                    button221.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 220 is the highest index touched by these handlers; the region covers
                    // indices 210 to 220.
                    Spielfeld[220] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 63 plus one gives 64, which passes even though it is not a multiple
                    // of five.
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
                    // Reverses the set branch for index 220.
                    button221.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[220] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 64 minus one gives 63, which fails, so DarkRed.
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

            // clear3 ends every click on button221.
            clear3();

        }

        #endregion

    }
}
