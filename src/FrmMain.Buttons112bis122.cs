/*
 * Toggles single board cells on click. Each handler here flips one button between White and
 * DimGray, sets or clears the matching Spielfeld entry, and moves AnzahlGesetzterFelder up or down
 * by one. The button's BackColor is what decides whether a click sets or clears the cell, so
 * colour, flag and count must change together to stay in step. After each change the count is
 * shown in lbl_gesetzte_Felder. That label and btnLoesung turn Green when the count is a multiple
 * of five from 10 to 60, or exactly 64, and DarkRed otherwise. Toggling happens only while
 * LoesenIstFertig is true; clear2 runs before a toggle and clear3 after every click.
 */
namespace Pentomino2D
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Button112 drives Spielfeld index 0x6f, which is 111. Each handler in this file uses an
        /// index one below its button number, so a new button here must keep that offset or it will
        /// flip the wrong cell.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the board, the count and both colours stay untouched.
            // Only the clear3 call at the end still runs.
            if (this.LoesenIstFertig)
            {
                // clear2 is reached only on the toggling path, and it runs before the colour test.
                this.clear2();
                // The colour is the state test: White means unset. Any other BackColor, not only
                // DimGray, takes the else branch and clears the cell.
                if (this.button112.BackColor == Color.White)
                {
                    this.button112.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // The flag is written after the count, but all three updates happen before the
                    // label and colour check. Anything reading Spielfeld afterwards sees the new
                    // state.
                    this.Spielfeld[0x6f] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The test uses the count after the increment. Going from 9 to 10 gives Green,
                    // and so does 59 to 60. 61, 62 and 63 are DarkRed, and 64 is Green again.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors setting: White again, count down by one, flag false. This
                    // keeps the colour, the count and Spielfeld[111] consistent.
                    this.button112.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x6f] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same list of counts is checked against the lowered value. Clearing a
                    // cell at 11 leaves 10 and shows Green. Clearing at 10 leaves 9 and shows
                    // DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 runs on every click, whether or not the guard allowed the toggle.
            this.clear3();
        }

        /// <summary>
        /// Same toggle as the button112 handler, aimed at Spielfeld index 0x70, which is 112.
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            // Clicks made while LoesenIstFertig is false change nothing on the board.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The button is White before its first set. Only a White button adds a cell here.
                if (this.button113.BackColor == Color.White)
                {
                    this.button113.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Cell 112 becomes set in the same step that raises the count. Skipping either
                    // one would let the label disagree with Spielfeld.
                    this.Spielfeld[0x70] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 14 becomes 15, which is in the list, so both
                    // controls turn Green. A count of 15 becomes 16, which is not, so both turn
                    // DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button113.BackColor = Color.White;
                    // The decrement always matches a cell being cleared, because this branch is
                    // reached only when the button was not White.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x70] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Every count below 10 fails every comparison, so a nearly empty board always
                    // shows DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 runs after both branches and also after a click that was ignored.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x71, which is 113, following the pattern above.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // As in every handler here, clear2 comes before any change to colour, count or
                // flag.
                this.clear2();
                // Flipping to DimGray marks the button as set, so the next click on it takes the
                // clearing branch.
                if (this.button114.BackColor == Color.White)
                {
                    this.button114.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 113 belongs to this button only. No other handler in this file writes
                    // it.
                    this.Spielfeld[0x71] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Eleven of the twelve values lie 5 apart from 10 to 60, and 64 stands alone.
                    // So 20, 25 and 30 are Green, while 21 to 24 are DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button114.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // The flag for cell 113 goes back to false in the same step as the colour
                    // returns to White.
                    this.Spielfeld[0x71] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: clearing at a count of 41 yields 40, which is Green. Clearing
                    // at 40 yields 39, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called unconditionally at the end of the handler.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x72, which is 114.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called here only when LoesenIstFertig allowed the click through.
                this.clear2();
                // The colour check is a direct equality with Color.White. A button given any other
                // colour elsewhere is treated as already set.
                if (this.button115.BackColor == Color.White)
                {
                    this.button115.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Setting cell 114 happens together with the DimGray colour and the higher
                    // count.
                    this.Spielfeld[0x72] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The colour applied depends only on the new count, not on which cell was set.
                    // The same count gives the same colour from any button.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button115.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 114. The count has already been lowered by one in the line
                    // above.
                    this.Spielfeld[0x72] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 65 drops to 64 and shows Green. A count of 64 drops
                    // to 63 and shows DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 closes the handler on every path.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x73, which is 115.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Two clicks in a row on this button return it to White and leave the count where
                // it started.
                if (this.button116.BackColor == Color.White)
                {
                    this.button116.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Cell 115 is marked set only after the count has been raised.
                    this.Spielfeld[0x73] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 34 becomes 35, which is in the list, so the label
                    // and btnLoesung both go Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The reverse path restores White so that the next click on this button sets
                    // the cell again.
                    this.button116.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x73] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 51 becomes 50, which is Green. A count of 56 becomes
                    // 55, which is also Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 runs last, after the label and colours have been updated.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x74, which is 116.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            // No toggle takes place unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button117.BackColor == Color.White)
                {
                    this.button117.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Cell 116 is set after DimGray and the increment, so all three agree before
                    // the label is refreshed.
                    this.Spielfeld[0x74] = true;
                    // The label text is rewritten before its ForeColor is chosen below.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 44 becomes 45, which is Green. A count of 45 becomes
                    // 46, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button117.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 116 to match the White button and the lower count.
                    this.Spielfeld[0x74] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 26 becomes 25, which is Green. A count of 27 becomes
                    // 26, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 also runs when the guard blocked the toggle.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x75, which is 117.
        /// </summary>
        private void button118_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 precedes every state change in this handler.
                this.clear2();
                if (this.button118.BackColor == Color.White)
                {
                    this.button118.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Marks cell 117 as set. The button's DimGray colour now records the same
                    // fact.
                    this.Spielfeld[0x75] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 59 becomes 60, which is Green. A count of 60 becomes
                    // 61, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button118.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 117. The button is White again and the count is one lower.
                    this.Spielfeld[0x75] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 31 becomes 30, which is Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 finishes the click on either path.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x76, which is 118.
        /// </summary>
        private void button119_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Any BackColor other than White routes this click to clearing.
                if (this.button119.BackColor == Color.White)
                {
                    this.button119.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Cell 118 is set along with DimGray and the raised count.
                    this.Spielfeld[0x76] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 24 becomes 25, which is in the list, so both
                    // controls show Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button119.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 118.
                    this.Spielfeld[0x76] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 21 becomes 20, which is Green. A count of 20 becomes
                    // 19, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 always runs as the last step.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x77, which is 119.
        /// </summary>
        private void button120_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is only called once the LoesenIstFertig guard has passed.
                this.clear2();
                if (this.button120.BackColor == Color.White)
                {
                    this.button120.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Sets cell 119 in step with the new count.
                    this.Spielfeld[0x77] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 63 becomes 64, which is Green. This is the only
                    // value above 60 that shows Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button120.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 119.
                    this.Spielfeld[0x77] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 46 becomes 45, which is Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 follows both the guarded path and the skipped one.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 120. Unlike the other handlers here, the index is written in
        /// decimal.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the colour test, as in the other handlers.
                this.clear2();
                if (this.button121.BackColor == Color.White)
                {
                    this.button121.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Sets cell 120. Button121 to index 120 keeps the offset of one.
                    this.Spielfeld[120] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 39 becomes 40, which is Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button121.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 120.
                    this.Spielfeld[120] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 16 becomes 15, which is Green. A count of 15 becomes
                    // 14, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 runs at the end of every click on this button.
            this.clear3();
        }

        /// <summary>
        /// Toggles Spielfeld index 0x79, which is 121, the highest index written in this file.
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false, only clear3 runs.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button122.BackColor == Color.White)
                {
                    this.button122.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Sets cell 121 together with the DimGray colour and the raised count.
                    this.Spielfeld[0x79] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 49 becomes 50, which is Green. A count of 50 becomes
                    // 51, which is DarkRed.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button122.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears cell 121.
                    this.Spielfeld[0x79] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: a count of 11 becomes 10, which is Green. This is the lowest
                    // count that can show Green.
                    if (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64)) || (((this.AnzahlGesetzterFelder == 0x37) || (this.AnzahlGesetzterFelder == 50)) || (((this.AnzahlGesetzterFelder == 0x2d) || (this.AnzahlGesetzterFelder == 40)) || (((this.AnzahlGesetzterFelder == 0x23) || (this.AnzahlGesetzterFelder == 30)) || (((this.AnzahlGesetzterFelder == 0x19) || (this.AnzahlGesetzterFelder == 20)) || ((this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10)))))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // clear3 closes the last handler on every path, as in all the others.
            this.clear3();
        }
    }
}
