/*
 * Base form for one-shot updates driven by a two-column ';' file. Charger reads each line into the
 * private table dt through the subclass's Lire, which can reject a value, and binds that table to
 * the grid. Valider then calls the subclass's Appliquer for every row inside a single transaction,
 * adds up the counts it returns, commits and empties the table. FormModfiRefs renames article
 * references this way and FormImportMajPrixVente sets sale prices.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.divers.import
{
    /// <summary>
    /// Import d'un fichier texte (champs séparés par ';', première ligne d'en-tête) de deux
    /// colonnes : une référence d'article et sa valeur nouvelle. Le fichier est lu dans la grille,
    /// Valider applique chaque ligne (Appliquer) en une transaction et dit combien de lignes ont
    /// changé.
    /// </summary>
    public abstract class FormImportFichierRefs : Form
    {
        /// <summary>
        /// Names the second column of dt; Valider reads each value back through the same name.
        /// </summary>
        private readonly string col_valeur;
        private DataTable dt = new DataTable();
        private DataGridView grille;
        private Button fichier_button;
        private Button valider_button;
        private OpenFileDialog openFileDialog1;

        protected FormImportFichierRefs(string nom, string titre, string col_valeur)
        {
            this.col_valeur = col_valeur;
            InitializeComponent();
            Name = nom;
            Text = titre;
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Lit la valeur d'une ligne du fichier ; null si elle n'est pas valable (la ligne est
        /// alors laissée de côté).
        /// </summary>
        protected abstract object Lire(string valeur);

        /// <summary>
        /// Applique une ligne (référence, valeur) dans la transaction de bd ; rend le nombre de
        /// lignes changées.
        /// </summary>
        protected abstract int Appliquer(ClassBD bd, string reference, object valeur);

        private void Charger()
        {
            try
            {
                // A cancelled dialog returns before dt is rebuilt, so the lines already loaded
                // stay.
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                dt = new DataTable();
                dt.Columns.Add("reference", typeof(string));
                dt.Columns.Add(col_valeur, typeof(object));
                using (StreamReader read = new StreamReader(openFileDialog1.FileName, Encoding.Default))
                {
                    int i = 0;
                    while (!read.EndOfStream)
                    {
                        string ligne = read.ReadLine();
                        i++;
                        if (i == 1) continue;
                        string[] champs = ligne.Split(';');
                        // Lines with fewer than two fields or a blank reference are dropped
                        // without notice; fields after the second are ignored.
                        if (champs.Length < 2 || champs[0].Trim().Length == 0) continue;
                        object valeur = Lire(champs[1].Trim());
                        if (valeur == null) continue;
                        // The value stored is the object Lire returned, a string for references or
                        // a decimal for prices.
                        dt.Rows.Add(champs[0].Trim(), valeur);
                    }
                }
                grille.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            // With nothing loaded, or every line already applied, nothing happens and no message
            // is shown.
            if (dt.Rows.Count == 0) return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int n = 0;
                foreach (DataRow r in dt.Rows)
                {
                    // Cleared before every row so each Appliquer adds its parameters to an empty
                    // collection.
                    bd.Cmd.Parameters.Clear();
                    // n adds up database row counts, not file lines: a reference held by three
                    // articles adds 3 for a single price line.
                    n += Appliquer(bd, r["reference"].ToString(), r[col_valeur]);
                }
                bd.Trans.Commit();
                MessageBox.Show(n + " ligne(s) modifiée(s).");
                // Clearing after commit empties the bound grid and stops a second Valider from
                // applying the same lines again.
                dt.Rows.Clear();
            }
            catch (Exception ex)
            {
                // A failing rollback is ignored so that the original error is the one logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.grille = new DataGridView();
            this.fichier_button = new Button();
            this.valider_button = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 40 };
            ((System.ComponentModel.ISupportInitialize)(this.grille)).BeginInit();
            this.SuspendLayout();
            this.fichier_button.Location = new Point(8, 6);
            this.fichier_button.Size = new Size(120, 28);
            this.fichier_button.Text = "Lire le fichier";
            this.fichier_button.Click += (s, e) => Charger();
            this.valider_button.Location = new Point(140, 6);
            this.valider_button.Size = new Size(120, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => Valider();
            haut.Controls.Add(this.fichier_button);
            haut.Controls.Add(this.valider_button);
            this.grille.Dock = DockStyle.Fill;
            this.grille.ReadOnly = true;
            this.grille.AllowUserToAddRows = false;
            this.openFileDialog1.Filter = "Fichiers texte (*.csv;*.txt)|*.csv;*.txt|Tous les fichiers (*.*)|*.*";
            this.ClientSize = new Size(600, 500);
            this.Controls.Add(this.grille);
            this.Controls.Add(haut);
            ((System.ComponentModel.ISupportInitialize)(this.grille)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Modifications de références : chaque ligne du fichier donne une référence d'article
    /// (ref_article) et la référence qui la remplace.
    /// </summary>
    public class FormModfiRefs : FormImportFichierRefs
    {
        public FormModfiRefs()
            : base("FormModfiRefs", "MODIFICATIONS DE REFERENCES", "nouvelle_reference")
        {
        }

        protected override object Lire(string valeur)
        {
            // An empty new reference makes Lire return null, which drops the line.
            return valeur.Length > 0 ? valeur : null;
        }

        protected override int Appliquer(ClassBD bd, string reference, object valeur)
        {
            // Updates run in file order within one transaction, so each sees the ones before it:
            // lines "A;B" then "B;C" leave the former A rows named C.
            bd.Cmd.CommandText = "update ref_article set ra_ref=@nouvelle where ra_ref=@ancienne";
            bd.AjouterParam("@nouvelle", valeur);
            bd.AjouterParam("@ancienne", reference);
            return bd.Cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Mise à jour des prix de vente : chaque ligne du fichier donne une référence d'article et son
    /// nouveau prix de vente TTC (art_puvttc).
    /// </summary>
    public class FormImportMajPrixVente : FormImportFichierRefs
    {
        public FormImportMajPrixVente()
            : base("FormImportMajPrixVente", "IMPORT MODIFICATIONS DES PRIX DE VENTE", "prix_ttc")
        {
        }

        protected override object Lire(string valeur)
        {
            decimal prix;
            // The dot is swapped for the current culture's decimal separator before a
            // culture-aware parse, so under a comma culture "12.50" and "12,50" both give 12.50; a
            // negative or unparsable price drops the line.
            if (decimal.TryParse(valeur.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out prix) && prix >= 0)
                return prix;
            return null;
        }

        protected override int Appliquer(ClassBD bd, string reference, object valeur)
        {
            // Every article linked to the reference through ref_article gets the same price.
            bd.Cmd.CommandText = "update article set art_puvttc=@prix where art_id in (select ra_art from ref_article where ra_ref=@ref)";
            bd.AjouterParam("@prix", valeur);
            bd.AjouterParam("@ref", reference);
            return bd.Cmd.ExecuteNonQuery();
        }
    }
}
