/*
 * Handles clicks on eleven grid buttons, button255 through button265, each tied to one cell of the
 * shared Spielfeld array at the button number minus one, so button255 maps to index 254 and
 * button265 to index 264. A click changes nothing unless LoesenIstFertig is true. When it is, the
 * handler calls clear2, flips the cell between set and unset, moves the shared counter
 * AnzahlGesetzterFelder by one, and writes the new count into lbl_gesetzte_Felder. The label text
 * and btnLoesung turn green when the count is 10, 15, 20, ... 60 or 64, and dark red otherwise.
 * Every handler ends with clear3 whether or not the toggle ran. The button's BackColor is what
 * records whether a cell is set, so the colour, the array entry and the counter must always change
 * together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region Buttons
        /// <summary>
        /// Toggles the cell at Spielfeld[254]. All eleven handlers in this file follow this same
        /// pattern and differ only in the button they read and the array index they write.
        /// </summary>
        private void button255_Click(object sender, EventArgs e)
        {
            // The whole toggle is skipped while LoesenIstFertig is false: the colour, the array
            // and the counter all stay as they were, and only clear3 below still runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test, so it runs on every accepted click, whether
                // that click sets or clears the cell.
                clear2();
                // The colour is the only record of this cell's state. Exactly White takes the set
                // path, and any other BackColor, not only DimGray, takes the clear path.
                if (button255.BackColor== Color.White)
                {
                    // DimGray marks the cell as set. The next click sees a colour that is not
                    // White and takes the clear path.
                    button255.BackColor=Color.DimGray;
                    // The counter rises by one for each newly set cell and is shared by every grid
                    // handler, so it stays correct only while each handler changes it in step with
                    // its own button colour.
                    AnzahlGesetzterFelder++;
                    // The array entry mirrors the button colour. Both are written in the same
                    // branch so that they cannot drift apart.
                    Spielfeld[254]=true;
                    // The label is refreshed before it is coloured, so the number and the colour
                    // shown always refer to the same count.
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // Only twelve counts pass this test: the multiples of five from 10 to 60, plus
                    // 64. For example, 49 set cells plus this click gives 50, which is green; 51
                    // gives red; 5 is red because the list starts at 10.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung are always given the same colour, so both show
                        // the same verdict on the current count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the twelve listed values lands here, including 0 and
                        // anything above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Turning the button back to White undoes the set path, so the next click will
                    // set the cell again.
                    button255.BackColor = Color.White;
                    // The clear path mirrors the set path: it lowers the count by one and then
                    // runs the same colour test on the lowered value.
                    AnzahlGesetzterFelder--;
                    Spielfeld[254]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // The test is identical to the one on the set path. For example, clearing a
                    // cell at 51 gives 50, which is green, and clearing at 65 gives 64, which is
                    // also green.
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
            // clear3 sits outside the LoesenIstFertig test, so it runs on every click, including
            // the ignored ones.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[255] with button256, using the same steps as the handler above.
        /// </summary>
        private void button256_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Exactly White means unset here as well. Any other colour goes to the clear
                // branch and lowers the count.
                if (button256.BackColor == Color.White)
                {
                    button256.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 255 is this button's number minus one, the same offset every handler
                    // in this file uses.
                    Spielfeld[255]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, if the count goes from 59 to 60 here, the display turns green.
                    // A further click on another cell makes it 61, which is dark red.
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
                    button256.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[255]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // The count checked here is the value after the decrement. For example, going
                    // from 11 to 10 gives green, and going from 10 to 9 gives dark red.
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
            // clear3 runs here even when LoesenIstFertig is false and nothing else in the handler
            // ran.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[256] through button257, using the same sequence of clear2, colour
        /// flip, counter change, label update and clear3.
        /// </summary>
        private void button257_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes before any state change, so whatever it does sees the board as it
                // was before this click.
                clear2();
                if (button257.BackColor == Color.White)
                {
                    button257.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting the array entry and raising the counter happen in the same branch,
                    // so after a click the counter moves by exactly one.
                    Spielfeld[256]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 63 set cells plus this click gives 64, which is green even
                    // though 64 is not a multiple of five.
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
                    // Restoring White here is what lets the next click on this button take the set
                    // path again.
                    button257.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[256]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // Clearing a cell at 64 gives 63, which is not listed and turns both controls
                    // dark red.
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
            // clear3 runs unconditionally, after any changes to the colour, the array and the
            // label have been made.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[257] through button258.
        /// </summary>
        private void button258_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen from the current colour alone, not from Spielfeld[257], so
                // the two must already agree for the counter to stay right.
                if (button258.BackColor == Color.White)
                {
                    button258.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The array entry is written only inside the LoesenIstFertig guard, so clicks
                    // made while it is false leave Spielfeld unchanged.
                    Spielfeld[257]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 14 set cells plus this click gives 15, which is green. The next
                    // multiple of five that passes is 20.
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
                    button258.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry is cleared together with the colour reset and the decrement.
                    Spielfeld[257]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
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
            // clear3 is the last step of every click on this button.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[258] through button259.
        /// </summary>
        private void button259_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is reached only after the LoesenIstFertig test has passed.
                clear2();
                if (button259.BackColor == Color.White)
                {
                    button259.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[258]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 34 set cells plus this click gives 35, which is green. 36
                    // through 39 are dark red until 40 is reached.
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
                    button259.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing drops the count by one, so two clicks in a row on this button leave
                    // the counter where it started.
                    Spielfeld[258]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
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
            // clear3 runs whether the guard passed or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[259] through button260.
        /// </summary>
        private void button260_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button260.BackColor == Color.White)
                {
                    button260.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This index is the last one below 260. The handler maps button260 to it by
                    // the usual offset of one.
                    Spielfeld[259]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 24 set cells plus this click gives 25, which is green. 26 is
                    // dark red.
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
                    button260.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[259]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 21 gives 20, which is green. Clearing again
                    // elsewhere gives 19, which is dark red.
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
            // clear3 closes the handler in both the guarded and the unguarded case.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[260] through button261.
        /// </summary>
        private void button261_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White selects the set path here as well.
                if (button261.BackColor == Color.White)
                {
                    button261.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[260]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 44 set cells plus this click gives 45, which is green. 46 is
                    // dark red.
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
                    button261.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[260]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 56 gives 55, which is green.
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
            // clear3 runs after the label and btnLoesung have been recoloured.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[261] through button262.
        /// </summary>
        private void button262_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button262.BackColor == Color.White)
                {
                    button262.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The same index is written true here and false in the clear branch below.
                    Spielfeld[261]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 29 set cells plus this click gives 30, which is green.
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
                    button262.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[261]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 31 gives 30, which is green. Clearing at 30 gives
                    // 29, which is dark red.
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
            // clear3 runs on every click on button262.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[262] through button263.
        /// </summary>
        private void button263_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button263.BackColor == Color.White)
                {
                    button263.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[262]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 39 set cells plus this click gives 40, which is green. 41 is
                    // dark red.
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
                    button263.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[262]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 46 gives 45, which is green.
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
            // clear3 runs even when LoesenIstFertig blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[263] through button264.
        /// </summary>
        private void button264_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button264.BackColor == Color.White)
                {
                    button264.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[263]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 9 set cells plus this click gives 10, the smallest count that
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
                    button264.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[263]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 16 gives 15, which is green.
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
            // clear3 runs after the optional toggle.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[264] through button265, the highest button and index handled in this
        /// file.
        /// </summary>
        private void button265_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button265.BackColor == Color.White)
                {
                    button265.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This is the highest index written here: 264 for button265.
                    Spielfeld[264]=true;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, 54 set cells plus this click gives 55, which is green. 56
                    // through 59 are dark red.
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
                    button265.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[264]=false;
                    lbl_gesetzte_Felder.Text=AnzahlGesetzterFelder.ToString();
                    // For example, clearing at 61 gives 60, which is green.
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
            // clear3 ends this handler as it ends every handler in the file.
            clear3();
        }
        #endregion
    }
}
