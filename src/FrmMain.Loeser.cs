/*
 * Finds tilings of the set cells of Spielfeld with the pieces in Steinformen and stores each one
 * in Loesung. Ausrichtungen builds the distinct rotations and reflections of a piece, Lagen slides
 * each of them over the board, and PositionenErmitteln keeps only those lying wholly on set cells.
 * loesung_DLX_still builds an exact-cover matrix of Knoten from those placements, with one column
 * per set cell plus one per piece. Suchen walks that matrix depth first with Abdecken and
 * Aufdecken and records a Loesungsvariante at each full cover until MaxLoesungen is reached.
 * IsolierteButtons separately looks for a placement on free cells with no set neighbour.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pentomino2D
{
    public partial class FrmMain
    {
        // Grundform der Steine 1 bis 13 (F, I, L, N, P, T, U, V, W, X, Y, Z, 2×2-Quadrat),
        // jedes Feld als Zeile * 10 + Spalte
        private static readonly int[][] Steinformen =
        {
            new[] { 1, 2, 10, 11, 21 },   // F
            new[] { 0, 1, 2, 3, 4 },      // I
            new[] { 0, 10, 20, 30, 31 },  // L
            new[] { 1, 11, 20, 21, 30 },  // N
            new[] { 0, 1, 10, 11, 20 },   // P
            new[] { 0, 1, 2, 11, 21 },    // T
            new[] { 0, 2, 10, 11, 12 },   // U
            new[] { 0, 10, 20, 21, 22 },  // V
            new[] { 0, 10, 11, 21, 22 },  // W
            new[] { 1, 10, 11, 12, 21 },  // X
            new[] { 1, 10, 11, 21, 31 },  // Y
            new[] { 0, 1, 11, 21, 22 },   // Z
            new[] { 0, 1, 10, 11 },       // Quadrat
        };

        // Knoten des Dancing-Links-Netzes; eine Spalte ist ein Knoten, der auf sich selbst zeigt
        private class Knoten
        {
            /// <summary>
            /// Links and Rechts chain columns under the root and the nodes within a row. Oben and
            /// Unten chain a column's nodes in a ring that includes the column node itself, and
            /// Spalte points back to that column node.
            /// </summary>
            public Knoten Links, Rechts, Oben, Unten, Spalte;
            /// <summary>
            /// Groesse is used on column nodes only and counts the row nodes still linked below
            /// them; Zeile is the index of the node's placement in the zeilen list of
            /// loesung_DLX_still.
            /// </summary>
            public int Groesse, Zeile;
        }

        // alle verschiedenen Drehungen und Spiegelungen eines Steins, nach oben links geschoben
        private List<int[]> Ausrichtungen(int steinId)
        {
            // Pieces are numbered from 1, so the form is looked up at steinId - 1, and steinId
            // must lie between 1 and 13.
            int[] form = Steinformen[steinId - 1];
            List<int[]> ausrichtungen = new List<int[]>();
            HashSet<string> bekannt = new HashSet<string>();
            // Bit 1 of t negates the rows, bit 2 negates the columns and bit 4 swaps rows and
            // columns, which together give all eight symmetries of the square grid.
            for (int t = 0; t < 8; t++)
            {
                int[] zeilen = new int[form.Length];
                int[] spalten = new int[form.Length];
                for (int j = 0; j < form.Length; j++)
                {
                    int zeile = (t & 1) == 0 ? form[j] / 10 : -(form[j] / 10);  // spiegeln
                    int spalte = (t & 2) == 0 ? form[j] % 10 : -(form[j] % 10);
                    zeilen[j] = (t & 4) == 0 ? zeile : spalte;                  // vertauschen
                    spalten[j] = (t & 4) == 0 ? spalte : zeile;
                }
                int[] lage = new int[form.Length];
                for (int j = 0; j < form.Length; j++)
                {
                    // Subtracting the smallest row and column moves the shape back to offsets of
                    // zero or more, so the row * 10 + column code stays valid.
                    lage[j] = (zeilen[j] - zeilen.Min()) * 10 + spalten[j] - spalten.Min();
                }
                Array.Sort(lage);
                if (bekannt.Add(string.Join(",", lage)))
                {
                    ausrichtungen.Add(lage);
                }
            }
            return ausrichtungen;
        }

        // jede Lage des Steins auf dem Brett, ohne über einen Zeilenrand zu reichen: die
        // einsbasierten Buttonnummern seiner Felder (beim Quadrat bleibt die fünfte 0)
        private List<int[]> Lagen(int steinId)
        {
            List<int[]> lagen = new List<int[]>();
            foreach (int[] ausrichtung in Ausrichtungen(steinId))
            {
                // Each cell k is tried as the top-left corner of the orientation's bounding box; k
                // / Stein.Spaltenanzahl and k % Stein.Spaltenanzahl give its row and column.
                for (int k = 0; k < Stein.Buttonanzahl; k++)
                {
                    int[] buttons = new int[5];
                    bool passt = true;
                    for (int j = 0; j < ausrichtung.Length; j++)
                    {
                        int zeile = k / Stein.Spaltenanzahl + ausrichtung[j] / 10;
                        int spalte = k % Stein.Spaltenanzahl + ausrichtung[j] % 10;
                        // Offsets are never negative, so only the right edge and the last row need
                        // checking; without the column test a shape would wrap into the next row.
                        passt = passt && spalte < Stein.Spaltenanzahl && zeile * Stein.Spaltenanzahl < Stein.Buttonanzahl;
                        // Button numbers are one-based, which keeps 0 free to mark the unused
                        // fifth slot of the square.
                        buttons[j] = zeile * Stein.Spaltenanzahl + spalte + 1;
                    }
                    if (passt)
                    {
                        lagen.Add(buttons);
                    }
                }
            }
            return lagen;
        }

        // alle Lagen des Steins, die ganz auf gesetzten Feldern liegen
        public int[,] PositionenErmitteln(int steinId)
        {
            // The b == 0 test skips the square's empty slot before Spielfeld[b - 1] could read
            // index -1.
            List<int[]> lagen = Lagen(steinId).Where(buttons => buttons.All(b => b == 0 || Spielfeld[b - 1])).ToList();
            // The result has one row per placement and five columns; when no placement fits it is
            // a 0 by 5 array.
            int[,] positionen = new int[lagen.Count, 5];
            for (int i = 0; i < lagen.Count; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    positionen[i, j] = lagen[i][j];
                }
            }
            return positionen;
        }

        // die erste Lage des Steins auf freien Feldern, von denen keines an ein gesetztes Feld
        // grenzt, als nullbasierte Spielfeld-Indexe: dort passt nur dieser Stein hinein
        public int[] IsolierteButtons(int steinId)
        {
            // Placements are tried in the order Lagen builds them, so the first match wins.
            foreach (int[] buttons in Lagen(steinId))
            {
                int[] felder = buttons.Where(b => b != 0).Select(b => b - 1).ToArray();
                // Each cell must be free, and each of its up to four neighbours must be free or
                // lie off the board. The edge tests come first, so a neighbour is only read when
                // its index is in range.
                if (felder.All(k => !Spielfeld[k]
                    && (k < Stein.Spaltenanzahl || !Spielfeld[k - Stein.Spaltenanzahl])
                    && (k + Stein.Spaltenanzahl >= Stein.Buttonanzahl || !Spielfeld[k + Stein.Spaltenanzahl])
                    && (k % Stein.Spaltenanzahl == 0 || !Spielfeld[k - 1])
                    && (k % Stein.Spaltenanzahl == Stein.Spaltenanzahl - 1 || !Spielfeld[k + 1])))
                {
                    return felder;
                }
            }
            return null; // kein freier Platz auf dem Brett
        }

        // löst die gesetzten Felder mit Dancing Links (exakte Überdeckung), ohne Meldung und ohne
        // Anzeige: jedes gesetzte Feld genau einmal, jeder Stein höchstens einmal, das Quadrat nur
        // bei 64 gesetzten Feldern
        public void loesung_DLX_still()
        {
            // LoesenIstFertig stays false until the search returns, so the cell buttons ignore
            // clicks meanwhile; earlier solutions and their count are cleared first.
            LoesenIstFertig = false;
            Loesung.Clear();
            AnzahlLoesungen = 0;

            // spalteVonFeld maps each set cell to a consecutive column number. Entries of unset
            // cells stay 0 and are not read, because only placements on set cells are added.
            // Example: with cells 3, 7 and 8 set, they get columns 0, 1 and 2.
            int[] spalteVonFeld = new int[Stein.Buttonanzahl];
            int anzahlFelder = 0;
            for (int k = 0; k < Stein.Buttonanzahl; k++)
            {
                if (Spielfeld[k])
                {
                    spalteVonFeld[k] = anzahlFelder++;
                }
            }
            // The square joins only at exactly 64 set cells, that is the twelve five-cell pieces'
            // 60 cells plus its own 4.
            int anzahlSteine = anzahlFelder == 64 ? 13 : 12;

            // Spalten: erst die gesetzten Felder, dann die Steine; die Steine hängen nur an der
            // Wurzel, wenn jeder gelegt werden muss (60 oder 64 Felder), sonst sind sie freiwillig
            Knoten wurzel = new Knoten();
            wurzel.Links = wurzel.Rechts = wurzel;
            Knoten[] spalten = new Knoten[anzahlFelder + anzahlSteine];
            for (int i = 0; i < spalten.Length; i++)
            {
                Knoten spalte = new Knoten();
                spalte.Oben = spalte.Unten = spalte.Spalte = spalte.Links = spalte.Rechts = spalte;
                // A piece column left out of the root list points only to itself. Covering it
                // still removes that piece's other placements, but the search never has to cover
                // it.
                if (i < anzahlFelder || anzahlFelder == 60 || anzahlFelder == 64)
                {
                    spalte.Rechts = wurzel;
                    spalte.Links = wurzel.Links;
                    wurzel.Links.Rechts = spalte;
                    wurzel.Links = spalte;
                }
                spalten[i] = spalte;
            }

            // Zeilen: jede Lage jedes Steins, gemerkt als Id und fünf Buttonnummern
            List<int[]> zeilen = new List<int[]>();
            for (int steinId = 1; steinId <= anzahlSteine; steinId++)
            {
                int[,] positionen = PositionenErmitteln(steinId);
                for (int p = 0; p < positionen.GetLength(0); p++)
                {
                    // Slot 0 holds the piece id, so the row gets a node in its piece's column; a
                    // square placement leaves its last slot 0, which the loop below skips.
                    int[] zeile = { steinId, positionen[p, 0], positionen[p, 1], positionen[p, 2], positionen[p, 3], positionen[p, 4] };
                    zeilen.Add(zeile);
                    Knoten erster = null;
                    for (int j = 0; j < zeile.Length; j++)
                    {
                        if (j > 0 && zeile[j] == 0)
                        {
                            continue;
                        }
                        Knoten spalte = j == 0 ? spalten[anzahlFelder + steinId - 1] : spalten[spalteVonFeld[zeile[j] - 1]];
                        // The row was added to zeilen just before, so zeilen.Count - 1 is its
                        // index; the node is appended at the bottom of the column, just above the
                        // column node.
                        Knoten knoten = new Knoten { Spalte = spalte, Zeile = zeilen.Count - 1, Unten = spalte, Oben = spalte.Oben };
                        spalte.Oben.Unten = knoten;
                        spalte.Oben = knoten;
                        spalte.Groesse++;
                        if (erster == null)
                        {
                            erster = knoten.Links = knoten.Rechts = knoten;
                        }
                        else
                        {
                            // Later nodes are inserted to the left of the first one, which puts
                            // them at the end of the row ring.
                            knoten.Rechts = erster;
                            knoten.Links = erster.Links;
                            erster.Links.Rechts = knoten;
                            erster.Links = knoten;
                        }
                    }
                }
            }

            Suchen(wurzel, zeilen, new List<int>());
            LoesenIstFertig = true;
        }

        private void Suchen(Knoten wurzel, List<int[]> zeilen, List<int> auswahl)
        {
            // An empty root list means every required column is covered. With no set cells at all
            // the root starts empty, so a single solution with no piece placed is recorded at
            // once.
            if (wurzel.Rechts == wurzel)
            {
                // alle Felder bedeckt: Lösung merken, ungenutzte Steine behalten nur ihre Id
                Stein[] steine = new Stein[14];
                // Index 0 stays null, and every piece starts with only its Id; the chosen
                // placements then overwrite their own piece.
                for (int steinId = 1; steinId <= 13; steinId++)
                {
                    steine[steinId] = new Stein { Id = steinId };
                }
                foreach (int z in auswahl)
                {
                    int[] zeile = zeilen[z];
                    steine[zeile[0]] = new Stein { Id = zeile[0], ButtonW1 = zeile[1], ButtonW2 = zeile[2], ButtonW3 = zeile[3], ButtonW4 = zeile[4], ButtonW5 = zeile[5] };
                }
                Loesung.Add(new Loesungsvariante
                {
                    Stein1 = steine[1], Stein2 = steine[2], Stein3 = steine[3], Stein4 = steine[4], Stein5 = steine[5], Stein6 = steine[6], Stein7 = steine[7],
                    Stein8 = steine[8], Stein9 = steine[9], Stein10 = steine[10], Stein11 = steine[11], Stein12 = steine[12], Stein13 = steine[13]
                });
                AnzahlLoesungen++;
                return;
            }

            // das Feld mit den wenigsten Möglichkeiten zuerst
            Knoten gewaehlt = wurzel.Rechts;
            for (Knoten spalte = gewaehlt.Rechts; spalte != wurzel; spalte = spalte.Rechts)
            {
                if (spalte.Groesse < gewaehlt.Groesse)
                {
                    gewaehlt = spalte;
                }
            }
            Abdecken(gewaehlt);
            // The loop also stops once AnzahlLoesungen reaches MaxLoesungen, yet every level still
            // uncovers what it covered as the recursion unwinds.
            for (Knoten zeile = gewaehlt.Unten; zeile != gewaehlt && AnzahlLoesungen < MaxLoesungen; zeile = zeile.Unten)
            {
                auswahl.Add(zeile.Zeile);
                // Every other column this row touches is covered, so no later row may reuse its
                // cells or its piece.
                for (Knoten knoten = zeile.Rechts; knoten != zeile; knoten = knoten.Rechts)
                {
                    Abdecken(knoten.Spalte);
                }
                Suchen(wurzel, zeilen, auswahl);
                // Uncovering runs leftward, the exact reverse of the covering order, so every link
                // returns to its earlier state.
                for (Knoten knoten = zeile.Links; knoten != zeile; knoten = knoten.Links)
                {
                    Aufdecken(knoten.Spalte);
                }
                auswahl.RemoveAt(auswahl.Count - 1);
            }
            Aufdecken(gewaehlt);
        }

        private static void Abdecken(Knoten spalte)
        {
            // The column leaves the root list first. Then every other node of each of its rows is
            // unlinked from its own column, which removes all placements that clash with this one.
            spalte.Rechts.Links = spalte.Links;
            spalte.Links.Rechts = spalte.Rechts;
            for (Knoten zeile = spalte.Unten; zeile != spalte; zeile = zeile.Unten)
            {
                for (Knoten knoten = zeile.Rechts; knoten != zeile; knoten = knoten.Rechts)
                {
                    knoten.Unten.Oben = knoten.Oben;
                    knoten.Oben.Unten = knoten.Unten;
                    knoten.Spalte.Groesse--;
                }
            }
        }

        private static void Aufdecken(Knoten spalte)
        {
            // Walks upward and leftward, the reverse of Abdecken, and relinks the row nodes before
            // the column itself goes back into the root list.
            for (Knoten zeile = spalte.Oben; zeile != spalte; zeile = zeile.Oben)
            {
                for (Knoten knoten = zeile.Links; knoten != zeile; knoten = knoten.Links)
                {
                    knoten.Spalte.Groesse++;
                    knoten.Unten.Oben = knoten;
                    knoten.Oben.Unten = knoten;
                }
            }
            spalte.Rechts.Links = spalte;
            spalte.Links.Rechts = spalte;
        }
    }
}
