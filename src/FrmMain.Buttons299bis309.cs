/*
 * Click handlers for eleven board buttons, button299 through button309, each of which toggles one
 * cell of the puzzle board between free and set. A click changes the board only while
 * LoesenIstFertig is true. In that case it calls clear2, then flips the button between White and
 * DimGray and writes the matching flag into Spielfeld at the button's number minus one. It also
 * moves AnzahlGesetzterFelder up or down by one and shows the new count in lbl_gesetzte_Felder,
 * and that count chooses Green or DarkRed for both the label text and btnLoesung. Every handler
 * ends with clear3, whether or not the toggle ran, and the eleven bodies differ only in the button
 * and the array index.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        // Events
        private void button299_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Called before the button's color is read, so anything clear2 changes is already
                // in place when the toggle runs. While LoesenIstFertig is false, this call and the
                // whole toggle are skipped.
                clear2();

                // The cell's state is taken from the button's BackColor, not from Spielfeld. Only
                // exact White counts as free; any other color goes to the else branch, which frees
                // the cell and lowers the count.
                if(button299.BackColor == Color.White)
                {
                    button299.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld is indexed by the button number minus one, so button299 writes
                    // slot 298. Keep this offset when adding or renumbering buttons, or a button
                    // will drive a neighbouring cell.
                    Spielfeld[298] = true;
                    // Shows the count right after it has changed, so the label and the color test
                    // below always agree on the same value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green means the new count is a multiple of 5 from 10 to 60, or exactly 64.
                    // Any other count gives DarkRed, including counts below 10, 61 to 63 and
                    // anything above 64. Example: 39 set cells plus this click gives 40, which is
                    // green, and one more click gives 41, which is red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung are always recolored together, so both show the
                        // same verdict on the current count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached for every count not in the list, for example 41 or 9.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Freeing mirrors the set path: the button goes back to White, the counter
                    // drops by one and the slot is cleared.
                    button299.BackColor = Color.White;
                    // The counter is lowered with no check against zero, so it matches the board
                    // only while every color change on a board button also passes through this
                    // counter.
                    AnzahlGesetzterFelder--;
                    Spielfeld[298] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // This is the same test as in the set branch, repeated rather than shared.
                    // Changing the accepted counts means editing both branches in all eleven
                    // handlers. Example: 41 cells with one freed gives 40, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Sits outside the LoesenIstFertig check, so clear3 runs on every click, even when the
            // board is locked and nothing was toggled.
            clear3();
        }
        /// <summary>
        /// Same toggle as button299, applied to button300 and backed by Spielfeld[299].
        /// </summary>
        private void button300_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Runs before the color check, as in every handler here, and only when
                // LoesenIstFertig is true.
                clear2();

                // Exact White means free. A button in any other color is treated as set, so this
                // click frees it.
                if (button300.BackColor == Color.White)
                {
                    button300.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 299 follows the button number minus one.
                    Spielfeld[299] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The count after the increment decides the color. Example: 59 becomes 60,
                    // which is green, while 63 becomes 64, which is also green even though 64 is
                    // not a multiple of 5.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button300.BackColor = Color.White;
                    // Decrement path: counting down from 65 to 64 turns the display green again.
                    AnzahlGesetzterFelder--;
                    // Clears slot 299 so that Spielfeld stays in step with the White color just
                    // set.
                    Spielfeld[299] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same list of accepted counts as above, applied to the lowered value.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs for locked and unlocked boards alike.
            clear3();
        }
        /// <summary>
        /// Toggle for button301, backed by Spielfeld[300].
        /// </summary>
        private void button301_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Skipped together with the toggle when LoesenIstFertig is false, in which case
                // the click only reaches clear3.
                clear2();

                // The button's own color is the source of truth for its state. Spielfeld is only
                // written here and is never read.
                if (button301.BackColor == Color.White)
                {
                    button301.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Button number minus one gives slot 300.
                    Spielfeld[300] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a count of 14 plus this click gives 15, which is green. A count of
                    // 15 plus this click gives 16, which is red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button301.BackColor = Color.White;
                    // Lowers the count by one. Example: 10 drops to 9, which is below the smallest
                    // green value, so the display turns red.
                    AnzahlGesetzterFelder--;
                    // Slot 300 is cleared in step with the button turning White.
                    Spielfeld[300] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The accepted counts here are identical to those in the set branch.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Called after either branch or none, so it always follows the toggle.
            clear3();
        }
        /// <summary>
        /// Toggle for button302, backed by Spielfeld[301].
        /// </summary>
        private void button302_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Runs ahead of the color test, only while LoesenIstFertig is true.
                clear2();

                // Only a White button is set by this click. Any other BackColor, including one
                // assigned elsewhere in the form, counts as set and is freed here.
                if (button302.BackColor == Color.White)
                {
                    button302.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 301 is the button number minus one.
                    Spielfeld[301] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 24 set cells plus this one gives 25, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button302.BackColor = Color.White;
                    // Freeing reverses the set path: the color goes back to White and the counter
                    // goes down by one.
                    AnzahlGesetzterFelder--;
                    // Slot 301 is cleared to match the White color.
                    Spielfeld[301] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 26 cells with one freed gives 25, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, after the optional toggle.
            clear3();
        }
        /// <summary>
        /// Toggle for button303, backed by Spielfeld[302].
        /// </summary>
        private void button303_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Not reached while LoesenIstFertig is false, so no cell can change in that state.
                clear2();

                // Free is exactly White. Anything else takes the freeing branch.
                if (button303.BackColor == Color.White)
                {
                    button303.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 302 is the button number minus one.
                    Spielfeld[302] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 34 plus this click gives 35, which is green. 35 plus this click
                    // gives 36, which is red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button303.BackColor = Color.White;
                    // The counter drops by one and is displayed before the color test runs.
                    AnzahlGesetzterFelder--;
                    // Slot 302 is cleared in step with the button turning White.
                    Spielfeld[302] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same rule applies: a multiple of 5 from 10 to 60, or 64, is green and
                    // everything else is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the board was unlocked.
            clear3();
        }
        /// <summary>
        /// Toggle for button304, backed by Spielfeld[303].
        /// </summary>
        private void button304_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Called first inside the guard, before this button's color is checked.
                clear2();

                // White means free, and this click sets the cell.
                if (button304.BackColor == Color.White)
                {
                    button304.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 303 is the button number minus one.
                    Spielfeld[303] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 44 plus this click gives 45, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button304.BackColor = Color.White;
                    // Freeing lowers the shared counter by one.
                    AnzahlGesetzterFelder--;
                    // Slot 303 is cleared in step with the color change.
                    Spielfeld[303] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 46 with one freed gives 45, which is green, while 45 with one freed
                    // gives 44, which is red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Always executed, as in each handler here.
            clear3();
        }
        /// <summary>
        /// Toggle for button305, backed by Spielfeld[304].
        /// </summary>
        private void button305_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Runs only while LoesenIstFertig is true, ahead of the toggle.
                clear2();

                // Only exact White is free. Other colors count as set.
                if (button305.BackColor == Color.White)
                {
                    button305.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 304 is the button number minus one.
                    Spielfeld[304] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 49 plus this click gives 50, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button305.BackColor = Color.White;
                    // The counter drops by one on freeing.
                    AnzahlGesetzterFelder--;
                    // Slot 304 is cleared to match the White color.
                    Spielfeld[304] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 51 with one freed gives 50, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, whether or not the toggle happened.
            clear3();
        }
        /// <summary>
        /// Toggle for button306, backed by Spielfeld[305].
        /// </summary>
        private void button306_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Inside the guard, so it is skipped when the board is locked.
                clear2();

                // The state comes from the color, as in each handler here.
                if (button306.BackColor == Color.White)
                {
                    button306.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 305 is the button number minus one.
                    Spielfeld[305] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 54 plus this click gives 55, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button306.BackColor = Color.White;
                    // Decrement on freeing. Example: 55 drops to 54, which is red.
                    AnzahlGesetzterFelder--;
                    // Slot 305 is cleared together with the color change.
                    Spielfeld[305] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The accepted counts are the same as in the set branch.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Always runs after the optional toggle.
            clear3();
        }
        /// <summary>
        /// Toggle for button307, backed by Spielfeld[306].
        /// </summary>
        private void button307_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Runs before the color test, only while LoesenIstFertig is true.
                clear2();

                // White means free, and this click sets the cell.
                if (button307.BackColor == Color.White)
                {
                    button307.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 306 is the button number minus one.
                    Spielfeld[306] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 9 plus this click gives 10, the smallest green value.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button307.BackColor = Color.White;
                    // The counter drops by one on freeing.
                    AnzahlGesetzterFelder--;
                    // Slot 306 is cleared in step with the White color.
                    Spielfeld[306] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 11 with one freed gives 10, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click.
            clear3();
        }
        /// <summary>
        /// Toggle for button308, backed by Spielfeld[307].
        /// </summary>
        private void button308_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Runs only when the board is unlocked, before the color check.
                clear2();

                // Only exact White is treated as free.
                if (button308.BackColor == Color.White)
                {
                    button308.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 307 is the button number minus one.
                    Spielfeld[307] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 19 plus this click gives 20, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button308.BackColor = Color.White;
                    // Lowers the shared counter by one.
                    AnzahlGesetzterFelder--;
                    // Slot 307 is cleared to match the button.
                    Spielfeld[307] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test applies to the lowered count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Always runs, whether or not the toggle happened.
            clear3();
        }
        /// <summary>
        /// Toggle for button309, backed by Spielfeld[308].
        /// </summary>
        private void button309_Click(object sender, EventArgs e)
        {
            // schwarze und weiße Feld
            if (LoesenIstFertig == true)
            {
                // Skipped together with the toggle while LoesenIstFertig is false.
                clear2();

                // A White button becomes set. Any other color is freed.
                if (button309.BackColor == Color.White)
                {
                    button309.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Slot 308 is the button number minus one, the highest index written in these
                    // handlers.
                    Spielfeld[308] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 29 plus this click gives 30, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button309.BackColor = Color.White;
                    // The counter drops by one on freeing.
                    AnzahlGesetzterFelder--;
                    // Slot 308 is cleared together with the color change.
                    Spielfeld[308] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 31 with one freed gives 30, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, after the optional toggle.
            clear3();
        }
    }
}
