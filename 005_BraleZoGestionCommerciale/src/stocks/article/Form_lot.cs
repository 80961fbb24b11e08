/*
 * Dialog that edits the composition of a lot in memory. The grid is bound to a DataTable loaded
 * from elem_lot joined with article, and Ajouter appends rows found by number or reference. Lire
 * turns the rows left in the table into tab_elem_lot along with the summed cost and TTC price.
 * Nothing is written to the database here; the caller reads the public fields once Valider has
 * returned OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Composants d'un lot (pack, menu, recette : elem_lot) : les articles et leurs quantités.
    /// Chargés à l'ouverture (tab_elem_lot reste null pour un article qui n'en a pas) ; Valider
    /// rend OK avec tab_elem_lot, le prix de revient (revient : quantités par prix de revient) et
    /// le prix de vente TTC (prix_ttc : quantités par prix de vente) des composants.
    /// </summary>
    public class Form_lot : Form
    {
        /// <summary>
        /// Null until Lire finds at least one row; it is set from the loaded rows at opening and
        /// recomputed on Valider.
        /// </summary>
        public ClassElemLot[] tab_elem_lot;
        public decimal revient;
        public decimal prix_ttc;

        private readonly int art_id;
        /// <summary>
        /// Columns come from the Charger query; Ajouter fills the same columns, so its new rows fit
        /// the bound grid.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataGridView grille;
        private TextBox article_textBox;
        private TextBox qte_textBox;
        private Button ajouter_button;
        private Button valider_button;
        private Button annuler_button;

        public Form_lot(int art, string type, string libelle)
        {
            art_id = art;
            InitializeComponent();
            Text = "COMPOSITION " + type.Trim().ToUpper() + " : " + libelle;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "Article (n° ou référence) :", Location = new Point(8, 12), AutoSize = true };
            article_textBox = new TextBox { Name = "article_textBox", Location = new Point(170, 8), Width = 160 };
            Label l2 = new Label { Text = "Quantité :", Location = new Point(340, 12), AutoSize = true };
            qte_textBox = new TextBox { Name = "qte_textBox", Location = new Point(410, 8), Width = 60, Text = "1" };
            ajouter_button = new Button { Name = "ajouter_button", Text = "Ajouter", Location = new Point(480, 6), Width = 80 };
            grille = new DataGridView
            {
                Name = "grille", Location = new Point(8, 40), Size = new Size(552, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            valider_button = new Button { Name = "valider_button", Text = "Valider", Location = new Point(384, 348), Width = 80, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            annuler_button = new Button { Name = "annuler_button", Text = "Annuler", Location = new Point(480, 348), Width = 80, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            ajouter_button.Click += (s, e) => Ajouter();
            article_textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Ajouter(); };
            valider_button.Click += (s, e) => Valider();
            Controls.AddRange(new Control[] { l1, article_textBox, l2, qte_textBox, ajouter_button, grille, valider_button, annuler_button });
            CancelButton = annuler_button;
            ClientSize = new Size(568, 380);
            Name = "Form_lot";
            StartPosition = FormStartPosition.CenterParent;
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select el_art, art_libelle, el_qte, art_famille as el_famille, art_pruht, art_puvttc " +
                    "from elem_lot join article on art_id=el_art where el_lot=@lot order by art_libelle";
                bd.AjouterParam("@lot", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                grille.DataSource = dt;
                // Lire runs only when rows exist, so an article without components keeps
                // tab_elem_lot null and both totals at 0.
                if (dt.Rows.Count > 0)
                    Lire();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// tab_elem_lot, revient et prix_ttc d'après les lignes de la grille.
        /// </summary>
        private void Lire()
        {
            List<ClassElemLot> elems = new List<ClassElemLot>();
            revient = 0;
            prix_ttc = 0;
            foreach (DataRow r in dt.Rows)
            {
                // Rows removed from the bound table stay as Deleted and their values can no longer
                // be read, so they are skipped.
                if (r.RowState == DataRowState.Deleted) continue;
                decimal qte = r["el_qte"] == DBNull.Value ? 0 : Convert.ToDecimal(r["el_qte"]);
                elems.Add(new ClassElemLot
                {
                    _art = Convert.ToInt32(r["el_art"]),
                    _famille = r["el_famille"] == DBNull.Value ? 0 : Convert.ToInt32(r["el_famille"]),
                    _qte = qte
                });
                // A null price counts as 0. Example: 2 of a component at 1.5 plus 1 at 3 gives
                // revient 2 × 1.5 + 1 × 3 = 6.
                revient += qte * (r["art_pruht"] == DBNull.Value ? 0 : Convert.ToDecimal(r["art_pruht"]));
                prix_ttc += qte * (r["art_puvttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["art_puvttc"]));
            }
            // Null rather than an empty array, which Valider tests to require at least one
            // component.
            tab_elem_lot = elems.Count > 0 ? elems.ToArray() : null;
        }

        /// <summary>
        /// Ajoute l'article saisi (son numéro ou une de ses références) avec la quantité saisie.
        /// </summary>
        private void Ajouter()
        {
            try
            {
                string saisie = article_textBox.Text.Trim();
                decimal qte;
                if (saisie == "") return;
                // The quantity is read first with dots turned into commas, then as typed. If both
                // reads fail, or the value is 0 or less, the entry is refused.
                if (!decimal.TryParse(qte_textBox.Text.Trim().Replace(".", ","), out qte) && !decimal.TryParse(qte_textBox.Text.Trim(), out qte) || qte <= 0)
                {
                    MessageBox.Show("Vous devez entrer une quantité supérieure à zéro !");
                    qte_textBox.Focus();
                    return;
                }
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select art_id, art_libelle, art_famille, art_pruht, art_puvttc from article " +
                    "where art_id in (select ra_art from ref_article where ra_ref=@ref)";
                bd.AjouterParam("@ref", saisie);
                int id;
                // A numeric entry also matches the article number, so '12' finds article 12 as
                // well as any article whose reference is '12'; only the first row found is used.
                if (int.TryParse(saisie, out id))
                {
                    bd.Cmd.CommandText += " or art_id=@id";
                    bd.AjouterParam("@id", id);
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable a = new DataTable();
                bd.DataAdapter.Fill(a);
                if (a.Rows.Count == 0)
                {
                    MessageBox.Show("Article " + saisie + " introuvable !");
                    return;
                }
                // The self-check is skipped when art_id is 0, and it compares only the direct
                // component, not the contents of nested lots.
                if (Convert.ToInt32(a.Rows[0]["art_id"]) == art_id && art_id != 0)
                {
                    MessageBox.Show("Un lot ne peut pas se contenir lui-même !");
                    return;
                }
                DataRow r = dt.NewRow();
                r["el_art"] = a.Rows[0]["art_id"];
                r["art_libelle"] = a.Rows[0]["art_libelle"];
                r["el_qte"] = qte;
                r["el_famille"] = a.Rows[0]["art_famille"];
                r["art_pruht"] = a.Rows[0]["art_pruht"];
                r["art_puvttc"] = a.Rows[0]["art_puvttc"];
                dt.Rows.Add(r);
                article_textBox.Text = "";
                qte_textBox.Text = "1";
                article_textBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            // Commits a cell still being edited, such as a changed quantity, so Lire sees it.
            grille.EndEdit();
            Lire();
            if (tab_elem_lot == null)
            {
                MessageBox.Show("Vous devez entrer au moins un article !");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
