/*
 * Handles clicks on eleven board buttons, button68 through button78, each of which toggles one
 * cell of the Spielfeld array between set and unset. A handler reads the cell's current state from
 * its button's BackColor and flips that colour between White and DimGray. It writes the matching
 * bool into Spielfeld at the index one below the button's number and moves AnzahlGesetzterFelder
 * up or down by one. After each change the count is written to lbl_gesetzte_Felder, and both that
 * label and btnLoesung turn Green when the count is in a fixed list of values, otherwise DarkRed.
 * Edits happen only while LoesenIstFertig is true: clear2 runs first inside that guard, and clear3
 * runs at the end of every click regardless.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// button68 maps to Spielfeld[67], because the array index is the button number minus one.
        /// A handler for buttonN must write Spielfeld[N-1] in both branches, or the array and the
        /// button colours stop describing the same cells.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, the click changes no colour, count or cell, and only
            // the clear3 call at the end still runs.
            if (LoesenIstFertig)
            {
                // clear2 is called before the BackColor is read, so anything it changes is already
                // in effect when the White test below picks a branch.
                clear2();
                // The button colour, not Spielfeld[67], decides the toggle. White means unset, and
                // any other colour, DimGray included, takes the removal branch. System.Drawing's
                // Color equality also compares whether a value is a named colour, so a white built
                // from ARGB values would not match Color.White here.
                if (button68.BackColor == Color.White)
                {
                    button68.BackColor = Color.DimGray;
                    // The count is raised before the label and the colour test read it, so both
                    // see the new total.
                    AnzahlGesetzterFelder++;
                    Spielfeld[67] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted totals are every multiple of five from 10 to 60, plus 64, which
                    // is not a multiple of five. For example, with 14 set cells, clicking a white
                    // button gives 15, which is listed, so the label and btnLoesung go Green.
                    // Clicking another gives 16, which is not listed, so both go DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                        AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                        AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 ||
                        AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label's foreground and the solution button's background are changed
                        // together in every branch of these handlers, so after a click they always
                        // show the same colour.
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
                    // Returning the button to White is what lets its next click take the adding
                    // branch again.
                    button68.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[67] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is checked after a decrement. From 64 set cells, clearing one
                    // gives 63, which is not listed, so DarkRed. From 61, clearing one gives 60,
                    // which is listed, so Green.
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
            // clear3 sits outside the LoesenIstFertig guard, so it runs on every click, including
            // ones that change nothing.
            clear3();
        }

        /// <summary>
        /// button69 writes Spielfeld[68], the second of the eleven consecutive cells handled in
        /// this file.
        /// </summary>
        private void button69_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button69.BackColor == Color.White)
                {
                    button69.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The bool written here mirrors the DimGray colour just set. Code elsewhere
                    // that reads Spielfeld sees this cell as set only because both assignments
                    // happen in the same branch.
                    Spielfeld[68] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example of reaching a listed total while adding: 59 set cells plus this one
                    // gives 60, so the display turns Green.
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
                    // Unsetting restores White first, then lowers the count, then clears the cell.
                    // The label and colour updates below read the lowered count.
                    button69.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[68] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
            // Runs after either branch or none, so it is the last step of every click on button69.
            clear3();
        }

        /// <summary>
        /// button70 owns Spielfeld[69]. Only the index and the button reference differ from the
        /// neighbouring handlers.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button70.BackColor == Color.White)
                {
                    button70.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The cell index matches the one cleared in the else branch, so setting and
                    // clearing always touch the same element.
                    Spielfeld[69] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 set cells plus this one gives 45, which is listed, so Green. Had
                    // the count been 45 before, the result 46 would give DarkRed.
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
                    button70.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[69] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 50 set cells, clearing this one gives 49, which is not in the list,
                    // so the label and btnLoesung drop to DarkRed.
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
            clear3();
        }

        /// <summary>
        /// button71 controls Spielfeld[70]. The same guard, toggle and colour rule apply.
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Because clear2 is inside the guard, it is skipped together with the toggle when
                // LoesenIstFertig is false.
                clear2();
                // A DimGray button reaches the removal branch here, and so would any other
                // non-White colour it might carry.
                if (button71.BackColor == Color.White)
                {
                    button71.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[70] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button71.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[70] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 10 is the lowest listed total. Clearing a cell at 11 gives 10 and Green,
                    // while clearing one more gives 9 and DarkRed.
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
            clear3();
        }

        /// <summary>
        /// button72 drives Spielfeld[71].
        /// </summary>
        private void button72_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button72.BackColor == Color.White)
                {
                    button72.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[71] = true;
                    // The label shows the raw integer from ToString with no padding or formatting,
                    // so it reads exactly the value the colour test uses.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 64 is the highest listed total. Adding this cell at 63 gives 64 and Green,
                    // while reaching 65 gives DarkRed.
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
                    button72.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[71] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A decrement can also land on a listed value. Clearing this cell at 65 gives
                    // 64, so the display switches back to Green.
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
            clear3();
        }

        /// <summary>
        /// button73 corresponds to Spielfeld[72].
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button73.BackColor == Color.White)
                {
                    button73.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting the cell after the count has already risen keeps the two in step
                    // within this branch.
                    Spielfeld[72] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 9 set cells plus this one gives 10, the smallest value that turns
                    // the display Green.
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
                    button73.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[72] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 10 set cells, clearing this one gives 9, which is below every
                    // listed value, so DarkRed.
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
            clear3();
        }

        /// <summary>
        /// button74 toggles Spielfeld[73].
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs on both the adding and the removing path, since it comes before the
                // colour test.
                clear2();
                if (button74.BackColor == Color.White)
                {
                    button74.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[73] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 set cells plus this one gives 25, a listed multiple of five, so
                    // Green.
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
                    button74.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[73] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
            // Like every handler here, the method ends with clear3 whether or not the guard let
            // the toggle run.
            clear3();
        }

        /// <summary>
        /// button75 updates Spielfeld[74].
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button75.BackColor == Color.White)
                {
                    button75.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This assignment and the DimGray colour above are the two records of this
                    // cell being set. Only this handler changes both together.
                    Spielfeld[74] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Totals above 64 never match. At 64, adding this cell gives 65 and DarkRed,
                    // which stays until the count returns to a listed value.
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
                    button75.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[74] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
            clear3();
        }

        /// <summary>
        /// button76 maps to Spielfeld[75].
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button76.BackColor == Color.White)
                {
                    // DimGray is the colour that marks a set cell. Any colour other than White
                    // would still count as set on the next click's test.
                    button76.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[75] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
                    button76.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[75] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 36 set cells, clearing this one gives 35, which is listed, so
                    // Green.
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
            clear3();
        }

        /// <summary>
        /// button77 maps to Spielfeld[76].
        /// </summary>
        private void button77_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button77.BackColor == Color.White)
                {
                    button77.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[76] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 39 set cells plus this one gives 40, so Green. A further cell
                    // giving 41 would turn both controls DarkRed.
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
                    button77.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[76] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
            // Closing call shared by all clicks on button77, whichever path was taken.
            clear3();
        }

        /// <summary>
        /// button78 is the last button handled here and writes Spielfeld[77], the highest index
        /// touched in this file.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button78.BackColor == Color.White)
                {
                    button78.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // After this line, Spielfeld[77] and button78's DimGray colour both show the
                    // cell as set.
                    Spielfeld[77] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 set cells plus this one gives 55, which is listed, so Green.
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
                    button78.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[77] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 56 set cells, clearing this one gives 55, which is listed, so the
                    // display turns Green.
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
            // Every click on button78 ends here, including clicks made while LoesenIstFertig is
            // false.
            clear3();
        }
    }
}
