/*
 * Click handlers for eleven board cells, each toggling its cell between unset (White) and set
 * (DimGray) and keeping the shared counter AnzahlGesetzterFelder, the matching Spielfeld entry and
 * the counter label in step. Button N always writes Spielfeld[N-1], so this group covers indexes
 * 265 to 275. A handler changes state only while LoesenIstFertig is true and calls clear2 before
 * the toggle; clear3 runs at the end of every click, whether or not a toggle happened. After each
 * change the label and btnLoesung turn green when the count is a multiple of five from 10 to 60 or
 * exactly 64, and dark red otherwise. The set or unset decision is read from the button color
 * alone, so the counter stays right only while colors and Spielfeld agree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D;

public partial class FrmMain : Form
{
    /// <summary>
    /// Toggles cell 266, stored at Spielfeld[265] because the array index is one below the button
    /// number. While LoesenIstFertig is false the click leaves all state alone, yet clear3 still
    /// runs.
    /// </summary>
    private void button266_Click(object sender, EventArgs e)
    {
        // The whole toggle is gated on this flag; when it is false, the counter, array, label and
        // colors stay exactly as they were.
        if (LoesenIstFertig)
        {
            // clear2 runs before the color is read, so it precedes both the set and the unset
            // path.
            clear2();
            // BackColor is the only record consulted for whether the cell is set; Spielfeld is
            // written but not read here. System.Drawing.Color equality also compares the color's
            // name, so only the named White matches, and any other BackColor, DimGray included,
            // takes the unset branch.
            if (button266.BackColor == Color.White)
            {
                // DimGray marks the cell as set, so the next click sees a non-White color and
                // takes the reverse branch.
                button266.BackColor = Color.DimGray;
                // The shared counter rises by one per newly set cell; every handler in the group
                // updates it the same way.
                AnzahlGesetzterFelder++;
                // Index 265 belongs to button266, following the button-number-minus-one rule.
                Spielfeld[265] = true;
                // The text is refreshed before its color is chosen, so text and color always
                // describe the same count.
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Green counts are the multiples of five from 10 to 60 plus 64; 0 and 5 are not
                // listed. Example: with 24 set cells this click makes 25, so label and btnLoesung
                // turn green; one more set cell gives 26 and turns them dark red.
                if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                {
                    // Label and button get the same color so both show the same verdict.
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnLoesung.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside the list lands here, including 0, 5, 61 to 63 and anything
                    // above 64.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnLoesung.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Returning to White restores the exact color the if-test checks, so the next
                // click sets the cell again.
                button266.BackColor = Color.White;
                // Paired with the increment above, so setting and then unsetting the same cell
                // leaves the count unchanged.
                AnzahlGesetzterFelder--;
                Spielfeld[265] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The same list applies on the unset path, so removing a cell can also turn the
                // display green: 26 set cells minus this one gives 25.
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
        // clear3 sits outside the flag check, so it runs on every click of this cell, even when
        // nothing was toggled.
        clear3();
    }

    /// <summary>
    /// Same toggle as button266_Click, applied to cell 267 at Spielfeld[266]; only the button and
    /// the array index differ.
    /// </summary>
    private void button267_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            // The set or unset choice again rests on the button color alone, not on
            // Spielfeld[266].
            if (button267.BackColor == Color.White)
            {
                button267.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 266 is one below the button number, the mapping used by every handler
                // here.
                Spielfeld[266] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: at 59 set cells a click here gives 60, green; from 60, setting another
                // cell gives 61, dark red.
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
                button267.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[266] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 65 gives 64, the only green value that is not a multiple of five.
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
        // Runs whether or not LoesenIstFertig allowed the toggle.
        clear3();
    }

    /// <summary>
    /// Toggles cell 268 at Spielfeld[267] with the same gating, counter update and color rule as
    /// the handlers above.
    /// </summary>
    private void button268_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            // Called only when the flag is true, and before the color test, as in every handler of
            // this group.
            clear2();
            if (button268.BackColor == Color.White)
            {
                button268.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 267 pairs with button268.
                Spielfeld[267] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 9 set cells this click makes 10, the smallest green count; from 10
                // it would make 11, dark red.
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
                button268.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[267] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 16 gives 15, which is listed, so the display turns green on a
                // removal.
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
        // clear3 is the last step of each click, after any color change above.
        clear3();
    }

    /// <summary>
    /// Toggles cell 269 at Spielfeld[268]; behavior matches the other handlers apart from the
    /// button and index.
    /// </summary>
    private void button269_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            // A cell whose BackColor was set to anything but the named White is treated as set and
            // is unset by this click.
            if (button269.BackColor == Color.White)
            {
                button269.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 268 pairs with button269.
                Spielfeld[268] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 34 set cells plus this one gives 35, green; 36 would be dark red.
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
                button269.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[268] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 41 gives 40, green; from 40 it gives 39, dark red.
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
        // Runs on every click, flag or not.
        clear3();
    }

    /// <summary>
    /// Toggles cell 270 at Spielfeld[269], following the same steps as the handlers before it.
    /// </summary>
    private void button270_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button270.BackColor == Color.White)
            {
                button270.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 269 pairs with button270.
                Spielfeld[269] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 63 set cells plus this one gives 64, green, while 62 or 63 would both
                // be dark red.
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
                button270.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Cleared on unset so the array matches the White color restored just above.
                Spielfeld[269] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 46 gives 45, green.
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
        // clear3 runs after the optional toggle, as in all handlers here.
        clear3();
    }

    /// <summary>
    /// Toggles cell 271 at Spielfeld[270], with the same flag gate, counter update and green or
    /// dark red verdict.
    /// </summary>
    private void button271_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button271.BackColor == Color.White)
            {
                button271.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 270 pairs with button271.
                Spielfeld[270] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 49 set cells plus this one gives 50, green.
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
                button271.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[270] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 21 gives 20, green; from 20 it gives 19, dark red.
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
        // Runs even when the flag blocked the toggle.
        clear3();
    }

    /// <summary>
    /// Toggles cell 272 at Spielfeld[271]; only the button and index differ from the other
    /// handlers.
    /// </summary>
    private void button272_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button272.BackColor == Color.White)
            {
                button272.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 271 pairs with button272.
                Spielfeld[271] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 29 set cells plus this one gives 30, green.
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
                button272.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[271] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 56 gives 55, green.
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
        // clear3 closes every click of this cell.
        clear3();
    }

    /// <summary>
    /// Toggles cell 273 at Spielfeld[272] with the shared toggle and verdict steps.
    /// </summary>
    private void button273_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button273.BackColor == Color.White)
            {
                button273.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 272 pairs with button273.
                Spielfeld[272] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 54 set cells plus this one gives 55, green; 56 would be dark red.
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
                button273.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[272] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 11 gives 10, green; from 10 it gives 9, dark red.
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
        // Runs on every click, flag or not.
        clear3();
    }

    /// <summary>
    /// Toggles cell 274 at Spielfeld[273], following the same sequence as the other handlers.
    /// </summary>
    private void button274_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button274.BackColor == Color.White)
            {
                button274.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 273 pairs with button274.
                Spielfeld[273] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 14 set cells plus this one gives 15, green.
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
                button274.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[273] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 36 gives 35, green.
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
    /// Toggles cell 275 at Spielfeld[274] with the shared steps.
    /// </summary>
    private void button275_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button275.BackColor == Color.White)
            {
                button275.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 274 pairs with button275.
                Spielfeld[274] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 44 set cells plus this one gives 45, green.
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
                button275.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[274] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 61 gives 60, green.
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
        // Runs even when no toggle took place.
        clear3();
    }

    /// <summary>
    /// Toggles cell 276 at Spielfeld[275], the highest index in this group.
    /// </summary>
    private void button276_Click(object sender, EventArgs e)
    {
        if (LoesenIstFertig)
        {
            clear2();
            if (button276.BackColor == Color.White)
            {
                button276.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 275 pairs with button276.
                Spielfeld[275] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 39 set cells plus this one gives 40, green; 41 would be dark red.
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
                button276.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[275] = false;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 31 gives 30, green; from 30 it gives 29, dark red.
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
        // clear3 ends every click of this cell, whether or not the flag allowed the toggle.
        clear3();
    }
}
