/*
 * Handles clicks on eleven board buttons, button376 through button386, each of which toggles one
 * cell between empty (White) and set (DimGray) and mirrors that state into Spielfeld at the button
 * number minus one. Each handler acts only while LoesenIstFertig is true. It then calls clear2,
 * flips the cell and adjusts the shared counter AnzahlGesetzterFelder. It shows the count in
 * lbl_gesetzte_Felder and colors that label and btnLoesung green when the count is a multiple of
 * five from 10 to 60 or exactly 64, and dark red otherwise. clear3 runs at the end of every click,
 * whether or not the guard passed. The button's own BackColor, not Spielfeld, decides which way
 * each toggle goes, so the two must be kept in step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Resources;
using System.Media;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles the cell behind button376; the array index is the button number minus one, so
        /// this button owns Spielfeld[375].
        /// </summary>
        private void button376_Click(object sender, EventArgs e)
        {
            // Button376
            if (LoesenIstFertig == true)
            {
                // clear2 runs only when the guard passes and always before the toggle, so a click
                // made while LoesenIstFertig is false changes neither the board nor the counter.
                clear2();

                // Only exact White counts as empty; any other back color, DimGray or not, sends
                // the click into the else branch, which clears the cell.
                if (button376.BackColor == Color.White)
                {
                    button376.BackColor = Color.DimGray;
                    // The counter is shared by every board handler: a set adds one, a clear
                    // removes one, and nothing here bounds it.
                    AnzahlGesetzterFelder++;
                    // Spielfeld has to agree with the button color, because later clicks pick
                    // their direction from BackColor alone.
                    Spielfeld[375] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green means the count is in the accepted set, which holds every multiple of
                    // five from 10 to 60 plus 64. For example, 49 set cells plus this click makes
                    // 50, which is green, while 51 plus this click makes 52, which stays dark red.
                    // Counts 0 and 5 are not in the list.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and the solve button share one color, so both show the same
                        // verdict on the count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the accepted set, such as 61, 63 or 65, ends here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Restoring White lets the next click on this button take the set branch
                    // again.
                    button376.BackColor = Color.White;
                    // This mirrors the increment, so two clicks on the same button leave the
                    // counter where it started.
                    AnzahlGesetzterFelder--;
                    Spielfeld[375] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test runs after a cell is removed. Going from 61 to 60 turns green,
                    // from 60 to 59 turns dark red, and from 65 to 64 turns green.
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
            // clear3 sits outside the guard, so it runs on every click, including those ignored
            // while LoesenIstFertig is false.
            clear3();
        }

        /// <summary>
        /// Same toggle as button376, but this button owns Spielfeld[376].
        /// </summary>
        private void button377_Click(object sender, EventArgs e)
        {
            // Button377
            if (LoesenIstFertig == true)
            {
                // clear2 is called only after the guard passes and before any state changes.
                clear2();

                // A White back color means this cell is currently empty, so the click sets it.
                if (button377.BackColor == Color.White)
                {
                    button377.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The board index is one less than the button number, 377 minus 1.
                    Spielfeld[376] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green for 10, 15, 20 and so on up to 60, and for 64; a click that lifts the
                    // count from 14 to 15 turns both controls green.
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
                    button377.BackColor = Color.White;
                    // Clearing the cell lowers the shared count by exactly one.
                    AnzahlGesetzterFelder--;
                    Spielfeld[376] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Dropping from 15 to 14 turns both controls dark red again.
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
            // Runs unconditionally, after both branches and after an ignored click.
            clear3();
        }

        /// <summary>
        /// Same toggle, this time for Spielfeld[377].
        /// </summary>
        private void button378_Click(object sender, EventArgs e)
        {
            // Button378
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button378.BackColor == Color.White)
                {
                    // DimGray marks a set cell. Any non-White color is read as set on the next
                    // click.
                    button378.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;

                    // Updating the array right after the counter keeps board, count and color
                    // consistent before the label refresh.
                    Spielfeld[377] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 63 set cells plus this click gives 64, which is green even
                    // though it is not a multiple of five.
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
                    button378.BackColor = Color.White;
                    // The decrement runs with no lower bound, so the label shows whatever value
                    // results.
                    AnzahlGesetzterFelder--;
                    Spielfeld[377] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, from 65 to 64 is green, and from 64 to 63 is dark red.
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
            // Always called last, once the guard and the toggle are done.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[378].
        /// </summary>
        private void button379_Click(object sender, EventArgs e)
        {
            // button379
            if (LoesenIstFertig == true)
            {
                // clear2 runs before this handler reads or changes the button color.
                clear2();

                if (button379.BackColor == Color.White)
                {
                    button379.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 378 is button379 minus one.
                    Spielfeld[378] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 5 is not in the list, so five set cells still shows dark red; the
                    // smallest green count is 10.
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
                    button379.BackColor = Color.White;
                    // Removing a cell can move the count into or out of the accepted set; the test
                    // below decides which.
                    AnzahlGesetzterFelder--;
                    Spielfeld[378] = false;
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
            // clear3 runs whether or not LoesenIstFertig allowed the toggle.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[379].
        /// </summary>
        private void button380_Click(object sender, EventArgs e)
        {
            // button380
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button380.BackColor == Color.White)
                {
                    button380.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This cell's flag is what the rest of the form reads back as board state.
                    Spielfeld[379] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green only for exact matches, so 41 through 44 stay dark red and 45 is
                    // green.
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
                    button380.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the flag must go with restoring White, or the next click would flip
                    // in the wrong direction.
                    Spielfeld[379] = false;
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
            // This final call runs for ignored clicks too.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[380].
        /// </summary>
        private void button381_Click(object sender, EventArgs e)
        {
            // button381
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button381.BackColor == Color.White)
                {
                    button381.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 380 is button381 minus one.
                    Spielfeld[380] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 24 set cells plus this click makes 25, which turns green.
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
                    button381.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag goes false in step with the White color set just above.
                    Spielfeld[380] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 25 minus this click is 24, which goes dark red.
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
            // clear3 runs after the guarded block, whatever the guard decided.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[381].
        /// </summary>
        private void button382_Click(object sender, EventArgs e)
        {
            // button382
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button382.BackColor == Color.White)
                {
                    button382.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This handler writes only index 381.
                    Spielfeld[381] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Both branches apply the same accepted-count test after the counter changes.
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
                    button382.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The count and the flag are lowered together, so a second click undoes the
                    // first.
                    Spielfeld[381] = false;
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
            
            // Always the last step of the handler.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[382].
        /// </summary>
        private void button383_Click(object sender, EventArgs e)
        {
            // button383
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button383.BackColor == Color.White)
                {
                    button383.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 382 is button383 minus one.
                    Spielfeld[382] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 59 plus this click gives 60, the largest multiple of five that
                    // counts as green; 61 plus this click gives 62 and stays dark red.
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
                    button383.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag is cleared together with the color and counter changes above.
                    Spielfeld[382] = false;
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
            // This call runs even when the guard blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[383].
        /// </summary>
        private void button384_Click(object sender, EventArgs e)
        {
            // button384
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button384.BackColor == Color.White)
                {
                    button384.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 383 is button384 minus one.
                    Spielfeld[383] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 34 set cells plus this click makes 35, which is green.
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
                    button384.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag goes false along with the White back color.
                    Spielfeld[383] = false;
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
            // clear3 runs on every click.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[384].
        /// </summary>
        private void button385_Click(object sender, EventArgs e)
        {
            // button385
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button385.BackColor == Color.White)
                {
                    button385.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 384 is button385 minus one.
                    Spielfeld[384] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 39 set cells plus this click makes 40, which is green, and 40
                    // plus this click makes 41, which is dark red.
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
                    button385.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag is lowered so the array matches the White button.
                    Spielfeld[384] = false;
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
            // clear3 runs whether or not LoesenIstFertig was true.
            clear3();
        }

        /// <summary>
        /// Same toggle, bound to Spielfeld[385], the highest index these handlers write.
        /// </summary>
        private void button386_Click(object sender, EventArgs e)
        {
            // button386
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button386.BackColor == Color.White)
                {
                    button386.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 385 is button386 minus one.
                    Spielfeld[385] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 19 set cells plus this click makes 20, which is green.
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
                    button386.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag is cleared in step with the color and the counter.
                    Spielfeld[385] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 20 minus this click is 19, which turns both controls dark red.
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
            // Always the last call of the handler.
            clear3();
        }
    }
}
