/*
 * Records a supplier payment from the given cash register. The constructor first opens the
 * supplier picker: on confirmation it stores the supplier name and poste and prefills the label,
 * otherwise it cancels and disposes itself. The user presses Return in the label field to move to
 * the amount field, and Return there reveals the hidden confirmation buttons. Valider checks both
 * inputs, then either runs the CashDro check or opens the cash drawer, picks the movement date,
 * and saves a Class_mvt_caisse. Escape, after a Yes confirmation, disposes the form.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_regl_fourn : Form
    {
        /// <summary>
        /// code caisse
        /// </summary>
        private int caisse;
        private int sous_caisse;
        private int poste;


        /// <summary>
        /// nom du fournisseur
        /// </summary>
        private string nom_fourn = "";
        /// <param name="caisse"></param>
        /// <param name="sous_caisse"></param>
        public Form_regl_fourn(int caisse, int sous_caisse)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            // When the register is not Class_params.caisse_jour, the input area gets the
            // coul_caisse_arrete colour.
            if (Class_params.caisse_jour != caisse)
            {
                ultraGroupBox3.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
            }
            this.sous_caisse = sous_caisse;
            BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur form_fou = new ComptaPaye.COMPTA.Form_fiche_fournisseur(true);
            if (form_fou.ShowDialog() == DialogResult.OK)
            {
                nom_fourn = form_fou.nom_fourn;
                titre_ultraLabel1.Text += "  " + nom_fourn;
                lib_ultraTextEditor1.Text = "REG. " + nom_fourn;
                // MaxLength 20 is enforced here by truncation, so the prefilled label respects it.
                // For example, a 19-character supplier name plus the 5-character prefix gives 24
                // characters, which is cut to the first 20.
                if (lib_ultraTextEditor1.Text.Length > 20)
                {
                    lib_ultraTextEditor1.Text = lib_ultraTextEditor1.Text.Substring(0, 20);
                }
                poste = form_fou.poste_fourn;
            }
            else
            {
                // If the picker is not confirmed, the form is disposed during construction, with
                // nom_fourn still empty and poste still 0.
                DialogResult = DialogResult.Cancel;
                Dispose();
            }

        }
        private void Annuler()
        {
            try
            {
                // Setting DialogResult closes a modal form without saving anything.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Valider()
        {
            try
            {
                if (lib_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Il faut entrer un libellé pour le règlement ");
                    lib_ultraTextEditor1.Focus();
                    return;
                }
                // Only blank and zero amounts are rejected. The "{double:-6.2}" mask allows
                // negative values, and text that fails Convert.ToDecimal throws and is logged by
                // the catch.
                if (montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(montant_ultraMaskedEdit1.Text) == 0)
                {
                    MessageBox.Show("Vous devez entrer un montant non nul !");
                    montant_ultraMaskedEdit1.Focus();
                    return;
                }
                decimal montant = Convert.ToDecimal(montant_ultraMaskedEdit1.Text);
                // The CashDro check runs only when the flag is set and an IP is configured.
                // Otherwise the physical cash drawer is opened instead.
                if (Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0)
                {
                    Class_params.SetParamCashDro();
                    using (WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish checkCashDro = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(false, montant, Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, true))
                    {
                        if (checkCashDro.ShowDialog() == DialogResult.OK)
                        {
                            if (checkCashDro.ok == 1)
                            {

                            }
                        }
                        else
                        {
                            // A CashDro dialog that does not return OK aborts the save, and the
                            // form stays open.
                            MessageBox.Show("Probleme avec CashDro ! enregistrement annulé !");
                            return;
                        }
                    }
                }
                else
                {
                    ventes.Form_tiroir_caisse.Ouvrir();
                }
                string regl_type = "E";
                DateTime regl_date = DateTime.Now;
                // For a register below caisse_jour, the movement is dated with that register's
                // cais_fin value instead of the current time. Select assumes a matching row
                // exists; if none is found, the indexing throws and the error is logged.
                if (caisse < Class_params.caisse_jour)
                {
                    regl_date = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
                }
                int regl_num = 0;
                string regl_id_origine_id = poste.ToString();
                // The constant values "F", "E", regl_num 0 and "ESPECES" are passed together with
                // the label and the poste of the chosen supplier.
                Class_mvt_caisse regl = new Class_mvt_caisse("F", 0, montant, regl_date, caisse, sous_caisse, Utilisateur.Class_user._id, lib_ultraTextEditor1.Text, regl_type, regl_num, regl_id_origine_id, "", Class_params.num_poste, "ESPECES","");

                // The form closes with OK only when Enregistrer returns true; a false result
                // leaves it open with no message.
                if (regl.Enregistrer())
                {
                    DialogResult = DialogResult.OK;
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return moves focus to the amount field only when the label is not blank.
                if (e.KeyCode == Keys.Return)
                {
                    if (lib_ultraTextEditor1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer un libellé !");
                        lib_ultraTextEditor1.Focus();
                        return;
                    }
                    montant_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(montant_ultraMaskedEdit1.Text) == 0)
                    {
                        MessageBox.Show("Vous devez entrer un montant non nul !");
                        montant_ultraMaskedEdit1.Focus();
                        return;
                    }
                    // The confirmation group is hidden in the designer, so the Valider and Annuler
                    // buttons appear only after a non-zero amount is confirmed with Return.
                    conf_ultraGroupBox1.Show();
                    valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Form_regl_fourn_Activated(object sender, EventArgs e)
        {
            try
            {
                // In touch mode, the form is moved to the top-left corner. The on-screen keyboard
                // thread is started unless tactile_sans_clavier is set.
                if (Class_params._tactile)
                {
                    Top = 0;
                    Left = 0;
                    if (!societe_parametres.FormParamsDivers.tactile_sans_clavier)
                    {
                        Variables.Class_constantes.lancer_thread_clavier(false);
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_regl_fourn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Because KeyPreview is true, Escape reaches this handler from any field.
                    // Answering Yes disposes the form without setting DialogResult.
                    if (MessageBox.Show("Êtes vus sûr(e) de vouloir annuler ce mouvement de caisse ?", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }

        }
    }
}
