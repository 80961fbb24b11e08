/*
 * Counting of the cash in one caisse or sous caisse: one counter per note or coin, plus amounts
 * for cheques and luncheon tickets, with a running total. Every counter change calls
 * Afficher_total, which recomputes Total from the controls. Valider inserts one billetage row
 * under the next number for that caisse and sous caisse, then closes with OK. Imprimer and the
 * print page read the same controls, so a printout shows whatever is on screen at that moment. The
 * three static arrays are read by index together with the counters, so their positions must stay
 * aligned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Billetage (comptage des espèces) d'une caisse / sous caisse (-1 : toute la caisse),
    /// enregistré dans la table billetage sous le numéro suivant.
    /// </summary>
    public class Form_billetage_2 : Form
    {
        /// <summary>Valeurs des billets et pièces, dans l'ordre des colonnes bil_b500 ... bil_p001.</summary>
        public static readonly decimal[] valeurs = { 500M, 200M, 100M, 50M, 20M, 10M, 5M, 2M, 1M, 0.5M, 0.2M, 0.1M, 0.05M, 0.02M, 0.01M, 5M };
        /// <summary>
        /// Column names for the counts, in the same order as valeurs. Enregistrer pairs counter i
        /// with colonnes[i], so reordering one array without the other stores counts under the
        /// wrong denomination.
        /// </summary>
        public static readonly string[] colonnes = { "bil_b500", "bil_b200", "bil_b100", "bil_b50", "bil_b20", "bil_b10", "bil_b5", "bil_p2", "bil_p1", "bil_p05", "bil_p02", "bil_p01", "bil_p005", "bil_p002", "bil_p001", "bil_p5" };
        /// <summary>
        /// Row captions for the screen and the printout, at the same indexes as valeurs and
        /// colonnes.
        /// </summary>
        private static readonly string[] libelles = { "Billets de 500", "Billets de 200", "Billets de 100", "Billets de 50", "Billets de 20", "Billets de 10", "Billets de 5", "Pièces de 2", "Pièces de 1", "Pièces de 0,50", "Pièces de 0,20", "Pièces de 0,10", "Pièces de 0,05", "Pièces de 0,02", "Pièces de 0,01", "Pièces de 5" };

        private int util;
        private int caisse;
        private int sous_caisse;
        private int type;
        private string libelle;
        /// <summary>
        /// Only changes the printed title, which gets the prefix "FOND DE CAISSE - ". Imprimer
        /// overwrites it with its argument.
        /// </summary>
        private bool fond_de_caisse;
        /// <summary>
        /// Set after a successful insert, so a second press on Valider closes the form without
        /// inserting a second row.
        /// </summary>
        private bool enregistre = false;

        private System.ComponentModel.IContainer components;
        private Label titre_label;
        private NumericUpDown[] nombres_numericUpDown;
        private Label[] libelles_label;
        private Label cheques_label;
        private NumericUpDown cheques_numericUpDown;
        private Label tickets_label;
        private NumericUpDown tickets_numericUpDown;
        private Label total_label;
        private UltraButton ok_ultraButton;
        private UltraButton imprimer_ultraButton;
        private UltraButton annuler_ultraButton;
        private PrintDocument printDocument1;

        /// <summary>Billetage du fond de caisse (type donné, 3 pour le fond).</summary>
        public Form_billetage_2(int util, int caisse, int sous_caisse, bool fond_de_caisse, int type, string libelle)
        {
            // The fond de caisse flag and the numeric type are passed through as given.
            Initialiser(util, caisse, sous_caisse, fond_de_caisse, type, libelle);
        }

        /// <summary>Billetage des ventes ; type vide : type 0.</summary>
        public Form_billetage_2(int util, int caisse, int sous_caisse, string type, string libelle)
        {
            int t;
            // TryParse leaves t at 0 when the text is empty or not a number, so "" or "X" both
            // give type 0.
            int.TryParse(type, out t);
            Initialiser(util, caisse, sous_caisse, false, t, libelle);
        }

        private void Initialiser(int util, int caisse, int sous_caisse, bool fond_de_caisse, int type, string libelle)
        {
            // The controls must exist before the title is set and the total is shown below.
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.util = util;
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            this.fond_de_caisse = fond_de_caisse;
            this.type = type;
            this.libelle = libelle;
            // A sous caisse of -1 means the whole caisse, and the sous caisse part is left out.
            // For example, caisse 12 with sous caisse 3 gives "... CAISSE N° 12 SOUS CAISSE N° 3",
            // while caisse 12 with -1 gives "... CAISSE N° 12".
            titre_label.Text = "BILLETAGE " + libelle + " CAISSE N° " + caisse.ToString() + (sous_caisse >= 0 ? " SOUS CAISSE N° " + sous_caisse.ToString() : "");
            // Shows the total of all-zero counters on opening, "TOTAL : 0.00".
            Afficher_total();
        }

        /// <summary>Total d'un billetage : nombre de chaque billet ou pièce par sa valeur, plus chèques et tickets restaurant.</summary>
        public static decimal Total(int[] nombres, decimal cheques, decimal tickets_resto)
        {
            // Cheques and tickets are already amounts, not counts, so they are added unchanged.
            decimal total = cheques + tickets_resto;
            // The loop stops at the shorter array, so a short nombres array only counts its first
            // denominations. For example, 2 notes of 50 (index 3), 3 coins of 0.20 (index 10) and
            // 120 in cheques give 100 + 0.60 + 120 = 220.60.
            for (int i = 0; i < valeurs.Length && i < nombres.Length; i++)
            {
                total += valeurs[i] * nombres[i];
            }
            return total;
        }

        private int[] Nombres()
        {
            // One count per denomination, read from the matching counter. The counters have no
            // decimal places, so the conversion keeps whole numbers.
            int[] n = new int[valeurs.Length];
            for (int i = 0; i < n.Length; i++)
            {
                n[i] = Convert.ToInt32(nombres_numericUpDown[i].Value);
            }
            return n;
        }

        public decimal Total()
        {
            return Total(Nombres(), cheques_numericUpDown.Value, tickets_numericUpDown.Value);
        }

        private void Afficher_total()
        {
            // The "0.00" format uses the current culture's decimal separator.
            total_label.Text = "TOTAL : " + Total().ToString("0.00");
        }

        private bool Enregistrer()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The next number for this caisse and sous caisse pair, which is 1 when the pair
                // has no billetage yet.
                bd.Cmd.CommandText = "select isnull(max(bil_num),0)+1 from billetage where bil_caisse=@bil_caisse and bil_sous_caisse=@bil_sous_caisse";
                bd.AjouterParam("@bil_caisse", caisse);
                bd.AjouterParam("@bil_sous_caisse", sous_caisse);
                bd.Cmd.Connection.Open();
                int num = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // Each column name has a parameter of the same name, so cols and vals stay in step
                // as the loop appends to both.
                string cols = "bil_caisse,bil_sous_caisse,bil_util,bil_num,bil_type,bil_cheques,bil_tickets_resto";
                string vals = "@bil_caisse,@bil_sous_caisse,@bil_util,@bil_num,@bil_type,@bil_cheques,@bil_tickets_resto";
                bd.AjouterParam("@bil_util", util);
                bd.AjouterParam("@bil_num", num);
                bd.AjouterParam("@bil_type", type);
                // Cheques and tickets are stored as decimal amounts, which the counters allow with
                // 2 decimal places.
                bd.AjouterParam("@bil_cheques", cheques_numericUpDown.Value);
                bd.AjouterParam("@bil_tickets_resto", tickets_numericUpDown.Value);
                int[] n = Nombres();
                // Appends one column and parameter for each denomination, 16 in all, after the
                // fixed columns.
                for (int i = 0; i < colonnes.Length; i++)
                {
                    cols += "," + colonnes[i];
                    vals += ",@" + colonnes[i];
                    bd.AjouterParam("@" + colonnes[i], n[i]);
                }
                // The same command is reused, so @bil_caisse and @bil_sous_caisse, added for the
                // numbering query, feed the insert too.
                bd.Cmd.CommandText = "insert into billetage (" + cols + ") values (" + vals + ")";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Reached only after the insert has run.
                enregistre = true;
                return true;
            }
            catch (Exception ex)
            {
                // The error is reported and false is returned, so Ok_ultraButton_Click leaves the
                // form open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>Imprime le billetage ; avec apercu, il est d'abord montré à l'écran.</summary>
        public void Imprimer(bool fond_de_caisse, bool apercu)
        {
            try
            {
                // PrintPage reads the field rather than a parameter, so it must be stored before
                // printing starts.
                this.fond_de_caisse = fond_de_caisse;
                if (apercu)
                {
                    // The preview runs PrintPage to draw its pages. Printing from the preview runs
                    // it again.
                    using (PrintPreviewDialog p = new PrintPreviewDialog())
                    {
                        p.Document = printDocument1;
                        p.ShowDialog();
                    }
                }
                else
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font f = new Font("Courier New", 10F))
            {
                // Drawing starts at the top left of the margins, and h is the height of one line
                // in this font.
                float y = e.MarginBounds.Top;
                float x = e.MarginBounds.Left;
                float h = f.GetHeight(e.Graphics);
                e.Graphics.DrawString((fond_de_caisse ? "FOND DE CAISSE - " : "") + titre_label.Text, f, Brushes.Black, x, y);
                y += h * 2;
                // The printed date is the moment of printing, not the moment of saving.
                e.Graphics.DrawString(DateTime.Now.ToString("dd/MM/yyyy HH:mm"), f, Brushes.Black, x, y);
                y += h * 2;
                int[] n = Nombres();
                for (int i = 0; i < n.Length; i++)
                {
                    // Denominations with a count of zero are not printed.
                    if (n[i] == 0) continue;
                    // Fixed-width columns of 20, 6 and 12 characters, which line up because
                    // Courier New is monospaced. For example, 3 notes of 20 print "Billets de 20"
                    // padded to 20, then "3" in 6 characters, then "60.00" in 12.
                    e.Graphics.DrawString(libelles[i].PadRight(20) + n[i].ToString().PadLeft(6) + (valeurs[i] * n[i]).ToString("0.00").PadLeft(12), f, Brushes.Black, x, y);
                    y += h;
                }
                // The 26-character caption equals 20 + 6, so the amounts align with the column of
                // values above.
                e.Graphics.DrawString("Chèques".PadRight(26) + cheques_numericUpDown.Value.ToString("0.00").PadLeft(12), f, Brushes.Black, x, y);
                y += h;
                e.Graphics.DrawString("Tickets restaurant".PadRight(26) + tickets_numericUpDown.Value.ToString("0.00").PadLeft(12), f, Brushes.Black, x, y);
                y += h * 2;
                // The total is recomputed from the controls, so it matches the on-screen total.
                e.Graphics.DrawString("TOTAL".PadRight(26) + Total().ToString("0.00").PadLeft(12), f, Brushes.Black, x, y);
            }
        }

        /// <summary>
        /// Shared by every counter, including cheques and tickets, through Nouveau_numeric.
        /// </summary>
        private void Valeur_changee(object sender, EventArgs e)
        {
            Afficher_total();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // When the row is already saved, the form only closes. A failed save returns false and
            // keeps the form open.
            if (enregistre || Enregistrer())
            {
                this.DialogResult = DialogResult.OK;
                // A modal form closes as soon as DialogResult is set. A form shown without
                // ShowDialog needs an explicit Close.
                if (!this.Modal) this.Close();
            }
        }

        private void Imprimer_ultraButton_Click(object sender, EventArgs e)
        {
            Imprimer(fond_de_caisse, true);
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Closes the same way as Valider but saves nothing. A row saved earlier stays in the
            // table.
            if (!this.Modal) this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A counter in the right-hand column, on the same row as the label made by Nouveau_label,
        /// wired to refresh the total.
        /// </summary>
        private NumericUpDown Nouveau_numeric(int y, int decimales)
        {
            NumericUpDown n = new NumericUpDown();
            n.Location = new Point(220, y);
            n.Size = new Size(120, 26);
            // Without this, the default NumericUpDown maximum of 100 would cap counts and amounts.
            n.Maximum = 1000000;
            n.DecimalPlaces = decimales;
            n.TextAlign = HorizontalAlignment.Right;
            n.ValueChanged += new EventHandler(this.Valeur_changee);
            this.Controls.Add(n);
            return n;
        }

        /// <summary>
        /// A caption 200 pixels wide at the left, so it ends before the counters start at x 220.
        /// </summary>
        private Label Nouveau_label(string texte, int y)
        {
            Label l = new Label();
            l.Location = new Point(12, y);
            l.Size = new Size(200, 26);
            l.Text = texte;
            this.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// The layout is built in code: one 30-pixel row per entry of valeurs, then cheques,
        /// tickets, the total and the buttons. The height of the window follows the final y.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printDocument1 = new PrintDocument();
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.PrintDocument1_PrintPage);
            this.SuspendLayout();
            this.titre_label = new Label();
            this.titre_label.Location = new Point(12, 8);
            this.titre_label.Size = new Size(520, 30);
            this.titre_label.Name = "titre_label";
            this.Controls.Add(this.titre_label);
            this.nombres_numericUpDown = new NumericUpDown[valeurs.Length];
            this.libelles_label = new Label[valeurs.Length];
            int y = 44;
            for (int i = 0; i < valeurs.Length; i++)
            {
                this.libelles_label[i] = Nouveau_label(libelles[i], y);
                this.nombres_numericUpDown[i] = Nouveau_numeric(y, 0);
                this.nombres_numericUpDown[i].Name = colonnes[i] + "_numericUpDown";
                y += 30;
            }
            this.cheques_label = Nouveau_label("Chèques", y);
            this.cheques_numericUpDown = Nouveau_numeric(y, 2);
            this.cheques_numericUpDown.Name = "cheques_numericUpDown";
            y += 30;
            this.tickets_label = Nouveau_label("Tickets restaurant", y);
            this.tickets_numericUpDown = Nouveau_numeric(y, 2);
            this.tickets_numericUpDown.Name = "tickets_numericUpDown";
            y += 36;
            this.total_label = new Label();
            this.total_label.Location = new Point(12, y);
            this.total_label.Size = new Size(330, 30);
            this.total_label.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.total_label.Name = "total_label";
            this.Controls.Add(this.total_label);
            y += 40;
            this.ok_ultraButton = new UltraButton();
            this.ok_ultraButton.Location = new Point(392, y);
            this.ok_ultraButton.Size = new Size(140, 36);
            this.ok_ultraButton.Text = "Valider";
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            this.Controls.Add(this.ok_ultraButton);
            this.imprimer_ultraButton = new UltraButton();
            this.imprimer_ultraButton.Location = new Point(244, y);
            this.imprimer_ultraButton.Size = new Size(140, 36);
            this.imprimer_ultraButton.Text = "Imprimer";
            this.imprimer_ultraButton.Name = "imprimer_ultraButton";
            this.imprimer_ultraButton.Click += new EventHandler(this.Imprimer_ultraButton_Click);
            this.Controls.Add(this.imprimer_ultraButton);
            this.annuler_ultraButton = new UltraButton();
            this.annuler_ultraButton.Location = new Point(96, y);
            this.annuler_ultraButton.Size = new Size(140, 36);
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            this.Controls.Add(this.annuler_ultraButton);
            // 
            // Form_billetage_2
            // 
            this.ClientSize = new Size(544, y + 48);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_billetage_2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Billetage";
            this.ResumeLayout(false);
        }
    }
}
