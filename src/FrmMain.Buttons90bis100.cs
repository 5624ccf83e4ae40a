/*
 * Eleven click handlers each toggle one board cell, with buttons 90 through 100 mapped to
 * Spielfeld indices 89 through 99. A handler acts only while LoesenIstFertig is true. It then
 * calls clear2, flips its button between White and DimGray, and keeps Spielfeld and the shared
 * counter AnzahlGesetzterFelder in step with that flip. The new count is checked against a fixed
 * list of totals, and both lbl_gesetzte_Felder and btnLoesung turn Green on a match or DarkRed
 * otherwise. clear3 runs after every click, whether or not a toggle happened. Because all handlers
 * share one counter, each result depends on clicks made on other cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Button 90 owns cell index 89; in this file the array index is always the button number
        /// minus one.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, the click changes no cell, counter or color here, and
            // only the clear3 call at the end still runs.
            if(LoesenIstFertig)
            {
                // clear2 runs before the color is read, so the White test below sees the button as
                // clear2 left it.
                clear2();

                // The button's color is the only record here of whether the cell is set.
                // System.Drawing's Color equality also compares how a color was named, so a white
                // built from raw ARGB values would not equal Color.White and would take the unset
                // branch.
                if (button90.BackColor == Color.White)
                {
                    button90.BackColor = Color.DimGray;
                    // Counter, array entry and label are changed together; skipping any one of
                    // them makes the shown count and the cells marked in Spielfeld drift apart.
                    AnzahlGesetzterFelder++;
                    Spielfeld[89] = true;
                    // The text is set after the increment, so the label includes this cell in the
                    // count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The accepted totals are every multiple of five from 10 to 60, plus 64.
                    // Trace: with 34 cells set, clicking a white cell raises the count to 35,
                    // which is listed, so the label and btnLoesung turn Green; with 35 set, one
                    // more cell gives 36 and both turn DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung always receive the same color, so both show the
                        // result of one check.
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
                    // Any color other than White lands here, so a click resets the button to White
                    // and subtracts one, even when the non-white color was set somewhere else.
                    button90.BackColor = Color.White;
                    // Removing a cell can also reach a listed total: with 41 set, clicking a gray
                    // cell gives 40 and turns both controls Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[89] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same check repeats after the decrement, so the colors reflect the count
                    // after this click rather than before it.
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
            // clear3 sits outside the LoesenIstFertig block, so it runs on every click of this
            // button.
            clear3();
        }

        /// <summary>
        /// This handler toggles button 91 and index 90; only the button reference and the array
        /// index differ from the handler above.
        /// </summary>
        private void button91_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                // As in every handler, clear2 must stay ahead of the color test, because the test
                // reads the color afterwards.
                clear2();

                if (button91.BackColor == Color.White)
                {
                    button91.BackColor = Color.DimGray;
                    // Trace: with a count of 9, clicking the white button 91 sets Spielfeld[90] to
                    // true and raises the count to 10, the smallest listed total, so both controls
                    // turn Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[90] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 64 is accepted even though it is not a multiple of five; 61, 62
                    // and 63 fall through to DarkRed.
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
                    button91.BackColor = Color.White;
                    // Trace: with a count of 10, clicking the DimGray button again gives 9, below
                    // the smallest listed total, so both controls turn DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[90] = false;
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
            // This runs after either branch, and also when the toggle was skipped.
            clear3();
        }

        /// <summary>
        /// Button 92 toggles index 91.
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            // The guard is read fresh on each click, so a change to LoesenIstFertig elsewhere
            // takes effect on the next click.
            if(LoesenIstFertig)
            {
                clear2();

                if (button92.BackColor == Color.White)
                {
                    button92.BackColor = Color.DimGray;
                    // No range check is made on the shared counter here; the label shows whatever
                    // value it holds after this step.
                    AnzahlGesetzterFelder++;
                    Spielfeld[91] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: 59 set plus this cell gives 60, the largest multiple of five in the
                    // list, so both controls turn Green.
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
                    button92.BackColor = Color.White;
                    // Trace: with 65 set, removing this cell gives 64, which is listed, so Green;
                    // one more removal elsewhere gives 63 and DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[91] = false;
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
            // This runs after the toggle, so it sees the updated counter, array entry and colors.
            clear3();
        }

        /// <summary>
        /// Button 93 toggles index 92.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button93.BackColor == Color.White)
                {
                    // DimGray marks the cell as set; the next click reads it through the White
                    // test above and takes the else branch.
                    button93.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[92] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 44 to 45 on this click gives Green.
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
                    // Reaching 45 from 46 in this branch gives the same Green result, because the
                    // check looks only at the resulting count, not the direction.
                    button93.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Writing false keeps Spielfeld[92] matched to the button, which is now White.
                    Spielfeld[92] = false;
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
            // This runs even when LoesenIstFertig blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Button 94 toggles index 93.
        /// </summary>
        private void button94_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button94.BackColor == Color.White)
                {
                    button94.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // When this handler is copied for another button, the button reference and
                    // this index must be changed together, or a different cell flips than the one
                    // painted.
                    Spielfeld[93] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 19 to 20 gives Green; a later white click elsewhere, from
                    // 20 to 21, gives DarkRed.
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
                    button94.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[93] = false;
                    // The label shows the count after the decrement.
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
            // This is called last, after all counter and color updates in this handler.
            clear3();
        }

        /// <summary>
        /// Button 95 toggles index 94.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button95.BackColor == Color.White)
                {
                    button95.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 94 matches button 95 under the number-minus-one rule.
                    Spielfeld[94] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 29 to 30 matches the list, so both controls turn Green.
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
                    button95.BackColor = Color.White;
                    // Trace: going from 26 to 25 on removal also matches, so both turn Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[94] = false;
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
            clear3();
        }

        /// <summary>
        /// Button 96 toggles index 95.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button96.BackColor == Color.White)
                {
                    button96.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 95 is set only after the color and counter change, all within the same
                    // click.
                    Spielfeld[95] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 50 to 51 is not listed, so both controls turn DarkRed.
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
                    button96.BackColor = Color.White;
                    // Trace: going from 51 back to 50 restores Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[95] = false;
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
            clear3();
        }

        /// <summary>
        /// Button 97 toggles index 96.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button97.BackColor == Color.White)
                {
                    button97.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 96 is the cell this button owns.
                    Spielfeld[96] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 14 to 15 gives Green; going from 15 to 16 on the next
                    // added cell gives DarkRed.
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
                    button97.BackColor = Color.White;
                    // The decrement mirrors the increment above, so two clicks on this button
                    // return the counter to its earlier value.
                    AnzahlGesetzterFelder--;
                    Spielfeld[96] = false;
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
            clear3();
        }

        /// <summary>
        /// Button 98 toggles index 97.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button98.BackColor == Color.White)
                {
                    button98.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 97 is set to true together with the DimGray color.
                    Spielfeld[97] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 54 to 55 gives Green; 56 through 59 all give DarkRed.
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
                    button98.BackColor = Color.White;
                    // Trace: going from 56 to 55 on removal gives Green again.
                    AnzahlGesetzterFelder--;
                    Spielfeld[97] = false;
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
            clear3();
        }

        /// <summary>
        /// Button 99 toggles index 98.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button99.BackColor == Color.White)
                {
                    button99.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 98 is set along with the counter.
                    Spielfeld[98] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 63 to 64 hits the only listed total above 60, so both
                    // controls turn Green.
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
                    button99.BackColor = Color.White;
                    // Trace: going from 64 to 63 leaves the list, so both controls turn DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[98] = false;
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
            clear3();
        }

        /// <summary>
        /// Button 100 toggles index 99, the highest index written in this file, so Spielfeld must
        /// accept index 99 for this handler to run without an out-of-range exception.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();

                if (button100.BackColor == Color.White)
                {
                    button100.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 99 is set together with the DimGray color.
                    Spielfeld[99] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Trace: going from 39 to 40 gives Green.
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
                    button100.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 99 keeps the array matched to the White button.
                    Spielfeld[99] = false;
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
            // clear3 ends this handler on every click, just as in the others.
            clear3();
        }
    }
}
