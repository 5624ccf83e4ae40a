/*
 * Eleven click handlers let the user mark or unmark the board cells behind button222 through
 * button232, which map to Spielfeld slots 221 through 231. Each handler acts only while
 * LoesenIstFertig is true. It calls clear2, then reads the button's colour to tell a free cell
 * (White) from a set one (any other colour). It flips that colour, the matching Spielfeld flag and
 * the shared AnzahlGesetzterFelder count, then rewrites lbl_gesetzte_Felder and tints it and
 * btnLoesung green or dark red. clear3 runs at the end of every click, including clicks the gate
 * ignores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles the cell behind button222, stored at Spielfeld index 221 (offset 0 plus base
        /// 221). The other ten handlers repeat this pattern with offsets 1 to 10, so a change here
        /// should be carried into all of them.
        /// </summary>
        private void button222_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false a click changes neither the board, the count nor the
            // colours; only clear3 at the end still runs.
            if (LoesenIstFertig == true)
            {
            // clear2 runs before the colour is read, once per accepted click, whichever way the
            // cell is then toggled.
            clear2();
            // The button colour alone decides the direction. White means free and gets set; any
            // other colour, not only DimGray, counts as set and gets freed.
            if (button222.BackColor == Color.White)
            {
                    // A DimGray button is no longer White, so the next click on it takes the else
                    // branch and frees the cell.
                    button222.BackColor = Color.DimGray;
                    // The count is kept only by these increments and decrements and is never
                    // recounted from Spielfeld. It matches the board only while every colour
                    // change goes through a branch like this one.
                    AnzahlGesetzterFelder += 1;
                // Base 221 plus offset 0. Spielfeld needs at least 232 entries for the highest
                // slot in this group, or the assignment throws IndexOutOfRangeException.
                Spielfeld[0 + 221] = true;
                    // The label is written after the count changes, so it shows the new value:
                    // from 59 this click displays 60.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green is chosen only for multiples of five from 10 to 60, or exactly 64. For
                    // example, 59 plus this cell gives 60 and turns green, while 61 turns dark
                    // red. The checks are joined by OR, so their order has no effect.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung always get the same colour, so both show one
                        // verdict on the current count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every other count lands here, including values below 10 such as 5,
                        // values between the multiples such as 62, and anything above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }

                }
            else
            {
                    // Restoring White makes the next click on this button take the setting branch
                    // again.
                    button222.BackColor = Color.White;
                    // This mirrors the increment above. Freeing a cell when the count is 60 gives
                    // 59, which the check below turns dark red.
                    AnzahlGesetzterFelder -= 1;
                // This clears the same slot 221 that the setting branch filled, so the flag stays
                // in step with the colour.
                Spielfeld[0 + 221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list of accepted counts is checked against the decremented value. A
                    // count can therefore turn green by freeing a cell, for example 56 down to 55.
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
            // This sits outside the LoesenIstFertig check, so clear3 runs after every click on
            // button222, whether the click was accepted or not.
            clear3();
        }
        /// <summary>
        /// Same toggle for button223, whose cell lives at Spielfeld index 222 (offset 1 plus 221).
        /// </summary>
        private void button223_Click(object sender, EventArgs e)
        {
            // The gate is checked first, so a rejected click skips clear2 as well as the toggle.
            if (LoesenIstFertig == true)
            {
            clear2();
            // Any colour other than White here, for example one set by other code, sends the click
            // into the freeing branch.
            if (button223.BackColor == Color.White)
            {
                    button223.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 1 plus 221 gives 222, one past the slot of button222.
                Spielfeld[1 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: with 14 cells set, setting this one gives 15, a multiple of
                    // five, so both controls turn green.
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
                    button223.BackColor = Color.White;
                    // Going from 10 to 9 leaves the accepted range, because 10 is the smallest
                    // green value, so the check below picks dark red.
                    AnzahlGesetzterFelder -= 1;
                Spielfeld[1 + 221] = false;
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
            // Runs on every click, as in each handler of this group.
            clear3();
        }
        /// <summary>
        /// Toggle for button224, backed by Spielfeld index 223 (offset 2 plus 221).
        /// </summary>
        private void button224_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            // White is read before anything is changed, so the colour this click assigns cannot
            // affect its own branch choice.
            if (button224.BackColor == Color.White)
            {
                    button224.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 2 plus 221 gives 223. The flag mirrors the DimGray colour just set.
                Spielfeld[2 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: from 63 this click reaches 64, the one accepted count that is
                    // not a multiple of five, so green is shown.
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
                    button224.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 223, the same one the setting branch filled.
                Spielfeld[2 + 221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: from 65 this click gives 64 and turns green, while a further
                    // freed cell giving 63 turns dark red.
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
            // Runs after the gate, whether or not the click changed anything.
            clear3();
        }
        /// <summary>
        /// Toggle for button225, backed by Spielfeld index 224 (offset 3 plus 221).
        /// </summary>
        private void button225_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            // This call precedes the colour test on every accepted click.
            clear2();
            if (button225.BackColor == Color.White)
            {
                    button225.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 3 plus 221 gives 224.
                Spielfeld[3 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 19 plus this cell gives 20, which is accepted, so green; 21
                    // would be dark red.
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
                    button225.BackColor = Color.White;
                    // No lower bound is applied. The value stays correct only while this button
                    // was counted when it turned non-White.
                    AnzahlGesetzterFelder -= 1;
                Spielfeld[3 + 221] = false;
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
            // Always runs, as in the other handlers.
            clear3();
        }
        /// <summary>
        /// Toggle for button226, backed by Spielfeld index 225 (offset 4 plus 221).
        /// </summary>
        private void button226_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button226.BackColor == Color.White)
            {
                    button226.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 4 plus 221 gives 225.
                Spielfeld[4 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 24 plus this cell gives 25, so green.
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
                    button226.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Clears slot 225, keeping it in step with the White colour just restored.
                Spielfeld[4 + 221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: freeing from 31 gives 30, so green.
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
        /// Toggle for button227, backed by Spielfeld index 226 (offset 5 plus 221).
        /// </summary>
        private void button227_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button227.BackColor == Color.White)
            {
                    button227.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 5 plus 221 gives 226.
                Spielfeld[5 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 34 plus this cell gives 35, so green.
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
                    button227.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 226.
                Spielfeld[5 + 221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: freeing from 41 gives 40, so green; from 40 it gives 39, so
                    // dark red.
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
        /// Toggle for button228, backed by Spielfeld index 227 (offset 6 plus 221).
        /// </summary>
        private void button228_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button228.BackColor == Color.White)
            {
                    button228.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 6 plus 221 gives 227.
                Spielfeld[6 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 44 plus this cell gives 45, so green.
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
                    button228.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 227.
                Spielfeld[6 + 221] = false;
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
            // Runs on every click, accepted or not.
            clear3();
        }
        /// <summary>
        /// Toggle for button229, backed by Spielfeld index 228 (offset 7 plus 221).
        /// </summary>
        private void button229_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button229.BackColor == Color.White)
            {
                    button229.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 7 plus 221 gives 228.
                Spielfeld[7 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 49 plus this cell gives 50, so green.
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
                    button229.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 228.
                Spielfeld[7 + 221] = false;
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
            // Runs on every click.
            clear3();
        }
        /// <summary>
        /// Toggle for button230, backed by Spielfeld index 229 (offset 8 plus 221).
        /// </summary>
        private void button230_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button230.BackColor == Color.White)
            {
                    button230.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 8 plus 221 gives 229.
                Spielfeld[8 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 54 plus this cell gives 55, so green.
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
                    button230.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 229.
                Spielfeld[8 + 221] = false;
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
            // Runs on every click.
            clear3();
        }
        /// <summary>
        /// Toggle for button231, backed by Spielfeld index 230 (offset 9 plus 221).
        /// </summary>
        private void button231_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button231.BackColor == Color.White)
            {
                    button231.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 9 plus 221 gives 230.
                Spielfeld[9 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 60 plus this cell gives 61, which is not in the list, so dark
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
            else
            {
                    button231.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 230.
                Spielfeld[9 + 221] = false;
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
            // Runs on every click.
            clear3();
        }
        /// <summary>
        /// Toggle for button232, the last in this group, backed by Spielfeld index 231 (offset 10
        /// plus 221). This is the highest slot written here.
        /// </summary>
        private void button232_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
            clear2();
            if (button232.BackColor == Color.White)
            {
                    button232.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                // Offset 10 plus 221 gives 231, so Spielfeld must have at least 232 entries.
                Spielfeld[10 + 221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 9 plus this cell gives 10, the smallest accepted count, so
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
            else
            {
                    button232.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                // Resets slot 231.
                Spielfeld[10 + 221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: freeing from 11 gives 10, so green; from 10 it gives 9, so dark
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
            // Runs on every click of button232, after the gated toggle.
            clear3();
        }
    }
}
