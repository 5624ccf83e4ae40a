/*
 * Eleven click handlers, one for each button from button387 to button397, toggle one cell of the
 * shared Spielfeld array and keep the shared counter AnzahlGesetzterFelder, the
 * lbl_gesetzte_Felder label and the btnLoesung button in step with it. Each handler treats its own
 * button's BackColor as the cell's state. A White button is painted DimGray, its array entry set
 * true and the counter raised by one; any other color is painted White, its entry set false and
 * the counter lowered by one. After each change the new count is shown and matched against the
 * fixed set 10, 15, 20 up to 60, plus 64, turning both the label text and btnLoesung green on a
 * match and dark red otherwise. The toggle runs only while LoesenIstFertig is true, is preceded by
 * clear2, and clear3 ends every call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// 2. Reihe von unten. 1. Element von Rechts nach links
		/// </summary>
		private void button387_Click(object sender, EventArgs e)
		{
			// Clicks change the board only while LoesenIstFertig is true. Otherwise only clear3
			// at the end runs.
			if (LoesenIstFertig)
			{
				// clear2 is called before the color is read, so the White test below sees this
				// button in whatever state clear2 leaves it.
				clear2();
				// The button's BackColor, not Spielfeld[386], picks the direction of the toggle,
				// so the two have to agree; button387 maps to index 386, one less than the number
				// in its name.
				if (button387.BackColor == Color.White)
				{
					// Setting a cell changes three pieces of shared state together: the button
					// color, the counter and the array entry; the counter moves by exactly one per
					// click and this handler checks no range.
					button387.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[386] = true;
					// The label gets the new count before its color is chosen, so the text and the
					// color always describe the same value.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The green set is every multiple of five from 10 to 60 plus 64. For example,
					// a count of 24 becoming 25 is green, while 5, 62 or 65 fail every test and
					// fall to dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
					{
						// The label and btnLoesung always take the same color, so both report one
						// match result.
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnLoesung.BackColor = Color.Green;
					}
					else
					{
						// Any count outside the set, including 0 and anything above 64, lands
						// here.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// Any BackColor other than White reaches this branch, not only DimGray, and is
					// reset to White while the count drops by one.
					button387.BackColor = Color.White;
					// If the counter is 0 when this runs it becomes -1, which is not in the set
					// and shows dark red.
					AnzahlGesetzterFelder--;
					Spielfeld[386] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The same set is tested after removing a cell. From 26 the count drops to 25
					// and turns green; from 25 it drops to 24 and turns dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
			// clear3 sits outside the LoesenIstFertig block and therefore runs on every click,
			// whether or not the board changed.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 2. Element von Rechts nach links
		/// </summary>
		private void button388_Click(object sender, EventArgs e)
		{
			// button388 follows the same guard and steps as button387, but maps to Spielfeld[387].
			if (LoesenIstFertig)
			{
				// clear2 again runs before the color test, so its effect on this button decides
				// which branch is taken.
				clear2();
				if (button388.BackColor == Color.White)
				{
					button388.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 387 is the cell for button388; this entry must change together with
					// the button color and the counter.
					Spielfeld[387] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: with 63 cells set, setting this one gives 64, which is in the
					// set, so the label and btnLoesung turn green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnLoesung.BackColor = Color.Green;
					}
					else
					{
						// A count of 65 or more is never green; setting this cell at 64 gives 65
						// and turns both controls dark red.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// Clearing goes back to White so that the next click takes the setting branch
					// again.
					button388.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[387] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: clearing from 65 gives 64, which turns green again.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// Runs regardless of LoesenIstFertig, after any toggle and color update.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 3. Element von Rechts nach links
		/// </summary>
		private void button389_Click(object sender, EventArgs e)
		{
			// button389 toggles Spielfeld[388].
			if (LoesenIstFertig)
			{
				clear2();
				if (button389.BackColor == Color.White)
				{
					// DimGray marks a set cell; the next click sees a non-White color and takes
					// the clearing branch.
					button389.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// The array entry is written right after the counter, so both reflect this
					// click before the label is updated.
					Spielfeld[388] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: with 9 cells set, setting this one gives 10, the smallest value
					// in the set, and shows green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					// Clearing reverses every step of the setting branch: White color, counter
					// minus one, entry false.
					button389.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[388] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: clearing from 10 gives 9, which is below every value in the set
					// and shows dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// clear3 ends every call of this handler, including calls where the guard blocked the
			// toggle.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 4. Element von Rechts nach links
		/// </summary>
		private void button390_Click(object sender, EventArgs e)
		{
			// button390 toggles Spielfeld[389].
			if (LoesenIstFertig)
			{
				clear2();
				if (button390.BackColor == Color.White)
				{
					// Only an exact White reaches this branch; every other color is handled as a
					// set cell.
					button390.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 389 belongs to button390 in the same one-less-than-the-name pattern.
					Spielfeld[389] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 39 becomes 40 and turns green; 40 becomes 41 and the next check
					// turns dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button390.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// The entry goes back to false together with the White color, keeping the
					// array and the buttons in agreement.
					Spielfeld[389] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The list checks equality only, so 59 or 61 show dark red although they lie
					// between set values.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// Called after the guarded block on every click.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 5. Element von Rechts nach links
		/// </summary>
		private void button391_Click(object sender, EventArgs e)
		{
			// button391 toggles Spielfeld[390].
			if (LoesenIstFertig)
			{
				// clear2 runs only inside the guard, so a blocked click calls clear3 alone.
				clear2();
				if (button391.BackColor == Color.White)
				{
					button391.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Entry 390 is the cell belonging to button391.
					Spielfeld[390] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 54 becomes 55, which is in the set, so both controls turn
					// green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button391.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// The count drops before the check, so the test below judges the value after
					// removal.
					Spielfeld[390] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 56 becomes 55 and shows green; 55 becomes 54 and shows dark
					// red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// clear3 follows every click, guarded or not.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 6. Element von Rechts nach links
		/// </summary>
		private void button392_Click(object sender, EventArgs e)
		{
			// button392 toggles Spielfeld[391].
			if (LoesenIstFertig)
			{
				clear2();
				if (button392.BackColor == Color.White)
				{
					// The button color is the only state this handler reads; Spielfeld is only
					// written.
					button392.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 391 pairs with button392.
					Spielfeld[391] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 14 becomes 15 and is green; 15 becomes 16 and is dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					// Reached by any non-White button, so a button colored elsewhere is cleared
					// and counted down here.
					button392.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[391] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 21 becomes 20 after clearing and shows green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// Always runs after the optional toggle.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 7. Element von Rechts nach links
		/// </summary>
		private void button393_Click(object sender, EventArgs e)
		{
			// button393 toggles Spielfeld[392].
			if (LoesenIstFertig)
			{
				clear2();
				if (button393.BackColor == Color.White)
				{
					// The color change comes first so the next click takes the clearing branch.
					button393.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 392 pairs with button393.
					Spielfeld[392] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 29 becomes 30 and is green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button393.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Entry 392 is reset to false along with the White color.
					Spielfeld[392] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 31 becomes 30 and is green; 30 becomes 29 and is dark red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// clear3 ends the handler in every case.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 8. Element von Rechts nach links
		/// </summary>
		private void button394_Click(object sender, EventArgs e)
		{
			// button394 toggles Spielfeld[393].
			if (LoesenIstFertig)
			{
				clear2();
				if (button394.BackColor == Color.White)
				{
					// DimGray marks the cell as set for this handler's next call.
					button394.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 393 pairs with button394.
					Spielfeld[393] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 34 becomes 35 and turns green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button394.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Entry 393 goes back to false together with the counter.
					Spielfeld[393] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 36 becomes 35 and shows green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// Called after the guarded block regardless of its outcome.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 9. Element von Rechts nach links
		/// </summary>
		private void button395_Click(object sender, EventArgs e)
		{
			// button395 toggles Spielfeld[394].
			if (LoesenIstFertig)
			{
				clear2();
				if (button395.BackColor == Color.White)
				{
					// A White button is treated as an empty cell and becomes set here.
					button395.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 394 pairs with button395.
					Spielfeld[394] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 44 becomes 45 and turns green; 45 becomes 46 and turns dark
					// red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button395.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Index 394 is cleared along with the White color.
					Spielfeld[394] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 46 becomes 45 and shows green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// clear3 runs whether or not the toggle happened.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 10. Element von Rechts nach links
		/// </summary>
		private void button396_Click(object sender, EventArgs e)
		{
			// button396 toggles Spielfeld[395].
			if (LoesenIstFertig)
			{
				clear2();
				if (button396.BackColor == Color.White)
				{
					// Setting raises the counter by one, so each set button adds exactly one to
					// the shown count.
					button396.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 395 pairs with button396.
					Spielfeld[395] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 49 becomes 50 and turns green.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button396.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Entry 395 is cleared together with the counter decrement.
					Spielfeld[395] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 51 becomes 50 and shows green; 50 becomes 49 and shows dark
					// red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// Always called at the end.
			clear3();
		}

		/// <summary>
		/// 2. Reihe von unten. 11. Element von Rechts nach links
		/// </summary>
		private void button397_Click(object sender, EventArgs e)
		{
			// button397 toggles Spielfeld[396], the highest index used by these eleven handlers.
			if (LoesenIstFertig)
			{
				clear2();
				if (button397.BackColor == Color.White)
				{
					// The set branch paints the cell, counts it and marks entry 396.
					button397.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Index 396 pairs with button397.
					Spielfeld[396] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 59 becomes 60 and turns green; 60 becomes 61 and shows dark
					// red.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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
					button397.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Entry 396 returns to false along with the White color.
					Spielfeld[396] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Worked case: 61 becomes 60 and shows green again.
					if (AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 64 ||
					AnzahlGesetzterFelder == 55 ||
					AnzahlGesetzterFelder == 50 ||
					AnzahlGesetzterFelder == 45 ||
					AnzahlGesetzterFelder == 40 ||
					AnzahlGesetzterFelder == 35 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 25 ||
					AnzahlGesetzterFelder == 20 ||
					AnzahlGesetzterFelder == 15 ||
					AnzahlGesetzterFelder == 10)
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

			// clear3 closes every call of this handler, whatever the guard decided.
			clear3();
		}
	}
}
