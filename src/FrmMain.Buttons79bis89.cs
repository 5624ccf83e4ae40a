/*
 * Handles clicks on the eleven board buttons numbered 79 through 89. Each button toggles one cell
 * of the shared Spielfeld array between set and free, and buttonN owns index N-1. A click changes
 * the board only while LoesenIstFertig is true. In that case clear2 runs first, the button's
 * BackColor decides the direction (White means free), and AnzahlGesetzterFelder moves up or down
 * by one together with the array entry and the lbl_gesetzte_Felder text. The new count is then
 * checked against a fixed list of accepted totals: on a match the label and btnLoesung turn Green,
 * otherwise DarkRed. clear3 runs on every click, even when the board is locked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region Events
        /// <summary>
        /// Toggles board cell 78. The button number minus one gives the Spielfeld index used in
        /// both branches below.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, nothing on the board changes: no color, counter,
            // array entry or label. Control falls straight through to clear3.
            if (LoesenIstFertig)
            {
                // clear2 runs before the BackColor test, so any color it gives this button decides
                // which branch is taken.
                clear2();
                // Only exactly White counts as free. DimGray, or any other color, sends the click
                // into the clearing branch.
                if (button79.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next click sees a non-White color and
                    // undoes this step.
                    button79.BackColor = Color.DimGray;
                    // The counter, the array entry and the label text are updated together. If one
                    // of them were skipped, later totals and the btnLoesung color would disagree
                    // with the board.
                    AnzahlGesetzterFelder++;
                    Spielfeld[78] = true;
                    // The label shows the new count as plain digits before its color is chosen
                    // below.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Reached when the new total is a multiple of 5 from 10 to 60, or exactly
                        // 64. For example, 24 set cells plus this click gives 25, which is in the
                        // list, so both controls turn Green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every other total lands here, including 0, 5, and any value above 60
                        // except 64. Going from 25 to 26 with this click shows DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // btnLoesung always takes the same color as the label, so both are set in
                        // each branch.
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing branch: the button goes back to White, so the next click sets the
                    // cell again.
                    button79.BackColor = Color.White;
                    // The count drops by one whatever its current value. It stays equal to the
                    // number of set cells only if this cell was counted when it turned non-White.
                    AnzahlGesetzterFelder--;
                    Spielfeld[78] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same accepted totals apply after a removal. Going from 31 to 30 turns
                    // Green; going from 30 to 29 turns DarkRed.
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
            // Runs on every click, whether or not LoesenIstFertig allowed the board change.
            clear3();
        }

        /// <summary>
        /// Same toggle as button79, but for Spielfeld[79]. Each handler repeats the color rules
        /// inline, so a change to them has to be made in every handler.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs before the color test, as in each handler here.
                clear2();
                if (button80.BackColor == Color.White)
                {
                    button80.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 79 as occupied in the shared array, alongside the DimGray color.
                    Spielfeld[79] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Example: with 49 cells already set, this click makes 50, and the label
                        // and the solution button turn Green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // With 50 cells already set, this click gives 51, which is off the list,
                        // so both controls turn DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button80.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Frees index 79. The array entry goes false in the same step the counter
                    // drops.
                    Spielfeld[79] = false;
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
            // Called after the flag check, so it runs even when the click was ignored.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[80] through button81's color.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            // The flag gates all state changes. A locked board keeps its colors and count
            // unchanged.
            if (LoesenIstFertig)
            {
                clear2();
                if (button81.BackColor == Color.White)
                {
                    button81.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Sets index 80 in step with the DimGray color and the increment above.
                    Spielfeld[80] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Going from 59 to 60 set cells with this click reaches the largest listed
                        // multiple of 5 and shows Green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Totals of 61 to 63 fall here, as do all totals below 10.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reverting to White is what lets the next click add the cell back.
                    button81.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[80] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After removal the total is checked against the same list, so dropping from
                    // 65 to 64 shows Green.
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
            // Runs unconditionally at the end of the handler.
            clear3();
        }

        /// <summary>
        /// Cell 81: button82 drives Spielfeld[81] the same way the neighbouring handlers drive
        /// theirs.
        /// </summary>
        private void button82_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // BackColor is the only record of this cell's state that the handler reads.
                // Spielfeld[81] is written here but never consulted.
                if (button82.BackColor == Color.White)
                {
                    button82.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[81] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Green tells the user the total is one of the listed values, for instance
                        // 40 cells.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any unlisted total, such as 41, shows DarkRed on both controls.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button82.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cleared in the array together with the color reset, so both views of the
                    // cell stay in step.
                    Spielfeld[81] = false;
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
            // Runs after either branch, or alone when the board is locked.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[82] from button83.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            // Without the flag, a click only reaches clear3.
            if (LoesenIstFertig)
            {
                clear2();
                if (button83.BackColor == Color.White)
                {
                    // Set state: DimGray paints the cell and flags it for the count below.
                    button83.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[82] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Going from 14 to 15 set cells via this button lands on a listed total.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed on both controls whenever the total is off the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button83.BackColor = Color.White;
                    // One fewer set cell. The label text below is refreshed before the color test.
                    AnzahlGesetzterFelder--;
                    Spielfeld[82] = false;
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
            // Unconditional, as in every handler here.
            clear3();
        }

        /// <summary>
        /// Handles button84 and its cell at index 83.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The color is read after clear2, so the color left by clear2 picks the branch.
                if (button84.BackColor == Color.White)
                {
                    button84.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 83 becomes set in the same step as the increment.
                    Spielfeld[83] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Green on 10, 15, and so on up to 60, and on 64. Of these, 64 is the only
                        // accepted total that is not a multiple of 5.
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
                    button84.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 83 is freed in the same step as the decrement.
                    Spielfeld[83] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Removing this cell when 56 are set leaves 55, which is listed, so Green.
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
            // Runs even if nothing changed.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[84] from button85.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A White button means cell 84 is free, so this click sets it.
                if (button85.BackColor == Color.White)
                {
                    button85.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The array entry and the counter move together.
                    Spielfeld[84] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Example: going from 34 to 35 set cells shows Green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Going from 35 to 36 would show DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button85.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cleared along with the White reset and the decrement.
                    Spielfeld[84] = false;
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
            // Always called at the end.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[85] from button86.
        /// </summary>
        private void button86_Click(object sender, EventArgs e)
        {
            // Changes are ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                if (button86.BackColor == Color.White)
                {
                    button86.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 85 is now counted as set.
                    Spielfeld[85] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // A total of 20, reached from 19 by this click, shows Green.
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
                    button86.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cell 85 is no longer set, and the counter drops by one.
                    Spielfeld[85] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // A total of 45, reached by clearing this cell from 46, shows Green.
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
            // Runs whether or not the board changed.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[86] from button87.
        /// </summary>
        private void button87_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Non-White colors are all treated as set and lead to clearing.
                if (button87.BackColor == Color.White)
                {
                    button87.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 86 is set together with DimGray.
                    Spielfeld[86] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Nine set cells after this click is below the smallest listed total of
                        // 10, so the result is DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button87.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 86 while the counter drops.
                    Spielfeld[86] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Dropping from 11 to 10 reaches the smallest listed total, so Green.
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
            // Runs after every click on this button.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[87] from button88.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button88.BackColor == Color.White)
                {
                    button88.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 87 is marked set.
                    Spielfeld[87] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Going from 54 to 55 with this click shows Green.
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
                    button88.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 87 is freed together with the White reset.
                    Spielfeld[87] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dropping from 55 to 54 shows DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs unconditionally.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[88] from button89, the highest index handled in this range.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            // The same gate as the other handlers: no change while the flag is false.
            if (LoesenIstFertig)
            {
                clear2();
                if (button89.BackColor == Color.White)
                {
                    button89.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 88 is set with the DimGray color.
                    Spielfeld[88] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // diese Werte ergeben sich aus maximal 12 GROups aus jeweils 5 Quadraten = 60 Gesamtfelder
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Going from 29 to 30 shows Green.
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
                    button89.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 88 is cleared as the counter drops.
                    Spielfeld[88] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any unlisted total after removal shows DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Like every handler here, ends with clear3 regardless of the flag.
            clear3();
        }
        #endregion Events
    }
}
