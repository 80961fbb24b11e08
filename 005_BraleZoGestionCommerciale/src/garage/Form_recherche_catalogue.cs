/*
 * Lets the user pick a vehicle type in three steps: marque, then modèle, then an optional
 * sous-modèle. The veh_modele table feeds two binding sources with different filters. Top-level
 * models have a null vmo_modele, and sub-models carry their parent's vmo_id in vmo_modele. Each
 * selection re-filters the next list. valider() checks the choices, stores the chosen id and label
 * in the public fields and sets DialogResult OK so the caller can read them. _close decides
 * whether a user close destroys the form or only hides it for reuse.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_recherche_catalogue : Form
    {
        #region variables globales

        /// <summary>
        /// Set by valider() to the sous-modèle's vmo_id when one is chosen, otherwise to the
        /// modèle's vmo_id. Cancelling leaves it unchanged.
        /// </summary>
        public int _veh_modele = 0;           // code véhicule sélectionné
        /// <summary>
        /// Built from the marque, modèle and sous-modèle texts, joined by single spaces.
        /// </summary>
        public string _lib = "";              // libellé du véhicule sélectionné
        /// <summary>
        /// When false, a user close with no DialogResult only hides the form, so the same instance
        /// and its selections can be shown again.
        /// </summary>
        private bool _close = true;           // indique si close form ou cacher - par défaut=true
        
        #endregion


        // ==========================================Instanciation de la classe =====================================================
        public Form_recherche_catalogue(bool close)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _close = close;
        }


        // ============================================ Raz =========================================================
        private void raz()
        {
            try
            {

                // Reloads both tables on each call, since the adapters clear the table before
                // filling it.
                veh_modeleTableAdapter.Fill(garageDataset.veh_modele);
                veh_marqueTableAdapter.Fill(garageDataset.veh_marque);

                // "1=2" is never true, so both model lists stay empty until a marque and then a
                // modèle are chosen.
                vehmodeleBindingSource.Filter = "1=2";
                vehmodeleBindingSource1.Filter = "1=2";

                // The filters are set before the selections are cleared, so the form opens with
                // nothing selected and focus on the marque list.
                marque_comboBox1.SelectedItem = null;
                modele_comboBox2.SelectedItem = null;
                sous_model_comboBox3.SelectedItem = null;

                ActiveControl = marque_comboBox1;
            }
            catch (Exception ttt) { ClassErreur.Erreur(ttt.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        // ============================================ Valider =========================================================
        private void valider()
        {
            try
            {
                // si pas de marque sélectionnée 
                if (marque_comboBox1.SelectedItem == null)
                {
                    // The checks run in list order, and the first missing choice gets the focus.
                    MessageBox.Show("Vous devez sélectionner une marque de véhicule ! ");
                    marque_comboBox1.Focus();
                    return;
                }

                // si pas de modèle de véhicule de sélectionné
                if (modele_comboBox2.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un modele de véhicule ! ");
                    modele_comboBox2.Focus();
                    return;
                }

                // si pas de sous modèle sélectionné
                if (sous_model_comboBox3.Items.Count > 0 && sous_model_comboBox3.SelectedItem == null)
                {
                    // A sous-modèle is required only when the chosen modèle has sub-models. A
                    // modèle with none can be validated on its own.
                    MessageBox.Show("Vous devez sélectionner un type de véhicule ! ");
                    sous_model_comboBox3.Focus();
                    return;
                }

                // définir le n° véhicule et son libellé
                if (sous_model_comboBox3.SelectedItem == null)
                    _veh_modele = Convert.ToInt32(modele_comboBox2.SelectedValue);
                else
                    _veh_modele = Convert.ToInt32(sous_model_comboBox3.SelectedValue);

                _lib = marque_comboBox1.Text + " " + modele_comboBox2.Text + " " + sous_model_comboBox3.Text;

                // form ok
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ttt) { ClassErreur.Erreur(ttt.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        // ============================================ Annuler =========================================================
        private void annuler()
        {
            try
            {
                // Setting a DialogResult first means the FormClosing guard, which only acts on
                // DialogResult.None, leaves this path alone.
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
            catch (Exception ttt) { ClassErreur.Erreur(ttt.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        // ============================= événement Load =========================================================
        private void Form_recherche_catalogue_Load(object sender, EventArgs e)
        {
            // Load is raised only before the first display, so a hidden form shown again keeps its
            // previous selections instead of being reset.
            raz();
        }

        // ============================= événement SelectedIndexChanged =========================================================
        private void marque_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guard skips the event raised when the selection is cleared, for example by
                // raz().
                if (marque_comboBox1.SelectedItem != null)
                {
                    // Keeps only the top-level models of the chosen marque. For example, vm_id 7
                    // gives "vmo_modele is null and vmo_marque=7".
                    vehmodeleBindingSource.Filter = "vmo_modele is null and vmo_marque=" + marque_comboBox1.SelectedValue;
                    modele_comboBox2.SelectedItem = null;
                }
            }
            catch (Exception ttt) { ClassErreur.Erreur(ttt.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        // ============================= événement SelectedIndexChanged =========================================================
        private void modele_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (modele_comboBox2.SelectedItem != null)
                {
                    // Sub-models are the rows whose parent is this modèle. For example, modèle
                    // vmo_id 12 gives "vmo_modele=12".
                    vehmodeleBindingSource1.Filter = "vmo_modele=" + modele_comboBox2.SelectedValue;
                    sous_model_comboBox3.SelectedItem = null;
                }
            }
            catch (Exception ttt) { ClassErreur.Erreur(ttt.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        // ============================== événement Key Down ======================================
        private void marque_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on only after a choice, so the user cannot skip ahead with an empty
            // field.
            if (e.KeyCode == Keys.Enter && marque_comboBox1.SelectedItem != null)
                modele_comboBox2.Focus();
        }

        // ============================== événement Key Down ======================================
        private void modele_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && modele_comboBox2.SelectedItem != null)
                sous_model_comboBox3.Focus();
        }

        // ============================== événement Key Down ======================================
        private void sous_model_comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // This uses the same rule as valider(): move to Valider when the list is empty or an
            // item is chosen.
            if (e.KeyCode == Keys.Enter)
                if (sous_model_comboBox3.Items.Count == 0 || sous_model_comboBox3.SelectedItem != null)
                    valid_ultraButton1.Focus();
        }

        // ============================================= event FormClosing =============================
        private void Form_recherche_catalogue_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close with no DialogResult set is turned into a hide. Closes after OK or
            // Cancel, or for other reasons, go ahead normally.
            if (!_close && e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        // ============================================= event Click =============================
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        // ============================================= event Click =============================
        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        //======================================Enter =================================
        private void sous_model_comboBox3_Enter(object sender, EventArgs e)
        {
            // The sub-model filter is set again each time this list gets focus, so it follows the
            // modèle currently selected.
            if (modele_comboBox2.SelectedItem != null)
            {
                vehmodeleBindingSource1.Filter = "vmo_modele=" + modele_comboBox2.SelectedValue;
            }
        }
    }
}
