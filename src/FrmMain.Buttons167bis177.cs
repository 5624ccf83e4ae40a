/*
 * Handles clicks on eleven grid buttons, button167 through button177, each toggling one cell of
 * the shared Spielfeld array between set and unset. Every handler follows the same steps: while
 * LoesenIstFertig is true it calls clear2, flips the button between White and DimGray, moves
 * AnzahlGesetzterFelder up or down by one, writes the matching Spielfeld entry, and paints
 * lbl_gesetzte_Felder and btnLoesung green or dark red depending on whether the new count is in a
 * fixed list of values. clear3 is called at the end whether or not the guard let the edit through.
 * The button color, the Spielfeld entry and the counter describe the same cell and are changed
 * together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region button Methoden

        /// <summary>
        /// Toggles grid cell 166. Each handler here uses the Spielfeld index one below the number
        /// in its button's name, so button167 maps to Spielfeld[166] and button177 to
        /// Spielfeld[176]. A handler copied from this one must keep that offset, or the button's
        /// color and the array would describe different cells.
        /// </summary>
        private void button167_Click(object sender, EventArgs e)
        {
            // Edits are accepted only while LoesenIstFertig is true. When it is false, the cell,
            // the counter and both colored controls stay as they are, and only clear3 below runs.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click before the color test, and is skipped
                // entirely when the guard is false.
                clear2();
                // White marks an unset cell. Any other color, not only DimGray, sends control to
                // the else branch, which treats the cell as set and unsets it.
                if (this.button167.BackColor == Color.White)
                {
                    this.button167.BackColor = Color.DimGray;
                    // The counter moves in step with the Spielfeld write below. For example, with
                    // 14 cells set, this click makes it 15.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[166] = true;
                    // The label text is refreshed from the new count before its color is chosen,
                    // so text and color describe the same value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed counts are 10 through 60 in steps of five, plus 64, and the order
                    // of the comparisons does not matter. Going from 14 to 15 hits a listed value,
                    // so both the label and btnLoesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 16 or 63, paints both the label and
                        // btnLoesung dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clicking a cell whose color is not White undoes it: the color goes back to
                    // White, the counter drops by one and Spielfeld[166] is cleared.
                    this.button167.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[166] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is applied to the lowered count. At 11 set cells, unsetting
                    // one gives 10 and turns green, while at 64 it gives 63 and turns dark red.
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
            // clear3 sits outside the guard, so it runs on every click, including clicks that
            // LoesenIstFertig rejected.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[167] for button168 through the same steps as button167_Click. Only the
        /// button and the array index differ, so all three views of cell 167 change together.
        /// </summary>
        private void button168_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, nothing inside runs and the click only reaches
            // clear3.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen from the button's current color rather than from
                // Spielfeld[167], so the color is what decides whether this click sets or unsets.
                if (this.button168.BackColor == Color.White)
                {
                    this.button168.BackColor = Color.DimGray;
                    // Example: with 59 cells set, this click makes the count 60, which is in the
                    // list, so the check below paints green.
                    this.AnzahlGesetzterFelder++;
                    // Written after the counter, so the array and the count agree again once the
                    // branch ends.
                    Spielfeld[167] = true;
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
                    this.button168.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[167] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 21 gives 20, which is listed and turns green. Unsetting from
                    // 20 gives 19, which is not listed and turns dark red.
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
            // Runs whether or not the guard let the edit through.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[168] for button169 through the same sequence: clear2, color flip,
        /// counter change, array write, label refresh and color choice, then clear3.
        /// </summary>
        private void button169_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Only White counts as unset here. Any other color leads to an unset and a
                // decrement.
                if (this.button169.BackColor == Color.White)
                {
                    this.button169.BackColor = Color.DimGray;
                    // Example: going from 9 to 10 reaches the lowest listed value and turns both
                    // controls green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[168] = true;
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
                    this.button169.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing the entry together with the White color keeps the array and the
                    // button in agreement for cell 168.
                    Spielfeld[168] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 46 gives 45, which is listed and turns green. Unsetting from
                    // 45 gives 44, which is not listed and turns dark red.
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
        /// Toggles Spielfeld[169] for button170. The counter, the label and btnLoesung are shared
        /// with every other grid handler, so the count reflects clicks on all cells, not just this
        /// one.
        /// </summary>
        private void button170_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Reading the color after clear2 means the decision uses whatever color the button
                // has once clear2 returns.
                if (this.button170.BackColor == Color.White)
                {
                    this.button170.BackColor = Color.DimGray;
                    // Example: with 34 cells set, this click makes the count 35, which is listed,
                    // so both controls turn green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[169] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Between two listed values, such as 36 through 39, the result is dark red.
                    // Only exact matches give green.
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
                    this.button170.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Paired with the decrement above. Together with the White color, this leaves
                    // cell 169 fully unset.
                    Spielfeld[169] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 31 gives 30 and turns green.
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
            // Runs on every click, inside the guard or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[170] for button171 with the same set and unset paths as the other
        /// handlers in this file.
        /// </summary>
        private void button171_Click(object sender, EventArgs e)
        {
            // Without this guard being true, the counter and the cell cannot change from this
            // button.
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button171.BackColor == Color.White)
                {
                    this.button171.BackColor = Color.DimGray;
                    // Example: going from 49 to 50 hits a listed value and turns green, and one
                    // more set cell gives 51, which turns dark red.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[170] = true;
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
                    this.button171.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[170] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check uses the count after the decrement. Unsetting from 26 gives 25 and
                    // turns green.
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
            // Called after the guarded block whether or not it ran.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[171] for button172. It uses the same list of counts as its neighbors,
        /// so changing that list means editing it in every handler.
        /// </summary>
        private void button172_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button172.BackColor == Color.White)
                {
                    this.button172.BackColor = Color.DimGray;
                    // Example: with 19 cells set, this click makes the count 20, which is listed
                    // and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[171] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 64 is the only listed value that is not a multiple of five, so going from 63
                    // to 64 turns green, while 61 through 63 stay dark red.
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
                    this.button172.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the White color so that array and button agree for
                    // cell 171.
                    Spielfeld[171] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 16 gives 15, which is listed and turns green.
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
            // Runs for rejected and accepted clicks alike.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[172] for button173 through the same sequence as the other handlers.
        /// </summary>
        private void button173_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A non-White color sends the click to the unset path, even if the color is not
                // DimGray.
                if (this.button173.BackColor == Color.White)
                {
                    this.button173.BackColor = Color.DimGray;
                    // Example: going from 24 to 25 hits a listed value and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[172] = true;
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
                    this.button173.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // After this write, cell 172 reads false while its button is White.
                    Spielfeld[172] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 41 gives 40 and turns green. Unsetting from 40 gives 39 and
                    // turns dark red.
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
            // Not covered by the LoesenIstFertig guard.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[173] for button174. It reads and writes the same shared state as the
        /// other grid handlers.
        /// </summary>
        private void button174_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button174.BackColor == Color.White)
                {
                    this.button174.BackColor = Color.DimGray;
                    // Example: going from 44 to 45 hits a listed value and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[173] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green marks a listed count and dark red any other count. Both the label and
                    // btnLoesung always get the same color.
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
                    this.button174.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[173] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 56 gives 55 and turns green.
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
            // Executed after the guarded block in every case.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[174] for button175 through the same steps.
        /// </summary>
        private void button175_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button175.BackColor == Color.White)
                {
                    this.button175.BackColor = Color.DimGray;
                    // Example: going from 54 to 55 hits a listed value and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[174] = true;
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
                    this.button175.BackColor = Color.White;
                    // Each unset click lowers the count by exactly one, so two unsets from 52
                    // reach 50 and turn green only on the second click.
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[174] = false;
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
            // Runs whether the edit happened or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[175] for button176. It follows the same color, counter and array
        /// sequence as button167_Click.
        /// </summary>
        private void button176_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button176.BackColor == Color.White)
                {
                    this.button176.BackColor = Color.DimGray;
                    // Example: going from 39 to 40 hits a listed value and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[175] = true;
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
                    this.button176.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Cleared alongside the White color and the decrement, so the three views of
                    // cell 175 stay in agreement.
                    Spielfeld[175] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 36 gives 35 and turns green.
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
            // Called on every click of this button.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[176] for button177, the highest index handled in this file.
        /// </summary>
        private void button177_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button177.BackColor == Color.White)
                {
                    this.button177.BackColor = Color.DimGray;
                    // Example: going from 29 to 30 hits a listed value and turns green.
                    this.AnzahlGesetzterFelder++;
                    Spielfeld[176] = true;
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
                    this.button177.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the White color so that the array and the button agree
                    // for cell 176.
                    Spielfeld[176] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting from 61 gives 60 and turns green. Unsetting from 60 gives 59 and
                    // turns dark red.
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
            // Runs after the guarded block whether or not it executed.
            clear3();
        }
        #endregion
    }
}
