/*
 * Handles clicks on eleven board buttons, button244 to button254, each one toggling a single board
 * cell between set (DimGray) and free (White), but only while LoesenIstFertig is true. Every
 * handler takes the same path: check the gate, call clear2, read the button's own color to decide
 * the direction, change AnzahlGesetzterFelder by one, write the matching Spielfeld entry, show the
 * new count, then color both lbl_gesetzte_Felder and btnLoesung green or dark red. The Spielfeld
 * index is always the button number minus one, so button244 writes Spielfeld[243] and button254
 * writes Spielfeld[253]. The button color, the shared counter and the array entry stay in step
 * only because each toggle updates all three together. clear3 runs after every click, whether or
 * not a toggle happened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles the cell at Spielfeld[243]. The button's BackColor is the only state read to
        /// choose between setting and clearing; the array entry itself is never read here.
        /// </summary>
        private void button244_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, the whole toggle is skipped. Color, counter, array
            // and label all stay as they were, and only clear3 below runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the color test, so it takes effect on every accepted click,
                // whether that click sets or clears the cell.
                clear2();
                // Only exactly White counts as a free cell. Any other BackColor, not just DimGray,
                // sends the click into the clearing branch below.
                if (button244.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next accepted click sees a non-white
                    // color and takes the clearing branch.
                    button244.BackColor = Color.DimGray;
                    // The shared counter goes up by one for each cell set through these handlers.
                    // It matches the board only as long as every set and every clear passes
                    // through these paired increments and decrements.
                    AnzahlGesetzterFelder++;
                    // Index 243 is the button number 244 minus one. Changing one without the other
                    // would let the array and the visible board disagree.
                    Spielfeld[243] = true;
                    // The label is updated after the counter changes, so it shows the new total
                    // and not the previous one.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green is chosen only for the twelve listed counts: 10, 15, 20, 25, 30, 35,
                    // 40, 45, 50, 55, 60 and 64. For example, going from 59 to 60 turns both
                    // controls green, while 65 is not in the list and gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung always get the same color here, so the button's
                        // color shows whether the current count is one of the listed values.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count not in the list, including 0 through 9 and anything between
                        // the listed steps, gives dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing puts back White, so the next accepted click takes the setting
                    // branch again.
                    button244.BackColor = Color.White;
                    // Example: with 60 cells set, clearing this one leaves 59, which is not
                    // listed, so both controls turn dark red.
                    AnzahlGesetzterFelder--;
                    // The array entry is cleared in the same step as the color change, which keeps
                    // index 243 and the button in agreement.
                    Spielfeld[243] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is tested after a decrement as after an increment, so removing
                    // a cell can also turn the count green, for instance going from 61 to 60 or
                    // from 65 to 64.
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

            // clear3 sits outside the LoesenIstFertig test, so it runs on every click, including
            // clicks that changed nothing.
            clear3();
        }

        /// <summary>
        /// Works the same way as button244_Click but for Spielfeld[244]. The handlers differ only
        /// in the button they recolor and the array index they write.
        /// </summary>
        private void button245_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The direction again comes from this button's own color, so a button recolored
                // elsewhere to something other than White is treated as set.
                if (button245.BackColor == Color.White)
                {
                    button245.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 244 for button245 follows the same rule of button number minus one.
                    Spielfeld[244] = true;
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
                else
                {
                    button245.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to the same index 244 that the setting branch wrote
                    // true to, so repeated clicks alternate the entry.
                    Spielfeld[244] = false;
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

            // As in every handler here, clear3 is called after the gate whether or not the toggle
            // ran.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[245] through button246, with the same gate, counter step and coloring
        /// as the other handlers in this part of the class.
        /// </summary>
        private void button246_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button246.BackColor == Color.White)
                {
                    button246.BackColor = Color.DimGray;
                    // Setting this cell raises the shared total. That total is also changed by
                    // every other cell button, so it counts set cells across the board, not just
                    // this one.
                    AnzahlGesetzterFelder++;
                    // Index 245 is the button number 246 minus one.
                    Spielfeld[245] = true;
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
                else
                {
                    button246.BackColor = Color.White;
                    // Example: with 11 cells set, clearing this one gives 10, which is in the
                    // list, so the label and btnLoesung turn green.
                    AnzahlGesetzterFelder--;
                    // The false written here undoes the true written by the setting branch for
                    // index 245.
                    Spielfeld[245] = false;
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

            // clear3 is the last step and is reached on both the gated and the ungated path.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[246] through button247. Because each handler has its own copy of the
        /// count list and color choice, any change to that rule has to be made in every one of them
        /// to keep the buttons consistent.
        /// </summary>
        private void button247_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button247.BackColor == Color.White)
                {
                    button247.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 246 is the button number 247 minus one.
                    Spielfeld[246] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 34 cells set, setting this one gives 35, which is listed, so
                    // both controls turn green.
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
                    button247.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 246 pairs with the decrement just above, so the array and the
                    // counter move together.
                    Spielfeld[246] = false;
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

            // Runs on every click, like the other handlers' final call.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[247] through button248, following the same sequence of gate, clear2,
        /// color test, counter change, array write and coloring.
        /// </summary>
        private void button248_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button248.BackColor == Color.White)
                {
                    button248.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 247 is the button number 248 minus one.
                    Spielfeld[247] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 63 to 64 gives green, because 64 is in the list
                    // alongside the multiples of five.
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
                    button248.BackColor = Color.White;
                    // Decrementing here assumes this cell was counted when it was set. Both
                    // branches change the counter by exactly one.
                    AnzahlGesetzterFelder--;
                    // Index 247 is set back to false together with the White color.
                    Spielfeld[247] = false;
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

            // Called even when LoesenIstFertig blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[248] through button249 in the same way as its neighbors.
        /// </summary>
        private void button249_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button249.BackColor == Color.White)
                {
                    button249.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 248 is the button number 249 minus one.
                    Spielfeld[248] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 14 cells set, setting this one gives 15, which is listed, so
                    // the label and btnLoesung turn green. A 16th cell would turn them dark red
                    // again.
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
                    button249.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 248 goes together with restoring White on the button just
                    // above.
                    Spielfeld[248] = false;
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

            // The final clear3 call is shared by both branches and by the blocked case.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[249] through button250. The gate, counter and coloring are identical
        /// to the other handlers.
        /// </summary>
        private void button250_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button250.BackColor == Color.White)
                {
                    button250.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 249 is the button number 250 minus one.
                    Spielfeld[249] = true;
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
                else
                {
                    button250.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry for index 249 returns to false in the same step as the counter
                    // decrement.
                    Spielfeld[249] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 26 cells set, clearing this one leaves 25, which is listed, so
                    // both controls turn green.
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

            // Runs regardless of whether the toggle ran.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[250] through button251 with the same steps as the rest of the class
        /// part.
        /// </summary>
        private void button251_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button251.BackColor == Color.White)
                {
                    button251.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 250 is the button number 251 minus one.
                    Spielfeld[250] = true;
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
                else
                {
                    button251.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 250 mirrors the true written in the setting branch.
                    Spielfeld[250] = false;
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

            // clear3 closes every click, as in the other handlers.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[251] through button252, again reading only the button's color to
        /// choose a direction.
        /// </summary>
        private void button252_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button252.BackColor == Color.White)
                {
                    button252.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 251 is the button number 252 minus one.
                    Spielfeld[251] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 49 cells set, setting this one gives 50, which is listed, so
                    // both controls turn green.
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
                    button252.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The false for index 251 is written together with the White color and the
                    // decrement.
                    Spielfeld[251] = false;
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

            // Reached on every click, whether or not the toggle was gated out.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[252] through button253 using the same sequence as the other handlers.
        /// </summary>
        private void button253_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button253.BackColor == Color.White)
                {
                    button253.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 252 is the button number 253 minus one.
                    Spielfeld[252] = true;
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
                else
                {
                    button253.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 252 keeps the array in step with the button, which has just
                    // been reset to White.
                    Spielfeld[252] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 21 cells set, clearing this one leaves 20, which is listed, so
                    // the label and btnLoesung turn green.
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

            // clear3 runs here as in every other handler.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[253] through button254. This is the highest index written by the
        /// handlers in this part of the class.
        /// </summary>
        private void button254_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button254.BackColor == Color.White)
                {
                    button254.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 253 is the button number 254 minus one.
                    Spielfeld[253] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 45 cells set, setting this one gives 46, which is not listed,
                    // so both controls turn dark red.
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
                    button254.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The false for index 253 undoes this handler's own setting branch and touches
                    // no other entry.
                    Spielfeld[253] = false;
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

            // clear3 runs after every click on button254, including clicks made while
            // LoesenIstFertig is false.
            clear3();
        }
    }
}
