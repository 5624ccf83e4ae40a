using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Click handler for one grid cell. The button number is one higher than its slot in
        /// Spielfeld, so button431 writes Spielfeld[430]; the handlers from button431 to button441
        /// cover slots 430 to 440 in order. Each click flips the cell between White (unmarked) and
        /// DimGray (marked), moves AnzahlGesetzterFelder by one in the same direction, and
        /// recolours the counter and btnLoesung. While LoesenIstFertig is false, nothing but clear3
        /// runs.
        /// </summary>
        private void button431_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                // clear2 runs before the cell colour is read, so anything it changes is already in
                // effect when the test below decides which way the toggle goes.
                clear2();

                // The cell's state is read from its colour, not from Spielfeld[430]. Only exact
                // White counts as unmarked. Any other colour, DimGray or not, takes the else
                // branch, which unmarks the cell and lowers the count. A cell set to a third
                // colour elsewhere would therefore make the next click subtract from
                // AnzahlGesetzterFelder.
                if (button431.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button431.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[430] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Green means the count can be filled with five-cell pieces. The accepted
                        // counts are 10 to 60 in steps of five, plus 64. For example, 35 marked
                        // cells shows green and takes seven pieces, while 36 or 5 shows dark red.
                        // The label and btnLoesung are always coloured together, so they never
                        // disagree.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Any count outside the accepted set ends here, including 0, 5 and
                        // everything above 60 except 64.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button431.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[430] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Unmarking tests the same set of counts as marking. Taking a cell away
                        // from 41 back to 40 therefore turns both controls green again.
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Dropping from 40 to 39 lands here. The colour always reflects the count
                        // after this click, never the previous one.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // clear3 sits outside the LoesenIstFertig check, so it runs on every click of this
            // cell, including clicks that are otherwise ignored because loading has not finished.
            clear3();
        }

        /// <summary>
        /// Cell handler for button432, which maps to Spielfeld[431]. It follows the same steps as
        /// button431_Click. Each handler holds its own copy of the accepted counts and colours, so
        /// a change to them has to be repeated in every one of these handlers.
        /// </summary>
        private void button432_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                // As in the other handlers, clear2 comes before the colour test and only runs when
                // LoesenIstFertig is true.
                clear2();

                // White means unmarked. Every other colour is handled as marked, and this click
                // removes it.
                if (button432.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button432.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[431] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Marking the tenth cell raises the count from 9 to 10, the smallest
                        // accepted count, so both controls turn green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button432.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[431] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Unmarking the tenth cell drops the count to 9, below the smallest
                        // accepted count, so both controls show dark red.
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }

            // Runs whether or not LoesenIstFertig was true.
            clear3();
        }

        /// <summary>
        /// Cell handler for button433, mapped to Spielfeld[432]; the slot is always the button
        /// number minus one.
        /// </summary>
        private void button433_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // The colour decides the direction of the toggle. Spielfeld[432] is only written
                // here, never read, so any other code that changes the button colour or the array
                // slot has to change the other as well.
                if (button433.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button433.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[432] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // A 55th marked cell gives exactly eleven pieces' worth of cells and shows
                        // green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Counts between the accepted steps, such as 56, show dark red.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button433.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[432] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Always runs after the click, even when the guard above skipped the toggle.
            clear3();
        }

        /// <summary>
        /// Cell handler for button434, mapped to Spielfeld[433].
        /// </summary>
        private void button434_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only exact White is treated as unmarked.
                if (button434.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button434.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[433] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Besides the steps of five from 10 to 60, a count of 64 also turns both
                        // controls green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Counts of 61, 62, 63 and 65 all show dark red; above 60, only 64 is
                        // accepted.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button434.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[433] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs on every click, loaded or not.
            clear3();
        }

        /// <summary>
        /// Cell handler for button435, mapped to Spielfeld[434].
        /// </summary>
        private void button435_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // The count is changed together with the colour in each branch. The two stay in
                // step only as long as the colour is the sole record of which way the last click
                // went.
                if (button435.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button435.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[434] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Marking a 20th cell shows green: four pieces of five.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // A count of 21 after this click shows dark red until four more cells are
                        // marked.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button435.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[434] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs after the toggle and recolouring when LoesenIstFertig is true, and on its own
            // otherwise.
            clear3();
        }

        /// <summary>
        /// Cell handler for button436, mapped to Spielfeld[435].
        /// </summary>
        private void button436_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // The else branch handles every non-White colour as a marked cell.
                if (button436.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button436.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[435] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // The check uses the count after the increment, so the cell just marked is
                        // included. Going from 29 to 30 shows green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Going from 30 to 31 by marking another cell shows dark red.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button436.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[435] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs on every click of this cell.
            clear3();
        }

        /// <summary>
        /// Cell handler for button437, mapped to Spielfeld[436].
        /// </summary>
        private void button437_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only White counts as unmarked.
                if (button437.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button437.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[436] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // 45 marked cells is nine pieces of five and shows green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button437.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[436] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Unmarking from 46 down to 45 also shows green, because the test does not
                        // depend on the direction of the click.
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs whether or not the toggle above was applied.
            clear3();
        }

        /// <summary>
        /// Cell handler for button438, mapped to Spielfeld[437].
        /// </summary>
        private void button438_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only White counts as unmarked.
                if (button438.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button438.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[437] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // A count of 15 is three pieces of five and shows green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button438.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[437] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Unmarking from 15 down to 14 shows dark red.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs on every click of this cell.
            clear3();
        }

        /// <summary>
        /// Cell handler for button439, mapped to Spielfeld[438].
        /// </summary>
        private void button439_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only White counts as unmarked.
                if (button439.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button439.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[438] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // A count of 25 is five pieces of five and shows green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button439.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[438] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Unmarking from 25 down to 24 shows dark red.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs on every click of this cell.
            clear3();
        }

        /// <summary>
        /// Cell handler for button440, mapped to Spielfeld[439].
        /// </summary>
        private void button440_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only White counts as unmarked.
                if (button440.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button440.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[439] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // A count of 50 is ten pieces of five and shows green.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }



                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button440.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[439] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Unmarking from 50 down to 49 shows dark red.
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                }
            }

            // Runs on every click of this cell.
            clear3();
        }

        /// <summary>
        /// Cell handler for button441, mapped to Spielfeld[440], the highest slot written by this
        /// run of handlers.
        /// </summary>
        private void button441_Click(object sender, EventArgs e)
        {
            //Prüfen ob das Spiel zu lösen vollständig geladen ist
            if (LoesenIstFertig)
            {
                clear2();

                // Only White counts as unmarked.
                if (button441.BackColor == Color.White)
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf Grau gestellt
                    button441.BackColor = Color.DimGray;

                    //Die Anzahl der gelegten Felder wird um 1 erhöht
                    AnzahlGesetzterFelder++;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf true gesetzt
                    Spielfeld[440] = true;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // A count of 60 is twelve pieces of five and shows green. It is the
                        // largest step of five that is accepted.
                        btnLoesung.BackColor = Color.Green;

                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    //Die Hintegrundfarbe des Buttons wird bei Anklicken auf weiß gestellt
                    button441.BackColor = Color.White;

                    //Die Anzahl der gelegten Felder wird um 1 erniedrigt
                    AnzahlGesetzterFelder--;

                    //Im Spielfeld wird der Wert des entsprechenden Buttons auf false gesetzt
                    Spielfeld[440] = false;

                    //Die Anzeige der Anzahl gesetzter Felder wird aktualisiert
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    //Prüfung, ob die Anzahl gesetzter Felder zum Lösen des Spielfelds passt
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64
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
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Grün
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        //Einfärben der Anzeige gesetzter Felder und des Lösen-Buttons in Dunkelrot
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Unmarking from 60 down to 59 shows dark red.
                        btnLoesung.BackColor = Color.DarkRed;

                    }
                }
            }

            // Runs on every click of this cell, loaded or not.
            clear3();
        }

    }
}
