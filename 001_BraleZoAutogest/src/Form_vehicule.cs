/*
 * Edits one rental vehicle in a Windows Forms screen. It loads a vehicle picked in a search grid
 * dialog, lets the user change its description and maintenance fields, and then saves, duplicates
 * or deletes it through Class_vehicule. The veh field sets the mode: null means the fields
 * describe a new vehicle, and otherwise they edit the loaded one. The init flag is raised while
 * code fills the controls, so the change handlers skip their confirmation prompts. The Leave
 * handlers lower it again. Category rows come from a typed data set filled on Load, and the
 * category description lookups depend on that data.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.Autogest
{
    public class Form_vehicule : Form
    {
        /// <summary>
        /// Vehicle shown in the form. Null means a new vehicle: Enregistrer then creates a record
        /// instead of modifying one, and Entretien may fill default maintenance values.
        /// </summary>
        private Class_vehicule veh;
        /// <summary>
        /// While true, the TextChanged, CheckedChanged and SelectionChanged handlers do not ask for
        /// confirmation and Entretien does nothing. Code sets it around programmatic fills. The
        /// TextChanged handlers also set it after a confirmed edit so the following keystrokes do
        /// not prompt again; the Leave handlers reset it.
        /// </summary>
        private bool init;
        private IContainer components;
        private UltraGroupBox client_ultraGroupBox1;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel descr_ultraLabel;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel9;
        private UltraMaskedEdit date_immat_ultraMaskedEdit;
        private UltraTextEditor modele_ultraTextEditor;
        private UltraTextEditor marque_ultraTextEditor;
        private UltraTextEditor immat_ultraTextEditor;
        private UltraComboEditor catloc_ultraComboEditor1;
        private UltraGroupBox ultraGroupBox1;
        private UltraMaskedEdit controle_tech_ultraMaskedEdit;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private ToolStrip toolStrip1;
        private ToolStripButton enregistrer_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton suppr_toolStripButton1;
        private UltraCheckEditor dispo_ultraCheckEditor;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel16;
        private UltraMaskedEdit radiateur_ultraMaskedEdit3;
        private UltraMaskedEdit ess_glace_ultraMaskedEdit2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Chercher_toolStripButton1;
        private UltraMaskedEdit km_ultraMaskedEdit;
        private UltraMaskedEdit distrib_ultraMaskedEdit;
        private UltraMaskedEdit vidange_ultraMaskedEdit;
        private UltraMaskedEdit freins_av_ultraMaskedEdit;
        private UltraMaskedEdit freins_ar_ultraMaskedEdit;
        private UltraMaskedEdit pneus_av_ultraMaskedEdit;
        private UltraMaskedEdit pneu_ar_ultraMaskedEdit;
        private UltraMaskedEdit bougies_ultraMaskedEdit;
        private UltraCheckEditor dies_ultraCheckEditor;
        /// <summary>
        /// Typed data set holding the category and vehicle tables. The category table feeds the
        /// combo items and the description label lookups.
        /// </summary>
        private DataSet1 DataSet11;
        private DataSet1TableAdapters.CATEGORIE_locTableAdapter CATEGORIE_locTableAdapter1;
        private DataSet1TableAdapters.VEHICULE_locTableAdapter VEHICULE_locTableAdapter1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton dupliq_toolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton raz_toolStripButton;
        private UltraCheckEditor inactif_ultraCheckEditor1;
        /// <summary>
        /// Search dialog built once and reused by Chercher_toolStripButton1_Click. Its result is
        /// read in Grid_VisibleChanged through its DialogResult and vehicule members.
        /// </summary>
        private Form_vehicules_grid grid = new Form_vehicules_grid();

        public Form_vehicule()
        {
            InitializeComponent();
            // The form learns about the dialog closing through this visibility event instead of
            // the ShowDialog return value.
            grid.VisibleChanged += new EventHandler(Grid_VisibleChanged);
        }

        /// <summary>
        /// Runs when the search dialog is shown and when it is hidden. The form acts only when it
        /// closes with OK and a selected vehicle.
        /// </summary>
        private void Grid_VisibleChanged(object sender, EventArgs e)
        {
            if (!grid.Visible && (grid.DialogResult == DialogResult.OK && grid.vehicule != null))
            {
                // If a vehicle is loaded, the user may save it first. A Yes followed by a failed
                // save keeps the current vehicle on screen. A No drops the unsaved edits and loads
                // the new one.
                if (veh != null && MessageBox.Show("Voulez vous enregistrer les modifications avant de passer à  l'autre véhicule ?", "ENREGISTREMENT MODIFICATIONS", MessageBoxButtons.YesNo) == DialogResult.Yes && !Enregistrer())
                    return;
                // After a successful save Enregistrer has already called Raz, so the form is empty
                // before the picked vehicle replaces veh and is displayed.
                veh = grid.vehicule;
                Charger_infos();
            }
        }

        /// <summary>
        /// Clears every field back to a new-vehicle state. Raising init first stops the change
        /// handlers from prompting or from running Entretien while the controls are reset; for
        /// example, unchecking diesel fires dies_ultraCheckEditor_CheckedChanged, which reaches
        /// Entretien, and Entretien returns at once.
        /// </summary>
        private void Raz()
        {
            init = true;
            veh = null;
            catloc_ultraComboEditor1.SelectedItem = null;
            catloc_ultraComboEditor1.Enabled = true;
            descr_ultraLabel.Text = "Description de la catégorie";
            immat_ultraTextEditor.Text = "";
            marque_ultraTextEditor.Text = "";
            modele_ultraTextEditor.Text = "";
            date_immat_ultraMaskedEdit.Text = "";
            km_ultraMaskedEdit.Text = "";
            dies_ultraCheckEditor.Checked = false;
            // A new vehicle starts as available, the same default the designer sets on the
            // checkbox.
            dispo_ultraCheckEditor.Checked = true;
            controle_tech_ultraMaskedEdit.Text = "";
            bougies_ultraMaskedEdit.Text = "";
            pneu_ar_ultraMaskedEdit.Text = "";
            pneus_av_ultraMaskedEdit.Text = "";
            ess_glace_ultraMaskedEdit2.Text = "";
            radiateur_ultraMaskedEdit3.Text = "";
            freins_ar_ultraMaskedEdit.Text = "";
            freins_av_ultraMaskedEdit.Text = "";
            vidange_ultraMaskedEdit.Text = "";
            distrib_ultraMaskedEdit.Text = "";
            // Duplicating needs a loaded vehicle, so the button is hidden until Charger_infos
            // shows it again.
            dupliq_toolStripButton.Visible = false;
            inactif_ultraCheckEditor1.Checked = false;
            init = false;
        }

        /// <summary>
        /// Fills default maintenance intervals for a new vehicle. A diesel gets 10000 for spark
        /// plugs and 85000 for timing; any other vehicle gets 5000 and 60000. Tyres and brakes get
        /// 30000 and the oil change 10000. Dates are counted from the first registration date D:
        /// wipers at D plus 1 year, radiator at D plus 2, technical inspection at D plus 5.
        /// </summary>
        private void Entretien()
        {
            // Skipped while code is filling the form, so loading or resetting never overwrites
            // values.
            if (init)
                return;
            try
            {
                if (dies_ultraCheckEditor.Checked)
                {
                    bougies_ultraMaskedEdit.Text = "10000";
                    distrib_ultraMaskedEdit.Text = "85000";
                }
                else
                {
                    bougies_ultraMaskedEdit.Text = "5000";
                    distrib_ultraMaskedEdit.Text = "60000";
                }
                pneu_ar_ultraMaskedEdit.Text = "30000";
                pneus_av_ultraMaskedEdit.Text = "30000";
                freins_ar_ultraMaskedEdit.Text = "30000";
                freins_av_ultraMaskedEdit.Text = "30000";
                vidange_ultraMaskedEdit.Text = "10000";
                // If the registration text does not parse, Convert.ToDateTime throws here. The
                // numeric defaults above are then already set, the three date fields keep their
                // old text, and the catch logs the error.
                radiateur_ultraMaskedEdit3.Text = Convert.ToDateTime(date_immat_ultraMaskedEdit.Text).AddYears(2).ToShortDateString();
                ess_glace_ultraMaskedEdit2.Text = Convert.ToDateTime(date_immat_ultraMaskedEdit.Text).AddYears(1).ToShortDateString();
                controle_tech_ultraMaskedEdit.Text = Convert.ToDateTime(date_immat_ultraMaskedEdit.Text).AddYears(5).ToShortDateString();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Copies the fields of veh into the controls with init raised, so no edit prompt appears.
        /// On any exception the error is logged and init is lowered; fields after the failing step
        /// keep their earlier content.
        /// </summary>
        private void Charger_infos()
        {
            try
            {
                init = true;
                catloc_ultraComboEditor1.Value = veh.cat;
                // Looks up the category row by code, doubling single quotes so the value stays one
                // literal in the filter expression. If no row matches, indexing [0] throws and the
                // catch handles it.
                descr_ultraLabel.Text = DataSet11.CATEGORIE_loc.Select("catloc_cat='" + veh.cat.Replace("'", "''") + "'")[0]["catloc_descr"].ToString();
                immat_ultraTextEditor.Text = veh.immat;
                marque_ultraTextEditor.Text = veh.marque;
                modele_ultraTextEditor.Text = veh.model;
                date_immat_ultraMaskedEdit.Text = veh.premimm.ToShortDateString();
                km_ultraMaskedEdit.Value = veh.km;
                // A stored "O" or "1", in any case, counts as checked. Enregistrer writes back "O"
                // or "N".
                dies_ultraCheckEditor.Checked = veh.dies.ToString().ToUpper() == "O" || veh.dies.ToString().ToUpper() == "1";
                dispo_ultraCheckEditor.Checked = veh.dispo.ToString().ToUpper() == "O" || veh.dispo.ToString().ToUpper() == "1";
                controle_tech_ultraMaskedEdit.Text = veh.contech.ToShortDateString();
                bougies_ultraMaskedEdit.Text = veh.bougie.ToString();
                pneu_ar_ultraMaskedEdit.Text = veh.pneuar.ToString();
                pneus_av_ultraMaskedEdit.Text = veh.pneuav.ToString();
                ess_glace_ultraMaskedEdit2.Text = veh.essuig.ToShortDateString();
                radiateur_ultraMaskedEdit3.Text = veh.radiateur.ToShortDateString();
                freins_ar_ultraMaskedEdit.Text = veh.freinar.ToString();
                freins_av_ultraMaskedEdit.Text = veh.freinav.ToString();
                vidange_ultraMaskedEdit.Text = veh.vidange.ToString();
                distrib_ultraMaskedEdit.Text = veh.distrib.ToString();
                inactif_ultraCheckEditor1.Checked = veh.inactif;
                // Only a loaded vehicle can be duplicated.
                dupliq_toolStripButton.Visible = true;

                init = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                init = false;
            }
        }

        /// <summary>
        /// Turns the loaded vehicle into a template. After confirmation veh is cleared, so the next
        /// save creates a new record from the remaining fields, and only the registration is
        /// emptied.
        /// </summary>
        private void Dupliquer()
        {
            if (veh == null || MessageBox.Show("Êtes vous sûr(e) de vouloir dupliquer ce vehicule ?\nN'oubliez pas d e corriger les champs nécessaires.", "CONFIRMATION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // veh is cleared before the registration text is emptied. Because veh is already null,
            // immat_ultraTextEditor_TextChanged returns without asking to modify the registration.
            veh = null;
            immat_ultraTextEditor.Text = "";
            immat_ultraTextEditor.Focus();
        }

        /// <summary>
        /// Checks the required fields in screen order. The first empty one gets a message and the
        /// focus, and the method returns false. Only the registration is trimmed, so a brand, model
        /// or other field holding spaces passes. An exception is logged and also counts as failure.
        /// </summary>
        private bool Verifs()
        {
            try
            {
                if (catloc_ultraComboEditor1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une catégorie !");
                    catloc_ultraComboEditor1.Focus();
                    return false;
                }
                if (immat_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer l'immatriculation !");
                    immat_ultraTextEditor.Focus();
                    return false;
                }
                if (marque_ultraTextEditor.Text == "")
                {
                    MessageBox.Show("Vous devez entrer la marque de ce véhicule !");
                    marque_ultraTextEditor.Focus();
                    return false;
                }
                if (modele_ultraTextEditor.Text == "")
                {
                    MessageBox.Show("Vous devez entrer le modèle de ce véhicule !");
                    modele_ultraTextEditor.Focus();
                    return false;
                }
                if (date_immat_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez entrer la date de première immatriculation de ce véhicule !");
                    date_immat_ultraMaskedEdit.Focus();
                    return false;
                }
                if (km_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez entrer le kilométrage de ce véhicule !");
                    km_ultraMaskedEdit.Focus();
                    return false;
                }
                if (controle_tech_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez entrer la date de controle technique de ce véhicule !");
                    controle_tech_ultraMaskedEdit.Focus();
                    return false;
                }
                if (bougies_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ bougies !");
                    bougies_ultraMaskedEdit.Focus();
                    return false;
                }
                if (pneu_ar_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ pneus arrieres !");
                    pneu_ar_ultraMaskedEdit.Focus();
                    return false;
                }
                if (pneus_av_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ pneus avant !");
                    pneus_av_ultraMaskedEdit.Focus();
                    return false;
                }
                if (ess_glace_ultraMaskedEdit2.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ essuies_glaces !");
                    ess_glace_ultraMaskedEdit2.Focus();
                    return false;
                }
                if (radiateur_ultraMaskedEdit3.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ radiateur !");
                    radiateur_ultraMaskedEdit3.Focus();
                    return false;
                }
                if (freins_ar_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ freins arrières !");
                    freins_ar_ultraMaskedEdit.Focus();
                    return false;
                }
                if (freins_av_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ freins avant !");
                    freins_av_ultraMaskedEdit.Focus();
                    return false;
                }
                if (vidange_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ vidange !");
                    vidange_ultraMaskedEdit.Focus();
                    return false;
                }
                if (distrib_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ distribution !");
                    distrib_ultraMaskedEdit.Focus();
                    return false;
                }
                // The last check asks for confirmation only when the vehicle is marked inactive.
                // Any answer other than No lets the save go on.
                return !inactif_ultraCheckEditor1.Checked || MessageBox.Show("Êtes vous sûr(e) de vouloir désactiver ce véhciule ? , il ne sera plus visible dans les planning etc...", "DESACTIVATION", MessageBoxButtons.YesNo) != DialogResult.No;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur("\nPROBLEME DANS LA VERIFICATION DES CHAMPS !\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }

        /// <summary>
        /// Validates, copies the controls into veh and then creates or modifies the record. flag is
        /// true when veh was null on entry, which means creation. Success resets the form with Raz.
        /// Returns false on failed validation, a failed data call or an exception.
        /// </summary>
        private bool Enregistrer()
        {
            bool flag = true;
            try
            {
                if (!Verifs())
                    return false;
                if (veh != null)
                {
                    flag = false;
                }
                else
                {
                    // A new vehicle object is created only now, after validation, so a refused
                    // save leaves veh null.
                    veh = new Class_vehicule();
                }
                veh.immat = immat_ultraTextEditor.Text;
                veh.marque = marque_ultraTextEditor.Text;
                veh.model = modele_ultraTextEditor.Text;
                // The category is the combo item text, which is a catloc_cat value added in
                // Form_vehicule_Load.
                veh.cat = catloc_ultraComboEditor1.SelectedItem.ToString();
                if (dies_ultraCheckEditor.Checked)
                {
                    veh.dies = "O";
                }
                else
                {
                    veh.dies = "N";
                }
                veh.premimm = Convert.ToDateTime(date_immat_ultraMaskedEdit.Text);
                // Convert.ToInt32 throws on text that is not a whole number or does not fit in an
                // int. The catch then logs the error and returns false.
                veh.km = Convert.ToInt32(km_ultraMaskedEdit.Text);
                if (dispo_ultraCheckEditor.Checked)
                {
                    veh.dispo = "O";
                }
                else
                {
                    veh.dispo = "N";
                }
                veh.contech = Convert.ToDateTime(controle_tech_ultraMaskedEdit.Text);
                veh.vidange = Convert.ToInt32(vidange_ultraMaskedEdit.Text);
                veh.distrib = Convert.ToInt32(distrib_ultraMaskedEdit.Text);
                veh.freinav = Convert.ToInt32(freins_av_ultraMaskedEdit.Text);
                veh.freinar = Convert.ToInt32(freins_ar_ultraMaskedEdit.Text);
                veh.pneuav = Convert.ToInt32(pneus_av_ultraMaskedEdit.Text);
                veh.pneuar = Convert.ToInt32(pneu_ar_ultraMaskedEdit.Text);
                veh.radiateur = Convert.ToDateTime(radiateur_ultraMaskedEdit3.Text);
                veh.essuig = Convert.ToDateTime(ess_glace_ultraMaskedEdit2.Text);
                veh.bougie = Convert.ToInt32(bougies_ultraMaskedEdit.Text);
                veh.inactif = inactif_ultraCheckEditor1.Checked;
                if (flag)
                {
                    if (!veh.Creer_vehicule())
                    {
                        // A failed creation clears veh again, so the next attempt still creates
                        // instead of modifying an object that was never stored.
                        veh = null;
                        return false;
                    }
                    Raz();
                    return true;
                }
                // A failed modification keeps veh and the entered values, so the user can correct
                // them and save again.
                if (!veh.Modifier_vehicule())
                    return false;
                Raz();
                return true;
            }
            catch (Exception ex)
            {
                // Only a vehicle being created is dropped. An existing veh keeps the properties
                // assigned before the exception.
                if (flag)
                    veh = null;
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }

        /// <summary>
        /// With no loaded vehicle, this only clears the form. Otherwise the record is deleted
        /// through veh. When Supprimer returns false, the message suggests marking the vehicle
        /// unavailable, and the form stays as it is.
        /// </summary>
        private void supprimer()
        {
            if (veh == null)
            {
                Raz();
            }
            else
            {
                if (veh.Supprimer())
                {
                    Raz();
                }
                else
                {
                    MessageBox.Show("La suppression de ce véhicule à échoué !\n Ce véhicule doit faire l'objet de reservations.Vous pouvez le rendre non disponible.");
                }
            }
        }

        /// <summary>
        /// Fills the categories first, because the combo items and the description lookups read
        /// DataSet11.CATEGORIE_loc. Rows whose catloc_supprimee is "O", in any case, are left out
        /// of the combo, but they stay in the table for lookups.
        /// </summary>
        private void Form_vehicule_Load(object sender, EventArgs e)
        {
            CATEGORIE_locTableAdapter1.Fill(DataSet11.CATEGORIE_loc);
            catloc_ultraComboEditor1.Items.Clear();
            foreach (DataRow row in DataSet11.CATEGORIE_loc)
            {
                if (row["catloc_supprimee"].ToString().ToUpper() != "O")
                    catloc_ultraComboEditor1.Items.Add(row["catloc_cat"]);
            }
            VEHICULE_locTableAdapter1.Fill(DataSet11.VEHICULE_loc);
        }

        /// <summary>
        /// Keeps the description label in step with the selected category. For a loaded vehicle, a
        /// change to a different category asks for confirmation, and a No puts back the stored
        /// category. Loading, a new vehicle, an unchanged category or a Yes leaves the selection as
        /// chosen.
        /// </summary>
        private void Catloc_ultraComboEditor1_SelectionChanged(object sender, EventArgs e)
        {
            if (catloc_ultraComboEditor1.SelectedItem != null)
                descr_ultraLabel.Text = DataSet11.CATEGORIE_loc.Select("catloc_cat='" + catloc_ultraComboEditor1.SelectedItem.ToString().Replace("'", "''") + "'")[0]["catloc_descr"].ToString();
            if (init || veh == null || (catloc_ultraComboEditor1.SelectedText == veh.cat || MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la catégorie de ce vehicule ?", "MODIFICATION DE CATEGORIE", MessageBoxButtons.YesNo) != DialogResult.No))
                return;
            catloc_ultraComboEditor1.SelectedText = veh.cat;
        }

        /// <summary>
        /// The first edit of a loaded vehicle's registration asks for confirmation. No restores the
        /// stored value. Yes raises init so later keystrokes in the field do not ask again;
        /// immat_ultraTextEditor_Leave lowers it. The brand, model, date and mileage handlers below
        /// follow the same pattern.
        /// </summary>
        private void immat_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            if (init || veh == null)
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier l'immatriculation de ce vehicule ?\nL'imformation sera répercutée sur tous les contrats !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                immat_ultraTextEditor.Text = veh.immat;
                return;
            }
            init = true;
        }

        /// <summary>
        /// Lowers init so the next edit of any guarded field asks again. An empty registration only
        /// brings a warning; Verifs is what blocks the save.
        /// </summary>
        private void immat_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            init = false;
            if (immat_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Vous devez Remplir l'immatriculation !");
            }
        }

        private void marque_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            if (init || veh == null)
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la marque de ce vehicule ?\nL'imformation sera répercutée sur tous les contrats !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                marque_ultraTextEditor.Text = veh.marque;
                return;
            }
            init = true;
        }

        private void modele_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            if (init || veh == null)
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le modèle de ce vehicule ?\nL'imformation sera répercutée sur tous les contrats !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                modele_ultraTextEditor.Text = veh.model;
                return;
            }
            init = true;
        }

        private void date_immat_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            if (init || veh == null)
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la date de premiere immatriculation de ce vehicule ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                date_immat_ultraMaskedEdit.Text = veh.premimm.ToShortDateString();
                return;
            }
            init = true;
        }

        private void km_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            if (init || veh == null)
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le kilométrage de ce vehicule ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                km_ultraMaskedEdit.Text = veh.km.ToString();
                return;
            }
            init = true;
        }

        /// <summary>
        /// For a loaded vehicle, changing the fuel asks for confirmation. No sets the box back from
        /// the stored "O" or "N", and Yes reminds the user to update the maintenance fields by
        /// hand. For a new vehicle the defaults are recomputed, since spark plug and timing
        /// intervals depend on fuel.
        /// </summary>
        private void dies_ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (!init && veh != null)
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le carburant de ce vehicule ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    dies_ultraCheckEditor.Checked = veh.dies.ToUpper() == "O";
                }
                else
                {
                    MessageBox.Show("Veuillez modifier les champs nécessaires pour l'entretien !");
                }
            }
            if (veh != null)
                return;
            // Reached only when veh is null. Entretien still returns early while init is raised.
            Entretien();
        }

        /// <summary>
        /// Lowers init like the other Leave handlers and warns on an empty brand without blocking.
        /// </summary>
        private void marque_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            init = false;
            if (marque_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Vous devriez renseigner la marque de ce vehicule !");
            }
        }

        private void modele_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            init = false;
            if (modele_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Vous devriez renseigner le modele de ce vehicule !");
            }
        }

        /// <summary>
        /// Entretien needs a parseable registration date, so the defaults are computed when the
        /// user leaves this field and not while typing.
        /// </summary>
        private void date_immat_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            // init is cleared first. Default maintenance values are filled in only for a vehicle
            // not yet saved.
            init = false;
            if (date_immat_ultraMaskedEdit.Text.Trim() == "")
            {
                MessageBox.Show("Vous devez absolument renseigner la date d'immatriculation de ce vehicule !");
            }
            else if (veh == null)
            {
                try
                {
                    Entretien();
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                }
            }
        }

        /// <summary>
        /// Lowers init and warns on an empty mileage. The save still checks the field in Verifs.
        /// </summary>
        private void km_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            init = false;
            if (km_ultraMaskedEdit.Text.Trim() == "")
            {
                MessageBox.Show("Vous devez absolument renseigner le kilométrage de ce véhicule");
            }
        }

        private void controle_tech_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking availability asks for OK or Cancel, and Cancel checks the box again. Unlike
        /// the other guards, it does not depend on veh, so a new vehicle is asked too. Checking the
        /// box never prompts.
        /// </summary>
        private void dispo_ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (!init && !dispo_ultraCheckEditor.Checked && MessageBox.Show("Ce véhicule n'apparaitra plus dans la liste des vehicules sélectionnables pour les reservations !", "CONFIRMATION", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                dispo_ultraCheckEditor.Checked = true;
            }
        }

        /// <summary>
        /// Opens the search grid modally. Loading the picked vehicle happens in Grid_VisibleChanged
        /// when the dialog hides.
        /// </summary>
        private void Chercher_toolStripButton1_Click(object sender, EventArgs e)
        {
            grid.ShowDialog();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            supprimer();
        }

        /// <summary>
        /// The result is not used here. Enregistrer shows its own messages and resets the form on
        /// success.
        /// </summary>
        private void enregistrer_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void dupliq_toolStripButton_Click(object sender, EventArgs e)
        {
            Dupliquer();
        }

        private void raz_toolStripButton_Click(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees every key first. Enter is
        /// turned into Tab to move to the next field in tab order.
        /// </summary>
        private void Form_vehicule_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the description group, the maintenance group, the title
        /// label and the toolbar. It wires the change, Leave, click, Load and KeyDown handlers used
        /// above. It also hides the duplicate button, checks availability by default, limits the
        /// mileage mask to nine digits and the maintenance counters to six, and turns off
        /// constraint checking on the data set.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_vehicule));
            this.client_ultraGroupBox1 = new UltraGroupBox();
            this.inactif_ultraCheckEditor1 = new UltraCheckEditor();
            this.dies_ultraCheckEditor = new UltraCheckEditor();
            this.km_ultraMaskedEdit = new UltraMaskedEdit();
            this.modele_ultraTextEditor = new UltraTextEditor();
            this.marque_ultraTextEditor = new UltraTextEditor();
            this.immat_ultraTextEditor = new UltraTextEditor();
            this.catloc_ultraComboEditor1 = new UltraComboEditor();
            this.date_immat_ultraMaskedEdit = new UltraMaskedEdit();
            this.ultraLabel8 = new UltraLabel();
            this.ultraLabel7 = new UltraLabel();
            this.descr_ultraLabel = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.distrib_ultraMaskedEdit = new UltraMaskedEdit();
            this.vidange_ultraMaskedEdit = new UltraMaskedEdit();
            this.freins_av_ultraMaskedEdit = new UltraMaskedEdit();
            this.freins_ar_ultraMaskedEdit = new UltraMaskedEdit();
            this.pneus_av_ultraMaskedEdit = new UltraMaskedEdit();
            this.pneu_ar_ultraMaskedEdit = new UltraMaskedEdit();
            this.bougies_ultraMaskedEdit = new UltraMaskedEdit();
            this.radiateur_ultraMaskedEdit3 = new UltraMaskedEdit();
            this.ess_glace_ultraMaskedEdit2 = new UltraMaskedEdit();
            this.ultraLabel18 = new UltraLabel();
            this.ultraLabel17 = new UltraLabel();
            this.ultraLabel16 = new UltraLabel();
            this.dispo_ultraCheckEditor = new UltraCheckEditor();
            this.controle_tech_ultraMaskedEdit = new UltraMaskedEdit();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.ultraLabel11 = new UltraLabel();
            this.ultraLabel12 = new UltraLabel();
            this.ultraLabel13 = new UltraLabel();
            this.ultraLabel14 = new UltraLabel();
            this.ultraLabel15 = new UltraLabel();
            this.toolStrip1 = new ToolStrip();
            this.raz_toolStripButton = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.enregistrer_toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.suppr_toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Chercher_toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.dupliq_toolStripButton = new ToolStripButton();
            this.DataSet11 = new DataSet1();
            this.CATEGORIE_locTableAdapter1 = new DataSet1TableAdapters.CATEGORIE_locTableAdapter();
            this.VEHICULE_locTableAdapter1 = new DataSet1TableAdapters.VEHICULE_locTableAdapter();
            ((ISupportInitialize)this.client_ultraGroupBox1).BeginInit();
            this.client_ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.inactif_ultraCheckEditor1).BeginInit();
            ((ISupportInitialize)this.dies_ultraCheckEditor).BeginInit();
            ((ISupportInitialize)this.modele_ultraTextEditor).BeginInit();
            ((ISupportInitialize)this.marque_ultraTextEditor).BeginInit();
            ((ISupportInitialize)this.immat_ultraTextEditor).BeginInit();
            ((ISupportInitialize)this.catloc_ultraComboEditor1).BeginInit();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.dispo_ultraCheckEditor).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.DataSet11).BeginInit();
            this.SuspendLayout();
            appearance1.BackColor = Color.DodgerBlue;
            appearance1.BackColor2 = Color.Transparent;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            this.client_ultraGroupBox1.Appearance = appearance1;
            this.client_ultraGroupBox1.BorderStyle = (GroupBoxBorderStyle)4;
            this.client_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.client_ultraGroupBox1.ContentPadding.Left = 6;
            this.client_ultraGroupBox1.ContentPadding.Right = 6;
            this.client_ultraGroupBox1.ContentPadding.Top = 6;
            this.client_ultraGroupBox1.Controls.Add(this.inactif_ultraCheckEditor1);
            this.client_ultraGroupBox1.Controls.Add(this.dies_ultraCheckEditor);
            this.client_ultraGroupBox1.Controls.Add(this.km_ultraMaskedEdit);
            this.client_ultraGroupBox1.Controls.Add(this.modele_ultraTextEditor);
            this.client_ultraGroupBox1.Controls.Add(this.marque_ultraTextEditor);
            this.client_ultraGroupBox1.Controls.Add(this.immat_ultraTextEditor);
            this.client_ultraGroupBox1.Controls.Add(this.catloc_ultraComboEditor1);
            this.client_ultraGroupBox1.Controls.Add(this.date_immat_ultraMaskedEdit);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.client_ultraGroupBox1.Controls.Add(this.descr_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            appearance2.BackColor = Color.Black;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = Color.White;
            this.client_ultraGroupBox1.HeaderAppearance = appearance2;
            this.client_ultraGroupBox1.HeaderBorderStyle = (UIElementBorderStyle)11;
            this.client_ultraGroupBox1.HeaderPosition = (GroupBoxHeaderPosition)2;
            this.client_ultraGroupBox1.Location = new Point(20, 106);
            this.client_ultraGroupBox1.Name = "client_ultraGroupBox1";
            this.client_ultraGroupBox1.Size = new Size(417, 393);
            this.client_ultraGroupBox1.TabIndex = 8;
            this.client_ultraGroupBox1.Text = "Description du véhicule";
            this.inactif_ultraCheckEditor1.CheckAlign = ContentAlignment.MiddleRight;
            this.inactif_ultraCheckEditor1.Location = new Point(204, 340);
            this.inactif_ultraCheckEditor1.Name = "inactif_ultraCheckEditor1";
            this.inactif_ultraCheckEditor1.RightToLeft = RightToLeft.No;
            this.inactif_ultraCheckEditor1.Size = new Size(118, 30);
            this.inactif_ultraCheckEditor1.TabIndex = 8;
            this.inactif_ultraCheckEditor1.Text = "Inactif ?";
            this.dies_ultraCheckEditor.CheckAlign = ContentAlignment.MiddleRight;
            this.dies_ultraCheckEditor.Location = new Point(10, 340);
            this.dies_ultraCheckEditor.Name = "dies_ultraCheckEditor";
            this.dies_ultraCheckEditor.RightToLeft = RightToLeft.No;
            this.dies_ultraCheckEditor.Size = new Size(156, 30);
            this.dies_ultraCheckEditor.TabIndex = 7;
            this.dies_ultraCheckEditor.Text = "Diesel";
            this.dies_ultraCheckEditor.CheckedChanged += new EventHandler(this.dies_ultraCheckEditor_CheckedChanged);
            appearance3.BackColor = Color.DodgerBlue;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.TextHAlignAsString = "Right";
            this.km_ultraMaskedEdit.Appearance = appearance3;
            this.km_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.km_ultraMaskedEdit.InputMask = "nnnnnnnnn";
            this.km_ultraMaskedEdit.Location = new Point(204, 295);
            this.km_ultraMaskedEdit.Name = "km_ultraMaskedEdit";
            this.km_ultraMaskedEdit.Size = new Size(118, 29);
            this.km_ultraMaskedEdit.TabIndex = 6;
            this.km_ultraMaskedEdit.TextChanged += new EventHandler(this.km_ultraMaskedEdit_TextChanged);
            this.km_ultraMaskedEdit.Leave += new EventHandler(this.km_ultraMaskedEdit_Leave);
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Black;
            appearance4.BackColorAlpha = Alpha.Opaque;
            appearance4.BackColorDisabled = Color.Black;
            appearance4.BackColorDisabled2 = Color.Black;
            appearance4.BackHatchStyle = (BackHatchStyle)1;
            appearance4.ForeColor = Color.Black;
            appearance4.ForeColorDisabled = Color.Black;
            this.modele_ultraTextEditor.Appearance = appearance4;
            this.modele_ultraTextEditor.BackColor = Color.Transparent;
            this.modele_ultraTextEditor.BorderStyle = (UIElementBorderStyle)7;
            this.modele_ultraTextEditor.DisplayStyle = (EmbeddableElementDisplayStyle)6;
            this.modele_ultraTextEditor.Location = new Point(103, 214);
            this.modele_ultraTextEditor.MaxLength = 25;
            this.modele_ultraTextEditor.Name = "modele_ultraTextEditor";
            appearance5.BackColor = Color.Black;
            appearance5.BackColor2 = Color.Black;
            appearance5.BackColorDisabled = Color.Black;
            this.modele_ultraTextEditor.NullTextAppearance = appearance5;
            this.modele_ultraTextEditor.Size = new Size(219, 29);
            this.modele_ultraTextEditor.TabIndex = 4;
            this.modele_ultraTextEditor.TextChanged += new EventHandler(this.modele_ultraTextEditor_TextChanged);
            this.modele_ultraTextEditor.Leave += new EventHandler(this.modele_ultraTextEditor_Leave);
            appearance6.BackColor = Color.Transparent;
            appearance6.BackColor2 = Color.Black;
            appearance6.BackColorAlpha = Alpha.Opaque;
            appearance6.BackColorDisabled = Color.Black;
            appearance6.BackColorDisabled2 = Color.Black;
            appearance6.BackHatchStyle = (BackHatchStyle)1;
            appearance6.ForeColor = Color.Black;
            appearance6.ForeColorDisabled = Color.Black;
            this.marque_ultraTextEditor.Appearance = appearance6;
            this.marque_ultraTextEditor.BackColor = Color.Transparent;
            this.marque_ultraTextEditor.BorderStyle = (UIElementBorderStyle)7;
            this.marque_ultraTextEditor.DisplayStyle = (EmbeddableElementDisplayStyle)6;
            this.marque_ultraTextEditor.Location = new Point(103, 173);
            this.marque_ultraTextEditor.MaxLength = 25;
            this.marque_ultraTextEditor.Name = "marque_ultraTextEditor";
            appearance7.BackColor = Color.Black;
            appearance7.BackColor2 = Color.Black;
            appearance7.BackColorDisabled = Color.Black;
            this.marque_ultraTextEditor.NullTextAppearance = appearance7;
            this.marque_ultraTextEditor.Size = new Size(219, 29);
            this.marque_ultraTextEditor.TabIndex = 3;
            this.marque_ultraTextEditor.TextChanged += new EventHandler(this.marque_ultraTextEditor_TextChanged);
            this.marque_ultraTextEditor.Leave += new EventHandler(this.marque_ultraTextEditor_Leave);
            appearance8.BackColor = Color.Transparent;
            appearance8.BackColor2 = Color.Black;
            appearance8.BackColorAlpha = Alpha.Opaque;
            appearance8.BackColorDisabled = Color.Black;
            appearance8.BackColorDisabled2 = Color.Black;
            appearance8.BackHatchStyle = (BackHatchStyle)1;
            appearance8.ForeColor = Color.Black;
            appearance8.ForeColorDisabled = Color.Black;
            this.immat_ultraTextEditor.Appearance = appearance8;
            this.immat_ultraTextEditor.BackColor = Color.Transparent;
            this.immat_ultraTextEditor.BorderStyle = (UIElementBorderStyle)7;
            this.immat_ultraTextEditor.DisplayStyle = (EmbeddableElementDisplayStyle)6;
            this.immat_ultraTextEditor.Location = new Point(159, 132);
            this.immat_ultraTextEditor.MaxLength = 15;
            this.immat_ultraTextEditor.Name = "immat_ultraTextEditor";
            appearance9.BackColor = Color.Black;
            appearance9.BackColor2 = Color.Black;
            appearance9.BackColorDisabled = Color.Black;
            this.immat_ultraTextEditor.NullTextAppearance = appearance9;
            this.immat_ultraTextEditor.Size = new Size(163, 29);
            this.immat_ultraTextEditor.TabIndex = 2;
            this.immat_ultraTextEditor.TextChanged += new EventHandler(this.immat_ultraTextEditor_TextChanged);
            this.immat_ultraTextEditor.Leave += new EventHandler(this.immat_ultraTextEditor_Leave);
            appearance10.BackColor = Color.DodgerBlue;
            appearance10.BackColor2 = SystemColors.Control;
            appearance10.BackGradientStyle = GradientStyle.Vertical;
            appearance10.ForeColor = Color.Black;
            this.catloc_ultraComboEditor1.Appearance = appearance10;
            this.catloc_ultraComboEditor1.BackColor = Color.DodgerBlue;
            this.catloc_ultraComboEditor1.Location = new Point(133, 49);
            this.catloc_ultraComboEditor1.Name = "catloc_ultraComboEditor1";
            this.catloc_ultraComboEditor1.Size = new Size(55, 31);
            this.catloc_ultraComboEditor1.TabIndex = 1;
            this.catloc_ultraComboEditor1.SelectionChanged += new EventHandler(this.Catloc_ultraComboEditor1_SelectionChanged);
            appearance11.BackColor = Color.DodgerBlue;
            appearance11.BackColor2 = SystemColors.Control;
            appearance11.BackGradientStyle = GradientStyle.Vertical;
            this.date_immat_ultraMaskedEdit.Appearance = appearance11;
            this.date_immat_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.date_immat_ultraMaskedEdit.InputMask = "{date}";
            this.date_immat_ultraMaskedEdit.Location = new Point(204, 254);
            this.date_immat_ultraMaskedEdit.Name = "date_immat_ultraMaskedEdit";
            this.date_immat_ultraMaskedEdit.Size = new Size(118, 29);
            this.date_immat_ultraMaskedEdit.TabIndex = 5;
            this.date_immat_ultraMaskedEdit.Text = "//";
            this.date_immat_ultraMaskedEdit.TextChanged += new EventHandler(this.date_immat_ultraMaskedEdit_TextChanged);
            this.date_immat_ultraMaskedEdit.Leave += new EventHandler(this.date_immat_ultraMaskedEdit_Leave);
            this.ultraLabel8.Location = new Point(10, 217);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(90, 27);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Modèle :";
            this.ultraLabel7.Location = new Point(10, 258);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(196, 27);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "1ère Immatriculation :";
            this.descr_ultraLabel.Location = new Point(10, 94);
            this.descr_ultraLabel.Name = "descr_ultraLabel";
            this.descr_ultraLabel.Size = new Size(397, 27);
            this.descr_ultraLabel.TabIndex = 5;
            this.descr_ultraLabel.Text = "Description de la catégorie";
            this.ultraLabel4.Location = new Point(10, 176);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(100, 27);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Marque  :";
            this.ultraLabel3.Location = new Point(10, 135);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(150, 27);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Immatriculation :";
            this.ultraLabel2.Location = new Point(10, 299);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(126, 27);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Kilométrage :";
            this.ultraLabel1.Location = new Point(10, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(117, 27);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Catégorie :";
            appearance12.BackColor = Color.SteelBlue;
            appearance12.BackColor2 = Color.Transparent;
            appearance12.BackGradientStyle = GradientStyle.Vertical;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.BorderStyleOuter = (UIElementBorderStyle)11;
            this.ultraLabel9.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.ultraLabel9.Location = new Point(136, 47);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(623, 41);
            this.ultraLabel9.TabIndex = 9;
            this.ultraLabel9.Text = "Fiche du véhicule";
            appearance13.BackColor = Color.RoyalBlue;
            appearance13.BackColor2 = Color.Transparent;
            appearance13.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance13;
            this.ultraGroupBox1.BorderStyle = (GroupBoxBorderStyle)4;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.distrib_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.vidange_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.freins_av_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.freins_ar_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.pneus_av_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.pneu_ar_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.bougies_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.radiateur_ultraMaskedEdit3);
            this.ultraGroupBox1.Controls.Add(this.ess_glace_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox1.Controls.Add(this.dispo_ultraCheckEditor);
            this.ultraGroupBox1.Controls.Add(this.controle_tech_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            appearance14.BackColor = Color.Black;
            appearance14.BackColor2 = Color.RoyalBlue;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance14;
            this.ultraGroupBox1.HeaderBorderStyle = (UIElementBorderStyle)11;
            this.ultraGroupBox1.HeaderPosition = (GroupBoxHeaderPosition)2;
            this.ultraGroupBox1.Location = new Point(457, 106);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(417, 393);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "Entretien";
            appearance15.BackColor = Color.RoyalBlue;
            appearance15.BackColor2 = SystemColors.Control;
            appearance15.BackGradientStyle = GradientStyle.Vertical;
            appearance15.TextHAlignAsString = "Right";
            this.distrib_ultraMaskedEdit.Appearance = appearance15;
            this.distrib_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.distrib_ultraMaskedEdit.InputMask = "nnnnnn";
            this.distrib_ultraMaskedEdit.Location = new Point(166, 346);
            this.distrib_ultraMaskedEdit.Name = "distrib_ultraMaskedEdit";
            this.distrib_ultraMaskedEdit.Size = new Size(101, 29);
            this.distrib_ultraMaskedEdit.TabIndex = 17;
            appearance16.BackColor = Color.RoyalBlue;
            appearance16.BackColor2 = SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Vertical;
            appearance16.TextHAlignAsString = "Right";
            this.vidange_ultraMaskedEdit.Appearance = appearance16;
            this.vidange_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.vidange_ultraMaskedEdit.InputMask = "nnnnnn";
            this.vidange_ultraMaskedEdit.Location = new Point(166, 315);
            this.vidange_ultraMaskedEdit.Name = "vidange_ultraMaskedEdit";
            this.vidange_ultraMaskedEdit.Size = new Size(101, 29);
            this.vidange_ultraMaskedEdit.TabIndex = 16;
            appearance17.BackColor = Color.RoyalBlue;
            appearance17.BackColor2 = SystemColors.Control;
            appearance17.BackGradientStyle = GradientStyle.Vertical;
            appearance17.TextHAlignAsString = "Right";
            this.freins_av_ultraMaskedEdit.Appearance = appearance17;
            this.freins_av_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.freins_av_ultraMaskedEdit.InputMask = "nnnnnn";
            this.freins_av_ultraMaskedEdit.Location = new Point(166, 284);
            this.freins_av_ultraMaskedEdit.Name = "freins_av_ultraMaskedEdit";
            this.freins_av_ultraMaskedEdit.Size = new Size(101, 29);
            this.freins_av_ultraMaskedEdit.TabIndex = 15;
            appearance18.BackColor = Color.RoyalBlue;
            appearance18.BackColor2 = SystemColors.Control;
            appearance18.BackGradientStyle = GradientStyle.Vertical;
            appearance18.TextHAlignAsString = "Right";
            this.freins_ar_ultraMaskedEdit.Appearance = appearance18;
            this.freins_ar_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.freins_ar_ultraMaskedEdit.InputMask = "nnnnnn";
            this.freins_ar_ultraMaskedEdit.Location = new Point(166, 253);
            this.freins_ar_ultraMaskedEdit.Name = "freins_ar_ultraMaskedEdit";
            this.freins_ar_ultraMaskedEdit.Size = new Size(101, 29);
            this.freins_ar_ultraMaskedEdit.TabIndex = 14;
            appearance19.BackColor = Color.RoyalBlue;
            appearance19.BackColor2 = SystemColors.Control;
            appearance19.BackGradientStyle = GradientStyle.Vertical;
            appearance19.TextHAlignAsString = "Right";
            this.pneus_av_ultraMaskedEdit.Appearance = appearance19;
            this.pneus_av_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.pneus_av_ultraMaskedEdit.InputMask = "nnnnnn";
            this.pneus_av_ultraMaskedEdit.Location = new Point(166, 160);
            this.pneus_av_ultraMaskedEdit.Name = "pneus_av_ultraMaskedEdit";
            this.pneus_av_ultraMaskedEdit.Size = new Size(101, 29);
            this.pneus_av_ultraMaskedEdit.TabIndex = 11;
            appearance20.BackColor = Color.RoyalBlue;
            appearance20.BackColor2 = SystemColors.Control;
            appearance20.BackGradientStyle = GradientStyle.Vertical;
            appearance20.TextHAlignAsString = "Right";
            this.pneu_ar_ultraMaskedEdit.Appearance = appearance20;
            this.pneu_ar_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.pneu_ar_ultraMaskedEdit.InputMask = "nnnnnn";
            this.pneu_ar_ultraMaskedEdit.Location = new Point(166, 129);
            this.pneu_ar_ultraMaskedEdit.Name = "pneu_ar_ultraMaskedEdit";
            this.pneu_ar_ultraMaskedEdit.Size = new Size(101, 29);
            this.pneu_ar_ultraMaskedEdit.TabIndex = 10;
            appearance21.BackColor = Color.RoyalBlue;
            appearance21.BackColor2 = SystemColors.Control;
            appearance21.BackGradientStyle = GradientStyle.Vertical;
            appearance21.TextHAlignAsString = "Right";
            this.bougies_ultraMaskedEdit.Appearance = appearance21;
            this.bougies_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.bougies_ultraMaskedEdit.InputMask = "nnnnnn";
            this.bougies_ultraMaskedEdit.Location = new Point(166, 98);
            this.bougies_ultraMaskedEdit.Name = "bougies_ultraMaskedEdit";
            this.bougies_ultraMaskedEdit.Size = new Size(101, 29);
            this.bougies_ultraMaskedEdit.TabIndex = 9;
            appearance22.BackColor = Color.RoyalBlue;
            appearance22.BackColor2 = SystemColors.Control;
            appearance22.BackGradientStyle = GradientStyle.Vertical;
            this.radiateur_ultraMaskedEdit3.Appearance = appearance22;
            this.radiateur_ultraMaskedEdit3.EditAs = (EditAsType)1;
            this.radiateur_ultraMaskedEdit3.InputMask = "{date}";
            this.radiateur_ultraMaskedEdit3.Location = new Point(166, 222);
            this.radiateur_ultraMaskedEdit3.Name = "radiateur_ultraMaskedEdit3";
            this.radiateur_ultraMaskedEdit3.Size = new Size(101, 29);
            this.radiateur_ultraMaskedEdit3.TabIndex = 13;
            this.radiateur_ultraMaskedEdit3.Text = "//";
            appearance23.BackColor = Color.RoyalBlue;
            appearance23.BackColor2 = SystemColors.Control;
            appearance23.BackGradientStyle = GradientStyle.Vertical;
            this.ess_glace_ultraMaskedEdit2.Appearance = appearance23;
            this.ess_glace_ultraMaskedEdit2.EditAs = (EditAsType)1;
            this.ess_glace_ultraMaskedEdit2.InputMask = "{date}";
            this.ess_glace_ultraMaskedEdit2.Location = new Point(166, 191);
            this.ess_glace_ultraMaskedEdit2.Name = "ess_glace_ultraMaskedEdit2";
            this.ess_glace_ultraMaskedEdit2.Size = new Size(101, 29);
            this.ess_glace_ultraMaskedEdit2.TabIndex = 12;
            this.ess_glace_ultraMaskedEdit2.Text = "//";
            this.ultraLabel18.Location = new Point(19, 350);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new Size(136, 27);
            this.ultraLabel18.TabIndex = 23;
            this.ultraLabel18.Text = "Distribution :";
            this.ultraLabel17.Location = new Point(19, 319);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new Size(136, 27);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Vidange :";
            this.ultraLabel16.Location = new Point(19, 288);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new Size(136, 27);
            this.ultraLabel16.TabIndex = 21;
            this.ultraLabel16.Text = "Freins avant :";
            this.dispo_ultraCheckEditor.CheckAlign = ContentAlignment.MiddleRight;
            this.dispo_ultraCheckEditor.Checked = true;
            this.dispo_ultraCheckEditor.CheckState = CheckState.Checked;
            this.dispo_ultraCheckEditor.Location = new Point(19, 37);
            this.dispo_ultraCheckEditor.Name = "dispo_ultraCheckEditor";
            this.dispo_ultraCheckEditor.RightToLeft = RightToLeft.No;
            this.dispo_ultraCheckEditor.Size = new Size(156, 30);
            this.dispo_ultraCheckEditor.TabIndex = 7;
            this.dispo_ultraCheckEditor.Text = "Disponible";
            this.dispo_ultraCheckEditor.CheckedChanged += new EventHandler(this.dispo_ultraCheckEditor_CheckedChanged);
            appearance24.BackColor = Color.RoyalBlue;
            appearance24.BackColor2 = SystemColors.Control;
            appearance24.BackGradientStyle = GradientStyle.Vertical;
            this.controle_tech_ultraMaskedEdit.Appearance = appearance24;
            this.controle_tech_ultraMaskedEdit.EditAs = (EditAsType)1;
            this.controle_tech_ultraMaskedEdit.InputMask = "{date}";
            this.controle_tech_ultraMaskedEdit.Location = new Point(279, 69);
            this.controle_tech_ultraMaskedEdit.Name = "controle_tech_ultraMaskedEdit";
            this.controle_tech_ultraMaskedEdit.Size = new Size(102, 29);
            this.controle_tech_ultraMaskedEdit.TabIndex = 8;
            this.controle_tech_ultraMaskedEdit.Text = "//";
            this.controle_tech_ultraMaskedEdit.Leave += new EventHandler(this.controle_tech_ultraMaskedEdit_Leave);
            this.ultraLabel5.Location = new Point(19, 195);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(150, 27);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Essuies-glaces :";
            this.ultraLabel10.Location = new Point(19, 226);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new Size(105, 27);
            this.ultraLabel10.TabIndex = 6;
            this.ultraLabel10.Text = "Radiateur :";
            this.ultraLabel11.Location = new Point(19, 102);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new Size(90, 27);
            this.ultraLabel11.TabIndex = 5;
            this.ultraLabel11.Text = "Bougies :";
            this.ultraLabel12.Location = new Point(19, 164);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new Size(136, 27);
            this.ultraLabel12.TabIndex = 3;
            this.ultraLabel12.Text = "Pneus avant  :";
            this.ultraLabel13.Location = new Point(19, 133);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new Size(150, 27);
            this.ultraLabel13.TabIndex = 2;
            this.ultraLabel13.Text = "Pneus arrière :";
            this.ultraLabel14.Location = new Point(19, 257);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new Size(136, 27);
            this.ultraLabel14.TabIndex = 1;
            this.ultraLabel14.Text = "Freins arrière :";
            this.ultraLabel15.Location = new Point(19, 71);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new Size(265, 27);
            this.ultraLabel15.TabIndex = 0;
            this.ultraLabel15.Text = "Prochain Contrôle technique :";
            this.toolStrip1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[9]
            {
                this.raz_toolStripButton,
                this.toolStripSeparator4,
                this.enregistrer_toolStripButton1,
                this.toolStripSeparator1,
                this.suppr_toolStripButton1,
                this.toolStripSeparator2,
                this.Chercher_toolStripButton1,
                this.toolStripSeparator3,
                this.dupliq_toolStripButton
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(892, 26);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            this.raz_toolStripButton.Image = (Image)componentResourceManager.GetObject("raz_toolStripButton.Image");
            this.raz_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.raz_toolStripButton.Name = "raz_toolStripButton";
            this.raz_toolStripButton.Size = new Size(59, 23);
            this.raz_toolStripButton.Text = "RAZ";
            this.raz_toolStripButton.Click += new EventHandler(this.raz_toolStripButton_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 26);
            this.enregistrer_toolStripButton1.ForeColor = Color.Black;
            this.enregistrer_toolStripButton1.Image = (Image)componentResourceManager.GetObject("enregistrer_toolStripButton1.Image");
            this.enregistrer_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.enregistrer_toolStripButton1.Name = "enregistrer_toolStripButton1";
            this.enregistrer_toolStripButton1.Size = new Size(106, 23);
            this.enregistrer_toolStripButton1.Text = "Enregistrer";
            this.enregistrer_toolStripButton1.Click += new EventHandler(this.enregistrer_toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 26);
            this.suppr_toolStripButton1.ForeColor = Color.Black;
            this.suppr_toolStripButton1.Image = (Image)componentResourceManager.GetObject("suppr_toolStripButton1.Image");
            this.suppr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new Size(103, 23);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new EventHandler(this.suppr_toolStripButton1_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 26);
            this.Chercher_toolStripButton1.Image = (Image)componentResourceManager.GetObject("Chercher_toolStripButton1.Image");
            this.Chercher_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.Chercher_toolStripButton1.Name = "Chercher_toolStripButton1";
            this.Chercher_toolStripButton1.Size = new Size(177, 23);
            this.Chercher_toolStripButton1.Text = "Chercher un véhicule";
            this.Chercher_toolStripButton1.Click += new EventHandler(this.Chercher_toolStripButton1_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 26);
            this.dupliq_toolStripButton.Image = (Image)componentResourceManager.GetObject("dupliq_toolStripButton.Image");
            this.dupliq_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.dupliq_toolStripButton.Name = "dupliq_toolStripButton";
            this.dupliq_toolStripButton.Size = new Size(98, 23);
            this.dupliq_toolStripButton.Text = "Dupliquer";
            this.dupliq_toolStripButton.Visible = false;
            this.dupliq_toolStripButton.Click += new EventHandler(this.dupliq_toolStripButton_Click);
            this.DataSet11.DataSetName = "DataSet1";
            this.DataSet11.EnforceConstraints = false;
            this.DataSet11.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.CATEGORIE_locTableAdapter1.ClearBeforeFill = true;
            this.VEHICULE_locTableAdapter1.ClearBeforeFill = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new Size(892, 616);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.client_ultraGroupBox1);
            this.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.Margin = new Padding(6);
            this.Name = "Form_vehicule";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fiche véhicule";
            this.Load += new EventHandler(this.Form_vehicule_Load);
            this.KeyDown += new KeyEventHandler(this.Form_vehicule_KeyDown);
            ((ISupportInitialize)this.client_ultraGroupBox1).EndInit();
            this.client_ultraGroupBox1.ResumeLayout(false);
            this.client_ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.inactif_ultraCheckEditor1).EndInit();
            ((ISupportInitialize)this.dies_ultraCheckEditor).EndInit();
            ((ISupportInitialize)this.modele_ultraTextEditor).EndInit();
            ((ISupportInitialize)this.marque_ultraTextEditor).EndInit();
            ((ISupportInitialize)this.immat_ultraTextEditor).EndInit();
            ((ISupportInitialize)this.catloc_ultraComboEditor1).EndInit();
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.dispo_ultraCheckEditor).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.DataSet11).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
