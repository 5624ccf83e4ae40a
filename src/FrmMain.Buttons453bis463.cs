/*
 * Handles clicks on the eleven grid buttons 453 to 463. Each button toggles one board cell between
 * unmarked (White) and marked (DimGray), but only while LoesenIstFertig is true. A click first
 * runs clear2, then flips the button colour, moves the shared counter AnzahlGesetzterFelder by
 * one, stores the new state in Spielfeld at the button number minus one, and writes the counter
 * into lbl_gesetzte_Felder. The label text and btnLoesung turn green when the new count is a
 * multiple of five from 10 to 60 or exactly 64, and dark red otherwise. clear3 then runs at the
 * end of every click, even when nothing else changed. The button colour, the counter and the
 * Spielfeld entry must change together, or later clicks and the displayed count drift apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region Temporäre Methoden wegen generischer zeileX-Methoden

        /// <summary>
        /// Toggles button453, which belongs to Spielfeld[452]. The ten handlers below repeat these
        /// steps, each with its own button and an index one lower than its button number.
        /// </summary>
        private void button453_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour test, so the branch is chosen by whatever
                // BackColor clear2 leaves on button453, not by the colour the button had when it
                // was clicked.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Only exact White counts as unmarked. DimGray or any other colour takes the
                // removal branch, which lowers the counter.
                if (button453.BackColor == Color.White)
                {
                    // DimGray is the marked colour. The next click finds a non-White colour here
                    // and undoes the mark.
                    button453.BackColor = Color.DimGray;
                    // The label shows the count after this cell is added. For example, 9 marked
                    // before the click shows 10.
                    this.AnzahlGesetzterFelder++;
                    // Index 452 is the button number minus one. Keeping this pairing lets
                    // Spielfeld and the button colours describe the same cell.
                    Spielfeld[452] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The accepted set holds twelve values: the multiples of five from 10 to 60,
                    // plus 64. For example, 14 fails every comparison and goes to the dark red
                    // branch, while 15 matches.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        // Green on the label marks a count that is in the accepted set.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // btnLoesung always gets the same colour as the label text, so the two
                        // always show the same state.
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red covers every other count, including 0 through 9, 61 to 63, and
                        // anything above 64.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Setting White here lets the next click on this button take the marking
                    // branch again.
                    button453.BackColor = Color.White;
                    // The label shows the count after removal. For example, 11
                    // marked before the click shows 10 and turns green.
                    this.AnzahlGesetzterFelder--;
                    // Clearing the entry keeps Spielfeld in step with the White colour set just
                    // above.
                    Spielfeld[452] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same test as in the marking branch, applied to the lowered
                    // count. For example, 65 marked before the click gives 64, which is green, and
                    // 64 gives 63, which is dark red.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // This call sits outside the LoesenIstFertig test, so it runs on every click,
            // including clicks that changed no colour, counter or Spielfeld entry.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button454 and Spielfeld[453].
        /// </summary>
        private void button454_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // The colour test below must come after this call, because it reads the BackColor
                // that clear2 leaves on button454.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // White means unmarked. Any other colour is treated as marked and leads to the
                // decrement.
                if (button454.BackColor == Color.White)
                {
                    button454.BackColor = Color.DimGray;
                    // For example, 49 marked before the click becomes 50, which is in the accepted
                    // set, so the label and btnLoesung turn green.
                    this.AnzahlGesetzterFelder++;
                    // Spielfeld[453] pairs with button454: the index is one below the button
                    // number.
                    Spielfeld[453] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The count is tested after the increment, so it is the new total that decides
                    // the colour.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Back to White, the unmarked colour.
                    button454.BackColor = Color.White;
                    // For example, 16 marked before the click becomes 15, which is green. 15
                    // becomes 14, which is dark red.
                    this.AnzahlGesetzterFelder--;
                    // The entry is cleared in the same step as the colour so both agree for the
                    // next click.
                    Spielfeld[453] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs regardless of LoesenIstFertig, after any colour change above.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button455 and Spielfeld[454].
        /// </summary>
        private void button455_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // Runs before the colour test, so the branch depends on the state clear2 leaves
                // behind.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // The branch depends only on whether the colour is exactly White.
                if (button455.BackColor == Color.White)
                {
                    button455.BackColor = Color.DimGray;
                    // For example, 63 marked before the click becomes 64, which is green. 64 would
                    // become 65, which matches no value and turns dark red.
                    this.AnzahlGesetzterFelder++;
                    // Index 454 is button455's cell, one below its number.
                    Spielfeld[454] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Twelve equality tests. A count that equals none of them takes the dark red
                    // branch.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Restores the unmarked colour so the next click takes the marking branch.
                    button455.BackColor = Color.White;
                    // For example, 31 marked before the click becomes 30, which is green.
                    this.AnzahlGesetzterFelder--;
                    // Spielfeld[454] goes false together with the White colour.
                    Spielfeld[454] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Always runs, also when solving is not allowed and the click had no other effect.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button456 and Spielfeld[455].
        /// </summary>
        private void button456_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // The colour check below reads button456 after this call has run.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Exact White means the cell is not yet counted.
                if (button456.BackColor == Color.White)
                {
                    button456.BackColor = Color.DimGray;
                    // For example, 9 marked before the click becomes 10, the smallest accepted
                    // count, so the display turns green.
                    this.AnzahlGesetzterFelder++;
                    // Index 455 belongs to button456.
                    Spielfeld[455] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 10 is the lowest green value. Counts 1 through 9 always come out dark red.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // White marks the cell as free again.
                    button456.BackColor = Color.White;
                    // For example, 41 marked before the click becomes 40, which is green.
                    this.AnzahlGesetzterFelder--;
                    // Kept in step with the White colour just set.
                    Spielfeld[455] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs on every click, after the counter and colours are final.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button457 and Spielfeld[456].
        /// </summary>
        private void button457_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // Runs first, so the toggle below sees button457's colour after clear2.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // White is the only colour treated as unmarked.
                if (button457.BackColor == Color.White)
                {
                    button457.BackColor = Color.DimGray;
                    // For example, 24 marked before the click becomes 25, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 456 belongs to button457.
                    Spielfeld[456] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The new count is checked against the multiples of five from 10 to 60 and
                    // against 64.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarked again, so a second click re-marks the cell.
                    button457.BackColor = Color.White;
                    // For example, 21 marked before the click gives 20, which is
                    // green.
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the colour so both stay in step.
                    Spielfeld[456] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs whether or not LoesenIstFertig allowed the toggle.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button458 and Spielfeld[457].
        /// </summary>
        private void button458_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // Must precede the colour test, since that test reads the colour clear2 leaves on
                // button458.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Any colour other than White leads to the removal branch.
                if (button458.BackColor == Color.White)
                {
                    button458.BackColor = Color.DimGray;
                    // For example, 54 marked before the click becomes 55, which is green. 55
                    // becomes 56, which is dark red.
                    this.AnzahlGesetzterFelder++;
                    // Index 457 belongs to button458.
                    Spielfeld[457] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The label and btnLoesung both take the colour chosen here.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // White resets button458 to unmarked.
                    button458.BackColor = Color.White;
                    // For example, 61 marked before the click becomes 60, which is green.
                    this.AnzahlGesetzterFelder--;
                    // The entry goes false in the same step as the colour change.
                    Spielfeld[457] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs at the end of every click, even one that changed nothing else.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button459 and Spielfeld[458].
        /// </summary>
        private void button459_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // The test below reads button459's colour after this call.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Exact White selects the marking branch.
                if (button459.BackColor == Color.White)
                {
                    button459.BackColor = Color.DimGray;
                    // For example, 44 marked before the click becomes 45, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 458 belongs to button459.
                    Spielfeld[458] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Only the twelve listed counts give green. Any other count gives dark red.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returns button459 to the unmarked colour.
                    button459.BackColor = Color.White;
                    // The label text is set from the count after the decrement.
                    this.AnzahlGesetzterFelder--;
                    // The entry is cleared together with the colour.
                    Spielfeld[458] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs regardless of the LoesenIstFertig test.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button460 and Spielfeld[459].
        /// </summary>
        private void button460_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // Runs before the branch, so the branch reflects the colour after clear2.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // White means free. Anything else means marked.
                if (button460.BackColor == Color.White)
                {
                    button460.BackColor = Color.DimGray;
                    // For example, 19 marked before the click becomes 20, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 459 belongs to button460.
                    Spielfeld[459] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The counter here is the value after this click's increment.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // White resets button460 to unmarked.
                    button460.BackColor = Color.White;
                    // For example, 36 marked before the click becomes 35, which is green.
                    this.AnzahlGesetzterFelder--;
                    // Cleared in the same step as the colour.
                    Spielfeld[459] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs on every click of button460.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button461 and Spielfeld[460].
        /// </summary>
        private void button461_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // This must run before the colour test below.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Exact White selects the marking branch.
                if (button461.BackColor == Color.White)
                {
                    button461.BackColor = Color.DimGray;
                    // For example, 59 marked before the click becomes 60, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 460 belongs to button461.
                    Spielfeld[460] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 60 and 64 are both green, while 61 to 63 in between are dark red.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // White resets button461 so the next click marks it again.
                    button461.BackColor = Color.White;
                    // The label shows the count after removal.
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the colour.
                    Spielfeld[460] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs whether or not a toggle happened.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button462 and Spielfeld[461].
        /// </summary>
        private void button462_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // The colour test reads button462 only after this call.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // White is the only colour treated as unmarked.
                if (button462.BackColor == Color.White)
                {
                    button462.BackColor = Color.DimGray;
                    // For example, 29 marked before the click becomes 30, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 461 belongs to button462.
                    Spielfeld[461] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The new count decides the colour of the label and of btnLoesung.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returns button462 to White.
                    button462.BackColor = Color.White;
                    // For example, 26 marked before the click becomes 25, which is green.
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the colour.
                    Spielfeld[461] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs at the end of every button462 click.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }

        /// <summary>
        /// Same toggle as button453_Click, here for button463 and Spielfeld[462], the last handler
        /// in this group.
        /// </summary>
        private void button463_Click(object sender, EventArgs e)
        {
            // Reihe 13

            if (LoesenIstFertig == true)
            {
                // Runs before the colour test, so the branch uses the colour clear2 leaves on
                // button463.
                clear2(); // Alle vorher 'weissen' aus Loesung liegenden Felder löschen
                // Exact White selects the marking branch.
                if (button463.BackColor == Color.White)
                {
                    button463.BackColor = Color.DimGray;
                    // For example, 34 marked before the click becomes 35, which is green.
                    this.AnzahlGesetzterFelder++;
                    // Index 462 belongs to button463.
                    Spielfeld[462] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same twelve-value test as in every handler above.
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // White resets button463 to unmarked.
                    button463.BackColor = Color.White;
                    // For example, 11 marked before the click becomes 10, which is green. 10
                    // becomes 9, which is dark red.
                    this.AnzahlGesetzterFelder--;
                    // Cleared together with the colour.
                    Spielfeld[462] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if ((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 64) ||
                        (this.AnzahlGesetzterFelder == 55) || (this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45) || (this.AnzahlGesetzterFelder == 40) ||
                        (this.AnzahlGesetzterFelder == 35) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25) || (this.AnzahlGesetzterFelder == 20) ||
                        (this.AnzahlGesetzterFelder == 15) || (this.AnzahlGesetzterFelder == 10))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs even when LoesenIstFertig is false, as in each handler in this group.
            clear3(); // Alle erkannten 'weissen' Löschen bzw die, die zu einem irgendwo im 3x3 Block liegenden weießen Feld gehören
        }
        #endregion Temporäre Methoden wegen generischer zeileX-Methoden
    }
}
