/*
 * Edits the single stored set of damage amounts. On load, each masked field shows the matching
 * static value from cout_dommage. On save, every field is parsed to a decimal and bound as a named
 * parameter. The row cd_id=1 is then replaced by one delete-and-insert command, the amounts are
 * read again through cout_dommage.lire_dom, and the form closes. A bad entry stops the save before
 * the command runs. Any other error goes to ClassErreur, and the connection is closed in every
 * case.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Montants des dommages facturés au retour d'un véhicule (table cout_dommage, ligne cd_id=1),
    /// que cout_dommage.lire_dom lit.
    /// </summary>
    public partial class Form_dommages : Form
    {
        public Form_dommages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each value is shown with decimal.ToString in the current culture. Montant parses with
        /// Convert.ToDecimal in the same culture, so a value that is loaded and then saved
        /// unchanged comes back to the same number.
        /// </summary>
        private void Form_dommages_Load(object sender, EventArgs e)
        {
            aile_l_ultraMaskedEdit.Text = cout_dommage.aile_l.ToString();
            aile_p_ultraMaskedEdit.Text = cout_dommage.aile_p.ToString();
            aile_e_ultraMaskedEdit.Text = cout_dommage.aile_e.ToString();
            porte_l_ultraMaskedEdit.Text = cout_dommage.porte_l.ToString();
            porte_p_ultraMaskedEdit.Text = cout_dommage.porte_p.ToString();
            porte_e_ultraMaskedEdit.Text = cout_dommage.porte_e.ToString();
            capot_l_ultraMaskedEdit.Text = cout_dommage.capot_l.ToString();
            capot_p_ultraMaskedEdit.Text = cout_dommage.capot_p.ToString();
            capot_e_ultraMaskedEdit.Text = cout_dommage.capot_e.ToString();
            hayon_l_ultraMaskedEdit.Text = cout_dommage.hayon_l.ToString();
            hayon_p_ultraMaskedEdit.Text = cout_dommage.hayon_p.ToString();
            hayon_e_ultraMaskedEdit.Text = cout_dommage.hayon_e.ToString();
            pc_l_ultraMaskedEdit.Text = cout_dommage.pc_l.ToString();
            pc_p_ultraMaskedEdit.Text = cout_dommage.pc_p.ToString();
            pc_e_ultraMaskedEdit.Text = cout_dommage.pc_e.ToString();
            toit_l_ultraMaskedEdit.Text = cout_dommage.toit_l.ToString();
            toit_p_ultraMaskedEdit.Text = cout_dommage.toit_p.ToString();
            toit_e_ultraMaskedEdit.Text = cout_dommage.toit_e.ToString();
            tache_ultraMaskedEdit.Text = cout_dommage.tache.ToString();
            brulure_ultraMaskedEdit.Text = cout_dommage.brulure.ToString();
            nettoyage_ultraMaskedEdit.Text = cout_dommage.nettoyage.ToString();
            declaration_ultraMaskedEdit.Text = cout_dommage.declaration.ToString();
            prix_cle_ultraMaskedEdit.Text = cout_dommage.prix_cle.ToString();
            prix_clignotant_ultraMaskedEdit.Text = cout_dommage.prix_clignotant.ToString();
            prix_antenne_ultraMaskedEdit.Text = cout_dommage.prix_antenne.ToString();
            prix_kit_securite_ultraMaskedEdit.Text = cout_dommage.prix_kit_securite.ToString();
            prix_grad_carb_ultraMaskedEdit.Text = cout_dommage.prix_grad_carb.ToString();
            allume_cigare_ultraMaskedEdit.Text = cout_dommage.allume_cigare.ToString();
        }

        /// <summary>
        /// Saves all 28 amounts as the new content of row cd_id=1, then reloads the static values
        /// and closes. On any error the form stays open with the user's entries intact.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Created before the try so that the finally block can reach bd.Cmd.Connection.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Every parameter is converted before the connection opens. If any field throws,
                // nothing has been deleted or inserted yet.
                bd.AjouterParam("@cd_aile_leger", Montant(aile_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_aile_profond", Montant(aile_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_aile_enfoncement", Montant(aile_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_porte_leger", Montant(porte_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_porte_profond", Montant(porte_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_porte_enfoncement", Montant(porte_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_capot_leger", Montant(capot_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_capot_profond", Montant(capot_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_capot_enfoncement", Montant(capot_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_hayon_leger", Montant(hayon_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_hayon_profond", Montant(hayon_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_hayon_enfoncement", Montant(hayon_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_pare_choc_leger", Montant(pc_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_pare_choc_profond", Montant(pc_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_pare_choc_enfoncement", Montant(pc_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_toit_leger", Montant(toit_l_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_toit_profond", Montant(toit_p_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_toit_enfoncement", Montant(toit_e_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_tache_siege", Montant(tache_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_brulure_siege", Montant(brulure_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_nettoyage", Montant(nettoyage_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_franchise_decl_sinistre", Montant(declaration_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_cle", Montant(prix_cle_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_clignotant", Montant(prix_clignotant_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_antenne", Montant(prix_antenne_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_kit_secu", Montant(prix_kit_securite_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_carbu_graduation", Montant(prix_grad_carb_ultraMaskedEdit.Text));
                bd.AjouterParam("@cd_allume_cigare", Montant(allume_cigare_ultraMaskedEdit.Text));
                // Deleting first makes the insert work whether or not row 1 already exists, so the
                // table keeps at most one cd_id=1 row. The column list, the values list and the @
                // names must stay aligned one for one with the AjouterParam calls above.
                bd.Cmd.CommandText = "delete from cout_dommage where cd_id=1; insert into cout_dommage (cd_id,cd_aile_leger,cd_aile_profond,cd_aile_enfoncement,cd_porte_leger,cd_porte_profond,cd_porte_enfoncement,cd_capot_leger,cd_capot_profond,cd_capot_enfoncement,cd_hayon_leger,cd_hayon_profond,cd_hayon_enfoncement,cd_pare_choc_leger,cd_pare_choc_profond,cd_pare_choc_enfoncement,cd_toit_leger,cd_toit_profond,cd_toit_enfoncement,cd_tache_siege,cd_brulure_siege,cd_nettoyage,cd_franchise_decl_sinistre,cd_cle,cd_clignotant,cd_antenne,cd_kit_secu,cd_carbu_graduation,cd_allume_cigare) values (1,@cd_aile_leger,@cd_aile_profond,@cd_aile_enfoncement,@cd_porte_leger,@cd_porte_profond,@cd_porte_enfoncement,@cd_capot_leger,@cd_capot_profond,@cd_capot_enfoncement,@cd_hayon_leger,@cd_hayon_profond,@cd_hayon_enfoncement,@cd_pare_choc_leger,@cd_pare_choc_profond,@cd_pare_choc_enfoncement,@cd_toit_leger,@cd_toit_profond,@cd_toit_enfoncement,@cd_tache_siege,@cd_brulure_siege,@cd_nettoyage,@cd_franchise_decl_sinistre,@cd_cle,@cd_clignotant,@cd_antenne,@cd_kit_secu,@cd_carbu_graduation,@cd_allume_cigare)";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                // The finally block closes the connection again, which is harmless on a connection
                // that is already closed.
                bd.Cmd.Connection.Close();
                // Refreshes the in-memory amounts after the write. Form_fac_dommages reads them
                // when it is built, so the next damage invoice uses the new prices.
                cout_dommage.lire_dom();
                MessageBox.Show("Montants des dommages enregistrés");
                // Reached only after a successful write and reload.
                Close();
            }
            catch (FormatException)
            {
                // Raised by Convert.ToDecimal for text that is not a number in the current
                // culture, such as "12x". An out-of-range value raises OverflowException instead,
                // which falls to the general catch below.
                MessageBox.Show("Un des montants saisis n'est pas valide !");
            }
            catch (Exception ex)
            {
                // Database and other errors are passed to ClassErreur with the company's short
                // name and the program version.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Blank or whitespace-only text gives 0, so an empty field is saved as zero. Otherwise the
        /// trimmed text is parsed in the current culture: under a French culture, " 12,50 " becomes
        /// 12.50.
        /// </summary>
        private static decimal Montant(string texte)
        {
            return texte.Trim() == "" ? 0M : Convert.ToDecimal(texte.Trim());
        }
    }
}
