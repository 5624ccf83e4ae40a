/*
 * Eleven click handlers let the user mark or unmark single cells, each bound to one button and one
 * slot of the shared bool array Spielfeld, with buttonN writing index N-1. Each handler acts only
 * while LoesenIstFertig is true: it calls clear2, flips its button between White and DimGray,
 * moves the shared counter AnzahlGesetzterFelder up or down by one, writes the matching flag into
 * Spielfeld and shows the new count in lbl_gesetzte_Felder. The label text and the btnLoesung
 * background then turn Green when the count is a multiple of five from 10 to 60, or exactly 64,
 * and DarkRed otherwise. clear3 runs at the end of every click, including clicks the guard
 * ignores. Button color, Spielfeld flag and counter must change together, because each handler
 * reads the color to decide which way the next click toggles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region
        /// <summary>
        /// Toggles cell 408 of Spielfeld; the array index is one less than the number in the button
        /// name, so button409 maps to 408, and the same offset holds for every handler here up to
        /// button419 and 418.
        /// </summary>
        private void button409_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the board, counter and colors are left as they are,
            // and control drops straight to the clear3 call at the end.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color is read and before the counter changes, on both the
                // mark and the unmark path.
                this.clear2();
                // The direction is decided by the button color alone: White means the cell is
                // free, and any other color is taken as set and sends the click to the else
                // branch.
                if (button409.BackColor == Color.White)
                {
                    button409.BackColor = Color.DimGray;
                    // The counter rises by one together with the DimGray color and the true flag,
                    // so counter, color and array move in step on this path.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    Spielfeld[408] = true;
                    // The label shows the count after the change; for example, 19 set cells plus
                    // this click shows 20.
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The listed counts are 10, 15, 20 and so on by fives up to 60, plus 64, and
                    // their order does not matter. Trace: 19 to 20 matches and gives Green, 20 to
                    // 21 matches none and gives DarkRed, and 0 to 1 also gives DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                    {
                        // Green goes on both the label text and the btnLoesung background, so
                        // after any click in this group the two show the same state.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed covers every count outside the list, including all counts below
                        // 10, counts between listed values such as 62, and anything above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // Unmark path: the button goes back to White, so the next click takes the mark
                    // branch again.
                    button409.BackColor = Color.White;
                    // Decrement by one; 20 set cells become 19, which the check below turns
                    // DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Clearing the flag keeps Spielfeld[408] in step with the White color just
                    // set.
                    Spielfeld[408] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same count list as on the mark path, so the color depends only
                    // on the new count, not on how it was reached: 21 down to 20 also turns Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs on every click, also when the guard skipped the toggle, and always after the
            // label and color updates.
            this.clear3();
        }
        /// <summary>
        /// Cell 409 of Spielfeld, one past the slot of button409; apart from the button and the
        /// index, the body is the same as the handler above.
        /// </summary>
        private void button410_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button410.BackColor == Color.White)
                {
                    button410.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // Index 409 must match button410; if it named another slot, color and array
                    // would disagree on the next click.
                    Spielfeld[409] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 44 set cells plus this click gives 45, which is listed, so the
                    // label and btnLoesung turn Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button410.BackColor = Color.White;
                    // Removing one from 45 gives 44, which is not listed, so the else below sets
                    // DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    Spielfeld[409] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 ends this handler in every case, as in the others of this group.
            this.clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[410] for button411.
        /// </summary>
        private void button411_Click(object sender, EventArgs e)
        {
            // With the guard false nothing is toggled, so repeated clicks leave the counter and
            // the colors unchanged.
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // A button still White, whether from the start or after an unmark, is a free cell,
                // and this branch marks it.
                if (button411.BackColor == Color.White)
                {
                    button411.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    Spielfeld[410] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 64 is the only listed count that is not a multiple of five; 63 plus this
                    // click gives 64 and turns Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button411.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Unmarking writes false into slot 410, matching the White color set just
                    // above.
                    Spielfeld[410] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            this.clear3();
        }
        /// <summary>
        /// Handler for button412, bound to Spielfeld[411].
        /// </summary>
        private void button412_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 sits inside the guard, so it is skipped too when LoesenIstFertig is
                // false, whereas clear3 below is not.
                this.clear2();
                if (button412.BackColor == Color.White)
                {
                    button412.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // The flag is written after the counter is raised and before the label is
                    // refreshed; all three are done before the color check reads the count.
                    Spielfeld[411] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Counts from 61 to 63 are not listed, so going from 60 to 61 switches the
                    // colors from Green back to DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button412.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // On unmark, slot 411 goes back to false.
                    Spielfeld[411] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            this.clear3();
        }
        /// <summary>
        /// Toggle for button413 and Spielfeld[412].
        /// </summary>
        private void button413_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button413.BackColor == Color.White)
                {
                    button413.BackColor = Color.DimGray;
                    // The counter is shared by every handler in this group, so a click on any of
                    // them moves the same total shown in the label.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    Spielfeld[412] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Going from 9 to 10 is the lowest step that turns Green; every count below 10
                    // stays DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button413.BackColor = Color.White;
                    // This decrement mirrors the increment above, so marking and then unmarking
                    // the same button returns the count to its earlier value.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    Spielfeld[412] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 is the last call whether or not the toggle ran.
            this.clear3();
        }
        /// <summary>
        /// Handler for button414, writing Spielfeld[413].
        /// </summary>
        private void button414_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button414.BackColor == Color.White)
                {
                    // DimGray is the marked color; the else branch needs only that it is not
                    // White.
                    button414.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    Spielfeld[413] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // A count of 30 is listed, while 29 and 31 are not, so the colors flip on each
                    // step from 29 to 30 to 31.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button414.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Setting slot 413 to false keeps the array consistent with the White color on
                    // button414.
                    Spielfeld[413] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            this.clear3();
        }
        /// <summary>
        /// button415 toggles Spielfeld[414].
        /// </summary>
        private void button415_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                // Only an exact match with Color.White takes the mark branch.
                if (button415.BackColor == Color.White)
                {
                    button415.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // True marks slot 414 as set.
                    Spielfeld[414] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button415.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    Spielfeld[414] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Removing a cell from 55 gives 54 and DarkRed; removing one from 56 gives 55
                    // and Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Closing clear3 call, reached on every click of button415.
            this.clear3();
        }
        /// <summary>
        /// button416 is bound to Spielfeld[415].
        /// </summary>
        private void button416_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button416.BackColor == Color.White)
                {
                    button416.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // Slot 415 becomes true in the same step in which the button turns DimGray.
                    Spielfeld[415] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The new count is checked against the list: 35 and 40 give Green, while 36 to
                    // 39 give DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button416.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Slot 415 is cleared together with the White color and the decrement.
                    Spielfeld[415] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 runs after the guarded block, whatever state LoesenIstFertig has.
            this.clear3();
        }
        /// <summary>
        /// button417 writes Spielfeld[416].
        /// </summary>
        private void button417_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button417.BackColor == Color.White)
                {
                    button417.BackColor = Color.DimGray;
                    // The counter rises here before the list check reads it.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    Spielfeld[416] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 49 set cells plus this click gives 50, which is listed, so Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button417.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Unmarking resets slot 416 to false.
                    Spielfeld[416] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            this.clear3();
        }
        /// <summary>
        /// button418 writes Spielfeld[417].
        /// </summary>
        private void button418_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button418.BackColor == Color.White)
                {
                    button418.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // Marks slot 417 as set, in step with the DimGray color.
                    Spielfeld[417] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button418.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    Spielfeld[417] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Check after unmarking: 16 down to 15 gives Green, 15 down to 14 gives
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            this.clear3();
        }
        /// <summary>
        /// Last handler in this group: button419 writes Spielfeld[418], the highest index used
        /// here, so Spielfeld must have at least 419 elements or these assignments throw.
        /// </summary>
        private void button419_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                this.clear2();
                if (button419.BackColor == Color.White)
                {
                    button419.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // Slot 418 is set to true after the counter has gone up by one.
                    Spielfeld[418] = true;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 59 set cells plus this click gives 60, which is listed, so Green;
                    // one more click elsewhere giving 61 turns DarkRed.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    button419.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Clears slot 418, matching the White color restored above.
                    Spielfeld[418] = false;
                    lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Final clear3 call of the group, reached on every click of button419.
            this.clear3();
        }
        #endregion
    }
}
