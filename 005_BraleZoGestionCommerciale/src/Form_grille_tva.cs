/*
 * Shows the TVA table of a typed dataset in an editable grid, filled through its table adapter
 * when the form loads. The toolbar adds a row to the grid's top band or saves: edits are committed
 * to the dataset, written back by the adapter, then the table is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_tva : Form
    {
        public Form_grille_tva()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void creer_tva()
        {
            try
            {
                // A row left with required fields empty makes this throw NoNullAllowedException,
                // which is caught below.
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
            }
            catch (NoNullAllowedException)
            {
                #region catch 1 , NoNullAllowedException
                MessageBox.Show("Vous devez absolument remplir tous les champs de la ligne précédente avant d'en créer une nouvelle !");
                #endregion
            }
            catch (Exception ex)
            {
                #region catch 2, Exception
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                #endregion
            }
        }

        private void Enregistrer()
        {
            try
            {
                ClassBD.ChargerUtilCour(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Utilisateur.Class_user._id, Class_var.Get_instance());


                // Commits the cell still being edited into the dataset; without it the adapter's
                // Update would miss the last edit.
                ultraGrid1.UpdateData();
                this.tVATableAdapter.Update(this.gestion_commercialeDataSet1.TVA);
                DialogResult = DialogResult.OK;
                raz();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void raz()
        {
            // ClearBeforeFill is set in the designer, so the reload replaces rows rather than
            // duplicating them.
            this.tVATableAdapter.Fill(this.gestion_commercialeDataSet1.TVA);
        }

        private void Form_grille_tva_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            creer_tva();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next cell as Tab would; suppressing the key stops the grid
                // from also handling Enter.
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }


    }
}
