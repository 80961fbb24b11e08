/*
 * Lists the import files that still have validated, unrectified unloadings and lets the operator
 * pick one. For each purchase invoice in that file, it builds a grid that compares, per article
 * and reference, the invoiced quantity with the unloaded quantity, and puts the difference in the
 * rectif column. Load calls raz to fill the combo, the Charger button calls charger, which fills
 * the grid through charger_elem_fac_non_rectif and ends with a warning pass of
 * verifier_articles(false). Saving calls passer_recifs, which re-checks prices and writes every
 * nonzero difference in one transaction. charger sets _date_fac, the stock and fac cells keep each
 * row's invoice context, and passer_recifs reads both.
 */
using BraleZo.ComptaPaye;
using BraleZo.BD;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing.Printing;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.vetement.entree_stock
{
    public partial class Form_rectif_depotage_facture : Form
    {
        /// <summary>
        /// Appended to the current company name in every ClassErreur.Erreur call made by this form.
        /// </summary>
        private const int NUM = 603;

        /// <summary>
        /// Import file id taken from the combo by charger and passed to the grid loader.
        /// </summary>
        private int _di_id;
        /// <summary>
        /// Set by charger to the selected import file's date. passer_recifs uses it as the
        /// application date of each stock movement and as the cut-off for the position_stock rows
        /// it shifts.
        /// </summary>
        private DateTime _date_fac = Convert.ToDateTime("01/01/1990");
        /// <summary>
        /// Data source of the combo, filled by raz. charger searches it again to get the label and
        /// date of the chosen import file.
        /// </summary>
        private DataTable _dt_fac_achat = new DataTable();

        /// <summary>
        /// Formulaire de rectification de stock en cas de depotage ou vente non facturé
        /// </summary>
        public Form_rectif_depotage_facture()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fills the combo with one entry per import file that has a registration number and at
        /// least one purchase invoice with fa_enregistrement above 1000 and a validated unloading
        /// not yet marked as rectified.
        /// </summary>
        private void raz()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());


                // distinct collapses several invoices or unloadings of the same file into one
                // entry, because lib and di_date come only from dossier_import columns.
                BD.Cmd.CommandText = "select distinct di_id,'DOSSIER n° '+cast(di_num_enregistrement as char)+' du '+cast(di_date as char) as lib,di_date " +
                " from facture_achat " +
                " join depotage on fa_id=depot_fac and depot_valide='O' and fa_enregistrement>1000 and depot_rectif is null " +
                " join fournisseur on fourn_id=fa_fournisseur " +
                " join personne on pers_id=fourn_pers " +
                " join facture_import on fi_fac=fa_id " +
                " join dossier_import on di_id=fi_dossier and di_num_enregistrement is not null ";

                // Rows are cleared before the refill so that a second call does not duplicate
                // entries.
                _dt_fac_achat.Clear();

                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(_dt_fac_achat);

                // ValueMember di_id is what charger reads back through SelectedValue.
                fac_comboBox1.DataSource = _dt_fac_achat;
                fac_comboBox1.DisplayMember = "lib";
                fac_comboBox1.ValueMember = "di_id";
            }
            catch (Exception ex)
            {

                // Errors are logged and not rethrown, so the form still opens, possibly with an
                // empty list.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }
        }
        /// <summary>
        /// Reads the chosen import file, shows its label as the title, keeps its date, switches the
        /// form from selection to editing and then loads the grid.
        /// </summary>
        private void charger()
        {
            try
            {
                // SelectedItem is null when the list is empty or nothing is chosen, and the
                // operator is then asked to pick one.
                if (fac_comboBox1.SelectedItem != null)
                {
                    _di_id =Convert.ToInt32(fac_comboBox1.SelectedValue);
                    // The combo is bound to this same table, so the selected di_id has a matching
                    // row and [0] takes it.
                    DataRow row_fact_achat = _dt_fac_achat.Select("di_id=" + _di_id.ToString())[0];

                    fac_ultraLabel1.Text = row_fact_achat["lib"].ToString();
                    _date_fac = Convert.ToDateTime(row_fact_achat["di_date"]);

                    // The selection panel is hidden and the toolbar shown, so only one import file
                    // can be loaded per opening of the form.
                    toolStrip1.Visible = true;
                    ultraGroupBox4.Visible = false;


                    charger_elem_fac_non_rectif(_di_id);
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une facture !");
                    fac_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }
        }
        /// <summary>
        /// For each purchase invoice of the import file, ordered by invoice date, it adds a row per
        /// invoiced variant, fills in the unloaded quantity, and adds rows for variants that were
        /// unloaded but not invoiced. For example, 10 invoiced and 8 unloaded gives rectif -2, and
        /// 3 unloaded but not invoiced gives a row with qte_fac 0 and rectif 3.
        /// </summary>
        private void charger_elem_fac_non_rectif(int di_id)
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                DataTable dt_fac = new DataTable();





                // Uses the same join filters as raz, restricted to one import file. Only fa_id and
                // fa_stock of each result row are read below.
                BD.Cmd.CommandText = "select fa_id,fa_date_facture,fa_date_saisie,fa_ref_fac,fa_enregistrement,fa_stock," +
                    " 'Fourn : '+pers_nom+' '+pers_prenom+' Date fac : ' +convert(varchar,datepart(dd,fa_date_facture))+'/'+convert(varchar,datepart(mm,fa_date_facture))+convert(varchar,datepart(yyyy,fa_date_facture)) " +
                    " +' ref fac : '+fa_ref_fac+' Compta : '+convert(varchar,fa_enregistrement) as lib " +
                    " from facture_achat " +
                    " join depotage on fa_id=depot_fac and depot_valide='O' and fa_enregistrement>1000 and depot_rectif is null " +
                    " join fournisseur on fourn_id=fa_fournisseur " +
                    " join personne on pers_id=fourn_pers " +
                    " join facture_import on fi_fac=fa_id " +
                    " join dossier_import on di_id=fi_dossier and di_id=@di_id and di_num_enregistrement is not null " +
                    " order by fa_date_facture asc";
                BD.AjouterParam("@di_id", di_id);


                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_fac);

                // @fac is registered once with an empty value, then set for each invoice before
                // both per-invoice queries run.
                BD.AjouterParam("@fac", DBNull.Value);

                foreach (DataRow row_fac in dt_fac.Rows)
                {

                    BD.Cmd.Parameters["@fac"].Value = row_fac["fa_id"];
                    // Quantities are summed per article and reference, so several invoice lines
                    // for the same variant become one grid row.
                    BD.Cmd.CommandText = "select ea_art,ea_ref,art_libelle,art_puvttc,art_pruht,coul_libelle,taille_libelle,sum(ea_qte) as qte_fac from elem_achat " +
                    " join article on ea_art=art_id " +
                    " join prop_vetement on pv_art=ea_art and pv_ref=ea_ref " +
                    " join couleur on coul_id=pv_couleur " +
                    " join taille on taille_id=pv_taille " +
                    " where ea_fac=@fac group by ea_art,ea_ref,art_libelle,coul_libelle,taille_libelle,art_puvttc,art_pruht " +
                    " order by art_libelle asc,ea_art asc, ea_ref asc ";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    DataTable dt_elem_fac = new DataTable();
                    BD.DataAdapter.Fill(dt_elem_fac);

                    foreach (DataRow row_elem_fac in dt_elem_fac.Rows)
                    {
                        // Each row also keeps its invoice's stock id and invoice id, which
                        // passer_recifs needs to know which stock to correct and which unloadings
                        // to mark.
                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["art_id"].Value = row_elem_fac["ea_art"];
                        row.Cells["art_libelle"].Value = row_elem_fac["art_libelle"];
                        row.Cells["ra_id"].Value = row_elem_fac["ea_ref"];
                        row.Cells["Couleur"].Value = (row_elem_fac["coul_libelle"]);
                        row.Cells["Taille"].Value = (row_elem_fac["taille_libelle"]);
                        row.Cells["puvttc"].Value = row_elem_fac["art_puvttc"];
                        row.Cells["pruht"].Value = row_elem_fac["art_pruht"];
                        row.Cells["qte_fac"].Value = row_elem_fac["qte_fac"];
                        row.Cells["stock"].Value = Convert.ToInt32(row_fac["fa_stock"]);
                        row.Cells["fac"].Value = Convert.ToInt32(row_fac["fa_id"]);

                    }


                    // Sums ed_qte per variant over every unloading linked to this invoice, with no
                    // filter on depot_valide or depot_rectif in this query.
                    BD.Cmd.CommandText = "select depot_fac,fa_stock,ed_art,ed_ref,art_libelle,art_puvttc,art_pruht,coul_libelle,taille_libelle, " +
                    " sum(ed_qte) as qte_depot from elem_depotage " +
                    " join depotage on ed_depotage=depot_id and depot_fac=@fac " +
                    " join facture_achat on fa_id=depot_fac " +
                    " join article on ed_art=art_id " +
                    " join prop_vetement on pv_art=ed_art and pv_ref=ed_ref " +
                    " join couleur on coul_id=pv_couleur " +
                    " join taille on taille_id=pv_taille " +
                    " group by ed_art,ed_ref,art_libelle,coul_libelle,taille_libelle,art_puvttc,art_pruht,depot_fac,fa_stock " +
                    " order by art_libelle asc,ed_art asc, ed_ref asc ";

                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    DataTable dt_elem_depot = new DataTable();
                    BD.DataAdapter.Fill(dt_elem_depot);


                    // This loop runs over the whole grid but only handles the rows added for the
                    // current invoice. Rows from earlier invoices in the same import file are
                    // skipped.
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (Convert.ToInt32(row.Cells["fac"].Value) != Convert.ToInt32(row_fac["fa_id"]))
                            continue;
                        // The row is matched on article and reference together, so each
                        // colour/size variant is matched separately. qte_depot is only overwritten
                        // when this invoice's unloading contains the variant. Otherwise a row with
                        // no value gets 0.
                        string condi = "ed_art=" + row.Cells["art_id"].Value.ToString() + " and ed_ref=" + row.Cells["ra_id"].Value.ToString();
                        if (dt_elem_depot.Select(condi).Length != 0)
                        {
                            // Takes the summed quantity of the first unloading row that matches
                            // the variant.
                            row.Cells["qte_depot"].Value = dt_elem_depot.Select(condi)[0]["qte_depot"];

                        }
                        else if (row.Cells["qte_depot"].Value == null || row.Cells["qte_depot"].Value == DBNull.Value)
                        {
                            row.Cells["qte_depot"].Value = 0;
                        }

                        // Unloaded minus invoiced. With qte_depot 8 and qte_fac 10, rectif is -2
                        // and saving lowers the stock by 2.
                        decimal rectif = Convert.ToInt32(row.Cells["qte_depot"].Value) - Convert.ToInt32(row.Cells["qte_fac"].Value);

                        row.Cells["rectif"].Value = rectif;


                        // Only a nonzero difference gets the red second background colour, so rows
                        // that match stay unmarked.
                        if (rectif != 0)
                        {
                            row.Cells["rectif"].Appearance.BackColor2 = Color.Red;
                        }

                    }

                    // Second pass over the unloading: variants that never appear among this
                    // invoice's lines get their own row.
                    foreach (DataRow row_elem_depot in dt_elem_depot.Rows)
                    {
                        string condi = "ea_art=" + row_elem_depot["ed_art"].ToString() + " and ea_ref=" + row_elem_depot["ed_ref"].ToString();
                        if (dt_elem_fac.Select(condi).Length == 0)
                        {
                            UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Cells["stock"].Value = Convert.ToInt32(row_elem_depot["fa_stock"]);
                            row.Cells["fac"].Value = Convert.ToInt32(row_elem_depot["depot_fac"]);

                            row.Cells["art_id"].Value = row_elem_depot["ed_art"];
                            row.Cells["art_libelle"].Value = row_elem_depot["art_libelle"];
                            row.Cells["ra_id"].Value = row_elem_depot["ed_ref"];
                            row.Cells["Couleur"].Value = (row_elem_depot["coul_libelle"]);
                            row.Cells["Taille"].Value = (row_elem_depot["taille_libelle"]);
                            row.Cells["puvttc"].Value = row_elem_depot["art_puvttc"];

                            // With no invoiced quantity, rectif equals the whole unloaded
                            // quantity, for example 3 unloaded gives +3.
                            row.Cells["qte_fac"].Value = 0;
                            row.Cells["qte_depot"].Value = row_elem_depot["qte_depot"];

                            row.Cells["pruht"].Value = row_elem_depot["art_pruht"];

                            decimal rectif = Convert.ToInt32(row.Cells["qte_depot"].Value) - Convert.ToInt32(row.Cells["qte_fac"].Value);

                            row.Cells["rectif"].Value = rectif;


                            if (rectif != 0)
                            {
                                row.Cells["rectif"].Appearance.BackColor2 = Color.Red;
                            }
                        }
                    }
                }


                // Runs once after every invoice is loaded and only warns. Its return value is
                // ignored, so flagged articles stay in the grid.
                verifier_articles(false);
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }
        }
        /// <summary>
        /// Flags each article at most once, by art_id, when its sale price is below 2 or its
        /// purchase price equals 1, and returns false when anything stops validation. With valid
        /// false it only shows information messages. With valid true it checks the sale price only
        /// and lets the operator continue by answering Yes. Any exception also returns false.
        /// </summary>
        private bool verifier_articles(bool valid)
        {
            try
            {
                bool annul = false;
                // Keyed by article id, so an article spread over several colour or size rows or
                // several invoices gives one message only.
                Hashtable HT = new Hashtable();
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    //dans les affichages cela permet a l'operateur de savoir quels articles doivent
                    //avoir un prix de vente ou prix d'achat correct pour pouvoir corriger avant de valider
                    //les rectifs après la validatin de toutes les rectificctions (valid==true) la classe ne passe pas
                    // a cet endroit
                    if (!valid)
                    {
                        if (Convert.ToDecimal(row.Cells["puvttc"].Value) < 2)
                        {
                            if (!HT.ContainsKey(row.Cells["art_id"].Value))
                            {
                                HT.Add(row.Cells["art_id"].Value, row.Cells["art_id"].Value);
                                MessageBox.Show("L'article : " + row.Cells["art_libelle"].Value.ToString() + " n'est pas dans la facture ou a un prix de vente <2€ !\n" +
                                    "Veuillez vérifier son prix d'achat et son prix de vente dans fiche article avant de valider les retifications de stock !");
                                annul = true;
                            }
                        }
                        else if (Convert.ToDecimal(row.Cells["pruht"].Value) == 1)
                        {
                            if (!HT.ContainsKey(row.Cells["art_id"].Value))
                            {
                                HT.Add(row.Cells["art_id"].Value, row.Cells["art_id"].Value);
                                MessageBox.Show("L'article : " + row.Cells["art_libelle"].Value.ToString() + " n'est pas dans la facture ou a un prix d'achat=1 !\n" +
                                    "Veuillez vérifier son prix d'achat et son prix de vente dans fiche article avant de valider les retifications de stock !");
                                annul = true;
                            }
                        }
                    }
                    else
                    {
                        // At save time only a low sale price is checked. annul is set only when
                        // the operator answers No, and the loop goes on prompting for the
                        // remaining articles.
                        if (Convert.ToDecimal(row.Cells["puvttc"].Value) < 2)
                        {
                            if (!HT.ContainsKey(row.Cells["art_id"].Value))
                            {
                                HT.Add(row.Cells["art_id"].Value, row.Cells["art_id"].Value);
                                if (MessageBox.Show("L'article : " + row.Cells["art_libelle"].Value.ToString() + " n'est pas dans la facture ou a un prix de vente <2€ !\n" +
                                    "Veuillez vérifier son prix d'achat et son prix de evnte dans fiche article avant de valider les retifications de stock !\n" +
                                     "Voulez vous quand meme valider ?", "VERIFICATION PRIX", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    annul = true;
                                }


                            }
                        }
                    }
                }
                if (annul)
                {
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
                return false;
            }

        }
        /// <summary>
        /// Runs the price check, asks for confirmation, then opens a connection and a transaction
        /// and writes each grid row's correction. It commits only after all rows succeed, then
        /// closes the form. It returns true only on a completed commit.
        /// </summary>
        private bool passer_recifs()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                if (verifier_articles(true))
                {
                    // Answering No here cancels before any connection is opened.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir passer ces rectifications de stock ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("RECTIFICATIONS ANNULEES");
                        return false;
                    }
                    BD.Cmd.Connection.Open();
                    BD.Trans = BD.Cmd.Connection.BeginTransaction();

                    BD.Cmd.Transaction = BD.Trans;


                    ClassBD.ChargerUtilCour(BD, Class_user._id);

                    // Every parameter is registered once with a placeholder. Each row then
                    // overwrites the values, and the four statements share them by name.
                    BD.AjouterParam("@date_fac", this._date_fac);
                    BD.AjouterParam("@stk_id", DBNull.Value);
                    BD.AjouterParam("@fac", DBNull.Value);

                    BD.AjouterParam("@msa_art", DBNull.Value);
                    BD.AjouterParam("@msa_ref", DBNull.Value);
                    BD.AjouterParam("@msa_qte", DBNull.Value);
                    // Today's date is the modification date of the movement and the control date
                    // written to stock_article.
                    BD.AjouterParam("@msa_date_modif", DateTime.Today);
                    BD.AjouterParam("@msa_util", Class_user._id);
                    BD.AjouterParam("@msa_libelle", "DEPOTAGE");
                    BD.AjouterParam("@valeur", DBNull.Value);

                    // Logs the movement with the import file's date as its application date, not
                    // today's date.
                    string insert = "insert into modif_stock_article " +
                        " (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                        " values (@msa_art,@msa_ref,@stk_id,@msa_qte,@date_fac,@msa_date_modif,@msa_util,@msa_libelle,@valeur) ";

                    // Shifts quantity and value in every stock position dated strictly after the
                    // import file date, so positions taken after it include the correction.
                    string update_pos = "update position_stock set " +
                    " ps_qte=ps_qte+@msa_qte,ps_valeur=ps_valeur+@valeur " +
                    " where ps_date>@date_fac and ps_art=@msa_art and ps_ref=@msa_ref and ps_stock=@stk_id ";

                    // Corrects the current quantity of the variant in the invoice's stock.
                    string update_sa = "update stock_article set " +
                        " sa_qte=sa_qte+@msa_qte,sa_date_control=@msa_date_modif " +
                        " where sa_art=@msa_art and sa_ref=@msa_ref and sa_stock=@stk_id ";

                    // Adjusts the article's total stock value by the same amount written to the
                    // positions.
                    string update_art = "update article set art_valeur_stk=art_valeur_stk+@valeur where art_id=@msa_art";
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        decimal rectif = Convert.ToDecimal(row.Cells["rectif"].Value);
                        BD.Cmd.Parameters["@fac"].Value = Convert.ToInt32(row.Cells["fac"].Value);

                        // Rows with a zero difference write no movement and no stock or value
                        // change.
                        if (rectif != 0)
                        {
                            // Value of the correction at the purchase price, for example -2 ×
                            // 12.50 gives -25.00, which lowers the stock value.
                            decimal valeur = rectif * Convert.ToDecimal(row.Cells["pruht"].Value);
                            BD.Cmd.Parameters["@stk_id"].Value = Convert.ToInt32(row.Cells["stock"].Value);
                            BD.Cmd.Parameters["@msa_art"].Value = row.Cells["art_id"].Value;
                            BD.Cmd.Parameters["@msa_ref"].Value = row.Cells["ra_id"].Value;
                            BD.Cmd.Parameters["@msa_qte"].Value = rectif;
                            BD.Cmd.Parameters["@valeur"].Value = valeur;


                            BD.Cmd.CommandText = insert;
                            BD.Cmd.ExecuteNonQuery();

                            BD.Cmd.CommandText = update_pos;
                            BD.Cmd.ExecuteNonQuery();

                            BD.Cmd.CommandText = update_sa;
                            BD.Cmd.ExecuteNonQuery();

                            BD.Cmd.CommandText = update_art;
                            BD.Cmd.ExecuteNonQuery();
                        }

                        //mise a jour depotage a rectif='O'
                        BD.Cmd.CommandText = " update depotage set depot_rectif='O' where depot_fac=@fac";
                        // Runs for every row, including zero-difference ones, so each invoice
                        // shown is marked even when all its variants match. Once marked, the
                        // depot_rectif is null filters in raz and the loader no longer list it.
                        BD.Cmd.ExecuteNonQuery();
                    }



                    // Nothing is kept unless every row's statements succeed, because a database
                    // error before this point rolls the whole batch back.
                    BD.Trans.Commit();
                    BD.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement effectué avec succés !");
                    // After success the form is disposed, so the same corrections cannot be saved
                    // twice from this grid.
                    this.Dispose();
                    return true;
                }
                // Reached when verifier_articles refuses the save, for example after a No to a
                // price warning.
                return false;

            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null when the failure happens before BeginTransaction, for
                // example while opening the connection.
                if (BD.Trans != null)
                    BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
                return false;
            }
            catch (Exception ex)
            {

                // Other exceptions are only logged. The finally block closes the connection in
                // every path.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
                return false;
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        #region Imprimer - excel
        /// <summary>
        /// Prints the grid only when it has rows, with 40-hundredths-of-an-inch margins and a
        /// header made of the form title, today's date and the company names. Printing starts only
        /// if the dialog returns OK, and the print document is set in the designer to fit the width
        /// on one page.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int t_margi = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = t_margi;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = t_margi;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = t_margi;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = t_margi;

                    ultraGridPrintDocument1.DocumentName = this.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ((PrintDocument)ultraGridPrintDocument1).Print();
                    }
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }

        }
        /// <summary>
        /// Proposes the form title as the file name. ExportFormulas false writes cell values to the
        /// workbook, not formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }

        }
        #endregion

        #region Evenements du formulaire
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            passer_recifs();
        }
        /// <summary>
        /// KeyPreview is on, so Ctrl+P, Ctrl+X and Ctrl+S reach this handler whichever control has
        /// focus and run the same actions as the toolbar buttons.
        /// </summary>
        private void Form_rectif_depotage_facture_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.S)
                    {
                        passer_recifs();
                    }
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + NUM);
            }
        }

        #endregion

        /// <summary>
        /// Loads the grid for the import file chosen in the combo.
        /// </summary>
        private void charger_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }
        /// <summary>
        /// Fills the import file list once, when the form opens.
        /// </summary>
        private void Form_rectif_depotage_facture_Load(object sender, EventArgs e)
        {
            raz();
        }
    }
}
