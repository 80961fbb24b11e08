/*
 * Gathers fuel meter readings for a till (caisse), or for one sub-till of it, and works out the
 * volume each fuel article dispensed. It then checks that volume against recorded sales and, on
 * validation, saves the readings and records a sale for any volume not yet sold. Each constructor
 * fills the grid, seeds the start index from earlier readings and runs Calcul_volume on every
 * complete row. The (caisse, sous_caisse) constructor binds the grid to the sub-till table, and
 * the (caisse) one keeps the designer binding to indice_CARBURANT with sous_caisse left at -1.
 * Cell edits and the Enter key drive Calcul_volume and Calcul_moyennes. Valider calls Enregistrer,
 * which writes the readings in one transaction, commits, and then calls ClassVente.CreerVente for
 * the unsold volume.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using System.Collections.Generic;
using BraleZo.Norme;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Formulaire de relevé des indices de carburant
    /// Form_releve_carbu
    /// </summary>
    public partial class Form_releve_carbu : Form
    {
        /// <summary>
        /// Till id used in every query and parameter; the grid rows always belong to this till.
        /// </summary>
        private int caisse;
        /// <summary>
        /// Whole-number average litre figure; only the single-till constructor sets it, so the
        /// sub-till form shows 0.
        /// </summary>
        private decimal moyenne;
        /// <summary>
        /// Exclusive upper bound on a computed volume; Calcul_volume rejects any value at or above
        /// it. Both constructors raise it to 900000 for one company.
        /// </summary>
        private decimal limite_volume = 100000;
        /// <summary>
        /// -1 means whole-till mode. Enregistrer tests &gt;= 0 to choose the sub-till table and
        /// &gt; 0 to compare sales per sub-till, and Calcul_volume tests &lt; 0 to pick the sales
        /// query.
        /// </summary>
        private int sous_caisse = -1;
        /// <summary>
        /// When true, the single-till constructor shows progress message boxes around the sub-till
        /// load.
        /// </summary>
        private bool debug = false;

        /// <summary>
        /// Holds the tank (cuve) table loaded by both constructors; Calcul_volume looks up the tank
        /// of each fuel article here.
        /// </summary>
        private datasets.carbu_DataSet carbu_dataset = new datasets.carbu_DataSet();
        /// <summary>
        /// Fills carbu_dataset.cuve.
        /// </summary>
        private datasets.carbu_DataSetTableAdapters.cuveTableAdapter cuvetableadapter = new datasets.carbu_DataSetTableAdapters.cuveTableAdapter();
        /// <summary>
        /// Returns the quantity already sold for an article in the till or sub-till; Calcul_volume
        /// compares the computed volume with it.
        /// </summary>
        private datasets.carbu_DataSetTableAdapters.qte_caisseTableAdapter qtecaissetabladapter = new datasets.carbu_DataSetTableAdapters.qte_caisseTableAdapter();

        /// <summary>
        /// Set the first time a volume/sales gap is reported, so the warning and the Annuler that
        /// follows it run only once per form.
        /// </summary>
        private bool messsage_annul = false;
        /// <summary>
        /// Initializes a new instance of the <see cref="Form_releve_carbu"/> class.
        /// </summary>
        /// <param name="caisse">The caisse.</param>
        /// <param name="sous_caisse">The sous caisse.</param>
        public Form_releve_carbu(int caisse, int sous_caisse)
        {
            // The designer binds the grid to the indice_CARBURANT source; this constructor rebinds
            // it a few lines below.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            // Overwrites the designer caption "CAISSE" with both the till and the sub-till number.
            titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + "  SOUS CAISSE " + sous_caisse.ToString();
            // The company name test is case-insensitive because both sides are compared in upper
            // case.
            if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains(("MARVILLE")))
            {
                limite_volume = 900000;
            }
            // Rebinding must come before the fill and before any Columns[...] access, because the
            // band then exposes the sub-till table's columns.
            ultraGrid1.DataSource = this.indice_carburant_sous_caisse_bindingSource1;
            // Loads only the rows of this till and sub-till into gestion_comm, the dataset the
            // binding source reads; the adapter clears the table first (ClearBeforeFill).
            this.indice_CARBURANT_sous_caisseTableAdapter1.FillBycaisse_sous_caisse(this.gestion_comm.indice_CARBURANT_sous_caisse, caisse, (short)sous_caisse);
            // The sub-till number column exists only in the sub-till table, so it is hidden here
            // and never touched by the single-till constructor.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["icsc_sous_caisse"].Hidden = true;

            // Tanks must be loaded before Calcul_volume runs at the end of the constructor, since
            // it checks each article's tank.
            cuvetableadapter.Fill(carbu_dataset.cuve);

            // Lower level numbers pass the test, so only users at or below the configured maximum
            // can reveal the amount column through the toolbar button.
            if (Utilisateur.Class_user._niveau <= GestionCommerciale.societe_parametres.FormParamsDivers.vente_niveau_max_saisie_mt_carbu)
            {
                montant_toolStripButton1.Visible = true;
            }
            else
            {
                montant_toolStripButton1.Visible = false;
            }

            // The transaction count column is shown only when the parameter enables it.
            if (Class_params._nb_transaction_carbu)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ic_nb"].Hidden = false;

            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ic_nb"].Hidden = true;
            }
            // Any mode other than "I" means the operator types volumes rather than meter indices,
            // so the columns are relabelled or index 1 is neutralised.
            if (Class_params.index_litrage != "I")
            {
                // In the two-volume mode both cells are volumes, and Calcul_volume adds them
                // instead of subtracting.
                if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                {
                    // Only the captions change; both columns stay editable and
                    // Form_releve_carbu_Activated starts input on index 1.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index1"].Header.Caption = "Volume 1";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index2"].Header.Caption = "Volume 2";
                }
                else
                {
                    // With index 1 hidden and forced to 0, Calcul_volume's index2 − index1 reduces
                    // to the typed volume.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index1"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index2"].Header.Caption = "Volume";
                    foreach (UltraGridRow dr in ultraGrid1.Rows)
                    {
                        // Writing 0 rather than leaving DBNull lets the final loop compute a
                        // volume for every row that has index 2.
                        dr.Cells["ic_index1"].Value = 0;
                    }
                }
            }
            else //On met à jour les index   
            // Si la caisse n'a pas de sous caisse ou pas de caisses précedente
            if (sous_caisse == 1 || Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + sous_caisse.ToString(), "sc_id desc").Length == 0)
            {
                // In index mode with no earlier sub-till in this till, a reset parameter "O" makes
                // every meter start from 0.
                if (Class_params.raz_index == "O")
                {
                    // Each row's start index is set to 0, so the volume equals the index typed in
                    // index 2.
                    foreach (UltraGridRow dr in ultraGrid1.Rows)
                    {
                        dr.Cells["ic_index1"].Value = 0;
                    }
                }
                else
                {
                    // Otherwise the last indices of earlier tills are loaded into the second
                    // dataset, gestion_comm1, leaving the grid's own table untouched.
                    indice_CARBURANTTableAdapter.FillBy_max_indice_inferieur(this.gestion_comm1.indice_CARBURANT, caisse);
                    // Start indices are only seeded when at least one earlier till exists;
                    // otherwise index 1 keeps its loaded value.
                    if (this.gestion_comm1.indice_CARBURANT.Select("ic_caisse<" + caisse.ToString()).Length > 0)
                    {
                        foreach (UltraGridRow dr in ultraGrid1.Rows)
                        {
                            // Takes the end index (ic_index2) of the most recent earlier till for
                            // the same article, ordering by ic_caisse descending and keeping the
                            // first row.
                            dr.Cells["ic_index1"].Value = Convert.ToDecimal(
                                this.gestion_comm1.indice_CARBURANT.Select(
                                "ic_caisse<" + caisse.ToString() + " and art_id=" + dr.Cells["art_id"].Value.ToString(),
                                "ic_caisse desc")[0]["ic_index2"]);
                        }
                    }
                }
            }
            else
            {
                //ici on recupere le volume de la precedente sous caisse
                int n_sous_caisse = Convert.ToInt32(Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + sous_caisse.ToString(), "sc_id desc")[0]["sc_id"]);
                // The previous sub-till is the highest sc_id below the current one in this till;
                // for example, in sub-till 3 after 1 and 2 it is 2. Its readings go into
                // gestion_comm1.
                this.indice_CARBURANT_sous_caisseTableAdapter1.FillBycaisse_sous_caisse(this.gestion_comm1.indice_CARBURANT_sous_caisse, caisse, (short)n_sous_caisse);
                // Each meter continues from where the previous sub-till ended: that sub-till's
                // index 2 becomes this row's index 1.
                foreach (UltraGridRow dr in ultraGrid1.Rows)
                {
                    dr.Cells["ic_index1"].Value = Convert.ToDecimal(
                    this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                    "art_id=" + dr.Cells["art_id"].Value.ToString())[0]["ic_index2"]);
                }
            }
            // Calcul volume par article

            foreach (UltraGridRow dr in ultraGrid1.Rows)
            {
                // A row gets a volume only when both readings are present; a row missing either
                // reading keeps the volume it was loaded with.
                if ((dr.Cells["ic_index2"].Value != DBNull.Value) && (dr.Cells["ic_index1"].Value != DBNull.Value))
                {
                    // Calcul_volume may show messages or call Annuler here, since the sales check
                    // runs even before the form is visible.
                    Calcul_volume(dr.Index);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Form_releve_carbu"/> class.
        /// </summary>
        /// <param name="caisse">The caisse.</param>
        public Form_releve_carbu(int caisse)
        {
            // Any failure in this constructor is logged through ClassErreur instead of escaping to
            // the caller, which can leave the form partly filled.
            try
            {
                InitializeComponent();
                Utilisateur.Class_var.Appliquer_couleur(this);
                // Appends to the designer caption, giving "CAISSE N° 12" for till 12.
                titre_ultraLabel1.Text += " N° " + caisse.ToString();
                this.caisse = caisse;
                // Amounts can only be entered in the sub-till form, so the button is always hidden
                // here.
                montant_toolStripButton1.Visible = false;
                if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains(("MARVILLE")))
                {
                    limite_volume = 900000;
                }
                // The average is rounded to a whole number away from zero; for example, 1234.5
                // becomes 1235. It stays 0 when the query returns null.
                if (this.indice_CARBURANTTableAdapter.moyenne() != null)
                {
                    moyenne = Math.Round((decimal)this.indice_CARBURANTTableAdapter.moyenne(), 0, MidpointRounding.AwayFromZero);
                }

                // When sub-tills are in use, index 2 can be activated but not edited, because its
                // value is derived from the sub-till readings below.
                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                {
                    // ActivateOnly cells cannot enter edit mode, so UltraGrid1_AfterCellActivate_1
                    // tabs past them.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index2"].CellActivation = Activation.ActivateOnly;
                }


                // Loads this till's rows into the table the grid is bound to.
                this.indice_CARBURANTTableAdapter.FillBycaisse(this.gestion_comm.indice_CARBURANT, caisse);
                // Tanks must be present before the volume pass at the end of the constructor.
                cuvetableadapter.Fill(carbu_dataset.cuve);

                if (Class_params._nb_transaction_carbu)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_nb"].Hidden = false;

                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_nb"].Hidden = true;
                }
                // Volume entry or reset indices: index 1 is hidden and zeroed so the volume is
                // just index 2.
                if (Class_params.index_litrage != "I" || Class_params.raz_index == "O")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index1"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ic_index2"].Header.Caption = "Volume";
                    foreach (UltraGridRow dr in ultraGrid1.Rows)
                    {
                        dr.Cells["ic_index1"].Value = 0;
                    }

                    // In litre or volume mode the till volume is the sum of all its sub-till
                    // volumes.
                    if (Class_params.index_litrage == "L" || Class_params.index_litrage == "V")
                    {
                        //On recupère les volumes de la dernière sous caisse
                        if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                        {

                            // Loads every sub-till row of this till, not just one sub-till.
                            this.indice_CARBURANT_sous_caisseTableAdapter1.FillBy_caisse(this.gestion_comm1.indice_CARBURANT_sous_caisse, caisse);

                            foreach (UltraGridRow dr in ultraGrid1.Rows)
                            {
                                // Starting at 0 means an article with no sub-till rows gets a
                                // volume of 0 rather than DBNull.
                                decimal val = 0;
                                foreach (DataRow r in this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                                 "art_id=" + dr.Cells["art_id"].Value.ToString()
                                 ))
                                {
                                    // Worked example: sub-tills with index 2 values of 300 and 200
                                    // give 500; in the two-volume mode, index 1 values of 50 and
                                    // 20 add another 70, giving 570.
                                    val += Convert.ToDecimal(r["ic_index2"]);
                                    if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                                    {
                                        val += Convert.ToDecimal(r["ic_index1"]);
                                    }
                                }
                                
                                // Writing index 2 on a cell that cannot be edited is the only way
                                // the value reaches it in this mode.
                                dr.Cells["ic_index2"].Value = val;
                                
                            }
                        }
                    }
                    else
                    {
                        // Index mode with reset: the till's index 2 is taken from the latest
                        // sub-till's reading.
                        if (debug) MessageBox.Show("chargement ss caisse RAZ");

                        // Loads all sub-till rows of this till into gestion_comm1.
                        this.indice_CARBURANT_sous_caisseTableAdapter1.FillBy_caisse(this.gestion_comm1.indice_CARBURANT_sous_caisse, caisse);

                        if (debug) MessageBox.Show("ss caisse RAZ chargées ");

                        // Nothing is copied when the till has no sub-till rows, so index 2 keeps
                        // its loaded value.
                        if (this.gestion_comm1.indice_CARBURANT_sous_caisse.Select("ic_caisse=" + caisse.ToString()).Length > 0)
                        {
                            // In the two-volume mode the latest sub-till's two volumes are added
                            // together.
                            if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                            {
                                foreach (UltraGridRow dr in ultraGrid1.Rows)
                                {
                                    // Rows are ordered by icsc_sous_caisse descending and the
                                    // first is used, so the highest-numbered sub-till supplies
                                    // both readings for the article.
                                    dr.Cells["ic_index2"].Value = Convert.ToDecimal(this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                                   " art_id=" + dr.Cells["art_id"].Value.ToString(),
                                   "icsc_sous_caisse desc")[0]["ic_index2"]) + Convert.ToDecimal(this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                                   " art_id=" + dr.Cells["art_id"].Value.ToString(),
                                   "icsc_sous_caisse desc")[0]["ic_index1"]);
                                }
                            }
                            else
                            {

                                foreach (UltraGridRow dr in ultraGrid1.Rows)
                                {
                                    // Only the highest-numbered sub-till's index 2 is copied here.
                                    dr.Cells["ic_index2"].Value = Convert.ToDecimal(this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                                    " art_id=" + dr.Cells["art_id"].Value.ToString(),
                                    "icsc_sous_caisse desc")[0]["ic_index2"]);
                                }
                            }
                        }
                    }
                }
                else if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                {
                    //Gestion du volume de la caisse en cours sans sous caisse
                    bool indice_1 = false;
                    // Any row with both indices filled means this till already has saved readings,
                    // and those are kept.
                    foreach (DataRow r in this.gestion_comm.indice_CARBURANT.Rows)
                    {
                        if (r["ic_index1"].ToString().Trim() != "" && r["ic_index2"].ToString().Trim() != "")
                        {
                            // A single complete row sets the flag, so previous-till seeding
                            // happens only when no row at all is complete.
                            indice_1 = true;
                        }
                    }
                    // With no saved readings, each meter continues from the previous till's end
                    // index.
                    if (!indice_1) //on prend le volume de la caisse precedente
                    {
                        // Fills gestion_comm1 with the last indices of tills below this one.
                        this.indice_CARBURANTTableAdapter.FillBy_max_indice_inferieur(this.gestion_comm1.indice_CARBURANT, caisse);
                        foreach (UltraGridRow dr in ultraGrid1.Rows)
                        {
                            if (this.gestion_comm1.indice_CARBURANT.Select("art_id=" + dr.Cells["art_id"].Value.ToString()).Length > 0)
                            {
                                // The previous till's index 2 becomes this row's start index; when
                                // several rows match, the first one returned is used.
                                dr.Cells["ic_index1"].Value = this.gestion_comm1.indice_CARBURANT.Select("art_id=" + dr.Cells["art_id"].Value.ToString())[0]["ic_index2"];
                            }
                            else
                            {
                                // A missing article is reported, and its index 1 stays as loaded.
                                MessageBox.Show("Indice 2 de " + dr.Cells["art_libelle"].Value.ToString() + " non trouvé dans la caisse précédente");
                            }
                        }
                    }
                }
                else
                {
                    //Gestion du volume de la caisse en cours avec sous caisses

                    this.indice_CARBURANT_sous_caisseTableAdapter1.FillBy_caisse(this.gestion_comm1.indice_CARBURANT_sous_caisse, caisse);

                    // With sub-tills, the till's readings span from the first sub-till's start
                    // index to the last sub-till's end index.
                    foreach (UltraGridRow dr in ultraGrid1.Rows)
                    {

                        // The DataTable filter evaluates min() over the whole loaded table, so
                        // this matches the article's row in the lowest sub-till number found for
                        // the till.
                        if (this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                            "art_id=" + dr.Cells["art_id"].Value.ToString() + " and icsc_sous_caisse <=min(icsc_sous_caisse)").Length > 0)
                        {
                            // The start index comes from index 1 of that first sub-till.
                            dr.Cells["ic_index1"].Value = this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                            "art_id=" + dr.Cells["art_id"].Value.ToString() + " and icsc_sous_caisse <=min(icsc_sous_caisse)")[0]["ic_index1"];
                        }
                        else
                        {
                            // Reported when the article has no row in the lowest-numbered
                            // sub-till.
                            MessageBox.Show("Indice 1 de " + dr.Cells["art_libelle"].Value.ToString() + " non trouvé dans la premiere sous caisse");
                        }

                        // max() is likewise taken over the whole table, so this selects the
                        // article's row in the highest sub-till number.
                        if (this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                            "art_id=" + dr.Cells["art_id"].Value.ToString() + " and icsc_sous_caisse >=max(icsc_sous_caisse)").Length > 0)
                        {
                            // The end index comes from index 2 of that last sub-till.
                            dr.Cells["ic_index2"].Value = this.gestion_comm1.indice_CARBURANT_sous_caisse.Select(
                            "art_id=" + dr.Cells["art_id"].Value.ToString() + " and icsc_sous_caisse >=max(icsc_sous_caisse)")[0]["ic_index2"];
                        }
                        else
                        {
                            // Reported when the article has no row in the highest-numbered
                            // sub-till.
                            MessageBox.Show("Indice 2 de " + dr.Cells["art_libelle"].Value.ToString() + " non trouvé dans la derniere sous caisse");
                        }
                    }
                }

                // Calcul volume par article

                foreach (UltraGridRow dr in ultraGrid1.Rows)
                {
                    // Volumes are computed only for rows where both readings are known.
                    if ((dr.Cells["ic_index2"].Value != DBNull.Value) && (dr.Cells["ic_index1"].Value != DBNull.Value))
                    {
                        Calcul_volume(dr.Index);
                    }
                }

                //On verifie si la caisse est importé d'ISIS
                if (Class_params._import_isis)
                {
                    // When the parameter is set, AfficherVolumes replaces index 2 with the
                    // quantities already sold in this till.
                    AfficherVolumes();
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Valider les saisies.
        /// </summary>
        private void Valider()
        {
            try
            {
                // The form closes with OK only after a successful save; on false it stays open so
                // the operator can correct input.
                if (Enregistrer())
                {
                    // Setting DialogResult closes a form shown modally.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void RenseignerMontant()
        {
            try
            {
                // Revealing the column also switches Enregistrer to using typed amounts and
                // fetching the recorded sales amount per article.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Montant"].Hidden = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void AfficherVolumes()
        {
            try { 
                // Sums the sold quantity per article for this till, limited to articles whose
                // art_type is 'C'; a null sum becomes 0.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select v_art,case when  sum(v_qte) is null then 0 else sum(v_qte) end as vol from vente " +
                     " where v_caisse=@caisse and v_art in (select art_id from article where art_type='C') " +
                     " group by v_art ";
                // The till id is passed as a parameter rather than concatenated into the query.
                bd.AjouterParam("@caisse", caisse);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                foreach (UltraGridRow dr in ultraGrid1.Rows)
                {
                    // Filters the result by the displayed article id.
                    if (dt.Select("v_art=" + dr.Cells["art_id"].Text).Length == 1)
                    {
                        // Exactly one match means index 2 is set to the sold volume, so with index
                        // 1 at 0 the volume equals the sales.
                        dr.Cells["ic_index2"].Value = Convert.ToDecimal(dt.Select("v_art=" + dr.Cells["art_id"].Text)[0]["vol"]);
                    }
                    else if (dt.Select("v_art=" + dr.Cells["art_id"].Text).Length > 1)
                    {
                        // More than one match is reported, and index 2 is left as it was.
                        MessageBox.Show("Probleme : plusieurs lignes pour art id= " + dr.Cells["art_id"].Text + " lors remplissage qté vendue");

                    }
                    else
                        dr.Cells["ic_index2"].Value = 0;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged; the grid keeps whatever values were already written.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }


        }



        private bool Enregistrer()
        {
            // One connection, and one transaction on it, serves all the reading writes and sales
            // queries below.
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction must be attached to the command before any statement runs, or
                // the statements would run outside it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
				
                // These defaults are passed unchanged to CreerVente: no invoice, no discount, no
                // customer and no generated ticket number.
                int n_facture = 0;
                bool auto_fac = false;
                decimal remise_tot = 0;
                string ref_cli = "";
                
                int n_ticket = 0;
                bool auto_gen_num_ticket = false;
                long num_ticket = 0;
                string commentaire_ = "";
                int v_cpt_ticket = 0;
                int v_numz=0;
                long v_id_ticket = 0;
                
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // All parameters are declared once and only their values change per row, because
                // the same command object is reused for every statement.
                bd.AjouterParam("@caisse", this.caisse);
                bd.AjouterParam("@article", DBNull.Value);
                bd.AjouterParam("@index1", DBNull.Value);
                bd.AjouterParam("@index2", DBNull.Value);
                bd.AjouterParam("@ic_nb", DBNull.Value);
                bd.AjouterParam("@icsc_volume_saisi", DBNull.Value);
                // Whole-till mode sends DBNull for the sub-till, which the sub-till statements
                // never see because they run only when sous_caisse >= 0.
                if (sous_caisse >= 0)
                    bd.AjouterParam("@sous_caisse", sous_caisse);
                else
                    bd.AjouterParam("@sous_caisse", DBNull.Value);
                // d is the date used for price lookup. It stays at the current time unless the
                // till has no sub-till or the till's end (cais_fin) has already passed.
                DateTime d = DateTime.Now;
                // The || short-circuits, so in whole-till mode the till row is not looked up for
                // the comparison.
                if (sous_caisse == -1 || d > Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]))
                {
                    // The till row is found by cais_id; the code assumes it exists, since [0] is
                    // read directly.
                    DateTime d1 = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
                    d1 = d1.AddMinutes(-1);
                    d1 = d1.AddSeconds(DateTime.Now.Second);
                    // Worked example: cais_fin 18:00:00 with the clock at 20:15:37.250 gives d =
                    // 17:59:37.250, a price date just inside the till period.
                    d = d1.AddMilliseconds(DateTime.Now.Millisecond);
                }
                // d_affect stays at the current time; it is sent as @v_date and passed to
                // CreerVente, unlike the pricing date d.
                DateTime d_affect = DateTime.Now;
                
                
                // These sale fields share the command with the reading statements; all of them are
                // cleared with Parameters.Clear() before CreerVente.
                bd.AjouterParam("@v_date", d_affect);
                bd.AjouterParam("@v_ref", DBNull.Value );  
                bd.AjouterParam("@v_libelle", DBNull.Value);
                bd.AjouterParam("@v_famille", DBNull.Value); 
                bd.AjouterParam("@v_qte", DBNull.Value); 
                bd.AjouterParam("@v_pruht", DBNull.Value); 
                bd.AjouterParam("@v_ht", DBNull.Value); 
                bd.AjouterParam("@v_tva", DBNull.Value); 
                bd.AjouterParam("@v_ctva ", DBNull.Value); 
                bd.AjouterParam("@v_modp", 1); 
                bd.AjouterParam("@v_client", DBNull.Value); 
                bd.AjouterParam("@v_bl", DBNull.Value); 
                bd.AjouterParam("@v_fac", DBNull.Value); 
                bd.AjouterParam("@v_util", Utilisateur.Class_user._id); 
                bd.AjouterParam("@v_remise", DBNull.Value); 
                bd.AjouterParam("@v_poste", Class_params.num_poste);


                // Holds the per-row write statement, which depends on the mode.
                string update = "";
                if (sous_caisse >= 0)
                {
                    // Sub-till mode inserts the row if it is missing and otherwise updates it. The
                    // update branch sets the indices and count but leaves icsc_volume_saisi as
                    // first inserted.
                    update = " if not exists (select icsc_caisse from indice_carburant_sous_caisse where icsc_caisse=@caisse " +
                 " and icsc_sous_caisse=@sous_caisse and icsc_article=@article) " +
                 "insert into indice_carburant_sous_caisse " +
                 " (icsc_caisse,icsc_article,icsc_index1,icsc_index2,icsc_sous_caisse" +
                 ",icsc_nb,icsc_volume_saisi " +
                 " ) values (@caisse,@article,@index1,@index2,@sous_caisse,@ic_nb,@icsc_volume_saisi ) " +
                 " else update indice_carburant_sous_caisse  set " +
                  " icsc_index1=@index1,icsc_index2=@index2,icsc_nb=@ic_nb where  icsc_caisse=@caisse" +
                  " and icsc_sous_caisse=@sous_caisse and icsc_article=@article ";

                }
                else
                {

                    // Whole-till mode rewrites all of the till's rows: delete first, then insert
                    // one row per grid row.
                    bd.Cmd.CommandText = "delete from indice_carburant where ic_caisse=@caisse";
                    bd.Cmd.ExecuteNonQuery();//les premières caisses n'empeche pas de supprimer le volume ligne
                    update = "insert into indice_carburant " +
                    " (ic_caisse,ic_article,ic_index1,ic_index2,ic_nb" +
                    " ) values (@caisse,@article,@index1,@index2,@ic_nb )";

                }
                // mt_total sums the line amounts and becomes the single cash payment; n_ligne
                // numbers the sale lines from 1.
                decimal mt_total = 0;
                int n_ligne = 0;
                bool enr = false;
                // Collects one sale line per article whose unsold volume is nonzero.
                List<Class_ligne_vente> lignes_air = new List<Class_ligne_vente>();
                foreach (UltraGridRow dr in ultraGrid1.Rows)
                {
                    // A blank index 2 stops the save before the commit, puts the cursor on the
                    // cell and returns false.
                    if (dr.Cells["ic_index2"].Text.Trim() == "")
                    {
                        MessageBox.Show("Enregistrement annulé , Vous devez entrer un nombre !");
                        dr.Cells["ic_index2"].Activate();
                        return false;
                    }

                    // The article parameter must be set before the sales queries, which filter on
                    // it.
                    bd.Cmd.Parameters["@article"].Value = Convert.ToInt32(dr.Cells["art_id"].Value);

                    // Only positive sub-till numbers compare against sales; sub-till 0 and
                    // whole-till mode skip this step.
                    if (sous_caisse > 0)
                    {
                        bd.Cmd.CommandText = "select case when  sum(v_qte) is null then 0 else sum(v_qte) end as vol from vente " +
                            " where v_caisse=@caisse and v_sous_caisse=@sous_caisse and v_art=@article";
                        // The quantity already sold in this sub-till for the article, rounded to 2
                        // decimals away from zero and stored with the reading.
                        decimal v_sai = Math.Round(Convert.ToDecimal(bd.Cmd.ExecuteScalar()), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.Parameters["@icsc_volume_saisi"].Value = v_sai;

                        // Only when amounts are being entered: the sales amount already recorded
                        // (v_ht+v_tva) goes into mt_saisi, and the amount calculation subtracts it
                        // later.
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Montant"].Hidden == false)
                        {
                            bd.Cmd.CommandText = "select case when  sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as mt from vente " +
                          " where v_caisse=@caisse and v_sous_caisse=@sous_caisse and v_art=@article";
                            decimal v_mt = Math.Round(Convert.ToDecimal(bd.Cmd.ExecuteScalar()), 2, MidpointRounding.AwayFromZero);
                            dr.Cells["mt_saisi"].Value = v_mt;
                        }
                    }

                    // A missing index 1 is written as 0, not DBNull.
                    if (dr.Cells["ic_index1"].Value != DBNull.Value)
                    {
                        bd.Cmd.Parameters["@index1"].Value = Convert.ToDecimal(dr.Cells["ic_index1"].Value);
                    }
                    else
                        bd.Cmd.Parameters["@index1"].Value = 0;
                    
                    // The transaction count is converted to Int16 and stays DBNull when empty.
                    if (dr.Cells["ic_nb"].Value != DBNull.Value)
                    {
                        bd.Cmd.Parameters["@ic_nb"].Value = Convert.ToInt16(dr.Cells["ic_nb"].Value);
                    }
                    else
                        bd.Cmd.Parameters["@ic_nb"].Value = DBNull.Value;
                    // Index 2 is known to be non-blank here because of the check at the top of the
                    // loop.
                    bd.Cmd.Parameters["@index2"].Value = Convert.ToDecimal(dr.Cells["ic_index2"].Value);
                    // The text is reset every row because the sales queries above replaced it.
                    bd.Cmd.CommandText = update;
                    bd.Cmd.ExecuteNonQuery();
                    // Reads the volume computed by Calcul_volume for this row.
                    decimal v = Convert.ToDecimal(dr.Cells["volume"].Value);

                    //ici on enregistre la vente passé
                    if (dr.Cells["vente"].Value != DBNull.Value)
                    {
                        // Removes what the vente column says was already sold. For example, a
                        // volume of 1250.5 with 1200 sold leaves 50.5 to record.
                        v -= Convert.ToDecimal(dr.Cells["vente"].Value);
                    }

                    // A line is created only when the remainder, rounded to 2 decimals, is
                    // nonzero; a negative remainder also creates a line.
                    if (Math.Round(v, 2, MidpointRounding.AwayFromZero) != 0 )
                    {
                        // enr tells the code after the commit that at least one sale line exists.
                        enr = true;
                        n_ligne++;
                        // The article row supplies the tax id, family, type and unit price for the
                        // sale line.
                        DataRow row_article = Class_params.data.gestion_comm1.article.Select("art_id=" + dr.Cells["art_id"].Value.ToString())[0];
                        decimal v_pv;
                        v_pv = 0;
                        // Gets the price including tax at the pricing date d; v_pv receives a
                        // second price through the out parameter.
                        decimal prix_vente = Class_params.Calcul_prix_ventettc_date(
                            Convert.ToInt32(dr.Cells["art_id"].Value), d, out v_pv);
                        // A zero or negative price stops the save before the commit and returns
                        // false.
                        if (prix_vente <= 0)
                        {
                            MessageBox.Show("Problème calcul prix carburant au " + d.ToShortDateString() + " " + d.ToShortTimeString() + "\n" +
                               "Veuillez prévenir votre fournisseur ! ");
                            return false;
                        }

                        // Line amount = volume × price, rounded to 2 decimals; for example, 50.5 ×
                        // 1.80 = 90.90.
                        decimal v_ht = Math.Round(v * prix_vente, 2, MidpointRounding.AwayFromZero);
                        // When amounts are shown and typed, the typed total replaces the computed
                        // one, minus the amount already recorded. For example, "150.00" with
                        // mt_saisi 100 gives 50; the point is turned into a comma before
                        // conversion.
                        if (this.ultraGrid1.DisplayLayout.Bands[0].Columns["Montant"].Hidden == false && dr.Cells["Montant"].Text.Trim().Length > 0)
                        {
                            v_ht = Convert.ToDecimal(dr.Cells["Montant"].Text.Replace(".", ",")) - Convert.ToDecimal(dr.Cells["mt_saisi"].Value);
                        }
                        // The total payment follows the same amounts that go on the lines.
                        mt_total += v_ht;
                        // Divides the amount by (1 + rate/100) using the article's tax row. For
                        // example, 120 at rate 20 gives 100, and the line below then receives 100
                        // and 120 − 100 = 20.
                        decimal v_tva = Math.Round(v_ht / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row_article["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                       
                        
                        // The label is cut to at most 20 characters; quantity v, price v_pv, both
                        // tax figures, family and line number go into the sale line.
                        Class_ligne_vente lig = new Class_ligne_vente(Convert.ToInt32(dr.Cells["art_id"].Value), 0, dr.Cells["art_libelle"].Value.ToString().Substring(0, Math.Min(dr.Cells["art_libelle"].Value.ToString().Length, 20)), Convert.ToInt32(row_article["art_famille"]), v, v_pv, v_tva, v_ht - v_tva, Convert.ToInt16(row_article["art_tva"]), 0, 0, -1, 0, n_ligne, bd, row_article["art_type"].ToString(), Convert.ToDecimal(row_article["art_puvttc"]));
                        lignes_air.Add(lig);
                        
                    }
                }
                // The readings are committed before the sale is created, so they stay saved even
                // if CreerVente returns false.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Close();
                // A sale is created only when at least one article had unsold volume.
                if (enr)
                {
                           
                    List<Reglement> reglements = new List<Reglement>();
                    // The whole amount is settled as one cash payment.
                    reglements.Add(new Reglement(1, mt_total, "ESPECES", false, 1, 0));
                    // Clears the reading parameters so the shared object starts empty before the
                    // sale call.
                    bd.Cmd.Parameters.Clear();
                    int cpt_ticket = 0;
                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                    // Creates the sale for this till and sub-till with the collected lines and the
                    // single payment; false is passed back to Valider, which keeps the form open.
                    if (!ClassVente.CreerVente(true, Utilisateur.Class_user._id, this.caisse, sous_caisse, out d_affect, 0, 0, ref_cli, n_facture, d_affect, auto_fac,
                        remise_tot, 0, 0, Class_params.stock_vente_id, lignes_air, reglements,
                        null, null, 0, null, null, "", 0,
                        mt_total, 0, n_ticket, "", 0, 0, 0, auto_gen_num_ticket, 0, 0,
                        "", "", num_ticket, commentaire_,
                        out v_cpt_ticket, out v_numz, out v_id_ticket,
                        ref cpt_ticket, null, ""))
                    {
                        return false;

                    }
                }

                // Reached after the commit, and after the sale when one was needed.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a failed save.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Annul la saisie.
        /// </summary>
        private void Annuler()
        {
            try
            {
                // Cancel is set before Dispose, so a caller waiting on ShowDialog sees Cancel.
                this.DialogResult = DialogResult.Cancel;
                // Disposing the form closes it; later handlers check IsDisposed for this reason.
                this.Dispose();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Calcul les volumes.
        /// </summary>
        /// <param name="index">The index.</param>
        private void Calcul_volume(int index)
        {

            try
            {
                // Nothing is computed unless both readings are present.
                if ((ultraGrid1.Rows[index].Cells["ic_index2"].Value != DBNull.Value) && (ultraGrid1.Rows[index].Cells["ic_index1"].Value != DBNull.Value))
                {
                    // Index mode: volume = end − start; for example, 15230 − 14980 = 250.
                    decimal v = Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index2"].Value) - Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index1"].Value);
                    if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                    {
                        // In the two-volume mode the two cells are separate volumes, so they are
                        // added instead.
                        v = Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index2"].Value) + Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index1"].Value);
                    }
                    // A volume from 0 up to, but not including, the limit is accepted.
                    if (v >= 0 && v < limite_volume)
                    {
                        if (ultraGrid1.Rows[index].Cells["Vérif"].Value != null && ultraGrid1.Rows[index].Cells["Vérif"].Value != DBNull.Value)
                        {
                            // Vérif is deducted from the accepted volume; for example, 250 with
                            // Vérif 5 stores 245.
                            v -= Convert.ToDecimal(ultraGrid1.Rows[index].Cells["Vérif"].Value);
                        }
                        ultraGrid1.Rows[index].Cells["volume"].Value = v;
                    }
                    else if (v >= limite_volume)
                    {
                        // The volume is not written; the cursor returns to index 2 for re-entry.
                        MessageBox.Show("VOLUME TROP ELEVE ! Volume > " + limite_volume.ToString() + " ! Veuillez recommencer la saisie !");
                        ultraGrid1.Rows[index].Cells["ic_index2"].Activate();
                    }
                    else if (MessageBox.Show("Fin de compteur ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // val1 becomes the smallest power of ten that is not below index 1; for
                        // example, 99850 gives 100000.
                        decimal val1 = 1;
                        for (; val1 < Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index1"].Value); val1 *= 10) ;
                        // Wrapped volume = distance to the wrap point + new index; with 99850 and
                        // 120 this is 150 + 120 = 270.
                        v = val1 - Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index1"].Value) + Convert.ToDecimal(ultraGrid1.Rows[index].Cells["ic_index2"].Value);
                        if (ultraGrid1.Rows[index].Cells["Vérif"].Value != null && ultraGrid1.Rows[index].Cells["Vérif"].Value != DBNull.Value)
                        {
                            v -= Convert.ToDecimal(ultraGrid1.Rows[index].Cells["Vérif"].Value);
                        }
                        ultraGrid1.Rows[index].Cells["volume"].Value = v;

                        // The wrapped volume is written first and checked against the limit
                        // afterwards.
                        if (v >= limite_volume)
                        {
                            MessageBox.Show("VOLUME TROP ELEVE ! Volume > " + limite_volume.ToString() + " ! Veuillez recommencer la saisie !");
                            ultraGrid1.Rows[index].Cells["ic_index2"].Activate();
                            ultraGrid1.Focus();
                        }
                    }
                    else
                    {
                        // Answering No sends the cursor back to index 2 with the volume left
                        // unchanged.
                        ultraGrid1.Rows[index].Cells["ic_index2"].Activate();
                        ultraGrid1.Focus();
                    }

                    // The tank check runs on every path, even when the volume was rejected above.
                    if (carbu_dataset.cuve.Select("cuv_carburant=" + ultraGrid1.Rows[index].Cells["art_id"].Value.ToString()).Length == 0)
                    {
                        // No tank defined for the article is reported, and the sales check is
                        // skipped.
                        MessageBox.Show("Vous devez définir une cuve pour ce carburant : " + ultraGrid1.Rows[index].Cells["art_libelle"].Text + " ! ");
                    }
                    else if (carbu_dataset.cuve.Select("cuv_carburant=" + ultraGrid1.Rows[index].Cells["art_id"].Value.ToString())[0]["cuv_controle_vente"].ToString().ToUpper() == "O")
                    {
                        // This local shadows the till field; this.caisse still carries the till id
                        // into the queries.
                        decimal caisse;
                        caisse = 0;
                        if (sous_caisse < 0)
                        {
                            // Whole-till mode uses the sales quantity for the whole till, and
                            // sub-till mode the sales quantity for the sub-till.
                            caisse = Convert.ToDecimal(qtecaissetabladapter.qte_caisse((int)ultraGrid1.Rows[index].Cells["art_id"].Value, this.caisse));
                        }
                        else
                        {
                            caisse = Convert.ToDecimal(qtecaissetabladapter.qte_sous_caisse((int)ultraGrid1.Rows[index].Cells["art_id"].Value,
                                this.caisse, (short)sous_caisse));
                        }

                        bool controle_ok = true;
                        if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                        {
                            controle_ok = false;
                            if ((ultraGrid1.Rows[index].Cells["ic_index2"].Value != DBNull.Value) && (ultraGrid1.Rows[index].Cells["ic_index1"].Value != DBNull.Value))
                            {
                                controle_ok=true;
                            }
                        }
                        // A gap of more than 2 litres between the computed volume and sales
                        // triggers the warning once; for example, 502.5 against 500 gives 2.5.
                        if (controle_ok && Math.Abs(v - caisse) > 2 && !messsage_annul)
                        {
                            messsage_annul = true;
                            MessageBox.Show("Il y a : " + caisse.ToString() + " L enregistré dans les ventes et un volume de : "
                                + v.ToString() + " L donné ici. \nIl y a une différence de " + (v - caisse).ToString() + " L entre le volume donné et le cumul des ventes");
                            // The form is cancelled only when visible; while the constructor runs
                            // it is not visible, so only the message appears.
                            if (this.Visible == true)
                                Annuler();
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Calcul les moyennes.
        /// </summary>
        private void Calcul_moyennes()
        {
            try
            {
                // The form may already be disposed by Annuler, so its labels are not touched then.
                if (!this.IsDisposed)
                {
                    decimal volume;
                    volume = 0;
                    foreach (UltraGridRow dr in ultraGrid1.Rows)
                    {
                        // Rows with a blank volume are skipped instead of being counted as 0.
                        if (dr.Cells["volume"].Text.Trim().Length > 0)
                        {
                            volume += Convert.ToDecimal(dr.Cells["volume"].Value);
                        }
                    }
                    // The total is the plain sum of the grid volumes, shown without formatting.
                    this.cumul_ultraLabel1.Text = "TOTAL CAISSE : " + volume.ToString();
                    // Shows the average computed in the single-till constructor, which is 0 in the
                    // sub-till form.
                    this.moy_ultraLabel1.Text = "Litrage moyen : " + this.moyenne.ToString();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_releve_carbu_Load(object sender, EventArgs e)
        {
            // Totals are shown once at load, after the constructor has computed the volumes.
            Calcul_moyennes();
        }

        #region boutons

        /// <summary>
        /// Cancels and closes the form.
        /// </summary>
        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            this.Annuler();
        }

        /// <summary>
        /// Saves and closes the form only when the save succeeds.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Valider();
        }
        #endregion
        #region ultragrid

        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter is handled, and only while the form is still alive.
                if (e.KeyCode == Keys.Return && !this.IsDisposed)
                {
                    try
                    {
                        // A point typed as the decimal separator is replaced with a comma before
                        // the value is committed.
                        if (ultraGrid1.ActiveCell.Text.Trim() != "")
                        {
                            ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                        }
                    }
                    catch (Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    // Enter on the last row's index 2 ends input: focus moves to Validate and the
                    // totals are refreshed.
                    if (ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Row.Index == ultraGrid1.Rows.Count - 1 && ultraGrid1.ActiveCell.Column.Key == "ic_index2")
                    {
                        valid_ultraButton1.Focus();

                        Calcul_moyennes();
                    }
                    else
                    {
                        if (!this.IsDisposed)
                        {
                            // The grid does not handle Enter itself; the code below moves the
                            // cursor instead.
                            e.SuppressKeyPress = true;
                            if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                            {
                                // In the two-volume mode Enter moves from index 1 to index 2 on
                                // the same row, then to the next row's index 1.
                                if (ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Column.Key == "ic_index1")
                                {
                                    ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells["ic_index2"].Activate();
                                }
                                else if (ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Column.Key == "ic_index2")
                                {
                                    ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells["ic_index1"].Activate();
                                }
                            }
                            else
                            {
                                // Otherwise Enter moves down to the next row's index 2.
                                ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells["ic_index2"].Activate();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void UltraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Editing either reading recomputes that row's volume.
                if (e.Cell.Column.Key == "ic_index1" || e.Cell.Column.Key == "ic_index2")
                {
                    Calcul_volume(e.Cell.Row.Index);
                }
                // Totals are refreshed when the Volume column changes; they are also refreshed by
                // Enter on the last row.
                if (e.Cell.Column.Key == "Volume")
                {
                    Calcul_moyennes();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
        private void Form_releve_carbu_Activated(object sender, EventArgs e)
        {
            try
            {
                // Input starts on the first row, in index 1 for the two-volume mode and in index 2
                // otherwise.
                if (ultraGrid1.Rows.Count > 0)
                {

                    ultraGrid1.Focus();
                    if (GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                    {
                        ultraGrid1.Rows[0].Cells["ic_index1"].Activate();
                    }
                    else
                    {
                        ultraGrid1.Rows[0].Cells["ic_index2"].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_AfterCellActivate_1(object sender, EventArgs e)
        {
            // Editable cells open for typing at once; cells that cannot be edited, such as an
            // ActivateOnly index 2, are skipped.
            if (this.ultraGrid1.ActiveCell.CanEnterEditMode)
            {
                this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {
                // Sending TAB moves the cursor on to the next cell.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void UltraGrid1_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                // The same point-to-comma replacement as on Enter, applied when leaving a cell any
                // other way.
                if (ultraGrid1.ActiveCell.Text.Trim() != "")
                {
                    ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montant_button_Click(object sender, EventArgs e)
        {
            // Reveals the amount column, which changes how Enregistrer prices each line.
            RenseignerMontant();
        }
    }//class
}//namespace
