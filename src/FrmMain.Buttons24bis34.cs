/*
 * Handles clicks on eleven cells of the game board, button24 through button34, and each click
 * toggles one entry of the shared Spielfeld array at the index equal to the button number minus
 * one. A click changes the board only while LoesenIstFertig is true. In that case clear2 runs
 * first, the button's current color decides whether the cell is being set or freed, and the shared
 * counter AnzahlGesetzterFelder goes up or down by one. After each toggle the new count is written
 * to lbl_gesetzte_Felder and checked against a fixed list of allowed totals, which colors both
 * that label and btnLoesung green or dark red. clear3 is called at the end of every handler,
 * whether or not the board was changed. The button color, the Spielfeld entry and the counter must
 * change together, because the next click reads the color to choose its branch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        //Das Spielfeld besteht aus Buttons und ist zu Beginn weiß gefärbt
        #region button_Click
        private void button24_Click(object sender, EventArgs e)
        {
            // The guard covers the whole toggle. While LoesenIstFertig is false, the click leaves
            // the color, Spielfeld[23] and the counter untouched, and only clear3 below still
            // runs.
            if (LoesenIstFertig)
            {
                // clear2 is called before the color is read, on every accepted click, so its
                // effect comes ahead of both the set branch and the free branch.
                clear2();
                // White is the only color treated as a free cell. A button with any other
                // BackColor takes the else branch, is turned white and lowers the counter by one.
                if (button24.BackColor == Color.White)
                {
                    button24.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    // button24 maps to index 23, the button number minus one. The same offset
                    // holds for every handler in this region, up to button34 and index 33.
                    Spielfeld[23] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    // The label is refreshed right after the counter changes, so it shows the
                    // total including this cell before the color check below runs.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Allowed totals are the multiples of five from 10 to 60 plus 64, twelve
                    // values in all. Example: with 19 cells set, clicking this white button makes
                    // the count 20, which is in the list, so the label and btnLoesung turn green.
                    // At 21 they would turn dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        // btnLoesung is colored in step with the label, so in these handlers both
                        // show the same verdict for the current count.
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Freeing the cell reverses all three changes of the set branch: the color
                    // goes back to white, the counter drops by one, and the Spielfeld entry is
                    // cleared.
                    button24.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[23] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same twelve-value test runs after a removal. Example: going from 46 set
                    // cells down to 45 turns the display green, and going from 45 down to 44 turns
                    // it dark red again.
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
            // clear3 sits outside the LoesenIstFertig guard, so it is called on every click of
            // this button, even when the board is left unchanged.
            clear3();
        }

        /// <summary>
        /// Same toggle as button24_Click, but for button25 and Spielfeld[24]. Every step, including
        /// the clear2 and clear3 calls and the list of allowed totals, is identical.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button25.BackColor == Color.White)
                {
                    button25.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    // The counter is shared by all board buttons, so its value is the total over
                    // the whole board, not just over this group of handlers. No upper or lower
                    // limit is checked here.
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[24] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 14 cells set, setting button25 gives 15, an allowed total, so
                    // the display turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button25.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 24 is cleared together with the white color so that Spielfeld and the
                    // visible board stay in agreement for later reads of either.
                    Spielfeld[24] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 10 cells set, freeing button25 gives 9, which is below the
                    // smallest allowed total, so the display turns dark red.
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
            // clear3 is called after the guard on every click, as in each handler here.
            clear3();
        }

        /// <summary>
        /// Handler for button26, toggling Spielfeld[25] with the same steps as the handlers above.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen only from the current BackColor, not from Spielfeld[25], so
                // the two must be kept in step for repeated clicks to toggle correctly.
                if (button26.BackColor == Color.White)
                {
                    button26.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[25] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a count of 64 is shown green even though it is not a multiple of
                    // five, while 63 and 65 are both dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button26.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[25] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: removing one cell at 61 gives 60, the largest multiple of five in
                    // the list, so the display turns green.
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
            // Runs regardless of LoesenIstFertig.
            clear3();
        }

        /// <summary>
        /// Handler for button27, toggling Spielfeld[26].
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button27.BackColor == Color.White)
                {
                    button27.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[26] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Zero and five are not in the list, so an empty board, or one with five cells
                    // set, is shown in dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button27.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 26 mirrors the assignment in the set branch, so a second
                    // click restores the entry's earlier state.
                    Spielfeld[26] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 16 cells set, freeing this one gives 15 and turns the display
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
            }
            // Called last, after any change to the board and its colors.
            clear3();
        }

        /// <summary>
        /// Handler for button28, toggling Spielfeld[27].
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button28.BackColor == Color.White)
                {
                    button28.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[27] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Each total is compared with == one value at a time. Changing the set of
                    // allowed totals means editing this condition in both branches of every
                    // handler in this region.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button28.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[27] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 56 cells set, freeing this one gives 55 and a green display.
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
            // Runs on every click, whether or not the guard let the toggle through.
            clear3();
        }

        /// <summary>
        /// Handler for button29, toggling Spielfeld[28].
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button29.BackColor == Color.White)
                {
                    button29.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[28] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 39 cells set, setting this one gives 40 and a green display.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button29.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[28] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 20 cells set, freeing this one gives 19 and a dark red
                    // display.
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
            // Same closing call as in the other handlers.
            clear3();
        }

        /// <summary>
        /// Handler for button30, toggling Spielfeld[29].
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button30.BackColor == Color.White)
                {
                    button30.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[29] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 64 cells set, setting one more gives 65, which is not in the
                    // list, so the display turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button30.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[29] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: freeing a cell at 65 returns the count to 64 and the display to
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
            }
            // Runs regardless of LoesenIstFertig.
            clear3();
        }

        /// <summary>
        /// Handler for button31, toggling Spielfeld[30].
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button31.BackColor == Color.White)
                {
                    button31.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[30] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 24 cells set, setting this one gives 25 and a green display.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button31.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[30] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 36 cells set, freeing this one gives 35 and a green display.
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
            // clear3 runs after the guard's closing brace, as in the other handlers.
            clear3();
        }

        /// <summary>
        /// Handler for button32, toggling Spielfeld[31].
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button32.BackColor == Color.White)
                {
                    button32.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[31] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 29 cells set, setting this one gives 30 and a green display.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button32.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[31] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 31 cells set, freeing this one also gives 30, so the verdict
                    // does not depend on whether the count rose or fell.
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
            // Called after every click of button32.
            clear3();
        }

        /// <summary>
        /// Handler for button33, toggling Spielfeld[32].
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button33.BackColor == Color.White)
                {
                    button33.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    Spielfeld[32] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 49 cells set, setting this one gives 50 and a green display.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button33.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[32] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 50 cells set, freeing this one gives 49 and a dark red
                    // display.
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
            // Same closing call as in the other handlers.
            clear3();
        }

        /// <summary>
        /// Handler for button34, the last in this region, toggling Spielfeld[33].
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button34.BackColor == Color.White)
                {
                    button34.BackColor = Color.DimGray;//Graue Färbung und markieren des Feldes
                    AnzahlGesetzterFelder++;//erhöhen der gesetzten Felder Zahl
                    // Index 33 is the highest written in this region. The handlers here cover
                    // indices 23 through 33, one per button.
                    Spielfeld[33] = true;//Das entsprechende Feld im Spielfeld wird als Belegt gesetzt
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 59 cells set, setting this one gives 60 and a green display.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;//Erlaubte Felderzahl wird grün gefärbt
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;//Verbotene Felderzahl wird rot gefärbt
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button34.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[33] = false;//Setzt das Spielfeld wieder frei
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 11 cells set, freeing this one gives 10, the smallest allowed
                    // total, and a green display.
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
            // As in every handler above, clear3 is the last call and runs whether or not the board
            // was changed.
            clear3();
        }
        #endregion
    }
}
