/*
 * Lists habitat purchase orders in an editable grid, showing either those whose
 * icbc_prise_cote_termine flag is null or those where it is 'O', and writes edited state and date
 * cells back to info_compl_bon_commande_habitat. The constructor fixes which of the two lists is
 * shown. The Load event and the refresh button go through Raz, which refills the unbound data
 * source by calling Charger. Double-clicks change cells through ModificationEtat or
 * ModificationDate, which tag each changed cell "M"; Enregistrer later writes only the tagged
 * cells, in one transaction, and then creates preparation orders for the rows whose validation
 * date it wrote. The static MettrePriseCoteOK does not use the grid: it sets icbc_prise_cote_ok on
 * orders whose payments reach 40 percent of their total.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormTableauPriseCotes : Form
    {
        /// <summary>
        /// Set once in the constructor and used by Charger to choose which flag value to filter on;
        /// VoirTermines always opens a new form with it set to true.
        /// </summary>
        private bool termine;
        /// <summary>
        /// Text shown in the ETAT cell of finished rows. Enregistrer compares the cell text with it
        /// to choose between storing 'O' and null, and ModificationEtat writes the same literal
        /// directly, so the two must stay equal.
        /// </summary>
        private string st_etat_termine = "TERMINE";

        /// <summary>
        /// Applies the shared colour scheme after InitializeComponent, because the controls must
        /// exist first, then builds the window title from the flag; Imprimer and Excel reuse that
        /// title as the print header and the default file name.
        /// </summary>
        public FormTableauPriseCotes(bool termine)
        {
            this.InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.termine = termine;
            string titre = "TABLEAU DE PRISES DE COTES ";
            if (termine)
            {
                titre += "TERMINES";
            }
            else
            {
                titre += "NON TERMINES";
            }
            this.Text = titre;
        }

        /// <summary>
        /// For each order whose icbc_prise_cote_ok is null (only bcid when bcid is positive; zero
        /// or a negative value scans all of them), compares the paid amount with the order total
        /// and sets the flag to 'O' when the ratio is at least 0.4. Example: a total of 1000 with
        /// 400 paid gives 0.4, which qualifies; 399 paid gives 0.399, which does not. Errors are
        /// reported and never rethrown.
        /// </summary>
        public static void MettrePriseCoteOK(int bcid)
        {
            try
            {
                BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
                // The constant 0 in column ok is an in-memory marker on each fetched row; it is
                // set to 1 below for every order that qualifies.
                classBD.Cmd.CommandText = " select icbc_bon , 0 as ok from  info_compl_bon_commande_habitat where icbc_prise_cote_ok is null ";
                if (bcid > 0)
                {
                    classBD.Cmd.CommandText += " and icbc_bon=@bcid ";
                    classBD.AjouterParam("@bcid", bcid);
                }
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable dataTable = new DataTable();
                classBD.DataAdapter.Fill(dataTable);
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    int idBon = Convert.ToInt32(dataRow["icbc_bon"]);
                    // The same command object runs every query, so @bc is bound for the current
                    // order before each new CommandText is set.
                    classBD.AjouterParam("@bc", idBon);
                    classBD.Cmd.CommandText = " select cci_mt_ttc from client_client_info where cci_bc=@bc ";
                    classBD.DataAdapter.SelectCommand = classBD.Cmd;
                    DataTable dtInfoClient = new DataTable();
                    classBD.DataAdapter.Fill(dtInfoClient);
                    if (dtInfoClient.Rows.Count > 0)
                    {
                        decimal totalTtc = Convert.ToDecimal(dtInfoClient.Rows[0]["cci_mt_ttc"]);
                        // A zero or negative total is skipped, which also avoids a division by
                        // zero; such orders stay unmarked.
                        if (totalTtc > 0m)
                        {
                            // The CASE turns the null that SUM returns over no rows into 0, so an
                            // order without any payment gets a ratio of 0 instead of failing on
                            // conversion.
                            classBD.Cmd.CommandText = " select case when sum(ccr_montant) is null then 0 else sum(ccr_montant) end as regl from client_client_reglement where ccr_bc=@bc ";
                            classBD.DataAdapter.SelectCommand = classBD.Cmd;
                            DataTable dtReglements = new DataTable();
                            classBD.DataAdapter.Fill(dtReglements);
                            if (Convert.ToDecimal(dtReglements.Rows[0]["regl"]) / totalTtc >= 0.4m)
                            {
                                dataRow["ok"] = 1;
                            }
                        }
                    }
                    else
                    {
                        // Without a client info row, the total is rebuilt from the order lines as
                        // HT plus VAT, again defaulting to 0 when the order has no lines, and
                        // deposits from accompte_client are used as the paid amount.
                        classBD.Cmd.CommandText = " select case when sum(ebc_ht+ebc_tva) is null then 0 else sum(ebc_ht+ebc_tva) end as ttc from elem_bon_commande where ebc_bc=@bc ";
                        classBD.DataAdapter.SelectCommand = classBD.Cmd;
                        DataTable dtTotalLignes = new DataTable();
                        classBD.DataAdapter.Fill(dtTotalLignes);
                        decimal totalLignesTtc = Convert.ToDecimal(dtTotalLignes.Rows[0]["ttc"]);
                        if (totalLignesTtc > 0m)
                        {
                            classBD.Cmd.CommandText = " select case when sum(ac_montant) is null then 0 else sum(ac_montant) end as regl from accompte_client where ac_bc=@bc ";
                            classBD.DataAdapter.SelectCommand = classBD.Cmd;
                            DataTable dtAcomptes = new DataTable();
                            classBD.DataAdapter.Fill(dtAcomptes);
                            if (Convert.ToDecimal(dtAcomptes.Rows[0]["regl"]) / totalLignesTtc >= 0.4m)
                            {
                                dataRow["ok"] = 1;
                            }
                        }
                    }
                }
                // The connection and transaction are opened only when at least one row qualifies;
                // otherwise nothing is written.
                string filterExpression = "ok=1";
                if (dataTable.Select(filterExpression).Length > 0)
                {
                    try
                    {
                        // The reads above go through the data adapter without an explicit open.
                        // The updates open the connection and run inside one transaction, so all
                        // qualifying orders are marked together or none are.
                        classBD.Cmd.Connection.Open();
                        classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                        classBD.Cmd.Transaction = classBD.Trans;
                        // Passes the current user id to ClassBD.ChargerUtilCour on the open
                        // transaction before any update, in the same order as Enregistrer.
                        BraleZo.BD.ClassBD.ChargerUtilCour(classBD, BraleZo.Utilisateur.Class_user._id);
                        // One UPDATE text serves every qualifying row; only the @bc value changes
                        // between executions.
                        classBD.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_prise_cote_ok='O' where icbc_bon=@bc ";
                        DataRow[] array = dataTable.Select(filterExpression);
                        foreach (DataRow rowValidee in array)
                        {
                            int idBon = Convert.ToInt32(rowValidee["icbc_bon"]);
                            classBD.AjouterParam("@bc", idBon);
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        classBD.Trans.Commit();
                        classBD.Cmd.Connection.Close();
                    }
                    catch (DbException ex)
                    {
                        // On a database error the transaction is rolled back before the connection
                        // is closed; the finally block closes the connection again on every path.
                        if (classBD.Trans != null)
                            classBD.Trans.Rollback();
                        classBD.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        classBD.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Called from Load and from the refresh button; reloads the grid and reports any exception
        /// instead of letting it escape the event handler.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Refills ultraDataSource1 from one query that joins each order with its billing client,
        /// its habitat info (cancelled orders excluded through icbc_annule), an optional delivery
        /// person, the salesperson and the client info. Existing rows are cleared first, so any
        /// cell still tagged "M" and not yet saved is lost on reload.
        /// </summary>
        private void Charger()
        {
            BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
            try
            {
                this.ultraDataSource1.Rows.Clear();
                classBD.Cmd.CommandText = " select bc_id  ,p1.pers_nom+' '+p1.pers_prenom as Client  ,p1.pers_adr1 as adr1 ,p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis  ,icbc_date_livr as date_liv  ,icbc_date_pose as date_pose,icbc_date_cotes , icbc_date_retour_pc  ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3  ,p3.pers_nom+' '+p3.pers_prenom as client_livr  , vend_libelle as commercial1 , cci_commercial_origine as commercial2  , cci_bc_origine,icbc_prise_cote_termine  from  bon_commande   join client_credit on cc_id=bc_cli  join personne as p1 on p1.pers_id=cc_pers   join info_compl_bon_commande_habitat on icbc_bon=bc_id  and (icbc_annule is null or icbc_annule<>'O')  left join personne as p3 on p3.pers_id=icbc_adr_livr  left join commercial on icbc_commercial=cm_id  left join vendeur on cm_vendeur=vend_id  left join client_client_info on cci_bc=bc_id ";
                // The WHERE clause is added only after all the joins, so the next condition can
                // start with 'and'.
                if (!this.termine)
                {
                    classBD.Cmd.CommandText += " where  icbc_prise_cote_termine is null ";
                }
                else
                {
                    classBD.Cmd.CommandText += " where  icbc_prise_cote_termine='O' ";
                }
                // Orders whose icbc_retrait_livr is 'L' or 'R' are left out in both modes; a null
                // or any other value is kept.
                classBD.Cmd.CommandText += " and ( icbc_retrait_livr is null or (icbc_retrait_livr<>'L' and icbc_retrait_livr<>'R') ) ";
                // Rows are sorted by measurement date, then by delivery date; the grid keeps this
                // order until the user sorts by clicking a header.
                classBD.Cmd.CommandText += " order by icbc_date_cotes,icbc_date_livr ";
                DataTable dataTable = new DataTable();
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(dataTable);
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow = this.ultraDataSource1.Rows.Add();
                    ultraDataRow["BON COMMANDE"] = dataRow["bc_id"];
                    ultraDataRow["CLIENT FAC"] = dataRow["Client"];
                    ultraDataRow["DATE PC"] = dataRow["icbc_date_cotes"];
                    ultraDataRow["DATE LIVR"] = dataRow["date_liv"];
                    ultraDataRow["DATE POSE"] = dataRow["date_pose"];
                    // The delivery person's address (p3) is used when its first line is not empty.
                    // Otherwise the billing client's address is shown, which includes the case
                    // where no delivery person is joined and the value is DBNull.
                    if (dataRow["adr13"].ToString().Trim().Length > 0)
                    {
                        ultraDataRow["ADRESSE LIVRAISON"] = dataRow["adr13"] + " " + dataRow["adr23"];
                        ultraDataRow["CODE POSTAL"] = dataRow["cpost3"];
                        ultraDataRow["VILLE"] = dataRow["bdis3"];
                    }
                    else
                    {
                        ultraDataRow["ADRESSE LIVRAISON"] = dataRow["adr1"] + " " + dataRow["adr2"];
                        ultraDataRow["CODE POSTAL"] = dataRow["cpost"];
                        ultraDataRow["VILLE"] = dataRow["bdis"];
                    }
                    // A non-empty original salesperson from client_client_info takes precedence
                    // over the salesperson reached through the habitat commercial record.
                    if (dataRow["commercial2"].ToString().Trim().Length > 0)
                    {
                        ultraDataRow["COMMERCIAL"] = dataRow["commercial2"].ToString().Trim();
                    }
                    else
                    {
                        ultraDataRow["COMMERCIAL"] = dataRow["commercial1"].ToString().Trim();
                    }
                    ultraDataRow["CLIENT LIVR"] = dataRow["client_livr"];
                    ultraDataRow["BC ORIGINE"] = dataRow["cci_bc_origine"];
                    // Only the value 'O' is shown as finished; a null or any other flag value
                    // leaves ETAT empty.
                    if (dataRow["icbc_prise_cote_termine"].ToString() == "O")
                    {
                        ultraDataRow["ETAT"] = st_etat_termine;
                    }
                    else
                    {
                        ultraDataRow["ETAT"] = "";
                    }
                    ultraDataRow["DATE RETOUR PC"] = dataRow["icbc_date_retour_pc"];
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Writes the modified cells of every grid row in one transaction and returns true after
        /// the commit, or false after any error. A cell is written only when its Tag is "M". Every
        /// write depends on Class_habitat.habitat_center: when it is off, the method commits an
        /// empty transaction and still shows the success message.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
            bool retour;
            try
            {
                classBD.Cmd.Connection.Open();
                classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                classBD.Cmd.Transaction = classBD.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(classBD, BraleZo.Utilisateur.Class_user._id);
                // Collects the orders whose validation date was written, so that preparation
                // orders are created only after the commit has succeeded.
                List<int> list = new List<int>();
                // Loops over the grid rows rather than the data source, reading each cell's Tag
                // and displayed Text.
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    // @bc is bound once per row and shared by every UPDATE issued for that row
                    // below.
                    classBD.AjouterParam("@bc", Convert.ToInt32(ultraGridRow.Cells["BON COMMANDE"].Value));
                    if (BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center)
                    {
                        if (ultraGridRow.Cells["ETAT"].Tag != null && (string)ultraGridRow.Cells["ETAT"].Tag == "M")
                        {
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_prise_cote_termine=@etat where icbc_bon=@bc";
                            // The displayed text decides the stored value: "TERMINE" stores 'O',
                            // anything else stores null.
                            if (ultraGridRow.Cells["ETAT"].Text == this.st_etat_termine)
                            {
                                classBD.AjouterParam("@etat", "O");
                                classBD.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                classBD.AjouterParam("@etat", DBNull.Value);
                                classBD.Cmd.ExecuteNonQuery();
                            }
                        }
                        string colonne = "DATE PC";
                        // Every date column follows the same pattern: check the "M" tag, set the
                        // UPDATE text, bind null or a date, then execute.
                        if (ultraGridRow.Cells[colonne].Tag != null && (string)ultraGridRow.Cells[colonne].Tag == "M")
                        {
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_cotes=@date_pc where icbc_bon=@bc";
                            // An empty cell, as left by ModificationDate when it clears a date,
                            // stores null; otherwise the cell value is converted to a date.
                            if (ultraGridRow.Cells[colonne].Text.Trim().Length == 0)
                            {
                                classBD.AjouterParam("@date_pc", DBNull.Value);
                            }
                            else
                            {
                                classBD.AjouterParam("@date_pc", Convert.ToDateTime(ultraGridRow.Cells[colonne].Value));
                            }
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        colonne = "DATE RETOUR PC";
                        if (ultraGridRow.Cells[colonne].Tag != null && (string)ultraGridRow.Cells[colonne].Tag == "M")
                        {
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_retour_pc=@icbc_date_retour_pc where icbc_bon=@bc";
                            if (ultraGridRow.Cells[colonne].Text.Trim().Length == 0)
                            {
                                classBD.AjouterParam("@icbc_date_retour_pc", DBNull.Value);
                            }
                            else
                            {
                                classBD.AjouterParam("@icbc_date_retour_pc", Convert.ToDateTime(ultraGridRow.Cells[colonne].Value));
                            }
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        colonne = "DATE LIVR";
                        if (ultraGridRow.Cells[colonne].Tag != null && (string)ultraGridRow.Cells[colonne].Tag == "M")
                        {
                            // This UPDATE reuses the parameter name @date_pc for the delivery date
                            // column.
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_livr=@date_pc where icbc_bon=@bc";
                            if (ultraGridRow.Cells[colonne].Text.Trim().Length == 0)
                            {
                                classBD.AjouterParam("@date_pc", DBNull.Value);
                            }
                            else
                            {
                                classBD.AjouterParam("@date_pc", Convert.ToDateTime(ultraGridRow.Cells[colonne].Value));
                            }
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        colonne = "DATE POSE";
                        if (ultraGridRow.Cells[colonne].Tag != null && (string)ultraGridRow.Cells[colonne].Tag == "M")
                        {
                            // The pose date and both fitters are only changed when the new date
                            // differs from the stored one. A stored null pose date is updated
                            // as well.
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_pose=@date_pc,icbc_poseur_1=null,icbc_poseur_2=null where icbc_bon=@bc and (icbc_date_pose is null or icbc_date_pose<>@date_pc)";
                            classBD.AjouterParam("@date_pc", Convert.ToDateTime(ultraGridRow.Cells[colonne].Value));
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        colonne = "DATE VALID COTES";
                        if (ultraGridRow.Cells[colonne].Tag != null && (string)ultraGridRow.Cells[colonne].Tag == "M")
                        {
                            // As with the pose date, a stored null date is updated as well.
                            classBD.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_date_valid_cotes=@date_pc where icbc_bon=@bc and (icbc_date_valid_cotes is null or icbc_date_valid_cotes<>@date_pc)";
                            if (ultraGridRow.Cells[colonne].Text.Trim().Length == 0)
                            {
                                classBD.AjouterParam("@date_pc", DBNull.Value);
                            }
                            else
                            {
                                classBD.AjouterParam("@date_pc", Convert.ToDateTime(ultraGridRow.Cells[colonne].Value));
                            }
                            classBD.Cmd.ExecuteNonQuery();
                            // The order is queued for a preparation order whenever this UPDATE
                            // runs, whether or not its WHERE clause matched a row.
                            list.Add(Convert.ToInt32(ultraGridRow.Cells["BON COMMANDE"].Value));
                        }
                    }
                }
                // The commit comes before the success message and before the preparation orders.
                // If CreerBonPreparation throws, the general handler reports the error and the
                // method returns false, while the updates stay saved.
                classBD.Trans.Commit();
                classBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                if (BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center)
                {
                    foreach (int idBon in list)
                    {
                        BraleZo.GestionCommerciale.habitat.FormBonPreparation.CreerBonPreparation(idBon, false);
                    }
                }
                retour = true;
            }
            catch (DbException ex)
            {
                if (classBD.Trans != null)
                    classBD.Trans.Rollback();
                classBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                retour = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                retour = false;
            }
            finally
            {
                // Closes the connection on every path, including after the explicit closes above.
                classBD.Cmd.Connection.Close();
            }
            return retour;
        }

        /// <summary>
        /// Prints the grid as it is displayed, with a margin of 40 hundredths of an inch on each
        /// side. The header shows the window title in the centre, the company name and its legal
        /// name on the left, and today's date on the right. Printing starts only when the print
        /// dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The two leading newlines move the left and right header texts two lines below
                // the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = string.Concat(new string[]
                {
                    "\n\n",
                    BraleZo.ComptaPaye.Class_societe._nom_courant,
                    " ( ",
                    BraleZo.ComptaPaye.Class_societe._raison_sociale,
                    " )"
                });
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Exports the grid to the file chosen in the save dialog. The suggested name is the window
        /// title with '/' replaced by '_', since '/' cannot appear in a file name. ExportFormulas
        /// is false, so the file holds values rather than formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens Form_affichage_colonnes as a modal dialog on this grid, which lets it change the
        /// grid's columns in place.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes form_affichage_colonnes = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                form_affichage_colonnes.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Toggles ETAT between empty and "TERMINE" and tags the cell "M" so that Enregistrer
        /// writes it. The tag is set for whatever cell is passed in, but only an ETAT cell has its
        /// value changed. Example: an empty cell becomes "TERMINE"; a second double-click empties
        /// it again, it stays tagged, and saving stores null.
        /// </summary>
        private void ModificationEtat(UltraGridCell cell)
        {
            try
            {
                cell.Tag = "M";
                if (cell.Column.Key == "ETAT")
                {
                    if (cell.Text.Trim() == "")
                    {
                        cell.Value = "TERMINE";
                    }
                    else
                    {
                        cell.Value = "";
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Double-click behaviour for date cells: a cell that holds a date is cleared to DBNull,
        /// and an empty cell opens Form_choix_date starting at today's date and receives the chosen
        /// date without its time part. The cell is tagged "M" only when it actually changes, so
        /// cancelling the date dialog leaves it untouched for Enregistrer.
        /// </summary>
        private void ModificationDate(UltraGridCell cell)
        {
            try
            {
                if (cell.Text.Trim().Length > 0)
                {
                    cell.Value = DBNull.Value;
                    cell.Tag = "M";
                }
                else
                {
                    DateTime today = DateTime.Today;
                    if (cell.Text.Trim().Length > 0)
                    {
                        today = Convert.ToDateTime(cell.Value).Date;
                    }
                    using (BraleZo.GestionCommerciale.caisse.outils.Form_choix_date form_choix_date = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date(today, false))
                    {
                        if (form_choix_date.ShowDialog() == DialogResult.OK)
                        {
                            cell.Value = form_choix_date._date.Date;
                            cell.Tag = "M";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens a separate window that lists the finished rows, inside the same MDI parent when
        /// this form has one; the current form stays open and unchanged.
        /// </summary>
        private void VoirTermines()
        {
            try
            {
                FormTableauPriseCotes form = new FormTableauPriseCotes(true);
                if (this.MdiParent != null)
                {
                    form.MdiParent = this.MdiParent;
                }
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ctrl+P prints, Ctrl+X exports and Ctrl+S saves. The designer enables KeyPreview, so the
        /// form receives these keys before the focused control. The boolean returned by Enregistrer
        /// is not used here.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// Turns the Enter key into a Tab so that focus moves to the next control.
        /// </summary>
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects all of the editor's text on entry so that typing replaces the date. Any
        /// exception, for example when the sender is not an UltraDateTimeEditor, is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid is not reloaded after saving, so the "M" tags stay on the cells and a second
        /// save writes the same cells again.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// Fills the grid when the form first loads.
        /// </summary>
        private void FormTableauPriseCotes_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// Cells are edited only by double-click. ETAT, DATE PC and DATE RETOUR PC respond only
        /// when habitat_center is set, while DATE VALID COTES asks for confirmation whatever that
        /// setting is. Exceptions are dropped silently here, though the methods it calls report
        /// their own errors.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center)
                {
                    if (e.Cell.Column.Key == "ETAT")
                    {
                        this.ModificationEtat(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE PC")
                    {
                        this.ModificationDate(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE RETOUR PC")
                    {
                        this.ModificationDate(e.Cell);
                    }
                }
                if (e.Cell.Column.Key == "DATE VALID COTES")
                {
                    // The message shows the order number and the billing client so that the user
                    // confirms the right row before the date is changed.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la date de validation PC pour le BON " + e.Cell.Row.Cells["BON COMMANDE"].Text + " du client " + e.Cell.Row.Cells["CLIENT FAC"].Text, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.ModificationDate(e.Cell);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Termine_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.VoirTermines();
        }

        /// <summary>
        /// Reloads from the database, which drops any cell changes that were not saved.
        /// </summary>
        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Raz();
        }
    }
}
