/*
 * Toggles single cells of the board array Spielfeld when one of the buttons button464 to button474
 * is clicked, with one handler per cell. A click is acted on only while LoesenIstFertig is true.
 * The handler then calls clear2, switches the button between White and DimGray, moves the shared
 * counter AnzahlGesetzterFelder up or down by one and writes the new state into Spielfeld. The new
 * count is shown in lbl_gesetzte_Felder, and both that label and btnLoesung turn Green or DarkRed
 * depending on it. Every handler ends with clear3, whether or not the click changed anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles a click on button464, which stands for Spielfeld[463]. In every handler here the
        /// array index is the button's number minus one, so button464 maps to 463 and button474
        /// maps to 473.
        /// </summary>
        private void button464_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole toggle is skipped, and the board, counter,
            // label and btnLoesung stay as they are. Only clear3 at the end still runs.
            if (LoesenIstFertig)
            {
                // clear2 is called before the cell changes, and only on clicks that are going to
                // change a cell.
                clear2();
                // The button's BackColor is what decides the direction of the toggle. White means
                // the cell is empty and gets set; any other color sends the click into the unset
                // branch below.
                if (button464.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next click then fails the White test
                    // above and takes the unset branch.
                    button464.BackColor = Color.DimGray;
                    // The counter and Spielfeld[463] are changed together in this branch, one step
                    // each, so the shared count moves with the cell.
                    AnzahlGesetzterFelder++;
                    Spielfeld[463] = true;
                    // The label text is written before its color is chosen. The test below reads
                    // the count after the increment: if the count was 24, it becomes 25 and is
                    // judged as 25.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The display turns Green only for counts of 10, 15, 20, 25, 30, 35, 40, 45,
                    // 50, 55, 60 and 64. These are the multiples of five from 10 to 60, plus 64.
                    // Counts such as 5, 61 or 65 give DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // lbl_gesetzte_Felder and btnLoesung always receive the same color.
                        // btnLoesung therefore shows at a glance whether the current count is one
                        // of the listed values.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count not in the list lands here, including every count below 10.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unsetting restores White, which the test above reads as empty on the next
                    // click.
                    button464.BackColor = Color.White;
                    // This reverses the increment. For example, starting from 24, one click gives
                    // 25 (Green) and a second click on the same button gives 24 (DarkRed) again.
                    AnzahlGesetzterFelder--;
                    Spielfeld[463] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list of Green counts is the same as in the set branch, but it is checked
                    // against the decremented value. Removing a cell at 26 gives 25 and turns the
                    // display Green.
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
            // clicks that toggled nothing.
            clear3();
        }

        /// <summary>
        /// Same toggle as button464_Click, here for button465 and Spielfeld[464]. All handlers
        /// share AnzahlGesetzterFelder, so clicks on different buttons add up in one count.
        /// </summary>
        private void button465_Click(object sender, EventArgs e)
        {
            // Clicks are ignored for the board while LoesenIstFertig is false, as in
            // button464_Click.
            if (LoesenIstFertig)
            {
                clear2();
                // White selects the set branch; DimGray or any other color selects the unset
                // branch.
                if (button465.BackColor == Color.White)
                {
                    button465.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 464 belongs to button465; changing one without the other would make
                    // this button toggle a different cell.
                    Spielfeld[464] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, with nine cells already set, this click brings the count to 10,
                    // the lowest Green value.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // From 60, one more cell gives 61, which is not listed, so the display
                        // falls back to DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button465.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The cell is cleared in the same step as the count is lowered.
                    Spielfeld[464] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going down from 64 to 63 gives DarkRed, and going from 11 to 10 gives Green.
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
            // clear3 runs after the whole toggle, including the color update, and also when
            // LoesenIstFertig is false.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[465] through button466, following the same steps as the handlers
        /// above.
        /// </summary>
        private void button466_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called only after LoesenIstFertig has been found true, so it never
                // runs on an ignored click.
                clear2();
                if (button466.BackColor == Color.White)
                {
                    button466.BackColor = Color.DimGray;
                    // The counter is increased once per click that turns a White button DimGray.
                    AnzahlGesetzterFelder++;
                    Spielfeld[465] = true;
                    // The label shows the count as a plain integer string.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 63 cells set, this click makes 64, the one Green value that is not a
                    // multiple of five.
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
                    button466.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The cell flag is set to false, so Spielfeld[465] again reads as empty.
                    Spielfeld[465] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Counts of 15, 20 and so on down to 10 stay Green on the way down. A count of
                    // 9 or below is DarkRed.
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
            // This call runs unconditionally as the last step of the handler.
            clear3();
        }

        /// <summary>
        /// Handles button467, which stands for Spielfeld[466].
        /// </summary>
        private void button467_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The order is clear2 first, then the state change, then the label and button
                // colors.
                clear2();
                if (button467.BackColor == Color.White)
                {
                    // Color, counter and cell flag are changed together; only the color is read
                    // back here to decide the next click.
                    button467.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[466] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 34, setting this cell gives 35 and turns the label and
                    // btnLoesung Green.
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
                    // Taking the else branch resets the button to White, so a third click would
                    // set the cell again.
                    button467.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[466] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 35, clearing this cell gives 34 and turns the display DarkRed.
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
            // Runs even when the click changed no cell.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[467] from button468.
        /// </summary>
        private void button468_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called before the BackColor test, so it runs for both the set and the
                // unset direction.
                clear2();
                if (button468.BackColor == Color.White)
                {
                    button468.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 467 is this button's number minus one.
                    Spielfeld[467] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 49, setting this cell reaches 50, which is Green.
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
                    button468.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the flag here is paired with the decrement just above.
                    Spielfeld[467] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The DarkRed branch covers every count outside the twelve listed values.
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
            // clear3 runs last here, as in every other handler in this file.
            clear3();
        }

        /// <summary>
        /// Handles button469 and Spielfeld[468].
        /// </summary>
        private void button469_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig check guards the board, the counter and the colors, but not
            // clear3.
            if (LoesenIstFertig)
            {
                clear2();
                if (button469.BackColor == Color.White)
                {
                    button469.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The cell is marked set at the same moment the button turns DimGray.
                    Spielfeld[468] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 39 this click gives 40, Green; from 40 it gives 41, DarkRed.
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
                    button469.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The flag for cell 468 goes back to false together with the White color.
                    Spielfeld[468] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The value is judged after the decrement, so leaving 56 for 55 shows Green.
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
            // clear3 is called on every click, in both directions and when ignored.
            clear3();
        }

        /// <summary>
        /// Handles button470 and Spielfeld[469], with the same steps as button464_Click.
        /// </summary>
        private void button470_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes the color test, so it sees the board before this click.
                clear2();
                if (button470.BackColor == Color.White)
                {
                    button470.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 469 is set here, together with the DimGray color and the increment.
                    Spielfeld[469] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 19, setting this cell gives 20, Green.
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
                    button470.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 469 is cleared here, together with the White color and the decrement.
                    Spielfeld[469] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 21 down to 20 the display turns Green again.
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
            // clear3 closes the handler whatever the flag was.
            clear3();
        }

        /// <summary>
        /// Handles button471 and Spielfeld[470].
        /// </summary>
        private void button471_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 only runs on clicks that pass the LoesenIstFertig test.
                clear2();
                if (button471.BackColor == Color.White)
                {
                    button471.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 470 is this button's number minus one.
                    Spielfeld[470] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 44, setting this cell gives 45, Green.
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
                    button471.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 470 returns to false when its button returns to White.
                    Spielfeld[470] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 46 down to 45 shows Green; from 45 down to 44 shows DarkRed.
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
            // clear3 runs here after the colors are final.
            clear3();
        }

        /// <summary>
        /// Handles button472 and Spielfeld[471].
        /// </summary>
        private void button472_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before this button's color and the count change.
                clear2();
                if (button472.BackColor == Color.White)
                {
                    button472.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 471 is set together with the increment.
                    Spielfeld[471] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 54, setting this cell gives 55, Green.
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
                    button472.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 471 is cleared together with the decrement.
                    Spielfeld[471] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 30 down to 29 turns the display DarkRed.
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
            // clear3 runs whether or not the toggle happened.
            clear3();
        }

        /// <summary>
        /// Handles button473 and Spielfeld[472].
        /// </summary>
        private void button473_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes first inside the guarded block.
                clear2();
                if (button473.BackColor == Color.White)
                {
                    button473.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 472 is this button's number minus one.
                    Spielfeld[472] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 29, setting this cell gives 30, Green.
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
                    button473.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 472 is cleared as the button goes back to White.
                    Spielfeld[472] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 51 down to 50 shows Green.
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
            // clear3 runs at the end in every case.
            clear3();
        }

        /// <summary>
        /// Handles button474, the last button here, which stands for Spielfeld[473].
        /// </summary>
        private void button474_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs only for clicks that will toggle cell 473.
                clear2();
                if (button474.BackColor == Color.White)
                {
                    button474.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 473 is set together with the DimGray color and the increment.
                    Spielfeld[473] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 59, setting this cell gives 60, Green; one more set cell
                    // elsewhere gives 61, DarkRed.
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
                    button474.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 473 is cleared together with the White color and the decrement.
                    Spielfeld[473] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The value is judged after the decrement, so going from 16 down to 15 shows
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
            // clear3 ends the handler whether LoesenIstFertig was true or false.
            clear3();
        }
    }
}
