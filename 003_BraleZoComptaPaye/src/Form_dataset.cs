/*
 * Loads seven tables of one shared typed dataset from the database, one adapter at a time, when
 * charges_tables is called. Any exception stops the remaining fills and is reported with the
 * current company name and Program.maj.
 */
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using System;
using System.Windows.Forms;


namespace BraleZo.ComptaPaye
{
    public partial class Form_dataset : Form
    {
        public Form_dataset()
        {
            
            InitializeComponent();
        }

        #region "Chargement tables"

        /// <summary>
        /// Unlike the other adapters, this one is built here when the form is constructed, not in
        /// the designer file.
        /// </summary>
        private fournisseur_coordTableAdapter fournisseur_coordTableAdapter = new fournisseur_coordTableAdapter();

      
        public void charges_tables()
        {
            try {

                // If one Fill throws, the later Fill calls are skipped, but tables already filled
                // keep their rows.
                this.societeTableAdapter1.Fill(this.compta_paye_DataSet1.societe);
                this.exercice_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.exercice_comptable);
                this.plan_analytiqueTableAdapter1.Fill(this.compta_paye_DataSet1.plan_analytique);
                this.plan_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.plan_comptable);
                this.journal_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.journal_comptable);
                this.tvaTableAdapter1.Fill(this.compta_paye_DataSet1.TVA);
                this.fournisseur_coordTableAdapter.Fill(this.compta_paye_DataSet1.fournisseur_coord);
            }
            catch(Exception er) {

                // The exception is reported here rather than rethrown, so callers cannot tell that
                // loading failed.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
          

        }
    

        #endregion
    }
}
