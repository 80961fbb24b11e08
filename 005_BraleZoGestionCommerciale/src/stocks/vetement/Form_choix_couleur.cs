/*
 * Lets the user pick a colour and, when enabled, a size for one article, then finds the matching
 * reference row. On load, raz fills the colour list for the article and calls charger_taille,
 * which fills the sizes for the selected colour; charger_taille runs again each time the colour
 * selection changes. When exactly one colour and one size exist, valider runs without user input.
 * valider copies the chosen ids and labels into the public fields and sets DialogResult to OK only
 * when every check passes, so callers should read those fields only after an OK result. Exceptions
 * are reported through ClassErreur.Erreur and are not rethrown.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_choix_couleur : Form
    {
        /// <summary>
        /// Article id used as the filter in every table adapter Fill call.
        /// </summary>
        private int _art_id =0;
        /// <summary>
        /// The public fields below are the dialog's output, written by valider; the size and
        /// reference fields keep their defaults (0 or empty) when the size panel is hidden.
        /// </summary>
        public int _coul_id=0;
        public int _taille_id = 0;
        public int _ra_id = 0;
        private string _art_lib = "";
        public System.Data.DataTable _dt_taille;
        private bool _affiche_taille = true;
        public string _coul_libelle = "";
        public string _taille_libelle = "";
        public string _ra_ref = "";

        /// <summary>
        /// When affiche_taille is false, raz hides the size panel, and valider then returns only
        /// the colour.
        /// </summary>
        public Form_choix_couleur(int art,string art_lib,bool affiche_taille)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art;
            _art_lib = art_lib;
            _affiche_taille = affiche_taille;
        }

        private void raz()
        {
            try
            {
                titre_ultraLabel1.Text = _art_lib;
                // ClearBeforeFill is true, so this replaces the colour rows instead of appending
                // to them.
                couleurTableAdapter.Fill(dataSet_vetement.couleur, _art_id);
                // With a single colour there is nothing to choose, so the combo is locked and
                // focus goes to the size list.
                if (dataSet_vetement.couleur.Rows.Count == 1)
                {
                    coul_comboBox.Enabled = false;
                }
                else
                {
                    coul_comboBox.Enabled = true;
                }
                // Loads the sizes for the colour selected after the fill; this may also
                // auto-validate.
                charger_taille();

                if(!_affiche_taille)
                {
                    taille_panel1.Visible = false;
                }

                if (coul_comboBox.Enabled)
                    this.ActiveControl = coul_comboBox;
                else
                    this.ActiveControl = taille_comboBox;
             }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
         }

        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.ref_article_prop_vetTableAdapter ref_article_prop_vetTableAdapter = new datasets.DataSet_vetementTableAdapters.ref_article_prop_vetTableAdapter();

        private void charger_taille()
        {
            try
            {
                if(coul_comboBox.SelectedItem != null)
                    tailleTableAdapter.Fill(dataSet_vetement.taille, _art_id, Convert.ToInt16(coul_comboBox.SelectedValue));
                // Auto-validation case: for example, 1 colour row and 1 size row means the choice
                // is already determined.
                if(dataSet_vetement.taille.Rows.Count == 1 && dataSet_vetement.couleur.Rows.Count == 1)
                {
                    valider();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valider()
        {
            try
            {
                _coul_id = Convert.ToInt32(coul_comboBox.SelectedValue);
                _coul_libelle = coul_comboBox.Text;

                if(taille_panel1.Visible)
                {
                    // A visible size panel with no size selected keeps the form open and returns
                    // focus to the size combo.
                    if (taille_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez sélectionner une taille !");
                        taille_comboBox.Focus();
                        return;
                    }

                    _taille_id = Convert.ToInt32(taille_comboBox.SelectedValue);
                    _taille_libelle = taille_comboBox.Text;

                    // Looks up the reference rows for this article, colour and size; both ids are
                    // narrowed to short for the call.
                    ref_article_prop_vetTableAdapter.Fill(dataSet_vetement.ref_article_prop_vet,_art_id,(short)_coul_id,(short)_taille_id);
                    // No matching row: the dialog stays open without a result.
                    if(dataSet_vetement.ref_article_prop_vet.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas de référence trouvée pour cette couleur et cette taille !");
                        return;
                    }
                    if(dataSet_vetement.ref_article_prop_vet.Rows.Count == 1)
                    {
                        _ra_id = Convert.ToInt32(dataSet_vetement.ref_article_prop_vet.Rows[0]["ra_id"]);
                        // An id of 0 or less aborts before DialogResult is set, so the form stays
                        // open.
                        if(_ra_id <= 0)
                        {
                            MessageBox.Show("Probleme : identifiant de référence trouvée = 0 ! Veuillez prévenir votre fournisseur");
                            return;
                        }

                        _ra_ref = dataSet_vetement.ref_article_prop_vet.Rows[0]["ra_ref"].ToString();
                    }
                    else
                    {
                        // Several rows only trigger a warning; the first row is still used, under
                        // the same id check as the single-row case.
                        MessageBox.Show("Plusieurs référence trouvées pour une meme taille et couleur ! Veuillez prévenir votre fournisseur");
                        _ra_id = Convert.ToInt32(dataSet_vetement.ref_article_prop_vet.Rows[0]["ra_id"]);
                        if (_ra_id <= 0)
                        {
                            MessageBox.Show("Probleme : identifiant de référence trouvée = 0 ! Veuillez prévenir votre fournisseur");
                            return;
                        }

                        _ra_ref = dataSet_vetement.ref_article_prop_vet.Rows[0]["ra_ref"].ToString();

                    }
                }
                // Exposes the size table currently held by the dataset.
                _dt_taille = dataSet_vetement.taille;

                // Setting DialogResult closes a modal form and reports success to the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_choix_couleur_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void coul_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            charger_taille();
        }

        private void coul_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return only moves focus onward (to the size combo, or to Valider when sizes are
                // hidden); it never validates.
                if (e.KeyCode == Keys.Return)
                {
                    if(taille_panel1.Visible)   
                        taille_comboBox.Focus();
                    else
                        valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void taille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            // Cancel leaves the output fields as they were.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

    }
}
