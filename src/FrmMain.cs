/*
 * Main window of the pentomino board. It builds a grid of board buttons and the control buttons at
 * runtime and links each one to a handler whose name is its Name plus "_Click". Clicking a board
 * cell toggles it in Spielfeld and updates AnzahlGesetzterFelder, and that count decides through
 * btnLoesung's colour whether solving is allowed. btnLoesung_Click runs loesung_DLX_still and
 * shows the first solution with LoesungAnzeigen, while anzeige paints single cells in piece
 * colours. InitializeComponent has to add the board buttons before any other control, because
 * clear2 addresses them by their position in Controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Index k belongs to button k+1 and to Controls[k]. The click handlers write to it, and
        /// clear2 repaints the board from it.
        /// </summary>
        public bool[] Spielfeld = new bool[Stein.Buttonanzahl]; // true = Feld gesetzt
        /// <summary>
        /// The click handlers keep it equal to the number of true entries in Spielfeld by changing
        /// both in the same statement line. Its value alone decides whether the label and
        /// btnLoesung are Green or DarkRed.
        /// </summary>
        public int AnzahlGesetzterFelder = 0;
        /// <summary>
        /// Every board click handler checks this before it toggles a cell.
        /// </summary>
        public bool LoesenIstFertig = true; // false nur, solange der Löser läuft
        /// <summary>
        /// clear3 resets it to 0. After loesung_DLX_still returns, btnLoesung_Click shows the first
        /// solution only when this is above 0.
        /// </summary>
        public int AnzahlLoesungen = 0;
        public int MaxLoesungen = int.MaxValue; // der Löser hört auf, sobald er so viele Lösungen hat
        /// <summary>
        /// clear3 empties it on every board click, together with resetting AnzahlLoesungen.
        /// </summary>
        public List<Loesungsvariante> Loesung = new List<Loesungsvariante>();

        // Farben der Steine 1 bis 13 (F, I, L, N, P, T, U, V, W, X, Y, Z, Quadrat)
        private static readonly Color[] Steinfarben = { Color.Red, Color.Orange, Color.Yellow, Color.LimeGreen, Color.Cyan, Color.RoyalBlue, Color.Magenta, Color.SaddleBrown, Color.Pink, Color.MediumPurple, Color.Olive, Color.Teal, Color.Gold };

        private System.ComponentModel.IContainer components = null;
#pragma warning disable CS0169, CS0649 // die Feld- und Steinbuttons setzt InitializeComponent über ihren Namen
        /// <summary>
        /// InitializeComponent assigns these fields through GetField by name, using "button" + (k +
        /// 1). Stein.Buttonanzahl must therefore not exceed the 500 declared board fields, because
        /// GetField returns null for a name that has no field.
        /// </summary>
        private Button button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11, button12, button13, button14, button15, button16, button17, button18, button19, button20;
        private Button button21, button22, button23, button24, button25, button26, button27, button28, button29, button30, button31, button32, button33, button34, button35, button36, button37, button38, button39, button40;
        private Button button41, button42, button43, button44, button45, button46, button47, button48, button49, button50, button51, button52, button53, button54, button55, button56, button57, button58, button59, button60;
        private Button button61, button62, button63, button64, button65, button66, button67, button68, button69, button70, button71, button72, button73, button74, button75, button76, button77, button78, button79, button80;
        private Button button81, button82, button83, button84, button85, button86, button87, button88, button89, button90, button91, button92, button93, button94, button95, button96, button97, button98, button99, button100;
        private Button button101, button102, button103, button104, button105, button106, button107, button108, button109, button110, button111, button112, button113, button114, button115, button116, button117, button118, button119, button120;
        private Button button121, button122, button123, button124, button125, button126, button127, button128, button129, button130, button131, button132, button133, button134, button135, button136, button137, button138, button139, button140;
        private Button button141, button142, button143, button144, button145, button146, button147, button148, button149, button150, button151, button152, button153, button154, button155, button156, button157, button158, button159, button160;
        private Button button161, button162, button163, button164, button165, button166, button167, button168, button169, button170, button171, button172, button173, button174, button175, button176, button177, button178, button179, button180;
        private Button button181, button182, button183, button184, button185, button186, button187, button188, button189, button190, button191, button192, button193, button194, button195, button196, button197, button198, button199, button200;
        private Button button201, button202, button203, button204, button205, button206, button207, button208, button209, button210, button211, button212, button213, button214, button215, button216, button217, button218, button219, button220;
        private Button button221, button222, button223, button224, button225, button226, button227, button228, button229, button230, button231, button232, button233, button234, button235, button236, button237, button238, button239, button240;
        private Button button241, button242, button243, button244, button245, button246, button247, button248, button249, button250, button251, button252, button253, button254, button255, button256, button257, button258, button259, button260;
        private Button button261, button262, button263, button264, button265, button266, button267, button268, button269, button270, button271, button272, button273, button274, button275, button276, button277, button278, button279, button280;
        private Button button281, button282, button283, button284, button285, button286, button287, button288, button289, button290, button291, button292, button293, button294, button295, button296, button297, button298, button299, button300;
        private Button button301, button302, button303, button304, button305, button306, button307, button308, button309, button310, button311, button312, button313, button314, button315, button316, button317, button318, button319, button320;
        private Button button321, button322, button323, button324, button325, button326, button327, button328, button329, button330, button331, button332, button333, button334, button335, button336, button337, button338, button339, button340;
        private Button button341, button342, button343, button344, button345, button346, button347, button348, button349, button350, button351, button352, button353, button354, button355, button356, button357, button358, button359, button360;
        private Button button361, button362, button363, button364, button365, button366, button367, button368, button369, button370, button371, button372, button373, button374, button375, button376, button377, button378, button379, button380;
        private Button button381, button382, button383, button384, button385, button386, button387, button388, button389, button390, button391, button392, button393, button394, button395, button396, button397, button398, button399, button400;
        private Button button401, button402, button403, button404, button405, button406, button407, button408, button409, button410, button411, button412, button413, button414, button415, button416, button417, button418, button419, button420;
        private Button button421, button422, button423, button424, button425, button426, button427, button428, button429, button430, button431, button432, button433, button434, button435, button436, button437, button438, button439, button440;
        private Button button441, button442, button443, button444, button445, button446, button447, button448, button449, button450, button451, button452, button453, button454, button455, button456, button457, button458, button459, button460;
        private Button button461, button462, button463, button464, button465, button466, button467, button468, button469, button470, button471, button472, button473, button474, button475, button476, button477, button478, button479, button480;
        private Button button481, button482, button483, button484, button485, button486, button487, button488, button489, button490, button491, button492, button493, button494, button495, button496, button497, button498, button499, button500;
        /// <summary>
        /// The twelve piece buttons, assigned by name in the loop that labels them with the letters
        /// "FILNPTUVWXYZ".
        /// </summary>
        private Button btnStein1, btnStein2, btnStein3, btnStein4, btnStein5, btnStein6, btnStein7, btnStein8, btnStein9, btnStein10, btnStein11, btnStein12;
#pragma warning restore CS0169, CS0649
        /// <summary>
        /// Shows AnzahlGesetzterFelder. Its ForeColor follows the same Green or DarkRed choice as
        /// btnLoesung's back colour.
        /// </summary>
        private Label lbl_gesetzte_Felder;
        /// <summary>
        /// clear3 empties this box on every board click.
        /// </summary>
        private TextBox textBoxKoordinaten;
        /// <summary>
        /// btnLoesung's BackColor also works as the switch for solving: the board handlers set it
        /// Green or DarkRed, and btnLoesung_Click tests for Green.
        /// </summary>
        private Button btnLoesung, btnKoordinatenanzeige, btnEindeutigeVorgaben;

        public FrmMain()
        {
            // Builds all controls and fills the button fields. Until this has run those fields are
            // null, so no handler can work before it.
            InitializeComponent();
        }

        /// <summary>
        /// Creates the board buttons first, so Controls[0] to Controls[Buttonanzahl − 1] are
        /// button1 onwards. Each board button gets column k % Stein.Spaltenanzahl and row k /
        /// Stein.Spaltenanzahl on a 25-pixel grid; with 20 columns, k = 21 gives x = 10 + 1 * 25 =
        /// 35 and y = 35. Then come the label, btnLoesung starting DarkRed to match a count of 0,
        /// the text box, two more buttons, and the piece buttons four to a row. Example: i = 5
        /// gives "T" at x = 520 + 1 * 50 = 570, y = 200 + 1 * 35 = 235.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // Spielfeld: button1 oben links, button20 oben rechts, button500 unten rechts
            for (int k = 0; k < Stein.Buttonanzahl; k++)
            {
                Button button = ButtonAnlegen("button" + (k + 1), "", 10 + k % Stein.Spaltenanzahl * 25, 10 + k / Stein.Spaltenanzahl * 25, 25, 25);
                button.BackColor = Color.White;
                GetType().GetField(button.Name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, button);
            }
            this.lbl_gesetzte_Felder = new Label();
            this.lbl_gesetzte_Felder.Name = "lbl_gesetzte_Felder";
            this.lbl_gesetzte_Felder.Text = "0";
            this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            this.lbl_gesetzte_Felder.Location = new Point(520, 15);
            this.lbl_gesetzte_Felder.Size = new Size(200, 20);
            this.Controls.Add(this.lbl_gesetzte_Felder);
            this.btnLoesung = ButtonAnlegen("btnLoesung", "Lösen", 520, 40, 200, 30);
            this.btnLoesung.BackColor = Color.DarkRed;
            this.btnLoesung.ForeColor = Color.White;
            this.textBoxKoordinaten = new TextBox();
            this.textBoxKoordinaten.Name = "textBoxKoordinaten";
            this.textBoxKoordinaten.Location = new Point(520, 85);
            this.textBoxKoordinaten.Size = new Size(200, 20);
            this.Controls.Add(this.textBoxKoordinaten);
            this.btnKoordinatenanzeige = ButtonAnlegen("btnKoordinatenanzeige", "Koordinaten anzeigen", 520, 110, 200, 30);
            this.btnEindeutigeVorgaben = ButtonAnlegen("btnEindeutigeVorgaben", "Eindeutige Vorgaben suchen", 520, 160, 200, 30);
            // ein Button je Stein, beschriftet mit seinem Buchstaben
            for (int i = 0; i < 12; i++)
            {
                Button stein = ButtonAnlegen("btnStein" + (i + 1), "FILNPTUVWXYZ".Substring(i, 1), 520 + i % 4 * 50, 200 + i / 4 * 35, 45, 30);
                GetType().GetField(stein.Name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, stein);
            }
            this.ClientSize = new Size(740, 645);
            this.Name = "FrmMain";
            this.Text = "Pentomino2D";
            this.ResumeLayout(false);
        }

        // legt einen Button an, setzt ihn auf das Formular und verbindet Click mit name + "_Click"
        private Button ButtonAnlegen(string name, string text, int x, int y, int breite, int hoehe)
        {
            Button button = new Button();
            // The name is used three ways: to find the "_Click" method below, to find the field
            // through GetField, and for board buttons by the Controls["button" + n] lookup in
            // anzeige.
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, y);
            button.Size = new Size(breite, hoehe);
            // Binds Click to the instance method of this form called name + "_Click", with the
            // EventHandler signature. Every name passed in needs such a method, for example
            // "button13" needs button13_Click, or this call throws an ArgumentException while the
            // form is being built.
            button.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, name + "_Click");
            // Each button is added in creation order, so the board buttons hold the first Controls
            // indexes that clear2 relies on.
            this.Controls.Add(button);
            return button;
        }

        // malt das Spielfeld neu aus Spielfeld: gesetzt DimGray, frei White
        public void clear2()
        {
            // Runs over the same index range as Spielfeld. Example: if Spielfeld[12] is true,
            // Controls[12], which is button13, turns DimGray, and any piece colour it showed is
            // replaced.
            for (int k = 0; k < Stein.Buttonanzahl; k++)
            {
                // InitializeComponent legt button1 bis button500 als erste Controls an
                Controls[k].BackColor = Spielfeld[k] ? Color.DimGray : Color.White;
            }
        }

        // nach jedem Klick auf ein Feld: Koordinaten und gefundene Lösungen gelten nicht mehr
        public void clear3()
        {
            // Runs after every board click, so any coordinates text left in the box is emptied.
            textBoxKoordinaten.Text = "";
            // The list is emptied together with resetting the count, so AnzahlLoesungen never
            // stays above 0 while Loesung is empty.
            Loesung.Clear();
            AnzahlLoesungen = 0;
        }

        // malt den Button mit der einsbasierten Nummer buttonNr in der Farbe des Steins steinId
        public void anzeige(int steinId, int buttonNr)
        {
            // Looks the button up by Name through the string indexer of Controls, which gives null
            // when no control has that name, for example for buttonNr 0. In that case nothing is
            // painted.
            Control button = Controls["button" + buttonNr];
            if (button != null)
            {
                // steinId runs from 1 to 13 against the 13 colours. Example: anzeige(2, 21) paints
                // button21 Orange. A steinId of 0 or above 13 is outside the array and throws.
                button.BackColor = Steinfarben[steinId - 1];
            }
        }

        /// <summary>
        /// Solves only when the board handlers have left btnLoesung Green, that is when the
        /// set-cell count is one of the accepted values. Otherwise it only shows a message.
        /// </summary>
        private void btnLoesung_Click(object sender, EventArgs e)
        {
            // Grün heißt: die Anzahl gesetzter Felder lässt sich mit Steinen füllen
            if (btnLoesung.BackColor == Color.Green)
            {
                // Repaints the board gray and white before solving, so the colours of an earlier
                // display do not mix with the new first solution.
                clear2();
                // Called synchronously. The count read next is whatever this call leaves in
                // AnzahlLoesungen.
                loesung_DLX_still();
                if (AnzahlLoesungen > 0)
                {
                    // Index 0 is the first solution. The call is skipped when nothing was found,
                    // so an empty result is never displayed.
                    LoesungAnzeigen(0);
                }
                // The message appears after LoesungAnzeigen has returned and reports the count
                // even when it is 0.
                MessageBox.Show($"Anzahl gefundener Lösungen: {AnzahlLoesungen}");
            }
            else
            {
                // Reached whenever btnLoesung is DarkRed. No solving takes place and Loesung keeps
                // whatever it held.
                MessageBox.Show("Die Anzahl gesetzter Felder passt nicht (10, 15, ... 60 oder 64)");
            }
        }

        /// <summary>
        /// Toggles board cell 1, stored in Spielfeld[0], which is Controls[0] and sits at the top
        /// left (x = 10, y = 10). All the board handlers use this same pattern, differing only in
        /// the button and the index.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Resets every cell to DimGray or White from Spielfeld before the test, so the
                // White check on button1 gives the same answer as Spielfeld[0] even while a
                // solution is on display.
                clear2();
                // White means free and leads to setting the cell; after clear2 the only other
                // possible colour is DimGray, which leads to clearing it.
                if (button1.BackColor == Color.White)
                {
                    button1.BackColor = Color.DimGray;
                    // The increment and Spielfeld[0] = true happen together. This pairing is what
                    // keeps the counter equal to the number of set cells.
                    AnzahlGesetzterFelder += 1; Spielfeld[0] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green only for 10, 15, ..., 60 and for 64; every other count, including 0
                    // and 5, gives DarkRed. Example: with 29 set cells this click makes 30, which
                    // turns the label and btnLoesung Green and so allows btnLoesung_Click to
                    // solve.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Reached only when clear2 just painted button1 DimGray, that is when
                    // Spielfeld[0] was true.
                    button1.BackColor = Color.White;
                    // Undoes the increment made when this cell was set. Example: 30 set cells
                    // become 29.
                    AnzahlGesetzterFelder -= 1; Spielfeld[0] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 30 down to 29 turns the label and btnLoesung DarkRed, so pressing
                    // btnLoesung now only shows the count message.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // Runs on every click, even while the solver runs, and drops the coordinates text and
            // any stored solutions.
            clear3();
        }

        /// <summary>
        /// Cell 2, Spielfeld[1], next to button1 at x = 35, y = 10.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                // Without this repaint, cells coloured by a shown solution would stay coloured
                // next to the newly toggled cell.
                clear2();
                if (button2.BackColor == Color.White)
                {
                    button2.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[1] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 39 set cells plus this one gives 40, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button2.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[1] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 3, Spielfeld[2], at x = 10 + 2 * 25 = 60 in the top row.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button3.BackColor == Color.White)
                {
                    button3.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[2] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 64 set cells plus this one gives 65, which is not in the list and
                    // turns DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button3.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[2] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 4, Spielfeld[3], at x = 85 in the top row.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button4.BackColor == Color.White)
                {
                    button4.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[3] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 set cells plus this one gives 15, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button4.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[3] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 5, Spielfeld[4], at x = 110 in the top row.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button5.BackColor == Color.White)
                {
                    button5.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[4] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 4 set cells plus this one gives 5, which stays DarkRed because 5 is
                    // not in the list.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button5.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[4] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 6, Spielfeld[5], at x = 135 in the top row.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button6.BackColor == Color.White)
                {
                    button6.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[5] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 19 set cells plus this one gives 20, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button6.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[5] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 7, Spielfeld[6], at x = 160 in the top row.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button7.BackColor == Color.White)
                {
                    button7.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[6] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Reached only when Spielfeld[6] was true after clear2, so the decrement below
                    // matches an earlier set of this cell.
                    button7.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[6] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 8, Spielfeld[7], at x = 185 in the top row.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button8.BackColor == Color.White)
                {
                    button8.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[7] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 set cells plus this one gives 45, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button8.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[7] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 9, Spielfeld[8], at x = 210 in the top row.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button9.BackColor == Color.White)
                {
                    button9.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[8] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 set cells plus this one gives 55, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button9.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[8] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 10, Spielfeld[9], at x = 235 in the top row.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button10.BackColor == Color.White)
                {
                    button10.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[9] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 set cells plus this one gives 25, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button10.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[9] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 11, Spielfeld[10], at x = 260 in the top row.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button11.BackColor == Color.White)
                {
                    button11.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[10] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 set cells plus this one gives 50, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button11.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[10] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            clear3();
        }

        /// <summary>
        /// Cell 12, Spielfeld[11], at x = 285 in the top row. Its next neighbour, button13, is
        /// handled in the second file of this partial class.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                clear2();
                if (button12.BackColor == Color.White)
                {
                    button12.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder += 1; Spielfeld[11] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 set cells plus this one gives 60, which turns Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button12.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1; Spielfeld[11] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10) { lbl_gesetzte_Felder.ForeColor = Color.Green; this.btnLoesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; this.btnLoesung.BackColor = Color.DarkRed; }
                }
            }
            // As in every board handler, empties the coordinates box and Loesung and sets
            // AnzahlLoesungen to 0.
            clear3();
        }
    }
}
