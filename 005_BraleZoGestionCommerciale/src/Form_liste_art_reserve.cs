/*
 * For the article number given to the constructor, lists the invoiced sale lines in
 * vente_stock_fac that are neither treated nor delivered, with their stock label. The row count is
 * shown in the title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Réservations d'un article : ventes facturées pas encore livrées ni traitées
    /// (vente_stock_fac), par stock ; la colonne « reserve » de la recherche multi-stock.
    /// </summary>
    public class Form_liste_art_reserve : Form
    {
        private int art;
        private UltraGrid reserve_ultraGrid;

        public Form_liste_art_reserve(int art)
        {
            this.art = art;
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only the value 'O' marks a line as treated or delivered; null counts as still
                // pending. The left join keeps lines whose stock has no row in stock, with an
                // empty Stock.
                bd.Cmd.CommandText = "select vsf_fac as Facture, vsf_caisse as Caisse, stk_libelle as Stock, vsf_ref as Réf, vsf_qte as Qté " +
                    " from vente_stock_fac left join stock on stk_id=vsf_stock " +
                    " where vsf_art=@art_reserve and (vsf_traite is null or vsf_traite<>'O') and (vsf_livre is null or vsf_livre<>'O') " +
                    " order by vsf_fac";
                bd.AjouterParam("@art_reserve", art);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                reserve_ultraGrid.DataSource = dt;
                // For example, article 12 with three pending lines gives "Réservations de
                // l'article 12 (3)".
                this.Text = "Réservations de l'article " + art + " (" + dt.Rows.Count + ")";
            }
            catch (Exception ex)
            {
                // On failure the grid stays empty and the title stays "Réservations".
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void InitializeComponent()
        {
            this.reserve_ultraGrid = new UltraGrid();
            this.SuspendLayout();
            this.reserve_ultraGrid.Dock = DockStyle.Fill;
            this.reserve_ultraGrid.Name = "reserve_ultraGrid";
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.reserve_ultraGrid);
            this.Name = "Form_liste_art_reserve";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Réservations";
            this.ResumeLayout(false);
        }
    }
}
