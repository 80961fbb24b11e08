/*
 * Builds one read-only article block for a clothing document; both constructors pass only the
 * article and display flags on to Creer. Creer loads the article label and its colour and size
 * variants, makes one grid column per size and one row per colour, and tags each existing cell
 * with its variant reference. It then adds the TOTAL column and row and sizes the grid and the
 * control so all rows show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Bloc d'un article de la facture vêtements en gros (Form_edit_fac_bl_vetement_gros) : en
    /// tête l'article, puis une grille couleur (lignes) x taille (colonnes) dont chaque case porte
    /// en Tag le numéro de référence (prop_vetement) de l'article dans cette couleur et cette
    /// taille, une colonne TOTAL et une dernière ligne de totaux. Le formulaire y reporte les
    /// quantités des lignes du document et remplit les montants (qte, PU, HT, TTC, code TVA).
    /// </summary>
    public class elem_fac_vetement_edit : UserControl
    {
        public DataGridView dataGridView1;
        public Label qte_label11;
        public Label puttc_label;
        public Label ht_label13;
        public Label ttc_label12;
        public Label ctva_label14;
        private Label art_label;

        /// <summary>bloc d'un document d'achat de l'agence</summary>
        public elem_fac_vetement_edit(int art_id, int doc_id, int agence, bool pv, bool avoir, bool gencode)
        {
            Creer(art_id, pv, avoir, gencode);
        }

        /// <summary>bloc d'une facture (est_fac) ou d'un bon de livraison de vente</summary>
        public elem_fac_vetement_edit(int art_id, int doc_id, bool est_fac, bool pv, bool avoir, bool gencode)
        {
            Creer(art_id, pv, avoir, gencode);
        }

        private void Creer(int art_id, bool pv, bool avoir, bool gencode)
        {
            InitializeComponent();
            // The unit price label is shown only when pv is true.
            puttc_label.Visible = pv;
            try
            {
                // The connection is not opened here; DataAdapter.Fill opens a closed connection
                // itself and closes it again.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select art_libelle, art_code_gestion from article where art_id=@art";
                bd.AjouterParam("@art", art_id);
                DataTable article = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(article);
                if (article.Rows.Count > 0)
                    art_label.Text = (gencode ? article.Rows[0]["art_code_gestion"] + "  " : "") + article.Rows[0]["art_libelle"] + (avoir ? "  (AVOIR)" : "");

                // Ordering by taille_ordre puts the columns in size order; the left joins keep
                // variants whose colour or size row is missing, with blank labels.
                bd.Cmd.CommandText = "select pv_ref, pv_couleur, pv_taille, coul_libelle, taille_libelle, taille_ordre from prop_vetement " +
                    " left join couleur on coul_id=pv_couleur left join taille on taille_id=pv_taille where pv_art=@art order by taille_ordre, taille_libelle, coul_libelle";
                DataTable refs = new DataTable();
                bd.DataAdapter.Fill(refs);

                dataGridView1.Columns.Add("couleur", "");
                foreach (DataRow r in refs.Rows)
                {
                    // Columns are keyed "T" plus the size id, so a size shared by several colours
                    // gets one column, added on its first occurrence.
                    string taille = "T" + r["pv_taille"];
                    if (!dataGridView1.Columns.Contains(taille))
                        dataGridView1.Columns.Add(taille, r["taille_libelle"].ToString());
                }
                dataGridView1.Columns.Add("TOTAL", "TOTAL");
                foreach (DataRow r in refs.Rows)
                {
                    DataGridViewRow ligne = null;
                    foreach (DataGridViewRow l in dataGridView1.Rows)
                        if (Equals(l.Tag, r["pv_couleur"])) ligne = l;
                    if (ligne == null)
                    {
                        ligne = dataGridView1.Rows[dataGridView1.Rows.Add()];
                        ligne.Tag = r["pv_couleur"];
                        ligne.Cells["couleur"].Value = r["coul_libelle"].ToString();
                    }
                    // Colour and size pairs with no variant keep a null Tag.
                    ligne.Cells["T" + r["pv_taille"]].Tag = r["pv_ref"];
                }
                dataGridView1.Rows[dataGridView1.Rows.Add()].Cells["couleur"].Value = "TOTAL";
                // Sized so every row shows without scrolling: with a 24-pixel header, three
                // colours plus the total row give 24 + 4 × 18 + 2 = 98.
                dataGridView1.Height = dataGridView1.ColumnHeadersHeight + dataGridView1.Rows.Count * dataGridView1.RowTemplate.Height + 2;
                Height = dataGridView1.Height + art_label.Height + 4;
            }
            catch (Exception ex)
            {
                // On error the block keeps whatever columns and rows were built before the
                // failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void InitializeComponent()
        {
            this.art_label = new Label { Location = new Point(0, 0), Size = new Size(880, 20), Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold) };
            this.dataGridView1 = new DataGridView
            {
                Location = new Point(0, 20),
                Width = 560,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                ScrollBars = ScrollBars.None,
                BackgroundColor = Color.White,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.dataGridView1.RowTemplate.Height = 18;
            this.qte_label11 = new Label { Location = new Point(570, 22), Size = new Size(50, 18), TextAlign = ContentAlignment.MiddleRight };
            this.puttc_label = new Label { Location = new Point(620, 22), Size = new Size(70, 18), TextAlign = ContentAlignment.MiddleRight };
            this.ht_label13 = new Label { Location = new Point(690, 22), Size = new Size(80, 18), TextAlign = ContentAlignment.MiddleRight };
            this.ttc_label12 = new Label { Location = new Point(770, 22), Size = new Size(80, 18), TextAlign = ContentAlignment.MiddleRight };
            this.ctva_label14 = new Label { Location = new Point(850, 22), Size = new Size(30, 18), TextAlign = ContentAlignment.MiddleCenter };
            this.SuspendLayout();
            this.Controls.Add(this.qte_label11);
            this.Controls.Add(this.puttc_label);
            this.Controls.Add(this.ht_label13);
            this.Controls.Add(this.ttc_label12);
            this.Controls.Add(this.ctva_label14);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.art_label);
            this.BackColor = Color.White;
            this.Name = "elem_fac_vetement_edit";
            this.Size = new Size(880, 80);
            this.ResumeLayout(false);
        }
    }
}
