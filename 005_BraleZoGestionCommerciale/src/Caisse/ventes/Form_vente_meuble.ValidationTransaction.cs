/*
 * Validates and records a furniture sale from the form's grids. Valider_transaction checks the
 * article grid, the client and any negative amounts, then gathers payments, comments and sale
 * lines. It opens one database transaction in which ClassVente.CreerVente creates the sale,
 * optionally followed by purchase-order updates and invoice-line inserts, and then commits and
 * prints a ticket or an invoice. Raz_recap clears the summary labels, Remise_ligne opens the
 * discount dialog for one grid cell, and CompteSociete opens the company-account dialog. Each
 * method reports exceptions through ClassErreur.Erreur with the current company name and
 * Program.maj.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
  public partial class Form_vente_meuble : Form
  {
    /// <summary>
    /// Runs the whole validation flow. facturer decides whether invoice lines are written and
    /// whether an invoice rather than a ticket or note is printed at the end. Any failed check or
    /// refused dialog returns before the database is touched.
    /// </summary>
    private void Valider_transaction(bool facturer)
    {
      // id_tic and nufac are filled by CreerVente (ref and out parameters) and are then reused for
      // the purchase-order updates, the invoice lines and the final printing.
      int id_tic = 0;
      int nufac = 0;
      string site = "";
      Decimal mtzero = 0;
      int id_compte = 0;
      // The grid must end with an empty row (no art_id). For example, with three rows and an
      // article in the third, only the message is shown and nothing is saved.
      if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
      {
        MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
      }
      else
      {
        // Client checks apply only when no company account is set. An express sale asks for a name
        // and copies it to divers and cli.nom. Otherwise a selected client is required, except for
        // a quote.
        if (this._compte_soc == 0)
        {
          if (this._vente_express)
          {
            this.nom_cli = this.Demander_nom();
            this.divers = this.nom_cli;
            this.cli.nom = this.nom_cli;
          }
          else if ((this.cli == null || this.num_cli == 0) && !this._devis)
          {
            MessageBox.Show("Vous devez sélectionner un client !");
            return;
          }
        }
        // Negative lines are checked only when a company-account code is configured and the user
        // level reaches _niv_max_bloc_negatif. Any row with a negative quantity or amount requires
        // the code dialog, and any result other than OK cancels.
        if (Class_params._code_compte_soc_.Trim().Length > 0 && Class_user._niveau >= Class_params._niv_max_bloc_negatif)
        {
          bool negatif = false;
          foreach (UltraGridRow row in vente_ultraGrid.Rows)
          {
            // Blank cells are skipped. Non-blank text is parsed with Convert.ToDecimal, so a
            // non-numeric value would throw here.
            if (row.Cells["Qté"].Text.Trim().Length > 0 && Convert.ToDecimal(row.Cells["Qté"].Text) < 0)
              negatif = true;
            if (row.Cells["Montant"].Text.Trim().Length > 0 && Convert.ToDecimal(row.Cells["Montant"].Text) < 0)
              negatif = true;
          }
          if (negatif)
          {
            MessageBox.Show("Une Remise ou une vente négative a été faite.Vous devez appeler un responsable");
            if (new Form_code_compte_soc().ShowDialog() != DialogResult.OK)
              return;
          }
        }
        int vendeur_id = 0;
        bool facturation = facturer;
        Decimal taux = 0;
        string nom_client = "";
        if (cli != null)
          nom_client = cli.nom + " " + cli.prenom;
        // The discount rate is asked only when escompte is enabled outside caisse mode. Cancelling
        // the dialog leaves taux at 0.
        if (Class_params.escompte && !Class_params.caisse)
        {
          FormEscompte formEscompte = new FormEscompte();
          if (formEscompte.ShowDialog() == DialogResult.OK)
            taux = formEscompte.tauxEscompte;
        }
        Decimal total = Convert.ToDecimal(total_ultraLabel.Text);
        int compte_soc = 0;
        bool cash = false;
        long id_cash = 0;
        string adr_cash = "";
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
        // tab_regl is rebuilt from the payment grid on every call. A non-empty echeance marks the
        // payment with true, the line number is the grid index plus one, and rendu defaults to 0
        // when empty.
        tab_regl = new List<Reglement>();
        foreach (UltraGridRow row in reglt_ultraGrid.Rows)
        {
          Decimal rendu = 0;
          if (row.Cells["rendu"].Value != null && row.Cells["rendu"].Value != DBNull.Value)
            rendu = Convert.ToDecimal(row.Cells["rendu"].Value);
          if (row.Cells["echeance"].Value != null && row.Cells["echeance"].Value != DBNull.Value)
            tab_regl.Add(new Reglement(Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), row.Cells["MODE"].Value.ToString(), true, row.Index + 1, rendu));
          else
            tab_regl.Add(new Reglement(Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), row.Cells["MODE"].Value.ToString(), false, row.Index + 1, rendu));
        }
        string[] commentaires = null;
        // UpdateData pushes pending cell edits into the grid data so the checks and totals below
        // see them.
        vente_ultraGrid.UpdateData();
        // A duplicate-article failure cancels with a message. A failed client check stops here
        // without any further message.
        if (!Verifier_unicite_art())
        {
          MessageBox.Show("Vente annulée !");
        }
        else if (!Verifier_cli())
        {
        }
        else
        {
          if (Class_params._tiket_auto)
            _tiket = true;
          List<Class_cheq_encaiss> cheqEncaisses = new List<Class_cheq_encaiss>();
          List<Class_ligne_vente> lignes = new List<Class_ligne_vente>();
          bool valider = false;
          int stk_id = 0;
          try
          {
            // For a quote only Enregistrer_devis runs, and none of the sale-creation steps below
            // are executed.
            if (_devis)
            {
              Enregistrer_devis();
            }
            else
            {
              DateTime date_vente = DateTime.Now;
              DateTime dateLiv = DateTime.Now;
              // valider becomes true only when immediate invoicing is configured. Otherwise no
              // sale is created and focus moves to the last row's ligne cell.
              if (Class_params._facturation_immediate)
              {
                facturation = true;
                valider = true;
                if (_modif)
                {
                  facturation = true;
                  valider = true;
                }
              }
              vendeur_id = Convert.ToInt32(vendeur_comboBox1.SelectedValue);
              // Only the date part of the delivery picker is kept.
              dateLiv = date_liv_ultraDateTimeEditor1.DateTime.Date;
              comm_ultraGrid.UpdateData();
              // st_comm is sized to all comment rows but filled compactly with the non-blank ones,
              // leaving trailing nulls. For example, rows "A", "", "B" give ["A","B",null].
              st_comm = new string[comm_ultraGrid.Rows.Count];
              int index = 0;
              foreach (UltraGridRow row in comm_ultraGrid.Rows)
              {
                if (row.Cells["comm"].Text.Trim() != "")
                {
                  ++index;
                  st_comm[index - 1] = row.Cells["comm"].Value.ToString();
                }
              }
              commentaires = st_comm;
              cheqEncaisses = tab_cheq;
              // With no payment rows the user may confirm; payments and cheques are then passed to
              // CreerVente as null. Answering No leaves without saving.
              if (tab_regl.Count == 0)
              {
                if (MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                  tab_regl = null;
                  cheqEncaisses = null;
                }
                else
                  return;
              }
              if (valider)
              {
                cli_fidele = option_credit._client_fidele;
                // When credit tickets are configured, a ticket is produced if a ticket port is
                // set, otherwise a price note.
                if (Class_params.nb_tiket_credit > 0)
                {
                  if (Class_params.port_tik != null)
                    _tiket = true;
                  else
                    _note_de_prix = true;
                }
                Decimal ht = 0;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                  // Only rows holding an article become sale lines, so the required empty last row
                  // is skipped.
                  if (row.Index < vente_ultraGrid.Rows.Count && row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                  {
                    DataRow dataRow;
                    // The article data row comes from the article table when the search form is
                    // Form_recherche_vetement, otherwise from rech_article. The first match is
                    // taken.
                    if (rech.GetType() == typeof (Form_recherche_vetement))
                      dataRow = rech.gestion_commercialeDataSet1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                    else
                      dataRow = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                    // Excluding-tax amount = including-tax Montant / (1 + rate/100), rounded to 2
                    // decimals away from zero. For example, Montant 120 at 20 gives 100.00, and
                    // the tax part passed at 210 is 120 − 100.00 = 20.00.
                    ht = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + dataRow["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                    // A zero quantity aborts the whole validation before any database work and
                    // puts that cell into edit mode.
                    if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0)
                    {
                      MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                      row.Cells["Qté"].Activate();
                      vente_ultraGrid.Focus();
                      vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                      return;
                    }
                    Decimal taux_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + dataRow["art_tva"].ToString())[0]["tva_taux"]) / 100;
                    Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + taux_tva), 2, MidpointRounding.AwayFromZero);
                    Decimal remise = 0;
                    if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                      remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                    int imput = 0;
                    if (row.Cells["imput"].Value != null && row.Cells["imput"].Value.ToString().Trim() != "")
                      imput = Convert.ToInt32(row.Cells["imput"].Value);
                    // The stock defaults to the configured sale stock. With multi-stock, the first
                    // checked flag in the order depot, liv, livmont, livmag, livD selects a fixed
                    // stock id. These cells are cast to bool, so they must hold a value.
                    int stock_vente_id = Class_params.stock_vente_id;
                    if (Class_params._multi_stock_vente)
                    {
                      if ((bool) row.Cells["depot"].Value)
                        stock_vente_id = 200;
                      else if ((bool) row.Cells["liv"].Value)
                        stock_vente_id = 300;
                      else if ((bool) row.Cells["livmont"].Value)
                        stock_vente_id = 400;
                      else if ((bool) row.Cells["livmag"].Value)
                        stock_vente_id = 500;
                      else if ((bool) row.Cells["livD"].Value)
                        stock_vente_id = 600;
                    }
                    if (row.Cells["stk_id"].Value != null && row.Cells["stk_id"].Value != DBNull.Value)
                      stk_id = Convert.ToInt32(row.Cells["stk_id"].Value);
                    else
                      stk_id = 0;
                    // Rows painted with coul_expo take the configured sale stock id as stk_id,
                    // overriding the row's own value.
                    if (row.Appearance.BackColor == coul_expo)
                      stk_id = Class_params.stock_vente_id;
                    // Each line combines grid values with article data (family, cost price, tax
                    // id) and the row index. It shares the same bd object as the sale.
                    Class_ligne_vente classLigneVente = new Class_ligne_vente(Convert.ToInt32(row.Cells["art_id"].Value), Convert.ToInt32(row.Cells["ref_id"].Value), row.Cells["Libelle"].Value.ToString(), Convert.ToInt32(dataRow["art_famille"]), Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(dataRow["art_pruht"]), ht, Convert.ToDecimal(row.Cells["Montant"].Value) - ht, Convert.ToInt32(dataRow["art_tva"]), remise, imput, -1, stock_vente_id, row.Index, bd, row.Cells["type"].Text, Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                    classLigneVente.stk_id = stk_id;
                    if (this.divers.Trim() != "")
                      classLigneVente.divers = this.divers;
                    lignes.Add(classLigneVente);
                  }
                }
                if (date_vente > this.date_fin_caisse && this.caisse < Class_params.caisse_jour)
                  date_vente = this.date_fin_caisse;
                int derniervente_Id = 0;
                long code_vente = 0;
                string bon = "";
                if (_bon_id > 0)
                  bon = _bon_id.ToString();
                List<Class_menu> menus = new List<Class_menu>();
                ClassVente.stockVenteId = Class_params.stock_vente_id;
                // The connection and transaction opened here are attached to bd.Cmd, and bd is
                // handed to ClassVente. Everything until the commit or rollback below runs in this
                // single transaction.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                ClassVente.bd = bd;
                facturation = facturer;
                // CreerVente returns whether the sale was created. It outputs the invoice number
                // nufac and sets id_tic, which is used as the invoice key for elem_fac_vente and
                // info_compl_facture.
                if (ClassVente.CreerVente(false, Class_user._id, this.caisse, this.sous_caisse, out date_vente, this.bl_modif, this.num_cli, nom_client, vendeur_id, dateLiv, facturation, taux, this.pompe, this.pompiste, Class_params.stock_vente_id, lignes, this.tab_regl, cheqEncaisses, commentaires, this._devis_id, menus, (Class_commande_menu) null, this.divers, this._compte_soc, total, mtzero, compte_soc, this._remarque, this.cli_fidele, id_compte, this._kdo_id, cash, 0, 0, (string) null, site, id_cash, adr_cash, out nufac, out derniervente_Id, out code_vente, ref id_tic, (List<Registre_carburant>) null, bon))
                {
                  // For an order being invoiced, the order is marked as validated. When a deposit
                  // exists, its cash movement is relinked from the order id to the invoice number,
                  // and the extra invoice info row is inserted or updated.
                  if (this._bon_id > 0 && this.facture_bon)
                  {
                    try
                    {
                      bd.Cmd.CommandText = "update bon_commande set bc_date_valid=@datev where bc_id=@bc_id";
                      bd.AjouterParam("@datev", DateTime.Now);
                      bd.AjouterParam("@bc_id", this._bon_id);
                      bd.Cmd.ExecuteNonQuery();
                      if (this.mt_accompte != 0)
                      {
                        bd.Cmd.CommandText = "update mvt_caisse set mc_ref=@nufac where mc_code='M' and mc_ref=@bc_id and mc_date_mvt=@date_acc";
                        bd.AjouterParam("@date_acc", this.date_accompte);
                        bd.AjouterParam("@nufac", nufac);
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = " if not exists (select icf_fac from info_compl_facture where icf_fac=@fv_id)  insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite,icf_adr_livr,icf_date_livr,icf_contact,icf_accompte,icf_date_accompte,icf_bon)  values (@fv_id,@icf_commercial,@icf_date_validite,@icf_adr_livr,@icf_date_livr,@icf_contact,@icf_accompte,@date_acc,@bc_id)  else update info_compl_facture set  icf_commercial=@icf_commercial,icf_date_validite=@icf_date_validite,icf_adr_livr=@icf_adr_livr,icf_date_livr=@icf_date_livr,  icf_contact=@icf_contact,icf_accompte=@icf_accompte,icf_date_accompte=@date_acc,icf_bon=@bc_id  where icf_fac=@fv_id ";
                        bd.AjouterParam("@fv_id", id_tic);
                        // The commercial is looked up in dtcommercial by seller id. When no match
                        // exists, NULL is stored.
                        if (dtcommercial.Select("cm_vendeur=" + vendeur_id.ToString()).Length > 0)
                          bd.AjouterParam("@icf_commercial", dtcommercial.Select("cm_vendeur=" + vendeur_id.ToString())[0]["cm_id"]);
                        else
                          bd.AjouterParam("@icf_commercial", DBNull.Value);
                        bd.AjouterParam("@icf_date_validite", DBNull.Value);
                        bd.AjouterParam("@icf_adr_livr", DBNull.Value);
                        bd.AjouterParam("@icf_date_livr", DBNull.Value);
                        bd.AjouterParam("@icf_contact", DBNull.Value);
                        bd.AjouterParam("@icf_accompte", this.mt_accompte);
                        bd.Cmd.ExecuteNonQuery();
                      }
                    }
                    catch (Exception ex)
                    {
                      bd.Trans.Rollback();
                      bd.Cmd.Connection.Close();
                      ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                  }
                  // One invoice row is written per sale line, numbered from 1 in list order. The
                  // label is cut to 40 characters and efv_ref is always NULL.
                  if (facturation)
                  {
                    bd.Cmd.CommandText = "insert into elem_fac_vente (efv_fac,efv_ligne,efv_art,efv_ref,efv_libelle,efv_famille,efv_qte,efv_pruht,efv_ht,efv_tva,efv_remise,efv_ctva)  values (@efv_fac,@efv_ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte,@efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva) ";
                    bd.AjouterParam("@efv_ref", DBNull.Value);
                    bd.AjouterParam("@efv_fac", id_tic);
                    int ligne = 0;
                    foreach (Class_ligne_vente classLigneVente in lignes)
                    {
                      ++ligne;
                      bd.AjouterParam("@efv_ligne", ligne);
                      bd.AjouterParam("@efv_art", classLigneVente.art_id);
                      string libelle = classLigneVente.lib.Trim();
                      if (libelle.Length > 40)
                        libelle = libelle.Substring(0, 40);
                      bd.AjouterParam("@efv_libelle", libelle);
                      bd.AjouterParam("@efv_famille", classLigneVente.famille);
                      bd.AjouterParam("@efv_qte", classLigneVente.qte);
                      bd.AjouterParam("@efv_pruht", classLigneVente.pruht);
                      bd.AjouterParam("@efv_ht", classLigneVente.ht);
                      bd.AjouterParam("@efv_tva", classLigneVente.tva);
                      bd.AjouterParam("@efv_remise", classLigneVente.remise);
                      bd.AjouterParam("@efv_ctva", classLigneVente.ctva);
                      bd.Cmd.ExecuteNonQuery();
                    }
                  }
                  // The commit makes the sale and the extra statements durable together. Printing
                  // and the grid reset happen only after it.
                  bd.Trans.Commit();
                  bd.Cmd.Connection.Close();
                  // A ticket or note is printed when not invoicing, or for an express sale with a
                  // serial or USB ticket printer configured. Otherwise the invoice nufac is
                  // printed.
                  if (!facturer || this._vente_express && (Class_params.port_tik != null || Class_params._usb_tik != ""))
                    this.Editer_tiket_note(date_vente);
                  else
                    Class_vente.Imprimer_fac_meuble(nufac);
                  this.Reset_grille();
                }
                else
                {
                  // On failure everything done in the transaction is rolled back. The message asks
                  // the user to check whether the sale already exists before validating again.
                  bd.Trans.Rollback();
                  bd.Cmd.Connection.Close();
                  MessageBox.Show("Problème technique : Création vente annulée : Vérifiez quand meme si elle n'a pas été créée avant de la revalider");
                }
              }
              else
                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
              vente_ultraGrid.Focus();
            }
          }
          catch (Exception ex)
          {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
          }
          finally
          {
            // The finally block closes the connection on every path out of the try, including
            // paths that already closed it.
            bd.Cmd.Connection.Close();
          }
          // The form closes when it was opened to edit, or from a reservation or a quote. This is
          // reached only when the try block did not return early.
          if (this._modif || this._res_id > 0 || this._devis_id > 0)
            this.Close();
        }
      }
    }

    /// <summary>
    /// Clears the summary area. The total label is reset to "0,00".
    /// </summary>
    private void Raz_recap()
    {
      try
      {
        this.recap_cli_ultraLabel.Text = "";
        this.recap_total_ultraLabel2.Text = "0,00";
        this.recap_date_liv_ultraLabel12.Text = "";
        this.recap_vendeur_ultraLabel12.Text = "";
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// Requires the discount right. For an article row, montant = quantity × PU, or the row's
    /// Montant when PU is 0. The cost is quantity × cost price including tax, rounded to 2
    /// decimals. For example, quantity 2, cost 50 and 20% tax give 2 × 60.00 = 120.00. Rows without
    /// an article pass zeros. estRemise stays true only while the dialog is open.
    /// </summary>
    private void Remise_ligne(UltraGridCell cell)
    {
      try
      {
        if (!(bool) Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
          return;
        decimal montant = 0;
        decimal prix_revient = 0;
        if (cell.Row.Cells["art_id"].Text.Trim().Length > 0)
        {
          // Rows tagged "comm" are exempt from the zero-quantity check.
          if (Convert.ToDecimal(cell.Row.Cells["Qté"].Value) == 0 && cell.Row.Tag != (object) "comm")
          {
            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
            cell.Row.Cells["Qté"].Activate();
            vente_ultraGrid.Focus();
            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            return;
          }
          decimal taux_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + cell.Row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;
          montant = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU"].Value);
          if (Convert.ToDecimal(cell.Row.Cells["PU"].Value) == 0)
            montant = Convert.ToDecimal(cell.Row.Cells["Montant"].Value);
          prix_revient = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(cell.Row.Cells["art_pruht"].Value) * (1 + taux_tva), 2, MidpointRounding.AwayFromZero);
        }
        estRemise = true;
        using (Form_remise_article formRemiseArticle = new Form_remise_article(ref cell, prix_revient, montant))
          formRemiseArticle.ShowDialog();
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
      finally
      {
        estRemise = false;
      }
    }

    /// <summary>
    /// Users without the company-account right must first pass the code dialog, and then the
    /// account dialog must also return OK. Both paths then call ValiderCompteSoc with the chosen
    /// charge post and account label.
    /// </summary>
    private void CompteSociete()
    {
      try
      {
        if (!(bool) Class_user.tab_droits["ua_caisse_jour_saisie_vente_cpt_societe"])
        {
          Form_code_compte_soc formCodeCompteSoc = new Form_code_compte_soc();
          if (formCodeCompteSoc.ShowDialog() != DialogResult.OK || this.cpt_soc.ShowDialog() != DialogResult.OK)
            return;
          this.ValiderCompteSoc(this.cpt_soc._poste_charge, this.cpt_soc._libelle_compte);
        }
        else
        {
          if (this.cpt_soc.ShowDialog() != DialogResult.OK)
            return;
          this.ValiderCompteSoc(this.cpt_soc._poste_charge, this.cpt_soc._libelle_compte);
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }
  }
}
