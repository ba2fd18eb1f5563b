/*
 * Drives the F1 game window through its menu items and buttons with PerformClick, then checks the
 * grid boxes, their colours, the status line and any modal windows that open. Each form test opens
 * a shown form through Pokreni and reads the private resenje array, where a nonzero entry is the
 * answer of a hidden box and zero marks a given box. Prozori closes message boxes from a timer, so
 * clicks that show one can return and report what they showed. Init and Shuffle are also called
 * directly to check that generated grids stay valid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;
using static WindowsFormsApplication1.Tests.Igra;

namespace WindowsFormsApplication1.Tests
{
    public class F1Tests
    {
        /// <summary>
        /// Starts an easy game and fills its first three hidden boxes with the right digit, a wrong
        /// digit and a letter; the other hidden boxes stay empty.
        /// </summary>
        static List<Tuple<int, int, int>> LakaIgraSaUnosima(F1 f)
        {
            f.Lako.PerformClick();
            var s = Skrivena(f);
            Polje(f, s[0].Item1, s[0].Item2).Text = s[0].Item3.ToString();
            // d % 9 + 1 turns 9 into 1 and any other digit into the next one, so the entry is
            // always wrong; for example an answer of 4 gets 5.
            Polje(f, s[1].Item1, s[1].Item2).Text = (s[1].Item3 % 9 + 1).ToString();
            Polje(f, s[2].Item1, s[2].Item2).Text = "a";
            return s;
        }

        /// <summary>
        /// The level is picked after a checked game of another level, so a new game must also
        /// reset the checks and forget the old hidden answers.
        /// </summary>
        [Theory]
        [InlineData("Lako", 20)]
        [InlineData("srednje", 30)]
        [InlineData("Tesko", 50)]
        public void NewGameHidesLevelsBoxesOfAValidGrid(string nivo, int skriveno)
        {
            using (var f = Pokreni())
            {
                (nivo == "Tesko" ? f.Lako : f.Tesko).PerformClick();
                // Using one check on the old game lets the status assertion below prove that a new
                // game resets the count to 5.
                f.Provera.PerformClick();
                ((ToolStripMenuItem)f.NovaIgra.DropDownItems[nivo]).PerformClick();

                var resenje = Resenje(f);
                var mreza = new int[9, 9];
                int prazno = 0;
                for (int i = 0; i < 9; i++)
                    for (int j = 0; j < 9; j++)
                    {
                        var polje = Polje(f, i, j);
                        // An empty box must be a hidden one: editable, with a nonzero answer,
                        // which is copied in so Ispravna can check the whole grid.
                        if (polje.Text == "")
                        {
                            prazno++;
                            Assert.False(polje.ReadOnly);
                            mreza[i, j] = resenje[i, j];
                        }
                        else
                        {
                            Assert.True(polje.ReadOnly);
                            // A box that shows a digit is given, so resenje holds no answer for
                            // it.
                            Assert.Equal(0, resenje[i, j]);
                            mreza[i, j] = int.Parse(polje.Text);
                        }
                    }
                Assert.Equal(skriveno, prazno);
                Assert.True(Ispravna(mreza));
                Assert.True(f.Provera.Enabled && f.ObrisiLose.Enabled);
                Assert.Equal("Imas jos 5 puta da proveris", Status(f));
            }
        }

        [Fact]
        public void CheckColoursEachHiddenBoxAndCountsDown()
        {
            using (var f = Pokreni())
            {
                var s = LakaIgraSaUnosima(f);

                // No window opens, since a partly wrong game neither wins nor runs out of checks.
                Assert.Empty(Prozori(f.Provera.PerformClick));

                Assert.Equal(Color.PaleGreen, Polje(f, s[0].Item1, s[0].Item2).BackColor);
                Assert.Equal(Color.IndianRed, Polje(f, s[1].Item1, s[1].Item2).BackColor);
                Assert.Equal(Color.IndianRed, Polje(f, s[2].Item1, s[2].Item2).BackColor);
                var prazno = Polje(f, s[3].Item1, s[3].Item2);
                // The check writes "0" into a hidden box left empty and colours it red like a
                // wrong entry.
                Assert.Equal("0", prazno.Text);
                Assert.Equal(Color.IndianRed, prazno.BackColor);
                // Finds the first given box by flat index k, with row k / 9 and column k % 9; k =
                // 13 is row 1, column 4.
                int zadato = Enumerable.Range(0, 81).First(k => Resenje(f)[k / 9, k % 9] == 0);
                Assert.Equal(Color.Silver, Polje(f, zadato / 9, zadato % 9).BackColor);
                Assert.True(Polje(f, zadato / 9, zadato % 9).ReadOnly);
                // One of the five checks has been used.
                Assert.Equal("Imas jos 4 puta da proveris", Status(f));
                Assert.True(f.Provera.Enabled);
            }
        }

        [Fact]
        public void AllHiddenBoxesRightWins()
        {
            using (var f = Pokreni())
            {
                f.srednje.PerformClick();
                foreach (var c in Skrivena(f))
                    Polje(f, c.Item1, c.Item2).Text = c.Item3.ToString();

                // With every hidden box right, the first check shows a single "Pobeda" message and
                // disables both buttons.
                Assert.Equal(new object[] { "Pobeda" }, Prozori(f.Provera.PerformClick));
                Assert.False(f.Provera.Enabled);
                Assert.False(f.ObrisiLose.Enabled);
            }
        }

        [Fact]
        public void FifthCheckEndsTheGame()
        {
            using (var f = Pokreni())
            {
                f.Lako.PerformClick();
                // An untouched easy game has only empty hidden boxes, so each of the first four
                // checks opens no window.
                for (int i = 0; i < 4; i++)
                    Assert.Empty(Prozori(f.Provera.PerformClick));

                Assert.Equal(new object[] { "Igra je gotova!" }, Prozori(f.Provera.PerformClick));
                Assert.False(f.Provera.Enabled);
                Assert.False(f.ObrisiLose.Enabled);
                Assert.Equal("Imas jos 0 puta da proveris", Status(f));
            }
        }

        [Fact]
        public void ClearEmptiesWrongBoxesAndKeepsRightOnes()
        {
            using (var f = Pokreni())
            {
                var s = LakaIgraSaUnosima(f);
                // Checking first colours the boxes, so the grey assertion below shows that
                // clearing also resets colours.
                f.Provera.PerformClick();

                f.ObrisiLose.PerformClick();

                Assert.Equal(s[0].Item3.ToString(), Polje(f, s[0].Item1, s[0].Item2).Text);
                // Covers the wrong digit, the letter and every box the check filled with "0"; all
                // must be emptied.
                foreach (var c in s.Skip(1))
                    Assert.Equal("", Polje(f, c.Item1, c.Item2).Text);
                Assert.All(f.Controls.OfType<TextBox>(), p => Assert.Equal(Color.Silver, p.BackColor));
                // Clearing leaves the given boxes read-only and the hidden ones editable.
                for (int k = 0; k < 81; k++)
                    Assert.Equal(Resenje(f)[k / 9, k % 9] == 0, Polje(f, k / 9, k % 9).ReadOnly);
            }
        }

        [Fact]
        public void ModRecoloursFormAndButtons()
        {
            using (var f = Pokreni())
            {
                f.darkToolStripMenuItem.PerformClick();
                Assert.Equal(Color.FromArgb(64, 64, 64), f.BackColor);
                Assert.Equal(Color.FromArgb(90, 90, 90), f.Provera.BackColor);
                Assert.Equal(Color.FromArgb(90, 90, 90), f.ObrisiLose.BackColor);

                f.lightToolStripMenuItem.PerformClick();
                Assert.Equal(Color.FromArgb(255, 255, 255), f.BackColor);
                Assert.Equal(Color.FromArgb(255, 255, 255), f.Provera.BackColor);
                Assert.Equal(Color.FromArgb(255, 255, 255), f.ObrisiLose.BackColor);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            // No using block: quitting should already dispose the form, which is what is asserted.
            var f = Pokreni();
            f.quitToolStripMenuItem.PerformClick();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void PravilaOpensTheRulesWindow()
        {
            using (var f = Pokreni())
            {
                // F2 has no msgbox_text field, so Prozori returns the rules form itself rather
                // than a string.
                var prozori = Prozori(f.Kako.PerformClick);

                var pravila = Assert.IsType<F2>(Assert.Single(prozori));
                Assert.Equal("Pravila", pravila.Text);
                foreach (var rec in new[] { "Lako", "20", "Srednje", "30", "Tesko", "50", "1 do 9", "Provera", "5 provera", "Obrisi lose", "Mod", "Quit" })
                    Assert.Contains(rec, pravila.pravila.Text);
                // The main window stays shown behind the modal rules window.
                Assert.True(f.Visible);
            }
        }

        /// <summary>
        /// Init puts each 9 at row i, column (8 - 3i - i/3) mod 9. About one shuffle in five keeps
        /// those boxes, so in 20 shuffles at least one must move the 9s.
        /// </summary>
        [Fact]
        public void ShuffleMovesEveryDigitAndKeepsTheGridValid()
        {
            using (var f = new F1())
            {
                bool pomeren = false;
                // Twenty fresh grids, each built by Init and then shuffled, must all stay valid.
                for (int n = 0; n < 20; n++)
                {
                    var g = new int[9, 9];
                    f.Init(ref g);
                    f.Shuffle(ref g, 10);
                    Assert.True(Ispravna(g));
                    for (int i = 0; i < 9; i++)
                        pomeren |= g[i, ((8 - 3 * i - i / 3) % 9 + 9) % 9] != 9;
                }
                // At least one of the twenty shuffles must have moved a 9 away from where Init put
                // it.
                Assert.True(pomeren);
            }
        }
    }
}
