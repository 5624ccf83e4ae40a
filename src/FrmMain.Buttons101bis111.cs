using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino2D
{
    partial class FrmMain
    {
        private void button101_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();
                if (button101.BackColor == Color.White)
                {
                    button101.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[100] = true;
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
                    button101.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[100] = false;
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
            clear3();


        }

        private void button102_Click(object sender, EventArgs e)
        {

            if(LoesenIstFertig)
            {
                clear2();
                if (button102.BackColor == Color.White)
                {
                    button102.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[101] = true;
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
                    button102.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[101] = false;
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
            clear3();


        }

        private void button103_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button103.BackColor == Color.White)
                {
                    button103.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[102] = true;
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
                    button103.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[102] = false;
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
            clear3();


        }

        private void button104_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig)
            {
                clear2();
                if (button104.BackColor == Color.White)
                {
                    button104.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[103] = true;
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
                    button104.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[103] = false;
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
            clear3();

        }

        private void button105_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();
                if (button105.BackColor == Color.White)
                {
                    button105.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[104] = true;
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
                    button105.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[104] = false;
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
            clear3();

        }

        private void button106_Click(object sender, EventArgs e)
        {

            if(LoesenIstFertig)
            {
                clear2();
                if (button106.BackColor == Color.White)
                {
                    button106.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[105] = true;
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
                    button106.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[105] = false;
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
            
            clear3();


        }

        private void button107_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button107.BackColor == Color.White)
                {
                    button107.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[106] = true;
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
                    button107.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[106] = false;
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
            clear3();


        }

        private void button108_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();
                if (button108.BackColor == Color.White)
                {
                    button108.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[107] = true;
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
                    button108.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[107] = false;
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
            clear3(); 


        }

        private void button109_Click(object sender, EventArgs e)
        {

            if(LoesenIstFertig)
            {
                clear2();
                if (button109.BackColor == Color.White)
                {
                    button109.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[108] = true;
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
                    button109.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[108] = false;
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
            clear3();

        }

        private void button110_Click(object sender, EventArgs e)
        {

            if(LoesenIstFertig)
            {
                clear2();
                if (button110.BackColor == Color.White)
                {
                    button110.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[109] = true;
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
                    button110.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[109] = false;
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
            clear3();


        }

        private void button111_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                clear2();
                if (button111.BackColor == Color.White)
                {
                    button111.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[110] = true;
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
                    button111.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[110] = false;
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
            clear3();

        }
    }
}
