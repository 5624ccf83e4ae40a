/*
 * Toggles the board cells behind buttons 134 to 144 between unset (white) and set (dim grey). Each
 * handler writes the matching entry of Spielfeld, which is one below its button number, and
 * adjusts the shared counter AnzahlGesetzterFelder. After every toggle the counter is shown in
 * lbl_gesetzte_Felder. That label and btnLoesung turn green when the count is a multiple of five
 * from 10 to 60, or 64, and dark red otherwise. Clicks only change anything while LoesenIstFertig
 * is true, which loesung_DLX_still clears while it searches; clear2 runs before an accepted toggle
 * and clear3 after every click.
 */
namespace Pentomino2D
{
	public partial class FrmMain : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Cell 133 of Spielfeld belongs to this button; the solver's Lagen numbers cells from one,
		/// so button number 134 and index 133 name the same cell.
		/// </summary>
		private void button134_Click(global::System.Object sender, global::System.EventArgs e)
		{
			// While loesung_DLX_still is running it holds LoesenIstFertig at false, so a click
			// then leaves the button colour, Spielfeld and the counter untouched; only clear3
			// below still runs.
			if (this.LoesenIstFertig)
			{
				// clear2 runs only for accepted clicks, and before anything about this cell
				// changes.
				this.clear2();
				// The back colour is the only state the handler reads to choose a branch: white
				// means unset, and any other colour takes the else branch and unsets the cell.
				if (this.button134.BackColor == global::System.Drawing.Color.White)
				{
					this.button134.BackColor = global::System.Drawing.Color.DimGray;
					// Colour, counter and Spielfeld entry change together, so the counter keeps
					// matching the number of true entries; the solver and IsolierteButtons read
					// Spielfeld, not the colours.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[133] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Green marks the counts some set of the pieces in Steinformen could fill
					// exactly: two to twelve five-cell pieces give 10 to 60, and all twelve plus
					// the four-cell square give 64. Example: 59 set cells plus this click gives
					// 60, which is green; 61 would be dark red.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						// Every other count is dark red, including 5, although one piece alone
						// covers five cells, and everything below 10.
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button134.BackColor = global::System.Drawing.Color.White;
					// Unsetting mirrors setting: the counter goes down by one and the entry
					// becomes false.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[133] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The same colour test is repeated after a cell is removed. Example: 65 set
					// cells minus one gives 64 and turns green; 64 minus one gives 63 and turns
					// dark red.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			// clear3 runs after every click, accepted or not, and only after the label and
			// btnLoesung colours are final.
			this.clear3();
		}

		/// <summary>
		/// Same toggle as button134_Click, bound to Spielfeld[134]; because the branch is chosen
		/// from the colour, clicking twice returns colour, entry and counter to where they started.
		/// </summary>
		private void button135_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button135.BackColor == global::System.Drawing.Color.White)
				{
					this.button135.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Button 135 covers zero-based cell 134, the cell for which Lagen produces
					// zeile * Stein.Spaltenanzahl + spalte + 1 = 135.
					this.Spielfeld[134] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 49 cells set, setting this one makes 50, one of the listed
					// counts, so the label and btnLoesung turn green.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button135.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[134] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: going from 10 to 9 drops below the lowest listed count, so the
					// colours fall back to dark red.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[135]; on the board its row is 135 / Stein.Spaltenanzahl and its column
		/// 135 % Stein.Spaltenanzahl, the same split Lagen and IsolierteButtons use.
		/// </summary>
		private void button136_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button136.BackColor == global::System.Drawing.Color.White)
				{
					this.button136.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Setting the entry only marks the cell; it becomes a column of the
					// exact-cover matrix the next time loesung_DLX_still runs, and nothing is
					// solved here.
					this.Spielfeld[135] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button136.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					// Once false, PositionenErmitteln drops every piece placement that uses this
					// cell.
					this.Spielfeld[135] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Handler for Spielfeld[136]. The counter follows the clicks alone, and the colour test
		/// only asks whether it equals one of the listed values.
		/// </summary>
		private void button137_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button137.BackColor == global::System.Drawing.Color.White)
				{
					this.button137.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[136] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// A count above 64 matches none of the values and shows dark red.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button137.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[136] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[137], the cell that appears as one-based number 138 in the placements
		/// returned by PositionenErmitteln and in the ButtonW fields of stored solutions.
		/// </summary>
		private void button138_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button138.BackColor == global::System.Drawing.Color.White)
				{
					this.button138.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// A true entry makes IsolierteButtons treat this cell as occupied, so it skips
					// placements on this cell or next to it.
					this.Spielfeld[137] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button138.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					// After this the cell counts as free for IsolierteButtons again.
					this.Spielfeld[137] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[138]. A click rejected during solving leaves colour, Spielfeld and
		/// label as they were, so these handlers never change the board while the search reads it.
		/// </summary>
		private void button139_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button139.BackColor == global::System.Drawing.Color.White)
				{
					this.button139.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[138] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// At exactly 64 set cells loesung_DLX_still adds the square as a thirteenth
					// piece and requires every piece to be used; at 60 it requires all twelve
					// five-cell pieces.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button139.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[138] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[139] with the same gate, counter and colour rules as the other
		/// handlers here.
		/// </summary>
		private void button140_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button140.BackColor == global::System.Drawing.Color.White)
				{
					this.button140.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[139] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// At any green count other than 60 or 64 the solver treats the pieces as
					// optional, so only the set cells have to be covered.
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button140.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[139] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[140]. loesung_DLX_still numbers its cell columns in Spielfeld order,
		/// so this cell's column depends on how many lower cells are set.
		/// </summary>
		private void button141_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button141.BackColor == global::System.Drawing.Color.White)
				{
					this.button141.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Example: if only cells 3, 7 and 140 are set, this one becomes cell column 2
					// in the solver.
					this.Spielfeld[140] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button141.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[140] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[141]. The counter changes before the label text is written, so the
		/// label shows the count after the click.
		/// </summary>
		private void button142_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button142.BackColor == global::System.Drawing.Color.White)
				{
					this.button142.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[141] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button142.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[141] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[142]. In these handlers the label's fore colour and btnLoesung's back
		/// colour are always set together, so they show the same verdict after each click.
		/// </summary>
		private void button143_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button143.BackColor == global::System.Drawing.Color.White)
				{
					this.button143.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[142] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button143.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[142] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			this.clear3();
		}

		/// <summary>
		/// Toggles Spielfeld[143], the highest entry handled here; the handlers in this file cover
		/// indexes 133 to 143 in order.
		/// </summary>
		private void button144_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button144.BackColor == global::System.Drawing.Color.White)
				{
					this.button144.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					// Index 143 is the button number minus one, matching the Spielfeld[b - 1]
					// lookups in PositionenErmitteln.
					this.Spielfeld[143] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					this.button144.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[143] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnLoesung.BackColor = global::System.Drawing.Color.Green;
					}
					else
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
						this.btnLoesung.BackColor = global::System.Drawing.Color.DarkRed;
					}
				}
			}
			// clear3 ends the handler on every path, also when LoesenIstFertig was false.
			this.clear3();
		}
	}
}
