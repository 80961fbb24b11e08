/*
 * Checks and prepares the sale lines in vente_ultraGrid before discounts, invoicing and
 * loyalty-point entry. The two discount methods compute a sale total (quantity times PU) and a
 * cost total (quantity times art_pruht with its TVA rate added, rounded to cents), then pass both
 * to a modal discount form. Verifier_unicite_art, Verif_cat_melverio and Regroupe_cat_melverio
 * return false to tell the caller that a line breaks a rule. Regroupe_cat_melverio may call
 * Verif_cat_melverio first, then fills the shared Class_vente._tab_prod_melverio table. Each
 * method catches its own exceptions and hands them to ClassErreur.Erreur.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.stocks.zotspot;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
  public partial class Form_vente_ : Form
  {
    /// <summary>
    /// Opens the global discount form for all validated lines. It does nothing when the user lacks
    /// the ua_caisse_jour_saisie_vente_remise right.
    /// </summary>
    private void Remise_globale()
    {
      try
      {
        if (!(bool) Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
          return;
        Decimal num1 = 0M;
        Decimal num2 = 0M;
        // The last grid row must be the empty entry row. With one row or fewer, or with an art_id
        // in the last row, the discount is refused, so a line still being typed is never left out
        // of the totals.
        if (this.vente_ultraGrid.Rows.Count <= 1 || this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value)
        {
          MessageBox.Show("Vous devez valider la derniere ligne de vente avant de pouvoir faire une remise !");
        }
        else
        {
          foreach (UltraGridRow row in (DisposableObjectCollectionBase) this.vente_ultraGrid.Rows)
          {
            // The last row is the empty entry row checked above, so it is left out of both totals.
            if (row.Index < this.vente_ultraGrid.Rows.Count - 1)
            {
              DataRow dataRow;
              // The article lookup table depends on the attached search form: article for
              // Form_recherche_vetement, rech_article otherwise. First throws if art_id matches no
              // row, which ends in the catch below.
              if (this.rech.GetType() == typeof (Form_recherche_vetement))
                dataRow = ((IEnumerable<DataRow>) this.rech.gestion_commercialeDataSet1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())).First<DataRow>();
              else
                dataRow = ((IEnumerable<DataRow>) this.rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value.ToString())).First<DataRow>();
              // A zero quantity stops the whole discount and returns the cursor to that Qté cell,
              // unless the row's Tag is the "comm" marker.
              if (Convert.ToDecimal(row.Cells["Qté"].Value) == 0M && row.Tag != "comm")
              {
                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                row.Cells["Qté"].Activate();
                this.vente_ultraGrid.Focus();
                this.vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                return;
              }
              // tva_taux is stored as a percentage, so a rate of 8.5 becomes 0.085.
              Decimal num4 = Convert.ToDecimal(((IEnumerable<DataRow>) this.gestion_commercialeDataSet11.TVA.Select("tva_id=" + dataRow["art_tva"].ToString())).First<DataRow>()["tva_taux"]) / 100M;
              num1 = num1 + Convert.ToDecimal(row.Cells["Qté"].Value) * Convert.ToDecimal(row.Cells["PU"].Value);
              // The unit cost with TVA is rounded to two places before it is multiplied by the
              // quantity. For example, art_pruht 10.005 at 8.5% gives 10.855425, which rounds to
              // 10.86; a quantity of 3 then adds 32.58.
              num2 = num2 + Convert.ToDecimal(row.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(dataRow["art_pruht"]) * (1M + num4), 2, MidpointRounding.AwayFromZero);
            }
          }
          // The grid is passed by reference, with the cost total (num2) first and the sale total
          // (num1) second.
          using (Form_remise_globale formRemiseGlobale = new Form_remise_globale(ref this.vente_ultraGrid, num2, num1))
            formRemiseGlobale.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        // The exception text is logged with the current company name and the code 603, as in every
        // handler here.
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Does the same computation as Remise_globale, but for the row of the given cell only, and
    /// opens Form_remise_article instead.
    /// </summary>
    private void Remise_ligne(UltraGridCell cell)
    {
      try
      {
        if (!(bool) Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
          return;
        Decimal num1 = 0M;
        Decimal num2 = 0M;
        // When the row has no art_id, both totals stay 0 and the article discount form still opens
        // with 0 and 0.
        if (cell.Row.Cells["art_id"].Text.Trim().Length > 0)
        {
          DataRow dataRow;
          if (this.rech.GetType() == typeof (Form_recherche_vetement))
            dataRow = ((IEnumerable<DataRow>) this.rech.gestion_commercialeDataSet1.article.Select("art_id=" + cell.Row.Cells["art_id"].Value.ToString())).First<DataRow>();
          else
            dataRow = ((IEnumerable<DataRow>) this.rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + cell.Row.Cells["art_id"].Value.ToString())).First<DataRow>();
          if (Convert.ToDecimal(cell.Row.Cells["Qté"].Value) == 0M && cell.Row.Tag != "comm")
          {
            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
            cell.Row.Cells["Qté"].Activate();
            this.vente_ultraGrid.Focus();
            this.vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
            return;
          }
          Decimal num4 = Convert.ToDecimal(((IEnumerable<DataRow>) this.gestion_commercialeDataSet11.TVA.Select("tva_id=" + dataRow["art_tva"].ToString())).First<DataRow>()["tva_taux"]) / 100M;
          num1 = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU"].Value);
          num2 = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(dataRow["art_pruht"]) * (1M + num4), 2, MidpointRounding.AwayFromZero);
        }
        using (Form_remise_article formRemiseArticle = new Form_remise_article(ref cell, num2, num1))
          formRemiseArticle.ShowDialog();
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }

    /// <summary>
    /// Returns true when no article appears twice in the grid or when the check does not apply.
    /// Returns false on a duplicate or on any exception.
    /// </summary>
    private bool Verifier_unicite_art()
    {
      try
      {
        // The check runs only when Class_params._multi_stock_vente is set; otherwise every grid is
        // accepted.
        if (Class_params._multi_stock_vente)
        {
          Hashtable hashtable = new Hashtable();
          foreach (UltraGridRow row in (DisposableObjectCollectionBase) this.vente_ultraGrid.Rows)
          {
            if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
            {
              int key = Convert.ToInt32(row.Cells["art_id"].Value);
              // The Hashtable serves as a set of art_id values. The first repeat shows a message
              // naming its Libelle and returns at once, so only that duplicate is reported.
              if (!hashtable.ContainsKey(key))
              {
                hashtable.Add(key, key);
              }
              else
              {
                MessageBox.Show("L'article " + row.Cells["Libelle"].Value.ToString() + " a été saisi sur plusieurs lignes\nVous devez les regrouper en 1 seule pour que cela ne génère pas de problème à l'édition de la Facture !");
                return false;
              }
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
        return false;
      }
    }

    /// <summary>
    /// Checks the sale against the client tag limits held in Class_vente: the remaining balance
    /// _tam_solde_rest and the allowed category codes _tam_cat_autorise. Returns false if either
    /// rule fails or an exception occurs.
    /// </summary>
    private bool Verif_cat_melverio()
    {
      try
      {
        // A negative balance together with a blank code list means the tag sets no limit, so the
        // sale passes unchecked.
        if (!(Class_vente._tam_solde_rest >= 0M || Class_vente._tam_cat_autorise.Trim() != ""))
          return true;
        bool flag = false;
        // The balance rule applies only when the balance is zero or more. A balance of 0 therefore
        // rejects any positive total_ultraLabel value.
        if (Class_vente._tam_solde_rest >= 0M && Convert.ToDecimal(this.total_ultraLabel.Text) > Class_vente._tam_solde_rest)
        {
          MessageBox.Show("Le client n'a qu'un solde de : " + (object) Class_vente._tam_solde_rest + " sur son tag.\nVous devez supprimer des articles pour ne pas dépasser ce montant !", "SOLDE INSUFFISANT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          flag = true;
        }
        // The loop does not stop at the first refused line, so every unauthorised row is reported,
        // tagged "suppr" and coloured red.
        foreach (UltraGridRow row in (DisposableObjectCollectionBase) this.vente_ultraGrid.Rows)
        {
          if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
          {
            int art_famille = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, (ClassBD) null).art_famille;
            string str = "2";
            // An article's family is mapped through liaison_categorie_melverio to a ct_code. A
            // family with no link keeps the default code "2".
            if (this.DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + (object) art_famille).Length != 0)
              str = this.DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + this.DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + (object) art_famille)[0]["lct_id"].ToString()).First<DataRow>()["ct_code"].ToString().Trim();
            // The code test is a substring match on the allowed string. With _tam_cat_autorise
            // "13", the codes "1", "3" and "13" all pass, while "2" is refused.
            if (Class_vente._tam_cat_autorise.Trim() != "" && !Class_vente._tam_cat_autorise.Contains(str.Trim()))
            {
              MessageBox.Show("Ce produit : " + row.Cells["Libelle"].Text + " doit être supprimé car il n'est pas autorisé sur le tag du client !");
              row.Tag = (object) "suppr";
              row.Appearance.BackColor = Color.Red;
              flag = true;
            }
          }
        }
        return !flag;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
        return false;
      }
    }

    /// <summary>
    /// Builds Class_vente._tab_prod_melverio, which holds the Montant total per category-and-TVA
    /// key, for station companies with one of three petrolier names. Returns false when
    /// Verif_cat_melverio refuses the sale or an exception occurs.
    /// </summary>
    private bool Regroupe_cat_melverio()
    {
      bool flag = true;
      try
      {
        // The table is reset before the company type is checked, so non-station companies and
        // other petroliers leave it empty while the method returns true.
        Class_vente._tab_prod_melverio = new Hashtable();
        if (Class_societe._type_societe != "station")
          return true;
        if (Class_societe._petrolier.ToUpper() == "MELVERIO" || Class_societe._petrolier.ToUpper() == "OILIBYA" || Class_societe._petrolier.ToUpper() == "LIBYA OIL")
        {
          if (!this.Verif_cat_melverio())
            return false;
          foreach (UltraGridRow row in (DisposableObjectCollectionBase) this.vente_ultraGrid.Rows)
          {
            if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
            {
              ClassArticle classArticle = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, (ClassBD) null);
              int art_famille = classArticle.art_famille;
              Decimal num = Convert.ToDecimal(row.Cells["Montant"].Value);
              string key = "2";
              if (this.DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + (object) art_famille).Length != 0)
                key = this.DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + this.DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + (object) art_famille)[0]["lct_id"].ToString()).First<DataRow>()["ct_code"].ToString();
              // The key is the ct_code followed by a TVA digit. art_tva values below 3 append
              // themselves, 8 appends "3", 9 appends "0", and any other value appends nothing. For
              // example, code "2" with art_tva 1 gives key "21".
              if (classArticle.art_tva < 3)
                key += classArticle.art_tva.ToString();
              else if (classArticle.art_tva == 8)
                key += "3";
              else if (classArticle.art_tva == 9)
                key += "0";
              // Lines with the same key are summed into one Cat_melverio entry. The first line of
              // a key creates that entry with its own Montant.
              if (Class_vente._tab_prod_melverio.ContainsKey(key))
                ((Cat_melverio) Class_vente._tab_prod_melverio[key])._mt_ttc += num;
              else
                Class_vente._tab_prod_melverio.Add(key, (object) new Cat_melverio(key, num));
            }
          }
        }
        return flag;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
        return false;
      }
    }

    /// <summary>
    /// Offers to credit ZotSpot loyalty points for the sale, then prints a ticket note of the
    /// result with the given date.
    /// </summary>
    private void AjoutPointsZotSpot(DateTime date)
    {
      try
      {
        int out_idcli = 0;
        if (Class_params.zotspot_bout_marge <= 0)
          return;
        // CalculPointsZotSpot returns the point count and sets out_idcli, which is then passed to
        // FormAjoutPoints.
        int num = this.CalculPointsZotSpot(out out_idcli);
        // No dialog is shown when the sale earns no points. The question defaults to No, and any
        // answer other than Yes ends the method without printing.
        if (num == 0 || MessageBox.Show("PASSAGE CARTE CLIENT FIDELE ?", "CLIENT FIDELE ZOTSPOT", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
          return;
        using (FormAjoutPoints formAjoutPoints = new FormAjoutPoints(num, out_idcli))
        {
          formAjoutPoints.ShowDialog();
          int ptsAjoutes = formAjoutPoints.ptsAjoutes;
          int soldePoints = formAjoutPoints.soldePoints;
          string idcli = formAjoutPoints.idcli;
          string[] infos = new string[4]
          {
            "POINTS FIDELITES ",
            "Client Id : " + idcli,
            "Points ajoutes : " + (object) ptsAjoutes,
            "Solde apres ajout : " + (object) soldePoints
          };
          // _tiket is set before Editer_tiket_note prints the four lines read back from the form
          // after it closes.
          this._tiket = true;
          this.Editer_tiket_note(date, infos);
        }
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object) 603);
      }
    }
  }
}
