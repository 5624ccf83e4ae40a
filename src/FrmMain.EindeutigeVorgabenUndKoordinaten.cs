/*
 * Searches the twelve pieces for placements that leave the board with exactly one solution, and
 * shows the first five set cells as coordinates or indices in a text box. EindeutigeVorgabenSuchen
 * walks the positions from PositionenErmitteln and edits the shared Spielfeld array in place. For
 * each position it runs the silent solver, reads AnzahlLoesungen, then undoes the edit before
 * trying the next position. Every button handler checks for 60 set cells before it starts a
 * search. The display methods scan Spielfeld in index order and convert indices with buttontoX and
 * buttontoY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    // ab hier FrmMain
    public partial class FrmMain : Form
    {
        /// <summary>
        /// For each position of the piece, the five cells of that position are swapped out for the
        /// five cells from IsolierteButtons. The solver then runs on the changed board. When it
        /// reports exactly one solution, that solution is drawn and the position's buttons are
        /// marked black. The board is swapped back afterwards, so every position is tested against
        /// the same starting layout.
        /// </summary>
        public void EindeutigeVorgabenSuchen(int steinId)
        {
            // Each row is one placement with five button numbers. These are one-based: they are
            // used with -1 as Spielfeld indices and unchanged in button names.
            int[,] positionen = PositionenErmitteln(steinId);  // Positionen des Steins ermitteln

            int anzahlPositionen = positionen.GetLength(0);

            // With no rows there is nothing to test, so the method stops before MaxLoesungen is
            // changed and before the board is touched.
            if (anzahlPositionen == 0)
            {
                MessageBox.Show($"Keine Position für Stein {steinId} gefunden!");
                return;
            }

            // Unlike positionen, these entries are used directly as zero-based Spielfeld indices.
            int[] isolierteButtons = IsolierteButtons(steinId); // nachbarfrei legen

            int treffer = 0;
            // The loop only checks for a count of exactly 1, so two is the highest limit it needs
            // to tell one solution from several. The limit is set back to int.MaxValue after the
            // loop.
            MaxLoesungen = 2;

            // gehe jede Position so lange durch, bis eindeutige Lösung gefunden wurde
            for (int i = 0; i < anzahlPositionen; i++)
            {
                // Position des Steins vom Spielfeld nehmen
                for (int j = 0; j < 5; j++)
                {
                    // Five cells go out and five cells come in, so a board of 60 set cells still
                    // has 60 set cells (60 - 5 + 5) when the solver runs.
                    Spielfeld[positionen[i, j] - 1] = false;
                }
                //Position setzen
                for (int j=0; j<5;j++)
                {
                    Spielfeld[isolierteButtons[j]] = true;
                }

                // The solver reads Spielfeld as it stands at this point, so both swaps above must
                // be finished before this call.
                loesung_DLX_still();

                // A result of 0 or 2 does not count as a hit. Only a single solution does.
                if (AnzahlLoesungen == 1)
                {
                    treffer++;
                    clear2();
                    LoesungAnzeigen(0);
                    for (int j = 0; j < 5; j++)
                    {
                        // With searchAllChildren set to true, buttons inside nested containers are
                        // found too. A name that matches nothing is skipped.
                        Control[] buttons = this.Controls.Find("button" + positionen[i, j], true);
                        if (buttons.Length > 0)
                        {
                            buttons[0].BackColor = Color.Black;
                        }
                    }
                    MessageBox.Show("Treffer!");
                }
                //Position wieder löschen
                for (int j = 0; j < 5; j++)
                {
                    // This undo is the mirror of the two swap loops above. It sets the position
                    // cells back on and the swapped-in cells back off.
                    Spielfeld[positionen[i, j] - 1] = true;
                }
                for (int j=0; j<5;j++)
                {
                    Spielfeld[isolierteButtons[j]] = false;
                }
            }
            // The limit must be restored here, or later solver runs would also stop at two
            // solutions.
            MaxLoesungen = int.MaxValue;
            if (treffer == 0)
            {
              MessageBox.Show($"Keine eindeutigen Lösung für Stein {steinId} gefunden.");
            }
            else if (treffer == 1)
            {
                MessageBox.Show($"Suche abgeschlossen. Eine eindeutige Lösung für Stein {steinId} gefunden.");
            } 
            else
            {
                MessageBox.Show($"Suche abgeschlossen. {treffer} eindeutige Lösungen für Stein {steinId} gefunden.");
            }
        // Clears the board display after the summary message, whether or not any hit was found.
        clear2();
        } // end of method EindeutigeVorgabenSuchen(int steinId)

        /// <summary>
        /// Runs all twelve searches one after another, and each search shows its own messages. The
        /// 60-cell check is made once, before the first piece.
        /// </summary>
        private void btnEindeutigeVorgaben_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                for (int steinId = 1; steinId <= 12; steinId++)
                {
                    EindeutigeVorgabenSuchen(steinId);
                }
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein1_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(1); 
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein2_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(2);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein3_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(3);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein4_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(4);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein5_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(5);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein6_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(6);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein7_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(7);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein8_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(8);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein9_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(9);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein10_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(10);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein11_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(11);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        private void btnStein12_Click(object sender, EventArgs e)
        {
            if (AnzahlGesetzterFelder == 60)
            {
                EindeutigeVorgabenSuchen(12);
            }
            else
            {
                MessageBox.Show("Die Anzahl gesetzter Felder muss 60 sein");
            }
        }

        /// <summary>
        /// Collects the first five set cells in index order and writes their x and y values into
        /// the text box. With 10 columns and cells 0 to 4 set, the text is ", 1, 1, 2, 1, 3, 1, 4,
        /// 1, 5, 1". The leading comma stays in the text.
        /// </summary>
        public void koordinatenanzeige()
        {
            string buttonsText = ""; // string der später in die Textbox ausgegeben wird.
            int[] Button = new int[5]; // int array zur Buttonanzeige, maximal 5 Buttons können gesetzt oder angezeigt werden
            int[] Koordinaten = new int[10]; // int array zur Koordinatenanzeige, 5 Buttons müssen 10 Koordinaten bekommen
            {
                int anzahl_buttons = 0;
                for (int i = 0; i < Stein.Buttonanzahl; i++)
                {
                    // suche Buttons bis 5 Stk, die auf Spielfeld sind 
                    if (Spielfeld[i] && anzahl_buttons < 5)
                    {
                        Button[anzahl_buttons] = i; // merke Buttonindex

                        anzahl_buttons++;
                    }
                }
                // Koordinaten werden vorbereitet. indem die Position ermittelt wird und in koordinaten Array ablegt
                for (int i = 0; i < 5; i++)
                {
                    // With 10 columns, index 23 gives x 4 and y 3. If fewer than five cells
                    // are set, the unused slots stay 0 and show as 1, 1.
                    Koordinaten[2 * i] = buttontoX(Button[i]); // X Koordinate
                    Koordinaten[2 * i + 1] = buttontoY(Button[i]); // Y Koordinate
                }
                for (int i = 0; i < 10; i++) // für 10 Koordinaten
                {
                    buttonsText += ", " + Koordinaten[i]; //immer mit Komma davor, da x,y
                }
                textBoxKoordinaten.Text = buttonsText; //Koordinatenaneige
            }
        }

        /// <summary>
        /// button is a zero-based index in row-major order. With 10 columns, index 9 gives 10 and
        /// index 10 gives 1.
        /// </summary>
        public int buttontoX (int button)
        {
            // X is the one-based column.
            return (button % Stein.Spaltenanzahl) + 1;
        }

        /// <summary>
        /// Integer division gives the zero-based row. With 10 columns, index 9 gives 1 and index 10
        /// gives 2.
        /// </summary>
        public int buttontoY (int button)
        {
            // Y is the one-based row.
            return (button / Stein.Spaltenanzahl) + 1;
        }

        private void btnKoordinatenanzeige_Click(object sender, EventArgs e)
        {
            koordinatenanzeige();
        }
        /// <summary>
        /// Shows zero-based indices of the first five set cells. Each index is stored plus one here
        /// and minus one when shown. Slots that were never filled stay 0, so they show as -1. For
        /// example, with three set cells the text ends in ", -1, -1".
        /// </summary>
        public void buttonanzeige()
        {
            int[] Button = new int[5]; // int array zur Buttonanzeige, maximal 5 Buttons können gesetzt oder angezeigt werden
            string buttonsText = ""; // string der später in die Textbox ausgegeben wird.
            {
                int anzahl_buttons = 0;
                for (int i = 0; i < Stein.Buttonanzahl; i++)
                {
                    // suche Buttons bis 5 Stk, die auf Spielfeld sind 
                    if (Spielfeld[i] && anzahl_buttons < 5)
                    {
                        Button[anzahl_buttons] = i + 1; // merke Buttonindex

                        anzahl_buttons++;
                    }
                }
                // Buttonsindex angezeigt wird
                for (int i = 0; i < 5; i++)
                {
                    buttonsText += ", " + (Button[i]-1);
                }
                textBoxKoordinaten.Text = buttonsText;
            }
        } // end of method buttonanzeige()

        /// <summary>
        /// components is disposed only on an explicit dispose and only when it exists. The base
        /// form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
