/*
 * Builds a restocking sheet for the current agency: on construction it loads recent sales per
 * article and reference into the grid, then lets the user add lines by code, type order quantities
 * and remarks, and print, export to Excel or save. The constructor flag picks one of two modes. In
 * local mode the sales window starts at the last reassort_local timestamp, and printing records a
 * new timestamp. Otherwise sales of the last 30 days are shown, optionally with computed stock and
 * the last transfer or delivery date, and saving writes a numbered reassort header plus one
 * elem_reassort line per row with a quantity. Each database operation builds its own ClassBD and
 * reuses that one command, changing CommandText and parameter values between queries.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.vetement;
using System.Data;
using BraleZo.Printings;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_fiche_reassort : Form
    {
        /// <summary>
        /// Search dialog kept for the whole life of the form. chercher_code_vet queries its data
        /// set directly to resolve typed codes, and shows it as a dialog only when a code matches
        /// no single row.
        /// </summary>
        Form_recherche_ref_modele_vetement rech_vet = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// Mode chosen in the constructor. charger, Imprimer and Enregistrer read it to pick
        /// queries, visible columns and what saving does.
        /// </summary>
        bool local;
        /// <summary>
        /// Number of the saved reassort. It stays 0 until Enregistrer assigns it in non-local mode,
        /// and Imprimer and Excel add it to the document name only when it is positive.
        /// </summary>
        int _id = 0;
        /// <summary>
        /// Reset by charger just before loading and printed in the page header as the edition time,
        /// so the header shows load time rather than print time.
        /// </summary>
        DateTime date = DateTime.Now;

        public Form_fiche_reassort(bool local)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Must be assigned before charger runs, since charger branches on it for layout and
            // queries.
            this.local = local;
            charger();
        }

        /// <summary>
        /// Fills the grid with one row per group of sales (article, reference, labels) made in this
        /// agency's sub-caisses since a start date. For each row it then optionally adds stock and,
        /// in non-local mode, the last transfer or delivery date together with the sales since
        /// then. Any exception is reported and the rows added so far stay in the grid; the
        /// connection is closed in finally.
        /// </summary>
        private void charger()
        {
            rech_vet.raz();
            // One ClassBD, and so one command and parameter collection, serves every query of this
            // load.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                // True only in non-local mode when the user accepts the stock prompt; the per-row
                // stock query runs only then.
                bool stk = false;
                if (local)
                {
                    this.Text = "REMISE EN RAYON";
                    // Local mode hides stock, transfer, order and remark columns and the save
                    // button, leaving a list of sales since the last refill, and widens the label
                    // columns to use the freed space.
                    ultraGrid.DisplayLayout.Bands[0].Columns["stock"].Hidden = true;
                    enr_toolStripButton1.Visible = false;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = System.Drawing.Color.Yellow;
                    ultraGroupBox4.ContentAreaAppearance.BackColor = System.Drawing.Color.Yellow;
                    ultraGrid.DisplayLayout.Bands[0].Columns["transf_date"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["transf_qte"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Commande"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Remarques"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].Width = 350;
                    ultraGrid.DisplayLayout.Bands[0].Columns["fam_libelle"].Width = 350;
                }
                else
                {
                    dernreassultraLabel4.Visible = false;
                    ultraLabel3.Visible = false;
                    // The stock query runs once per grid row and subtracts sales on caisses
                    // without a closing date, hence the warning before choosing it.
                    DialogResult rep = System.Windows.Forms.MessageBox.Show("Voulez vous afficher le stock ? Si beaucoup de caisses sont non cloturées cela risque de prendre beaucoup de temps ...", "STOCK ?", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (rep == DialogResult.Yes)
                    {
                        stk = true;
                    }
                    else
                    {
                        // The column is hidden rather than left empty when stock is declined.
                        ultraGrid.DisplayLayout.Bands[0].Columns["stock"].Hidden = true;
                    }

                }

                date = DateTime.Now;
                // Default start of the local window is 24 hours back. It is kept when
                // reassort_local has no rows or its max is null.
                DateTime date1 = DateTime.Now.AddDays(-1);

                if (local)
                {
                    // max over an empty table still returns one row holding NULL; the
                    // string-length check below catches that case, so date1 then stays at
                    // yesterday.
                    bd.Cmd.CommandText = "select max(rl_date) as date from reassort_local";
                    DataTable reass = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(reass);
                    if (reass.Rows.Count > 0 && reass.Rows[0]["date"].ToString().Trim().Length != 0)
                    {
                        date1 = Convert.ToDateTime(reass.Rows[0]["date"]);
                    }
                }
                // Shows the start of the sales window. In non-local mode the label is hidden, so
                // this text is not seen.
                dernreassultraLabel4.Text = date1.ToShortDateString() + " " + date1.ToShortTimeString();

                // Sums v_qte per article, reference and labels since @date, only for articles with
                // art_code_gestion 'O'. The left joins keep sales with no prop_vetement row, whose
                // colour and size come back null. The order by sets the initial grid order:
                // family, label, then article id.
                bd.Cmd.CommandText = @"select v_art,v_ref,sum(v_qte) as qte,art_libelle,fam_libelle 
                ,taille_libelle,coul_libelle from vente 
                 join article on art_id=v_art and art_code_gestion='O'
                 join famille on art_famille=fam_id
                 left join prop_vetement on pv_art=v_art and pv_ref=v_ref
                 left join couleur on coul_id=pv_couleur
                 left join taille on taille_id=pv_taille
                 where v_date>=@date 
                and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 
                group by v_art,v_ref,art_libelle,fam_libelle 
                ,taille_libelle,coul_libelle
                order by  
                fam_libelle asc, art_libelle asc, v_art asc
                ";
                DataTable ventes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // DateTime.Today is midnight, so in non-local mode the window covers whole days,
                // 30 back from today.
                if (local) bd.AjouterParam("@date", date1);
                else bd.AjouterParam("@date", DateTime.Today.AddDays(-30)); // on ne va pas prendre en compte les articles vendu il y a plus d'un mois

                // Sub-caisse range of the agency: ids from ag_id*100 up to but excluding the next
                // hundred. For example, ag_id 3 gives 300 to 399.
                int sc1 = Class_agence.ag_id * 100;
                int sc2 = (Class_agence.ag_id + 1) * 100;

                bd.AjouterParam("@sc1", sc1);
                bd.AjouterParam("@sc2", sc2);

                // Fill opens the closed connection itself and closes it again afterwards.
                bd.DataAdapter.Fill(ventes);

                // These parameters are added once with placeholder values, and only their values
                // change per row. Every query below uses the same command, so @date, @sc1 and @sc2
                // stay attached too.
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@stk", Class_agence.ag_stock_vente);

                // Opened explicitly because ExecuteScalar below needs an open connection; Fill
                // leaves an already open connection open.
                bd.Cmd.Connection.Open();

                foreach (DataRow rw in ventes.Rows)
                {

                    // AddNew appends a row to the band bound to ultraDataSource1. The summed qte
                    // goes into the ventes column, which later steps may overwrite with a
                    // shorter-window count.
                    UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ligne.Cells["fam_libelle"].Value = rw["fam_libelle"];
                    ligne.Cells["v_art"].Value = rw["v_art"];
                    ligne.Cells["v_ref"].Value = rw["v_ref"];
                    ligne.Cells["ventes"].Value = rw["qte"];
                    ligne.Cells["art_libelle"].Value = rw["art_libelle"];
                    ligne.Cells["coul_libelle"].Value = rw["coul_libelle"];
                    ligne.Cells["taille_libelle"].Value = rw["taille_libelle"];

                    if (stk)
                    {

                        DataTable stock = new DataTable();
                        bd.Cmd.Parameters["@art"].Value = rw["v_art"];
                        bd.Cmd.Parameters["@ref"].Value = rw["v_ref"];
                        // A null v_ref converts to an empty string here. That case needs its own
                        // query using "sa_ref is null", because "= @ref" with a NULL value matches
                        // no row in SQL.
                        if (rw["v_ref"].ToString().Trim() == "")
                        {
                            //on retire les ventes au nouveau stock qui est différent des ventes
                            bd.Cmd.CommandText = " select (sa_qte - (select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                "  from vente as V2 where V2.v_art=sa_art and V2.v_ref is null and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 " +
                                " and v_caisse in ( select cais_id from caisse where cais_date_cloture is null))) as stk " +
                                " from stock_article where sa_stock=@stk and sa_art=@art and sa_ref is null";
                        }
                        else
                        {
                            //on retire les ventes au nouveau stock qui est différent des ventes
                            bd.Cmd.CommandText = " select (sa_qte - (select case when sum(v_qte) is null then 0 else sum(v_qte) end " +
                                " from vente as V2 where V2.v_art=sa_art and V2.v_ref=sa_ref and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 " +
                                " and v_caisse in ( select cais_id from caisse where cais_date_cloture is null))) as stk " +
                                " from stock_article where sa_stock=@stk and sa_art=@art and sa_ref=@ref";
                        }
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(stock);
                        // Without a stock_article row for this stock the cell stays empty rather
                        // than showing 0.
                        if (stock.Rows.Count > 0)
                        {
                            //récupération des caisses non clôturées pour remettre en stock ses articles ( transfert n'a pas encore été transféré par ex, echange sur un ticket, etc ... on fait comme si ils n'avaient pas encore été vendus )

                            ligne.Cells["stock"].Value = Convert.ToDecimal(stock.Rows[0]["stk"]);
                        }
                    }
                    if (!local)
                    {
                        //on va rechercher si il y a eu des transferts de cet article vers le stock
                        bd.Cmd.CommandText = "select max(ta_date_appli) as date " +
                        " from transfert_article " +
                        " where ta_art=@art and ta_ref=@ref and ta_destination=@stk ";

                        bd.Cmd.Parameters["@art"].Value = rw["v_art"];
                        bd.Cmd.Parameters["@ref"].Value = rw["v_ref"];

                        DataTable transf = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(transf);

                        foreach (DataRow rwt in transf.Rows)
                        {
                            // A NULL date is written as is, and the ventes cell then keeps the
                            // 30-day total from the grouped query.
                            ligne.Cells["transf_date"].Value = rwt["date"];
                            if (rwt["date"].ToString().Trim() != "")
                            {
                                // Replaces ventes with sales since the transfer date. Overwriting
                                // @date does not affect later rows, because each per-row query
                                // sets it again before running.
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte from vente " +
                                " where v_date>=@date and v_art=@art and v_ref=@ref " +
                                " and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 ";
                                bd.Cmd.Parameters["@date"].Value = Convert.ToDateTime(rwt["date"]);

                                // The sum is converted to int, so the ventes cell gets a whole
                                // number here even though the column type is decimal.
                                int vd = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                ligne.Cells["ventes"].Value = vd;
                            }
                        }

                        // Runs after the transfer step, so when a supplier is configured the
                        // transf_date cell and the ventes count come from the last delivery note
                        // into @stk, replacing the transfer results.
                        if (Class_params._fourn_reassort > 0) // si il y a un fournisseur paramétré pour réassort on va rechercher les articles reçus de cette source
                        {
                            bd.Cmd.CommandText = "select max(bl_date_bon) as date " +
                           " from bon_livraison join elem_bon on bl_id=eb_bon " +
                           " and eb_art=@art and eb_ref=@ref and bl_stock=@stk ";

                            bd.Cmd.Parameters["@art"].Value = rw["v_art"];
                            bd.Cmd.Parameters["@ref"].Value = rw["v_ref"];

                            DataTable trans = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(trans);

                            foreach (DataRow rwt in trans.Rows)
                            {
                                // The max query returns one row even with no delivery, so this
                                // assignment always replaces whatever the transfer step wrote,
                                // NULL included.
                                ligne.Cells["transf_date"].Value = rwt["date"];

                                if (rwt["date"].ToString().Trim() != "")
                                {

                                    bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte from vente " +
                                    " where v_date>=@date and v_art=@art and v_ref=@ref " +
                                    " and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 ";
                                    bd.Cmd.Parameters["@date"].Value = Convert.ToDateTime(rwt["date"]);

                                    int vd = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                    ligne.Cells["ventes"].Value = vd;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The report includes the company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closing an already closed ADO.NET connection is allowed, so this also covers a
                // failure before Open.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid after the user confirms the print dialog; nothing happens when the grid
        /// has no rows. In local mode a confirmed print then calls Enregistrer, which stores a
        /// timestamp and closes the form.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    string doc = this.Text + " agence : " + Class_agence.ag_nom_courant + " " + DateTime.Today.ToShortDateString();
                    // Dates from ToShortDateString may contain slashes; they are replaced in the
                    // document name.
                    doc = doc.Replace("/", "_");
                    doc = doc + ".xlsx";
                    if (_id > 0) doc = doc + " n° " + _id.ToString(); // ce sera toujours 0 dans le cas local

                    // PrintDocument margins are in hundredths of an inch, so 40 is 0.4 inch on
                    // each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = doc;
                    // The centered header repeats the document name; the left and right texts
                    // start with two line breaks to sit lower than it.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + date.ToShortDateString() + " à " + date.ToShortTimeString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) BraleZo.Magasin : " + Class_agence.ag_nom_courant;
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Print runs synchronously here, before the local-mode Enregistrer that
                        // follows.
                        ultraGridPrintDocument1.Print();
                        if (local) Enregistrer();//on considère que l'on veut juste sortir un inventaire pour un mois donné et on marque la date de cette sortie
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports every row of the grid to the file chosen in the save dialog; cancelling the
        /// dialog exports nothing. Enregistrer also calls it right after a save, when _id is
        /// already set.
        /// </summary>
        private void Excel()
        {
            try
            {

                string doc = this.Text + " agence : " + Class_agence.ag_nom_courant + " " + DateTime.Today.ToShortDateString();
                if (_id > 0) doc = doc + " n° " + _id.ToString();
                doc = doc + ".xlsx";
                // Slashes from the date and the colon after "agence" are not allowed in Windows
                // file names, so both become underscores.
                saveFileDialog1.FileName = doc.Replace("/", "_").Replace(":", "_");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// In local mode it inserts the current time into reassort_local, which becomes the start
        /// of the next load's sales window, and then closes the form. In non-local mode, after
        /// confirmation, it writes a header and its lines inside one transaction, then offers
        /// printing and Excel export and closes the form.
        /// </summary>
        private void Enregistrer()
        {
            // il nous reste juste à enregistrer en base de donnée cette fiche de reassort, saisir son numéro
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                if (local)
                {
                    // The local insert is a single statement and needs no transaction.
                    bd.Cmd.Connection.Open();
                    bd.AjouterParam("@date", DateTime.Now);
                    bd.Cmd.CommandText = "insert into reassort_local (rl_date) values (@date) ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                    Close();
                }
                else
                {
                    // The confirmation text warns that a saved document cannot be revisited;
                    // answering no returns without touching the database.
                    DialogResult rep = System.Windows.Forms.MessageBox.Show("Êtes vous sur(e) de vouloir enregistrer ce document ? Vous ne pourrez plus revenir dessus !", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (rep == DialogResult.Yes)
                    {
                        try
                        {
                            bd.Cmd.Connection.Open();
                            //*******************************transaction
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            //on charge l'utilisateur courant pour le stock vente
                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                            //on cherche le minimum et le maximum des numéros de reassort en fonction de l'agence
                            int ag = Class_agence.ag_id;
                            // Numbers are partitioned by agency in blocks of one million. For
                            // agency 2 the range is 2000000 to 2999999: the first save gets
                            // 2000000, and each later save gets the current max plus one.
                            int n_bon_min = ag * 1000000;
                            int n_bon_max = (ag + 1) * 1000000;
                            bd.AjouterParam("@min", n_bon_min);
                            bd.AjouterParam("@max", n_bon_max);
                            bd.Cmd.CommandText = " select case when max(re_id) is null then 0 else max(re_id) end from reassort where re_id>=@min and re_id<@max ";
                            int re_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                            if (re_id == 0) re_id = n_bon_min; else re_id++;
                            // Set before commit so that the print and Excel steps after saving
                            // include the number in their document names.
                            _id = re_id;
                            //***********************enreg *****************
                            bd.Cmd.CommandText = "insert into reassort (re_id,re_date,re_util,re_valid) " +
                            " values(@re_id,@re_date,@re_util,@re_valid) ";
                            bd.AjouterParam("@re_id", re_id);
                            bd.AjouterParam("@re_date", DateTime.Now);
                            bd.AjouterParam("@re_util", Class_user._id);
                            // Every header is created with re_valid set to NULL.
                            bd.AjouterParam("@re_valid", DBNull.Value);
                            bd.Cmd.ExecuteNonQuery();

                            // Added once with placeholders; each grid row only changes their
                            // values. @re_id from the header insert is reused as the line id.
                            bd.AjouterParam("@er_art", DBNull.Value);
                            bd.AjouterParam("@er_ref", DBNull.Value);
                            bd.AjouterParam("@er_qte", DBNull.Value);
                            bd.AjouterParam("@err_remarque", DBNull.Value);

                            foreach (UltraGridRow ligne in ultraGrid.Rows)
                            {
                                // Rows without an article id are skipped. Rows without a Commande
                                // value are skipped too, and so are their remarks.
                                if (ligne.Cells["v_art"].Value != null && ligne.Cells["v_art"].Value != DBNull.Value)
                                {
                                    bd.Cmd.Parameters["@er_art"].Value = ligne.Cells["v_art"].Value;
                                    bd.Cmd.Parameters["@er_ref"].Value = ligne.Cells["v_ref"].Value;

                                    if (ligne.Cells["Commande"].Value != null && ligne.Cells["Commande"].Value != DBNull.Value )
                                    {
                                        bd.Cmd.Parameters["@er_qte"].Value = ligne.Cells["Commande"].Value;

                                        //validation de la ligne
                                        bd.Cmd.CommandText = "insert into elem_reassort (er_id,er_art,er_ref,er_qte) " +
                                      " values (@re_id,@er_art,@er_ref,@er_qte) ";

                                        bd.Cmd.ExecuteNonQuery();

                                        //on enregistre la remarque dans une table dédiée
                                        if (ligne.Cells["Remarques"].Text.Trim() != "")
                                        {
                                            string rem = ligne.Cells["Remarques"].Text.Trim();
                                            // Remarks are cut to their first 500 characters before
                                            // insertion.
                                            if (rem.Length > 500) rem= rem.Substring(0, 500);
                                            bd.Cmd.Parameters["@err_remarque"].Value = rem;
                                            //validation de la ligne
                                            bd.Cmd.CommandText = "insert into elem_reassort_remarque (err_id,err_art,err_ref,err_remarque) " +
                                          " values (@re_id,@er_art,@er_ref,@err_remarque) ";

                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                            // The commit happens before the prompts. Printing here runs in
                            // non-local mode, so Imprimer does not call Enregistrer again.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Enregistrement effectué avec succès! N° " + re_id);
                            DialogResult rep2 = System.Windows.Forms.MessageBox.Show("Voulez vous imprimer ce document ?", "Impression", System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (rep2 == DialogResult.Yes) Imprimer();

                            DialogResult rep3 = System.Windows.Forms.MessageBox.Show("Voulez vous enregistrer ce document sous excel ?", "Excel", System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (rep3 == DialogResult.Yes) Excel();

                            Close();
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // Only database exceptions roll the transaction back here. Any
                            // exception from this block is reported, and the connection is closed
                            // in finally.
                            if (bd.Trans != null)
                                bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Called on every change of the search text. It replaces the previous conditions on
        /// art_libelle and v_art with a Contains match on the trimmed text.
        /// </summary>
        private void filtrer()
        {

            try
            {

                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Add(FilterComparisionOperator.Contains, rech_ultraTextEditor.Text.Trim());
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["v_art"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["v_art"].FilterConditions.Add(FilterComparisionOperator.Contains, rech_ultraTextEditor.Text.Trim());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Wrapper that reports any exception from the code lookup.
        /// </summary>
        private void ajouter_art()
        {
            try
            {

                chercher_code_vet();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Resolves the typed code in three stages. First, a single match on ra_ref adds a fully
        /// described row at once. Then a single match on rv_ref hands the article to cherche_coul.
        /// Otherwise the search dialog opens, prefilled with the code, and its chosen article goes
        /// to cherche_coul.
        /// </summary>
        private void chercher_code_vet()
        {
            try
            {
                string code1 = ajout_ultraTextEditor1.Text.Trim();
                // Exactly one match is required, so both zero and several matches fall through to
                // the next stages.
                if (rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + code1 + "'").Length == 1)
                {
                    DataRow rw = rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + code1 + "'")[0];
                    int art_id = Convert.ToInt32(rw["ra_art"]);
                    ClassArticle art = new ClassArticle(art_id, false, null);
                    string art_libelle = art.art_libelle;


                    UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // For an article whose type is not "V", only the id and label are set; the
                    // reference and colour stay empty.
                    if (art.art_type != "V")// si l'article n'est pas un vetement on arrive plus directement à cette modif on sort sans avertir on ajoute la ligne
                    {
                        string lib = art_libelle;
                        ligne.Cells["v_art"].Value = art_id;
                        ligne.Cells["art_libelle"].Value = lib;

                    }
                    else
                    {
                        string lib_coul = rw["coul_libelle"].ToString();
                        string lib_taill = rw["taille_libelle"].ToString();
                        // For this stage the label combines article, colour and size, whereas rows
                        // from charger and cherche_coul keep them in separate columns.
                        string lib = art_libelle + " " + lib_coul + " " + lib_taill;
                        ligne.Cells["v_art"].Value = art_id;
                        ligne.Cells["art_libelle"].Value = lib;
                        ligne.Cells["v_ref"].Value = rw["ra_id"];
                        ligne.Cells["coul_libelle"].Value = lib_coul;
                        ligne.Cells["taille_libelle"].Value = lib_taill;

                    }
                    ajout_ultraTextEditor1.Text = "";
                    // Activating the order cell lets ultraGrid_AfterCellActivate put it straight
                    // into edit mode for typing the quantity.
                    ligne.Cells["Commande"].Activate();

                }
                else
                {
                    string filter = "rv_ref='" + code1 + "'";
                    if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(filter).Length == 1)
                    {
                        int art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select(filter)[0]["art_id"]);
                        cherche_coul(art_id);
                    }
                    else
                    {
                        rech_vet.rech_ultraTextEditor.Text = code1;
                        if (rech_vet.ShowDialog() == DialogResult.OK)
                        {
                            int art_id = rech_vet._art_id;
                            cherche_coul(art_id);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds a row for an article id. For types other than "V" the row is added directly with
        /// reference 0. For "V" a colour and size dialog is shown, and a row is added only when it
        /// returns OK.
        /// </summary>
        private void cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id, null);
                string art_libelle = art.art_libelle;

                if (art.art_type != "V")// si l'article n'est pas un vetement on arrive plus directement à cette modif on sort sans avertir on ajoute la ligne
                {
                    UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    string lib = art_libelle;
                    ligne.Cells["v_art"].Value = art_id;
                    ligne.Cells["art_libelle"].Value = lib;
                    ligne.Cells["v_ref"].Value = 0;
                    ajout_ultraTextEditor1.Text = "";
                    ligne.Cells["Commande"].Activate();
                }
                else
                {
                    // The dialog is disposed by the using block once its selection has been copied
                    // into the row.
                    using (Form_choix_couleur chv = new Form_choix_couleur(art_id, art_libelle, true))
                    {
                        if (chv.ShowDialog() == DialogResult.OK)
                        {
                            UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            string lib_coul = chv._coul_libelle;
                            string lib_taill = chv._taille_libelle;
                            string lib = art_libelle;
                            ligne.Cells["v_art"].Value = art_id;
                            ligne.Cells["art_libelle"].Value = lib;
                            ligne.Cells["v_ref"].Value = chv._ra_id;
                            ligne.Cells["coul_libelle"].Value = lib_coul;
                            ligne.Cells["taille_libelle"].Value = lib_taill;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+X and Ctrl+P reach this handler whichever control
        /// has focus.
        /// </summary>
        private void Form_fiche_reassort_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Enter becomes Tab, so pressing Enter after typing moves to the next cell.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Editable cells go straight into edit mode, while NoEdit cells pass focus on with Tab. In
        /// the designer every column except Commande and Remarques is NoEdit, so keyboard
        /// navigation stops only on those two columns.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {

                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();

        }

        /// <summary>
        /// Enter in the add field starts the code lookup; other keys are ignored.
        /// </summary>
        private void ajout_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ajouter_art();
        }

    }
}
