/*
 * Toggles eleven board cells, indices 331 through 341, each from its own click handler, and shows
 * a running count of set cells. A handler acts only while LoesenIstFertig is true. It then calls
 * clear2, flips its button between White and DimGray, and writes true or false into Spielfeld at
 * the button number minus one. It also moves AnzahlGesetzterFelder by one and recolors the count
 * label and btnLoesung. The colors turn green when the count is 10, 15, 20 and so on up to 60, or
 * 64, and dark red otherwise. Every handler ends with clear3, whether or not the flag let the
 * toggle run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {

        #region Button Ereignisse

        /// <summary>
        /// Handles a click on button332, which stands for board cell 331. The button's color and
        /// Spielfeld[331] are the two records of that cell, and this handler changes both in the
        /// same call.
        /// </summary>
        private void button332_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click changes no cell, count or color; only the
            // clear3 call at the end runs.
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the color test, so it runs on every accepted click, whichever
                // way the cell is then flipped.
                this.clear2();


                // The button's own color decides the direction of the toggle. White means the cell
                // is empty and gets set; any other color, DimGray included, sends control to the
                // branch that empties it. System.Drawing color equality also compares how a color
                // was created, so a white built from ARGB values would not match Color.White here.
                if (this.button332.BackColor == System.Drawing.Color.White)
                {
                    // DimGray marks the cell as set, and it is what the next click on this button
                    // tests against to undo it.
                    this.button332.BackColor = Color.DimGray;
                    // The count moves by exactly one per accepted click. It matches the number of
                    // DimGray board buttons only while every color change of those buttons goes
                    // through handlers like this one.
                    this.AnzahlGesetzterFelder++;
                    // The array index is one less than the button number, so button332 writes slot
                    // 331.
                    Spielfeld[331] = true;
                    // The label text is refreshed before its color is chosen, so the number and
                    // its color change in the same click.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The single bar is a logical OR that evaluates every comparison; none has
                    // side effects, so it gives the same answer as a short-circuit OR. The
                    // accepted counts are the multiples of five from 10 to 60, plus 64. Setting a
                    // cell when 24 were set gives 25, which is accepted; setting one more gives
                    // 26, which is not.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
                    {
                        // Green on both the label and btnLoesung signals that the count is one of
                        // the accepted values.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any other count, including values below 10 such as 5, gets dark red on
                        // both controls.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Resetting to White lets the next click on button332 set the cell again.
                    this.button332.BackColor = System.Drawing.Color.White;
                    // Removing a cell lowers the count by one, for example from 30 to 29, which
                    // leaves the accepted list.
                    this.AnzahlGesetzterFelder--;
                    // Writing false to slot 331 keeps the array in step with the white color just
                    // set.
                    Spielfeld[331] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same accepted list applies after a removal, so going from 16 down to 15
                    // turns the display green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            // clear3 sits outside the LoesenIstFertig test, so it runs on every click, including
            // ones that change nothing.
            this.clear3();
        }
        /// <summary>
        /// Handles button333, tied to cell 332. Apart from that index and the button it reads and
        /// writes, its steps match the handler for button332.
        /// </summary>
        private void button333_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called once per accepted click, before the toggle.
                this.clear2();


                // A white button333 means cell 332 is free, so this branch sets it.
                if (this.button333.BackColor == System.Drawing.Color.White)
                {
                    this.button333.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 332 for button333 follows the button-number-minus-one mapping.
                    Spielfeld[332] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: with 59 cells set, setting this one gives 60, which is in the
                    // list and turns the display green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button333.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Cell 332 is freed here. With 60 set before the click, the count drops to 59
                    // and the display turns dark red.
                    Spielfeld[332] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            // Runs even when LoesenIstFertig is false.
            this.clear3();

        }
        /// <summary>
        /// Handles button334 for cell 333, with the same toggle steps as the handlers above.
        /// </summary>
        private void button334_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button334.BackColor == System.Drawing.Color.White)
                {
                    this.button334.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Writes slot 333, one below the button number.
                    Spielfeld[333] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 64 is the only accepted value that is not a multiple of five. Going from 63
                    // to 64 turns the display green, and a later 65 turns it dark red.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button334.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears slot 333 so the array and the now white button agree.
                    Spielfeld[333] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            // clear3 is called after the cell, the count and both colors have been updated.
            this.clear3();
        }
        /// <summary>
        /// Handles button335, which toggles cell 334.
        /// </summary>
        private void button335_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                // Any non-white color counts as set here, so a button shown in some other color
                // would be emptied, and the count lowered, on its first click.
                if (this.button335.BackColor == System.Drawing.Color.White)
                {
                    this.button335.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button335 maps to Spielfeld[334].
                    Spielfeld[334] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 9 set, adding this cell gives 10, the smallest accepted count,
                    // so the display becomes green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button335.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Emptying cell 334 when 10 are set leaves 9, which is below every accepted
                    // count, so the display turns dark red.
                    Spielfeld[334] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button336 and its cell 335.
        /// </summary>
        private void button336_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is not reached when LoesenIstFertig is false.
                this.clear2();


                if (this.button336.BackColor == System.Drawing.Color.White)
                {
                    this.button336.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 335 corresponds to button336.
                    Spielfeld[335] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Counts between accepted values, such as 41 to 44, fall to the else branch.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button336.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    Spielfeld[335] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Dropping from 46 to 45 when this cell is cleared lands on an accepted value
                    // and shows green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button337, which owns cell 336.
        /// </summary>
        private void button337_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button337.BackColor == System.Drawing.Color.White)
                {
                    this.button337.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 336 is one below the button number 337.
                    Spielfeld[336] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // A count of 35 after setting this cell is accepted and gives green; 36 would
                    // give dark red.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button337.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing slot 336 goes together with the decrement just above it, so array
                    // and count change in the same click.
                    Spielfeld[336] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button338 for cell 337, using the same toggle and recolor steps.
        /// </summary>
        private void button338_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button338.BackColor == System.Drawing.Color.White)
                {
                    this.button338.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 337 is written for button338.
                    Spielfeld[337] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // With 49 set, adding this cell reaches 50 and turns both controls green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button338.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // false in slot 337 matches the White color set two lines earlier.
                    Spielfeld[337] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Dropping from 51 to 50 is accepted as well, since the check ignores the
                    // direction of the change.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button339 and its cell 338.
        /// </summary>
        private void button339_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button339.BackColor == System.Drawing.Color.White)
                {
                    this.button339.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button339 writes slot 338.
                    Spielfeld[338] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // A count of 55 after this set is accepted; 54 or 56 would not be.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button339.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Cell 338 is emptied together with the White color and the lower count.
                    Spielfeld[338] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Going from 21 down to 20 on removal gives green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button340, which controls cell 339.
        /// </summary>
        private void button340_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button340.BackColor == System.Drawing.Color.White)
                {
                    this.button340.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 339 corresponds to button340.
                    Spielfeld[339] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Setting this cell when 39 are set gives 40, an accepted count.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button340.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 339 is reset when the button goes back to White.
                    Spielfeld[339] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Going from 40 down to 39 leaves the accepted list and shows dark red.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            // clear3 runs here whether or not the cell was toggled.
            this.clear3();

        }
        /// <summary>
        /// Handles button341 for cell 340.
        /// </summary>
        private void button341_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button341.BackColor == System.Drawing.Color.White)
                {
                    this.button341.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 340 is one below the button number 341.
                    Spielfeld[340] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Reaching 65 by setting this cell gives dark red, since 64 is the highest
                    // accepted count.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button341.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing slot 340 keeps it in step with the button color.
                    Spielfeld[340] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 65 down to 64 on removal gives green again.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            this.clear3();
        }
        /// <summary>
        /// Handles button342 for cell 341, the highest index toggled in this region.
        /// </summary>
        private void button342_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();


                if (this.button342.BackColor == System.Drawing.Color.White)
                {
                    this.button342.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button342 maps to Spielfeld[341].
                    Spielfeld[341] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // A count of 15 after this set is accepted and gives green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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
                    this.button342.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 341 is set to false together with the White color.
                    Spielfeld[341] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Going from 11 down to 10 on removal is accepted and shows green.
                    if (this.AnzahlGesetzterFelder == 60 | this.AnzahlGesetzterFelder == 64 | this.AnzahlGesetzterFelder == 55 | this.AnzahlGesetzterFelder == 50 | this.AnzahlGesetzterFelder == 45 | this.AnzahlGesetzterFelder == 40 | this.AnzahlGesetzterFelder == 35 | this.AnzahlGesetzterFelder == 30 | this.AnzahlGesetzterFelder == 25 | this.AnzahlGesetzterFelder == 20 | this.AnzahlGesetzterFelder == 15 | this.AnzahlGesetzterFelder == 10)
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

            // clear3 ends this handler, as it does every handler in this region.
            this.clear3();
        }
        #endregion
    }
}
