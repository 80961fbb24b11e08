/*
 * Shows the stock_min rows in a grid bound through the designer's binding source, with each
 * article's references as a child band, and prints that grid. Loading fills the stock_min and
 * ref_article tables of the shared dataset. Printing runs from the toolbar button or Ctrl+P, both
 * through Imprimer, and Escape disposes the form.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using System.Data.SqlClient;

using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;




namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_liste_stk_neg : Form
    {
        /// <summary>
        /// Created here rather than in the designer; it fills ref_article so the
        /// FK_stock_min_ref_article child band has rows.
        /// </summary>
        ref_articleTableAdapter ref_articleTableAdapter = new ref_articleTableAdapter();

        public Form_liste_stk_neg()
        {
            InitializeComponent();

             Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Imprimer()
        {
            try
            {
            


                string a = "LISTE DES STOCKS MINI ET NEGATIFS AU " + DateTime.Now.ToShortDateString();

                ultraGridPrintDocument1.DocumentName = a;
                ultraGridPrintDocument1.Header.TextCenter = a;

 

                // Margins are in hundredths of an inch, so 20 gives 0.2 inch on each side.
                int c = 20;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = c;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = c;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = c;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = c;


                // The designer sets grayscale printing; answering Yes switches to full colour
                // before Print.
                if (MessageBox.Show("Voulez vous imprimer le document en couleur ?", "COULEURS ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    ultraGridPrintDocument1.PrintColorStyle = ColorRenderMode.Default;
  
                }

                ultraGridPrintDocument1.Print();

   


            }


            catch (Exception ex)
            {

                // Any failure goes to the error logger with the current company name and
                // Program.maj instead of being thrown.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Form_liste_stk_neg_Load(object sender, EventArgs e)
        {
            this.stock_minTableAdapter.Fill(this.gestion_comm.stock_min);

            ref_articleTableAdapter.Fill(this.gestion_comm.ref_article);
        


        }

        private void Form_liste_stk_neg_KeyDown(object sender, KeyEventArgs e)
        {

               // fermer

            if (e.KeyCode == Keys.Escape)
            {

                // Escape disposes the form, which closes it.
                Dispose();

            }

            if (e.KeyCode == Keys.P && e.Control)
            {

                 Imprimer();


            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();

        }

      

   




 


      

    }
}
