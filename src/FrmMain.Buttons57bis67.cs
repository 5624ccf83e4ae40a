/*
 * Handles clicks on eleven board buttons, button57 through button67, each of which toggles one
 * cell of the shared Spielfeld array at the index given by the button number minus one (button57
 * writes Spielfeld[56] and button67 writes Spielfeld[66]). A handler toggles only while
 * LoesenIstFertig is true. It then calls clear2, flips the button between White and DimGray, moves
 * the shared counter AnzahlGesetzterFelder by one in the same direction, and shows the new count
 * in lbl_gesetzte_Felder. The label text and btnLoesung turn Green when the count is 10, 15, 20 up
 * to 60, or 64, and DarkRed otherwise. clear3 is called at the end of every click, whether or not
 * the flag allowed the toggle.
 */
namespace Pentomino2D
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Toggles board cell 56. The button's own BackColor is the only state read to choose the
        /// direction, so the colour, the Spielfeld entry and the counter must stay in step.
        /// Changing any one of them elsewhere without the others makes later clicks move the
        /// counter the wrong way.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click changes neither the colour, the array nor
            // the counter, and only the clear3 call at the end still runs.
            if (this.LoesenIstFertig == true)
            {
                // clear2 runs before the colour test, on both the set and the unset path, but only
                // when the toggle is allowed.
                this.clear2();
                // Only exact White counts as unset. Any other BackColor, not just DimGray, sends
                // the click to the unset branch.
                if (this.button57.BackColor == Color.White)
                {
                    // DimGray marks the cell as set, so the next click sees a non-White colour and
                    // takes the else branch.
                    this.button57.BackColor = Color.DimGray;

                    // The counter is shared by all cell handlers, so it tallies set cells across
                    // the whole board rather than for this button alone. Example: at 24 set cells
                    // this click makes 25.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // The index is the button number minus one: button57 maps to Spielfeld[56].
                    this.Spielfeld[56] = true;

                    // The label text is refreshed before its colour is chosen, so text and colour
                    // always describe the same new count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The green values are the multiples of five from 10 to 60, plus 64. Counts
                    // such as 0, 5, 62 or 63 fall through to DarkRed. Example: 24 plus this click
                    // gives 25, which is listed, so the branch below runs.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
                    {
                        // Label and btnLoesung are coloured together, so btnLoesung always matches
                        // the label after a toggle.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;

                        this.btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, for example 26 after one more set cell,
                        // paints both controls DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;

                        this.btnLoesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Unsetting restores exact White, which the next click's test needs in order
                    // to take the set branch again.
                    this.button57.BackColor = Color.White;

                    // This mirrors the increment above. No lower bound is checked here, so the
                    // counter stays non-negative only if every unset follows a matching set.
                    // Example: 25 goes back to 24.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing the same index keeps the array entry matching the button colour.
                    this.Spielfeld[56] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The same list as in the set branch is applied after the decrement, so
                    // removing a cell can also turn the display green. Example: with 31 set cells,
                    // unsetting one gives 30, which is listed, so both turn Green.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 sits outside the flag test and runs on every click, after any toggle and
            // colour update.
            this.clear3();
        }

        /// <summary>
        /// Same toggle as button57_Click, applied to cell 57. It shares the counter and the two
        /// coloured controls with every other cell handler.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false, the counter and Spielfeld[57] stay unchanged.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                // A non-White colour from any source is read as set, and the next click takes the
                // unset path.
                if (this.button58.BackColor == Color.White)
                {
                    this.button58.BackColor = Color.DimGray;

                    // Example: with 59 cells already set, this click makes 60, which is listed, so
                    // both controls turn Green below.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button58 writes index 57.
                    this.Spielfeld[57] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    // Returning to White re-arms the set branch for the next click on this button.
                    this.button58.BackColor = Color.White;

                    // Example: unsetting from 60 gives 59, which is not listed, so both controls
                    // turn DarkRed below.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // The entry is cleared at the same index the set branch wrote.
                    this.Spielfeld[57] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs unconditionally, as in every cell handler.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 58 with the same steps and shared state as the other cell handlers.
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button59.BackColor == Color.White)
                {
                    // The DimGray colour is what the next click's White test reads to decide to
                    // unset.
                    this.button59.BackColor = Color.DimGray;

                    // Example: from 63 this click makes 64. 64 is listed even though it is not a
                    // multiple of five, so the display turns Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button59 writes index 58.
                    this.Spielfeld[58] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The comparison is against exact values, so 64 is green while 61, 62, 63 and
                    // 65 are not.
                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button59.BackColor = Color.White;

                    // Example: unsetting from 64 gives 63, which is not listed, so the display
                    // turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 58 keeps it matching the White button.
                    this.Spielfeld[58] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Called even when the gate above skipped the toggle.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 59. The counter it moves is the same one every other cell button moves.
        /// </summary>
        private void button60_Click(object sender, EventArgs e)
        {
            // The toggle is skipped entirely unless LoesenIstFertig is true.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button60.BackColor == Color.White)
                {
                    this.button60.BackColor = Color.DimGray;

                    // Example: from 9 this click makes 10, the smallest listed value, so the
                    // display turns Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button60 writes index 59.
                    this.Spielfeld[59] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button60.BackColor = Color.White;

                    // Example: unsetting from 10 gives 9, which lies below every listed value, so
                    // the display turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 59 keeps it matching the White button.
                    this.Spielfeld[59] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 follows the colour update on every click.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 60. Its toggle and colouring steps are the same as those of its neighbours.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button61.BackColor == Color.White)
                {
                    this.button61.BackColor = Color.DimGray;

                    // Example: from 4 this click makes 5. 5 is a multiple of five but not listed,
                    // so the display turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button61 writes index 60.
                    this.Spielfeld[60] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button61.BackColor = Color.White;

                    // Example: unsetting from 36 gives 35, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 60 keeps it matching the White button.
                    this.Spielfeld[60] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the click toggled anything.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 61, with the shared counter and colour rule.
        /// </summary>
        private void button62_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button62.BackColor == Color.White)
                {
                    this.button62.BackColor = Color.DimGray;

                    // Example: from 61 this click makes 62, which is above 60 and not 64, so the
                    // display turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button62 writes index 61.
                    this.Spielfeld[61] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button62.BackColor = Color.White;

                    // Example: unsetting from 61 gives 60, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 61 keeps it matching the White button.
                    this.Spielfeld[61] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs after every click on this button.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 62. The flag gate, clear2 and the colour rule work as in the other cell
        /// handlers.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button63.BackColor == Color.White)
                {
                    this.button63.BackColor = Color.DimGray;

                    // Example: from 0 this click makes 1, which is not listed, so the display
                    // turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button63 writes index 62.
                    this.Spielfeld[62] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button63.BackColor = Color.White;

                    // Example: unsetting from 1 gives 0, which is not listed, so an empty board
                    // shows DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 62 keeps it matching the White button.
                    this.Spielfeld[62] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs regardless of LoesenIstFertig.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 63, sharing the counter with all cell buttons.
        /// </summary>
        private void button64_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button64.BackColor == Color.White)
                {
                    this.button64.BackColor = Color.DimGray;

                    // Example: from 44 this click makes 45, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button64 writes index 63.
                    this.Spielfeld[63] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button64.BackColor = Color.White;

                    // Example: unsetting from 46 gives 45, so removing a cell can also yield
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 63 keeps it matching the White button.
                    this.Spielfeld[63] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs on every click, after any toggle.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 64, with the same gate and colour rule as its neighbours.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button65.BackColor == Color.White)
                {
                    this.button65.BackColor = Color.DimGray;

                    // Example: from 19 this click makes 20, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button65 writes index 64.
                    this.Spielfeld[64] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button65.BackColor = Color.White;

                    // Example: unsetting from 20 gives 19, which is not listed, so the display
                    // turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 64 keeps it matching the White button.
                    this.Spielfeld[64] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the toggle happened.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 65. It moves the same shared counter as the other cell buttons.
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button66.BackColor == Color.White)
                {
                    this.button66.BackColor = Color.DimGray;

                    // Example: from 64 this click makes 65. 65 is a multiple of five but is not
                    // listed, so the display turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button66 writes index 65.
                    this.Spielfeld[65] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button66.BackColor = Color.White;

                    // Example: unsetting from 65 gives 64, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 65 keeps it matching the White button.
                    this.Spielfeld[65] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // Runs after every click on this button.
            this.clear3();
        }

        /// <summary>
        /// Toggles cell 66, the highest index written by these handlers, using the same steps as
        /// the others.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button67.BackColor == Color.White)
                {
                    this.button67.BackColor = Color.DimGray;

                    // Example: from 49 this click makes 50, which is listed, so the display turns
                    // Green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;

                    // button67 writes index 66, so Spielfeld must hold at least 67 entries for
                    // this write to succeed.
                    this.Spielfeld[66] = true;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button67.BackColor = Color.White;

                    // Example: unsetting from 50 gives 49, which is not listed, so the display
                    // turns DarkRed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;

                    // Clearing index 66 keeps it matching the White button.
                    this.Spielfeld[66] = false;

                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64
                        || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                        || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40
                        || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30
                        || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                        || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            // clear3 closes every click, as in all the cell handlers above.
            this.clear3();
        }
    }
}
