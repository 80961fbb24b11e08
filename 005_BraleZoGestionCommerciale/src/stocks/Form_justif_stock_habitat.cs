/*
 * Shows, month by month, how an article's stock got from an opening position to its current
 * quantity, and can rewrite stored stock figures from that result. Loading the form runs Raz,
 * which fills the year list, builds the title and lets Charger_stock preselect a start month; the
 * OK button then runs Charger_infos, which queries the movements and fills the grid's
 * running-stock column. Imprimer, Excel and Corriger all read the grid as Charger_infos left it,
 * so they should only be used after a load. Corriger takes the running stock of the delivery rows
 * and the newest row as the truth and writes it back inside one transaction.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_justif_stock_habitat : Form
    {
        /// <summary>
        /// Filled by Charger_stock and bound to stk_comboBox1; it is cleared before each fill so
        /// that a reload replaces its rows instead of appending to them.
        /// </summary>
        private System.Data.DataTable dt_stock = new System.Data.DataTable();
        private int _art_id;
        /// <summary>
        /// Loaded once in the article constructor; Raz, Charger_infos and Corriger all read it, so
        /// the form must be built through that constructor rather than the parameterless one.
        /// </summary>
        private ClassArticle _art;

        public Form_justif_stock_habitat()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Builds the form for one article id and shows the stock correction button only when
        /// Class_user._niveau is at most 1 and the article's art_type is "C".
        /// </summary>
        public Form_justif_stock_habitat(int art)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art;
            _art = new ClassArticle(_art_id, true, null);
            if (Utilisateur.Class_user._niveau <= 1 && _art.art_type == "C")
            {
                corr_toolStripButton1.Visible = true;
            }
        }

        /// <summary>
        /// Runs once on Load: it fills the years, sets the title, preselects the start period and
        /// adapts the columns for multi-stock sales. Any exception is logged rather than shown.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Years are added from the current year down to the company's creation year, so
                // the newest year comes first and Charger_stock can select a year by its boxed int
                // value.
                for (int i = DateTime.Today.Year; i >= BraleZo.ComptaPaye.Class_societe._date_creation.Year; i--)
                {
                    annee_comboBox.Items.Add(i);
                }
                string art = _art.art_libelle;
                if (_art.art_conditionnement > 0)
                {
                    // Select(...)[0] expects one conditionnement row for this id; if there is
                    // none, the index throws and the outer catch logs it, which leaves the title
                    // unset.
                    art += " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + _art.art_conditionnement.ToString())[0]["cond_libelle"].ToString();
                }
                // The capacity and unit are appended only when the unit is not blank; for example,
                // a capacity of 75 with unit "cl" adds " 75 cl" to the label.
                if (_art.art_unite.Trim() != "")
                {
                    art += " " + _art.art_capacite.ToString() + " " + _art.art_unite;
                }
                titre_ultraLabel1.Text = art;
                Charger_stock();
                // With multi-stock sales, the Stock column is renamed "Stock dispo", and the
                // reserved, real-stock and delivered columns that the designer hides are shown.
                if (Class_params._multi_stock_vente)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Stock"].Header.Caption = "Stock dispo";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Reserves"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Stock réel"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Livrés"].Hidden = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Preselects the start period and loads the list of stocks; it does not query any
        /// movements.
        /// </summary>
        private void Charger_stock()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Finds the latest fiscal year end that falls before today; the start month is
                // then set to the month after it.
                bd.Cmd.CommandText = "select max(ec_fin) from exercice_comptable where ec_fin<@date ";
                bd.AjouterParam("@date", System.DateTime.Today);
                try
                {
                    bd.Cmd.Connection.Open();
                    // If no fiscal year matches, the scalar is DBNull and the cast throws; the
                    // empty catch then leaves the month and year unselected.
                    DateTime dt_exo = (DateTime)bd.Cmd.ExecuteScalar();
                    // SelectedIndex is zero-based, so using the end month number as the index
                    // selects the following month: a year ending in month 6 gives index 6, the
                    // seventh month, in the same year. A December end instead wraps to index 0 of
                    // the next year.
                    if (dt_exo.Month < 12)
                    {
                        mois_comboBox.SelectedIndex = dt_exo.Month;
                        annee_comboBox.SelectedItem=dt_exo.Year;
                    }
                    else
                    {
                        mois_comboBox.SelectedIndex = 0;
                        annee_comboBox.SelectedItem=dt_exo.Year+1;
                    }
                }
                catch (Exception){ }
                bd.Cmd.Connection.Close();
                bd.Cmd.CommandText = "select * from stock";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_stock.Clear();
                bd.DataAdapter.Fill(dt_stock);
                stk_comboBox1.DataSource = dt_stock;
                // The binding would otherwise select the first stock; clearing it keeps
                // Charger_infos on its no-stock-selected branch.
                stk_comboBox1.SelectedItem = null;
                // With a single stock row or none, the panel is hidden for single-stock sales,
                // while multi-stock sales get that row preselected.
                if (dt_stock.Rows.Count<=1)
                {
                    if (!Class_params._multi_stock_vente)
                    {
                        stk_ultraPanel1.Visible = false;
                    }
                    else
                    {
                        stk_comboBox1.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds the movement ledger for the chosen month onward. It reads the opening quantity on
        /// the day before the period, lists entries, deliveries and adjustments newest first, then
        /// walks them oldest to newest to fill the running stock.
        /// </summary>
        private void Charger_infos()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                string art = _art.art_libelle;
                if (_art.art_conditionnement > 0)
                {
                    art += " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + _art.art_conditionnement.ToString())[0]["cond_libelle"].ToString();
                }
                if (_art.art_unite.Trim() != "")
                {
                    art += " " + _art.art_capacite.ToString() + " " + _art.art_unite;
                }
                titre_ultraLabel1.Text = art;
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The date string is built day first, so parsing relies on a culture that reads
                // day/month/year; choosing the third month gives day 1 of month 3, and the next
                // line moves it back to the last day of month 2.
                System.DateTime date_dep = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex + 1).ToString() + "/" + annee_comboBox.SelectedItem.ToString());
                date_dep = date_dep.AddDays(-1);
                bd.AjouterParam("@art", _art_id);
                bd.AjouterParam("@date", date_dep);
                // @datecaisse is the first day of the chosen month, while @date stays on the day
                // before, because the opening position is stored on that earlier date.
                bd.AjouterParam("@datecaisse", date_dep.AddDays(1));
               
                // The ledger is rebuilt only when no stock is selected in stk_comboBox1.
                if (stk_comboBox1.SelectedItem == null)
                {
                    // The CASE turns the SUM's null on no position rows into 0, so the opening
                    // quantity is 0 rather than DBNull.
                    string cmd = " select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock where ps_date=@date and ps_art=@art";
                    bd.Cmd.CommandText = cmd;
                    try
                    {
                        decimal qte_dates = 0;
                        try
                        {
                            bd.Cmd.Connection.Open();
                            // Any failure of the opening query is swallowed, and qte_dates then
                            // stays 0.
                            qte_dates = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        }
                        catch (Exception )
                        {
                        }
                        stk_dep_ultralabel.Text = "Stock au " + date_dep.ToShortDateString() + " : " + qte_dates.ToString();
                        decimal val_stk = _art.art_valeur_stk;
                        decimal qte_stk = _art._art_stk_tot;
                        stk_fin_ultraLabel.Text = "Stock actuel : " + qte_stk.ToString();
                        // Three row kinds are unioned: delivery notes with a validation date
                        // summed as sorties per note date, receptions summed as entrees per
                        // dossier and per validation day, and stock modifications summed as
                        // rectifs per application date. The convert/datepart expression drops the
                        // time of day from bc_date_valid. A negative bc_dossier points to
                        // bon_livraison through its negation and gives a "B-" ref; otherwise the
                        // ref is "F-" plus the purchase invoice's registration number.
                        cmd = " select null as entrees, case when sum(ebl_qte) is null then 0 else sum(ebl_qte) end  as sorties ,  null as rectifs,null as Transferts ,  blc_date  as date, '' as ref  from elem_bon_livraison join bon_livraison_commande on ebl_art=@art and ebl_bon= blc_id and blc_date_valid is not null and blc_date>=@datecaisse  group by blc_date " +
                              " union  select sum(ebc_qte_comptee) as entrees , null as sorties,null as rectifs,null as Transferts , convert(datetime, cast(datepart(yy, bc_date_valid) as varchar(4)) + '-' + cast(datepart(mm, bc_date_valid) as varchar(2)) + '-' + cast(datepart(dd, bc_date_valid) as varchar(2)), 20) as date" +
                              "  ,(case when bc_dossier<0 then (select 'B-'+bl_ref_bon from bon_livraison where bl_id=-bc_dossier) else " +
                              "  (select 'F-'+cast(fa_enregistrement as varchar) from facture_achat where fa_enregistrement=bc_dossier) end) as ref " +
                              "  from elem_bon_reception join bon_reception on ebc_art=@art and ebc_dossier=bc_dossier and bc_date_valid>=@datecaisse " +
                              " group by bc_dossier,convert(datetime, cast(datepart(yy, bc_date_valid) as varchar(4)) + '-' + cast(datepart(mm, bc_date_valid) as varchar(2)) + '-' + cast(datepart(dd, bc_date_valid) as varchar(2)), 20) " +
                              " union  select null as entrees,null as sorties, sum(msa_qte) as rectifs,null as Transferts ,msa_date_appli as date, '' as ref " +
                              " from modif_stock_article " +
                              " where msa_art=@art and msa_date_appli>=@date group by msa_date_appli  order by date desc";
                        // This moves @date to the first day of the period, so the modification
                        // rows start on the same day as the others and not on the day before.
                        bd.Cmd.Parameters["@date"].Value = date_dep.AddDays(1);
                        bd.Cmd.CommandText = cmd;
                        DataTable dtvalo = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtvalo);
                        ultraGrid1.DataSource = dtvalo;
                        // The query orders by date descending, so the loop starts from the last
                        // row, which is the oldest. For example, an opening of 10, an oldest row
                        // with 5 entrees and a newer row with 3 sorties give 15 and then 12, and
                        // 12 ends up on the top row.
                        decimal cumul = qte_dates;
                        decimal valo = 0;
                        for (int i = ultraGrid1.Rows.Count - 1; i >= 0; i--)
                        {
                            if (ultraGrid1.Rows[i].Cells["entrees"].Value != DBNull.Value)
                            {
                                cumul = cumul + Convert.ToDecimal(ultraGrid1.Rows[i].Cells["entrees"].Value);
                            }
                            if (ultraGrid1.Rows[i].Cells["sorties"].Value != DBNull.Value)
                            {
                                cumul = cumul - Convert.ToDecimal(ultraGrid1.Rows[i].Cells["sorties"].Value);
                            }
                            if (ultraGrid1.Rows[i].Cells["rectifs"].Value != DBNull.Value)
                            {
                                cumul = cumul + Convert.ToDecimal(ultraGrid1.Rows[i].Cells["rectifs"].Value);
                            }
                            if (ultraGrid1.Rows[i].Cells["Transferts"].Value != DBNull.Value)
                            {
                                cumul = cumul + Convert.ToDecimal(ultraGrid1.Rows[i].Cells["Transferts"].Value);
                            }
                            ultraGrid1.Rows[i].Cells["Stock"].Value = cumul;
                            // valo is never changed in this loop, so "Stock réel" receives the
                            // same running value as "Stock".
                            ultraGrid1.Rows[i].Cells["Stock réel"].Value = cumul + valo;
                        }
                        // If the final running stock differs from the article's stored total, the
                        // timer makes the "Stock actuel" label blink; on a match, the label is
                        // shown again in case a previous blink left it hidden.
                        if (qte_stk != cumul)
                        {
                            timer1.Enabled = true;
                        }
                        else
                        {
                            timer1.Enabled = false;
                            stk_fin_ultraLabel.Show();
                        }
                    }
                    catch (Exception ex1)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                if (stk_comboBox1.SelectedItem != null)
                {
                    MessageBox.Show("A faire  si stock selectionné...");
                }
                // Applies the "hide rows without movement" option to the newly bound rows.
                Masquer_lignes();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the grid only when it has rows. The page carries the article title centred, the
        /// company name on the left and today's date on the right, and the opening and current
        /// stock labels go in the footer.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 is 0.4 inch on
                    // each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = titre_ultraLabel1.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks place the side header texts below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Footer.TextLeft = stk_dep_ultralabel.Text;
                    ultraGridPrintDocument1.Footer.TextCenter = stk_fin_ultraLabel.Text;
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // The default file name joins the form caption and the article title, with "/"
                // replaced by "_" because a slash cannot appear in a Windows file name.
                saveFileDialog1.FileName = ( this.Text+" " + titre_ultraLabel1.Text.Trim()).Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rewrites stored stock positions, the stock quantity and the article's stock value from
        /// the grid, all in one transaction that is rolled back on any exception. It relies on the
        /// grid still being in the newest-first order Charger_infos gave it.
        /// </summary>
        private void Corriger()
        {
            try
            {
                // When the stock panel is visible, a stock must be chosen, because its id replaces
                // the default @stock of 1.
                if (stk_ultraPanel1.Visible && stk_comboBox1.SelectedValue == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir corriger les positions de stock ainsi que le stock global en fonction de ces données ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                        System.DateTime date_dep = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex + 1).ToString() + "/" + annee_comboBox.SelectedItem.ToString());
                        date_dep = date_dep.AddDays(-1);
                        // AddMonths keeps the day number where it can: if month 2 ends on day 28,
                        // the result is day 28 of month 1, not that month's last day.
                        date_dep = date_dep.AddMonths(-1);  //mois precedent inventaire 
                        bd.AjouterParam("@art", _art_id);
                        bd.AjouterParam("@qte", System.DBNull.Value);
                        bd.AjouterParam("@val", System.DBNull.Value);
                        bd.AjouterParam("@date", date_dep);
                        bd.AjouterParam("@stock", 1);
                        if (stk_ultraPanel1.Visible)
                        {
                            bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(stk_comboBox1.SelectedValue);
                        }
                        // This collects purchase invoice lines and delivery note lines since that
                        // date, as quantity, amount before tax and date, so that later steps can
                        // find a unit purchase price.
                        bd.Cmd.CommandText = " select ea_qte,ea_ht,fa_date_facture  from elem_achat join facture_achat on ea_fac=fa_id  and ea_art=@art and fa_date_facture>=@date " +
                                             " union " +
                                             " select eb_qte as ea_qte , eb_ht as ea_ht , bl_date_bon as fa_date_facture from elem_bon join bon_livraison on eb_bon=bl_id  and eb_art=@art and bl_date_bon>=@date ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt_fac = new DataTable();
                        bd.DataAdapter.Fill(dt_fac);
                        // The update runs only if no position row on that date and stock already
                        // has this quantity. The value is scaled in proportion to the quantity
                        // when the old quantity is not zero; for example, an old 4 units worth 20
                        // set to 6 units becomes worth 30. Otherwise the computed @val is used.
                        string cmd = " if not exists (select ps_art from position_stock where  ps_art=@art and ps_date=@date and ps_qte=@qte and ps_stock=@stock )  update position_stock set  ps_valeur =case when ps_qte<>0 then  (@qte*ps_valeur/ps_qte)     else @val end  , ps_qte=@qte where  ps_art=@art and ps_date=@date and ps_stock=@stock";
                        bd.Cmd.CommandText = cmd;
                        foreach (UltraGridRow ligne in ultraGrid1.Rows)
                        {
                            // Only delivery rows have non-null sorties, so only their dates get a
                            // position update, with the running stock shown on that row.
                            if (ligne.Cells["sorties"].Value!=DBNull.Value)
                            {
                                decimal qte = Convert.ToDecimal(ligne.Cells["stock"].Value);
                                DateTime date = Convert.ToDateTime(ligne.Cells["date"].Value).Date;
                                // This takes the latest purchase line dated on or before the row's
                                // day; with none, [0] throws and the catch rolls back everything.
                                DataRow r = dt_fac.Select("fa_date_facture<='" + date.ToShortDateString() + "'", "fa_date_facture desc")[0];
                                // The unit price is the amount divided by quantity, times the
                                // stock, rounded to 2 decimals away from zero: an amount of 100
                                // for 8 units gives 12.5, and a stock of 3 gives 37.50.
                                decimal pa = Math.Round(Convert.ToDecimal(r["ea_ht"])/Convert.ToDecimal(r["ea_qte"])*qte ,2,MidpointRounding.AwayFromZero);
                                bd.Cmd.Parameters["@date"].Value = date;
                                bd.Cmd.Parameters["@qte"].Value = qte;
                                bd.Cmd.Parameters["@val"].Value = pa;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        //valo dernier stock
                        bd.Cmd.CommandText = " select  case when sum(v_qte) is null then 0 else sum(v_qte) end as v_qte from vente where v_art=@art and v_caisse in (select cais_id from caisse where cais_date_cloture is null) ";
                        DataTable dt_cc = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_cc);
                        decimal qte_cc = Convert.ToDecimal(dt_cc.Rows[0]["v_qte"]);
                        // Rows[0] is the newest row in the descending load order; re-sorting the
                        // grid by its headers would change which row this reads.
                        decimal qte_dernier_stock = Convert.ToDecimal(ultraGrid1.Rows[0].Cells["stock"].Value) + qte_cc;
                        DataRow dernieres_ent= dt_fac.Select("1=1","fa_date_facture desc")[0];
                        decimal dernier_prix_achat = Convert.ToDecimal(dernieres_ent["ea_ht"]) / Convert.ToDecimal(dernieres_ent["ea_qte"]);
                        bd.Cmd.Parameters["@qte"].Value = qte_dernier_stock;
                        // Only the chosen stock's quantity is set, and the row is left untouched
                        // when it already holds that value.
                        bd.Cmd.CommandText = " update stock_article set sa_qte=@qte where sa_art=@art and sa_stock=@stock and sa_qte<>@qte";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "select sum(sa_qte) as sa_qte from stock_article where sa_art=@art";
                        DataTable dt_qte = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_qte);
                        // The article value is the quantity summed over all its stocks times the
                        // latest unit purchase price, rounded to 2 decimals; for example, 12 units
                        // at 12.5 gives 150.00.
                        decimal valstk = Math.Round(Convert.ToDecimal(dt_qte.Rows[0]["sa_qte"]) * dernier_prix_achat, 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.Parameters["@val"].Value = valstk;
                        bd.Cmd.CommandText = " update article set art_valeur_stk=@val where art_id=@art and art_valeur_stk<>@val";
                        bd.Cmd.ExecuteNonQuery();
                        // The commit happens only after every update above has succeeded.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Enregistrement effectué avec succès !");
                    }
                    catch (Exception ex)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// When the option is checked, a row is hidden only if all six movement and stock columns
        /// are null, DBNull or zero. When it is unchecked, every row is shown again.
        /// </summary>
        private void Masquer_lignes()
        {
            try
            {
                if (masque_checkBox1.Checked)
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["entrees"].Value == null || row.Cells["entrees"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["entrees"].Value) == 0)
                        {
                            if (row.Cells["sorties"].Value == null || row.Cells["sorties"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["sorties"].Value) == 0)
                            {
                                if (row.Cells["rectifs"].Value == null || row.Cells["rectifs"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["rectifs"].Value) == 0)
                                {
                                    if (row.Cells["Transferts"].Value == null || row.Cells["Transferts"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["Transferts"].Value) == 0)
                                    {
                                        if (row.Cells["Livrés"].Value == null || row.Cells["Livrés"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["Livrés"].Value) == 0)
                                        {
                                            if (row.Cells["cpt_soc"].Value == null || row.Cells["cpt_soc"].Value == DBNull.Value || Convert.ToDecimal(row.Cells["cpt_soc"].Value) == 0)
                                            {
                                                row.Hidden = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        row.Hidden = false;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_justif_stock_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void deb_button1_Click(object sender, EventArgs e)
        {
            Charger_infos();
        }

        /// <summary>
        /// Each tick flips the label's visibility; with the 500 ms interval this makes it blink
        /// until Charger_infos stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (stk_fin_ultraLabel.Visible)
            {
                stk_fin_ultraLabel.Hide();
            }
            else
            {
                stk_fin_ultraLabel.Show();
            }
        }

        /// <summary>
        /// Enter on a chosen month moves focus to the year; with no month chosen, a message is
        /// shown instead.
        /// </summary>
        private void mois_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (mois_comboBox.SelectedItem != null)
                    {
                        annee_comboBox.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un mois !");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Enter on a chosen year moves focus to the OK button, so the period can be entered from
        /// the keyboard alone.
        /// </summary>
        private void annee_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (annee_comboBox.SelectedItem != null)
                    {
                        deb_button1.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner une annnée !");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach this handler whichever control has focus.
        /// </summary>
        private void Form_justif_stock_KeyDown(object sender, KeyEventArgs e)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void corr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Corriger();
        }

        private void masque_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Masquer_lignes();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}
