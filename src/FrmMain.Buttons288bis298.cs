/*
 * Clicking buttons 288 to 298 toggles board cells 287 to 297 of Spielfeld. There is one handler
 * per button, and the handlers differ only in their button and array index. A handler acts only
 * while LoesenIstFertig is true. It then calls clear2 and reads the button's back colour to choose
 * a direction: White means mark (DimGray, true, counter up), and any other colour means unmark
 * (White, false, counter down). The new AnzahlGesetzterFelder goes into lbl_gesetzte_Felder, and
 * that same count colours both the label and btnLoesung Green or DarkRed. Every handler ends with
 * clear3, whether or not the toggle ran.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles a click on button288, which stands for Spielfeld index 287. In every handler
        /// here the array index is the button number minus one, so button298 maps to 297.
        /// </summary>
        private void button288_Click(object sender, EventArgs e)
        {
            {
                // When LoesenIstFertig is false, the board, counter and colours stay as they are,
                // and control falls straight through to clear3 at the end.
                if (LoesenIstFertig)
                {
                    // clear2 runs before the colour test, on both the marking and the unmarking
                    // path, so it is called once on every accepted click before this cell changes.
                    clear2();
                    // The button's colour, not Spielfeld[287], decides the direction. Only White
                    // marks the cell, and any other colour takes the unmarking branch.
                    if (button288.BackColor == Color.White)
                    {
                        button288.BackColor = Color.DimGray;
                        // The counter rises before the label and the colour test read it, so both
                        // see the new total. For example, 59 becomes 60 here.
                        AnzahlGesetzterFelder++;
                        Spielfeld[287] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Green is given only for 10 to 60 in steps of five, or for 64; every
                        // other count, including 0, 5 and 65, gets DarkRed. Tracing one click: 59
                        // set cells plus this one gives 60, which matches, so the label and
                        // btnLoesung turn Green.
                        if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnLoesung.BackColor = Color.Green;
                        }
                        else
                        {
                            // For a count not in the list, the label foreground and the btnLoesung
                            // background both get DarkRed, so the two controls show the same
                            // verdict.
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                            btnLoesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Unmarking mirrors the marking path: the colour goes back to White, the
                        // counter drops by one, and the cell becomes false. The next click on this
                        // button marks it again.
                        button288.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[287] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // The same test runs after the decrement. From 61 the count drops to 60
                        // and turns Green; from 60 it drops to 59 and turns DarkRed.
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
                // clear3 sits outside the LoesenIstFertig check, so it runs on every click,
                // including ones that changed nothing.
                clear3();
            }
        }

        /// <summary>
        /// This is the same toggle for button289 and Spielfeld[288]. The threshold list appears
        /// twice per handler, twenty-two times in this file, and the handlers only agree if every
        /// copy is edited together.
        /// </summary>
        private void button289_Click(object sender, EventArgs e)
        {
            {
                // When this guard is false, the whole toggle, including clear2, is skipped.
                if (LoesenIstFertig)
                {
                    clear2();
                    // White means the cell is currently free; this click makes it DimGray and
                    // counts it.
                    if (button289.BackColor == Color.White)
                    {
                        button289.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // The array entry is written in the same branch as the counter change, so
                        // every marking click moves both by exactly one step.
                        Spielfeld[288] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // With 64: if 63 cells were set, this click makes 64 and the check passes,
                        // giving Green even though 64 is not a multiple of five.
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
                        button289.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // false is written at the same index the marking branch set, which keeps
                        // button289 and Spielfeld[288] in step.
                        Spielfeld[288] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 11 set cells, unmarking gives 10, the smallest listed count, so
                        // both controls turn Green.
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
                // Runs after the toggle on an accepted click, or alone when LoesenIstFertig is
                // false.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button290 and cell Spielfeld[289]. The handler reads only this button's
        /// colour and never checks neighbouring cells, so it has no adjacency or shape rule.
        /// </summary>
        private void button290_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    // Only this button's own colour is compared; no other cell or button is read.
                    if (button290.BackColor == Color.White)
                    {
                        button290.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Index 289 is button290's number minus one.
                        Spielfeld[289] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // With 44 set cells, this click makes 45, which is listed, so the result
                        // is Green. One more marked cell anywhere would make 46 and turn both
                        // controls DarkRed.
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
                        // This is the branch for any non-White colour; after it, button290 is
                        // White again and a further click marks it.
                        button290.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[289] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Unmarking from 50 leaves 49, which is not listed, so the controls go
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
                // clear3 always comes last, after the label and colours already show the new
                // count.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button291 and Spielfeld[290].
        /// </summary>
        private void button291_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    // The toggle runs only when LoesenIstFertig is true, and clear2 comes first in
                    // it.
                    clear2();
                    if (button291.BackColor == Color.White)
                    {
                        button291.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Spielfeld[290] is true from here, and button291 stays DimGray until it
                        // is clicked again.
                        Spielfeld[290] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 24 to 25 the count matches the list and turns Green.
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
                        // Reached for DimGray or any other colour that is not White; each such
                        // click subtracts one from AnzahlGesetzterFelder.
                        button291.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[290] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 16 set cells, unmarking leaves 15, which is listed, so the result
                        // is Green.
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
                // This call does not depend on which branch ran above.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button292 and Spielfeld[291].
        /// </summary>
        private void button292_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button292.BackColor == Color.White)
                    {
                        button292.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Marks index 291, one below the button number.
                        Spielfeld[291] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 9 set cells, this click reaches 10, the lowest count that turns
                        // Green.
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
                        button292.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 291, the same entry the marking branch set.
                        Spielfeld[291] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 65 the count drops to 64, which is listed, so the result is Green.
                        // From 64 a further unmark reaches 63, which gives DarkRed.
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
                // Runs on every click, accepted or not.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button293 and Spielfeld[292].
        /// </summary>
        private void button293_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button293.BackColor == Color.White)
                    {
                        // DimGray marks the cell as set. Because the next click only compares
                        // against White, any non-White colour here would still make that click
                        // unmark.
                        button293.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        Spielfeld[292] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 34 the count becomes 35, which is listed, so both controls turn
                        // Green.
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
                        button293.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Writes false at index 292, which button293 controls.
                        Spielfeld[292] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 36 the count drops to 35, which gives Green; from 35 it drops to
                        // 34, which gives DarkRed.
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
                // clear3 runs after the toggle or on its own when LoesenIstFertig is false.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button294 and Spielfeld[293].
        /// </summary>
        private void button294_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    // White is the only colour that marks; every other value unmarks.
                    if (button294.BackColor == Color.White)
                    {
                        button294.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        Spielfeld[293] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 4 the count becomes 5, which is not listed because the list starts
                        // at 10, so the result is DarkRed.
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
                        button294.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 293.
                        Spielfeld[293] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 1 the count drops to 0, which is not listed, so both controls
                        // become DarkRed.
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
                // Called on every click, accepted or not.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button295 and Spielfeld[294].
        /// </summary>
        private void button295_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button295.BackColor == Color.White)
                    {
                        button295.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Marks index 294, the button number minus one.
                        Spielfeld[294] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 60 the count becomes 61, which gives DarkRed. Between 60 and 64 no
                        // count is listed, so 61, 62 and 63 all stay DarkRed.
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
                        button295.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 294, matching the marking branch.
                        Spielfeld[294] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 56 the count drops to 55, which is listed, so the result is Green.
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
                // clear3 is the last step of this handler.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button296 and Spielfeld[295].
        /// </summary>
        private void button296_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button296.BackColor == Color.White)
                    {
                        button296.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Marks index 295.
                        Spielfeld[295] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 19 the count becomes 20, which is listed, so the result is Green.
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
                        button296.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 295.
                        Spielfeld[295] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 21 the count drops to 20, which is listed, so the controls turn
                        // Green.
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
                // Runs whether or not the toggle above took place.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button297 and Spielfeld[296].
        /// </summary>
        private void button297_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button297.BackColor == Color.White)
                    {
                        button297.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Marks index 296.
                        Spielfeld[296] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 39 the count becomes 40, which is listed, so the result is Green.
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
                        button297.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 296.
                        Spielfeld[296] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 31 the count drops to 30, which is listed, so the result is Green.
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
                // clear3 always closes the handler.
                clear3();
            }
        }

        /// <summary>
        /// Toggle for button298 and Spielfeld[297], the highest index touched in this file.
        /// </summary>
        private void button298_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig)
                {
                    clear2();
                    if (button298.BackColor == Color.White)
                    {
                        button298.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                        // Marks index 297.
                        Spielfeld[297] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 54 the count becomes 55, which is listed, so the result is Green.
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
                        button298.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears index 297.
                        Spielfeld[297] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // From 26 the count drops to 25, which is listed, so the result is Green.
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
                // clear3 ends the handler on every click, after any change to the count and
                // colours.
                clear3();
            }
        }
    }
}
