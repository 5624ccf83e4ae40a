/*
 * Handles clicks on eleven grid buttons, button233 through button243, each toggling one entry of
 * the shared Spielfeld array between set and unset. A click changes something only while
 * LoesenIstFertig is true. In that case clear2 runs first. The button's BackColor then picks the
 * direction: White becomes DimGray and marks the cell true, and any other color becomes White and
 * marks it false. AnzahlGesetzterFelder moves up or down by one and is written to
 * lbl_gesetzte_Felder, and that label and btnLoesung turn Green for 10, 15, ..., 60 or 64 and
 * DarkRed otherwise. clear3 ends every click, including ignored ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles Spielfeld[232]. In every handler in this file the array index is the button
        /// number minus one, so button233 maps to 232.
        /// </summary>
        private void button233_Click(object sender, EventArgs e)
        {
            // A click made while LoesenIstFertig is false changes no color, cell or count, and
            // control falls straight through to clear3.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color is read, so the branch below sees whatever
                // BackColor this button has once clear2 has run.
                clear2();

                // White is the only color treated as unset. DimGray or any other color sends the
                // click to the else branch, which clears the cell.
                if (button233.BackColor == Color.White)
                {
                    button233.BackColor = Color.DimGray;
                    // The counter goes up by exactly one per set click. For example, 9 set cells
                    // plus this one gives 10, which the check below paints Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[232] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are the multiples of five from 10 to 60, plus 64. The
                    // order of the list does not matter, and counts such as 0, 5, 11 or 63 fall to
                    // the DarkRed branch.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // btnLoesung gets the same color as the label, so the two match after
                        // every click that changes the count.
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
                    // The unset path reverses the set path's changes to color, counter and cell
                    // for the same index.
                    button233.BackColor=Color.White;
                    // Example: with 11 set cells, removing this one gives 10 and turns both
                    // controls Green. Removing another gives 9 and DarkRed.
                    AnzahlGesetzterFelder=AnzahlGesetzterFelder - 1;
                    Spielfeld[232]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // This is the same list as in the set branch, evaluated on the decremented
                    // count.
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

            // This call lies outside the guard, so clear3 runs on every click, whether or not the
            // cell was toggled.
            clear3();
        }

        /// <summary>
        /// Same toggle as button233_Click, wired to button234 and Spielfeld[233]. A rule change
        /// here has to be copied into each sibling handler in this file.
        /// </summary>
        private void button234_Click(object sender, EventArgs e)
        {
            // The guard wraps only the toggle. The trailing clear3 call lies outside it.
            if (LoesenIstFertig == true)
            {
                clear2();

                // The branch is chosen from the color as it stands after clear2, not before.
                if (button234.BackColor == Color.White)
                {
                    button234.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 233 is button number 234 minus one.
                    Spielfeld[233] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 14 set cells plus this click gives 15, which is listed, so the
                    // label shows "15" and both controls turn Green.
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
                    button234.BackColor = Color.White;
                    // The count drops by one whenever the button was not White, mirroring the
                    // increment above.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[233] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 15 minus one is 14, which is not listed, so both controls go DarkRed.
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
        /// Toggles Spielfeld[234] through button235, following the same set/unset pattern as the
        /// handlers above.
        /// </summary>
        private void button235_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the label text, this button's color and btnLoesung's
            // color stay as they were.
            if (LoesenIstFertig == true)
            {
                clear2();

                // A White button goes to the set branch, and a DimGray one goes to the unset
                // branch.
                if (button235.BackColor == Color.White)
                {
                    button235.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The label reads only the counter, so writing the cell flag before or after
                    // it does not change the shown number.
                    Spielfeld[234] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 60 and 64 are both listed, so 59 plus one and 63 plus one both end in Green.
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
                    // Restoring White lets the next click on this button take the set branch
                    // again.
                    button235.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[234] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Any count below 10 gives DarkRed, since 10 is the smallest value in the
                    // list.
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

            // This still runs when the guard skipped the toggle.
            clear3();
        }

        /// <summary>
        /// Handler for button236, which owns Spielfeld[235].
        /// </summary>
        private void button236_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called only for accepted clicks, unlike clear3 at the end.
                clear2();

                // Only an exact match with Color.White counts as unset.
                if (button236.BackColor == Color.White)
                {
                    button236.BackColor = Color.DimGray;
                    // Example: 44 set cells become 45, which turns both controls Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[235] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Twelve values are listed. Anything outside them, including counts above 64,
                    // is painted DarkRed.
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
                    // Returning the button to White means its next accepted click sets it again.
                    button236.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // This clears the same index that the set branch marked.
                    Spielfeld[235] = false;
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

            // The end of the handler is always reached.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[236] from button237. The index is the button number minus one.
        /// </summary>
        private void button237_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // The direction comes from the button's own color, not from the value stored in
                // Spielfeld[236].
                if (button237.BackColor == Color.White)
                {
                    button237.BackColor = Color.DimGray;
                    // From 29 set cells, this click yields 30, one of the listed counts.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[236] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 30, the label shows "30" in Green and btnLoesung turns Green.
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
                    button237.BackColor = Color.White;
                    // From 30, this unset click yields 29, which is not listed, so both controls
                    // go DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[236] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same twelve-value test as in the set branch.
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

            // This runs whether or not a cell changed.
            clear3();
        }

        /// <summary>
        /// button238 maps to Spielfeld[237] and behaves like the handlers above.
        /// </summary>
        private void button238_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 sits inside the guard, so it is skipped on clicks made while
                // LoesenIstFertig is false.
                clear2();

                if (button238.BackColor == Color.White)
                {
                    // DimGray marks the set cell on screen. The next accepted click finds it
                    // non-White and unsets it.
                    button238.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[237] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 34 plus one is 35, which is listed, so the result is Green.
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
                    // Unset path for the same button and cell.
                    button238.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[237] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 36 minus one gives 35, Green again. Going on from 35 to 34 gives
                    // DarkRed.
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

            // clear3 runs here for accepted and ignored clicks alike.
            clear3();
        }

        /// <summary>
        /// Handler for button239 and Spielfeld[238].
        /// </summary>
        private void button239_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // The set branch is taken only when the current color is exactly White.
                if (button239.BackColor == Color.White)
                {
                    button239.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // This marks index 238, the button number minus one.
                    Spielfeld[238] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Reaching 40 from 39 gives Green, and reaching 41 gives DarkRed.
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
                    // Any non-White color, not only DimGray, leads here.
                    button239.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[238] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check runs on the lowered count. For example, going from 41 to 40 turns
                    // both controls Green.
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

            // clear3 follows both accepted and ignored clicks.
            clear3();
        }

        /// <summary>
        /// button240 toggles Spielfeld[239].
        /// </summary>
        private void button240_Click(object sender, EventArgs e)
        {
            // The toggle is skipped entirely while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button240.BackColor == Color.White)
                {
                    // The next click tests this new color to pick its branch.
                    button240.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 239 is 240 minus one.
                    Spielfeld[239] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 plus one is 50, which is listed, so the result is Green.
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
                    // The unset path undoes the set path's color, count and cell changes.
                    button240.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[239] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 50 minus one is 49, which gives DarkRed.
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

            // clear3 is reached on every click.
            clear3();
        }

        /// <summary>
        /// button241 toggles Spielfeld[240].
        /// </summary>
        private void button241_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color test below.
                clear2();

                if (button241.BackColor == Color.White)
                {
                    button241.BackColor = Color.DimGray;
                    // Example: 54 plus one is 55, which is listed, so the result is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[240] = true;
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
                    // Reached for any color other than White.
                    button241.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[240] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 55 minus one is 54, which gives DarkRed.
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

            // This runs after both branches and after ignored clicks.
            clear3();
        }

        /// <summary>
        /// button242 toggles Spielfeld[241].
        /// </summary>
        private void button242_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button242.BackColor == Color.White)
                {
                    button242.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 241 is 242 minus one.
                    Spielfeld[241] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 19 plus one is 20, which gives Green. A further click on another
                    // cell, 20 plus one, gives 21 and DarkRed.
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
                    // The unset path sets the button White again.
                    button242.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[241] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 21 minus one is 20, which gives Green.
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
        /// Last handler in this file. button243 toggles Spielfeld[242].
        /// </summary>
        private void button243_Click(object sender, EventArgs e)
        {
            // The same guard as in every handler here.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button243.BackColor == Color.White)
                {
                    button243.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 242 is 243 minus one.
                    Spielfeld[242] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 63 plus one is 64, which is listed, so the result is Green. 60 plus
                    // one is 61, which gives DarkRed.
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
                    // Any non-White button is unset here.
                    button243.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[242] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 64 minus one is 63, which is not listed, so the result is DarkRed.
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

            // clear3 closes this handler as it closes every other handler in this file.
            clear3();
        }
    }
}
