/*
 * Toggles single cells of a board grid through eleven click handlers, each tied to one button and
 * one slot of the shared Spielfeld array, with the array index always one less than the button
 * number. Every handler follows the same order. It acts only while LoesenIstFertig is true and
 * calls clear2 first. It then flips the button between White and DimGray, keeps Spielfeld and the
 * shared counter AnzahlGesetzterFelder in step, shows the count in lbl_gesetzte_Felder, and colors
 * that label and btnLoesung green or dark red. clear3 runs at the end of every click, whether or
 * not the cell changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles a click on button354, which stands for Spielfeld[353]. The handler reads only
        /// the button's background color to decide whether the cell is set, so that color and the
        /// array slot must stay in agreement.
        /// </summary>
        private void button354_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole toggle is skipped: the color, the counter,
            // the array and the label all stay as they were, and only clear3 below still runs.
            if (LoesenIstFertig)
            {
                // clear2 is called before the cell's color is read, so whatever it changes is
                // already in place when the White test below picks a branch.
                clear2();
                // White means the cell is empty, and this click sets it. Any other background
                // color, not only DimGray, takes the else branch and is handled as a set cell that
                // gets cleared.
                if (button354.BackColor == Color.White)
                {
                    button354.BackColor = Color.DimGray;
                    // The counter moves by exactly one per toggle. It therefore matches the number
                    // of set cells only as long as every change to a cell goes through a matching
                    // increment or decrement.
                    AnzahlGesetzterFelder++;
                    // Index 353 is this button's number minus one. The same offset holds for every
                    // handler in this group, from button354 at 353 to button364 at 363.
                    Spielfeld[353] = true;
                    // The label text is refreshed before its color is chosen, so text and color
                    // describe the same new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green marks a count that is a multiple of five from 10 to 60, or exactly 64.
                    // Every other count shows dark red, including 0, 5 and 65. For example, 59 set
                    // cells plus this click gives 60, which turns the label and btnLoesung green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung always receive the same color, so after a
                        // toggle they never disagree.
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
                    // Clearing restores White, the value tested above, so the next click on this
                    // button sets the cell again.
                    button354.BackColor = Color.White;
                    // This decrement pairs with the increment in the set branch. A count of 61
                    // drops to 60 and turns green, while 60 drops to 59 and turns dark red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[353] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The green test is repeated for the clearing branch because removing a cell
                    // can land on a listed count just as adding one can.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 sits outside the LoesenIstFertig block, so it is called on every click, even
            // one that left the board untouched.
            clear3();
        }
        /// <summary>
        /// Handles button355 and therefore Spielfeld[354], the slot right after the one used by
        /// button354. Its body differs from the previous handler only in the button name and the
        /// array index.
        /// </summary>
        private void button355_Click(object sender, EventArgs e)
        {
            // A click that arrives while the flag is false is dropped. Nothing records it for
            // later, and only clear3 runs.
            if (LoesenIstFertig)
            {
                clear2();
                if (button355.BackColor == Color.White)
                {
                    // DimGray is the set state. After this line, the next click finds a non-White
                    // color and enters the clearing branch.
                    button355.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Writing true at index 354 is what puts the cell into Spielfeld, because the
                    // button color alone does not change the array.
                    Spielfeld[354] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // With 9 cells already set, this click raises the count to 10, the smallest
                    // listed value, and the display turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button355.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 354 here keeps the array in step with the White color set
                    // just above.
                    Spielfeld[354] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs after either branch, or after no branch at all when the flag was false.
            clear3();
        }
        /// <summary>
        /// Handles button356, bound to Spielfeld[355]. Because each handler hard-codes its own
        /// index, renaming or reassigning a button means changing both the control name and the
        /// index in this body together.
        /// </summary>
        private void button356_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs only when a toggle is about to happen, unlike clear3, which runs on
                // every click.
                clear2();
                if (button356.BackColor == Color.White)
                {
                    button356.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[355] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 64 is the only count above 60 that turns green. The counts 61, 62, 63 and 65
                    // all stay dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button356.BackColor = Color.White;
                    // Clicking the same cell twice leaves the count where it started: 12 becomes
                    // 13 on the first click and 12 again on the second.
                    AnzahlGesetzterFelder--;
                    Spielfeld[355] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Like every handler here, it ends with clear3 on both the toggling and the skipped
            // path.
            clear3();
        }
        /// <summary>
        /// Handles button357, the toggle for Spielfeld[356]. It shares AnzahlGesetzterFelder with
        /// the other handlers in this group, so the shown count reflects clicks on any of them.
        /// </summary>
        private void button357_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button357.BackColor == Color.White)
                {
                    // Once the button is DimGray, the else branch below runs on the next click
                    // instead of this one.
                    button357.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[356] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The list is checked after the increment, so it judges the count that
                    // includes this cell: 14 before the click gives 15 and green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button357.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Writing false at index 356 marks the cell empty again for any code that
                    // reads Spielfeld.
                    Spielfeld[356] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Clearing the last set cell brings the count to 0. Because 0 is not in the
                    // list, the result is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 is the last step of the handler on every path.
            clear3();
        }
        /// <summary>
        /// Handles button358 and Spielfeld[357]. Two clicks in a row return the button, the array
        /// slot and the counter to their starting values, and the label color then matches the
        /// start as well.
        /// </summary>
        private void button358_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes before any state of this cell changes.
                clear2();
                if (button358.BackColor == Color.White)
                {
                    button358.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 357 is 358 minus one, the same offset used by the other handlers.
                    Spielfeld[357] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The condition is a fixed list repeated in both branches of all eleven
                    // handlers, 22 copies in total. Changing which counts show green means editing
                    // each copy identically.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Restoring White is what lets the White test at the top of this handler pick
                    // the set branch next time.
                    button358.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[357] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 51 cleared to 50 turns green, while 50 cleared to 49 turns dark
                    // red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Called unconditionally, as in the other handlers.
            clear3();
        }
        /// <summary>
        /// Handles button359, the toggle for Spielfeld[358]. Its flow and colors are the same as
        /// button354's, only with index 358.
        /// </summary>
        private void button359_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is reached only when LoesenIstFertig is true.
                clear2();
                if (button359.BackColor == Color.White)
                {
                    button359.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The slot set here is 358, one below the button number 359.
                    Spielfeld[358] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 34 set cells plus this click gives 35, a multiple of five
                    // within range, so the label and btnLoesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button359.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Setting index 358 back to false undoes the true written in the set branch.
                    Spielfeld[358] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 36 cleared to 35 turns green, and 35 cleared to 34 turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            clear3();
        }
        /// <summary>
        /// Handles button360 for Spielfeld[359]. The counter and label it updates are the same ones
        /// the neighboring handlers update.
        /// </summary>
        private void button360_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button360.BackColor == Color.White)
                {
                    button360.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Only this handler writes index 359 among those shown, so its color and this
                    // slot move together.
                    Spielfeld[359] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 5 is not in the list, so the first five cells set on an empty
                    // board all show dark red, and green first appears at 10.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button360.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 359 must come with the decrement above, or the count would no
                    // longer match the set cells.
                    Spielfeld[359] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            clear3();
        }
        /// <summary>
        /// Handles button361 and Spielfeld[360] with the same set-or-clear logic as the other
        /// handlers.
        /// </summary>
        private void button361_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button361.BackColor == Color.White)
                {
                    button361.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 360 follows the button-minus-one rule: 361 - 1 = 360.
                    Spielfeld[360] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 24 set cells plus this click gives 25, which is in the list and turns green.
                    // 26 after a further set would be dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button361.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array write follows the color change, so both reach the empty state
                    // within this click.
                    Spielfeld[360] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            clear3();
        }
        /// <summary>
        /// Handles button362, the toggle for Spielfeld[361].
        /// </summary>
        private void button362_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button362.BackColor == Color.White)
                {
                    button362.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[361] is written only after the decision made from the button
                    // color, never from reading the array itself.
                    Spielfeld[361] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 44 set cells plus this click reaches 45, which turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button362.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 361 matches the White restored on the button just before.
                    Spielfeld[361] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            clear3();
        }
        /// <summary>
        /// Handles button363 and Spielfeld[362]. Its body is the same as the other handlers apart
        /// from the button and the index.
        /// </summary>
        private void button363_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button363.BackColor == Color.White)
                {
                    button363.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 362 lies one below the button number, as for the rest of the group.
                    Spielfeld[362] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 54 plus this click reaches 55, which turns green. 56 through 59 would show
                    // dark red until 60.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button363.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Setting the slot to false keeps Spielfeld aligned with the White color
                    // restored above.
                    Spielfeld[362] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            clear3();
        }
        /// <summary>
        /// Handles button364, the last button in this group, bound to Spielfeld[363], the highest
        /// index written here.
        /// </summary>
        private void button364_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button364.BackColor == Color.White)
                {
                    button364.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 363 is the upper end of the range 353 to 363 covered by these eleven
                    // handlers.
                    Spielfeld[363] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 63 raised to 64 by this click turns green, even though 64 is not
                    // a multiple of five.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button364.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Writing false at index 363 mirrors the true written in the set branch.
                    Spielfeld[363] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Clearing from 65 down to 64 also turns green, because the list is checked in
                    // both directions.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // As in every handler above, clear3 closes the click whether or not the flag allowed a
            // toggle.
            clear3();
        }
    }
}
