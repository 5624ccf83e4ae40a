/*
 * Click handlers for the eleven grid buttons button46 through button56. Each one toggles one cell
 * of the shared Spielfeld array between set and unset, and buttonN always writes Spielfeld[N-1].
 * The button's own BackColor holds the toggle state: White means unset, and any other color is
 * read as set. Every toggle moves the shared AnzahlGesetzterFelder counter by one and shows it in
 * lbl_gesetzte_Felder. It then paints that label's text and btnLoesung green when the new count is
 * in a fixed list of accepted totals, and dark red otherwise. Toggling happens only while
 * LoesenIstFertig is true and always comes after clear2, while clear3 runs at the end of every
 * click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles the board cell at index 45 for button46. The index is the button number minus
        /// one, and every handler in this part of the class follows the same pattern with its own
        /// index.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click leaves the button color, the counter and
            // Spielfeld unchanged; only the clear3 call at the end still runs.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the BackColor test, so the test sees the button's color as it
                // stands after clear2 returns.
                clear2();

                // The button color is the only state read here. White means the cell is unset, and
                // any other color, not only DimGray, takes the else branch and unsets the cell.
                if (button46.BackColor == Color.White)
                {
                    button46.BackColor = Color.DimGray;
                    // The counter changes in the same branch that sets Spielfeld[45]. The count of
                    // set cells and the true entries in the array stay equal as long as every cell
                    // change goes through a handler like this one.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[45] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The accepted totals are every multiple of five from 10 to 60, plus 64; 0 and
                    // 5 are not listed. Example: with 24 set cells, this click makes 25, which is
                    // listed, so both controls turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 26 or 65, lands here and marks both
                        // the label and btnLoesung dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Reached whenever the button is not White. Repainting it White makes the next
                    // click take the setting branch again.
                    button46.BackColor = Color.White;
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[45] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The test uses the count after the decrement. Going from 41 to 40 turns both
                    // controls green, while going from 40 to 39 turns them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // clear3 sits outside the LoesenIstFertig block, so it runs on every click, including
            // clicks that toggle nothing.
            clear3();

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button47 and Spielfeld[46].
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            // No part of the toggle runs until LoesenIstFertig is true, so clicks made before then
            // do not count toward the total.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button47.BackColor == Color.White)
                {
                    // DimGray is the color this handler writes for a set cell. Because the test
                    // above only compares against White, a set cell painted another color by other
                    // code would still be treated as set.
                    button47.BackColor = Color.DimGray;
                    // The increment happens before the label text and colors are updated, so both
                    // reflect the state after this click. Example: 9 set cells become 10, and the
                    // label shows 10 in green.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[46] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Green on btnLoesung tells the player the current count is one of the
                        // accepted totals; the label's text color changes with it so the two
                        // always agree.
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
                    button47.BackColor = Color.White;
                    // Undoing a set cell subtracts exactly what the setting branch added, so
                    // setting and then unsetting the same cell returns the counter to its earlier
                    // value.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[46] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same list is checked after a decrement as after an increment. Example:
                    // 16 set cells drop to 15, which is listed, so the controls turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs whether or not the toggle above ran.
            clear3();

        }

        /// <summary>
        /// Toggles Spielfeld[47] through button48, using the button color as the on/off state.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // If clear2 changed button48's color, this test acts on the new color rather than
                // the one the player saw before clicking.
                if (button48.BackColor == Color.White)
                {
                    button48.BackColor = Color.DimGray;
                    // One click always changes the counter by exactly one, up or down, so it moves
                    // one step at a time between accepted totals.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[47] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 50 set cells plus this one gives 51, which is not listed, so the
                    // else branch paints both controls dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Restoring White here is what marks the cell as unset for the next click;
                    // Spielfeld[47] is cleared in the same branch.
                    button48.BackColor = Color.White;
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[47] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 61 set cells drop to 60, which is listed, so both controls go green
                    // again.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Called after any toggle has finished, so clear3 sees the updated color, counter and
            // Spielfeld entry.
            clear3();

        }

        /// <summary>
        /// Handler for button49, which owns Spielfeld[48].
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button49.BackColor == Color.White)
                {
                    // The cell becomes set by painting the button and writing true to
                    // Spielfeld[48]; later clicks read only the color to decide the direction.
                    button49.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[48] = true;
                    // The label shows the raw counter, so it always shows the number of toggles in
                    // the set direction minus those in the unset direction.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The count 64 is the only accepted total that is not a multiple of five.
                    // Example: 63 plus this cell gives 64, which turns both controls green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path for button49; it mirrors the set path step by step.
                    button49.BackColor = Color.White;
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[48] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 64 set cells drop to 63, which is not listed, so both controls turn
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs even when the guard skipped the toggle, so clear3 does not depend on
            // LoesenIstFertig.
            clear3();


        }

        /// <summary>
        /// Toggles Spielfeld[49] from button50, with the same counter and color rules as the other
        /// handlers.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called only inside the guard, so ignored clicks never reach it, while
                // clear3 below runs regardless.
                clear2();

                if (button50.BackColor == Color.White)
                {
                    button50.BackColor = Color.DimGray;
                    // Example of the green case: 34 set cells plus this one gives 35, which is
                    // listed.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[49] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The list is tested after Spielfeld[49] and the label text are updated, so
                    // the colors match the number shown.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button50.BackColor = Color.White;
                    // Example: 11 set cells drop to 10, the smallest accepted total, so the
                    // controls turn green.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[49] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 5 or 0 is not in the list, so clearing the board down to those
                    // counts leaves both controls dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Final step of every button50 click.
            clear3();

        }

        /// <summary>
        /// Handler for button51 and Spielfeld[50].
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // A click flips the state: a White button becomes set, and every other color
                // becomes unset.
                if (button51.BackColor == Color.White)
                {
                    button51.BackColor = Color.DimGray;
                    // The shared counter is changed by all the handlers in this part of the class,
                    // so the green or red result depends on every set cell on the board, not just
                    // this one.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[50] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 29 set cells plus this one gives 30, which is listed, so both
                    // controls go green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button51.BackColor = Color.White;
                    // Example: 45 set cells drop to 44, which is not listed, so both controls go
                    // dark red.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[50] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs after the toggle, or alone when LoesenIstFertig is false.
            clear3();

        }

        /// <summary>
        /// Toggles Spielfeld[51] through button52.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button52.BackColor == Color.White)
                {
                    // Painting DimGray before updating the counter keeps the visible state and the
                    // stored state changing in the same branch.
                    button52.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[51] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 19 set cells plus this one gives 20, which is listed, so the result
                    // is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button52.BackColor = Color.White;
                    // The decrement and Spielfeld[51] = false together undo what the set branch
                    // did.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[51] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 56 set cells drop to 55, which is listed, so the result is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Same trailing call as the other handlers, written with an explicit this.
            this.clear3();

        }

        /// <summary>
        /// Handler for button53, which owns Spielfeld[52].
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // As with the other buttons, only a White background counts as unset.
                if (button53.BackColor == Color.White)
                {
                    button53.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[52] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 44 set cells plus this one gives 45, which is listed, so both
                    // controls go green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button53.BackColor = Color.White;
                    // Any click on a button that is not White lowers the shared count by one.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[52] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 36 set cells drop to 35, which is listed, so the result is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs once per click, after the optional toggle.
            this.clear3();

        }

        /// <summary>
        /// Toggles Spielfeld[53] through button54.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button54.BackColor == Color.White)
                {
                    button54.BackColor = Color.DimGray;
                    // Example: 39 set cells plus this one gives 40, which is listed, so the result
                    // is green.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[53] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts between two accepted totals, such as 41 through 44, all end up
                        // here as dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    button54.BackColor = Color.White;
                    // The decrement happens before the list test, so the colors reflect the count
                    // after unsetting.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[53] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 21 set cells drop to 20, which is listed, so the result is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Called on every click of button54.
            this.clear3();

        }

        /// <summary>
        /// Handler for button55 and Spielfeld[54].
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button55.BackColor == Color.White)
                {
                    button55.BackColor = Color.DimGray;
                    // Example: 54 set cells plus this one gives 55, which is listed, so the result
                    // is green.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[54] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // This test repeats the same twelve accepted totals as every other handler, so
                    // all the buttons judge the shared count the same way.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button55.BackColor = Color.White;
                    // Example: 26 set cells drop to 25, which is listed, so the result is green.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[54] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs after any toggle, or alone when LoesenIstFertig is false.
            this.clear3();

        }

        /// <summary>
        /// Toggles Spielfeld[55] through button56.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (button56.BackColor == Color.White)
                {
                    button56.BackColor = Color.DimGray;
                    // Example: 59 set cells plus this one gives 60, which is listed, so the result
                    // is green.
                    this.AnzahlGesetzterFelder += 1;
                    Spielfeld[55] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button56.BackColor = Color.White;
                    // Example: 31 set cells drop to 30, which is listed, so the result is green;
                    // dropping to 29 instead would give dark red.
                    this.AnzahlGesetzterFelder -= 1;
                    Spielfeld[55] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
                        || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
                        || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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

            // Runs on every click of button56, with or without a toggle.
            clear3();

        }


    }
}
