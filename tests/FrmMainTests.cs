/*
 * Drives FrmMain through its controls in xUnit tests: each test gets a freshly shown form, sets
 * board fields by clicking buttons named button1 upward, and then checks colours, counters, the
 * Spielfeld array and the solver's results. A message box opened by the form blocks the click that
 * raised it, so MitMeldungen runs the action while a timer closes each box and records its text.
 * The solver is run either through btnLoesung or directly through loesung_DLX_still. Its Loesung
 * list is read back through Steine and Felder, which give the thirteen stones of a variant and the
 * five fields of a stone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Pentomino2D.Tests
{
    public class FrmMainTests : IDisposable
    {
        private readonly FrmMain form = new FrmMain();

        /// <summary>
        /// The form is shown so its controls are created and visible, because Button.PerformClick
        /// only raises Click on a control that can be selected.
        /// </summary>
        public FrmMainTests()
        {
            form.Show();
        }

        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so no board state
        /// carries over between tests.
        /// </summary>
        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Buttons are numbered from 1, so button n stands for Spielfeld[n - 1].
        /// </summary>
        private Control Feld(int buttonNr) => form.Controls["button" + buttonNr];

        private void Klicken(string name) => ((Button)form.Controls[name]).PerformClick();

        // setzt per Klick die Felder eines Rechtecks, Zeile und Spalte nullbasiert
        private void Rechteck(int zeile, int spalte, int hoehe, int breite)
        {
            for (int z = zeile; z < zeile + hoehe; z++)
            {
                for (int s = spalte; s < spalte + breite; s++)
                {
                    // Numbering is row by row: with the 20 columns the tests rely on, row 5 column
                    // 1 gives 5 * 20 + 1 + 1 = 102.
                    Klicken("button" + (z * Stein.Spaltenanzahl + s + 1));
                }
            }
        }

        // führt aktion aus und schließt jede Meldung, die dabei aufgeht; beiMeldung sieht sie davor
        private static List<string> MitMeldungen(Action aktion, Action<string> beiMeldung = null)
        {
            List<string> texte = new List<string>();
            HashSet<Form> geschlossen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, which keeps pumping messages inside
            // the modal message box loop, so the handler runs while aktion is still blocked.
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                // Boxes are picked by type name, and ToList takes a snapshot because closing a
                // form changes Application.OpenForms during the loop.
                foreach (Form meldung in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // A closed box may still be listed on a later tick; the set makes sure each
                    // box is reported and closed just once.
                    if (geschlossen.Add(meldung))
                    {
                        // The text is read from the private field msgbox_text by reflection; if
                        // that field is absent, GetField returns null and the tick throws.
                        string text = (string)meldung.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(meldung);
                        // The callback runs before Close, so it sees the board as it stands while
                        // the box is open, for example the fields drawn black.
                        beiMeldung?.Invoke(text);
                        texte.Add(text);
                        meldung.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                aktion();
            }
            finally
            {
                // Disposing in finally stops the timer even when aktion throws, so it closes no
                // boxes after this call.
                timer.Dispose();
            }
            return texte;
        }

        /// <summary>
        /// Stones come in order Stein1 to Stein13, so index i holds the stone whose Id is i + 1.
        /// </summary>
        private static Stein[] Steine(Loesungsvariante l) =>
            new[] { l.Stein1, l.Stein2, l.Stein3, l.Stein4, l.Stein5, l.Stein6, l.Stein7, l.Stein8, l.Stein9, l.Stein10, l.Stein11, l.Stein12, l.Stein13 };

        /// <summary>
        /// A 0 marks an unused slot, as in Stein13 when no square is placed.
        /// </summary>
        private static int[] Felder(Stein s) => new[] { s.ButtonW1, s.ButtonW2, s.ButtonW3, s.ButtonW4, s.ButtonW5 };

        /// <summary>
        /// Gives the button numbers with this back colour in ascending order. Color equality also
        /// compares the colour's name, so the form has to use the same named colours.
        /// </summary>
        private int[] FelderInFarbe(Color farbe) => Enumerable.Range(1, Stein.Buttonanzahl).Where(n => Feld(n).BackColor == farbe).ToArray();

        // --- Felder setzen ---

        [Fact]
        public void Klick_setzt_ein_Feld_und_ein_zweiter_gibt_es_frei()
        {
            // Index 12 belongs to button13; a second click on the same field turns it white again
            // and lowers the counter.
            Klicken("button13");
            Assert.Equal(Color.DimGray, Feld(13).BackColor);
            Assert.True(form.Spielfeld[12]);
            Assert.Equal("1", form.Controls["lbl_gesetzte_Felder"].Text);

            Klicken("button13");
            Assert.Equal(Color.White, Feld(13).BackColor);
            Assert.False(form.Spielfeld[12]);
            Assert.Equal("0", form.Controls["lbl_gesetzte_Felder"].Text);
        }

        [Fact]
        public void Jedes_Feld_liegt_an_seinem_Platz_schaltet_nur_seinen_Eintrag_und_leert_die_Anzeige()
        {
            // Fields are clicked in order, so after k + 1 clicks exactly the first k + 1 entries
            // are set.
            for (int k = 0; k < Stein.Buttonanzahl; k++)
            {
                Control feld = Feld(k + 1);
                // Outside the first column, button k is the left neighbour of button k + 1 and
                // must share its row.
                if (k % Stein.Spaltenanzahl > 0)
                {
                    Assert.Equal(Feld(k).Top, feld.Top);
                    Assert.True(feld.Left > Feld(k).Left);
                }
                // Outside the first row, the field above is Spaltenanzahl numbers earlier and must
                // share its column.
                if (k >= Stein.Spaltenanzahl)
                {
                    Assert.Equal(Feld(k + 1 - Stein.Spaltenanzahl).Left, feld.Left);
                    Assert.True(feld.Top > Feld(k + 1 - Stein.Spaltenanzahl).Top);
                }
                form.Controls["textBoxKoordinaten"].Text = "alt";
                Klicken("button" + (k + 1));
                Assert.True(form.Spielfeld[k], "button" + (k + 1));
                Assert.Equal("", form.Controls["textBoxKoordinaten"].Text); // clear3 lief
                Assert.Equal(k + 1, form.Spielfeld.Count(gesetzt => gesetzt));
                Assert.Equal(k + 1, form.AnzahlGesetzterFelder);
            }
        }

        [Fact]
        public void Anzahl_ist_gruen_genau_bei_10_15_bis_60_und_64()
        {
            // Green marks the counts the solver accepts: 10, every multiple of 5 from 15 to 60,
            // and 64.
            int[] erlaubt = { 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60, 64 };
            Label anzahl = (Label)form.Controls["lbl_gesetzte_Felder"];
            Control loesen = form.Controls["btnLoesung"];
            Assert.Equal(Color.DarkRed, anzahl.ForeColor);
            Assert.Equal(Color.DarkRed, loesen.BackColor);
            for (int n = 1; n <= 65; n++)
            {
                Klicken("button" + n);
                Color farbe = erlaubt.Contains(n) ? Color.Green : Color.DarkRed;
                Assert.Equal(farbe, anzahl.ForeColor);
                Assert.Equal(farbe, loesen.BackColor);
            }
            // Clicking button n again frees it, so the count afterwards is n - 1; freeing 65
            // leaves 64, which is green.
            for (int n = 65; n >= 1; n--)
            {
                Klicken("button" + n);
                Color farbe = erlaubt.Contains(n - 1) ? Color.Green : Color.DarkRed;
                Assert.Equal(farbe, anzahl.ForeColor);
                Assert.Equal(farbe, loesen.BackColor);
            }
        }

        [Fact]
        public void Klick_waehrend_des_Loesens_aendert_kein_Feld()
        {
            form.Controls["textBoxKoordinaten"].Text = "alt";
            // With LoesenIstFertig false, the click leaves the field alone, yet the text box is
            // still emptied.
            form.LoesenIstFertig = false;
            Klicken("button5");
            Assert.Equal(Color.White, Feld(5).BackColor);
            Assert.False(form.Spielfeld[4]);
            Assert.Equal(0, form.AnzahlGesetzterFelder);
            Assert.Equal("", form.Controls["textBoxKoordinaten"].Text);
        }

        [Fact]
        public void Klick_auf_ein_angezeigtes_Feld_malt_das_Brett_neu_und_gibt_es_frei()
        {
            Klicken("button1");
            Klicken("button2");
            form.anzeige(1, 1);
            form.anzeige(1, 2);
            // After anzeige has been called, a click redraws the board: the clicked field turns
            // white and is freed, while the other set field goes back to DimGray.
            Klicken("button1");
            Assert.Equal(Color.White, Feld(1).BackColor);
            Assert.False(form.Spielfeld[0]);
            Assert.Equal(Color.DimGray, Feld(2).BackColor);
            Assert.Equal(1, form.AnzahlGesetzterFelder);
        }

        // --- Lösen ---

        [Fact]
        public void Loesen_zeigt_das_3x20_Rechteck_in_Steinfarben_und_meldet_acht_Loesungen()
        {
            Rechteck(0, 0, 3, 20);
            // Solving ends in exactly one message box, whose text holds the number of solutions.
            List<string> meldungen = MitMeldungen(() => Klicken("btnLoesung"));

            Assert.Single(meldungen);
            Assert.Contains("8", meldungen[0]);
            Assert.Equal(8, form.AnzahlLoesungen);
            // The board shows a solution: all 60 fields carry one of 12 stone colours, five fields
            // each, and none is left DimGray, white or black.
            List<Color> farben = Enumerable.Range(1, 60).Select(n => Feld(n).BackColor).ToList();
            Assert.DoesNotContain(Color.DimGray, farben);
            Assert.DoesNotContain(Color.White, farben);
            Assert.DoesNotContain(Color.Black, farben);
            Assert.Equal(12, farben.Distinct().Count());
            Assert.All(farben.GroupBy(f => f), gruppe => Assert.Equal(5, gruppe.Count()));
            // jede Lösung bedeckt jedes Feld genau einmal, mit jedem Stein genau einmal
            Assert.Equal(8, form.Loesung.Select(l => string.Join(";", Steine(l).Select(s => string.Join(",", Felder(s))))).Distinct().Count());
            // With 60 fields, Stein13 stays all zero in every variant, and the first twelve stones
            // cover fields 1 to 60.
            foreach (Loesungsvariante loesung in form.Loesung)
            {
                Assert.Equal(Enumerable.Range(1, 13), Steine(loesung).Select(s => s.Id));
                Assert.Equal(Enumerable.Range(1, 60), Steine(loesung).Take(12).SelectMany(Felder).OrderBy(n => n));
                Assert.All(Felder(loesung.Stein13), n => Assert.Equal(0, n));
            }
        }

        [Fact]
        public void Bei_64_Feldern_legt_der_Loeser_das_Quadrat_als_Stein_13()
        {
            Rechteck(0, 0, 3, 20);
            // A 2×2 block at rows 5–6 and columns 0–1 sets buttons 101, 102, 121 and 122, which
            // gives 64 fields.
            Rechteck(5, 0, 2, 2);
            MitMeldungen(() => Klicken("btnLoesung"));

            Assert.Equal(8, form.AnzahlLoesungen);
            // Sorting puts 0 last, so Stein13 must hold exactly the four square fields plus one
            // unused 0 slot.
            Assert.All(form.Loesung, l => Assert.Equal(new[] { 101, 102, 121, 122, 0 }, Felder(l.Stein13).OrderBy(n => n == 0 ? int.MaxValue : n)));
            Color quadrat = Feld(101).BackColor;
            Assert.All(new[] { 102, 121, 122 }, n => Assert.Equal(quadrat, Feld(n).BackColor));
            // The square gets a colour of its own, used on none of the 60 rectangle fields.
            Assert.DoesNotContain(quadrat, Enumerable.Range(1, 60).Select(n => Feld(n).BackColor));
            Assert.NotEqual(Color.DimGray, quadrat);
        }

        [Theory]
        [InlineData("0,0,2,5", 0)]                     // 2×5 bräuchte einen Stein zweimal
        [InlineData("0,1,1,1;1,0,1,3;2,1,1,1;5,0,1,5", 1)] // X und getrennt eine 1×5-Linie
        [InlineData("0,0,3,5", 28)]
        [InlineData("0,0,3,8;3,0,2,3;3,5,2,3;5,0,3,8", 520)] // 8×8 mit 2×2-Loch in der Mitte
        public void Loeser_zaehlt_jede_Loesung_nach_den_Regeln(string rechtecke, int anzahl)
        {
            // Each rectangle is row, column, height and width, all zero-based; "3,5,2,3" sets rows
            // 3–4 and columns 5–7.
            foreach (int[] r in rechtecke.Split(';').Select(r => r.Split(',').Select(int.Parse).ToArray()))
            {
                Rechteck(r[0], r[1], r[2], r[3]);
            }
            // Called without MitMeldungen, so this solver run is expected to open no message box.
            form.loesung_DLX_still();
            Assert.Equal(anzahl, form.AnzahlLoesungen);
            Assert.Equal(anzahl, form.Loesung.Count);
        }

        [Fact]
        public void Loeser_beginnt_jedes_Mal_neu_und_haelt_bei_MaxLoesungen()
        {
            Rechteck(0, 0, 3, 20);
            form.loesung_DLX_still();
            // A second run must replace the eight solutions rather than append to them, which
            // would give 16.
            form.loesung_DLX_still();
            Assert.Equal(8, form.Loesung.Count);
            Assert.True(form.LoesenIstFertig);

            // With MaxLoesungen at 1, the next run stops after its first solution.
            form.MaxLoesungen = 1;
            form.loesung_DLX_still();
            Assert.Equal(1, form.AnzahlLoesungen);
            Assert.Single(form.Loesung);
        }

        [Fact]
        public void Loesen_bei_dunkelroter_Anzahl_meldet_und_loest_nichts()
        {
            // Nine is not an accepted count, so the click only reports it and the nine fields stay
            // DimGray.
            Rechteck(0, 0, 1, 9);
            List<string> meldungen = MitMeldungen(() => Klicken("btnLoesung"));

            Assert.Single(meldungen);
            Assert.Contains("passt nicht", meldungen[0]);
            Assert.Equal(0, form.AnzahlLoesungen);
            Assert.Equal(Enumerable.Range(1, 9), FelderInFarbe(Color.DimGray));
        }

        // --- Eindeutige Vorgaben ---

        [Fact]
        public void Steinbutton_meldet_jede_eindeutige_Vorgabe_und_stellt_das_Brett_wieder_her()
        {
            Rechteck(0, 0, 3, 20);
            form.loesung_DLX_still();
            // eindeutig ist eine Lage des W (Stein 9), die in genau einer der acht Lösungen vorkommt
            List<string> eindeutig = form.Loesung.GroupBy(l => string.Join(",", Felder(l.Stein9).OrderBy(n => n)))
                .Where(g => g.Count() == 1).Select(g => g.Key).OrderBy(k => k).ToList();
            List<string> schwarz = new List<string>();

            // At each "Treffer!" box, the fields drawn black at that moment are recorded as one
            // sorted key.
            List<string> meldungen = MitMeldungen(() => Klicken("btnStein9"),
                text => { if (text == "Treffer!") schwarz.Add(string.Join(",", FelderInFarbe(Color.Black))); });

            Assert.NotEmpty(eindeutig);
            // Every unique W position must be shown exactly once, in any order, and nothing else.
            Assert.Equal(eindeutig, schwarz.OrderBy(k => k));
            // There is one box for each hit, plus a closing summary that names the count.
            Assert.Equal(eindeutig.Count + 1, meldungen.Count);
            Assert.Contains($"{eindeutig.Count} eindeutige Lösungen für Stein 9", meldungen.Last());
            // Afterwards the board is back to the 60 set fields, and MaxLoesungen is reset to
            // int.MaxValue.
            Assert.Equal(Enumerable.Range(0, Stein.Buttonanzahl).Select(k => k < 60), form.Spielfeld);
            Assert.Equal(60, form.AnzahlGesetzterFelder);
            Assert.Equal(Enumerable.Range(1, 60), FelderInFarbe(Color.DimGray));
            Assert.Equal(int.MaxValue, form.MaxLoesungen);
        }

        [Fact]
        public void Eindeutige_Vorgaben_suchen_geht_alle_zwoelf_Steine_durch()
        {
            Rechteck(0, 0, 3, 20);
            List<string> meldungen = MitMeldungen(() => Klicken("btnEindeutigeVorgaben"));

            // Once the hit boxes are filtered out, one closing message per stone remains, in order
            // from stone 1 to stone 12.
            List<string> abschluesse = meldungen.Where(t => t != "Treffer!").ToList();
            Assert.Equal(12, abschluesse.Count);
            for (int steinId = 1; steinId <= 12; steinId++)
            {
                Assert.Contains($"Stein {steinId} gefunden", abschluesse[steinId - 1]);
            }
        }

        [Fact]
        public void Suche_ohne_60_Felder_meldet_nur_die_noetige_Anzahl()
        {
            Rechteck(0, 0, 3, 5);
            // With 15 fields, each button only shows the count message and starts no search, so
            // exactly two boxes appear.
            List<string> meldungen = MitMeldungen(() => { Klicken("btnStein1"); Klicken("btnEindeutigeVorgaben"); });

            Assert.Equal(new[] { "Die Anzahl gesetzter Felder muss 60 sein", "Die Anzahl gesetzter Felder muss 60 sein" }, meldungen);
        }

        [Fact]
        public void PositionenErmitteln_findet_jede_Lage_nur_auf_gesetzten_Feldern()
        {
            // Buttons 1–5 and 21–25 form a 2×5 block, and buttons 19 and 20 sit at the end of the
            // first row.
            Rechteck(0, 0, 2, 5);
            Rechteck(0, 18, 1, 2); // mit button21 bis button23 wäre das ein I über den Zeilenrand
            int[] gesetzt = { 1, 2, 3, 4, 5, 21, 22, 23, 24, 25, 19, 20 };
            // GetLength(0) is the number of placements: stones 2, 3, 5 and 10 fit 2, 8, 12 and 0
            // ways.
            Assert.Equal(new[] { 2, 8, 12, 0 }, new[] { 2, 3, 5, 10 }.Select(steinId => form.PositionenErmitteln(steinId).GetLength(0)));
            int[,] positionen = form.PositionenErmitteln(5);
            // Placement entries are button numbers, and every one must be among the set fields.
            Assert.All(positionen.Cast<int>(), n => Assert.Contains(n, gesetzt));
        }

        [Fact]
        public void IsolierteButtons_legen_die_Form_auf_freie_Felder_ohne_gesetzten_Nachbarn()
        {
            Rechteck(0, 0, 3, 20);
            // The copy lets the board be restored after each stone's check replaces Spielfeld.
            bool[] vorher = (bool[])form.Spielfeld.Clone();
            for (int steinId = 1; steinId <= 12; steinId++)
            {
                // The result is used as zero-based indices into Spielfeld.
                int[] felder = form.IsolierteButtons(steinId);
                Assert.Equal(5, felder.Distinct().Count());
                foreach (int k in felder)
                {
                    int zeile = k / Stein.Spaltenanzahl, spalte = k % Stein.Spaltenanzahl;
                    // Of the 3×3 block around each field, only the field and its four edge
                    // neighbours are checked, and those off the board are skipped.
                    for (int z = zeile - 1; z <= zeile + 1; z++)
                    {
                        for (int s = spalte - 1; s <= spalte + 1; s++)
                        {
                            if ((z == zeile || s == spalte) && z >= 0 && s >= 0 && s < Stein.Spaltenanzahl && z * Stein.Spaltenanzahl + s < Stein.Buttonanzahl)
                            {
                                Assert.False(form.Spielfeld[z * Stein.Spaltenanzahl + s]);
                            }
                        }
                    }
                }
                // nur der Stein selbst passt genau auf diese fünf Felder
                form.Spielfeld = new bool[Stein.Buttonanzahl];
                foreach (int k in felder)
                {
                    form.Spielfeld[k] = true;
                }
                // On a board holding only these five fields, the stone must have exactly one
                // placement.
                Assert.Equal(1, form.PositionenErmitteln(steinId).GetLength(0));
                // A fresh clone is assigned, so the next stone again starts from the 60-field
                // board and the saved copy stays unchanged.
                form.Spielfeld = (bool[])vorher.Clone();
            }
        }

        // --- Koordinaten ---

        [Fact]
        public void Koordinatenanzeige_zeigt_x_und_y_der_ersten_fuenf_Felder()
        {
            // The display takes set fields in ascending order, here 1, 22, 60, 300 and 481, and
            // leaves out the sixth, 500.
            foreach (int n in new[] { 500, 22, 1, 481, 60, 300 })
            {
                Klicken("button" + n);
            }
            Klicken("btnKoordinatenanzeige");
            // Each pair is column then row, counted from 1 with 20 columns: button 60 gives 20, 3
            // and button 481 gives 1, 25. The text starts with ", ".
            Assert.Equal(", 1, 1, 2, 2, 20, 3, 20, 15, 1, 25", form.Controls["textBoxKoordinaten"].Text);

            Klicken("button1");
            Assert.Equal("", form.Controls["textBoxKoordinaten"].Text);

            // die übrigen fünf wieder frei, nur button41 gesetzt
            foreach (int n in new[] { 22, 60, 300, 481, 500 })
            {
                Klicken("button" + n);
            }
            Klicken("button41");
            Klicken("btnKoordinatenanzeige");
            // With only button41 set, it gives 1, 3, and the four empty slots show 1, 1.
            Assert.Equal(", 1, 3, 1, 1, 1, 1, 1, 1, 1, 1", form.Controls["textBoxKoordinaten"].Text);
        }
    }
}
