using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each handler toggles one board cell, and the array index is the button number minus one:
        /// button497 maps to Spielfeld[496]. While LoesenIstFertig is false the board and the count
        /// stay as they are, but clear3 at the end runs on every click.
        /// </summary>
        private void button497_Click(object sender, EventArgs e)
        {
            // Grundschritt1: Ist der Algorithmus fertig geworden?
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the button's color is read, so the free/blocked check sees
                // the state left after that call.
                clear2();

                // Grundschritt2: Welche Farbe hat "button497"? --> Auswertung, durchführen der Anweisung, Variable 'gesetzte Felder' hochzählen und Meldung im Label
                if (button497.BackColor == Color.White)
                {
                    // The button's BackColor alone records whether the cell is blocked. White
                    // means free, and any other color takes the else branch as blocked.
                    button497.BackColor = Color.DimGray;

                    //Variable 'gesetzte Felder' hochzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The counter, Spielfeld and the button color must change together, or the
                    // shown count stops matching the blocked cells in Spielfeld.
                    Spielfeld[496] = true;
                    // The label shows the updated count, and the color below is chosen from that
                    // same value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The allowed counts are the multiples of 5 from 10 to 60, plus 64, the
                        // only one that is not a multiple of 5. So 55 and 64 turn green, while 56,
                        // 65 and anything under 10 turn dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count not in the list lands here, including zero or a negative
                        // value.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    //ENDE 2.2
                }
                else
                {
                    // This branch is reached for any color other than White, not only DimGray.
                    button497.BackColor = Color.White;
                    //Variable 'gesetzte Felder' runterzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Freeing a cell repeats the same color check, because counting down can also
                    // reach an allowed size, such as 61 down to 60.
                    Spielfeld[496] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            //Button: Farbwechsel zum Abwählender Bauteile
            clear3();
        }

        /// <summary>
        /// This works like button497_Click, for Spielfeld[497]. It must keep the same order of
        /// steps and the same list of allowed counts.
        /// </summary>
        private void button498_Click(object sender, EventArgs e)
        {
            // Grundschritt1: Ist der Algorithmus fertig geworden?
            if (LoesenIstFertig == true)
            {
                clear2();

                // Grundschritt2: Welche Farbe hat "button498"? --> Auswertung, durchführen der Anweisung, Variable 'gesetzte Felder' hochzählen und Meldung im Label
                if (button498.BackColor == Color.White)
                {
                    button498.BackColor = Color.DimGray;

                    //Grundschritt2.2:Variable 'gesetzte Felder' hochzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index stays one below the button number.
                    Spielfeld[497] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    //ENDE 2.2
                }
                else
                {
                    button498.BackColor = Color.White;
                    // Variable 'gesetzte Felder' runterzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[497] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            //Button: Farbwechsel zum Abwählender Bauteile
            clear3();
        }

        /// <summary>
        /// This works like button497_Click, for Spielfeld[498]. It must keep the same order of
        /// steps and the same list of allowed counts.
        /// </summary>
        private void button499_Click(object sender, EventArgs e)
        {
            //Grundschritt1: Ist der Algorithmus fertig geworden?
            if (LoesenIstFertig == true)
            {
                clear2();

                //Grundschritt2: Welche Farbe hat "button499"? --> Auswertung, durchführen der Anweisung, Variable 'gesetzte Felder' hochzählen und Meldung im Label
                if (button499.BackColor == Color.White)
                {
                    button499.BackColor = Color.DimGray;

                    //Grundschritt2.2:Variable 'gesetzte Felder' hochzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index stays one below the button number.
                    Spielfeld[498] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    //ENDE 2.2
                }
                else
                {
                    button499.BackColor = Color.White;
                    // Grundschritt2.4: Variable 'gesetzte Felder' runterzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[498] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            //Button: Farbwechsel zum Abwählender Bauteile
            clear3();
        }

        /// <summary>
        /// This works like button497_Click, for Spielfeld[499]. It must keep the same order of
        /// steps and the same list of allowed counts.
        /// </summary>
        private void button500_Click(object sender, EventArgs e)
        {
            //Grundschritt1: Ist der Algorithmus fertig geworden?
            if (LoesenIstFertig == true)
            {
                clear2();

                //Grundschritt2: Welche Farbe hat "button500"? --> Auswertung, durchführen der Anweisung, Variable 'gesetzte Felder' hochzählen und Meldung im Label
                if (button500.BackColor == Color.White)
                {
                    button500.BackColor = Color.DimGray;

                    //Grundschritt2.2:Variable 'gesetzte Felder' hochzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index stays one below the button number.
                    Spielfeld[499] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnLoesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnLoesung.BackColor = Color.DarkRed;
                    }
                    //ENDE 2.2
                }
                else
                {
                    button500.BackColor = Color.White;
                    // Grundschritt2.4: Variable 'gesetzte Felder' runterzählen und Meldung im Label
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[499] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Grundschritt4: Farbwechsel des Labels von rot nach gruen?
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40
                        || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
            //Button: Farbwechsel zum Abwählender Bauteile
            clear3();
        }
    }
}
