/*
 * Toggles single cells of the play grid when their buttons are clicked, and keeps the shared
 * counter AnzahlGesetzterFelder and the bool array Spielfeld in step with each button's colour. A
 * handler acts only while LoesenIstFertig is true: it calls clear2, flips its button between White
 * (free) and DimGray (set), changes the count by one, writes the matching Spielfeld slot and shows
 * the new count in lbl_gesetzte_Felder. The label text and btnLoesung turn Green when the count is
 * one of 10, 15, 20 through 60, or 64, and DarkRed otherwise. clear3 runs at the end of every
 * click, whether or not the guard allowed the toggle. Each button's Spielfeld index is its button
 * number minus one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles clicks on button442, whose cell is Spielfeld[441]. Only the button's back colour
        /// is read to decide whether the cell is set; the handler writes Spielfeld but never reads
        /// it.
        /// </summary>
        private void button442_Click(object sender, EventArgs e)  //Index-441
        {

            // While LoesenIstFertig is false the grid is locked. No colour, count or Spielfeld
            // change happens, and only clear3 at the end runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the button colour is read or changed, and only on the
                // unlocked path.
                clear2();
                // Only an exact White counts as a free cell. Any other back colour, not just
                // DimGray, sends the click to the else branch, which clears the cell and lowers
                // the count.
                if (button442.BackColor == Color.White)
                {
                    button442.BackColor = Color.DimGray;
                    // Each click moves the counter by exactly one, in step with the single
                    // Spielfeld slot it writes. Two clicks in a row therefore bring both back to
                    // where they started.
                    AnzahlGesetzterFelder++;
                    Spielfeld[441] = true;
                    // The label is written after the count changes, so it shows the value after
                    // the click.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // The green set is every multiple of five from 10 to 60, plus 64. For example,
                    // 59 set cells plus this click gives 60, which turns green, while 61, 62 and
                    // 63 stay red. Counts below 10, including 0, are always red.
                    if (AnzahlGesetzterFelder==60 || AnzahlGesetzterFelder==64 || AnzahlGesetzterFelder==55 || AnzahlGesetzterFelder==50 || AnzahlGesetzterFelder==45 || AnzahlGesetzterFelder==40 || AnzahlGesetzterFelder==35 || AnzahlGesetzterFelder==30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                        {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The label's text colour and the solve button's back colour are always
                        // set together, so the two never show different states.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                   

                                        }
                else
                {
                    // Clearing a cell mirrors the set branch: the colour goes back to White, the
                    // count drops by one and the Spielfeld slot becomes false.
                    button442.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[441] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // The same list is checked after the decrement. For example, 16 set cells
                    // minus this one gives 15, which is green; 15 minus one gives 14, which is
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor= Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // This call sits outside the guard, so it runs on every click, even when
            // LoesenIstFertig is false and nothing else changed.
            clear3();
        }



        /// <summary>
        /// Same toggle for button443 and Spielfeld[442]. While unlocked, a second click undoes the
        /// first, restoring the colour, the count and the slot.
        /// </summary>
        private void button443_Click(object sender, EventArgs e)  //Index-442
        {

            // When this is false the click only reaches clear3.
            if (LoesenIstFertig)
            {
                clear2();
                if (button443.BackColor == Color.White)
                {
                    button443.BackColor = Color.DimGray;
                    // If 9 cells were set, this click makes 10, the smallest count that turns
                    // green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[442] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // With 24 cells set, setting this one gives 25, which is in the list, so both
                    // controls turn Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button443.BackColor = Color.White;
                    // The decrement is reached only when the button was not White, so a free cell
                    // cannot lower the count.
                    AnzahlGesetzterFelder--;
                    Spielfeld[442] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                   
                    // Going from 65 down to 64 turns green, even though 64 is not a multiple of
                    // five. Going from 64 down to 63 turns red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs whether or not the toggle happened.
            clear3();
        }




        /// <summary>
        /// Handles button444, cell Spielfeld[443]. The handler itself changes no other grid button,
        /// only this one, the counter label and btnLoesung.
        /// </summary>
        private void button444_Click(object sender, EventArgs e)  //Index-443
        {

            if (LoesenIstFertig)
            {
                // clear2 is called before the colour test, as in every handler here.
                clear2();
                if (button444.BackColor == Color.White)
                {
                    button444.BackColor = Color.DimGray;
                    // Starting from 0 set cells, this first click gives 1, which is shown in the
                    // label in DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[443] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 34 cells plus this one gives 35, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button444.BackColor = Color.White;
                    // The count is lowered together with clearing Spielfeld[443], so the slot and
                    // the counter change in the same click.
                    AnzahlGesetzterFelder--;
                    Spielfeld[443] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 50 cells minus this one gives 49, which is not in the list, so
                    // the label and button turn DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs even when the grid is locked.
            clear3();
        }




        /// <summary>
        /// Handles button445, cell Spielfeld[444], with the same set and clear branches as its
        /// neighbours.
        /// </summary>
        private void button445_Click(object sender, EventArgs e)  //Index-444
        {

            if (LoesenIstFertig)
            {
                // clear2 runs before it is known whether this click sets or clears the cell.
                clear2();
                if (button445.BackColor == Color.White)
                {
                    // DimGray is what later clicks compare against White. Once the button is
                    // DimGray, the next click takes the clearing branch.
                    button445.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[444] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 44 cells plus this one gives 45, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button445.BackColor = Color.White;
                    // There is no check for zero here. The decrement happens only for a button
                    // that is not White, that is, one an earlier click set.
                    AnzahlGesetzterFelder--;
                    Spielfeld[444] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // 11 minus one gives 10, which turns green. 10 minus one gives 9, which turns
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs after both branches and also when the guard is false.
            clear3();
        }




        /// <summary>
        /// Handles button446, cell Spielfeld[445].
        /// </summary>
        private void button446_Click(object sender, EventArgs e)  //Index-445
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button446.BackColor == Color.White)
                {
                    button446.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This slot becomes true in the same step in which the count rises, so
                    // Spielfeld and the counter move together.
                    Spielfeld[445] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // 63 plus this cell gives 64, the only green value that is not a multiple of
                    // five.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button446.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // This slot becomes false in the same click in which the count falls.
                    Spielfeld[445] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                   
                    // For example, 31 cells minus this one gives 30, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This is called on every click, whether the grid is locked or not.
            clear3();
        }




        /// <summary>
        /// Handles button447, cell Spielfeld[446].
        /// </summary>
        private void button447_Click(object sender, EventArgs e)  //Index-446
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button447.BackColor == Color.White)
                {
                    button447.BackColor = Color.DimGray;
                    // The counter rises by one for this cell, whatever other cells are set.
                    AnzahlGesetzterFelder++;
                    Spielfeld[446] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                   
                    // For example, 19 cells plus this one gives 20, which is green; 21 would be
                    // red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button447.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The counter drops only on this branch, which is taken when the button was
                    // not White.
                    Spielfeld[446] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 41 cells minus this one gives 40, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs after either branch and on locked clicks as well.
            clear3();
        }




        /// <summary>
        /// Handles button448, cell Spielfeld[447].
        /// </summary>
        private void button448_Click(object sender, EventArgs e)  //Index-447
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button448.BackColor == Color.White)
                {
                    button448.BackColor = Color.DimGray;
                    // Counting up here is what turns the label and button green or red just below.
                    AnzahlGesetzterFelder++;
                    Spielfeld[447] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 54 cells plus this one gives 55, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button448.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The slot is cleared in the same click in which the count falls, so both stay
                    // matched for this cell.
                    Spielfeld[447] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                  
                    // For example, 56 cells minus this one gives 55, which is green, so clearing a
                    // cell can also turn the display green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs on every click.
            clear3();
        }




        /// <summary>
        /// Handles button449, cell Spielfeld[448].
        /// </summary>
        private void button449_Click(object sender, EventArgs e)  //Index-448
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button449.BackColor == Color.White)
                {
                    button449.BackColor = Color.DimGray;
                    // The count changes by one per click and does not depend on which other cells
                    // are set.
                    AnzahlGesetzterFelder++;
                    Spielfeld[448] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 22 cells plus this one gives 23, which is not in the list, so
                    // the display turns DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button449.BackColor = Color.White;
                    // Reached only for a non-White button, so the count never drops for a cell
                    // that was free.
                    AnzahlGesetzterFelder--;
                    Spielfeld[448] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 26 cells minus this one gives 25, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs after the guarded block, and also when it was skipped.
            clear3();
        }




        /// <summary>
        /// Handles button450, cell Spielfeld[449].
        /// </summary>
        private void button450_Click(object sender, EventArgs e)  //Index-449
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button450.BackColor == Color.White)
                {
                    button450.BackColor = Color.DimGray;
                    // This increment pairs with the decrement in the else branch, so a second
                    // click undoes it.
                    AnzahlGesetzterFelder++;
                    Spielfeld[449] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 29 cells plus this one gives 30, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button450.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[449] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // This is the same list of green counts as the set branch, only wrapped
                    // differently. For example, 21 cells minus this one gives 20, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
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
            // This runs on every click, locked or not.
            clear3();
        }




        /// <summary>
        /// Handles button451, cell Spielfeld[450].
        /// </summary>
        private void button451_Click(object sender, EventArgs e)  //Index-450
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button451.BackColor == Color.White)
                {
                    button451.BackColor = Color.DimGray;
                    // Setting this cell raises the count by one, with no upper limit checked here.
                    AnzahlGesetzterFelder++;
                    Spielfeld[450] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                   
                    // For example, 60 cells plus this one gives 61, which is not in the list, so
                    // the display turns DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button451.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[450] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 61 cells minus this one gives 60, which turns the display back
                    // to green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20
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
            // This runs after the guarded block, whether or not it ran.
            clear3();
        }



        
        /// <summary>
        /// Handles button452, cell Spielfeld[451].
        /// </summary>
        private void button452_Click(object sender, EventArgs e)  //Index-451
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button452.BackColor == Color.White)
                {
                    button452.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // This slot is set only after the colour changes, in the same order as every
                    // other handler here.
                    Spielfeld[451] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 14 cells plus this one gives 15, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button452.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[451] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 36 cells minus this one gives 35, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This runs on every click of button452, including while the grid is locked.
            clear3();
        }

    }
}
