/*
 * Handles clicks on the eleven board buttons button310 to button320, each of which toggles one
 * cell of the shared Spielfeld array at the index one below its number (button310 to
 * Spielfeld[309], button320 to Spielfeld[319]). A click changes state only while LoesenIstFertig
 * is true. In that case clear2 runs first, and then the button flips between White (free) and
 * DimGray (set). The matching Spielfeld entry and the AnzahlGesetzterFelder counter move with it,
 * and the new count is shown in lbl_gesetzte_Felder. The label text and btnLoesung turn Green when
 * the new count is a multiple of five from 10 to 60 or exactly 64, and DarkRed otherwise, and
 * clear3 runs after every click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        // 309
        private void button310_Click(object sender, EventArgs e)
        {
            // Guard for the whole toggle: while LoesenIstFertig is false, the click leaves
            // button310, Spielfeld[309] and the counter untouched, and only clear3 at the end
            // runs.
            if (LoesenIstFertig)
            {
                // clear2 is called before the color is read, so the White test below sees whatever
                // state clear2 leaves on button310.
                clear2();
                // Only exact White counts as a free cell. Any other back color, not just DimGray,
                // takes the else branch and is treated as set.
                if (button310.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next allowed click sees a non-White color
                    // and reverses this step.
                    button310.BackColor = Color.DimGray;
                    // The counter rises by one for each newly set cell, for example from 49 to 50.
                    AnzahlGesetzterFelder++;
                    // Index 309 is one below the button number, matching the header comment. The
                    // array entry and the button color change together in both branches.
                    Spielfeld[309] = true;
                    // The label shows the new count before its color is chosen below.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted counts are every multiple of five from 10 to 60, plus 64,
                    // twelve values in one OR chain, so their order does not matter. Example: 49
                    // plus one gives 50, which is listed, so the result is green. 50 plus one
                    // gives 51, which is not listed, so the result is dark red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
                    {
                        // Green on both the label and btnLoesung marks an accepted count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list lands here, including 0, 5, 61 to 63 and
                        // anything above 64, and both controls turn dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // Reverse step: the button goes back to White, so the next allowed click sets
                    // the cell again.
                    button310.BackColor = Color.White;
                    // The counter falls by one, for example from 50 to 49.
                    AnzahlGesetzterFelder--;
                    // Clears the same index 309 that the set branch marked.
                    Spielfeld[309] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Uses the same twelve values as the set branch, applied to the lowered count.
                    // From 51 the count drops to 50, which is green. From 50 it drops to 49, which
                    // is dark red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, outside the LoesenIstFertig guard, so it also runs when the
            // toggle was refused.
            clear3();
        }

        // 310
        private void button311_Click(object sender, EventArgs e)
        {
            // Same guard as in button310_Click. Here button311 owns Spielfeld[310].
            if (LoesenIstFertig)
            {
                // clear2 runs first and the color test second, the same order as in every handler
                // of this file.
                clear2();
                // A White button means cell 310 is free, so this click will set it.
                if (button311.BackColor == Color.White)
                {
                    button311.BackColor = Color.DimGray;
                    // Example: with 64 cells set, setting this one makes 65, which is not in the
                    // list below, so the display turns dark red.
                    AnzahlGesetzterFelder++;
                    // Spielfeld[310] follows button311's DimGray state.
                    Spielfeld[310] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // If 63 cells were set before the click, the count becomes 64. That is the one
                    // listed value that is not a multiple of five, so this branch goes green.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red also covers counts below 10, for example a first cell set,
                        // taking the count from 0 to 1.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The button is not White, so cell 310 is released and the button turns White.
                    button311.BackColor = Color.White;
                    // Example: 11 set cells drop to 10, the smallest listed count, so the display
                    // goes green.
                    AnzahlGesetzterFelder--;
                    // Releases cell 310 so that it agrees with the White button.
                    Spielfeld[310] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The lowered count is checked against the same twelve values. Since 10 is the
                    // lowest green count, dropping from 10 to 9 turns the display red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // clear3 runs last, after the counter and colors are final for this click.
            clear3();
        }
        // 311
        private void button312_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, button312 keeps its color and Spielfeld[311] keeps
            // its value.
            if (LoesenIstFertig)
            {
                // Called only when the toggle is allowed, whereas clear3 at the end runs in both
                // cases.
                clear2();
                // Whether to set or release cell 311 is decided solely from button312's back
                // color, not from Spielfeld[311].
                if (button312.BackColor == Color.White)
                {
                    button312.BackColor = Color.DimGray;
                    // Example: 24 becomes 25, a multiple of five, so green follows.
                    AnzahlGesetzterFelder++;
                    Spielfeld[311] = true;
                    // ToString gives plain digits such as 25 for the label.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The four counts between two listed multiples of five are red. For example,
                    // 26 to 29 are red and 30 is green.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Red shows that the count is not among the twelve accepted values.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Release path for cell 311: the button color goes back to White.
                    button312.BackColor = Color.White;
                    // Example: 30 becomes 29, which is not listed, so red follows.
                    AnzahlGesetzterFelder--;
                    Spielfeld[311] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Checked after the decrement. Going from 56 to 55 turns green, and going from
                    // 55 to 54 turns red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Always called as the final step of this handler.
            clear3();
        }
        // 312
        private void button313_Click(object sender, EventArgs e)
        {
            // Same guard as the other handlers. Here button313 maps to Spielfeld[312].
            if (LoesenIstFertig)
            {
                clear2();
                // White means free. This handler never reads Spielfeld[312] to make the choice.
                if (button313.BackColor == Color.White)
                {
                    button313.BackColor = Color.DimGray;
                    // Example: 59 becomes 60, the largest multiple of five in the list, so the
                    // result is green.
                    AnzahlGesetzterFelder++;
                    // Marks cell 312 as set, together with the DimGray color.
                    Spielfeld[312] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Above 60, the counts 61, 62 and 63 are red, and 64 is green again.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Turns button313 White and releases cell 312.
                    button313.BackColor = Color.White;
                    // Example: 65 drops to 64, which is listed, so the result is green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[312] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same twelve values are tested after the decrement, so dropping from 61
                    // to 60 goes green.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Called after the guard block, whatever its outcome.
            clear3();
        }
        // 313
        private void button314_Click(object sender, EventArgs e)
        {
            // button314 and Spielfeld[313] are toggled only inside this guard.
            if (LoesenIstFertig)
            {
                clear2();
                // Set or release is chosen from button314's color alone.
                if (button314.BackColor == Color.White)
                {
                    button314.BackColor = Color.DimGray;
                    // Example: 14 becomes 15, which is listed, so the result is green.
                    AnzahlGesetzterFelder++;
                    // Cell 313 is now set, in step with the DimGray button.
                    Spielfeld[313] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Counts 11 to 14 and 16 to 19 fall outside the list and show red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    button314.BackColor = Color.White;
                    // Example: 16 drops to 15, which is listed, so the result is green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[313] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The color decision uses the count after the decrement, not before it.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // clear3 closes every click on button314.
            clear3();
        }
        // 314
        private void button315_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, button315, Spielfeld[314] and the counter do not
            // change.
            if (LoesenIstFertig)
            {
                // Runs before any state of this cell changes.
                clear2();
                if (button315.BackColor == Color.White)
                {
                    button315.BackColor = Color.DimGray;
                    // Example: 39 becomes 40, which is listed, so the result is green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[314] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 40, each further set cell gives red until the count reaches 45.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Release: the button is White again, so the next allowed click sets cell 314
                    // once more.
                    button315.BackColor = Color.White;
                    // Example: 45 drops to 44, which is not listed, so the result is red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[314] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Final step on every click, whether the toggle was allowed or not.
            clear3();
        }
        // 315
        private void button316_Click(object sender, EventArgs e)
        {
            // Gate for button316, whose cell index is 315.
            if (LoesenIstFertig)
            {
                clear2();
                // This is an exact comparison with Color.White, so DimGray or any other color
                // leads to the release branch.
                if (button316.BackColor == Color.White)
                {
                    button316.BackColor = Color.DimGray;
                    // Example: 19 becomes 20, which gives green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[315] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Uses the count from the increment above: 20 passes and 21 fails.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    button316.BackColor = Color.White;
                    // Example: 21 drops to 20, which gives green.
                    AnzahlGesetzterFelder--;
                    // Cell 315 is released together with the White color.
                    Spielfeld[315] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Outside the guard, as in every handler of this file.
            clear3();
        }
        // 316
        private void button317_Click(object sender, EventArgs e)
        {
            // Guard for button317, which maps to Spielfeld[316].
            if (LoesenIstFertig)
            {
                clear2();
                // White selects the set branch, and anything else selects the release branch.
                if (button317.BackColor == Color.White)
                {
                    button317.BackColor = Color.DimGray;
                    // Example: 34 becomes 35, which gives green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[316] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only this OR chain decides the colors, and nothing else in this handler
                    // changes btnLoesung.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Turns button317 White again and releases cell 316 below.
                    button317.BackColor = Color.White;
                    // Example: 36 drops to 35, which is green. A further drop from 35 to 34 is
                    // red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[316] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // clear3 runs last here as well.
            clear3();
        }
        // 317
        private void button318_Click(object sender, EventArgs e)
        {
            // Guard for button318 and Spielfeld[317].
            if (LoesenIstFertig)
            {
                clear2();
                // The set or release choice comes from the back color of button318.
                if (button318.BackColor == Color.White)
                {
                    button318.BackColor = Color.DimGray;
                    // Example: 54 becomes 55, which gives green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[317] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // btnLoesung takes the same color as the label, so both show the same verdict
                    // on the count.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Release of cell 317, with the button returning to White.
                    button318.BackColor = Color.White;
                    // Example: 55 drops to 54, which gives red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[317] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the guard let the toggle happen.
            clear3();
        }
        // 318
        private void button319_Click(object sender, EventArgs e)
        {
            // Guard for button319, which maps to Spielfeld[318].
            if (LoesenIstFertig)
            {
                clear2();
                // The button being White means cell 318 is free before this click.
                if (button319.BackColor == Color.White)
                {
                    button319.BackColor = Color.DimGray;
                    // Example: 44 becomes 45, which gives green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[318] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only the listed counts give green, so 0 to 9 are always red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // The button returns to White, so cell 318 can be set again on the next
                    // allowed click.
                    button319.BackColor = Color.White;
                    // Example: 46 drops to 45, which gives green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[318] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Evaluated on the decremented count, so the same twelve values apply in both
                    // directions.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // clear3 always ends this handler.
            clear3();
        }
        // 319
        private void button320_Click(object sender, EventArgs e)
        {
            // Guard for the last button in this file, button320, which maps to Spielfeld[319].
            if (LoesenIstFertig)
            {
                clear2();
                // Checking for exact White again decides between set and release.
                if (button320.BackColor == Color.White)
                {
                    button320.BackColor = Color.DimGray;
                    // Example: 29 becomes 30, which gives green.
                    AnzahlGesetzterFelder++;
                    // Index 319 is the highest index touched in this file.
                    Spielfeld[319] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 64 as the only non-multiple of five in the list, 63 plus one is the one
                    // increment that turns green outside the steps of five.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    button320.BackColor = Color.White;
                    // Example: 10 drops to 9, below the smallest listed count, so the result is
                    // red.
                    AnzahlGesetzterFelder--;
                    // Releases cell 319 in step with the White color.
                    Spielfeld[319] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same decision on the lowered count: for example, 60 drops to 59 and turns
                    // red.
                    if (AnzahlGesetzterFelder == 60
                        || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
            // clear3 ends the handler, as in the ten handlers above.
            clear3();
        }
    }
}
