/*
 * Sets up and refreshes a sales entry form for quotes, orders, invoices and credit notes, and
 * fills in its customer details. Raz adapts the grid and controls to the company type ("VIN" or
 * "habitat") and the user's level, loads lookup tables, builds the salesperson list and reads the
 * discount limits. ChoixClient loads the chosen customer into clientC and then calls
 * RemplirClient, which shows the address and picks the matching salesperson from liscomm. That
 * list must already exist, so Raz has to run first. ChargerContact and ChargerAdresseL need
 * clientC and fill contact and adrlivr from dialogs, and Imprimer opens the document in a viewer
 * that matches the company type.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : Form
    {


        /// <summary>
        /// Resets the form and reloads everything that depends on company type, user level and
        /// database content. Every step runs inside one try, so an exception stops the remaining
        /// steps and is only logged.
        /// </summary>
        void Raz()
        {
            try
            {
                // Turns off constraint checking on the dataset, so the table fills below can run
                // in any order without raising unique or foreign-key errors.
                gestion_commercialeDataSet11.EnforceConstraints = false;

                ancienne_vente_checkBox1.Visible = false;
                // Only users below level 4 on a habitat center can see the old-sale option. It is
                // hidden first, so nothing from an earlier reset stays visible.
                if (Class_habitat.habitat_center && Class_user._niveau < 4)
                {
                    ancienne_vente_checkBox1.Visible = true;
                }


                // This rech setting, and option_vendable for habitat, are set before
                // rech.Charger_art runs.
                rech._produit = true;


                Class_params.ChargerFamilles();
                Class_params.ChargerModesReglt();
                Class_params.ChargerTva();
                // With HT pricing, the price and amount headers are renamed and the art_pruht
                // column is shown as PUMP.
                if (societe_parametres.FormParamsDivers.vente_prix_ht)
                {
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].Header.Caption = "PU HT";
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Montant"].Header.Caption = "Montant HT";

                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Hidden = false;
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Header.Caption = "PUMP";
                }
                if (Class_societe._type_societe == "VIN")
                {
                    if (societe_parametres.FormParamsDivers.vente_prix_ht)
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].Header.Caption = "PU HT";
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Montant"].Header.Caption = "Montant HT";

                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Hidden = false;
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Header.Caption = "PUMP";
                    }


                    // The wine company type hides the habitat-only fields: installation date, file
                    // number, VAT options and installer flags.
                    ultraLabel36.Visible =
                    datePoseUltraDateTimeEditor1.Visible =
                    sdm_checkBox1.Visible = tva210_checkBox1.Visible =
                    prise_cote_ok_checkBox1.Visible = num_dossier_label1.Visible =
                    num_dossier_textBox1.Visible = poseur_perso_checkBox1.Visible =
                    sans_electro_checkBox1.Visible = tva_exo_checkBox1.Visible = false;


                }
                if (Class_societe._type_societe == "habitat")
                {
                    // The habitat type shows those same fields, along with the B2B box and panel3,
                    // and spaces the grid rows apart.
                    ultraLabel36.Visible =
                   datePoseUltraDateTimeEditor1.Visible =
                   sdm_checkBox1.Visible = tva210_checkBox1.Visible =
                   prise_cote_ok_checkBox1.Visible = num_dossier_label1.Visible =
                   num_dossier_textBox1.Visible = poseur_perso_checkBox1.Visible =
                   sans_electro_checkBox1.Visible = tva_exo_checkBox1.Visible = true;
                    this.btob_checkBox1.Visible = this.panel3.Visible = true;

                    this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 10;
                  
                        this.vente_ultraGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor2 = System.Drawing.Color.Gray;
                       

                }
                // Lookup tables for surcharges, references, tills, sub-tills, settings, VAT and
                // promotions are reloaded on every reset.
                majo.Fill(dataset.majoration);
                ref_gmtable.Fill(dataset.reference_gm);
                this.caisseTableAdapter1.Fill(this.gestion_commercialeDataSet11.caisse);
                this.sous_caisseTableAdapter1.Fill(this.gestion_commercialeDataSet11.sous_caisse);
                this.parametrageTableAdapter1.Fill(this.gestion_commercialeDataSet11.PARAMETRAGE);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet11.TVA);
                this.promotionTableAdapter1.Fill(this.gestion_comm1.promotion);
                this.elem_promoTableAdapter1.Fill(this.gestion_comm1.elem_promo);
                if (Class_societe._type_societe == "habitat")
                {
                    rech.option_vendable = "O";
                    this.import_insitu_ultraButton1.Visible = true;


                }
                rech.Charger_art();
                // ViderForm runs only after the articles and lookup tables are loaded.
                ViderForm();
                // Document types are rebuilt from scratch. Everyone gets quote and order. Invoice
                // is added for VIN, or for habitat below level 4. Credit note needs habitat at
                // level 2 or lower.
                this.typeDocComboBox.Items.Clear();
                this.typeDocComboBox.Items.Add(stdevis);
                this.typeDocComboBox.Items.Add(stbc);
                if (Class_societe._type_societe == "VIN")
                {
                    this.typeDocComboBox.Items.Add(stfac);
                }

                if (Class_societe._type_societe == "habitat" && Class_user._niveau < 4)
                    {
                    this.typeDocComboBox.Items.Add(stfac);
                    if (Class_user._niveau <= 2)
                    {
                        this.typeDocComboBox.Items.Add(stavoir);
                    }
                }

                // The inner joins keep only commercials that have both a salesperson and a user
                // row. Each one becomes an InfoCommercial with ids and the salesperson label.
                var req = from com in cont.commercial
                          join v in cont.vendeur
                              on com.vendeur.vend_id equals v.vend_id
                          join u in cont.utilisateur
                              on com.utilisateur.util_id equals u.util_id
                          select new InfoCommercial
                          {
                              CommercialId = com.cm_id,
                              VendeurLibelle = v.vend_libelle,
                              UtilId = com.utilisateur.util_id,
                              VendeurId = com.vendeur.vend_id
                          };



                // Labels that start with "ZZ" in any case are dropped, so "zzAncien" becomes
                // "ZZANCIEN" and is excluded. The rest are sorted by label.
                req = from x in req
                      where !x.VendeurLibelle.ToUpper().StartsWith("ZZ")
                      orderby x.VendeurLibelle
                      select x;

                liscomm = req.ToList();
                // The combo is bound through bindingSource1. It shows VendeurLibelle and uses
                // CommercialId as its value, and it starts with nothing selected.
                this.commercialComboBox.DataSource = this.bindingSource1;
                this.bindingSource1.DataSource = this.liscomm;
                this.commercialComboBox.DisplayMember = "VendeurLibelle";
                this.commercialComboBox.ValueMember = "CommercialId";
                this.commercialComboBox.SelectedItem = null;
                if (Class_societe._type_societe == "VIN")
                {
                    // Wine documents hide the Dimensions column and leave the salesperson
                    // unselected.
                    this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Dimensions"].Hidden = true;
                    this.commercialComboBox.SelectedItem = null;
                }
                else
                {
                    // Above level 4 the user is locked to their own salesperson. If cm_id is not
                    // in liscomm, for example when that salesperson's label starts with "ZZ",
                    // nothing is selected and the message below is shown.
                    if (Class_user._niveau > 4)
                    {
                        // A cm_id of 0 or less means no salesperson is linked to the current user,
                        // so nothing is preselected.
                        if (BraleZo.GestionCommerciale.societe_parametres.Class_commercial.cm_id > 0)
                        {
                            // If cm_id is not in liscomm, FirstOrDefault gives null and the combo
                            // stays empty. It is then locked either way.
                            this.commercialComboBox.SelectedItem = liscomm.Where(x => x.CommercialId == BraleZo.GestionCommerciale.societe_parametres.Class_commercial.cm_id).FirstOrDefault();
                            this.commercialComboBox.Enabled = false;
                        }
                        if (commercialComboBox.SelectedValue == null)
                        {
                            MessageBox.Show("Probleme lors du chargement du commercial");
                        }

                    }
                    else
                    {
                        // At level 4 or below, the user's own salesperson is only a default and
                        // the combo stays editable.
                        this.commercialComboBox.SelectedItem = null;
                        if (BraleZo.GestionCommerciale.societe_parametres.Class_commercial.cm_id > 0)
                        {
                            this.commercialComboBox.SelectedItem = liscomm.Where(x => x.CommercialId == BraleZo.GestionCommerciale.societe_parametres.Class_commercial.cm_id).FirstOrDefault();
                        }
                    }

                }


                #region  Liste des remise max client
                // One connection object, built from the stored database settings, runs the four
                // reference queries that follow.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from remise_max_utilisateur where rmu_util=@util_id";
                bd.AjouterParam("@util_id", Class_user._id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Only the first row counts. If the user has no row, remise_max_util keeps
                // whatever value it held before.
                if (dt.Rows.Count > 0)
                {
                    remise_max_util = Convert.ToInt32(dt.Rows[0]["rmu_pourc"]);
                }

                // Article comments, client transfers and per-family discount limits are loaded
                // whole into fields, replacing earlier copies.
                bd.Cmd.CommandText = "select * from commentaire_article";
                dt_commentaire_article = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_commentaire_article);

                bd.Cmd.CommandText = "select * from client_transfert";
                dt_client_transfert = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_client_transfert);

                bd.Cmd.CommandText = "select * from remise_max_famille ";
                dt_remise_max_famille = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_remise_max_famille);

                // Before a fixed cutoff date, habitat companies see the Divers tab, and the
                // old-sale date editor starts at today.
                if (Class_societe._type_societe == "habitat" && DateTime.Today < Convert.ToDateTime("01/01/2024"))
                {
                    ultraTabControl2.Tabs["Divers"].Visible = true;
                    ancienne_date_ultraDateTimeEditor2.DateTime = DateTime.Today;
                }
                #endregion

                // No document type is preselected, so the user has to choose one.
                this.typeDocComboBox.SelectedItem = null;




            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj instead of being
                // rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the saved document idDoc in a viewer. The type code is the first letter of the
        /// selected document type, upper-cased, so an entry starting with "Facture" gives "F". An
        /// empty selection makes Substring throw, and that error is logged.
        /// </summary>
        void Imprimer(bool enr)
        {
            try
            {

                if (Class_societe._type_societe == "VIN")
                {
                    // Wine companies get the VIN viewer, and every other company type gets the
                    // habitat viewer.
                    FormEditDocCommercialVin form = new FormEditDocCommercialVin(idDoc, this.typeDocComboBox.Text.Substring(0, 1).ToUpper(), false);
                    form.Show();
                }
                else
                {


                    FormEditDocCommercialHabitat form = new FormEditDocCommercialHabitat(idDoc, this.typeDocComboBox.Text.Substring(0, 1).ToUpper()) { };
                    form.Show();
                    // Moves keyboard focus to the viewer's toolbar.
                    form.toolStrip1.Focus();
                    this.ActiveControl = form.toolStrip1;

                }
            }
            catch (Exception E)
            {
                ClassErreur.Erreur(E.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a customer from the credit-customer screen, opened maximized with
        /// full rights. The dialog is disposed when it closes.
        /// </summary>
        void ChoixClient()
        {

            try
            {
                using (Form_fiche_client_credit form = new Form_fiche_client_credit(true, 1))
                {
                    form.WindowState = FormWindowState.Maximized;
                    form.toutDroits = true;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The returned num_cli is the key used to reload the customer from the
                        // context.
                        int cliId = form.num_cli;


                        // The person, client type and salesperson links are loaded eagerly, so
                        // RemplirClient can read them without further queries. Cancelling leaves
                        // clientC unchanged.
                        clientC = cont.client_credit.Include("personne").Include("type_client").Include("vendeur_client").Where(c => c.cc_id == cliId).FirstOrDefault();

                     

                        RemplirClient();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows the customer in clientC and loads their sub-family discounts. clientC must not be
        /// null, and liscomm must have been built by Raz.
        /// </summary>
        void RemplirClient()
        {
            try
            {

                // A new table replaces the previous customer's sub-family discounts, so rows from
                // another customer never remain.
                dt_remise_sous_famille = new DataTable();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from remise_client_sous_famille where rcsf_cli=@cli";
                bd.AjouterParam("@cli", clientC.cc_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_remise_sous_famille);

                this.cliUltraLabel.Text = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom + "\n" + clientC.personne.pers_adr1;
                // A null, empty or blank pers_adr2 adds no line.
                if (!string.IsNullOrWhiteSpace(clientC.personne.pers_adr2))
                {
                    this.cliUltraLabel.Text += "\n" + clientC.personne.pers_adr2;
                }
                this.cliUltraLabel.Text += "\n" + clientC.personne.pers_cpost.ToString() + " " + clientC.personne.pers_BDIS;
                // Only the customer's first salesperson link is used.
                vendeur_client vendeur = clientC.vendeur_client.FirstOrDefault();
                if (vendeur != null)
                {
                    var lis_comm = this.liscomm;
                    // The salesperson is matched by VendeurId against liscomm. If it is absent,
                    // for example because it was filtered out as "ZZ", the current selection
                    // stays.
                    InfoCommercial vend = lis_comm.Where(x => x.VendeurId == vendeur.vc_vendeur).FirstOrDefault();
                    if (vend != null)
                    {
                        // This is set in code, so it also applies when the combo is disabled for
                        // users above level 4.
                        this.commercialComboBox.SelectedValue = vend.CommercialId;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Picks a contact for the current customer. OK loads the chosen person into contact and
        /// shows them, while Cancel clears contact and shows a prompt instead.
        /// </summary>
        void ChargerContact()
        {
            try
            {
                if (clientC != null)
                {
                    // The dialog gets the customer id and display name, plus a flag set to true.
                    using (BraleZo.GestionCommerciale.clients.credit.FormContactClient form = new FormContactClient((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom, true))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // StoreWins overwrites cached person entities with database values, so
                            // a contact created or edited in the dialog is found with its current
                            // data.
                            cont.Refresh(System.Data.Objects.RefreshMode.StoreWins, cont.personne);
                            int id = form.SelPers;
                            // First throws if the returned id matches no person, and the catch
                            // below logs it.
                            this.contact = (from c in this.cont.personne where c.pers_id == id select c).First();
                            RemplirContact();
                        }
                        else
                        {
                            this.contact = null;
                            this.contactCliUltraLabel.Text = "Veuillez cliquer sur la case pour sélectionner un contact";
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Picks a delivery address the same way ChargerContact picks a contact, storing it in
        /// adrlivr and showing it through RemplirAdrl.
        /// </summary>
        void ChargerAdresseL()
        {
            try
            {
                if (clientC != null)
                {
                    using (BraleZo.GestionCommerciale.clients.credit.FormAdresseLivraison form = new FormAdresseLivraison((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom, true))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            int id = form.SelPers;
                            // Person entities are refreshed from the database before the lookup,
                            // so an address added in the dialog can be found.
                            cont.Refresh(System.Data.Objects.RefreshMode.StoreWins, cont.personne);
                            var l = this.cont.personne.Where(c => c.pers_id == id).ToList();
                            this.adrlivr = (from c in this.cont.personne where c.pers_id == id select c).First();
                            RemplirAdrl();
                        }
                        else
                        {
                            // Cancelling clears any earlier delivery address instead of keeping
                            // it.
                            this.adrlivr = null;
                            this.adrLivrUltraLabel.Text = "Veuillez cliquer sur la case pour sélectionner une adresse de livraison";
                        }
                    }
                }
                else
                {
                    // Without a customer, no dialog opens and adrlivr is left as it was.
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
