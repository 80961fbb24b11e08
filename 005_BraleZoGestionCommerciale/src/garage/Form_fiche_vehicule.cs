/*
 * Drives a vehicle record form: a search grid lists vehicles with their owners, and the right-hand
 * fields show, create or edit one vehicle. Two flags, _nvo and _modif, describe the editing mode.
 * Nvo and modifier refuse to start while either flag is set. vider_fiche clears both flags, and
 * Enregistrer saves only when one of them is set. Loading a record goes from the grid's active row
 * through charger_fiche into the controls. Saving goes from the controls through verifier into
 * Class_vehicule.Enregistrer, then copies the result into the public fields that a caller reads
 * once DialogResult is OK. Typing an unknown vehicle type offers to create it in a separate grid
 * form, then refills the lookup tables.
 */
#region Using Directives

using Microsoft.VisualBasic;

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;



using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
#endregion

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_fiche_vehicule : System.Windows.Forms.Form
    {



        #region  VARIABLES GLOBALES

        /// <summary>
        /// Set only by Nvo, after vider_fiche has run, because vider_fiche resets it to false.
        /// </summary>
        bool _nvo; // permet de savoir si on crée une nouvelle fiche
        /// <summary>
        /// Set only by modifier; vider_fiche clears it, so charger_fiche and annuler also leave
        /// edit mode.
        /// </summary>
        bool _modif;    //permet de savoir si on modifie une fiche
        /// <summary>
        /// Filled by selectionner or by a successful Enregistrer, as "name firstname", for the code
        /// that opened the form.
        /// </summary>
        public string _nom = ""; // contient le nom du client propriétaire
        public string _modele = ""; // contient la marque du véhicule sélectionné 
        /// <summary>
        /// Owner id of the vehicle being edited; 0 means no owner chosen, and verifier rejects any
        /// value of 0 or below.
        /// </summary>
        int _cli;   //  variable contenant l'id dur propriétaire du véhicule
        /// <summary>
        /// Receives the saved id through the out parameter of Class_vehicule.Enregistrer, or the
        /// selected row's vc_id in selectionner.
        /// </summary>
        public int _veh_id;   //  variable contenant l'id dur véhicule
        /// <summary>
        /// Copied from _cli after a save, or from the row's vc_cli in selectionner, so a caller
        /// sees the owner of the returned vehicle.
        /// </summary>
        public int _vc_cli;   //  variable contenant l'id du propriétaire
        /// <summary>
        /// Stays 0 when the selected row has no model; otherwise it holds the row's vc_modele.
        /// </summary>
        public int _veh_modele_id; //variable contenant le modele d'un vehicule

        //fiche client
        Form_fiche_client_credit cli = new Form_fiche_client_credit(true, 0);
        Form_recherche_catalogue catal = new Form_recherche_catalogue(false);

        #endregion

        #region CONTROLES

        private System.ComponentModel.IContainer components;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        protected internal System.Windows.Forms.SplitContainer splitContainer1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraGroupBox vehic_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox marque_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor immat_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Typed dataset holding the vehicle list, brands, models and types; raz fills all four
        /// tables through the adapters below, and the binding sources filter them for the grid and
        /// combo boxes.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource vehiculecliBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vehicule_cliTableAdapter vehicule_cliTableAdapter;
        private System.Windows.Forms.ComboBox modele_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor commentaire_ultraTextEditor2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit anne_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit dernimm_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit premimm_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor carb_ultraTextEditor1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor num_serie_ultraTextEditor1;
        private System.Windows.Forms.ComboBox type_comboBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_dep_ultraMaskedEdit1;
        private System.Windows.Forms.BindingSource vehmarqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_marqueTableAdapter veh_marqueTableAdapter;
        private System.Windows.Forms.BindingSource vehmodeleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_modeleTableAdapter veh_modeleTableAdapter;
        private System.Windows.Forms.BindingSource vehtypeBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_typeTableAdapter veh_typeTableAdapter;
        private Infragistics.Win.Misc.UltraButton modif_cli_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel id_cli_ultraLabel2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor chassis_ultraTextEditor2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor type_mine_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;

        #endregion


        #region CONTSTRUCT

        /// <summary>
        /// InitializeComponent has to run first so that the colour routine finds the controls it
        /// restyles.
        /// </summary>
        public Form_fiche_vehicule()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        #endregion

        #region PROCEDURES

        /// <summary>
        /// Reloads every lookup table from the database, then clears the three combo selections and
        /// puts focus in the search box; called on load and after each successful save.
        /// </summary>
        private void raz()
        {
            try { 
            this.vehicule_cliTableAdapter.Fill(this.gestion_comm.vehicule_cli);
            this.veh_typeTableAdapter.Fill(this.gestion_comm.veh_type);
            this.veh_modeleTableAdapter.Fill(this.gestion_comm.veh_modele);
            this.veh_marqueTableAdapter.Fill(this.gestion_comm.veh_marque);
            // Filling the tables can leave the combos pointing at a first row, so the selections
            // are cleared to show an empty record.
            marque_comboBox1.SelectedItem = null;
            modele_comboBox1.SelectedItem = null;
            type_comboBox1.SelectedItem = null;
            ActiveControl = recherche_ultraTextEditor;

                }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
    /// <summary>
    /// Starts a new record, unless one is already being created or edited, in which case it only
    /// warns.
    /// </summary>
    private void Nvo()
        {
            try
            {
                if ((_nvo==true)||(_modif==true))
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de création ou de modification !\nVous devez d'abord la valider ou l'annuler afin de modifier une autre fiche.");
                }
                else
                {
                    enr_toolStripButton.Visible = true;
                    annul_toolStripButton1.Visible = true;
                    // vider_fiche sets _nvo to false, so the flag has to be set after this call
                    // and not before.
                    vider_fiche();
                    _nvo = true;
                    // Unlocks the owner box; entering it while _nvo is set opens the client picker
                    // through nom_ultraTextEditor1_Enter.
                    nom_ultraTextEditor1.ReadOnly = false;
                    immat_ultraTextEditor.Focus();

                }
             }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clears every ids, the flags and all controls, so the form shows a blank record; Nvo and
        /// charger_fiche both start from here.
        /// </summary>
        private void vider_fiche()
        {
            try
            {
                _veh_modele_id = 0;
                _veh_id = 0;
                _modif = false;
                _nvo = false;
                _cli = 0;
                id_cli_ultraLabel2.Text = "";
                // The text NVO marks a record that has no database id yet, so visu_fac cannot
                // convert it.
                id_ultraLabel.Text = "NVO";
                immat_ultraTextEditor.Text = "";
                modele_comboBox1.SelectedItem = null;
                marque_comboBox1.SelectedItem = null;
                nom_ultraTextEditor1.Text = "";
                carb_ultraTextEditor1.Text = "";
                type_comboBox1.SelectedItem = null;
                km_dep_ultraMaskedEdit1.Text = "";
                premimm_ultraMaskedEdit1.Text = "";
                dernimm_ultraMaskedEdit1.Text = "";
                commentaire_ultraTextEditor2.Text = "";
                num_serie_ultraTextEditor1.Text = "";
                type_mine_ultraTextEditor1.Text = "";
                anne_ultraMaskedEdit1.Text = "";
                // Clearing Text alone can leave a value in the masked editor, so Value is nulled
                // as well.
                anne_ultraMaskedEdit1.Value = null;
                chassis_ultraTextEditor2.Text = "";
    }
catch (Exception e)
{
ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
}

}
/// <summary>
/// Copies the grid's active row into the controls, but only when that row is also selected;
/// otherwise the form stays blank after vider_fiche.
/// </summary>
private void charger_fiche()
        {
            try{
            // Starting from a blank form means any column skipped below as DBNull stays empty
            // instead of keeping the previous vehicle's value.
            vider_fiche();
            if ((rech_ultraGrid.ActiveRow != null) && (rech_ultraGrid.ActiveRow.Selected == true))
            {
                // Convert.ToInt16 throws OverflowException for ids above 32767; the catch below
                // reports it and the form keeps only the fields filled so far.
                _cli = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_cli"].Value);

                
                
                id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["vc_id"].Value.ToString();
                immat_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["vc_immat"].Value.ToString();
                if (rech_ultraGrid.ActiveRow.Cells["vc_modele"].Value != DBNull.Value)
                {

                    // The brand is set before the model: selecting a brand runs
                    // marque_comboBox1_SelectedIndexChanged, which narrows the model list to that
                    // brand, so the model id is then found in the filtered list.
                    marque_comboBox1.SelectedValue = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vm_id"].Value.ToString());
                    modele_comboBox1.SelectedValue = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_modele"].Value.ToString());
                }
               
                nom_ultraTextEditor1.ReadOnly = true;
                // Displays "name firstname" and locks the box, since an existing vehicle's owner
                // changes only through the client button.
                nom_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString() + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString();
                id_cli_ultraLabel2.Text = rech_ultraGrid.ActiveRow.Cells["vc_cli"].Value.ToString();
                if (rech_ultraGrid.ActiveRow.Cells["vc_carb"].Value!=DBNull.Value)
                    carb_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["vc_carb"].Value.ToString();
                if (rech_ultraGrid.ActiveRow.Cells["vc_type"].Value != DBNull.Value)
                {
                    type_comboBox1.SelectedValue = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_type"].Value.ToString());


                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_kmdep"].Value != DBNull.Value)
                {

                    km_dep_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["vc_kmdep"].Value.ToString();

                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_premimm"].Value != DBNull.Value)
                {
                    premimm_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["vc_premimm"].Value.ToString();

                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_dernimm"].Value != DBNull.Value)
                {
                    dernimm_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["vc_dernimm"].Value.ToString();

                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_remarque"].Value != DBNull.Value)
                {
                    commentaire_ultraTextEditor2.Text = rech_ultraGrid.ActiveRow.Cells["vc_remarque"].Value.ToString();

                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_num_serie"].Value != DBNull.Value)
                {
                    num_serie_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["vc_num_serie"].Value.ToString();

                }
                if (rech_ultraGrid.ActiveRow.Cells["vc_annee"].Value != DBNull.Value)
                {
                    anne_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["vc_annee"].Value.ToString();
                    
                }
                // Unlike the columns above, type_mine and chassis are copied without a DBNull
                // check; DBNull.Value.ToString() gives an empty string.
                type_mine_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["vc_type_mine"].Value.ToString();
                chassis_ultraTextEditor2.Text = rech_ultraGrid.ActiveRow.Cells["vc_chassis"].Value.ToString();
                

               
            }
        }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
        /// <summary>
        /// Switches the loaded record into edit mode, unless a creation or edit is already in
        /// progress; the controls are not cleared.
        /// </summary>
        private void modifier()
        {
            try { 
            

             if ((_nvo==true)||(_modif==true))
                { 
                    MessageBox.Show("Il y a déjà une fiche en cours de création ou de modification !\nVous devez d'abord la valider ou l'annuler afin de modifier une autre fiche.");
                }
              else
                {

                enr_toolStripButton.Visible = true;
                annul_toolStripButton1.Visible = true;
                // With _modif set, Enregistrer reads the record id back from id_ultraLabel, which
                // charger_fiche filled.
                _modif = true;
                immat_ultraTextEditor.Focus();

            }
            }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
        /// <summary>
        /// Checks the two required inputs in order, an owner and then a registration number,
        /// focusing the control to fix and returning false at the first failure.
        /// </summary>
        private bool verifier()
        {
            try
            {
                // For example, a new record whose owner was never picked still has _cli = 0 from
                // vider_fiche and stops here.
                if (_cli <= 0)
                {
                    MessageBox.Show("Pas de propriétaire sélectionné !");
                    modif_cli_ultraButton1.Focus();
                    return false;
                }

                if (immat_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez absolument entrer l'immatriculation du véhicule !");
                    immat_ultraTextEditor.Focus();
                    return false;
                }

                
                

                    // Every other field is optional and gets a default in Enregistrer.
                    return true;
             

                



            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
                return false;

    }
}
        /// <summary>
        /// Returns the grid's selected vehicle to the caller through the public fields and
        /// DialogResult.OK; nothing happens when no row is both active and selected.
        /// </summary>
        private void selectionner()
        {
            try
            {
                if ((rech_ultraGrid.ActiveRow != null) && (rech_ultraGrid.ActiveRow.Selected == true))
                {
                    _veh_id = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_id"].Value);
                    _vc_cli = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_cli"].Value);
                    // Both parts are trimmed, so for example "Martin  " and "Paul" give "Martin
                    // Paul".
                    _nom = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    _modele = rech_ultraGrid.ActiveRow.Cells["Marque"].Value.ToString().Trim() + " " + rech_ultraGrid.ActiveRow.Cells["Modele"].Value.ToString().Trim();
                    _veh_modele_id = 0;

                    // Tested on the cell's text so that an empty model cell leaves _veh_modele_id
                    // at 0 rather than failing the conversion.
                    if (rech_ultraGrid.ActiveRow.Cells["vc_modele"].Text.Trim().Length > 0)
                    {
                        _veh_modele_id = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["vc_modele"].Value);
                    }
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    this.DialogResult=DialogResult.OK;
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Validates, turns each optional control into a typed value with a default, and saves
        /// through Class_vehicule; on success it publishes the result, sets DialogResult and
        /// reloads the tables.
        /// </summary>
        private void Enregistrer()
        {
            if (verifier())
            {
                try
                {
                    // 0 for a new record; only in edit mode is the id taken from the label, which
                    // must hold a number.
                    int _id = 0;
                    if (_modif)
                    {
                        _id = Convert.ToInt16(id_ultraLabel.Text);
                    }
                    // This local int hides the public string field of the same name, so the field
                    // is reached below as this._modele.
                    int _modele = 0;
                    if (modele_comboBox1.SelectedItem!=null)
                    _modele = Convert.ToInt16(modele_comboBox1.SelectedValue);

                    // An empty year gives 0; "2015" gives 2015, and a year above 32767 would
                    // overflow Int16 and end in the catch.
                    int _annee = 0;
                    if (anne_ultraMaskedEdit1.Text.Trim() != "")
                        _annee = Convert.ToInt16(anne_ultraMaskedEdit1.Text);
                    
                    // Missing registration dates are sent as Class_constantes.date_nulle instead
                    // of null.
                    DateTime _premimm = Class_constantes.date_nulle;
                    if (premimm_ultraMaskedEdit1.Value.ToString().Trim() != "")
                    _premimm = Convert.ToDateTime(premimm_ultraMaskedEdit1.Text);

                    DateTime _dernimm = Class_constantes.date_nulle;
                    if (dernimm_ultraMaskedEdit1.Value.ToString().Trim()!="")
                     _dernimm =Convert.ToDateTime(dernimm_ultraMaskedEdit1.Text);

                    // Mileage uses Convert.ToInt32, so values above the Int16 range used for ids
                    // are accepted.
                    int _km = 0;
                    if (km_dep_ultraMaskedEdit1.Value.ToString().Trim()!="")
                    _km =Convert.ToInt32(km_dep_ultraMaskedEdit1.Text);

                    int _type=0;

                    if (type_comboBox1.SelectedItem!=null)
                    _type =Convert.ToInt16(type_comboBox1.SelectedValue);


                    // Without Nvo or modifier having run first, nothing is saved, even though
                    // verifier passed.
                    if ((_nvo)||(_modif))
                    {
                        // Text fields are trimmed before saving, except the registration number,
                        // which is passed as typed.
                        Class_vehicule f = new Class_vehicule(_id, this._cli, this.immat_ultraTextEditor.Text, _modele, _annee, _premimm, _dernimm, this.carb_ultraTextEditor1.Text.Trim(), _km, this.commentaire_ultraTextEditor2.Text.Trim(), this.num_serie_ultraTextEditor1.Text.Trim(), _type,this.type_mine_ultraTextEditor1.Text.Trim(),this.chassis_ultraTextEditor2.Text.Trim());

                        // The out parameter overwrites _veh_id with the id returned for the saved
                        // vehicle; on a false result no message is shown here.
                        if (f.Enregistrer(out _veh_id))
                        {
                            MessageBox.Show("Enregistrement de la fiche véhicule réalisé avec succès !");
                            _vc_cli= _cli;
                            // The brand and model texts are taken from the combos as displayed,
                            // for example "Renault Clio".
                            this._modele = this.marque_comboBox1.Text.Trim() + " " + this.modele_comboBox1.Text.Trim();
                            _nom = this.nom_ultraTextEditor1.Text.Trim();
                            // Set before raz, so a modal caller gets OK and can read _veh_id,
                            // _vc_cli, _modele and _nom.
                            this.DialogResult = DialogResult.OK;
                            // raz reloads the tables and clears the combos, but leaves the _nvo or
                            // _modif flag as it is.
                            raz();

                        }
                    }
                    else
                    {
                        // Reached when verifier passes but neither creation nor edit mode is
                        // active.
                        MessageBox.Show("Enregistrement annulé!\nIl faut cliquer sur modifier avant de pouvoir enregistrer");

                    }

                }
                catch (Exception e)
                {
                    ClassErreur.Erreur("Enregistrement annulé!\n" + e.ToString(),Class_societe._nom_courant + " " + Program.maj);
                }


            }
        }
        /// <summary>
        /// Cancels by reloading the grid's selected row, which also clears both flags through
        /// vider_fiche; with no selected row the form is left blank.
        /// </summary>
        private void annuler()
        {

            try
            {
                charger_fiche();

                
            }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
        /// <summary>
        /// Opens the shared client form, created once as a field, maximised and modal, and on OK
        /// takes its client number and name as the owner.
        /// </summary>
        private void selection_client()
        {
            try{

            cli.WindowState = FormWindowState.Maximized;
            if (cli.ShowDialog() == DialogResult.OK)
            {
                // Fills _cli, which verifier needs; cancelling the dialog leaves the previous
                // owner unchanged.
                _cli = cli.num_cli;

                id_cli_ultraLabel2.Text = _cli.ToString();
                nom_ultraTextEditor1.Text = cli.nom_cli;
                type_comboBox1.Focus();
            }
        }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }

    }

        /// <summary>
        /// Opens the repair order list for the displayed vehicle; the id label must hold a saved
        /// record's number, otherwise the conversion error goes to the handler.
        /// </summary>
        private void visu_fac()
        {
            try
            { 
            Form_liste_ordre_rep f = new Form_liste_ordre_rep(Convert.ToInt32(id_ultraLabel.Text), 0);
            // The list form is shown only if it was not disposed during its construction.
            if (!f.IsDisposed)
                f.Show();
        }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
        /// <summary>
        /// Narrows the vehicle list to rows matching the search box and the first-name box.
        /// </summary>
        private void Filtrer()
        {
            {
                try
                {
                    // Single quotes are doubled to escape them in the filter expression. Because
                    // AND binds tighter than OR, a row matches if its registration starts with the
                    // search text, or if its surname starts with it and its first name contains
                    // the first-name text. For example, search "AB" and first name "" match
                    // "AB-123" or any surname starting with "AB".
                    this.vehiculecliBindingSource.Filter = "vc_immat like '" + this.recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%' or pers_nom like  '" + recherche_ultraTextEditor.Text.Replace("'", "''") + "%'  and pers_prenom like '%" + this.prenom_ultraTextEditor1.Text.Replace("'", "''") + "%'";
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
        /// <summary>
        /// Asks before opening the vehicle type grid, then refills veh_type so that a type created
        /// there appears in the combo.
        /// </summary>
        private void creer_type()
        {
            try
            { 
            if (MessageBox.Show("Le type que vous cherchez ne semble pas exister. Voulez vous en créer un nouveau?", "CREATION NOUVEAU TYPE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using (Form_grille_type f = new Form_grille_type())
                {

                    f.ShowDialog();

                }
                // The refill runs after the grid dialog closes, whatever the user did in it.
                this.veh_typeTableAdapter.Fill(gestion_comm.veh_type);
            }

        }
        catch (Exception e)
        {
            ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
        }
    }
        /// <summary>
        /// Asks before opening the brand grid, then refills both brands and models, since that grid
        /// can change either one.
        /// </summary>
        private void creer_marque()
        {
            try
            { 
            if (MessageBox.Show("La marque que vous cherchez ne semble pas exister. Voulez vous en créer une nouvelle ?", "CREATION NOUVELLE MARQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using (Form_grille_marque f = new Form_grille_marque())
                {

                    f.ShowDialog();

                }
                // Models are reloaded too, so the model list stays in step with the refreshed
                // brands.
                this.veh_marqueTableAdapter.Fill(gestion_comm.veh_marque);
                        this.veh_modeleTableAdapter.Fill(gestion_comm.veh_modele);
            }
}
catch (Exception e)
{
ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
}

}
/// <summary>
/// Opens the brand grid for the currently selected brand, or 0 when none is selected, then refills
/// the model table.
/// </summary>
private void creer_modele()
        {
            try
            { 
            if (MessageBox.Show("Le modèle que vous cherchez ne semble pas exister. Voulez vous en créer un nouveau ?", "CREATION NOUVEAU MODELE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int _mar = 0;
                if (marque_comboBox1.SelectedItem!=null)
                _mar= Convert.ToInt16(marque_comboBox1.SelectedValue);
                using (Form_grille_marque f = new Form_grille_marque(_mar))
                {

                    f.ShowDialog();

                }
                this.veh_modeleTableAdapter.Fill(gestion_comm.veh_modele);
            }
    }
    catch (Exception e)
    {
    ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " + Program.maj);
    }
    }

       
        #endregion







        #region EVENEMENTS


        /// <summary>
        /// Loads all lookup data as soon as the form opens.
        /// </summary>
        private void Form_fiche_vehicule_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+M edits, Ctrl+N creates, Ctrl+S saves and Ctrl+Z cancels, each
        /// through the same routine as its toolbar button.
        /// </summary>
        private void Form_fiche_vehicule_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.M && e.Control)
            { modifier(); }

            if (e.KeyCode == Keys.N && e.Control)
            {
                Nvo();
            }
            if (e.KeyCode == Keys.S && e.Control)
            { Enregistrer(); }
            if (e.KeyCode == Keys.Z && e.Control)
            {

                annuler();

            }

        }

        private void modif_cli_ultraButton1_Click(object sender, EventArgs e)
        {
            selection_client();
        }

        /// <summary>
        /// During a new record, focusing the owner box opens the client picker instead of letting
        /// the user type a name.
        /// </summary>
        private void nom_ultraTextEditor1_Enter(object sender, EventArgs e)
        {
            if (_nvo)
            {
                selection_client();
            }
        }

        private void modif_toolStripButton_Click(object sender, EventArgs e)
        {

            modifier();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
            
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
           
        }


        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {

            annuler();
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            visu_fac();
        }

        /// <summary>
        /// Return acts like Tab, moving focus to the next control in tab order; the brand and model
        /// combos below do the same.
        /// </summary>
        private void immat_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void marque_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void modele_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Return in the owner box jumps straight to the type combo, as selection_client does after
        /// a pick.
        /// </summary>
        private void nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                type_comboBox1.Focus();
            }
        }

        /// <summary>
        /// Limits the model combo to models of the chosen brand by filtering on vmo_marque, for
        /// example "vmo_marque=3".
        /// </summary>
        private void marque_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the selection is cleared, the previous filter stays in place.
                if (marque_comboBox1.SelectedItem != null)
                    this.vehmodeleBindingSource.Filter = "vmo_marque=" + marque_comboBox1.SelectedValue.ToString();
            }
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// On each text change, looks for a type whose label starts with the typed text and, if
        /// none exists, offers to create one.
        /// </summary>
        private void type_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, typing "Cab" when no label starts with "Cab" triggers creer_type;
                // an empty text, such as after vider_fiche, never does.
                if ((type_comboBox1.Text.Trim() != "") && (gestion_comm.veh_type.Select("vt_libelle like '"+type_comboBox1.Text.Replace("'", "''")+"%'")).Length == 0)
                {
                    creer_type();
                }
            }
          
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }
}
