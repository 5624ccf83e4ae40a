/*
 * Toggles grid cells 35 through 45 on click, keeping three things in step: the button's color, the
 * matching entry in the shared Spielfeld array, and the running count AnzahlGesetzterFelder shown
 * in lbl_gesetzte_Felder. Each handler follows the same path. When LoesenIstFertig is true it
 * calls clear2, flips the cell between White (empty) and DimGray (set), moves the count by one,
 * refreshes the label, and colors the label and btnLoesung green or dark red depending on whether
 * the new count is an accepted total. Every handler ends with clear3, whether or not the toggle
 * ran. Button N writes Spielfeld[N - 1], so these eleven handlers cover indices 34 to 44.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain:Form
    {
        /// <summary>
        /// Handles a click on cell 35. The array index is the button number minus one, so this
        /// handler owns Spielfeld[34], and no other handler here writes that entry.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, a click leaves the cell, the count and both colors
            // untouched. Only the clear3 call at the end still runs.
            if(LoesenIstFertig == true)
            {
                // clear2 runs before the toggle, so whatever it does happens before the count and
                // colors are recomputed for this click.
                clear2();
                // The button's own BackColor is the only record of this cell's state that the
                // handler reads. Only exact White counts as empty, so any other color takes the
                // else branch and is treated as set.
                if (button35.BackColor == Color.White)
                {
                    // DimGray marks the cell as filled. The next two lines keep the count and
                    // Spielfeld in step with that color, so all three must change together.
                    button35.BackColor = Color.DimGray;
                    // The count moves by exactly one per click. For example, 39 set cells plus
                    // this one gives 40.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld is the shared board array read elsewhere in the form, so it must
                    // agree with the button color after every toggle.
                    Spielfeld[34] = true;
                    // The label text is refreshed before its color is chosen, so the number and
                    // its color always describe the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted totals are every multiple of five from 10 to 60, plus 64; the
                    // order of the comparisons does not matter. Going from 39 to 40 matches and
                    // turns green, while 41 matches nothing and turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung are recolored as a pair, so both show the same
                        // verdict after each toggle.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the accepted set, including 0 to 9 and 61 to 63, ends
                        // up here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors setting: the color goes back to White, the count drops by
                    // one and the Spielfeld entry becomes false.
                    button35.BackColor = Color.White;
                    // For example, 45 set cells minus this one leaves 44, which fails the test
                    // below and shows dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[34] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs again after the decrement, so clearing can also reach a
                    // green total, for example 16 down to 15.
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
            // clear3 sits outside the LoesenIstFertig check, so it runs on every click, including
            // clicks that changed nothing.
            clear3();
        }
            

        /// <summary>
        /// Handles a click on cell 36 and owns Spielfeld[35]. The flow matches the other handlers
        /// here, differing only in the button and the index.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            // The guard keeps the board fixed while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 is called only when the toggle is allowed, unlike clear3 at the end.
                clear2();
                // The state comes from the color: White means empty, any other color means set.
                if (button36.BackColor == Color.White)
                {
                    button36.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 35 belongs to button36; copying a handler without shifting this index
                    // would make two buttons write the same entry.
                    Spielfeld[35] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, with 59 cells set, setting this one gives 60, which matches and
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
                else
                {
                    button36.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 35 keeps Spielfeld consistent with the White color set just
                    // above.
                    Spielfeld[35] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Dropping from 61 to 60 also lands on an accepted total, so the colors switch
                    // to green.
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
            // Runs on every click, whether or not the board changed.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 37 and owns Spielfeld[36].
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Only a White button is set here; every other color is cleared in the else
                // branch.
                if (button37.BackColor == Color.White)
                {
                    button37.BackColor = Color.DimGray;
                    // For example, from 63 set cells this click gives 64, the one accepted total
                    // that is not a multiple of five.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 36 is this button's number minus one.
                    Spielfeld[36] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 64 matches this test and turns green, while 62 and 63 do not.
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
                    button37.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing writes false to the same index that setting writes true, so
                    // repeated clicks toggle one entry only.
                    Spielfeld[36] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, from 11 down to 10 reaches the smallest accepted total and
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
            // clear3 follows both branches and the skipped case alike.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 38 and owns Spielfeld[37].
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            // The toggle needs LoesenIstFertig to be true; otherwise only clear3 runs.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button38.BackColor == Color.White)
                {
                    button38.BackColor = Color.DimGray;
                    // The count is shared by all cell handlers, so each one moves the same total,
                    // not a per-button value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 37 is button38 minus one.
                    Spielfeld[37] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 24 plus this cell gives 25 and turns green; 26 would turn dark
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
                else
                {
                    button38.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // This entry is cleared together with the White color above.
                    Spielfeld[37] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted set is the same for setting and clearing, so the verdict
                    // depends only on the resulting count.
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
            // The final call runs on every click of this button.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 39 and owns Spielfeld[38].
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch is chosen from the color alone, not from Spielfeld, so the two must
                // be kept in step.
                if (button39.BackColor == Color.White)
                {
                    button39.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 38 is button39 minus one.
                    Spielfeld[38] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 34 set cells plus this one gives 35 and turns green.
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
                    button39.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing writes false to index 38 only.
                    Spielfeld[38] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 21 down to 20 turns green, while 20 down to 19 turns dark red.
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
            // clear3 runs after the toggle, so it always sees the updated count and colors.
            clear3();
            
        }
        /// <summary>
        /// Handles a click on cell 40 and owns Spielfeld[39].
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button is set to DimGray; anything else is cleared to White.
                if (button40.BackColor == Color.White)
                {
                    button40.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 39 is button40 minus one.
                    Spielfeld[39] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 49 plus this cell gives 50 and turns green; 48 would turn dark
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
                else
                {
                    button40.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 39 matches the White color set just above.
                    Spielfeld[39] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 56 down to 55 lands on an accepted total and turns green.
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
            // This runs on every click, even when LoesenIstFertig blocked the toggle.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 41 and owns Spielfeld[40].
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The state test reads the button color, which is also what the user sees.
                if (button41.BackColor == Color.White)
                {
                    button41.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 40 is button41 minus one.
                    Spielfeld[40] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 44 plus this cell gives 45 and turns green.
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
                    button41.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // This entry is cleared together with the White color.
                    Spielfeld[40] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 31 down to 30 is accepted and turns green.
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
            // Runs whether or not the cell changed.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 42 and owns Spielfeld[41].
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Any color other than White is treated as set.
                if (button42.BackColor == Color.White)
                {
                    button42.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 41 is button42 minus one.
                    Spielfeld[41] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 14 plus this cell gives 15 and turns green; 13 would stay dark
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
                else
                {
                    button42.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 41 mirrors the true written when setting.
                    Spielfeld[41] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 41 down to 40 turns green.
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
            // clear3 runs after every click of this button.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 43 and owns Spielfeld[42].
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means empty; the first click sets the cell and the second clears it.
                if (button43.BackColor == Color.White)
                {
                    button43.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 42 is button43 minus one.
                    Spielfeld[42] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 19 plus this cell gives 20 and turns green.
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
                    button43.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 42 keeps the array and color consistent.
                    Spielfeld[42] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 36 down to 35 is accepted and shows green.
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
            // This call is outside the guard, as in every handler here.
            clear3();
        }
        /// <summary>
        /// Handles a click on cell 44 and owns Spielfeld[43].
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button is set; every other color is cleared.
                if (button44.BackColor == Color.White)
                {
                    button44.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 43 is button44 minus one.
                    Spielfeld[43] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 29 plus this cell gives 30 and turns green.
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
                    button44.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 43 pairs with the White color above.
                    Spielfeld[43] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 51 down to 50 turns green, and 50 down to 49 turns dark red.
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
            // Runs on every click, blocked or not.
            clear3();
            
        }
        /// <summary>
        /// Handles a click on cell 45, the last in this range, and owns Spielfeld[44].
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color decides the branch: White sets the cell, anything else clears it.
                if (button45.BackColor == Color.White)
                {
                    button45.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 44 is button45 minus one.
                    Spielfeld[44] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 9 plus this cell gives 10, the lowest accepted total, and turns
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
                    button45.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 44 matches the White color set just above.
                    Spielfeld[44] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 46 down to 45 is accepted and turns green.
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
            // clear3 closes every handler here and runs even when the toggle was skipped.
            clear3();
        }
    }
}
