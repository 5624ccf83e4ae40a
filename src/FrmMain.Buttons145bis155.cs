/*
 * Eleven click handlers for board cells with indices 144 through 154, where button N toggles
 * Spielfeld[N-1] between set and unset. A click changes state only while LoesenIstFertig is true.
 * In that case it calls clear2 and flips the button's BackColor between White and DimGray. It then
 * moves AnzahlGesetzterFelder up or down by one, shows the new count in lbl_gesetzte_Felder, and
 * colors that label and btnLoesung Green when the count is one of the listed values and DarkRed
 * otherwise. clear3 runs at the end of every click, including clicks the guard ignores. The
 * handlers share Spielfeld, the counter and both status controls with the rest of FrmMain.
 */
namespace Pentomino2D
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class FrmMain : Form
    {
        // Spielfeld-[144]
        private void button145_Click(object sender, EventArgs e) {
            // When LoesenIstFertig is false the cell, the counter and the colors stay as they
            // were, and only clear3 below runs.
            if (LoesenIstFertig)
            {
                // clear2 runs before the cell is read or changed, so it is called on both the set
                // and the unset path.
                clear2();
                // The set or unset state is read from the button color, not from Spielfeld[144],
                // so any BackColor other than White takes the unset path, not only DimGray. Color
                // equality also compares whether a color is a named one, so a white built from
                // ARGB values would not match Color.White.
                if (button145.BackColor == Color.White) {
                    button145.BackColor = Color.DimGray;
                    // Raised by one here and lowered by one in the else branch, so a set followed
                    // by an unset of the same cell leaves the count unchanged.
                    AnzahlGesetzterFelder++;
                    // The array index is the button number minus one: button145 writes index 144.
                    Spielfeld[144] = true;
                    // The label gets the new count before its color is chosen below.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green for 10 through 60 in steps of five and for 64, DarkRed for every other
                    // count. For example, 14 set cells plus this click gives 15, which is listed,
                    // so it shows Green. 63 plus one gives 64, also Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    // Unset path: the button goes back to White, the counter drops by one and the
                    // array entry becomes false.
                    button145.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[144] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Same list as on the set path, checked against the lowered count: 16 minus
                    // one is 15, Green; 15 minus one is 14, DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Placed outside the guard, so clear3 runs on every click, even when LoesenIstFertig
            // is false.
            clear3();
}

        /// <summary>
        /// Toggles the cell stored at Spielfeld[145] with the same steps and status colors as
        /// button145_Click.
        /// </summary>
        private void button146_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, button146 keeps its color and the count is not
            // touched.
            if (LoesenIstFertig)
            {
                clear2();
                // White means unset, and any other color is handled as set and is cleared by this
                // click.
                if (button146.BackColor == Color.White) {
                    button146.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[145] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Status after a set: reaching 20 gives Green, reaching 21 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button146.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[145] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // After an unset the test uses the decremented value, so going from 11 to 10
                    // turns the status Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called whether or not the guard let the toggle through.
            clear3();
        }

        /// <summary>
        /// Handler for button147, which owns Spielfeld[146].
        /// </summary>
        private void button147_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called only inside the guard, unlike clear3 at the end.
                clear2();
                if (button147.BackColor == Color.White) {
                    button147.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Written right after the counter moves, so the count and the array change
                    // together for this cell.
                    Spielfeld[146] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Going from 29 to 30 set cells lands on a listed value, so both the label
                    // text and btnLoesung turn Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    // Unset path for index 146: the color goes to White, the count goes down by
                    // one and the entry becomes false.
                    button147.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[146] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // From 36 down to 35 gives Green; from 35 down to 34 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs last on every click.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[147].
        /// </summary>
        private void button148_Click(object sender, EventArgs e)
        {
            // All these handlers share this guard; while it is false the board cannot be edited
            // through them.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen by the button color. Spielfeld[147] is only written here,
                // never read.
                if (button148.BackColor == Color.White) {
                    button148.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[147] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Both 60 and 64 are listed, so 61, 62 and 63 show DarkRed between two Green
                    // counts.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button148.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[147] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Same list on the unset path: 41 down to 40 gives Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Unconditional, like in every handler in this group.
            clear3();
        }

        /// <summary>
        /// Toggles the cell at index 148.
        /// </summary>
        private void button149_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs even when the click ends in the unset branch.
                clear2();
                if (button149.BackColor == Color.White) {
                    button149.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Set to true only on the path that turned the button DimGray.
                    Spielfeld[148] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 44 plus one is 45, which is listed, so it shows Green; 45 plus one is 46, so
                    // it shows DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button149.BackColor = Color.White;
                    // Lowered by one to match the cell going back to White.
                    AnzahlGesetzterFelder--;
                    Spielfeld[148] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Checked against the new count, so 56 down to 55 is Green and 55 down to 54
                    // is DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs after the guard block, whatever its outcome.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[149]; only the button and the index differ from the handlers above.
        /// </summary>
        private void button150_Click(object sender, EventArgs e)
        {
            // The toggle and the status update happen only while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                // A White button becomes DimGray and counts as one more set cell.
                if (button150.BackColor == Color.White) {
                    button150.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[149] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The label ForeColor and the btnLoesung BackColor are always given the same
                    // color, so after any guarded click the two agree.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button150.BackColor = Color.White;
                    // Unset: one fewer set cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[149] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Below 10 nothing is listed, so counts 0 through 9 always show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Called on every click.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[150].
        /// </summary>
        private void button151_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Any non-White color counts as set, so this click turns the button White.
                if (button151.BackColor == Color.White) {
                    button151.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 150 belongs to button151, following the button number minus one rule.
                    Spielfeld[150] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked case: 24 plus one is 25, Green; 25 plus one is 26, DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button151.BackColor = Color.White;
                    // Decrement paired with the White color set just above.
                    AnzahlGesetzterFelder--;
                    Spielfeld[150] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 51 down to 50 gives Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs whether or not the guard passed.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[151].
        /// </summary>
        private void button152_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called before the color test, on both branches.
                clear2();
                if (button152.BackColor == Color.White) {
                    button152.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The array entry follows the button color chosen on this path.
                    Spielfeld[151] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The list holds twelve values: ten through sixty in steps of five, plus 64.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button152.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Cleared together with the White color and the lowered count.
                    Spielfeld[151] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 31 down to 30 gives Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Always runs last.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[152].
        /// </summary>
        private void button153_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The test reads only BackColor, so the array entry does not affect which branch
                // runs.
                if (button153.BackColor == Color.White) {
                    button153.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[152] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 39 plus one is 40, Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button153.BackColor = Color.White;
                    // Lowered by one for the cell cleared here.
                    AnzahlGesetzterFelder--;
                    Spielfeld[152] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 26 down to 25 gives Green; 25 down to 24 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Unconditional final call.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[153].
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs inside the guard only.
                clear2();
                if (button154.BackColor == Color.White) {
                    button154.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Set together with the DimGray color and the raised count.
                    Spielfeld[153] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 54 plus one is 55, Green; 55 plus one is 56, DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button154.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[153] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 46 down to 45 gives Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Runs on every click, guarded or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[154], the highest index handled in this group.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            // Same guard as in every handler here.
            if (LoesenIstFertig)
            {
                clear2();
                // A White button is set by this click; any other color is cleared.
                if (button155.BackColor == Color.White) {
                    button155.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Button155 maps to index 154.
                    Spielfeld[154] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 9 plus one is 10, the smallest listed value, so it shows Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                } else {
                    button155.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Entry becomes false along with the White color.
                    Spielfeld[154] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 21 down to 20 gives Green; 20 down to 19 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10) {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    } else {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }
            // Final call, made whether or not the toggle ran.
            clear3();
        }
    }
}
