/*
 * Click handlers for the board cells button13 to button23, the second part of the board handlers
 * of FrmMain next to button1_Click to button12_Click. While LoesenIstFertig is true, each handler
 * first repaints the whole board from Spielfeld with clear2 and then flips its own cell. Flipping
 * changes three things together: the button colour, Spielfeld at the button number minus one (12
 * to 22), and AnzahlGesetzterFelder, so the counter keeps matching the number of true cells. The
 * new count then turns the count label and btnLoesung Green or DarkRed, and btnLoesung_Click only
 * solves on Green. Every click ends with clear3, whether or not the cell was flipped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    partial class FrmMain
    {
        /// <summary>
        /// Toggles board cell 13, stored in Spielfeld[12]. If Stein.Spaltenanzahl is 20, the cell
        /// is in the top row at x = 10 + 12 * 25 = 310, y = 10, as placed by InitializeComponent.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {

            // A click while the solver runs leaves the board, Spielfeld and the counter untouched;
            // only the clear3 call at the end still runs.
            if (this.LoesenIstFertig == true)
            {
                // Repaints every board button from Spielfeld, so piece colours from a displayed
                // solution vanish and button13 is DimGray or White again. The colour test below
                // therefore reads the same state as Spielfeld[12], because Controls[12] is
                // button13. Without this step, the other cells would keep their solution colours
                // next to the newly toggled one.
                clear2();

                // White means the cell is free, so this branch sets it; any other colour after
                // clear2 can only be DimGray, and the else branch clears it.
                if (button13.BackColor == Color.White)
                {
                    button13.BackColor = Color.DimGray;
                    // Counter, Spielfeld entry and label change in one step. The index is the
                    // cell's place in this group (0) plus 12, which equals the button number minus
                    // one: 13 − 1 = 12.
                    AnzahlGesetzterFelder += 1; Spielfeld[0 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green only for 10, 15, 20, ..., 60 (multiples of five) and for 64 = 60 + 4;
                    // a count of 5 and every other value give DarkRed. Example: with 14 set cells
                    // this click makes 15, which turns the label and btnLoesung Green. The Green
                    // back colour of btnLoesung is what btnLoesung_Click tests before it solves.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Reached when clear2 just painted button13 DimGray, that is when
                    // Spielfeld[12] was true, so the decrement below undoes the earlier increment
                    // for this same cell.
                    button13.BackColor = Color.White;
                    // Example: 15 set cells, clearing this one gives 14 and the label text becomes
                    // "14".
                    AnzahlGesetzterFelder -= 1; Spielfeld[0 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same thresholds as in the set branch. Going down from 61 to 60 turns
                    // everything Green again, and going down from 60 to 59 turns it DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // Outside the LoesenIstFertig test, so the coordinates box, Loesung and
            // AnzahlLoesungen are reset on every click, including clicks made while the solver
            // runs.
            clear3();
        }

        /// <summary>
        /// Same steps as button13_Click for cell 14, whose index is 1 + 12 = 13. If there are 20
        /// columns, the cell is in the top row at x = 10 + 13 * 25 = 335.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Has to come before the colour test. Only after this repaint does button14 show
                // exactly Spielfeld[13] and not a piece colour.
                clear2();
                if (button14.BackColor == Color.White)
                {
                    button14.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[1 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 set cells plus this one gives 60, which turns Green. A later
                    // click on another free cell gives 61, which turns DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button14.BackColor = Color.White;
                    // Spielfeld[13] goes back to false, so loesung_DLX_still no longer sees this
                    // cell as set on the next solve.
                    AnzahlGesetzterFelder -= 1; Spielfeld[1 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // Empties Loesung after the toggle, so no stored solution outlives a change of the
            // board.
            clear3();
        }

        /// <summary>
        /// Cell 15, Spielfeld index 2 + 12 = 14. If there are 20 columns it is at x = 10 + 14 * 25
        /// = 360 in the top row.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Wipes any displayed solution before the toggle, so only gray and white cells
                // remain afterwards.
                clear2();

                if (button15.BackColor == Color.White)
                {
                    button15.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[2 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 63 set cells this click reaches 64, the only accepted count
                    // that is not a multiple of five, and so turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button15.BackColor = Color.White;
                    // Example: from 64 down to 63 turns the label and btnLoesung DarkRed, which
                    // blocks solving until the count fits again.
                    AnzahlGesetzterFelder -= 1; Spielfeld[2 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 16, Spielfeld index 3 + 12 = 15. If there are 20 columns it is at x = 10 + 15 * 25
        /// = 385 in the top row.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // The repaint needs Spielfeld and the Controls order to agree: Controls[15] has to
                // be button16, which holds because InitializeComponent adds the board buttons
                // first.
                clear2();
                if (button16.BackColor == Color.White)
                {
                    button16.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[3 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 9 set cells plus this one gives 10, the smallest count that turns
                    // Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button16.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[3 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 10 down to 9 turns DarkRed; counts below 10, including 0
                    // and 5, never turn Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 17, Spielfeld index 4 + 12 = 16. If there are 20 columns it is at x = 10 + 16 * 25
        /// = 410 in the top row.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();

                if (button17.BackColor == Color.White)
                {
                    button17.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[4 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The label text and its colour both follow the new count in the same click,
                    // so the label always shows the current value and whether it is accepted.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button17.BackColor = Color.White;
                    // Clears Spielfeld[16]; the counter goes down by one in the same statement
                    // line, so the two stay equal.
                    AnzahlGesetzterFelder -= 1; Spielfeld[4 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 18, Spielfeld index 5 + 12 = 17. If there are 20 columns it is at x = 10 + 17 * 25
        /// = 435 in the top row.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();

                if (button18.BackColor == Color.White)
                {
                    button18.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[5 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 set cells plus this one gives 25, which is in the accepted list
                    // and turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button18.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[5 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // Runs even when the toggle was skipped, so clicking this cell during solving still
            // empties Loesung and sets AnzahlLoesungen to 0.
            clear3();
        }

        /// <summary>
        /// Cell 19, Spielfeld index 6 + 12 = 18. If there are 20 columns it is at x = 10 + 18 * 25
        /// = 460 in the top row.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();

                if (button19.BackColor == Color.White)
                {
                    button19.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[6 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 set cells plus this one gives 45, which turns Green; 46 would
                    // turn DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button19.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[6 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 20, Spielfeld index 7 + 12 = 19. With 20 columns it is the last cell of the top
        /// row, at x = 10 + 19 * 25 = 485.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button20.BackColor == Color.White)
                {
                    button20.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[7 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 34 set cells plus this one gives 35, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button20.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[7 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 21, Spielfeld index 8 + 12 = 20. With 20 columns, 20 % 20 = 0 and 20 / 20 = 1, so
        /// it starts the second row at x = 10, y = 35.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button21.BackColor == Color.White)
                {
                    button21.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[8 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 set cells plus this one gives 50, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button21.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[8 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 22, Spielfeld index 9 + 12 = 21. With 20 columns it is the second cell of the
        /// second row, at x = 35, y = 35.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button22.BackColor == Color.White)
                {
                    button22.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[9 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 set cells plus this one gives 55, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button22.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[9 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 23, Spielfeld index 10 + 12 = 22. With 20 columns it is in the second row at x = 10
        /// + 2 * 25 = 60, y = 35.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button23.BackColor == Color.White)
                {
                    button23.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[10 + 12] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 19 set cells plus this one gives 20, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button23.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[10 + 12] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // Clears the coordinates box, Loesung and AnzahlLoesungen after each click on this
            // cell, as every board handler does.
            clear3();
        }
    }
}
