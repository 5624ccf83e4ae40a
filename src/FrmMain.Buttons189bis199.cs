using System;
using System.Drawing;
namespace Pentomino2D
{
    public partial class FrmMain
    {
        private void button189_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button189.BackColor == Color.White)
                {
                    this.button189.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[188] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button189.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[188] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button190_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button190.BackColor == Color.White)
                {
                    this.button190.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[189] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button190.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[189] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button191_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button191.BackColor == Color.White)
                {
                    this.button191.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[190] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button191.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[190] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button192_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button192.BackColor == Color.White)
                {
                    this.button192.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[191] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button192.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[191] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button193_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button193.BackColor == Color.White)
                {
                    this.button193.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[192] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button193.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[192] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button194_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button194.BackColor == Color.White)
                {
                    this.button194.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[193] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button194.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[193] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button195_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button195.BackColor == Color.White)
                {
                    this.button195.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[194] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button195.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[194] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button196_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button196.BackColor == Color.White)
                {
                    this.button196.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[195] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button196.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[195] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button197_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button197.BackColor == Color.White)
                {
                    this.button197.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[196] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button197.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[196] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button198_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button198.BackColor == Color.White)
                {
                    this.button198.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[197] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button198.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[197] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }

        private void button199_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (this.button199.BackColor == Color.White)
                {
                    this.button199.BackColor = Color.DimGray;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[198] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
                    this.button199.BackColor = Color.White;
                    int AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.AnzahlGesetzterFelder = AnzahlGesetzterFelder;
                    this.Spielfeld[198] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 60
                    || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50
                    || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35
                    || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20
                    || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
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
            clear3();
        }
    }
}
