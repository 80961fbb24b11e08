/*
 * Base form for lists read over a date range: subclasses supply the SQL (Requete), any extra
 * parameters (Ajouter_params), the totals text (Totaux) and the double-click action (Ouvrir).
 * Lister runs on load and on OK. It binds @deb and @fin, fills a new DataTable, binds it to the
 * grid and then asks Totaux for the label. Totaux therefore sees the rows just read, which Somme
 * can add up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Base des listes d'Autogest lues sur une période (du / au) : la requête de la fille reçoit
    /// @deb (début du jour de « du ») et @fin (lendemain de « au ») et remplit la grille.
    /// </summary>
    public class Form_liste_periode : Form
    {
        protected UltraDateTimeEditor deb_ultraDateTimeEditor;
        protected UltraDateTimeEditor fin_ultraDateTimeEditor;
        protected UltraButton ok_ultraButton;
        protected UltraGrid liste_ultraGrid;
        protected Panel haut_panel;
        protected UltraLabel total_ultraLabel;
        /// <summary>
        /// Replaced on every Lister call; Somme reads whatever it holds at that moment.
        /// </summary>
        protected DataTable table = new DataTable();

        public Form_liste_periode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.haut_panel = new Panel();
            this.deb_ultraDateTimeEditor = new UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor = new UltraDateTimeEditor();
            this.ok_ultraButton = new UltraButton();
            this.liste_ultraGrid = new UltraGrid();
            this.total_ultraLabel = new UltraLabel();
            this.SuspendLayout();
            this.haut_panel.Dock = DockStyle.Top;
            this.haut_panel.Height = 40;
            this.haut_panel.Controls.Add(new UltraLabel { Text = "du", Location = new System.Drawing.Point(8, 10), Size = new System.Drawing.Size(30, 22) });
            this.deb_ultraDateTimeEditor.Location = new System.Drawing.Point(40, 8);
            this.deb_ultraDateTimeEditor.Size = new System.Drawing.Size(140, 22);
            this.deb_ultraDateTimeEditor.DateTime = DateTime.Today;
            this.haut_panel.Controls.Add(new UltraLabel { Text = "au", Location = new System.Drawing.Point(190, 10), Size = new System.Drawing.Size(30, 22) });
            this.fin_ultraDateTimeEditor.Location = new System.Drawing.Point(222, 8);
            this.fin_ultraDateTimeEditor.Size = new System.Drawing.Size(140, 22);
            this.fin_ultraDateTimeEditor.DateTime = DateTime.Today;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Location = new System.Drawing.Point(375, 6);
            this.ok_ultraButton.Size = new System.Drawing.Size(80, 26);
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            this.total_ultraLabel.Location = new System.Drawing.Point(470, 10);
            this.total_ultraLabel.Size = new System.Drawing.Size(500, 22);
            this.haut_panel.Controls.Add(this.deb_ultraDateTimeEditor);
            this.haut_panel.Controls.Add(this.fin_ultraDateTimeEditor);
            this.haut_panel.Controls.Add(this.ok_ultraButton);
            this.haut_panel.Controls.Add(this.total_ultraLabel);
            this.liste_ultraGrid.Dock = DockStyle.Fill;
            this.liste_ultraGrid.Name = "liste_ultraGrid";
            this.liste_ultraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.Liste_ultraGrid_DoubleClickRow);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.liste_ultraGrid);
            this.Controls.Add(this.haut_panel);
            this.Load += new EventHandler(this.Form_liste_periode_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Requête de la liste (paramètres @deb et @fin).
        /// </summary>
        protected virtual string Requete()
        {
            // The base query is empty, so a subclass must override it for the list to return
            // anything.
            return "";
        }

        /// <summary>
        /// Texte affiché au-dessus de la grille une fois la liste lue (les totaux).
        /// </summary>
        protected virtual string Totaux()
        {
            return "";
        }

        /// <summary>
        /// Double-clic sur une ligne.
        /// </summary>
        protected virtual void Ouvrir(UltraGridRow ligne)
        {
        }

        protected virtual void Ajouter_params(ClassBD bd)
        {
        }

        private void Form_liste_periode_Load(object sender, EventArgs e)
        {
            Lister();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Lister();
        }

        private void Liste_ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (liste_ultraGrid.ActiveRow != null)
                Ouvrir(liste_ultraGrid.ActiveRow);
        }

        protected void Lister()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = Requete();
                // @deb is midnight at the start of the "du" day.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor.DateTime.Date);
                // @fin is midnight of the day after "au", so a query filtering with >= @deb and <
                // @fin covers all of "au". For example, 3 to 5 gives @deb = the 3rd at 00:00 and
                // @fin = the 6th at 00:00.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor.DateTime.Date.AddDays(1));
                Ajouter_params(bd);
                // A new table on each call keeps columns left over from an earlier result from
                // mixing into this one. If Fill then throws, Somme sees this empty table while the
                // grid still shows the old rows.
                table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                liste_ultraGrid.DataSource = table;
                // Totaux runs after the fill, so sums taken with Somme match the rows now in the
                // grid.
                total_ultraLabel.Text = Totaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Somme d'une colonne de la liste (les valeurs nulles comptent pour 0).
        /// </summary>
        protected decimal Somme(string colonne)
        {
            decimal somme = 0;
            foreach (DataRow r in table.Rows)
            {
                // DBNull cells are skipped, so 10, null and 5.5 add up to 15.5; a non-numeric
                // value throws from Convert.
                if (r[colonne] != DBNull.Value)
                    somme += Convert.ToDecimal(r[colonne]);
            }
            return somme;
        }
    }
}
