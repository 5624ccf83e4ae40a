/*
 * Toggles single cells of the Spielfeld board from eleven click handlers, button123 through
 * button133, each bound to one array slot whose index is the button number minus one (button123
 * writes Spielfeld[122], button133 writes Spielfeld[132]). A click acts only while LoesenIstFertig
 * is true: it calls clear2, flips the button between White and DimGray, sets the matching slot to
 * true or false, and moves AnzahlGesetzterFelder up or down by one. The new count is shown in
 * lbl_gesetzte_Felder, and both that label and btnLoesung turn Green when the count is one of the
 * accepted totals and DarkRed otherwise. Every handler ends with clear3, whether or not the click
 * changed anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    public partial class FrmMain : Form
    {
		/// <summary>
		/// Handles a click on button123, whose cell is stored at Spielfeld[122]; the array index is
		/// one less than the number in the button's name.
		/// </summary>
		private void button123_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the whole toggle is skipped, so the board, the
			// counter and both colours stay as they are and only clear3 below runs.
			if (LoesenIstFertig)
			{
				// clear2 is called before the colour test, so the test reads the button colour as
				// it stands after that call returns.
				this.clear2();
				// The button colour is the only record of this cell's state that the handler
				// reads: White means unset, and any other colour, not just DimGray, sends the
				// click to the unsetting branch.
				if (this.button123.BackColor == Color.White)
				{
					this.button123.BackColor = Color.DimGray;
					// The counter is raised in the same step as the slot is set to true, which
					// keeps AnzahlGesetzterFelder moving in step with the slots these handlers
					// mark.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[122] = true;
					// The label is refreshed before the colour check, so the number shown and the
					// colour describe the same count.
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The accepted totals are every multiple of five from 10 to 60, plus 64; for
					// example a count of 14 that rises to 15 turns Green, while 16, 5, 0 or 65
					// give DarkRed.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						// Label text and btnLoesung always get the same colour, so both signal at
						// once whether the current count is an accepted total.
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// Unsetting restores White, which makes the next click on this button take the
					// setting branch again.
					this.button123.BackColor = Color.White;
					// The decrement mirrors the increment above; with a count of 20, removing this
					// cell gives 19, which is not in the list, so both controls turn DarkRed.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[122] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The same list of totals is tested after removal, so unsetting one cell at a
					// count of 10 drops it to 9 and the controls switch from Green to DarkRed.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// clear3 sits outside the LoesenIstFertig check, so it runs on every click, including
			// those that changed nothing.
			this.clear3();
		}

		/// <summary>
		/// Same toggle as button123_Click, bound to button124 and Spielfeld[123].
		/// </summary>
		private void button124_Click(object sender, EventArgs e)
		{
			// With LoesenIstFertig false, a click here leaves Spielfeld[123], the counter and the
			// colours untouched.
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button124.BackColor == Color.White)
				{
					this.button124.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Slot 123 becomes true together with the increment; the two change as a pair
					// so the displayed count follows the board.
					this.Spielfeld[123] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// A count of 59 plus this cell gives 60, which is in the list, so both
					// controls turn Green; 64 is the only accepted total that is not a multiple of
					// five.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button124.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Slot 123 is cleared at the same moment the count drops, matching the setting
					// branch step for step.
					this.Spielfeld[123] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// Runs on every click, after any toggle above.
			this.clear3();
		}

		/// <summary>
		/// Same toggle as the handlers above, bound to button125 and Spielfeld[124].
		/// </summary>
		private void button125_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button125.BackColor == Color.White)
				{
					this.button125.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Setting slot 124 from a count of 44 gives 45, an accepted total, so the next
					// check colours both controls Green.
					this.Spielfeld[124] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// Any non-White colour lands here, so this branch always ends with the button
					// White and slot 124 false.
					this.button125.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[124] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// Runs whether or not LoesenIstFertig allowed the toggle.
			this.clear3();
		}

		/// <summary>
		/// Handler for button126; its cell is Spielfeld[125].
		/// </summary>
		private void button126_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// clear2 runs only inside the guard and before the toggle, while clear3 at the end
				// runs on every click.
				this.clear2();
				if (this.button126.BackColor == Color.White)
				{
					this.button126.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[125] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// A count reaching 64 after this cell is set turns Green; one more set cell
					// makes 65 and turns both controls DarkRed.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button126.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Clearing slot 125 and lowering the count together keeps the counter and this
					// cell in step.
					this.Spielfeld[125] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for button127, writing Spielfeld[126].
		/// </summary>
		private void button127_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button127.BackColor == Color.White)
				{
					this.button127.BackColor = Color.DimGray;
					// A count of 29 becomes 30 here, an accepted total, so label and btnLoesung
					// turn Green.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[126] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button127.BackColor = Color.White;
					// Unsetting from 30 gives 29, which is not in the list, so both controls
					// switch to DarkRed.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[126] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// clear3 is the last step, after all colour changes of this click.
			this.clear3();
		}

		/// <summary>
		/// Handler for button128; the slot is Spielfeld[127], one below the button number.
		/// </summary>
		private void button128_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				this.clear2();
				// White selects the setting branch; DimGray or any other colour selects unsetting.
				if (this.button128.BackColor == Color.White)
				{
					this.button128.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[127] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Counts 1 through 9 are not in the list, so reaching any of them leaves both
					// controls DarkRed.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button128.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[127] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for button129 and Spielfeld[128].
		/// </summary>
		private void button129_Click(object sender, EventArgs e)
		{
			// With LoesenIstFertig false the button keeps its colour and Spielfeld[128] keeps its
			// value.
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button129.BackColor == Color.White)
				{
					this.button129.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[128] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Counts 35, 40, 45 and 50 lie in the list, so for instance 39 plus this cell
					// gives 40 and Green.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button129.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Slot 128 is cleared together with the decrement.
					this.Spielfeld[128] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for button130, bound to Spielfeld[129].
		/// </summary>
		private void button130_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button130.BackColor == Color.White)
				{
					this.button130.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Setting slot 129 from 24 gives 25 and Green; from 25 it gives 26 and
					// DarkRed.
					this.Spielfeld[129] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button130.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[129] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// After removal, 56 down to 55 turns both controls Green, so unsetting a cell
					// can also reach an accepted total.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for button131; its slot index is 130.
		/// </summary>
		private void button131_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// clear2 precedes the colour test in this handler too, so the branch depends on
				// the colour left after that call.
				this.clear2();
				if (this.button131.BackColor == Color.White)
				{
					this.button131.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[130] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Accepted counts after setting slot 130 are 10, 15, 20 and so on up to 60 in
					// steps of five, and 64.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button131.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Slot 130 goes false in step with the decrement, and the White colour lets a
					// later click on button131 set it again.
					this.Spielfeld[130] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for button132, which writes Spielfeld[131].
		/// </summary>
		private void button132_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button132.BackColor == Color.White)
				{
					this.button132.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Slot 131 becomes true with the increment; from 19 the count reaches 20 and
					// the controls turn Green.
					this.Spielfeld[131] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button132.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// From 16, removing slot 131 gives 15, which is accepted, so the controls turn
					// Green.
					this.Spielfeld[131] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// clear3 ends this handler on every click.
			this.clear3();
		}

		/// <summary>
		/// Handler for button133, the last of this group, mapped to Spielfeld[132].
		/// </summary>
		private void button133_Click(object sender, EventArgs e)
		{
			// Same guard: nothing but clear3 happens while LoesenIstFertig is false.
			if (LoesenIstFertig)
			{
				this.clear2();
				if (this.button133.BackColor == Color.White)
				{
					this.button133.BackColor = Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Slot 132 is the highest index these handlers write; setting it from 49 makes
					// 50 and Green.
					this.Spielfeld[132] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					this.button133.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Clearing slot 132 from 11 gives 10, the smallest accepted total, so the
					// controls turn Green.
					this.Spielfeld[132] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnLoesung.BackColor = Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnLoesung.BackColor = Color.DarkRed;
					}
				}
			}
			// clear3 runs last, as in every handler here.
			this.clear3();
		}
	}
}
