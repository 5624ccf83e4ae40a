/*
 * Handles clicks on eleven board buttons, button178 through button188. Each button toggles one
 * cell of the shared Spielfeld array, at the index one below its button number (177 to 187). While
 * LoesenIstFertig is true, a handler calls clear2 and then uses its own BackColor to flip the cell
 * between White and DimGray. It then updates the running count AnzahlGesetzterFelder and the count
 * label, and colours the label and btnLoesung green when the new count is 10, 15, …, 60 or 64 and
 * dark red otherwise. clear3 runs at the end of every click, whether or not the flag let the
 * toggle through.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region Spielfelder setzen (11)

        /// <summary>
        /// Toggles board cell 177. The button's own BackColor decides which way the toggle goes, so
        /// the array entry, the counter, the label and the colours all have to change together in
        /// one click or they drift apart.
        /// </summary>
        private void button178_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click changes no cell, count or colour, and only
            // clear3 at the end still runs.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the button colour is read, and it runs on both the set
                // and the clear path.
                clear2();

                // White is the only colour treated as a free cell. Any other colour, DimGray or
                // not, falls to the else branch and is cleared.
                if (button178.BackColor == Color.White)
                {
                    button178.BackColor = Color.DimGray;
                    // The counter moves by exactly one per click. It matches the number of true
                    // Spielfeld entries only as long as every click flips the colour and the array
                    // entry together, as both branches here do.
                    AnzahlGesetzterFelder++;
                    // The Spielfeld index is the button number minus one, here 178 - 1 = 177.
                    Spielfeld[177] = true;
                    // The label text is written before the colour test, so the shown number and
                    // its colour always describe the same new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Accepted counts are the multiples of five from 10 to 60, plus 64, and the
                    // order of the tests makes no difference. Example: with 49 cells set, this
                    // click raises the count to 50, which matches and gives green. One more set
                    // cell makes 51, which matches nothing and gives dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10)
                    {
                        // Green is applied to both the count label and btnLoesung, so the two
                        // always show the same verdict.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list gets dark red, including 0 to 9, the values
                        // between the multiples of five, 61 to 63, and anything above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Setting White again means the next click on this button takes the set path.
                    button178.BackColor = Color.White;
                    // Decrementing by one mirrors the increment on the set path, so a
                    // set-then-clear pair leaves the count unchanged.
                    AnzahlGesetzterFelder--;
                    // This is the same entry 177 that the set path turned on.
                    Spielfeld[177] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is checked after a removal, so clearing a cell can also give
                    // green. Going from 51 down to 50 matches, while 50 down to 49 turns dark red.
                    if (AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 64 ||
                        AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 ||
                        AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 ||
                        AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 ||
                        AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 178 (179 - 1) with the same steps as button178_Click. The accepted-count
        /// list is repeated in each handler of this file, so changing it means editing all of them.
        /// </summary>
        private void button179_Click(object sender, EventArgs e)
        {
            // With the flag false, only clear3 runs.
            if (LoesenIstFertig == true)
            {
                clear2();

                // A White button is free and gets set. Any other colour takes the clearing branch.
                if (button179.BackColor == Color.White)
                {
                    button179.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 178 pairs with button179, one below the button number.
                    Spielfeld[178] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 63 set cells plus this one makes 64, which is in the list, so label
                    // and btnLoesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Restoring White lets the next click set the cell again.
                    button179.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[178] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 65 down to 64 gives green, while clearing from 64
                    // down to 63 gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 runs whether or not LoesenIstFertig allowed the toggle.
            clear3();
        }

        /// <summary>
        /// Toggles cell 179 (180 - 1). Colour, array entry and counter are changed together,
        /// exactly as in the other handlers of this file.
        /// </summary>
        private void button180_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour is read, on both branches.
                clear2();

                if (button180.BackColor == Color.White)
                {
                    button180.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 179 belongs to button180.
                    Spielfeld[179] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 9 cells set, this click makes 10, the smallest accepted count,
                    // so the result is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing sets White back, so this button's next click takes the set path.
                    button180.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing turns off the same index 179 that the set path turned on.
                    Spielfeld[179] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 10 down to 9 falls below the smallest accepted count
                    // and turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 is outside the flag check and so runs on every click.
            clear3();
        }

        /// <summary>
        /// Toggles cell 180 (181 - 1) using the button's BackColor as the switch, with the same
        /// counter and colour rules as the neighbouring handlers.
        /// </summary>
        private void button181_Click(object sender, EventArgs e)
        {
            // No cell, counter or colour changes unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button181.BackColor == Color.White)
                {
                    button181.BackColor = Color.DimGray;
                    // The counter rises by one, in step with Spielfeld[180] becoming true.
                    AnzahlGesetzterFelder++;
                    Spielfeld[180] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 set cells plus this one gives 15, which matches, so green. At 16
                    // the result would be dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button181.BackColor = Color.White;
                    // The decrement undoes the increment from the set path on this same cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[180] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 61 down to 60 lands on the largest multiple of five
                    // in the list and turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 runs even when the flag blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Toggles cell 181 (182 - 1). The set and clear paths differ only in the colour, the
        /// direction of the counter step and the boolean stored.
        /// </summary>
        private void button182_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called first on either path, before BackColor is compared.
                clear2();

                // Only White counts as free. DimGray or any other colour leads to clearing.
                if (button182.BackColor == Color.White)
                {
                    button182.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 181 is the button number minus one.
                    Spielfeld[181] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 60 set cells plus this one gives 61, which is not in the list, so
                    // dark red, even though 60 was green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button182.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry is turned off in the same step as the counter goes down.
                    Spielfeld[181] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 26 down to 25 gives green, and 25 down to 24 gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 ends every click, flag or not.
            clear3();
        }

        /// <summary>
        /// Toggles cell 182 (183 - 1) with the shared pattern of colour check, counter step, label
        /// refresh and green or dark-red verdict.
        /// </summary>
        private void button183_Click(object sender, EventArgs e)
        {
            // Clicks while LoesenIstFertig is false leave the board untouched.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button183.BackColor == Color.White)
                {
                    button183.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 182 pairs with button183.
                    Spielfeld[182] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 34 set cells plus this one gives 35, which matches, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button183.BackColor = Color.White;
                    // The count drops by one for the cleared cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[182] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The clear path uses the same list, so removal can land on an accepted count.
                    // For example, 36 down to 35 gives green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 runs after the flag check regardless of its outcome.
            clear3();
        }

        /// <summary>
        /// Toggles cell 183 (184 - 1). As in the other handlers, BackColor is both the visible mark
        /// and the test that picks the branch.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before either branch touches colour, count or array.
                clear2();

                if (button184.BackColor == Color.White)
                {
                    button184.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 183 is one below the button number 184.
                    Spielfeld[183] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 0 set cells plus this one gives 1, which is below 10 and not
                    // listed, so dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button184.BackColor = Color.White;
                    // Each clear takes exactly one off the count.
                    AnzahlGesetzterFelder--;
                    Spielfeld[183] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing the only set cell leaves 0, which is not listed, so the
                    // result is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 is reached on every click, including blocked ones.
            clear3();
        }

        /// <summary>
        /// Toggles cell 184 (185 - 1), keeping the array, the counter, the label and both colours
        /// in step.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            // The toggle and its recolouring happen only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button185.BackColor == Color.White)
                {
                    button185.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 184 belongs to button185.
                    Spielfeld[184] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 19 set cells plus this one gives 20, which matches, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button185.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry 184 is turned off together with the colour and the counter.
                    Spielfeld[184] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 21 down to 20 gives green, and 20 down to 19 gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 always runs last.
            clear3();
        }

        /// <summary>
        /// Toggles cell 185 (186 - 1). Its body is the same as the other handlers apart from the
        /// button and the index.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour decision on either path.
                clear2();

                if (button186.BackColor == Color.White)
                {
                    button186.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 185 is one below the button number.
                    Spielfeld[185] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 set cells plus this one gives 45, which matches, so green. At 46
                    // it would be dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button186.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The same index 185 is cleared that the set path marked.
                    Spielfeld[185] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 41 down to 40 matches and gives green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 runs on each click, independent of LoesenIstFertig.
            clear3();
        }

        /// <summary>
        /// Toggles cell 186 (187 - 1) by the button's BackColor, updating the count and the green
        /// or dark-red verdict.
        /// </summary>
        private void button187_Click(object sender, EventArgs e)
        {
            // Nothing on the board changes unless the flag is true.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button187.BackColor == Color.White)
                {
                    button187.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 186 pairs with button187.
                    Spielfeld[186] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 29 set cells plus this one gives 30, which matches, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button187.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry is cleared alongside the colour reset.
                    Spielfeld[186] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 31 down to 30 gives green, and 30 down to 29 gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 ends the handler on every path.
            clear3();
        }

        /// <summary>
        /// Toggles cell 187 (188 - 1), the last index handled here. It uses the same toggle,
        /// counter and colour rules as the other ten handlers.
        /// </summary>
        private void button188_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the colour test, as in every handler of this file.
                clear2();

                if (button188.BackColor == Color.White)
                {
                    button188.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // 188 - 1 = 187 is the index written for this button.
                    Spielfeld[187] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 set cells plus this one gives 55, which matches, so green. At 56
                    // it turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button188.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The cleared entry is the same index 187.
                    Spielfeld[187] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 65 set cells cleared to 64 gives green. Counts above 64 never
                    // match.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // clear3 runs on every click, whether or not the cell changed.
            clear3();
        }
        #endregion
    }
}
