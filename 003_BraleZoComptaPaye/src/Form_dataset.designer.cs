namespace BraleZo.ComptaPaye
{
    partial class Form_dataset
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter banquE_societeTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.contratTableAdapter contratTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.cotisation_salTableAdapter cotisation_salTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptableTableAdapter ecriture_comptableTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_guideTableAdapter elem_guideTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_payeTableAdapter elem_payeTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.emploiTableAdapter emploiTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.exercice_comptableTableAdapter exercice_comptableTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.guide_saisieTableAdapter guide_saisieTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter immobilisationTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter infos_payeTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.journal_comptableTableAdapter journal_comptableTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter payeTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.periodicite_declTableAdapter periodicite_declTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.salarieTableAdapter salarieTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.societeTableAdapter societeTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter visu_compteTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.client_creditTableAdapter client_creditTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter tvaTableAdapter1;
        public BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compte_cliTableAdapter visu_compte_cliTableAdapter1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_analytiqueTableAdapter plan_analytiqueTableAdapter1;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.compta_paye_DataSet1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.banquE_societeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter();
            this.contratTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.contratTableAdapter();
            this.cotisation_salTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.cotisation_salTableAdapter();
            this.ecriture_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptableTableAdapter();
            this.elem_guideTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_guideTableAdapter();
            this.elem_payeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_payeTableAdapter();
            this.emploiTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.emploiTableAdapter();
            this.exercice_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.exercice_comptableTableAdapter();
            this.guide_saisieTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.guide_saisieTableAdapter();
            this.immobilisationTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter();
            this.infos_payeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter();
            this.journal_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.journal_comptableTableAdapter();
            this.payeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter();
            this.periodicite_declTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.periodicite_declTableAdapter();
            this.plan_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter();
            this.salarieTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.salarieTableAdapter();
            this.societeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.societeTableAdapter();
            this.visu_compteTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter();
            this.fournisseurTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter();
            this.client_creditTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.client_creditTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter();
            this.visu_compte_cliTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compte_cliTableAdapter();
            this.plan_analytiqueTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_analytiqueTableAdapter();

            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).BeginInit();
            this.SuspendLayout();

            // 
            // compta_paye_DataSet1
            // 
            this.compta_paye_DataSet1.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet1.EnforceConstraints = false;
            this.compta_paye_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // banquE_societeTableAdapter1
            // 
            this.banquE_societeTableAdapter1.ClearBeforeFill = true;
            // 
            // contratTableAdapter1
            // 
            this.contratTableAdapter1.ClearBeforeFill = true;
            // 
            // cotisation_salTableAdapter1
            // 
            this.cotisation_salTableAdapter1.ClearBeforeFill = true;
            // 
            // ecriture_comptableTableAdapter1
            // 
            this.ecriture_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_guideTableAdapter1
            // 
            this.elem_guideTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_payeTableAdapter1
            // 
            this.elem_payeTableAdapter1.ClearBeforeFill = true;
            // 
            // emploiTableAdapter1
            // 
            this.emploiTableAdapter1.ClearBeforeFill = true;
            // 
            // exercice_comptableTableAdapter1
            // 
            this.exercice_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // guide_saisieTableAdapter1
            // 
            this.guide_saisieTableAdapter1.ClearBeforeFill = true;
            // 
            // immobilisationTableAdapter1
            // 
            this.immobilisationTableAdapter1.ClearBeforeFill = true;
            // 
            // infos_payeTableAdapter1
            // 
            this.infos_payeTableAdapter1.ClearBeforeFill = true;
            // 
            // journal_comptableTableAdapter1
            // 
            this.journal_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // payeTableAdapter1
            // 
            this.payeTableAdapter1.ClearBeforeFill = true;
            // 
            // periodicite_declTableAdapter1
            // 
            this.periodicite_declTableAdapter1.ClearBeforeFill = true;
            // 
            // plan_comptableTableAdapter1
            // 
            this.plan_comptableTableAdapter1.ClearBeforeFill = true;
            // 
            // salarieTableAdapter1
            // 
            this.salarieTableAdapter1.ClearBeforeFill = true;
            // 
            // societeTableAdapter1
            // 
            this.societeTableAdapter1.ClearBeforeFill = true;
            // 
            // visu_compteTableAdapter1
            // 
            this.visu_compteTableAdapter1.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // client_creditTableAdapter1
            // 
            this.client_creditTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // visu_compte_cliTableAdapter1
            // 
            this.visu_compte_cliTableAdapter1.ClearBeforeFill = true;
            // 
            // plan_analytiqueTableAdapter1
            // 
            this.plan_analytiqueTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_dataset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "Form_dataset";
            this.Text = "Form_dataset";
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
