/*
 * Loads article rows from a dedicated table-adapter query into a read-only grid when the form
 * opens, and prints that grid on request through the print document bound to it.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_articles_lots_sans_elem : Form
    {
        public Form_articles_lots_sans_elem()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Form_articles_lots_sans_elem_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set, so each load replaces the article table's rows instead of
            // appending to them.
            this.articleTableAdapter.FillByart_lot_sans_elem(this.gestion_comm.article);            
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            ultraGridPrintDocument1.Print();
        }
    }
}
