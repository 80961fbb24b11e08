/*
 * Loads the active articles of one family, or of one supplier optionally narrowed to a family,
 * into a grid. It then proposes a new tax-included sale price for each row and writes those prices
 * back to the article table in one transaction. Load fills the two pickers, and each Charger call
 * replaces the grid's data. CalculerPrix, Arrondir or direct typing fill the Nvo_PUVTTC column,
 * and every change to that column makes CalculerCoeffs refresh the row's current and new
 * coefficient and margin. Enregistrer saves only rows that have a new price, while printing, Excel
 * export and label printing work from the grid's rows.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormRecalculPrixVenteArticleFamille : Form
    {
        /// <summary>
        /// Builds the designer controls before Class_var.Appliquer_couleur is given the form, so it
        /// acts on controls that already exist.
        /// </summary>
        public FormRecalculPrixVenteArticleFamille()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// remplit les comboboxes fam et fourn
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD clsBD = new ClassBD(
       Class_var.Get_bd_type(),
       Class_var.Get_catalog(),
       Class_var.Get_serveur(),
       Class_var.Get_instance());

                // Only families with a non-null fam_poste_produit are offered, sorted by label;
                // the fam_id and fam_libelle names match the ValueMember and DisplayMember set on
                // the combo in the designer.
                clsBD.Cmd.CommandText = "select fam_id, fam_libelle from famille where fam_poste_produit is not null order by fam_libelle asc ";

                clsBD.DataAdapter.SelectCommand = clsBD.Cmd;
                DataTable tbl = new DataTable();
                clsBD.DataAdapter.Fill(tbl);
                fam_comboBox1.DataSource = tbl;
                // Clearing the selection after binding leaves no family chosen, so Charger shows
                // its warning until the user picks one.
                fam_comboBox1.SelectedItem = null;



                // The same command object is reused with new text; each supplier's label is the
                // person's last and first names joined by a space, and fourn_id and libelle match
                // the supplier combo's bindings.
                clsBD.Cmd.CommandText = "select fourn_id,pers_nom+' '+pers_prenom as libelle from fournisseur join personne on fourn_pers=pers_id order by pers_nom,pers_prenom ";

                clsBD.DataAdapter.SelectCommand = clsBD.Cmd;
                DataTable tbl2 = new DataTable();
                clsBD.DataAdapter.Fill(tbl2);
                fourn_comboBox1.DataSource = tbl2;
                fourn_comboBox1.SelectedItem = null;


                // Focus starts on the family picker, whose Enter handler selects its text.
                this.ActiveControl = fam_comboBox1;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreachable database, is reported through
                // ClassErreur.Erreur with the current company name and program version, and the
                // form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }

        /// <summary>
        /// fourn true comes from the supplier button, where a supplier is required and a family is
        /// optional; fourn false comes from the family button, where only the family filter
        /// applies. With no required selection it shows a warning and leaves the grid as it was.
        /// </summary>
        private void Charger(bool fourn)
        {
            try
            {
                if (fourn)
                {
                    if (fourn_comboBox1.SelectedItem != null)
                    {
                        int fourn_id = Convert.ToInt32(fourn_comboBox1.SelectedValue);
                        this.Text = "Recalcul prix de vente fournisseur " + fourn_comboBox1.Text.Trim();

                        // fam_id stays 0 when no family is picked, and 0 means no family filter
                        // below; when a family is set, the title names it too.
                        int fam_id = 0;
                        if (fam_comboBox1.SelectedItem != null)
                        {
                            fam_id = Convert.ToInt32(fam_comboBox1.SelectedValue);
                            this.Text = "Recalcul prix de vente famille " + fam_comboBox1.Text + "  fournisseur " + fourn_comboBox1.Text.Trim();

                        }

                        ClassBD clsBD = new ClassBD(
               Class_var.Get_bd_type(),
               Class_var.Get_catalog(),
               Class_var.Get_serveur(),
               Class_var.Get_instance());

                        // The aliases give the column keys (ID, REFERENCE, PUAHT, PUMP, PUVTTC,
                        // TVA, C_TVA and so on) that the rest of the form reads by name. The inner
                        // joins on tva and famille drop articles lacking either row. The left
                        // joins keep articles without a supplier, with an empty FOURNISSEUR.
                        // Articles whose art_actif is 'N' are left out.
                        clsBD.Cmd.CommandText = "select  art_id as ID , (select top 1 ra_ref from ref_article where ra_art=art_id ) as REFERENCE ,art_libelle as DESIGNATION,art_capacite as CAPACITE, art_unite as UNITE , art_puaht as PUAHT, art_pruht as PUMP, art_puvttc as PUVTTC  ,tva_taux as TVA, art_tva as C_TVA ,fam_libelle as FAMILLE , pers_nom+' '+pers_prenom as FOURNISSEUR  from article  join tva on art_tva=tva_id  join famille on fam_id=art_famille  left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers where art_fournisseur=@fourn and (art_actif is null or art_actif<>'N') ";
                        if (fam_id > 0)
                        {
                            clsBD.Cmd.CommandText += " and art_famille=@fam ";
                        }

                        clsBD.Cmd.CommandText += " order by art_libelle , art_id ";

                        clsBD.AjouterParam("@fourn", fourn_id);
                        // @fam is added even when the family clause was not appended; the query
                        // text then simply does not refer to it.
                        clsBD.AjouterParam("@fam", fam_id);

                        DataTable tbl = new DataTable();
                        clsBD.DataAdapter.SelectCommand = clsBD.Cmd;
                        clsBD.DataAdapter.Fill(tbl);
                        // A fresh DataTable replaces the grid's data on every load, so new prices
                        // typed or computed for the previous selection are not kept.
                        ultraGrid.DataSource = tbl;
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un fournisseur !");
                    }
                }
                else
                {
                    if (fam_comboBox1.SelectedItem != null)
                    {
                        int fam_id = Convert.ToInt32(fam_comboBox1.SelectedValue);
                        this.Text = "Recalcul prix de vente famille " + fam_comboBox1.Text.Trim();

                        ClassBD clsBD = new ClassBD(
               Class_var.Get_bd_type(),
               Class_var.Get_catalog(),
               Class_var.Get_serveur(),
               Class_var.Get_instance());

                        // Same columns and filters as the supplier query, restricted to the chosen
                        // family alone.
                        clsBD.Cmd.CommandText = "select  art_id as ID , (select top 1 ra_ref from ref_article where ra_art=art_id ) as REFERENCE ,art_libelle as DESIGNATION,art_capacite as CAPACITE, art_unite as UNITE , art_puaht as PUAHT, art_pruht as PUMP, art_puvttc as PUVTTC  ,tva_taux as TVA, art_tva as C_TVA  ,fam_libelle as FAMILLE , pers_nom+' '+pers_prenom as FOURNISSEUR  from article  join tva on art_tva=tva_id  join famille on fam_id=art_famille  left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers where art_famille=@fam and (art_actif is null or art_actif<>'N')  order by art_libelle , art_id ";


                        clsBD.AjouterParam("@fam", fam_id);

                        DataTable tbl = new DataTable();
                        clsBD.DataAdapter.SelectCommand = clsBD.Cmd;
                        clsBD.DataAdapter.Fill(tbl);
                        ultraGrid.DataSource = tbl;
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner une famille !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }

        /// <summary>
        /// calcule le coefficient et la marge pour la ligne
        /// </summary>
        /// <param name="rw"></param>
        private void CalculerCoeffs(UltraGridRow rw)
        {
            try
            {
                // A null PUMP or PUVTTC cell makes these conversions throw, and the catch below
                // logs it without updating the row.
                decimal pump = Convert.ToDecimal(rw.Cells["PUMP"].Value);
                decimal pv = Convert.ToDecimal(rw.Cells["PUVTTC"].Value);
                decimal pvHT = pv; // normalement, ne sert que sur une unité avec  pv TTC
                // When C_TVA reads "9", the price is used as is; otherwise tax is removed using
                // the TVA rate in percent. Example: PUVTTC 12.00 with TVA 20 gives 12 / 1.2 =
                // 10.00.
                if (rw.Cells["C_TVA"].Text.Trim() != "9")
                {
                    pvHT = Math.Round(pv / (Decimal.One + Convert.ToDecimal(rw.Cells["TVA"].Value) / 100), 2, MidpointRounding.AwayFromZero);
                }

                decimal coeff = 0;
                // The coefficient is the net sale price over PUMP and stays 0 when PUMP is 0,
                // avoiding a division by zero; the margin is their difference. Example: 10.00 and
                // PUMP 6.50 give coeff 1.54 (1.538 rounded away from zero) and margin 3.50.
                if (pump != 0) coeff = Math.Round(pvHT / pump, 2, MidpointRounding.AwayFromZero);
                decimal marge = Math.Round(pvHT - pump, 2, MidpointRounding.AwayFromZero);


                rw.Cells["Coeff"].Value = coeff;
                rw.Cells["Marge"].Value = marge;

                // The new figures follow the same steps on Nvo_PUVTTC; an empty new price clears
                // Nvo_Coeff and Nvo_Marge so no values from an earlier new price remain.
                if (rw.Cells["Nvo_PUVTTC"].Text.Trim().Length > 0)
                {
                    decimal pv2 = Convert.ToDecimal(rw.Cells["Nvo_PUVTTC"].Value);
                    decimal pv2HT = pv2; // normalement, ne sert que sur une unité avec  pv TTC
                    if (rw.Cells["C_TVA"].Text.Trim() != "9")
                    {
                        pv2HT = Math.Round(pv2 / (Decimal.One + Convert.ToDecimal(rw.Cells["TVA"].Value) / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    decimal coeff2 = 0;
                    if (pump != 0) coeff2 = Math.Round(pv2HT / pump, 2, MidpointRounding.AwayFromZero);
                    decimal marge2 = Math.Round(pv2HT - pump, 2, MidpointRounding.AwayFromZero);


                    rw.Cells["Nvo_Coeff"].Value = coeff2;
                    rw.Cells["Nvo_Marge"].Value = marge2;
                }
                else
                {
                    rw.Cells["Nvo_Coeff"].Value = DBNull.Value;
                    rw.Cells["Nvo_Marge"].Value = DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }
        /// <summary>
        /// Fills Nvo_PUVTTC for every grid row. pourc true comes from both the percentage and
        /// coefficient buttons, and pourc false from the euro button. Whenever the percentage field
        /// has text it is used, so the coefficient field is read only when the percentage field is
        /// empty. The base is PUVTTC when the sale-price option is checked; otherwise it is PUAHT,
        /// or PUMP, turned into a tax-included price.
        /// </summary>
        private void CalculerPrix(bool pourc)
        {
            try
            {
                // The euro amount is read from the percentage field, so that field must be filled
                // for the euro button.
                if (!pourc && pourc_ultraMaskedEdit.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez renseigner une valeur !! ");
                    pourc_ultraMaskedEdit.Focus();

                    return;
                }
                // The percentage and coefficient buttons need at least one of the two fields
                // filled.
                if (pourc && pourc_ultraMaskedEdit.Text.Trim().Length == 0 && coeff_ultraMaskedEdit1.Text.Length==0)
                {
                    MessageBox.Show("Vous devez renseigner une valeur !! ");
                    pourc_ultraMaskedEdit.Focus();

                    return;
                }

                int arrondi = 0;
                // The rounding field's mask allows two digits; an empty field or 0 means no
                // rounding is applied.
                if (arrondi_ultraMaskedEdit1.Text.Trim().Length > 0) arrondi = Convert.ToInt32(arrondi_ultraMaskedEdit1.Text);

                if (pourc_ultraMaskedEdit.Text.Trim().Length > 0)
                {
                    decimal pourcentage = Convert.ToDecimal(pourc_ultraMaskedEdit.Value);

                    // Each value written to Nvo_PUVTTC in this loop raises the grid's
                    // AfterCellUpdate, which recomputes the row's new coefficient and margin.
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (pv_radioButton1.Checked)
                        {
                            decimal pv = Convert.ToDecimal(rw.Cells["PUVTTC"].Value);
                            if (pourc)
                            {
                                decimal faut = 100 + pourcentage;
                                // Increase by a percentage of the current sale price. Example:
                                // PUVTTC 10.00 and 15 give 10 * 115 / 100 = 11.50.
                                decimal val = Math.Round(pv * faut / 100, 2, MidpointRounding.AwayFromZero);
                                if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);
                                rw.Cells["Nvo_PUVTTC"].Value = val;
                            }
                            else
                            {
                                // The fixed amount is added straight to the tax-included sale
                                // price, with no rounding to two decimals at this step.
                                decimal val = pv + pourcentage;
                                if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                rw.Cells["Nvo_PUVTTC"].Value = val;
                            }
                        }
                        else
                        {
                            decimal pu = Convert.ToDecimal(rw.Cells["PUAHT"].Value); // ht
                            // PUMP replaces the purchase price when its option is checked, and the
                            // VAT rate is applied to every row here with no check of C_TVA.
                            // Example: PUAHT 8.00 at TVA 20 gives 9.60, and 25 percent then yields
                            // 12.00.
                            if (pump_radioButton2.Checked) pu = Convert.ToDecimal(rw.Cells["PUMP"].Value);
                            decimal puTTC = pu * (Decimal.One + Convert.ToDecimal(rw.Cells["TVA"].Value) / 100); // ttc
                            // Rows whose base price is 0 are skipped and keep whatever Nvo_PUVTTC
                            // they already had.
                            if (puTTC != 0)
                            {
                                if (pourc)
                                {
                                    decimal faut = 100 + pourcentage;
                                    decimal val = Math.Round(puTTC * faut / 100, 2, MidpointRounding.AwayFromZero);
                                    if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                    rw.Cells["Nvo_PUVTTC"].Value = val;
                                }
                                else
                                {
                                    // The fixed amount is added to the price including VAT, as the
                                    // sale-price branch adds it to the price that includes tax.
                                    decimal val = Math.Round(puTTC + pourcentage, 2, MidpointRounding.AwayFromZero);
                                    if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                    rw.Cells["Nvo_PUVTTC"].Value = val;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Coefficient path, reached only when the percentage field is empty: the base
                    // price is multiplied by the coefficient. Example: PUVTTC 10.00 with
                    // coefficient 1.25 gives 12.50.
                    decimal coeff2 = Convert.ToDecimal(coeff_ultraMaskedEdit1.Text);
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (pv_radioButton1.Checked)
                        {
                            decimal pv = Convert.ToDecimal(rw.Cells["PUVTTC"].Value);
                            if (pourc)
                            {
                                 decimal val = Math.Round(pv * coeff2, 2, MidpointRounding.AwayFromZero);
                                if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);
                                rw.Cells["Nvo_PUVTTC"].Value = val;
                            }
                            else
                            {
                                decimal val = pv + coeff2;
                                if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                rw.Cells["Nvo_PUVTTC"].Value = val;
                            }
                        }
                        else
                        {
                            decimal pu = Convert.ToDecimal(rw.Cells["PUAHT"].Value); // ht
                            if (pump_radioButton2.Checked) pu = Convert.ToDecimal(rw.Cells["PUMP"].Value);
                            decimal puTTC = pu * (Decimal.One + Convert.ToDecimal(rw.Cells["TVA"].Value) / 100); // ttc
                            if (puTTC != 0)
                            {
                                if (pourc)
                                {
                                    // On the purchase option, the coefficient multiplies the
                                    // tax-included cost. Example: PUMP 5.00 at TVA 20 gives 6.00,
                                    // and coefficient 2.00 then gives 12.00.
                                    decimal val = Math.Round(puTTC * coeff2, 2, MidpointRounding.AwayFromZero);
                                    if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                    rw.Cells["Nvo_PUVTTC"].Value = val;
                                }
                                else
                                {
                                    decimal val = pu + coeff2;
                                    if (arrondi > 0) val = Class_params.Arrondir(val, arrondi);

                                    rw.Cells["Nvo_PUVTTC"].Value = val;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }
        /// <summary>
        /// Reapplies the rounding setting to new prices already in the grid, such as hand-typed
        /// ones; rows without a new price are skipped, and an empty field or 0 does nothing.
        /// </summary>
        private void Arrondir()
        {
            try
            {
                int arrondi = 0;
                if (arrondi_ultraMaskedEdit1.Text.Trim().Length > 0)
                {
                    arrondi = Convert.ToInt32(arrondi_ultraMaskedEdit1.Text);
                    if (arrondi > 0)
                    {
                        foreach (UltraGridRow rw in ultraGrid.Rows)
                        {
                            if (rw.Cells["Nvo_PUVTTC"].Text.Trim().Length == 0) continue;
                            // Class_params.Arrondir receives the price and the value of the
                            // rounding field; writing the result back triggers CalculerCoeffs
                            // again through AfterCellUpdate.
                            decimal val = Class_params.Arrondir(Convert.ToDecimal(rw.Cells["Nvo_PUVTTC"].Value), arrondi);
                            rw.Cells["Nvo_PUVTTC"].Value = val;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }

        /// <summary>
        /// enregistre
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer()
        {
            ClassBD clsBD = new ClassBD(
   Class_var.Get_bd_type(),
   Class_var.Get_catalog(),
   Class_var.Get_serveur(),
   Class_var.Get_instance());
            try
            {
                // Answering No returns false before any database work.
                DialogResult resu = MessageBox.Show("Voulez vous enregistrer ces nouveaux prix de vente ?", "CONFIRMATION", MessageBoxButtons.YesNo);
                if (resu == DialogResult.No)
                {
                    MessageBox.Show("Abandon");
                    return false;
                }
                // All updates share one connection and one transaction, so a database error part
                // way through rolls back the rows already updated.
                clsBD.Cmd.Connection.Open();
                clsBD.Trans = clsBD.Cmd.Connection.BeginTransaction();
                clsBD.Cmd.Transaction = clsBD.Trans;
                // ChargerUtilCour is called inside the transaction with the current user's id
                // before any update runs.
                ClassBD.ChargerUtilCour(clsBD, Class_user._id);

                clsBD.Cmd.CommandText = "update article set art_puvttc=@pv where art_id=@id";
                // Only rows with a new price are written, and the others keep their stored
                // art_puvttc. The grid is not reloaded afterwards, so PUVTTC still shows the old
                // values until the next load.
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    clsBD.AjouterParam("@id", Convert.ToInt32(rw.Cells["ID"].Value));
                    if (rw.Cells["Nvo_PUVTTC"].Text.Trim().Length > 0)
                    {
                        clsBD.AjouterParam("@pv", Convert.ToDecimal(rw.Cells["Nvo_PUVTTC"].Value));

                        clsBD.Cmd.ExecuteNonQuery();
                    }
                }
                clsBD.Trans.Commit();
                clsBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // true is returned only after the commit.
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the failure came before BeginTransaction, for example on
                // Open, so a rollback is attempted only when a transaction exists.
                if (clsBD.Trans != null)
                    clsBD.Trans.Rollback();
                clsBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
                return false;
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // return after No.
                clsBD.Cmd.Connection.Close();
            }
        }
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                // The title set by Charger names the printed document and its centred header; the
                // leading line breaks push the date and company lines lower in the header.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing is printed if the dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }
        private void Excel()
        {
            // The default file name is the form title with "/" replaced by "_", since a slash
            // cannot appear in a Windows file name.
            try
            {
                // affiche la boite de dialogue pour la sélection du fichier enregistrer sous
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are not exported, so the workbook holds plain cell values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }
        private void Colonnes()
        {
            try
            {
                GestionCommerciale.STATS.Form_affichage_colonnes f = new GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers);
            }
        }
        private void Etiquettes()
        {
            try
            {
                // The label form is given only article ids, so unsaved prices in Nvo_PUVTTC cannot
                // reach it; hence the reminder to save first.
                MessageBox.Show("Les nouveaux prix de vente doivent être enregistrés pour que les étiquettes présentent les nouveaux tarifs");
                List<int> liste = new List<int>();
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    liste.Add(Convert.ToInt32(rw.Cells["ID"].Value));
                }
                FormParamEtiquette f = new FormParamEtiquette(liste);
                // The label form opens as an MDI child only when this form has an MDI parent, and
                // RemplirListeArticles is called after Show.
                if (MdiParent != null) f.MdiParent = MdiParent;
                f.Show();
                f.RemplirListeArticles();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers);
            }

        }
        #region "EVENEMENTS"



        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports; these shortcuts reach the form from any child control
        /// because KeyPreview is set in the designer.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numvers.ToString());
            }
        }

        /// <summary>
        /// Calls Enregistrer and ignores its result.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Raz runs on Load so both pickers are filled before the user can load anything.
        /// </summary>
        private void FormRecalculPrixVenteArticleFamille_Load(object sender, EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// The family button loads by family alone; the supplier button below loads by supplier,
        /// narrowed by family if one is picked.
        /// </summary>
        private void Famille_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger(false);
        }

        private void fourn_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger(true);
        }

        /// <summary>
        /// The percentage and coefficient buttons both call CalculerPrix(true), and which field
        /// applies is decided there.
        /// </summary>
        private void Pourc_ultraButton1_Click(object sender, EventArgs e)
        {
            CalculerPrix(true);
        }
        private void Coeff_ultraButton1_Click(object sender, EventArgs e)
        {
            CalculerPrix(true);
        }

        private void Unite_ultraButton2_Click(object sender, EventArgs e)
        {
            CalculerPrix(false);
        }
        /// <summary>
        /// Handler of the "Appliquer arrondi" button.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Arrondir();
        }
        /// <summary>
        /// Selecting the whole text lets typing replace the current family and works with the
        /// combo's suggest-append completion; any error here is ignored.
        /// </summary>
        private void Fam_comboBox1_Enter(object sender, EventArgs e)
        {
            try
            {
                ((ComboBox)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only edits of Nvo_PUVTTC, the one price column left editable in the designer, recompute
        /// the row. Writes to Coeff, Marge, Nvo_Coeff and Nvo_Marge inside CalculerCoeffs also
        /// raise this event but stop at the key check, so the handler does not recurse.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Nvo_PUVTTC")
                {
                    CalculerCoeffs(e.Cell.Row);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Etiq_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etiquettes();
        }
        #endregion
    }
}
