namespace WindowsFormsApplication1
{
    partial class F2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pravila = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // pravila
            this.pravila.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pravila.Location = new System.Drawing.Point(12, 12);
            this.pravila.Name = "pravila";
            this.pravila.Size = new System.Drawing.Size(460, 240);
            this.pravila.TabIndex = 0;
            this.pravila.Text = "Nova igra se pokrece iz File > New Game: Lako skriva 20 polja, Srednje 30, Tesko 50.\r\n\r\n" +
                "Popuni svako prazno polje cifrom od 1 do 9 tako da svaki red, svaka kolona i svaki kvadrat 3x3 " +
                "sadrze svaku cifru jednom.\r\n\r\n" +
                "Provera boji tacna polja zeleno, a pogresna ili prazna crveno. Igra ima 5 provera. " +
                "Ako su sva skrivena polja tacna, pobedio si.\r\n\r\n" +
                "Obrisi lose brise pogresna polja.\r\n\r\n" +
                "Mod menja tamni i svetli izgled. Quit (Ctrl+Shift+Q) zavrsava igru.";
            // F2
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 264);
            this.Controls.Add(this.pravila);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "F2";
            this.Text = "Pravila";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label pravila;
    }
}
