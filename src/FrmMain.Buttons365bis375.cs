/*
 * Click handlers for eleven grid buttons, 365 through 375, each of which flips one board cell
 * between free and set. A handler only acts while LoesenIstFertig is true. It then calls clear2,
 * reads the button's BackColor to choose a direction, and updates three things together: the
 * button colour, the Spielfeld entry at the button number minus one, and the AnzahlGesetzterFelder
 * counter shown in lbl_gesetzte_Felder. The new count is then checked against a fixed set of
 * values, which colours the label and btnLoesung green or dark red. clear3 runs at the end of
 * every click, whether or not the toggle happened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
		#region Felder zhen

		/// <summary>
		/// Toggles the cell behind button365, which is Spielfeld[364]; the other handlers below
		/// follow the same steps and differ only in the button and the index.
		/// </summary>
		private void button365_Click(object sender, EventArgs e)
		{
			// The gate covers the whole toggle. While LoesenIstFertig is false, a click changes no
			// colour, count or Spielfeld entry, and only the clear3 call after this block runs.
			if (LoesenIstFertig == true)
			{
				// clear2 runs before the colour test, and only when the gate is open.
				clear2();
				// The button's own BackColor is the only record of the cell's state that this
				// handler reads. Spielfeld is written here but never checked, so if the colour and
				// the array fall out of step, the colour decides the direction.
				if (button365.BackColor == Color.White)
				{
					button365.BackColor = Color.DimGray;
					// The counter goes up by exactly one per set cell. It has no upper limit here,
					// so reaching the right total depends on every other handler also changing it
					// by one.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// The array index is the button number minus one: button365 maps to 364, and
					// button375 maps to 374.
					Spielfeld[364] = true;
					// The label shows the count before its colour is chosen, so the text and the
					// colour always describe the same value.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The count turns green only at 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 or
					// 64. For example, 59 plus one gives 60, which is green; 60 plus one gives 61,
					// which is dark red. 64 is included even though it is not a multiple of five,
					// while 0 and 5 are not included.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
					{
						// The label and btnLoesung are always given the same colour, so btnLoesung
						// repeats the counter's colour.
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnLoesung.BackColor = Color.Green;
					}
					else
					{
						// Every count outside the listed set ends here, including zero or any
						// value above 64.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// The else branch handles every BackColor other than White, not just DimGray.
					// A button in any other colour is reset to White, and the count still goes
					// down by one.
					button365.BackColor = Color.White;
					// Decrementing mirrors the increment above, so setting and then clearing the
					// same button leaves the count unchanged. For example, 45 goes to 46 and then
					// back to 45.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[364] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The same membership test runs after a decrement, so removing a cell can also
					// turn the display green. For example, 61 minus one gives 60.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// clear3 is outside the gate, so it runs on every click, even when LoesenIstFertig is
			// false and nothing else changed.
			clear3();

		}

		/// <summary>
		/// Same toggle for button366, mapped to Spielfeld[365].
		/// </summary>
		private void button366_Click(object sender, EventArgs e)
		{
			// A click made while the gate is closed does not queue or retry anything. It is
			// dropped, apart from the clear3 call at the end.
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button366.BackColor == Color.White)
				{
					// DimGray marks a set cell. The next click on this button finds that it is not
					// White and takes the clearing branch.
					button366.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// 366 minus one gives index 365, so this handler and button365 write to
					// neighbouring entries and never to the same one.
					Spielfeld[365] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button366.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clearing writes false to the same index the set branch wrote to, so the
					// array entry follows the colour toggle.
					Spielfeld[365] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click, after the branch if it ran.
			clear3();
		}

		/// <summary>
		/// Same toggle for button367, mapped to Spielfeld[366].
		/// </summary>
		private void button367_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button367.BackColor == Color.White)
				{
					button367.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Index 366 is the button number 367 minus one. Changing one of these two
					// numbers without the other would make this button set a cell that belongs to
					// a different button.
					Spielfeld[366] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button367.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the same entry 366 that the set branch filled.
					Spielfeld[366] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click, whether or not the toggle happened.
			clear3();
		}

		/// <summary>
		/// Same toggle for button368, mapped to Spielfeld[367].
		/// </summary>
		private void button368_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button368.BackColor == Color.White)
				{
					button368.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 368 maps to index 367.
					Spielfeld[367] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					// Any colour other than White ends up here and is reset to White.
					button368.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[367] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button369, mapped to Spielfeld[368].
		/// </summary>
		private void button369_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button369.BackColor == Color.White)
				{
					button369.BackColor = Color.DimGray;
					// A second click on a white button cannot increment twice, because the first
					// click already turned it DimGray, which sends the next click to the decrement
					// branch.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 369 maps to index 368.
					Spielfeld[368] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button369.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the entry at 368 that the set branch wrote.
					Spielfeld[368] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button370, mapped to Spielfeld[369].
		/// </summary>
		private void button370_Click(object sender, EventArgs e)
		{

			// Everything inside this block depends on LoesenIstFertig being true at the moment of
			// the click.
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button370.BackColor == Color.White)
				{
					button370.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 370 maps to index 369.
					Spielfeld[369] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button370.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[369] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The same fixed set of counts applies in both directions. For example, 65
					// minus one gives 64, which turns green.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button371, mapped to Spielfeld[370].
		/// </summary>
		private void button371_Click(object sender, EventArgs e)
		{

			if (LoesenIstFertig == true)
			{
				clear2();
				if (button371.BackColor == Color.White)
				{
					button371.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 371 maps to index 370.
					Spielfeld[370] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button371.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the entry at 370 that the set branch wrote.
					Spielfeld[370] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();

		}

		/// <summary>
		/// Same toggle for button372, mapped to Spielfeld[371].
		/// </summary>
		private void button372_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button372.BackColor == Color.White)
				{
					button372.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 372 maps to index 371.
					Spielfeld[371] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					// Switching back to White lets the next click take the set branch again.
					button372.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[371] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button373, mapped to Spielfeld[372].
		/// </summary>
		private void button373_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button373.BackColor == Color.White)
				{
					button373.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 373 maps to index 372.
					Spielfeld[372] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button373.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the entry at 372 that the set branch wrote.
					Spielfeld[372] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button374, mapped to Spielfeld[373].
		/// </summary>
		private void button374_Click(object sender, EventArgs e)

		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button374.BackColor == Color.White)
				{
					button374.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 374 maps to index 373.
					Spielfeld[373] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button374.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the entry at 373 that the set branch wrote.
					Spielfeld[373] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click.
			clear3();
		}

		/// <summary>
		/// Same toggle for button375, the last in this range, mapped to Spielfeld[374].
		/// </summary>
		private void button375_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button375.BackColor == Color.White)
				{
					button375.BackColor = Color.DimGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Button 375 maps to index 374, the highest entry written by the handlers
					// here.
					Spielfeld[374] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button375.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears the entry at 374 that the set branch wrote.
					Spielfeld[374] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The same colour rule as every other handler. For example, dropping from 11
					// to 10 turns green, and dropping from 10 to 9 turns dark red.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
			// Runs on every click, even when the gate kept the cell unchanged.
			clear3();
		}
		#endregion
	}
}
