/*
 * Click handlers for eleven board cells, buttons 475 through 485, each of which switches one cell
 * between free and set. A click changes state only while LoesenIstFertig is true. On an accepted
 * click, clear2 runs, the button flips between White and DimGray, the shared counter
 * AnzahlGesetzterFelder moves by one, and the Spielfeld entry at the button number minus one is
 * set to match. The new count is written to lbl_gesetzte_Felder, and both that label and
 * btnLoesung turn green or dark red depending on whether the count is in a fixed list. clear3 runs
 * after every click, including clicks ignored because LoesenIstFertig is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles the cell whose flag is Spielfeld[474]. In every handler here the array index is
        /// the button number minus one, so Spielfeld needs at least 485 entries or the last handler
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void button475_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click leaves the color, the counter, the flag
            // and both controls untouched and drops straight through to clear3.
            if (LoesenIstFertig)
            {
                // clear2 runs before the cell is read or changed, on every accepted click and in
                // both directions of the toggle.
                clear2();
                // The handler reads the button's BackColor as the cell's state. Only exact White
                // counts as free; any other color, not just DimGray, is taken as set and goes to
                // the else branch, which turns it back to White.
                if (button475.BackColor == Color.White)
                {
                    // The color, the counter and Spielfeld[474] change together in this block.
                    // Updating one without the others would let the board array, the visible grid
                    // and the count disagree.
                    button475.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[474] = true;
                    // The label is written after the increment, so it shows the new count rather
                    // than the old one.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are 10 through 60 in steps of five, plus 64; the order
                    // of the comparisons does not matter. Example: a set click that takes the
                    // count from 49 to 50 turns both controls green, and the next set click, to
                    // 51, turns them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Green is applied together to the label's text color and to the
                        // btnLoesung background, so the two always show the same verdict.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, for example 0, 9, 63 or 65, gives dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This branch frees the cell and mirrors the set branch: the color goes back
                    // to White and the counter drops by one.
                    button475.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clears the same index the set branch marks. A set click followed by a free
                    // click therefore leaves Spielfeld[474] false and the counter where it
                    // started.
                    Spielfeld[474] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is checked again because the count has just moved down instead
                    // of up. Example: freeing a cell at 61 gives 60 and turns green; freeing one
                    // at 60 gives 59 and turns dark red.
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
            // Runs whether or not the click was accepted, and only after all color updates above
            // have been applied.
            clear3();

        }
                
        /// <summary>
        /// Same steps as the handler for button475, applied to button476 and Spielfeld[475].
        /// </summary>
        private void button476_Click(object sender, EventArgs e)
        {
            // Only this flag decides whether the click edits the board; the current count plays no
            // part in that.
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle direction comes from the button's own color, not from Spielfeld[475],
                // so the two must stay in step for the counter to stay correct.
                if (button476.BackColor == Color.White)
                {
                    button476.BackColor = Color.DimGray;
                    // Adds exactly one per set click; the counter is not recounted from Spielfeld,
                    // so it only stays accurate if every change goes through a matching increment
                    // or decrement.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[475] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a set click at 63 gives 64, the one accepted value that is not a
                    // multiple of five, and turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red here marks btnLoesung as well as the label, so both controls
                        // change together on every click.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Turning the button White here is what makes the next click on it take the
                    // set branch again.
                    button476.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Keeps the board array matched to the White color just set above.
                    Spielfeld[475] = false;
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
            // Always reached, as in every handler in this file.
            clear3();
        }

        /// <summary>
        /// Toggles button477 and Spielfeld[476]; the structure is identical to the handlers above.
        /// </summary>
        private void button477_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called before the BackColor check, so anything it resets is reset before this
                // cell's state is read.
                clear2();
                if (button477.BackColor == Color.White)
                {
                    // DimGray is the color this code writes for a set cell, but the check above
                    // treats any non-White color as set.
                    button477.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 476 belongs to button477, following the button number minus one rule.
                    Spielfeld[476] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test uses the count after the increment above. Example: set at 14 gives
                    // 15, which is green.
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
                    // This branch is reached for any non-White color and always ends with the
                    // button White.
                    button477.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Together with the decrement just above, this undoes the set branch for
                    // Spielfeld[476].
                    Spielfeld[476] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing a cell at 16 gives 15, which is green; freeing at 15 gives
                    // 14, which is dark red.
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
            // Runs after the whole toggle, or on its own when the gate is closed.
            clear3();
        }

        /// <summary>
        /// Toggles button478 and Spielfeld[477].
        /// </summary>
        private void button478_Click(object sender, EventArgs e)
        {
            // When this is false the click is not an error: the handler only falls through to
            // clear3.
            if (LoesenIstFertig)
            {
                clear2();
                // Reads the color before any change is made, so the branch reflects the state
                // before the click.
                if (button478.BackColor == Color.White)
                {
                    button478.BackColor = Color.DimGray;
                    // The counter is shared by all cell handlers, so clicks on different buttons
                    // add up in the same total.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[477] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 29 gives 30, green; set at 30 gives 31, dark red.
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
                    // This branch resets the color first, then the counter and the flag, in the
                    // same order as the set branch.
                    button478.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[477] = false;
                    // Shows the decremented value before it is tested against the list below.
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
            // clear3 is the last step on every path through this handler.
            clear3();
        }

        /// <summary>
        /// Toggles button479 and Spielfeld[478].
        /// </summary>
        private void button479_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig)
            {
                clear2();
                // Exact comparison with Color.White decides the direction of the toggle.
                if (button479.BackColor == Color.White)
                {
                    button479.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 478 belongs to button479.
                    Spielfeld[478] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 44 gives 45, green; set at 45 gives 46, dark red.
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
                else {
                    // Going back to White here re-enables the set branch for this cell on the next
                    // click.
                    button479.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[478] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing a cell at 41 gives 40, which is green.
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
            // Reached whether LoesenIstFertig was true or false.
            clear3();
        }

        /// <summary>
        /// Toggles button480 and Spielfeld[479].
        /// </summary>
        private void button480_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Both branches below end by running the same list check, so only the direction of
                // the counter change differs.
                if (button480.BackColor == Color.White)
                {
                    button480.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Sets the flag on the same click that darkens the button, so the array
                    // matches the grid after this step.
                    Spielfeld[479] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 54 gives 55, green.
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
                    button480.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clears index 479, the entry that the set branch above marks.
                    Spielfeld[479] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 56 gives 55, green; freeing at 55 gives 54, dark red.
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
            // Final step for button480 on every path.
            clear3();
        }

        /// <summary>
        /// Toggles button481 and Spielfeld[480].
        /// </summary>
        private void button481_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Any non-White color goes to the free branch, whatever shade it is.
                if (button481.BackColor == Color.White)
                {
                    button481.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 480 belongs to button481.
                    Spielfeld[480] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 59 gives 60, which is green.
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
                    button481.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Undoes the set branch's flag; a set click and then a free click leave the
                    // index false.
                    Spielfeld[480] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 65 gives 64, which is green.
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
            // Runs after the cell update or directly when the gate is closed.
            clear3();
        }

        /// <summary>
        /// Toggles button482 and Spielfeld[481].
        /// </summary>
        private void button482_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // As in every handler here, clear2 runs only on accepted clicks, while clear3
                // below runs on all clicks.
                clear2();
                if (button482.BackColor == Color.White)
                {
                    button482.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 481 belongs to button482.
                    Spielfeld[481] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 9 gives 10, the smallest accepted count, and turns green.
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
                    button482.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clears index 481, matching the White color just restored.
                    Spielfeld[481] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 11 gives 10, green; freeing at 10 gives 9, dark red.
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
            // Last step of the button482 handler.
            clear3();
        }

        /// <summary>
        /// Toggles button483 and Spielfeld[482].
        /// </summary>
        private void button483_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The check must come before the color assignments below, which would otherwise
                // decide the branch themselves.
                if (button483.BackColor == Color.White)
                {
                    button483.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 482 belongs to button483.
                    Spielfeld[482] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 19 gives 20, green; set at 20 gives 21, dark red.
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
                    button483.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Keeps Spielfeld[482] in step with the White color set just above.
                    Spielfeld[482] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 26 gives 25, which is green.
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
            // Runs on every click on button483.
            clear3();
        }

        /// <summary>
        /// Toggles button484 and Spielfeld[483].
        /// </summary>
        private void button484_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White means free, and any other color is treated as set.
                if (button484.BackColor == Color.White)
                {
                    button484.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 483 belongs to button484.
                    Spielfeld[483] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 34 gives 35, green.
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
                    button484.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clears the index that the set branch of this handler marks.
                    Spielfeld[483] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 36 gives 35, green; freeing at 35 gives 34, dark red.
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
            // Last step of the button484 handler.
            clear3();
        }

        /// <summary>
        /// Toggles button485 and Spielfeld[484], the highest index used in this file.
        /// </summary>
        private void button485_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Same color test as in the other handlers; it decides whether this click sets or
                // frees the cell.
                if (button485.BackColor == Color.White)
                {
                    button485.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 484 is the largest written here, so Spielfeld must hold at least 485
                    // entries.
                    Spielfeld[484] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: set at 39 gives 40, green; set at 40 gives 41, dark red.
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
                    button485.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clears index 484 together with the decrement above.
                    Spielfeld[484] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing at 51 gives 50, which is green.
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
            // clear3 ends every click on button485, whether or not the cell changed.
            clear3();
        }
    }
}
