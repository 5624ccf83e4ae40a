/*
 * Handles clicks on eleven board buttons, button156 to button166, each of which toggles one cell
 * of the shared Spielfeld array between set and unset. A click is acted on only while
 * LoesenIstFertig is true. In that case clear2 runs first and the button's BackColor picks the
 * direction: White means unset, and any other colour means set. AnzahlGesetzterFelder then moves
 * by one and the cell at the button number minus one is written. The new count is shown in
 * lbl_gesetzte_Felder, and both that label and btnLoesung turn Green when the count is 10 to 60 in
 * steps of 5, or 64, and DarkRed otherwise. clear3 runs at the end of every click, including
 * clicks that were ignored.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms; 
using Timer = System.Timers.Timer; 

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {        
        /// <summary>
        /// Toggles Spielfeld[155]. Each button number is one higher than its array index, so
        /// button156 maps to index 155.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click changes neither the board, the counter nor
            // any colour, but clear3 at the end still runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle, so it sees the counter, the label and the button
                // colours as they were before this click.
                clear2();
                // The button's own colour is the only state read to choose the branch. Only
                // exactly Color.White takes this branch; any other colour goes to the else branch
                // and is treated as a set cell, so the counter is decremented.
                if (button156.BackColor == Color.White)
                {
                    button156.BackColor = Color.DimGray;
                    // The counter is incremented before the label text and the colour test, so
                    // both use the new value; for example, 59 set cells plus this click gives 60.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // This branch writes true and the else branch writes false. So after each
                    // accepted click, this Spielfeld entry matches whether the button is DimGray.
                    Spielfeld[155] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The green values are 10, 15, 20 and so on up to 60, plus 64. With the 60
                    // from the example above the test holds, while 0, 5, 61 or 65 fall to DarkRed.
                    // The same literal list appears in both branches of every handler here, so
                    // changing the rule means editing all of them.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // The label and btnLoesung always get the same colour in each branch, so
                        // both signal the same condition.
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
                    // Setting the colour back to White is what sends the next click on this button
                    // into the setting branch again.
                    button156.BackColor = Color.White;
                    // For example, from 60 this click gives 59, which the test below paints
                    // DarkRed; from 11 it gives 10, which is Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[155] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test runs on the decremented count. No two green values are adjacent, so
                    // one step off a green count always turns both controls DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, after all counter and colour updates, whether or not the toggle
            // was allowed.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[156] for button157. Apart from the button and the index, the body
        /// matches button156_Click, so any change to the counting or colour rule must be repeated
        /// in each handler.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig skips both clear2 and the toggle.
            if (LoesenIstFertig)
            {
                clear2();
                // The comparison needs the colour to be exactly Color.White. A colour that looks
                // the same but is a different Color value would not match and would go to the else
                // branch.
                if (button157.BackColor == Color.White)
                {
                    button157.BackColor = Color.DimGray;
                    // For example, 63 set cells become 64, the largest value in the green list.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[156] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 64 is the only value in the list that is not a multiple of 5; a count of 65
                    // goes to DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button157.BackColor = Color.White;
                    // From 64, unsetting gives 63, which is not in the list, so both controls turn
                    // DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[156] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This call sits outside the LoesenIstFertig check, just as in the other handlers.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[157] for button158, in the same order of steps as the handlers above.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The branch depends on the button colour, not on Spielfeld[157], so the two must
                // stay in step for the counter to match the board.
                if (button158.BackColor == Color.White)
                {
                    button158.BackColor = Color.DimGray;
                    // For example, 14 set cells become 15, which is a green count.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[157] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button158.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[157] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After 15 is decremented to 14, this test fails and both controls go DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs last, after the label text and colours have their final values for this click.
            clear3();
        }
        /// <summary>
        /// Toggles Spielfeld[158]; button159 minus one gives the index.
        /// </summary>
        private void button159_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button159.BackColor == Color.White)
                {
                    // DimGray marks the cell as set, and it is also what sends the next click on
                    // this button to the else branch.
                    button159.BackColor = Color.DimGray;
                    // Nothing here bounds the counter. In these handlers it moves by exactly one
                    // per accepted click, so its value depends on how many toggles have run.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[158] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button159.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[158] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 21 minus one gives 20, which is in the list, so unsetting a
                    // cell can also turn the controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Clicks made while LoesenIstFertig is false still reach this call.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[159] for button160.
        /// </summary>
        private void button160_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // When LoesenIstFertig is false this call is skipped along with the toggle, while
                // clear3 below is not.
                clear2();
                if (button160.BackColor == Color.White)
                {
                    button160.BackColor = Color.DimGray;
                    // For example, 24 set cells plus this click give 25, which is in the green
                    // list.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[159] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button160.BackColor = Color.White;
                    // From 25, unsetting gives 24, and the test below picks DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[159] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // This call ends the handler in every case.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[160] for button161.
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button161.BackColor == Color.White)
                {
                    button161.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array entry is written after the counter changes and before the label
                    // update; none of these steps reads Spielfeld, so their order among themselves
                    // does not affect the result.
                    Spielfeld[160] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 49 plus one gives 50, which is green; 51 would be DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button161.BackColor = Color.White;
                    // From 50, unsetting gives 49, so the label shows 49 in DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[160] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs after any toggle made above.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[161] for button162.
        /// </summary>
        private void button162_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button162.BackColor == Color.White)
                {
                    button162.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 161 belongs to button162 only. Pairing another button with this index
                    // would leave two buttons writing the same cell.
                    Spielfeld[161] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 30 set cells after this click give Green; 31 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button162.BackColor = Color.White;
                    // For example, 36 minus one gives 35, which is green again.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[161] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click to button162.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[162] for button163.
        /// </summary>
        private void button163_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The direction is read from the colour before it is changed, so one click flips
                // the state exactly once.
                if (button163.BackColor == Color.White)
                {
                    button163.BackColor = Color.DimGray;
                    // For example, 39 set cells become 40, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[162] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button163.BackColor = Color.White;
                    // From 40, unsetting gives 39, which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[162] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the board changed.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[163] for button164.
        /// </summary>
        private void button164_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button164.BackColor == Color.White)
                {
                    button164.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Set to true together with the DimGray colour above, so the button and the
                    // board agree after this click.
                    Spielfeld[163] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 44 plus one gives 45, which is green; 46 would be DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button164.BackColor = Color.White;
                    // For example, 46 minus one gives 45, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[163] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs after every click to button164.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[164] for button165.
        /// </summary>
        private void button165_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button165.BackColor == Color.White)
                {
                    button165.BackColor = Color.DimGray;
                    // For example, 54 set cells become 55, which is in the green list.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[164] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button165.BackColor = Color.White;
                    // From 55, unsetting gives 54, which is DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[164] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs after every click, toggled or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[165] for button166, the highest index handled by these handlers.
        /// </summary>
        private void button166_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button166.BackColor == Color.White)
                {
                    button166.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 165 corresponds to button166, keeping the button number minus one
                    // rule.
                    Spielfeld[165] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // For example, 9 set cells plus this click give 10, the smallest green value;
                    // a count of 5 is DarkRed because it is not in the list.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button166.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // From 10, unsetting gives 9, which is DarkRed.
                    Spielfeld[165] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50
                        || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            // Runs on every click, as the final step of the handler.
            clear3();
        }
    }
}
