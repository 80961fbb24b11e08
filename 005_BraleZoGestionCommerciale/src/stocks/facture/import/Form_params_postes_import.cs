/*
 * Loads the import settings held in the static fields of Class_params_import into the form's text
 * boxes and check box, lets the user edit them, and writes them back. Load calls Raz, which calls
 * ChargerParams and copies the values into the controls. Saving, from the toolbar button or
 * Ctrl+S, runs Enregistrer, which copies the controls into those fields and then calls
 * Class_params_import.Enregistrer. Pressing Return in a supplier id box looks up that supplier's
 * name in the database and shows it in the label beside the box. Exceptions are reported through
 * ClassErreur.Erreur, with the company name and Program.maj, rather than rethrown.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Data;
using BraleZo.ComptaPaye;
namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public partial class Form_params_postes_import : Form
    {
        public Form_params_postes_import()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the designer's controls already exist when
            // the colours are applied to the form.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {
                // ChargerParams must run first so the static fields hold the stored values before
                // they are copied into the controls.
                Class_params_import.ChargerParams();
                bon_reception_checkBox1.Checked= Class_params_import.bon_reception;
                douane_textBox1.Text = Class_params_import.poste_douane.ToString();
                transitaire_textBox4.Text= Class_params_import.poste_transitaire.ToString();
                transport_textBox3.Text = Class_params_import.poste_transport.ToString();
                om_textBox2.Text = Class_params_import.poste_octroi_mer.ToString();
                // An id of zero or less leaves the box with its designer text, which is empty, so
                // an unset supplier or state shows blank rather than "0".
                if (Class_params_import.id_fourn_transit> 0)
                {
                    id_fourn_transit_textBox1.Text = Class_params_import.id_fourn_transit.ToString();                    
                }
                if (Class_params_import.id_fourn_transport > 0)
                {
                    id_fourn_transport_textBox2.Text = Class_params_import.id_fourn_transport.ToString();                    
                }
                if (Class_params_import.id_etat_tc_douane > 0)
                {
                    id_etat_tc_douane_textBox3.Text = Class_params_import.id_etat_tc_douane.ToString();
                }
                if (Class_params_import.id_etat_tc_flottant > 0)
                {
                    id_etat_tc_flottant_textBox4.Text = Class_params_import.id_etat_tc_flottant.ToString();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Enregistrer()
        {
            try
            {
                // The four poste boxes are converted with no empty check: an empty or non-numeric
                // box makes Convert.ToInt32 throw. The catch then reports the error,
                // Class_params_import.Enregistrer is not reached, and any fields assigned before
                // the failing line keep their new values in memory.
                Class_params_import.bon_reception = bon_reception_checkBox1.Checked;
                Class_params_import.poste_douane = Convert.ToInt32(douane_textBox1.Text);
                Class_params_import.poste_transitaire = Convert.ToInt32(transitaire_textBox4.Text);
                Class_params_import.poste_transport = Convert.ToInt32(transport_textBox3.Text);
                Class_params_import.poste_octroi_mer = Convert.ToInt32(om_textBox2.Text);
                // A blank optional id leaves the static field at its previous value, so clearing
                // the box does not reset the field to zero.
                if (id_fourn_transit_textBox1.Text.Trim().Length > 0)
                {
                    Class_params_import.id_fourn_transit = Convert.ToInt32(id_fourn_transit_textBox1.Text.Trim());
                }
                if (id_fourn_transport_textBox2.Text.Trim().Length > 0)
                {
                    Class_params_import.id_fourn_transport = Convert.ToInt32(id_fourn_transport_textBox2.Text.Trim());
                }
                if (id_etat_tc_douane_textBox3.Text.Trim().Length > 0)
                {
                    Class_params_import.id_etat_tc_douane = Convert.ToInt32(id_etat_tc_douane_textBox3.Text);
                }
                if (id_etat_tc_flottant_textBox4.Text.Trim().Length > 0)
                {
                    Class_params_import.id_etat_tc_flottant = Convert.ToInt32(id_etat_tc_flottant_textBox4.Text);
                }
                // The values are persisted only once every assignment above has succeeded.
                Class_params_import.Enregistrer();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ChercherFourntransit()
        {
            try
            {
                // Each lookup opens a new ClassBD using the connection settings from Class_var.
                // The query joins personne to fournisseur and returns the last name, a space and
                // the first name as "nom". The id is passed as the @id parameter, and empty or
                // non-numeric text throws before the query runs, leaving the label unchanged.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join fournisseur on pers_id=fourn_pers and fourn_id=@id";
                bd.AjouterParam("@id",Convert.ToInt32(id_fourn_transit_textBox1.Text));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Only the first row is used. A fourn_id with no match returns zero rows, so the
                // label shows "ID NON TROUVE".
                if (dt.Rows.Count > 0)
                {
                    fourn_transit_lib_ultraLabel11.Text = dt.Rows[0]["nom"].ToString();
                }
                else
                {
                    fourn_transit_lib_ultraLabel11.Text = "ID NON TROUVE";
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Same lookup as ChercherFourntransit, but it reads the transport id box and writes to the
        /// transport label.
        /// </summary>
        private void ChercherFourntransport()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join fournisseur on pers_id=fourn_pers and fourn_id=@id";
                bd.AjouterParam("@id", Convert.ToInt32(id_fourn_transport_textBox2.Text));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    fourn_transport_lib_ultraLabel12.Text = dt.Rows[0]["nom"].ToString();
                }
                else
                {
                    fourn_transport_lib_ultraLabel12.Text = "ID NON TROUVE";
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #region evenements

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview to true, so the form receives Ctrl+S whichever
                // control has focus.
                if (e.Control == true && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into a simulated Tab so focus moves to the next control. The
                // designer wires this handler to douane_textBox1's KeyDown.
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                // Any sender that is not an UltraDateTimeEditor throws on this cast, and the empty
                // catch swallows the exception.
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _deb_ultraDateTimeEditor2 = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;
                _deb_ultraDateTimeEditor2.SelectAll();
            }
            catch
            {

            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_params_postes_import_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Id_fourn_transit_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Return and Keys.Enter are the same value, so this reacts to the Enter key.
                if (e.KeyCode==Keys.Return)
                {
                    ChercherFourntransit();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Id_fourn_transport_textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ChercherFourntransport();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion
    }
}
