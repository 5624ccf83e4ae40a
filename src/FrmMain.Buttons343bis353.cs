using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        #region FELD-DELEGATES

        #region FELD-Eventhandler-352
        /// <summary>
        /// Toggles the cell of button343, stored at Spielfeld[342]. Every handler here uses the
        /// button number minus one as the index. Match a handler to its cell by the index in the
        /// body, not by the region title.
        /// </summary>
        private void button343_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, the click changes no color, no count and no Spielfeld
            // entry. Only clear3 below still runs.
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // clear2 runs before BackColor is read, so the free-or-marked test sees the colors
                // as clear2 leaves them. Moving it after the test would let the test see the
                // colors from before clear2.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button343.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    // This branch is reached only when BackColor equals Color.White exactly.
                    // System.Drawing color equality also compares the known-color name, so a white
                    // made with Color.FromArgb(255, 255, 255) does not count as free and goes to
                    // the unmark branch.
                    button343.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    // Color, count and Spielfeld change together in this branch. The count equals
                    // the number of true Spielfeld entries only while every non-white cell was
                    // marked by one of these handlers. No upper bound is checked.
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[342] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // Green for 10, 15, …, 60 and for 64. Each multiple of five fits a whole
                    // number of five-cell pentominoes: 10 is two pieces, 60 is twelve. Counts 0
                    // and 5 stay red, and so does every count above 60 except 64. The order of the
                    // comparisons makes no difference.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Every color other than exact white ends up here, including colors this
                    // handler never sets. The click then turns the cell white and lowers the count
                    // in the same way.
                    button343.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    // There is no floor check. The count drops by one on each click that reaches
                    // this branch.
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[342] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // This is the same test as after marking, so the colors follow the new count
                    // in either direction: 61 → 60 turns green, 60 → 59 turns red, 11 → 10 turns
                    // green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // clear3 is outside the LoesenIstFertig check, so it runs on every click. It runs
            // after any color, count and label change above.
            clear3();
        }
        #endregion FELD-Eventhandler-352

        #region FELD-Eventhandler-353
        /// <summary>
        /// Same toggle as button343_Click, for button344 and Spielfeld[343], which is again the
        /// button number minus one.
        /// </summary>
        private void button344_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Must come before the BackColor test below, for the same reason as in
                // button343_Click.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button344.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button344.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[343] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // Green only for multiples of five from 10 to 60, or for 64. For example, 44 →
                    // 45 turns green and 45 → 46 turns red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Reached for any non-white color, so a cell colored by something other than
                    // this handler is also unmarked and lowers the count.
                    button344.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[343] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs whether or not solving is enabled.
            clear3();
        }
        #endregion FELD-Eventhandler-353

        #region FELD-Eventhandler-354
        /// <summary>
        /// Toggles button345 and Spielfeld[344]. The body matches button343_Click except for the
        /// button and the index, and both must be changed together.
        /// </summary>
        private void button345_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Kept ahead of the color test, so the test sees the colors after clear2.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button345.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button345.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[344] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // 10–60 in steps of five, plus 64; 0, 5 and 61–63 stay red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Unmark path: the count is lowered without a lower bound, and Spielfeld[344]
                    // is set false.
                    button345.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[344] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Called on every click, including when LoesenIstFertig is false.
            clear3();
        }
        #endregion FELD-Eventhandler-354

        #region FELD-Eventhandler-355
        /// <summary>
        /// Toggles button346 and Spielfeld[345]. Index = button number − 1, the same as in every
        /// handler in this block.
        /// </summary>
        private void button346_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Order matters: clear2 first, then the White test.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button346.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button346.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[345] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // For example, 59 → 60 turns green, and one more cell, 61, turns red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Non-white of any kind counts as marked here.
                    button346.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[345] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs outside the LoesenIstFertig branch.
            clear3();
        }
        #endregion FELD-Eventhandler-355

        #region FELD-Eventhandler-356
        /// <summary>
        /// Toggles button347 and Spielfeld[346]. The logic is identical to the other handlers, so a
        /// change to the green counts has to be made in all of them.
        /// </summary>
        private void button347_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Runs before the BackColor test, for the same reason as above.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button347.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button347.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[346] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // Green set: multiples of five from 10 to 60, and 64.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // The count and Spielfeld[346] drop together. The count can go below zero,
                    // since nothing checks it here.
                    button347.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[346] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Called whether or not solving is enabled.
            clear3();
        }
        #endregion FELD-Eventhandler-356

        #region FELD-Eventhandler-357
        /// <summary>
        /// Toggles button348 and Spielfeld[347].
        /// </summary>
        private void button348_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Must stay before the White test.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button348.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button348.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[347] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // 64 is the only green count that is not a multiple of five.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Any color other than exact white is unmarked here.
                    button348.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[347] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs on every click, after any state change above.
            clear3();
        }
        #endregion FELD-Eventhandler-357

        #region FELD-Eventhandler-358
        /// <summary>
        /// Toggles button349 and Spielfeld[348].
        /// </summary>
        private void button349_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Ordered before the color test, as in the other handlers.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button349.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button349.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[348] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // 15 is green and 16 is red, and 60 is green while 61 is red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // The unmark branch is taken for every non-white color.
                    button349.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[348] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Outside the LoesenIstFertig check.
            clear3();
        }
        #endregion FELD-Eventhandler-358

        #region FELD-Eventhandler-359
        /// <summary>
        /// Toggles button350 and Spielfeld[349].
        /// </summary>
        private void button350_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Kept before the BackColor read.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button350.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button350.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[349] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // The same twelve green counts as every other handler.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Lowers the count with no floor.
                    button350.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[349] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs on every click.
            clear3();
        }
        #endregion FELD-Eventhandler-359

        #region FELD-Eventhandler-3560
        /// <summary>
        /// Toggles button351 and Spielfeld[350]. Index = 351 − 1.
        /// </summary>
        private void button351_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Runs before the White test.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button351.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button351.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[350] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // For example, 49 → 50 turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Non-white is treated as marked.
                    button351.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[350] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs regardless of LoesenIstFertig.
            clear3();
        }
        #endregion FELD-Eventhandler-3560

        #region FELD-Eventhandler-3561
        /// <summary>
        /// Toggles button352 and Spielfeld[351].
        /// </summary>
        private void button352_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Before the color test, as in the other handlers.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button352.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button352.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[351] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // Green counts are 10–60 in steps of five, plus 64.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Unmark: the cell turns white and the count drops by one.
                    button352.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[351] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs on every click.
            clear3();
        }
        #endregion FELD-Eventhandler-3561

        #region FELD-Eventhandler-3562
        /// <summary>
        /// Toggles button353 and Spielfeld[352], the highest index in this block.
        /// </summary>
        private void button353_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true) // Lösen soll VOR Spielen starten
            {
                // Must come before the BackColor test.
                clear2(); // wenn ein Feld von Pol gesetzt wurde, kann man evtl. nicht mit gleicher Farbe gegensätzliche einträge in der Lösung auflösen.
                // um das zu ermöglichen, einfach eine andere Farbe festlegen. Somit können spezifische Farben immer zum auflösen verwendet werden.
                if (button353.BackColor == Color.White) // wenn noch frei (weiß), markiere Feld
                {
                    button353.BackColor = Color.DimGray; // damit kann ich es von den anderen unterscheiden
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder + 1);
                    Spielfeld[352] = true; // wenn ich die Eventhandler delegieren will, kann ich nicht mehr auf das Feld --> TAG <<-- zugreifen
                                           //                                                                          da ich im Delegate den Eventhandler übergeben will.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    // For example, 63 → 64 turns green and 64 → 65 turns red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
                else
                {
                    // Any non-white color takes this branch.
                    button353.BackColor = Color.White; // wenn schon besetzt, entferne Feld
                    AnzahlGesetzterFelder = (AnzahlGesetzterFelder - 1);
                    Spielfeld[352] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // Felderanzahl immer mit ausgeben
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; // Felder-Anzeige
                        btnLoesung.BackColor = Color.Green; // Solver-Button
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed; // Felder-Anzeige
                        btnLoesung.BackColor = Color.DarkRed; // Solver-Button
                    }
                }
            }
            // Runs whether or not solving is enabled.
            clear3();
        }
        #endregion FELD-Eventhandler-3562

        #endregion FELD-DELEGATES
    }
}
