/*
 * Handles clicks on eleven grid buttons, button277 through button287, each of which toggles one
 * board cell, but only while LoesenIstFertig is true. The button's BackColor holds the cell's
 * state: White means empty, so a click paints it DimGray, increments AnzahlGesetzterFelder and
 * sets Spielfeld at the button number minus one, and any other color reverses all three. After
 * each change the counter is shown in lbl_gesetzte_Felder. That label and btnLoesung both turn
 * Green when the count is in a fixed list, and DarkRed otherwise. clear2 runs before the toggle
 * and clear3 after it, and clear3 runs even when the click is ignored.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Timers;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region 13

        /// <summary>
        /// Toggles board cell 276. Each handler for button N writes Spielfeld[N - 1], so the
        /// zero-based array index is always one less than the number in the button's name.
        /// </summary>
        private void button277_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click changes nothing: the board, the counter,
            // the label and btnLoesung all stay as they are, and only clear3 at the end still
            // runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the BackColor test below, so anything it changes on the form
                // is already in place when this button's color is read.
                clear2();
                
                // The color itself is the cell's state. Only exact White counts as empty, so a
                // button in any other color, not only DimGray, takes the else branch and is
                // treated as set.
                if (button277.BackColor == Color.White)
                {
                    button277.BackColor = Color.DimGray;
                    
                    // The counter, Spielfeld and the color change together here. If one of them
                    // were skipped, the number in the label would no longer match the count of
                    // true cells in Spielfeld.
                    AnzahlGesetzterFelder++;
                    Spielfeld[276] = true;
                    // The label is refreshed after the increment, so it shows the new count rather
                    // than the old one.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    
                    // Green only for the exact values 10, 15, 20 and so on up to 60 (multiples of
                    // five), or 64. For example, going from 59 to 60 turns the label and
                    // btnLoesung green, and one more click to 61 turns them DarkRed. Counts of 0
                    // and 5 are not in the list, so they stay DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnLoesung always get the same color, so the two controls
                        // agree about the current count.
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
                    // Unsetting mirrors setting. The button goes back to White, so the next click
                    // on it takes the first branch again.
                    button277.BackColor = Color.White;
                    
                    // The same list is tested after a decrement, so removing a cell to go from 61
                    // back to 60 turns the display green again.
                    AnzahlGesetzterFelder--;
                    Spielfeld[276] = false;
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
            // clear3 sits outside the LoesenIstFertig test, so it runs on every click, including
            // ignored ones.
            clear3();
        }
        /// <summary>
        /// Same toggle for button278, which writes Spielfeld[277]. Each handler hard-codes both its
        /// button and its index, so the two must be changed together.
        /// </summary>
        private void button278_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // White here means cell 277 is not yet set.
                if (button278.BackColor == Color.White)
                {
                    button278.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Index 277 is one less than the button number 278, following the same offset
                    // as the other handlers.
                    Spielfeld[277] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    
                    // Starting from 9 set cells, this click makes 10, the smallest value in the
                    // list, so the display turns green.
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
                    // Reverting to White marks cell 277 empty again for the next click's color
                    // test.
                    button278.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    Spielfeld[277] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // The test uses the count after the decrement. For example, 16 falls to 15,
                    // which is listed, so the display turns green.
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
            // clear3 runs last, after the colors for this click are set.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[278] from button279. The opening brace shares the line with the guard,
        /// but the logic matches the other handlers.
        /// </summary>
        private void button279_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig){
                clear2();
                
                // A DimGray button, or one in any other non-White color, counts as already set, so
                // this click clears it.
                if (button279.BackColor == Color.White)
                {
                    button279.BackColor = Color.DimGray;
                    
                    // The count goes up before the label is written, so the label never shows the
                    // previous value.
                    AnzahlGesetzterFelder++;
                    Spielfeld[278] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 44 set cells plus this one gives 45, which is in the list, so
                    // both controls turn green.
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
                    button279.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Cell 278 is cleared at the same step as the decrement, which keeps Spielfeld
                    // and the counter in step.
                    Spielfeld[278] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    
                    // Going from 46 down to 45 also lands on a listed value and gives green. Going
                    // on to 44 gives DarkRed.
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
            // clear3 is reached on both paths, whether the guard passed or not.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[279] from button280.
        /// </summary>
        private void button280_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // The exact White comparison decides set versus unset for cell 279.
                if (button280.BackColor == Color.White)
                {
                    button280.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Index 279 belongs only to this handler; no other handler in this group
                    // writes it.
                    Spielfeld[279] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // 64 is the one listed value that is not a multiple of five. Going from 63 to
                    // 64 gives green, and 65 is DarkRed again.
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
                    button280.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Only the branch taken by the color test writes false here, so clicking twice
                    // returns cell 279 to its starting state.
                    Spielfeld[279] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // This check is identical to the one in the set branch; only the direction of
                    // the count change differs.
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
        /// Toggles Spielfeld[280] from button281.
        /// </summary>
        private void button281_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig){
                clear2();
                
                // The color read here decides the branch, so cell 280's state depends on the
                // button's appearance rather than on the current value of Spielfeld[280].
                if (button281.BackColor == Color.White)
                {
                    button281.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    Spielfeld[280] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // Green needs an exact match, not a threshold. For example, 11 is above 10 but
                    // not listed, so it shows DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed is the default for every count not in the list, including counts
                        // above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button281.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Clearing cell 280 goes together with the decrement and the White color.
                    Spielfeld[280] = false;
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
            // clear3 closes this handler the same way as the others.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[281] from button282.
        /// </summary>
        private void button282_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // Only exact White starts the set branch for cell 281.
                if (button282.BackColor == Color.White)
                {
                    button282.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // This marks cell 281 as occupied, in step with the DimGray color and the new
                    // count.
                    Spielfeld[281] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 29 plus this cell gives 30, which is green, while 31 would be
                    // DarkRed.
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
                    button282.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // The false written here undoes the true from the set branch for the same
                    // index 281.
                    Spielfeld[281] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 51 minus this cell gives 50, which is listed and shows green.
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
            // clear3 runs whether or not the click changed cell 281.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[282] from button283.
        /// </summary>
        private void button283_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // White means cell 282 is empty, so this click will set it.
                if (button283.BackColor == Color.White)
                {
                    button283.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Index 282 is one below the button number 283.
                    Spielfeld[282] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 34 plus one gives 35, which is green; 36 gives DarkRed.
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
                    button283.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Cell 282 is released at the same step as the count drops.
                    Spielfeld[282] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 41 minus one gives 40, which is in the list, so the display
                    // turns green.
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
            // clear3 always ends the handler.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[283] from button284.
        /// </summary>
        private void button284_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // Any non-White color takes the else branch and clears cell 283.
                if (button284.BackColor == Color.White)
                {
                    button284.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Cell 283 is set together with the increment above.
                    Spielfeld[283] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 54 plus one gives 55, which is in the list.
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
                    button284.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // The false here pairs with the decrement, so the array and the counter stay
                    // matched.
                    Spielfeld[283] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 21 minus one gives 20, which is green.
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
            // clear3 runs after the color update, whichever branch was taken.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[284] from button285, with the guard's brace on the same line.
        /// </summary>
        private void button285_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig){
                clear2();
                
                // The color test for cell 284 works exactly like the one in the other handlers.
                if (button285.BackColor == Color.White)
                {
                    button285.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Cell 284 becomes set.
                    Spielfeld[284] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 24 plus one gives 25, which is green.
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
                    button285.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Cell 284 becomes empty again.
                    Spielfeld[284] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 12 minus one gives 11, which is not listed and shows DarkRed.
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
            // clear3 runs on every path.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[285] from button286.
        /// </summary>
        private void button286_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // White for cell 285 selects the set branch.
                if (button286.BackColor == Color.White)
                {
                    button286.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Index 285 corresponds to button286.
                    Spielfeld[285] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 14 plus one gives 15, which is green.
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
                    button286.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Cell 285 is cleared.
                    Spielfeld[285] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 56 minus one gives 55, which is listed and turns green.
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
            // clear3 runs even when LoesenIstFertig blocked the toggle.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[286] from button287, the last button in this group.
        /// </summary>
        private void button287_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                
                // Only exact White lets this click set cell 286.
                if (button287.BackColor == Color.White)
                {
                    button287.BackColor = Color.DimGray;
                    
                    AnzahlGesetzterFelder++;
                    // Cell 286 is marked set together with the DimGray color and the higher count.
                    Spielfeld[286] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 19 plus one gives 20, which is green, and 21 gives DarkRed.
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
                    button287.BackColor = Color.White;
                    
                    AnzahlGesetzterFelder--;
                    // Cell 286 is cleared together with the White color and the lower count.
                    Spielfeld[286] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // For example, 65 minus one gives 64, which turns the display green again.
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
            // As in every handler here, clear3 runs after the guarded block, so it runs on every
            // click of button287.
            clear3();
        }
        #endregion

    }
}
