/*
 * Saves the DSN parameter screen in stages, once Verification_UI passes. The Infos_Dsn row is
 * inserted or updated by one SQL batch on ClassBd's command, inside a transaction that is
 * committed straight away. The bound user, service and social protection lists are then written
 * row by row through Entity Framework contexts. Next come the bank, the tax liability and the send
 * mode in one shared context, and last the catalog and instance names in conf_dsn.xml. Ctrl+S and
 * the toolbar button call Enregistrer after IsValidForm, and the combo handlers copy the active
 * protection body's payment mode and periodicity into the bound objects that the save loop writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Application = System.Windows.Forms.Application;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;
using BraleZo.DSN.Properties;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System.Net.NetworkInformation;
namespace BraleZo.DSN.Forms
{
    public partial class FrmParamDsn : Form
    {
        /// <summary>
        /// Returns true when every stage has run, and false when validation fails or any stage
        /// throws. Stages saved before a failure stay saved, because only the first SQL statement
        /// runs under the transaction.
        /// </summary>
        public bool Enregistrer()
        {
            try
            {
                if (!Verification_UI())
                {
                    return false;
                }
                //Enregistrement des données modifiées

                ClassBd.Cmd.Connection.Open();
                // The transaction covers only the Infos_Dsn batch below and is committed before
                // any Entity Framework work starts, so a later failure does not undo it.
                ClassBd.Trans = ClassBd.Cmd.Connection.BeginTransaction();

                ClassBd.Cmd.Transaction = ClassBd.Trans;

                // One batch: if no row has this dsn_id, every column is inserted; otherwise every
                // column except dsn_id_evenement is updated, so the event id is written only on
                // the first insert.
                ClassBd.Cmd.CommandText
                    =
                    " if not exists (select dsn_numero_fraction from Infos_Dsn where dsn_id=@dsn_id) " +
                    "  insert into Infos_Dsn (dsn_id,dsn_numero_fraction,dsn_id_evenement,dsn_contact_decl_nom," +
                    "dsn_contact_decl_tel,dsn_contact_decl_mail, " +
                    " dsn_siege_siren,dsn_siege_nic,dsn_siege_code_apen,dsn_siege_adr1,dsn_siege_cpost,dsn_siege_localite," +
                    "dsn_siege_compl_loc, " +
                    " dsn_siege_service_distrib,dsn_etab_nic,dsn_etab_APET,dsn_emetteur_civ,dsn_emetteur_nom_prenom,dsn_emetteur_domaine, " +
                    " dsn_emetteur_mail,dsn_emetteur_tel,dsn_emetteur_fax,dsn_dest_cre_siren,dsn_dest_cre_nic,dsn_dest_cre_mail,dsn_dest_cre_password,dsn_actif, " +
                    " dsn_Societe_Nom, dsn_Etablissement_Nom,dsn_ops_mode_paiement,dsn_contact_decl_prenom,dsn_code_insee_commune" +
                    " )  " +
                    "values (@dsn_id,@dsn_numero_fraction,@dsn_id_evenement,@dsn_contact_decl_nom,@dsn_contact_decl_tel,@dsn_contact_decl_mail, " +
                    " @dsn_siege_siren,@dsn_siege_nic,@dsn_siege_code_apen,@dsn_siege_adr1,@dsn_siege_cpost,@dsn_siege_localite, " +
                    "@dsn_siege_compl_loc, " +
                    " @dsn_siege_service_distrib,@dsn_etab_nic,@dsn_etab_APET,@dsn_emetteur_civ,@dsn_emetteur_nom_prenom,@dsn_emetteur_domaine, " +
                    " @dsn_emetteur_mail,@dsn_emetteur_tel,@dsn_emetteur_fax,@dsn_dest_cre_siren,@dsn_dest_cre_nic,@dsn_dest_cre_mail,@dsn_dest_cre_password,@dsn_actif, " +
                    " @dsn_Societe_Nom,@dsn_Etablissement_Nom,@dsn_ops_mode_paiement,@dsn_contact_decl_prenom,@dsn_code_insee_commune) " +
                    "else " +
                    "update Infos_Dsn  set " +
                    "dsn_numero_fraction=@dsn_numero_fraction,dsn_contact_decl_nom=@dsn_contact_decl_nom, " +
                    "dsn_contact_decl_tel=@dsn_contact_decl_tel,dsn_contact_decl_mail=@dsn_contact_decl_mail, " +
                    "dsn_siege_siren=@dsn_siege_siren,dsn_siege_nic=@dsn_siege_nic,dsn_siege_code_apen=@dsn_siege_code_apen," +
                    "dsn_siege_adr1=@dsn_siege_adr1, " +
                    "dsn_siege_cpost=@dsn_siege_cpost,dsn_siege_localite=@dsn_siege_localite,dsn_siege_compl_loc=@dsn_siege_compl_loc, " +
                    "dsn_siege_service_distrib=@dsn_siege_service_distrib,dsn_etab_nic=@dsn_etab_nic,dsn_etab_APET=@dsn_etab_APET, " +
                    "dsn_emetteur_civ=@dsn_emetteur_civ,dsn_emetteur_nom_prenom=@dsn_emetteur_nom_prenom,dsn_emetteur_domaine=@dsn_emetteur_domaine, " +
                    "dsn_emetteur_mail=@dsn_emetteur_mail,dsn_emetteur_tel=@dsn_emetteur_tel,dsn_emetteur_fax=@dsn_emetteur_fax, " +
                    "dsn_dest_cre_siren=@dsn_dest_cre_siren,dsn_dest_cre_nic=@dsn_dest_cre_nic,dsn_dest_cre_mail=@dsn_dest_cre_mail," +
                    "dsn_dest_cre_password=@dsn_dest_cre_password, " +
                    "dsn_Societe_Nom=@dsn_Societe_Nom, dsn_Etablissement_Nom=@dsn_Etablissement_Nom,dsn_ops_mode_paiement=@dsn_ops_mode_paiement, dsn_contact_decl_prenom=@dsn_contact_decl_prenom,dsn_code_insee_commune=@dsn_code_insee_commune," +
                        "dsn_actif=@dsn_actif " +
                    "  where  dsn_id = @dsn_id ";
                // Parameters are cleared because ClassBd.Cmd may still hold parameters from an
                // earlier query; each placeholder in the batch needs a matching AjouterParam
                // below.
                ClassBd.Cmd.Parameters.Clear();
                // DsnId keys both the existence check and the update's where clause.
                ClassBd.AjouterParam("@dsn_id", DsnId);
                ClassBd.AjouterParam("@dsn_numero_fraction", numero_fraction_ultraTextEditor1.Text.Trim());
                // The event id is fixed at 1000 and only takes effect on insert.
                ClassBd.AjouterParam("@dsn_id_evenement", 1000);
                ClassBd.AjouterParam("@dsn_contact_decl_nom", txtBoxDecNom.Text.Trim());
                ClassBd.AjouterParam("@dsn_contact_decl_prenom", txtDeclarantPrenom.Text.Trim());
                ClassBd.AjouterParam("@dsn_contact_decl_tel", txtDeclTel.Text.Trim());
                ClassBd.AjouterParam("@dsn_contact_decl_mail", decl_mail_ultraTextEditor3.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_siren", siege_siren_ultraTextEditor4.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_nic", siege_nic_ultraTextEditor1.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_code_apen", siege_apen_ultraTextEditor2.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_adr1", siege_adr_ultraTextEditor5.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_cpost", siege_cpost_ultraTextEditor6.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_localite", siege_loc_ultraTextEditor3.Text.Trim());
                ClassBd.AjouterParam("@dsn_code_insee_commune", txtCodeInseeCommune.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_compl_loc", siege_complt_loc_ultraTextEditor7.Text.Trim());
                ClassBd.AjouterParam("@dsn_siege_service_distrib", siege_serv_distrib_ultraTextEditor8.Text.Trim());
                ClassBd.AjouterParam("@dsn_etab_nic", etab_nic_ultraTextEditor6.Text.Trim());
                ClassBd.AjouterParam("@dsn_etab_APET", etab_apet_ultraTextEditor5.Text.Trim());
                // Only the first two characters of the combo text are stored, so an item beginning
                // with "01" stores "01". A text shorter than two characters throws
                // ArgumentOutOfRangeException, which the general catch logs before returning
                // false.
                ClassBd.AjouterParam("@dsn_emetteur_civ", emet_civ_comboBox1.Text.Substring(0, 2));
                ClassBd.AjouterParam("@dsn_emetteur_nom_prenom", emet_nom_ultraTextEditor1.Text.Trim());
                ClassBd.AjouterParam("@dsn_emetteur_domaine", emet_domaine_comboBox2.Text.Substring(0, 2));
                ClassBd.AjouterParam("@dsn_emetteur_mail", emet_mail_ultraTextEditor2.Text.Trim());
                ClassBd.AjouterParam("@dsn_emetteur_tel", emet_tel_ultraTextEditor4.Text.Trim());
                ClassBd.AjouterParam("@dsn_emetteur_fax", emet_fax_ultraTextEditor3.Text.Trim());
                ClassBd.AjouterParam("@dsn_dest_cre_siren", dest_cre_siren_ultraTextEditor8.Text.Trim());
                ClassBd.AjouterParam("@dsn_dest_cre_nic", dest_cre_nic_ultraTextEditor6.Text.Trim());
                ClassBd.AjouterParam("@dsn_dest_cre_mail", dest_cre_mail_ultraTextEditor5.Text.Trim());
                // The recipient password is stored after passing through C_Encryption.Func_Xor,
                // with the same key string used for the user passwords below.
                ClassBd.AjouterParam("@dsn_dest_cre_password", C_Encryption.Func_Xor(dsn_dest_cre_passwordTextBox.Text.Trim(), "XOR_KEY_PLACEHOLDER"));
                // Saving always marks the record active.
                ClassBd.AjouterParam("@dsn_actif", 1);
                ClassBd.AjouterParam("@dsn_Societe_Nom", txtSiegeNom.Text.Trim());
                ClassBd.AjouterParam("@dsn_Etablissement_Nom", txtEtablissementNom.Text.Trim());
                // An empty payment mode combo stores an empty string instead of failing on
                // Substring; otherwise the two-character prefix is kept, as for civility and
                // domain.
                ClassBd.AjouterParam("@dsn_ops_mode_paiement", string.IsNullOrEmpty(cmbModeDePaiement.Text) ? "":  cmbModeDePaiement.Text.Substring(0, 2));

                ClassBd.Cmd.ExecuteNonQuery();
                ClassBd.Trans.Commit();
                #region
                // Each bound user gets its own short-lived context and is matched by utilisateur.
                // An existing row has its password replaced by the encoded form of the bound
                // value. A new user's bound object is encoded in place and added, so that object
                // then holds the encoded password.
                foreach (var utilisateurV1 in (IEnumerable<DSN_Utilisateur_V1>)dSN_Utilisateur_V1BindingSource.DataSource)
                {
                
                    using (DsnEntities dal = new DsnEntities())
                    {
                        
                        var u = dal.DSN_Utilisateur_V1.FirstOrDefault(o => o.utilisateur == utilisateurV1.utilisateur);
                        if (u != null)
                        {
                            u.motdepasse = C_Encryption.Func_Xor(utilisateurV1.motdepasse, "XOR_KEY_PLACEHOLDER");
                            dal.SaveChanges();
                        }
                        else {
                            utilisateurV1.motdepasse = C_Encryption.Func_Xor(utilisateurV1.motdepasse, "XOR_KEY_PLACEHOLDER");
                            dal.DSN_Utilisateur_V1.Add(utilisateurV1);
                            dal.SaveChanges();
                        }
                    }
                }

                foreach (var service in (IEnumerable<DSN_Services>)dSN_ServicesBindingSource.DataSource)
                {

                    // Unlike the other contexts here, this one is built from ClassBd's connection
                    // through C_DsnService.ClassBdToEntityConnectionString, so services go to the
                    // database ClassBd points at.
                    using (DsnEntities dal = new DsnEntities(C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
                    {

                        // Services are keyed by the Regime and Service pair; for an existing pair
                        // only the URL is copied.
                        var s = dal.DSN_Services.FirstOrDefault(u => u.Regime == service.Regime &&
                            u.Service == service.Service);
                        if (s != null)
                        {
                            s.URL = service.URL;
                            dal.SaveChanges();
                        }
                        else
                        {
                            dal.DSN_Services.Add(service);
                            dal.SaveChanges();
                        }
                    }
                }
                //enregistrement des organismes de protection sociale et numéro identifiant
                foreach (var ops in (IEnumerable<DSN_Organisme_Protection_Social>)dSN_Organisme_Protection_SocialBindingSource.DataSource)
                {

                    using (DsnEntities dal = new DsnEntities())
                    {

                        // Protection bodies are keyed by ops_code plus ops_Identifiant. An
                        // existing row takes only the payment mode and periodicity, which the
                        // combo handlers further down write into the bound objects.
                        var s = dal.DSN_Organisme_Protection_Social.FirstOrDefault(u => u.ops_code  == ops.ops_code &&
                            u.ops_Identifiant == ops.ops_Identifiant);
                        if (s != null)
                        {
                            s.ops_mode_de_paiement   = ops.ops_mode_de_paiement;   
                            s.ops_periodicite  = ops.ops_periodicite;  
                            dal.SaveChanges();
                        }
                        else
                        {
                            dal.DSN_Organisme_Protection_Social.Add(ops);
                            dal.SaveChanges();
                        }
                    }
                }
                #endregion
                #region enregistrement des banques et AF
                // One context serves the bank, the tax liability and the send mode, so their saves
                // share its change tracking.
                using (DsnEntities dal = new DsnEntities())
                {
                    DSN_BANQUE banque = null;

                    // Without a CurrentBanque there is nothing to look up, and the insert branch
                    // runs.
                    if(CurrentBanque!=null)
                    {
                        
                        banque =  dal.DSN_BANQUE.Where(b => b.db_id == CurrentBanque.db_id).FirstOrDefault();
                    }
                
                    if (banque != null)
                    {
                        banque.db_nom = this.db_nomTextBox.Text;
                        banque.db_compte = this.db_compteTextBox.Text;
                        banque.db_code_iban = this.db_code_ibanTextBox.Text;
                        banque.db_code_guichet = this.db_code_guichetTextBox.Text;
                        banque.db_code_banque = this.db_code_banqueTextBox.Text;
                        banque.db_cle_rib = this.db_cle_ribTextBox.Text;
                        banque.db_bic = this.db_bicTextBox.Text;
                        banque.db_agence = this.db_agenceTextBox.Text;
                       
                        dal.SaveChanges();
                    }
                    else
                    {
                        // Reached when no row matches CurrentBanque's id or CurrentBanque is null.
                        // The entity is created if needed and its id forced to 1, so every bank
                        // inserted here gets id 1.
                        if (CurrentBanque == null)
                        {
                            CurrentBanque = new DSN_BANQUE();
                        }
                       
                        CurrentBanque.db_id =1;
                        CurrentBanque.db_nom = this.db_nomTextBox.Text;
                        CurrentBanque.db_compte = this.db_compteTextBox.Text;
                        CurrentBanque.db_code_iban = this.db_code_ibanTextBox.Text;
                        CurrentBanque.db_code_guichet = this.db_code_guichetTextBox.Text;
                        CurrentBanque.db_code_banque = this.db_code_banqueTextBox.Text;
                        CurrentBanque.db_cle_rib = this.db_cle_ribTextBox.Text;
                        CurrentBanque.db_bic = this.db_bicTextBox.Text;
                        CurrentBanque.db_agence = this.db_agenceTextBox.Text;
                        
                        dal.DSN_BANQUE.Add(CurrentBanque);
                        dal.SaveChanges();
                    }
                    #region enregistrement AF 
                    // The tax liability row is matched on CurrentDaf's daf_date, so CurrentDaf has
                    // to be set before saving.
                    var af = dal.DSN_Assujettissement_Fiscal.Where(a => a.daf_date == CurrentDaf.daf_date).FirstOrDefault();
                    if (af != null)
                    {
                        // The rates go through Convert.ToDecimal with the current culture. Empty
                        // or non-numeric text throws FormatException, which the general handler
                        // catches after the earlier stages are already saved.
                        af.daf_assiette_taxe_salaire_taux_1 = Convert.ToDecimal(this.daf_assiette_taxe_salaire_taux_1TextBox.Text);
                        af.daf_assiette_taxe_salaire_taux_2 = Convert.ToDecimal(this.daf_assiette_taxe_salaire_taux_2TextBox.Text);
                        af.daf_assiette_taxe_salaire_taux_3 = Convert.ToDecimal(this.daf_assiette_taxe_salaire_taux_3TextBox.Text);
                        af.daf_assujetis_taxe_apprentisage = this.daf_assujetis_taxe_apprentisageCheckBox.Checked;
                        af.daf_assujettis_contrib_supplem_apprentissage = this.daf_assujettis_contrib_supplem_apprentissageCheckBox.Checked;
                        af.daf_assujettis_cvae = this.daf_assujettis_cvaeCheckBox.Checked;
                        af.daf_assujettis_fpc = this.daf_assujettis_fpcCheckBox.Checked;
                        af.daf_assujettis_peec = this.daf_assujettis_peecCheckBox.Checked;
                        af.daf_assujettis_taxe_salaire = this.daf_assujettis_taxe_salaireCheckBox.Checked;
                        af.daf_pefc_cdd = this.daf_pefc_cddCheckBox.Checked;
                        dal.SaveChanges();
                    }
                    else
                    {
                        try
                        {
                            // When no row has that date, the CurrentDaf object itself is inserted;
                            // this branch reads no controls and relies on the values CurrentDaf
                            // already holds.
                            dal.DSN_Assujettissement_Fiscal.Add(this.CurrentDaf);
                            dal.SaveChanges();
                        }
                        catch (DbEntityValidationException dbEx)
                        {
                            // Detaching the invalid entity keeps the send mode's SaveChanges on
                            // this same context from trying to insert it again; the validation
                            // error is logged and saving continues.
                            dal.Entry(this.CurrentDaf).State = System.Data.Entity.EntityState.Detached;
                            ClassErreur.Erreur(dbEx.ToString(),
                                Societe.NomCourant + @" v." + MethodInfo.GetCurrentMethod().DeclaringType +
                                MethodInfo.GetCurrentMethod());
                        }
                    }
                    #endregion
                    #region Enregistrement mode envoi et fonctionnement DSN
                    // The send mode is kept as a DSN_Services row whose Service is "Type Envoi",
                    // with the selected mode in URL, and a new row gets Regime "RG". A combo with
                    // no selection throws NullReferenceException on ToString.
                    var tfDsn = dal.DSN_Services.FirstOrDefault(e => e.Service.Equals("Type Envoi"));
                    if (tfDsn != null)
                    {
                        tfDsn.URL = cmbModefonctionnementDSN.SelectedItem.ToString();
                    }
                    else { 
                        DSN_Services dsn_fct = new DSN_Services
                        {
                            Service = "Type Envoi",
                            Regime = "RG",
                            URL = cmbModefonctionnementDSN.SelectedItem.ToString()
                        };
                        dal.DSN_Services.Add(dsn_fct);
                    }
                    // One SaveChanges covers both the update and the insert branch.
                    dal.SaveChanges();
                    #endregion


                }
                #endregion

                // The existence check looks next to the executable, while Load and Save below use
                // the bare file name, which is resolved against the process's current directory.
                if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                @"\conf_dsn.xml"))
                {
                    var doc = new XmlDocument();
                    doc.Load(@"conf_dsn.xml");
                    var node = doc.SelectSingleNode("/configuration/catalog");
                    // A missing node only shows a message; the other node is still updated and the
                    // file is saved.
                    if (node != null)
                    {
                        node.InnerText = txtNomBase.Text;
                    }
                    else
                    {
                        MessageBox.Show("Le paramètre 'catalog' n'a pas été trouvé dans le fichier XML.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    node = doc.SelectSingleNode("/configuration/instance");
                    if (node != null)
                    {
                        node.InnerText = txtInstanceSql.Text;
                    }
                    else
                    {
                        MessageBox.Show("Le paramètre 'instance' n'a pas été trouvé dans le fichier XML.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    doc.Save("conf_dsn.xml");

           }
                    // A true result from ManageConfigParam triggers a restart. Application.Restart
                    // launches a new instance and Environment.Exit ends this one at once, so the
                    // method does not return in that case.
                    if (ManageConfigParam(FileAccess.Write))
                    {
                        MessageBox.Show("Une mise à jour du fichier de configuration à été effectué ! Le redémarrage de l'application est nécessaire", "BraleZo DSN", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                        Application.Restart();
                        Environment.Exit(0);
                    }
                    else
                    {
                        MessageBox.Show("Enregistrement effectué avec succès!");
                    }

                

                return true;
            }
            catch (DbException SqlEx)
            {
                // Rollback is skipped once the transaction has been committed, when its Connection
                // is null.
                if (ClassBd.Trans != null && ClassBd.Trans.Connection != null)
                    ClassBd.Trans.Rollback();
                ClassErreur.Erreur(SqlEx.ToString(),
                    Societe.NomCourant + " " + MethodInfo.GetCurrentMethod().DeclaringType +
                    MethodInfo.GetCurrentMethod());

                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Societe.NomCourant + @" v." + MethodInfo.GetCurrentMethod().DeclaringType +
                    MethodInfo.GetCurrentMethod());

                return false;
            }
            finally
            {
                // Closes the connection on every exit, including the validation early return,
                // where it was never opened.
                ClassBd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Ctrl+S saves after IsValidForm, and Enter is turned into Tab so that it moves focus to
        /// the next control.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control && e.KeyCode == Keys.S)
                {
                    if (IsValidForm())
                        Enregistrer();
                }
                if (e.KeyCode == Keys.Enter)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),
                    Societe.NomCourant + @" v." + MethodInfo.GetCurrentMethod().DeclaringType +
                    MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// The toolbar button goes through the same two checks as Ctrl+S: IsValidForm here, then
        /// Verification_UI inside Enregistrer.
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            if (IsValidForm())
                Enregistrer();
        }

        /// <summary>
        /// The company dialog receives the shared ClassBd. Confirming it with OK calls Raz, and any
        /// other result leaves the form as it was.
        /// </summary>
        private void btnChangeSociété_Click(object sender, EventArgs e)
        {
            FormDsnInfoSociete FrmInfoSociete = new FormDsnInfoSociete(ClassBd);
            if(FrmInfoSociete.ShowDialog() == DialogResult.OK)
            {
                Raz();
            }
        }

        /// <summary>
        /// The exact type comparison means only UltraTextEditor itself, not a derived editor,
        /// selects its whole text on entry.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        private void ultraLabel22_Click(object sender, EventArgs e)
        {
           
        }

        private void dest_cre_mail_ultraTextEditor5_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Syncs both combos to the newly active protection body. The payment mode is found by
        /// comparing the row's value with each item's first two characters. With items starting
        /// "01" and "02" and a row value of "02", SelectedIndex becomes 1; a null or unknown value
        /// gives -1, which clears the selection. Setting the index raises SelectedValueChanged,
        /// which writes the same prefix back to the row.
        /// </summary>
        private void dSN_Organisme_Protection_SocialUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            DSN_Organisme_Protection_Social ActiveOrganismeProtectionSocial = (DSN_Organisme_Protection_Social)dSN_Organisme_Protection_SocialUltraGrid.ActiveRow.ListObject;
            List<string> ModeDePaimenentParametreCode = new List<string>();
            foreach (var Item in ops_mode_de_paiementComboBox.Items)
            {
                ModeDePaimenentParametreCode.Add(Item.ToString().Substring(0, 2));
            }
            ops_mode_de_paiementComboBox.SelectedIndex = ModeDePaimenentParametreCode.IndexOf(Convert.ToString(ActiveOrganismeProtectionSocial.ops_mode_de_paiement));
            ops_periodicite_comboBox1.SelectedItem = ActiveOrganismeProtectionSocial.ops_periodicite;

        }

        /// <summary>
        /// Writes the selected item's two-character prefix into the active row's bound object,
        /// which the save loop persists. A cleared selection leaves the row's value unchanged.
        /// </summary>
        private void ops_mode_de_paiementComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if(dSN_Organisme_Protection_SocialUltraGrid.ActiveRow != null)
            {


                DSN_Organisme_Protection_Social ActiveOrganismeProtectionSocial = (DSN_Organisme_Protection_Social)dSN_Organisme_Protection_SocialUltraGrid.ActiveRow.ListObject;
                if (ops_mode_de_paiementComboBox.SelectedItem != null)
                {
                    ActiveOrganismeProtectionSocial.ops_mode_de_paiement = ops_mode_de_paiementComboBox.SelectedItem.ToString().Substring(0, 2);
                }
            }
        }

        /// <summary>
        /// Unlike the payment mode, the periodicity is stored as the full item text.
        /// </summary>
        private void ops_periodicite_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dSN_Organisme_Protection_SocialUltraGrid.ActiveRow != null)
            {


                DSN_Organisme_Protection_Social ActiveOrganismeProtectionSocial = (DSN_Organisme_Protection_Social)dSN_Organisme_Protection_SocialUltraGrid.ActiveRow.ListObject;
                if (ops_periodicite_comboBox1.SelectedItem != null)
                {
                    ActiveOrganismeProtectionSocial.ops_periodicite = ops_periodicite_comboBox1.SelectedItem.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
