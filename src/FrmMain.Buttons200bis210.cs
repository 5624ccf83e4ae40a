/*
 * Click handlers for board cells 200 through 210. Each one flips its cell between free (White) and
 * marked (DimGray), but only while LoesenIstFertig is true. A click keeps three things in step:
 * the button's colour, the shared Spielfeld flag at index cell number minus one, and the running
 * count AnzahlGesetzterFelder shown in lbl_gesetzte_Felder. After each change the count is checked
 * against a fixed set of values, 10 to 60 in steps of five plus 64. Both the label text and
 * btnLoesung turn Green on a match and DarkRed otherwise. Every handler calls clear2 before
 * touching the cell and clear3 at the very end, and apart from the button and array slot they use,
 * all eleven are identical.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles cell 200. The button's background is what decides whether the cell is currently
        /// marked, so the colour, Spielfeld[199] and the counter are changed together in each
        /// branch. Example: with a count of 19 and cell 200 White, one click gives DimGray, a count
        /// of 20 and Spielfeld[199] true. Since 20 is in the accepted set, the label and btnLoesung
        /// go Green.
        /// </summary>
        private void button200_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click leaves the board, the counter and the
            // colours untouched; only the clear3 call at the end still runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle and only for clicks that pass the LoesenIstFertig
                // check, so it is skipped whenever the board is locked.
                clear2();
                // Only a background equal to Color.White counts as free. Any other colour is
                // treated as marked and is freed by this click. System.Drawing.Color equality also
                // compares the colour's name, so a white built from ARGB values does not match
                // Color.White here.
                if (button200.BackColor == Color.White)
                {
                    button200.BackColor = Color.DimGray;
                    // The counter moves by exactly one, in step with the colour change, so each
                    // toggle through these handlers shifts it by one in either direction.
                    AnzahlGesetzterFelder += 1;
                    // Cells are numbered from 1 while Spielfeld is indexed from zero, hence the
                    // minus one: button 200 maps to index 199.
                    Spielfeld[200 - 1] = true;
                    // The label text is updated before the colour test, so the number shown and
                    // its colour always describe the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The order of the terms does not matter, since any single match makes the
                    // condition true. For example, 25 and 64 match, while 24, 26 and 63 fall
                    // through to the else branch.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)

                    {
                        // A matching count paints both the counter label and btnLoesung Green; the
                        // else branch gives both DarkRed, so the two controls always share one
                        // state.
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
                    // Freeing mirrors the marking branch: the colour goes back to White, the
                    // counter drops by one and Spielfeld[199] is cleared.
                    button200.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[200 - 1] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test follows a decrement, so removing a cell can also reach an
                    // accepted count. For example, 21 marked cells minus one gives 20 and turns
                    // the display Green again.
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
            // clear3 sits outside the LoesenIstFertig check and therefore runs on every click,
            // including clicks that changed nothing.
            clear3();
        }

        /// <summary>
        /// Same toggle for cell 201, stored at Spielfeld[200]. Starting from a count of 9, marking
        /// this cell gives 10, the smallest value in the accepted set.
        /// </summary>
        private void button201_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button201.BackColor == Color.White)
                {
                    button201.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[201 - 1] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Because 64 is listed, a count of 64 is shown in Green even though it is not
                    // a multiple of five; counts of 61 to 63 stay DarkRed.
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
                    // Clicking cell 201 while it is DimGray frees it. From a count of 10 this
                    // drops to 9, which is outside the set, so both controls turn DarkRed.
                    button201.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[201 - 1] = false;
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
        /// Toggle for cell 202, writing Spielfeld[201]. The logic repeats in every handler here, so
        /// a change to the accepted counts or colours has to be made in each of them alike.
        /// </summary>
        private void button202_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A second click on the same cell undoes the first one: White to DimGray, then
                // DimGray back to White. The counter and Spielfeld[201] return to their earlier
                // values.
                if (button202.BackColor == Color.White)
                {
                    button202.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[202 - 1] = true;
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
                else
                {
                    button202.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[202 - 1] = false;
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
        /// Toggle for cell 203, backed by Spielfeld[202]. The green or red result depends only on
        /// the total count, never on which cells are marked or where they lie.
        /// </summary>
        private void button203_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button203.BackColor == Color.White)
                {
                    button203.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[203 - 1] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example from 54 marked cells: marking this cell gives 55, which matches;
                    // freeing it again gives 54, which does not.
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
                    // The freeing branch also sets the colour first, so the next click on cell 203
                    // takes the marking branch.
                    button203.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[203 - 1] = false;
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
        /// Toggle for cell 204, stored at Spielfeld[203]. The handler reads the button colour, not
        /// Spielfeld, to pick a branch, so if the two ever disagree the next click follows the
        /// colour and overwrites the flag.
        /// </summary>
        private void button204_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig leaves button204, the counter and Spielfeld[203] as they
            // are.
            if (LoesenIstFertig)
            {
                clear2();
                if (button204.BackColor == Color.White)
                {
                    button204.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[204 - 1] = true;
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
                else
                {
                    button204.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[204 - 1] = false;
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
        /// Toggle for cell 205 at index 204. Traced from a count of 34: marking gives 35 and Green,
        /// and a second click on the same cell gives 34 and DarkRed.
        /// </summary>
        private void button205_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button205.BackColor == Color.White)
                {
                    button205.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    // Marking always writes true at index 204, whatever the flag held before.
                    Spielfeld[205 - 1] = true;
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
                else
                {
                    button205.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[205 - 1] = false;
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
        /// Toggle for cell 206, using Spielfeld[205]. In both branches the label text and colours
        /// are set after the counter changes, so the display does not lag behind the stored state.
        /// </summary>
        private void button206_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button206.BackColor == Color.White)
                {
                    button206.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[206 - 1] = true;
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
                else
                {
                    button206.BackColor = Color.White;
                    // Freeing lowers the counter by one even when the result is outside the
                    // accepted set; the colour test below then shows DarkRed.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[206 - 1] = false;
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
        /// Toggle for cell 207, stored at Spielfeld[206]. From 45 marked cells, freeing this one
        /// gives 44, which is not in the set, so btnLoesung turns DarkRed.
        /// </summary>
        private void button207_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button207.BackColor == Color.White)
                {
                    button207.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[207 - 1] = true;
                    // The count is written in its default integer form, so the label shows plain
                    // digits such as 44.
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
                else
                {
                    button207.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[207 - 1] = false;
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
        /// Toggle for cell 208, stored at Spielfeld[207]. Like the other handlers, it checks
        /// LoesenIstFertig once on entry and does not check it again during the toggle.
        /// </summary>
        private void button208_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button208.BackColor == Color.White)
                {
                    button208.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[208 - 1] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // From a count of 39, marking cell 208 gives 40, a listed value, so both
                    // controls are painted Green.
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
                    button208.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[208 - 1] = false;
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
        /// Toggle for cell 209, stored at Spielfeld[208]. Starting at 49, one mark yields 50 and a
        /// Green display; clicking the same cell again returns to 49 and DarkRed.
        /// </summary>
        private void button209_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button209.BackColor == Color.White)
                {
                    button209.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[209 - 1] = true;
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
                else
                {
                    button209.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Clearing sets the flag to false directly rather than inverting it, so the
                    // stored value follows the branch chosen from the colour.
                    Spielfeld[209 - 1] = false;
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
        /// Toggle for cell 210, the last of this group, stored at Spielfeld[209]. Spielfeld must
        /// hold at least 210 entries, otherwise this write throws IndexOutOfRangeException.
        /// </summary>
        private void button210_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // As in the other handlers, clear2 runs before the colour is read, and only for
                // clicks made while LoesenIstFertig is true.
                clear2();
                if (button210.BackColor == Color.White)
                {
                    button210.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[210 - 1] = true;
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
                else
                {
                    button210.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[210 - 1] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example from 65 marked cells: freeing cell 210 gives 64, which is listed, so
                    // the display turns Green.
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
            // Runs whether or not the cell was toggled, the same as the closing call in every
            // other handler here.
            clear3();
        }
    }
}
