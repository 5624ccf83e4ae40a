/*
 * Click handlers for the eleven board cells button321 to button331, each toggling one cell between
 * White and DimGray. Each handler keeps three things in step: the button's BackColor, the
 * Spielfeld entry at the button number minus one, and the AnzahlGesetzterFelder counter shown in
 * lbl_gesetzte_Felder. After each change the count is checked against 10, 15, 20, and so on up to
 * 60, plus 64. On a match the label text and btnLoesung turn Green, otherwise DarkRed. A toggle
 * happens only while LoesenIstFertig is true, with clear2 called first, and clear3 is called on
 * every click whether or not a toggle ran.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles the cell behind button321, which is stored in Spielfeld[320]; every handler here
        /// uses the button number minus one as its index, so 321 maps to 320.
        /// </summary>
        private void button321_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole toggle is skipped, so color, array and
            // counter stay unchanged and the click only reaches clear3 below.
            if (LoesenIstFertig)
            {
                // clear2 runs before the color test on every accepted click, whether that click
                // ends up marking or unmarking the cell.
                clear2();
                // The button's own BackColor is the state being tested. Exactly White counts as
                // empty, and any other color, not only DimGray, falls to the else branch and is
                // handled as marked.
                if (button321.BackColor == Color.White)
                {
                    button321.BackColor = Color.DimGray;
                    // Counter, array entry and label text change together so they stay consistent;
                    // updating one without the others would let the shown count drift from the
                    // true entries in Spielfeld.
                    AnzahlGesetzterFelder++;
                    Spielfeld[320] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green for 10, 15, 20 and so on up to 60, and for 64; DarkRed for everything
                    // else, including every count below 10. Example: with 14 marked cells, this
                    // click makes 15, a match, so both controls turn green; a further mark making
                    // 16 turns both dark red.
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
                    // Unmarking mirrors marking: the color goes back to White, the counter drops
                    // by one and the entry becomes false.
                    button321.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[320] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same check runs after the decrement. From 11 this click gives 10, which
                    // turns both controls green; from 65 it gives 64, also green, since 64 is in
                    // the list even though it is not a multiple of five.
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
            // This call sits after the guard closes, so it also runs for clicks that were ignored
            // because LoesenIstFertig was false.
            clear3();
        }

        /// <summary>
        /// Same toggle for button322, which writes Spielfeld[321].
        /// </summary>
        private void button322_Click(object sender, EventArgs e)
        {
            // No change to the board or counter unless LoesenIstFertig is true; clear3 still runs
            // at the end.
            if (LoesenIstFertig)
            {
                clear2();
                // A White button becomes marked. Any other BackColor is unmarked by the else
                // branch, even if it is not DimGray.
                if (button322.BackColor == Color.White)
                {
                    button322.BackColor = Color.DimGray;
                    // Example: 59 marked cells plus this click gives 60, which is in the list, so
                    // the branch below paints the label and btnLoesung green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[321] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After 60 the next match is 64, so counts 61 to 63 show dark red; past 64 no
                    // count is ever green.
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
                    button322.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the entry together with the decrement keeps the counter equal to
                    // the number of true entries, provided both started in step.
                    Spielfeld[321] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 26 this click gives 25, a match, so both controls turn green;
                    // from 25 it gives 24 and both turn dark red.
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
            // Runs on every click, after any toggle has finished.
            clear3();
        }

        /// <summary>
        /// Toggle for button323, which is stored at Spielfeld[322].
        /// </summary>
        private void button323_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The order matters only inside the guard: clear2 first, then the color test and
                // counter update.
                clear2();
                if (button323.BackColor == Color.White)
                {
                    button323.BackColor = Color.DimGray;
                    // The counter is a shared field of the form, so this click changes the total
                    // that the other cell handlers also test.
                    AnzahlGesetzterFelder++;
                    Spielfeld[322] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 39 marked cells, marking this one gives 40 and turns both
                    // controls green.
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
                    button323.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry is cleared at the same time as the color, so Spielfeld[322] is
                    // false exactly when the button shows White after this handler.
                    Spielfeld[322] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 41 a click here gives 40, which turns both controls green; a
                    // second unmark elsewhere leaves 39, which turns them dark red.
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
            // Reached whether or not the guard let the toggle run.
            clear3();
        }

        /// <summary>
        /// Toggle for button324, stored at Spielfeld[323].
        /// </summary>
        private void button324_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called only on clicks that pass the LoesenIstFertig guard.
                clear2();
                if (button324.BackColor == Color.White)
                {
                    button324.BackColor = Color.DimGray;
                    // Marking raises the total by exactly one; counts change only in steps of one.
                    AnzahlGesetzterFelder++;
                    Spielfeld[323] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A total of 10 is the lowest green value, so marking a ninth cell still shows
                    // dark red and marking a tenth shows green.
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
                    button324.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unmarking this cell drops the total by one and clears entry 323.
                    Spielfeld[323] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 15 down to 14 changes both controls from green to dark
                    // red.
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
            // Runs on every click of this button.
            clear3();
        }

        /// <summary>
        /// Toggle for button325, stored at Spielfeld[324].
        /// </summary>
        private void button325_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The guarded part starts with clear2 and then toggles based on the current
                // BackColor.
                clear2();
                if (button325.BackColor == Color.White)
                {
                    button325.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Entry 324 becomes true in the same step that the button turns DimGray.
                    Spielfeld[324] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 44 marked cells, this mark gives 45 and a green label and
                    // btnLoesung; at 45 it gives 46 and both turn dark red.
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
                    button325.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Counter, array entry and color are reset together, mirroring the marking
                    // branch.
                    Spielfeld[324] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 21 this unmark gives 20, which turns both controls green.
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
            // Runs for every click, including ignored ones.
            clear3();
        }

        /// <summary>
        /// Toggle for button326, stored at Spielfeld[325].
        /// </summary>
        private void button326_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes any change to color, counter or array.
                clear2();
                if (button326.BackColor == Color.White)
                {
                    button326.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks entry 325 alongside the DimGray color and the incremented counter.
                    Spielfeld[325] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 54 marked cells this click gives 55 and a green display.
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
                    button326.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Entry 325 is cleared alongside the decrement.
                    Spielfeld[325] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 51 a click here gives 50, which turns both controls green;
                    // from 50 it gives 49, which turns them dark red.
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
            // Called after the guard whether or not it passed.
            clear3();
        }

        /// <summary>
        /// Toggle for button327, stored at Spielfeld[326].
        /// </summary>
        private void button327_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Only clicks accepted by the guard reach clear2 and the toggle.
                clear2();
                if (button327.BackColor == Color.White)
                {
                    button327.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks entry 326; index 326 is the button number 327 minus one.
                    Spielfeld[326] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 29 marked cells this click gives 30 and turns the label and
                    // btnLoesung green.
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
                    button327.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears entry 326 along with the White color.
                    Spielfeld[326] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 36 this unmark gives 35, a match, so both controls turn green.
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
            // Runs on every click of button327.
            clear3();
        }

        /// <summary>
        /// Toggle for button328, stored at Spielfeld[327].
        /// </summary>
        private void button328_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // The toggle starts with clear2 whenever LoesenIstFertig is true.
                clear2();
                if (button328.BackColor == Color.White)
                {
                    button328.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Sets entry 327 together with the DimGray color and the incremented counter.
                    Spielfeld[327] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 63 marked cells this click gives 64 and a green display; one
                    // more mark anywhere gives 65 and dark red.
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
                    button328.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears entry 327 as the counter drops.
                    Spielfeld[327] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 16 this unmark gives 15, which turns both controls green.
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
            // Always reached, after the guarded block.
            clear3();
        }

        /// <summary>
        /// Toggle for button329, stored at Spielfeld[328].
        /// </summary>
        private void button329_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before the color test, as in the other handlers.
                clear2();
                if (button329.BackColor == Color.White)
                {
                    button329.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Sets entry 328 as the cell turns DimGray.
                    Spielfeld[328] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 19 marked cells this click gives 20, a match, so both controls
                    // turn green.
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
                    button329.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears entry 328 together with the decrement.
                    Spielfeld[328] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 56 a click here gives 55 and a green display; from 55 it gives
                    // 54 and dark red.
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
            // Runs whether or not the guard passed.
            clear3();
        }

        /// <summary>
        /// Toggle for button330, stored at Spielfeld[329].
        /// </summary>
        private void button330_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Only runs while LoesenIstFertig is true.
                clear2();
                if (button330.BackColor == Color.White)
                {
                    button330.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Sets entry 329 along with the DimGray color.
                    Spielfeld[329] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 24 marked cells this click gives 25 and a green display.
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
                    button330.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears entry 329 as the button returns to White.
                    Spielfeld[329] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 31 this unmark gives 30, which turns both controls green.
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
            // Runs on every click.
            clear3();
        }

        /// <summary>
        /// Toggle for button331, stored at Spielfeld[330], the highest index handled here.
        /// </summary>
        private void button331_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes first on accepted clicks.
                clear2();
                if (button331.BackColor == Color.White)
                {
                    button331.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Sets entry 330 together with the counter increment.
                    Spielfeld[330] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 49 marked cells this click gives 50 and a green label and
                    // btnLoesung.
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
                    button331.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears entry 330 together with the decrement.
                    Spielfeld[330] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 46 this unmark gives 45, a match, so both controls turn green.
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
            // Runs after the guarded block on every click.
            clear3();
        }
    }
}
