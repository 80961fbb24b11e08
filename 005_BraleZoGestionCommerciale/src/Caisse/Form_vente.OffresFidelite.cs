/*
 * Loads article data into the active row of the sale grid and derives point totals from the grid's
 * rows. OffreCadeauFidel turns the active row into a free, locked article line and appends a new
 * row. CalculPointsZotSpot walks every row to total points for two schemes, returning one and
 * passing the "pro" total back through an out parameter. AnnulerLigne asks for confirmation and,
 * when required, authorisation, then cancels a line by appending a copy with negated quantity and
 * amount. Exceptions are logged through ClassErreur and not rethrown.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.Properties;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
  public partial class Form_vente : Form
  {
    /// <summary>
    /// Writes the article loaded from offre_id into the active row with PU and Montant at 0 and Qté
    /// at 1, so the line adds nothing to the total. _offre_deja and the "offre" tag record that
    /// such a line is present.
    /// </summary>
    private void OffreCadeauFidel(int offre_id)
    {
      try
      {
        ClassArticle classArticle = new ClassArticle(offre_id, false, (ClassBD) null);
        this._offre_deja = true;
        this.vente_ultraGrid.ActiveRow.Tag = "offre";
        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = offre_id;
        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = classArticle.ref0;
        this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = classArticle.art_libelle;
        this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
        this.vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = classArticle.art_coeff_port;
        this.vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = classArticle.art_code_gestion;
        this.vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = classArticle.art_famille;
        this.vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = classArticle.art_pruht;
        this.vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = classArticle.art_tva;
        this.vente_ultraGrid.ActiveRow.Cells["type"].Value = classArticle.art_type;
        this.vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = classArticle.art_puvttc;
        this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
        this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
        this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = 0;
        // Disabled rows cannot be edited in the grid, so the price and quantity of the free line
        // cannot be changed afterwards.
        this.vente_ultraGrid.ActiveRow.Activation = Activation.Disabled;
        // ajout_ligne_auto is true only while the new row is appended, and is reset straight
        // after.
        this.ajout_ligne_auto = true;
        this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
        this.ajout_ligne_auto = false;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Skips rows where art_id or Qté is null or DBNull. A division by zero from an unset parameter
    /// lands in the catch, which makes the method return 0.
    /// </summary>
    private int CalculPointsZotSpot(out int pointsPro)
    {
      int points = 0;
      pointsPro = 0;
      try
      {
        long remainder = 0;
        foreach (UltraGridRow row in (ICollection) this.vente_ultraGrid.Rows)
        {
          if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && row.Cells["Qté"].Value != null && row.Cells["Qté"].Value != DBNull.Value)
          {
            decimal qte = Convert.ToDecimal(row.Cells["Qté"].Value);
            ClassArticle classArticle = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, (ClassBD) null);
            // For type "C" the quantity is truncated to a whole number and then divided by a block
            // size, with any remainder dropped. Example: Qté 45.8, zotspot_part_litre_carbu 10 and
            // zotspot_part_pts_carbu 1 give 45 / 10 = 4 points.
            if (classArticle.art_type == "C")
            {
              points += (int) Math.DivRem((long) qte, (long) Class_params.zotspot_part_litre_carbu, out remainder) * Class_params.zotspot_part_pts_carbu;
              pointsPro += (int) Math.DivRem((long) qte, (long) Class_params.zotspot_pro_litre_carbu, out remainder) * Class_params.zotspot_pro_pts_carbu;
            }
            else
            {
              Decimal taux_tva = new Decimal(0);
              DataTable tableTva = Class_params.TableTVA(classArticle.art_tva);
              // The tax rate stays 0 when the VAT label contains "NP" in any letter case, so the
              // full price counts toward the margin.
              if (!tableTva.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                taux_tva = Convert.ToDecimal(tableTva.Rows[0]["tva_taux"]);
              // The unit margin is converted to cents. Example: puvttc 12 at 20% tax gives 10
              // excluding tax; minus puaht 7 leaves 3.00, which is 300 cents. With
              // zotspot_bout_marge 100 and zotspot_bout_pts 1, that is 3 per unit, so Qté 2 gives
              // 6. A cancelled line with Qté -2 gives -6, so it offsets the original line.
              int pts_marge = (int) Math.DivRem((long) (100M * Math.Round(classArticle.art_puvttc / (1M + taux_tva / 100M) - classArticle.art_puaht, 2, MidpointRounding.AwayFromZero)), (long) Class_params.zotspot_bout_marge, out remainder) * Class_params.zotspot_bout_pts * (int) Math.Round(qte, 0, MidpointRounding.AwayFromZero);
              points += pts_marge;
              pointsPro += pts_marge;
            }
          }
        }
        return points;
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
        return 0;
      }
    }

    private void AnnulerLigne()
    {
      try
      {
        // Blank rows, including the trailing empty row, cannot be cancelled.
        if (this.vente_ultraGrid.ActiveRow == null || this.vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length <= 0)
          return;
        bool autorise = false;
        UltraGridRow activeRow = this.vente_ultraGrid.ActiveRow;
        if (MessageBox.Show("Voulez vous annuler  la ligne " + activeRow.Cells["Libelle"].Text + " qté = " + activeRow.Cells["Qté"].Text + " montant = " + activeRow.Cells["Montant"].Text + " ?", "CONFIRMATION ANNULATION", MessageBoxButtons.YesNo) != DialogResult.Yes)
          return;
        // && binds tighter than ||. Example: with _niveau_echap 2 and a user _niveau of 3, the
        // code dialog is required even when the user holds the right.
        if (!(bool) Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"] || Class_params._niveau_echap > 0 && Class_params._niveau_echap < Class_user._niveau)
        {
          if (new Form_code_compte_soc().ShowDialog() == DialogResult.OK)
            autorise = true;
        }
        else
          autorise = true;
        if (!autorise)
          return;
        // The trailing empty row is reused when there is one, so a new row is added only when the
        // last row is already filled.
        UltraGridRow ultraGridRow = this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1];
        if (ultraGridRow.Cells["art_id"].Text.Trim().Length > 0)
          ultraGridRow = this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
        this.ajout_ligne_auto = true;
        ultraGridRow.Cells["type"].Value = activeRow.Cells["type"].Value;
        ultraGridRow.Cells["art_coeff_port"].Value = activeRow.Cells["art_coeff_port"].Value;
        ultraGridRow.Cells["art_code_gestion"].Value = activeRow.Cells["art_code_gestion"].Value;
        ultraGridRow.Cells["art_famille"].Value = activeRow.Cells["art_famille"].Value;
        ultraGridRow.Cells["art_pruht"].Value = activeRow.Cells["art_pruht"].Value;
        ultraGridRow.Cells["tva_id"].Value = activeRow.Cells["tva_id"].Value;
        ultraGridRow.Cells["art_puvttc"].Value = activeRow.Cells["art_puvttc"].Value;
        ultraGridRow.Cells["ref_id"].Value = activeRow.Cells["ref_id"].Value;
        ultraGridRow.Cells["art_id"].Value = activeRow.Cells["art_id"].Value;
        ultraGridRow.Cells["divers"].Value = activeRow.Cells["divers"].Value;
        ultraGridRow.Cells["Référence"].Value = activeRow.Cells["Référence"].Value;
        ultraGridRow.Cells["Libelle"].Value = activeRow.Cells["Libelle"].Value;
        ultraGridRow.Cells["PU"].Value = activeRow.Cells["PU"].Value;
        // The original row is kept, and its negated copy brings that line's quantity and amount
        // back to zero in the sale.
        ultraGridRow.Cells["Qté"].Value = -Convert.ToDecimal(activeRow.Cells["Qté"].Value);
        ultraGridRow.Cells["Montant"].Value = -Convert.ToDecimal(activeRow.Cells["Montant"].Value);
        this.ajout_ligne_auto = false;
        this.Nouvelle_ligne();
      }
      catch (Exception ex)
      {
        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// The dialog opens only when Class_params._reglement is set and visu_2 is not already shown.
    /// sous_caisse is passed to it first.
    /// </summary>
    private void Visu_ventes()
    {
      if (!Class_params._reglement || this.visu_2.Visible)
        return;
      this.visu_2.sous_caisse = this.sous_caisse;
      this.visu_2.ShowDialog();
    }
  }
}
