/*
 * Handles clicks on the board tiles button486 through button496, each toggling one cell of the
 * Spielfeld array and keeping the set-cell counter, its label and the btnLoesung colour in step. A
 * click changes anything only while LoesenIstFertig is true. In that case clear2 runs first. The
 * tile's BackColor then decides whether the cell is set (White to DimGray, counter up, entry true)
 * or cleared (back to White, counter down, entry false), and the new count is written to
 * lbl_gesetzte_Felder. Both indicators turn green when the count is a multiple of five from 10 to
 * 60 or is 64, and dark red otherwise. clear3 runs after every click, and button N always maps to
 * Spielfeld[N - 1].
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region  Kachel-Button-Methoden

        /// <summary>
        /// Toggles the tile for Spielfeld[485]; the array index is the button number minus one, so
        /// button486 writes index 485. The button's own BackColor is the only record of whether
        /// this cell was set before the click.
        /// </summary>
        private void button486_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click leaves colour, counter and array untouched,
            // but clear3 at the end still runs.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the tile state is read or changed, and only on clicks
                // that go on to toggle the cell.
                clear2();
                // Only exact White counts as unset; any other BackColor, not just DimGray, takes
                // the else branch and decrements the counter.
                if (button486.BackColor == Color.White)
                {
                    button486.BackColor = Color.DimGray;
                    // Counter and array entry change together here; the counter is never
                    // recomputed from Spielfeld in this handler, so both must be updated on every
                    // toggle to stay matched.
                    AnzahlGesetzterFelder++;
                    Spielfeld[485] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed counts are the multiples of five from 10 to 60 plus 64, which is
                    // not a multiple of five. Example: 19 set cells plus this click gives 20, so
                    // both indicators turn green; 21 would turn them dark red. Counts below 10 are
                    // never green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
                    {
                        // The label text and the btnLoesung background get the same colour, so
                        // both signal the same state.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the list lands here, including 0, 1 to 9 and
                        // anything above 64.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors setting: White back, counter down, array entry false.
                    button486.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[485] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same colour test runs after clearing, so removing a cell can also turn
                    // the indicators green, for example going from 41 down to 40.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // clear3 sits outside the LoesenIstFertig check, so it runs on every click, including
            // one that changed nothing.
            clear3();
        }

        /// <summary>
        /// Same toggle as button486_Click, bound to Spielfeld[486]; each handler carries its own
        /// copy of the index and the colour list, so a change to one copy does not reach the
        /// others.
        /// </summary>
        private void button487_Click(object sender, EventArgs e)
        {
            // Clicks arriving while LoesenIstFertig is false fall straight through to clear3.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the BackColor test, as in every handler of this group.
                clear2();
                // Reading BackColor before writing it is what makes a second click on this tile
                // undo the first.
                if (button487.BackColor == Color.White)
                {
                    button487.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[486] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: at 63 set cells a click here raises the count to 64, which is
                    // listed, so the indicators go green even though 64 is not a multiple of five.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button487.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[486] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 64 down to 63 by clearing this tile switches both
                    // indicators back to dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the tile was toggled above.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[487] under the same rules as the handlers above.
        /// </summary>
        private void button488_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A tile that is already DimGray is cleared on this click; a White one is set.
                if (button488.BackColor == Color.White)
                {
                    button488.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[487] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 set cells plus this tile gives 55, a listed count, so green; 56
                    // would be dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button488.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[487] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing this tile at 11 set cells leaves 10, the smallest listed
                    // count, so green; one more clear down to 9 turns it dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Called after the toggle, so it sees the updated counter and array entry.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[488]; the index is the button number 489 minus one.
        /// </summary>
        private void button489_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button489.BackColor == Color.White)
                {
                    button489.BackColor = Color.DimGray;
                    // The increment happens before the list test below, so the test sees the count
                    // including this tile.
                    AnzahlGesetzterFelder++;
                    Spielfeld[488] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 29 plus this tile gives 30, listed, so green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button489.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Setting the entry to false keeps Spielfeld in line with the White tile just
                    // drawn.
                    Spielfeld[488] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 36 down to 35 by clearing this tile turns both indicators green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Runs on every click of this tile, accepted or not.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[489]. Like its neighbours it writes only its own array entry and never
        /// looks at adjacent cells.
        /// </summary>
        private void button490_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The colour comparison is the sole source of the tile's previous state.
                if (button490.BackColor == Color.White)
                {
                    button490.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[489] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 0 set cells plus this tile gives 1, below the smallest listed count
                    // of 10, so dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button490.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[489] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 50 down to 49 by clearing this tile leaves an unlisted count, so
                    // dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Always reached, even when LoesenIstFertig blocked the toggle.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[490] with the same set and clear rules.
        /// </summary>
        private void button491_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Any BackColor other than White is treated as set and is cleared by this click.
                if (button491.BackColor == Color.White)
                {
                    button491.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[490] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 plus this tile gives 15, listed, so green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button491.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[490] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 26 down to 25, listed, so green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Runs last, after the counter, label and colours are already updated.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[491].
        /// </summary>
        private void button492_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button492.BackColor == Color.White)
                {
                    button492.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[491] = true;
                    // The label shows the raw count; whether it is a listed value is shown only by
                    // colour.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 plus this tile gives 60, the largest multiple of five on the
                    // list, so green; 61 through 63 stay dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button492.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[491] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing this tile at 21 gives 20, listed, so green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Not inside the guard, so every click ends here.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[492].
        /// </summary>
        private void button493_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button493.BackColor == Color.White)
                {
                    button493.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[492] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 plus this tile gives 45, green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button493.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[492] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 46 down to 45 by clearing this tile gives green; one further clear
                    // to 44 gives dark red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Reached on every click of this tile.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[493].
        /// </summary>
        private void button494_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button494.BackColor == Color.White)
                {
                    button494.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[493] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 64 plus this tile gives 65; no count above 64 is listed, so dark
                    // red.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button494.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[493] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 31 down to 30, green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Runs whether or not the board accepted the click.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[494].
        /// </summary>
        private void button495_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button495.BackColor == Color.White)
                {
                    button495.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[494] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 39 plus this tile gives 40, green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button495.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[494] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 16 down to 15, green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // Always reached after the guarded block.
            clear3();
        }

        /// <summary>
        /// Toggles Spielfeld[495], the highest index written by this group of handlers.
        /// </summary>
        private void button496_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button496.BackColor == Color.White)
                {
                    button496.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 495 belongs to button496, following the button number minus one
                    // mapping.
                    Spielfeld[495] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 plus this tile gives 50, green.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
                    button496.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[495] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 65 down to 64 by clearing this tile turns the indicators green
                    // again.
                    if (AnzahlGesetzterFelder == 60
                     || AnzahlGesetzterFelder == 64
                     || AnzahlGesetzterFelder == 55
                     || AnzahlGesetzterFelder == 50
                     || AnzahlGesetzterFelder == 45
                     || AnzahlGesetzterFelder == 40
                     || AnzahlGesetzterFelder == 35
                     || AnzahlGesetzterFelder == 30
                     || AnzahlGesetzterFelder == 25
                     || AnzahlGesetzterFelder == 20
                     || AnzahlGesetzterFelder == 15
                     || AnzahlGesetzterFelder == 10)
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
            // As in every handler here, clear3 runs last regardless of LoesenIstFertig.
            clear3();
        }
        #endregion
    }
}
