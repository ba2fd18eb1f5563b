/*
 * Runs a 9x9 number-grid puzzle game in a form. A difficulty handler sets how many cells to hide
 * and calls Kreiraj. Kreiraj builds a valid grid with Init, swaps pairs of values through Shuffle
 * and ChangeTwoCell, moves the hidden cells from zadato into resenje with izdvoj, and shows the
 * result through Upisi. Provera_Click grades the hidden boxes against resenje, spends one of the
 * limited checks in pokusaja and reports a win when every hidden cell is right, while
 * ObrisiLose_Click empties wrong entries. Upisi, Provera_Click, Vrati_boju and Izbrisi_nule each
 * rebuild the same row-by-row list of 81 boxes, so a list index means the same cell in all of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class F1 : Form
    {
        /// <summary>
        /// Check and clear stay disabled until a difficulty is picked from the New Game menu,
        /// because until then zadato and resenje hold no puzzle.
        /// </summary>
        public F1()
        {
            InitializeComponent();
            Provera.Enabled = false;
            ObrisiLose.Enabled = false;
            // Field initializers run before the constructor body, so pokusaja already holds 5 here
            // and the label shows the full count before any game starts.
            dole.Text = "Imas jos " + pokusaja.ToString() + " puta da proveris";
        }

        /// <summary>
        /// zadato holds the givens shown to the player, with 0 for a hidden cell. resenje holds the
        /// solution only at hidden cells and 0 elsewhere. For every cell exactly one of the two is
        /// non-zero.
        /// </summary>
        private int[,] zadato = new int[9, 9];
        private int[,] resenje = new int[9, 9];

        /// <summary>
        /// Number of cells hidden by izdvoj. It is also the count of correct cells needed to win in
        /// Provera_Click. It is set to 20, 30 or 50 by the difficulty handlers.
        /// </summary>
        private int skrivenih = 20;
        /// <summary>
        /// Checks left in the current game. Each Provera_Click takes one, and Kreiraj sets it back
        /// to 5. When it reaches 0, both game buttons are disabled.
        /// </summary>
        private int pokusaja = 5;
        /// <summary>
        /// Copies zadato into the 81 boxes. Index k walks row by row, so list position k must be the
        /// box at row k / 9, column k % 9. txt1..txt9 form the top row (y = 58), txt10..txt18 the
        /// next, and so on.
        /// </summary>
        public int Upisi()
        {
            List<TextBox> Matrica = new List<TextBox>();
            Matrica.Add(txt1);
            Matrica.Add(txt2);
            Matrica.Add(txt3);
            Matrica.Add(txt4);
            Matrica.Add(txt5);
            Matrica.Add(txt6);
            Matrica.Add(txt7);
            Matrica.Add(txt8);
            Matrica.Add(txt9);
            Matrica.Add(txt10);
            Matrica.Add(txt11);
            Matrica.Add(txt12);
            Matrica.Add(txt13);
            Matrica.Add(txt14);
            Matrica.Add(txt15);
            Matrica.Add(txt16);
            Matrica.Add(txt17);
            Matrica.Add(txt18);
            Matrica.Add(txt19);
            Matrica.Add(txt20);
            Matrica.Add(txt21);
            Matrica.Add(txt22);
            Matrica.Add(txt23);
            Matrica.Add(txt24);
            Matrica.Add(txt25);
            Matrica.Add(txt26);
            Matrica.Add(txt27);
            Matrica.Add(txt28);
            Matrica.Add(txt29);
            Matrica.Add(txt30);
            Matrica.Add(txt31);
            Matrica.Add(txt32);
            Matrica.Add(txt33);
            Matrica.Add(txt34);
            Matrica.Add(txt35);
            Matrica.Add(txt36);
            Matrica.Add(txt37);
            Matrica.Add(txt38);
            Matrica.Add(txt39);
            Matrica.Add(txt40);
            Matrica.Add(txt41);
            Matrica.Add(txt42);
            Matrica.Add(txt43);
            Matrica.Add(txt44);
            Matrica.Add(txt45);
            Matrica.Add(txt46);
            Matrica.Add(txt47);
            Matrica.Add(txt48);
            Matrica.Add(txt49);
            Matrica.Add(txt50);
            Matrica.Add(txt51);
            Matrica.Add(txt52);
            Matrica.Add(txt53);
            Matrica.Add(txt54);
            Matrica.Add(txt55);
            Matrica.Add(txt56);
            Matrica.Add(txt57);
            Matrica.Add(txt58);
            Matrica.Add(txt59);
            Matrica.Add(txt60);
            Matrica.Add(txt61);
            Matrica.Add(txt62);
            Matrica.Add(txt63);
            Matrica.Add(txt64);
            Matrica.Add(txt65);
            Matrica.Add(txt66);
            Matrica.Add(txt67);
            Matrica.Add(txt68);
            Matrica.Add(txt69);
            Matrica.Add(txt70);
            Matrica.Add(txt71);
            Matrica.Add(txt72);
            Matrica.Add(txt73);
            Matrica.Add(txt74);
            Matrica.Add(txt75);
            Matrica.Add(txt76);
            Matrica.Add(txt77);
            Matrica.Add(txt78);
            Matrica.Add(txt79);
            Matrica.Add(txt80);
            Matrica.Add(txt81);

            // Givens are locked with ReadOnly and hidden cells unlocked, since the previous game
            // locked its own givens.
            for (int i = 0, k = 0; i < 9; i++)
            {
                for (int j = 0; j < 9; j++, k++)
                {
                    // A 0 in zadato marks a cell that izdvoj hid, whose answer now sits in
                    // resenje.
                    if (zadato[i, j] == 0)
                    {

                        // Clearing the text also removes whatever the previous game or a "0"
                        // written by Provera_Click left in this box.
                        Matrica[k].Text = "";
                        Matrica[k].ReadOnly = false;
                    }
                    else
                    {
                        Matrica[k].Text = zadato[i, j].ToString();
                        Matrica[k].ReadOnly = true;

                    }
                                  

                }
            }
            // Kreiraj ignores this return value.
            return 0;
        }



        /// <summary>
        /// Fills a valid solved grid. Row i is 1..9 shifted left by (i * 3 + i / 3) % 9. That shift
        /// is 0, 3, 6, 1, 4, 7, 2, 5, 8 for rows 0 to 8: row 0 reads 1..9, row 1 starts 4, 5, 6 and
        /// row 3 starts 2, because (9 + 1) % 9 + 1 = 2. The nine shifts are distinct, so every
        /// column holds each value once, and rows in one band differ by 3, so every 3x3 box does
        /// too.
        /// </summary>
        public void Init(ref int[,] grid)//za kreiranje tabele
        {
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                    grid[i, j] = ((i * 3 + i / 3 + j) % 9 + 1);
        }

        /// <summary>
        /// Swaps two values across the whole grid by visiting each of the nine 3x3 boxes and
        /// exchanging the cells that hold findValue1 and findValue2. A valid grid holds each value
        /// once per box, so the result is still valid. Example on the Init grid: swapping 1 and 4
        /// turns box 0 rows 0 and 1 from 1,2,3 / 4,5,6 into 4,2,3 / 1,5,6.
        /// </summary>
        public void ChangeTwoCell(ref int[,] grid, int findValue1, int findValue2)
        {
            int a = 0, b = 0, c = 0, d = 0;
            for (int i = 0; i < 9; i += 3)
            {
                for (int j = 0; j < 9; j += 3)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        for (int z = 0; z < 3; z++)
                        {
                            // Both tests run on every cell, so after the two inner loops a,b and
                            // c,d point at this box's cells for the two values. They are not reset
                            // between boxes and rely on each box containing both values.
                            if (grid[i + k, j + z] == findValue1)
                            {
                                a = i + k;
                                b = j + z;
                            }
                            if (grid[i + k, j + z] == findValue2)
                            {
                                c = i + k;
                                d = j + z;
                            }
                        }
                    }
                    // When findValue1 equals findValue2, both positions are the same cell and the
                    // value is written back unchanged. An equal draw in Shuffle therefore costs a
                    // round without changing the grid.
                    grid[a, b] = findValue2;
                    grid[c, d] = findValue1;
                }
            }

        }

        /// <summary>
        /// Applies shuffleLevel random value swaps, so Kreiraj's level of 10 gives at most 10
        /// effective swaps. Each swap keeps the grid valid, as ChangeTwoCell explains.
        /// </summary>
        public void Shuffle(ref int[,] grid, int shuffleLevel)//za mesanje
        {
            for (int i = 0; i < shuffleLevel; i++)
            {

                // Two generators are created every round, each seeded from the hash of a fresh
                // GUID. Generators made in the same instant are therefore very unlikely to share a
                // seed and draw the same sequence.
                Random r = new Random(Guid.NewGuid().GetHashCode());
                Random r2 = new Random(Guid.NewGuid().GetHashCode());

                // Next(1, 10) excludes its upper bound, so the values passed are 1 through 9.
                ChangeTwoCell(ref grid, r.Next(1, 10), r2.Next(1, 10));
            }
        }

        /// <summary>
        /// Moves 'skrivenih' distinct non-zero cells from zadato into resenje. The inner loop redraws
        /// until it finds a cell not yet hidden. The loop only ends if skrivenih is at most the
        /// count of non-zero cells in zadato, which is at most 81.
        /// </summary>
        public void izdvoj(int skrivenih)
        {
            // This generator uses its default seed and is separate from the ones Shuffle creates.
            Random random = new Random();
            // The parameter hides the field of the same name. Counting it down here leaves the
            // field untouched for the br == skrivenih win test in Provera_Click.
            while (skrivenih > 0)
            {
                int row = random.Next(0, 9);
                int col = random.Next(0, 9);
                // An already hidden cell is 0 in zadato, so the draw is repeated until a visible
                // cell comes up. This makes every hidden cell distinct.
                while (zadato[row, col] == 0)
                {
                    row = random.Next(0, 9);
                    col = random.Next(0, 9);
                }
                // The value must be copied into resenje before zadato is zeroed, or resenje would
                // receive 0 and the cell would never be graded.
                resenje[row, col] = zadato[row, col];//izdvojio
                zadato[row, col] = 0;
                skrivenih--;
            }
        }

        /// <summary>
        /// Starts a new game. resenje is cleared first so answers from the previous game do not count
        /// as hidden cells. Vrati_boju resets the colours, and Upisi then locks the new givens and
        /// unlocks the hidden cells.
        /// </summary>
        public void Kreiraj()//spoji sve probe
        {
            resenje = new int[9, 9];
            Vrati_boju();
            // Init overwrites all 81 cells, so the givens and zeros of the previous game are gone
            // before the new shuffle.
            Init(ref zadato);
            // Shuffle runs 10 value swaps on the base grid.
            Shuffle(ref zadato, 10);
            izdvoj(skrivenih);
            Upisi();
            // The attempt count is reset after the board is ready, and the label below is
            // refreshed to match.
            pokusaja = 5;
            dole.Text = "Imas jos " + pokusaja.ToString() + " puta da proveris";
        }


        /// <summary>
        /// Grades one check. It resets colours, spends an attempt, then walks the boxes row by row.
        /// Each hidden box turns green if it parses to the number in resenje and red otherwise, and
        /// br counts the greens. Givens stay silver.
        /// </summary>
        private void Provera_Click(object sender, EventArgs e)
        {
            
            Vrati_boju();
            // The count drops before the zero test. Starting from 5, the fifth click takes it from
            // 1 to 0 and ends the game.
            pokusaja--;
            // Built in the same order as in Upisi, so index k is the box at row i, column j in the
            // loops below.
            List<TextBox> Matrica = new List<TextBox>();
            Matrica.Add(txt1);
            Matrica.Add(txt2);
            Matrica.Add(txt3);
            Matrica.Add(txt4);
            Matrica.Add(txt5);
            Matrica.Add(txt6);
            Matrica.Add(txt7);
            Matrica.Add(txt8);
            Matrica.Add(txt9);
            Matrica.Add(txt10);
            Matrica.Add(txt11);
            Matrica.Add(txt12);
            Matrica.Add(txt13);
            Matrica.Add(txt14);
            Matrica.Add(txt15);
            Matrica.Add(txt16);
            Matrica.Add(txt17);
            Matrica.Add(txt18);
            Matrica.Add(txt19);
            Matrica.Add(txt20);
            Matrica.Add(txt21);
            Matrica.Add(txt22);
            Matrica.Add(txt23);
            Matrica.Add(txt24);
            Matrica.Add(txt25);
            Matrica.Add(txt26);
            Matrica.Add(txt27);
            Matrica.Add(txt28);
            Matrica.Add(txt29);
            Matrica.Add(txt30);
            Matrica.Add(txt31);
            Matrica.Add(txt32);
            Matrica.Add(txt33);
            Matrica.Add(txt34);
            Matrica.Add(txt35);
            Matrica.Add(txt36);
            Matrica.Add(txt37);
            Matrica.Add(txt38);
            Matrica.Add(txt39);
            Matrica.Add(txt40);
            Matrica.Add(txt41);
            Matrica.Add(txt42);
            Matrica.Add(txt43);
            Matrica.Add(txt44);
            Matrica.Add(txt45);
            Matrica.Add(txt46);
            Matrica.Add(txt47);
            Matrica.Add(txt48);
            Matrica.Add(txt49);
            Matrica.Add(txt50);
            Matrica.Add(txt51);
            Matrica.Add(txt52);
            Matrica.Add(txt53);
            Matrica.Add(txt54);
            Matrica.Add(txt55);
            Matrica.Add(txt56);
            Matrica.Add(txt57);
            Matrica.Add(txt58);
            Matrica.Add(txt59);
            Matrica.Add(txt60);
            Matrica.Add(txt61);
            Matrica.Add(txt62);
            Matrica.Add(txt63);
            Matrica.Add(txt64);
            Matrica.Add(txt65);
            Matrica.Add(txt66);
            Matrica.Add(txt67);
            Matrica.Add(txt68);
            Matrica.Add(txt69);
            Matrica.Add(txt70);
            Matrica.Add(txt71);
            Matrica.Add(txt72);
            Matrica.Add(txt73);
            Matrica.Add(txt74);
            Matrica.Add(txt75);
            Matrica.Add(txt76);
            Matrica.Add(txt77);
            Matrica.Add(txt78);
            Matrica.Add(txt79);
            Matrica.Add(txt80);
            Matrica.Add(txt81);
            int k = 0, br = 0;
            // On the last attempt the buttons are disabled, but grading below still runs and
            // colours the boxes. If that final check is also a win, both messages appear, game
            // over first.
            if (pokusaja == 0)
            {
               MessageBox.Show("Igra je gotova!");
               Provera.Enabled = false;
               ObrisiLose.Enabled = false;
            }
            dole.Text = "Imas jos " + pokusaja.ToString() + " puta da proveris";

            // k advances once per cell alongside i and j, running from 0 to 80 across the nested
            // loops.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    // An empty box is written as "0" and marked red. A "0" never matches resenje, so
                    // it always counts as wrong.
                    if (Matrica[k].Text == "")
                    {
                        Matrica[k].Text = "0";
                        Matrica[k].BackColor = System.Drawing.Color.IndianRed;
                    }
                    // Only hidden cells are graded. Givens have resenje == 0 and keep the silver
                    // colour from Vrati_boju.
                    if (resenje[i, j] != 0)
                    {
                        // TryParse fails on anything that is not a whole number, so text like "a"
                        // or "5x" counts as wrong without throwing.
                        int broj;
                        if (int.TryParse(Matrica[k].Text, out broj) && resenje[i, j] == broj)
                        {
                            Matrica[k].BackColor = System.Drawing.Color.PaleGreen;
                            br++;
                        }
                        else
                        {
                            Matrica[k].BackColor = System.Drawing.Color.IndianRed;
                        }
                    }
                    k++;
                }
            }
            // A win needs every hidden cell correct, since br counts only hidden cells and
            // skrivenih is their number.
            if (br == skrivenih)
            {
                MessageBox.Show("Pobeda");
                Provera.Enabled = false;
                ObrisiLose.Enabled = false;
            }

        }

        /// <summary>
        /// Resets all 81 boxes to silver. The locks set by Upisi stay as they are.
        /// </summary>
        public void Vrati_boju()
        {
            List<TextBox> Matrica = new List<TextBox>();
            Matrica.Add(txt1);
            Matrica.Add(txt2);
            Matrica.Add(txt3);
            Matrica.Add(txt4);
            Matrica.Add(txt5);
            Matrica.Add(txt6);
            Matrica.Add(txt7);
            Matrica.Add(txt8);
            Matrica.Add(txt9);
            Matrica.Add(txt10);
            Matrica.Add(txt11);
            Matrica.Add(txt12);
            Matrica.Add(txt13);
            Matrica.Add(txt14);
            Matrica.Add(txt15);
            Matrica.Add(txt16);
            Matrica.Add(txt17);
            Matrica.Add(txt18);
            Matrica.Add(txt19);
            Matrica.Add(txt20);
            Matrica.Add(txt21);
            Matrica.Add(txt22);
            Matrica.Add(txt23);
            Matrica.Add(txt24);
            Matrica.Add(txt25);
            Matrica.Add(txt26);
            Matrica.Add(txt27);
            Matrica.Add(txt28);
            Matrica.Add(txt29);
            Matrica.Add(txt30);
            Matrica.Add(txt31);
            Matrica.Add(txt32);
            Matrica.Add(txt33);
            Matrica.Add(txt34);
            Matrica.Add(txt35);
            Matrica.Add(txt36);
            Matrica.Add(txt37);
            Matrica.Add(txt38);
            Matrica.Add(txt39);
            Matrica.Add(txt40);
            Matrica.Add(txt41);
            Matrica.Add(txt42);
            Matrica.Add(txt43);
            Matrica.Add(txt44);
            Matrica.Add(txt45);
            Matrica.Add(txt46);
            Matrica.Add(txt47);
            Matrica.Add(txt48);
            Matrica.Add(txt49);
            Matrica.Add(txt50);
            Matrica.Add(txt51);
            Matrica.Add(txt52);
            Matrica.Add(txt53);
            Matrica.Add(txt54);
            Matrica.Add(txt55);
            Matrica.Add(txt56);
            Matrica.Add(txt57);
            Matrica.Add(txt58);
            Matrica.Add(txt59);
            Matrica.Add(txt60);
            Matrica.Add(txt61);
            Matrica.Add(txt62);
            Matrica.Add(txt63);
            Matrica.Add(txt64);
            Matrica.Add(txt65);
            Matrica.Add(txt66);
            Matrica.Add(txt67);
            Matrica.Add(txt68);
            Matrica.Add(txt69);
            Matrica.Add(txt70);
            Matrica.Add(txt71);
            Matrica.Add(txt72);
            Matrica.Add(txt73);
            Matrica.Add(txt74);
            Matrica.Add(txt75);
            Matrica.Add(txt76);
            Matrica.Add(txt77);
            Matrica.Add(txt78);
            Matrica.Add(txt79);
            Matrica.Add(txt80);
            Matrica.Add(txt81);
            // Every box is repainted, givens included, which wipes the green and red marks from
            // the last check.
            for (int i = 0; i < 81; i++)
            {
                Matrica[i].BackColor = System.Drawing.Color.Silver;
            }
        }

        /// <summary>
        /// Clears colours and then removes wrong entries. No attempt is spent, so the player can
        /// correct mistakes without using a check.
        /// </summary>
        private void ObrisiLose_Click(object sender, EventArgs e)
        {
            Vrati_boju();
            Izbrisi_nule();

        }
        /// <summary>
        /// For each hidden cell, a correct entry is kept. An empty, "0", non-numeric or wrong entry
        /// is emptied and made silver. Givens (zadato non-zero) are skipped.
        /// </summary>
        public void Izbrisi_nule()
        {
            List<TextBox> Matrica = new List<TextBox>();
            Matrica.Add(txt1);
            Matrica.Add(txt2);
            Matrica.Add(txt3);
            Matrica.Add(txt4);
            Matrica.Add(txt5);
            Matrica.Add(txt6);
            Matrica.Add(txt7);
            Matrica.Add(txt8);
            Matrica.Add(txt9);
            Matrica.Add(txt10);
            Matrica.Add(txt11);
            Matrica.Add(txt12);
            Matrica.Add(txt13);
            Matrica.Add(txt14);
            Matrica.Add(txt15);
            Matrica.Add(txt16);
            Matrica.Add(txt17);
            Matrica.Add(txt18);
            Matrica.Add(txt19);
            Matrica.Add(txt20);
            Matrica.Add(txt21);
            Matrica.Add(txt22);
            Matrica.Add(txt23);
            Matrica.Add(txt24);
            Matrica.Add(txt25);
            Matrica.Add(txt26);
            Matrica.Add(txt27);
            Matrica.Add(txt28);
            Matrica.Add(txt29);
            Matrica.Add(txt30);
            Matrica.Add(txt31);
            Matrica.Add(txt32);
            Matrica.Add(txt33);
            Matrica.Add(txt34);
            Matrica.Add(txt35);
            Matrica.Add(txt36);
            Matrica.Add(txt37);
            Matrica.Add(txt38);
            Matrica.Add(txt39);
            Matrica.Add(txt40);
            Matrica.Add(txt41);
            Matrica.Add(txt42);
            Matrica.Add(txt43);
            Matrica.Add(txt44);
            Matrica.Add(txt45);
            Matrica.Add(txt46);
            Matrica.Add(txt47);
            Matrica.Add(txt48);
            Matrica.Add(txt49);
            Matrica.Add(txt50);
            Matrica.Add(txt51);
            Matrica.Add(txt52);
            Matrica.Add(txt53);
            Matrica.Add(txt54);
            Matrica.Add(txt55);
            Matrica.Add(txt56);
            Matrica.Add(txt57);
            Matrica.Add(txt58);
            Matrica.Add(txt59);
            Matrica.Add(txt60);
            Matrica.Add(txt61);
            Matrica.Add(txt62);
            Matrica.Add(txt63);
            Matrica.Add(txt64);
            Matrica.Add(txt65);
            Matrica.Add(txt66);
            Matrica.Add(txt67);
            Matrica.Add(txt68);
            Matrica.Add(txt69);
            Matrica.Add(txt70);
            Matrica.Add(txt71);
            Matrica.Add(txt72);
            Matrica.Add(txt73);
            Matrica.Add(txt74);
            Matrica.Add(txt75);
            Matrica.Add(txt76);
            Matrica.Add(txt77);
            Matrica.Add(txt78);
            Matrica.Add(txt79);
            Matrica.Add(txt80);
            Matrica.Add(txt81);
            for (int i = 0, k = 0; i < 9; i++)
            {
                for (int j = 0; j < 9; j++, k++)
                {
                    // Only cells hidden by izdvoj are touched. Givens are read-only and keep their
                    // text.
                    if (zadato[i, j] == 0)//pogledaj za zadate
                    {

                        // An empty box is first written as "0". The parse below then does not
                        // match resenje, so the else branch empties it again, and an empty box
                        // ends empty and silver.
                        if (Matrica[k].Text == "") // kada je ostavio prazno
                        {
                            Matrica[k].Text = "0";
                            Matrica[k].BackColor = System.Drawing.Color.IndianRed;
                        }
                        // Under the zadato/resenje invariant this test always passes for a hidden
                        // cell. It mirrors the grading test in Provera_Click.
                        if (resenje[i, j] != 0)
                        {
                            int broj;
                            if (int.TryParse(Matrica[k].Text, out broj) && resenje[i, j] == broj)
                            {
                                // A correct entry keeps its text. This call repaints all 81 boxes
                                // silver, the same colours ObrisiLose_Click already set.
                                Vrati_boju();
                            }
                            else
                            {
                                // Both branches give the same result: a "0" from an empty box and
                                // a wrong entry are emptied and made silver alike.
                                if (Matrica[k].Text == "0")//taj krug
                                {
                                    Matrica[k].Text = "";
                                    Matrica[k].BackColor = System.Drawing.Color.Silver;
                                }
                                else
                                {
                                    Matrica[k].Text = "";
                                    Matrica[k].BackColor = System.Drawing.Color.Silver;//taj pogresan
                                }
                            }
                        }
                        
                    }

                }
            }
        }

        /// <summary>
        /// Dark theme: the form becomes (64, 64, 64), and the label, menu items, strip and both
        /// buttons become (90, 90, 90). The grid boxes keep their colours.
        /// </summary>
        public void darkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dole.BackColor= System.Drawing.Color.FromArgb(90, 90, 90);
            ds.BackColor= System.Drawing.Color.FromArgb(90, 90, 90);
            fmn.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            mmn.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            mnStrip.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            Provera.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            ObrisiLose.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
        }

        /// <summary>
        /// Light theme: the form, label and both buttons become white, and the menu items and strip
        /// become (230, 230, 230). This undoes every colour the dark handler sets.
        /// </summary>
        public void lightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dole.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ds.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            fmn.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            mmn.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            mnStrip.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            Provera.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ObrisiLose.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// skrivenih must be set before Kreiraj, because izdvoj reads it to decide how many cells
        /// to hide. Enabling the buttons here ends the disabled state set by the constructor or by
        /// a finished game.
        /// </summary>
        private void Lako_Click(object sender, EventArgs e)
        {
            ObrisiLose.Enabled = true;
            Provera.Enabled = true;
            skrivenih = 20;
            Kreiraj();
        }

        private void srednje_Click(object sender, EventArgs e)
        {
            ObrisiLose.Enabled = true;
            Provera.Enabled = true;
            // Medium hides 30 cells, which leaves 51 givens.
            skrivenih = 30;
            Kreiraj();
        }

        private void Tesko_Click(object sender, EventArgs e)
        {
            ObrisiLose.Enabled = true;
            Provera.Enabled = true;
            // Hard hides 50 cells, which leaves 31 givens. That is still far below the 81 cells
            // izdvoj can draw from, so its search always finishes.
            skrivenih = 50;
            Kreiraj();
        }

        private void fmn_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the checked state, in either direction, and always sets the
            // same grey. A later theme click overwrites it.
            fmn.BackColor= System.Drawing.Color.FromArgb(110, 110, 110);

        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this form goes through the usual Close path, which raises FormClosing and
            // can be cancelled there.
            Close();
        }

        private void Kako_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes. A form shown this way is not disposed
            // when it closes, so Dispose is called explicitly afterwards.
            F2 pravila = new F2();
            pravila.ShowDialog();
            pravila.Dispose();
        }
    }
}
