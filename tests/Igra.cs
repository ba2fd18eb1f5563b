using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Test helpers: a shown F1, its boxes and hidden answers, and modal windows closed by a timer.</summary>
    static class Igra
    {
        public static F1 Pokreni()
        {
            var f = new F1();
            f.Show();
            return f;
        }

        /// <summary>The box at row i, column j.</summary>
        public static TextBox Polje(F1 f, int i, int j)
        {
            return (TextBox)f.Controls["txt" + (i * 9 + j + 1)];
        }

        /// <summary>The status line under the grid.</summary>
        public static string Status(F1 f)
        {
            return f.Controls.OfType<StatusStrip>().Single().Items[0].Text;
        }

        public static int[,] Resenje(F1 f)
        {
            return (int[,])typeof(F1).GetField("resenje", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>The hidden cells of the current game, as (row, column, answer).</summary>
        public static List<Tuple<int, int, int>> Skrivena(F1 f)
        {
            var resenje = Resenje(f);
            var lista = new List<Tuple<int, int, int>>();
            for (int i = 0; i < 9; i++)
                for (int j = 0; j < 9; j++)
                    if (resenje[i, j] != 0)
                        lista.Add(Tuple.Create(i, j, resenje[i, j]));
            return lista;
        }

        /// <summary>Each row, column and 3x3 square holds 1..9 once.</summary>
        public static bool Ispravna(int[,] g)
        {
            for (int a = 0; a < 9; a++)
            {
                var red = new HashSet<int>();
                var kolona = new HashSet<int>();
                var kvadrat = new HashSet<int>();
                for (int b = 0; b < 9; b++)
                {
                    red.Add(g[a, b]);
                    kolona.Add(g[b, a]);
                    kvadrat.Add(g[a / 3 * 3 + b / 3, a % 3 * 3 + b % 3]);
                }
                foreach (var s in new[] { red, kolona, kvadrat })
                    if (!s.SetEquals(Enumerable.Range(1, 9)))
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Runs a click while a timer closes each modal window that opens, and returns what each one
        /// showed: a message box's text, or the form itself for any other window.
        /// </summary>
        public static List<object> Prozori(Action klik)
        {
            var prozori = new List<object>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var forma in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    var tekst = forma.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    prozori.Add(tekst != null ? tekst.GetValue(forma) : forma);
                    forma.Close();
                }
            };
            timer.Start();
            try
            {
                klik();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return prozori;
        }
    }
}
