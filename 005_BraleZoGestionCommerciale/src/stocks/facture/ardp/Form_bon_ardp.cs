/*
 * Records a day's ARDP delivery and return lines in a grid: each row holds an article, a delivery
 * number with its quantity and value, a return number with its quantity, and derived stock and
 * loss. On construction the form fills three DataSet_3 tables and lists, in a red drop-down, the
 * dates that still have unvalidated lines. Picking one of those dates, or pressing Valider once a
 * total is typed, loads that date's unvalidated lines through Charger_bl. Grid edits raise
 * AfterCellUpdate, which derives value, loss or stock and then recomputes the footer totals.
 * Saving goes through Fin_fac, which compares the typed total with the delivered value, and then
 * through Enregistrer, which rewrites the date's unvalidated lines in one transaction and, when
 * validating, also updates prop_ardp, stock and article values.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks.facture.ardp
{
    public partial class Form_bon_ardp : Form
    {
        /// <summary>
        /// Only Raz fills this dataset, so its prop_ARDP rows reflect the database as it was when
        /// the form was built; Chercher_dern_num searches them.
        /// </summary>
        datasets.DataSet_3 datset3 = new datasets.DataSet_3();
        /// <summary>
        /// Raz uses these adapters to fill the three tables of datset3; nothing in this form writes
        /// back through them.
        /// </summary>
        datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter propardpadapter = new datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter();
        datasets.DataSet_3TableAdapters.vente_ARDPTableAdapter ventardpadapter = new datasets.DataSet_3TableAdapters.vente_ARDPTableAdapter();
        datasets.DataSet_3TableAdapters.bl_ARDPTableAdapter blardptableadapter = new datasets.DataSet_3TableAdapters.bl_ARDPTableAdapter();

        /// <summary>
        /// One article search helper serves every lookup from the Référence column. Rechercher_art
        /// first tries it on the typed text and falls back to showing it as a dialog.
        /// </summary>
        Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false, true);

        /// <summary>
        /// While true, UltraGrid_BeforeRowsDeleted asks the user before rows are removed.
        /// Charger_bl sets it false while it clears the grid, so the clear does not prompt once per
        /// row.
        /// </summary>
        bool demande_suppr = true;


        /// <summary>
        /// Raz must run after InitializeComponent because it fills and shows the drop-down button
        /// created there.
        /// </summary>
        public Form_bon_ardp()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            Raz();
        }

        void Raz()
        {
            try
            {
                // Constraints are switched off before the fills, so rows that break the typed
                // dataset's keys or relations do not make Fill throw.
                datset3.EnforceConstraints = false;
                propardpadapter.Fill(datset3.prop_ARDP);
                blardptableadapter.Fill(datset3.bl_ARDP);
                ventardpadapter.Fill(datset3.vente_ARDP);

                // This runs only if all three fills succeed; an exception in any fill skips it and
                // is only reported.
                Charger_Bls_non_valid();

            }
            catch (Exception ex)
            {
                // Errors here, as in most methods of this form, go to the shared error reporter
                // with the company name and Program.maj appended, and are not rethrown.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Rebuilds the red drop-down from the distinct dates that still have lines neither
        /// validated nor invoiced, from a fixed cutoff date onward, earliest first. Each item keeps
        /// its date in Tag, where Bon_non_valid_toolStripMenuItem1_Click reads it back. With no
        /// such date the button is hidden; otherwise its list opens at once. It is called at
        /// startup and after a waiting save.
        /// </summary>
        void Charger_Bls_non_valid()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A null bla_valid counts as unvalidated, as does any value other than 'O'.
                BD.Cmd.CommandText = "select distinct( bla_date) as date from bl_ardp where  (bla_valid is null  or bla_valid<>'O')  and bla_fac is null and bla_date>=@date order by bla_date asc";
                BD.AjouterParam("@date", Convert.ToDateTime("01/07/2019"));

                BD.DataAdapter.SelectCommand = BD.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                BD.DataAdapter.Fill(dt);

                // The list is cleared first, so repeated calls do not duplicate items.
                entrees_non_valid_toolStripDropDownButton1.DropDownItems.Clear();

                if (dt.Rows.Count == 0)
                {
                    entrees_non_valid_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    entrees_non_valid_toolStripDropDownButton1.Visible = true;

                }
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    DateTime date = Convert.ToDateTime(r["date"]);
                    string text = "BON du " + date.ToShortDateString();
                    entrees_non_valid_toolStripDropDownButton1.DropDownItems.Add(text, null, Bon_non_valid_toolStripMenuItem1_Click);
                    // The item just added is the last one, so Count - 1 finds it to attach its
                    // date.
                    entrees_non_valid_toolStripDropDownButton1.DropDownItems[entrees_non_valid_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = date;

                }

                if (entrees_non_valid_toolStripDropDownButton1.Visible)
                {
                    entrees_non_valid_toolStripDropDownButton1.ShowDropDown();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Replaces the grid contents with the unvalidated, uninvoiced lines stored for the
        /// selected date, then appends an empty row for new input. A No to the old-date prompt or
        /// the existing-input prompt leaves the grid as it was. The check for an already validated
        /// batch runs after the grid is cleared, so a No there leaves the grid empty. Enregistrer
        /// later deletes and rewrites these same lines, so loading them does not duplicate them on
        /// save.
        /// </summary>
        void Charger_bl()
        {
            try
            {
                // The threshold is one calendar month before today; any selected date earlier than
                // that asks for confirmation.
                if (date_ultraDateTimeEditor1.DateTime < DateTime.Today.AddMonths(-1))
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de la date ?! \n" + date_ultraDateTimeEditor1.DateTime.ToShortDateString(), "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                if (ultraGrid.Rows.Count > 0)
                {
                    if (MessageBox.Show("Vous avez commencé une saisie , Voulez vous l'annuler et charger (s'il yen a ) les lignes du " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;

                    }
                }

                // Prompting is turned off during the clear so BeforeRowsDeleted stays silent, and
                // Delete(false) also suppresses the grid's own prompt. Deleting Rows[0] until none
                // remain avoids index shifts.
                demande_suppr = false;
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // Restored, so deletions the user makes later are confirmed again.
                demande_suppr = true;

                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Only the date part is matched here, because the parameter uses .Date.
                BD.Cmd.CommandText = "select * from bl_ardp where bla_date=@date and bla_valid='O'";

                BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);

                DataTable dt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);

                // Validated lines for this date are never loaded into the grid; they only raise
                // this warning, since continuing would lead to a second validated batch on the
                // same date.
                if (dt.Rows.Count > 0 && MessageBox.Show("Attention vous avez déjà saisi et validé un BL ardp à cette date !!" +
                    "\nVoulez vous quand meme continuer ( dans ce cas vous en aurez 2 à la même date) ?", "DATE DEJA EXISTANTE", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // The same command object is reused. This query picks the lines that are neither
                // invoiced nor validated, which is the set Enregistrer deletes and rewrites.
                BD.Cmd.CommandText = "select * from bl_ardp where bla_date=@date and (bla_fac is null and (bla_valid is null or bla_valid<>'O'))";

                BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime);

                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt1 = new DataTable();
                BD.DataAdapter.Fill(dt1);
                foreach (DataRow r in dt1.Rows)
                {
                    // The cells are set in an order that suits UltraGrid_AfterCellUpdate: any
                    // value derived from qte_liv is then overwritten by the stored bla_valeur_liv,
                    // and num_ret comes before qte_ret, whose loss is computed from stock.
                    UltraGridRow r1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    r1.Cells["art_id"].Value = r["bla_art"];
                    // Reference and label come from the article record, read through the same BD
                    // instance.
                    ClassArticle art = new ClassArticle(Convert.ToInt32(r["bla_art"]),false,BD);
                    r1.Cells["Référence"].Value = art.ref0;
                    r1.Cells["Produit"].Value = art.art_libelle;
                    r1.Cells["Num_liv"].Value = r["bla_num_liv"];
                    r1.Cells["qte_liv"].Value = r["bla_qte_liv"];
                    r1.Cells["valeur"].Value = r["bla_valeur_liv"];
                    r1.Cells["num_ret"].Value = r["bla_num_ret"];
                    r1.Cells["qte_ret"].Value = r["bla_qte_ret"];

                }

                // The trailing empty row is where new input starts.
                Ajouter_ligne();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Appends an empty row. UltraGrid_AfterRowInsert then activates its Référence cell, so
        /// calling this also moves input to the new row.
        /// </summary>
        void Ajouter_ligne()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns the ardp_num of the article's prop_ARDP row with the latest date, using the
        /// highest number to break ties, or 0 when the article has no row there. Example: a row
        /// with number 3 at an older date and a row with number 2 at a newer date give 2, because
        /// date is sorted first. Convert.ToInt16 means a number outside the short range throws, and
        /// the catch turns that into 0.
        /// </summary>
        int Chercher_dern_num(int art)
        {
            try
            {
                // The filter is built from the integer id, and the same Select runs twice: once to
                // test for rows and once to read the first one.
                if (datset3.prop_ARDP.Select("ardp_art=" + art.ToString(), "ardp_date desc,ardp_num desc").Length != 0)
                {
                    return Convert.ToInt16(datset3.prop_ARDP.Select("ardp_art=" + art.ToString(), "ardp_date desc,ardp_num desc")[0]["ardp_num"]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }



        }

        /// <summary>
        /// Computes what remains of delivery number num for an article. It takes the validated or
        /// invoiced quantity delivered under that number, subtracts the validated or invoiced
        /// quantity returned under it, and subtracts the sales recorded for it, counting only
        /// records from eight months before the selected date onward. Example: 50 delivered, 5
        /// returned and 30 sold give 15. Each SUM is wrapped in a CASE, so no matching rows yields
        /// 0 rather than null.
        /// </summary>
        int Calcul_stock(int art, int num)
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The parameters are added once and shared by all three queries that reuse BD.Cmd.
                // Adding @date before the text is set works because parameters do not depend on
                // CommandText.
                BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date.AddMonths(-8));
                BD.Cmd.CommandText = "select case when sum(bla_qte_liv) is null then 0 else sum(bla_qte_liv) end as liv from bl_ardp where bla_art=@art and bla_num_liv=@num and (bla_valid='O' or bla_fac='O') and bla_date>=@date ";
                BD.AjouterParam("@art", art);
                BD.AjouterParam("@num", num);
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt1 = new DataTable();
                BD.DataAdapter.Fill(dt1);

                // Returns are matched on bla_num_ret, so a later line that returns this number
                // counts here.
                BD.Cmd.CommandText = "select case when sum(bla_qte_ret) is null then 0 else sum(bla_qte_ret) end as ret from bl_ardp where bla_art=@art and bla_num_ret=@num and (bla_valid='O' or bla_fac='O') and bla_date>=@date ";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt2 = new DataTable();
                BD.DataAdapter.Fill(dt2);

                BD.Cmd.CommandText = " select case when sum(va_qte) is null then 0 else sum(va_qte) end as ventes from vente_ardp where va_art=@art and va_num=@num and va_date>=@date";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt3 = new DataTable();
                BD.DataAdapter.Fill(dt3);

                int liv = Convert.ToInt32(dt1.Rows[0]["liv"]);
                int ret = Convert.ToInt32(dt2.Rows[0]["ret"]);
                int ventes = Convert.ToInt32(dt3.Rows[0]["ventes"]);

                return liv - ret - ventes;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }



        }

        /// <summary>
        /// Acts only when the active cell is Référence. A direct match on the typed text fills the
        /// row at once, keeping the typed reference and writing art_libelle. Otherwise rechl opens
        /// as a dialog, and on OK the row gets ref0 and libelle_complet. In both paths an article
        /// whose type code is not "A" is refused and the row gets no art_id. Cancelling the dialog
        /// just brings this form back to the front.
        /// </summary>
        void Rechercher_art()
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "Référence")
                {
                    if (rechl.RechercherArticle(ultraGrid.ActiveRow.Cells["Référence"].Text))
                    {
                        int id_art = rechl.art_id;
                        ClassArticle ar = new ClassArticle(id_art, false);

                        if (ar.art_type != "A")
                        {
                            MessageBox.Show("Cet article n'est pas de type ARDP, il faut changer son type avant de pouvoir l'enregistrer ici !");
                            return;
                        }
                        ultraGrid.ActiveRow.Cells["art_id"].Value = id_art;
                        ultraGrid.ActiveRow.Cells["Produit"].Value = ar.art_libelle;
                        int num = Chercher_dern_num(id_art);
                        // With a last known number of 4, num_liv becomes 5 and num_ret becomes 4.
                        // Setting num_ret lets UltraGrid_AfterCellUpdate look up the stock for
                        // that number.
                        ultraGrid.ActiveRow.Cells["num_liv"].Value = num + 1;
                        ultraGrid.ActiveRow.Cells["num_ret"].Value = num;
                        ultraGrid.ActiveRow.Cells["num_liv"].Activate();
                    }


                    else if (rechl.ShowDialog() == DialogResult.OK)
                    {
                        ClassArticle art = new ClassArticle(rechl.art_id,false);
                        if (art.art_type != "A")
                        {
                            MessageBox.Show("Cet article n'est pas de type ARDP, il faut changer son type avant de pouvoir l'enregistrer ici !");
                            return;
                        }
                        ultraGrid.ActiveRow.Cells["art_id"].Value = rechl.art_id;
                        ultraGrid.ActiveRow.Cells["Produit"].Value = art.libelle_complet;
                        ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;

                        int num = Chercher_dern_num(rechl.art_id);
                        ultraGrid.ActiveRow.Cells["num_liv"].Value = num + 1;
                        ultraGrid.ActiveRow.Cells["num_ret"].Value = num;
                        ultraGrid.ActiveRow.Cells["num_liv"].Activate();

                    }
                    else
                    {
                        Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recomputes the footer from every row that has an art_id, so the trailing empty row is
        /// not counted. Delivered value is the sum of valeur. Returns are valued as qte_ret times
        /// the article's art_puaht from the shared article table. Example: valeur 120.00 and 3
        /// returned at 10.00 show 120,00, 30,00 and a difference of 90,00 in a comma-decimal
        /// culture.
        /// </summary>
        void CalculTotaux()
        {
            try
            {
                decimal total_liv = 0.0M;
                decimal total_ret = 0;


                int nb = 0;
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (r.Cells["art_id"].Value != DBNull.Value && r.Cells["art_id"].Value != null)
                    {
                        nb++;
                        if (r.Cells["valeur"].Value != null && r.Cells["valeur"].Value != DBNull.Value)
                        {

                            total_liv += Convert.ToDecimal(r.Cells["valeur"].Value);
                        }

                        if (r.Cells["qte_ret"].Value != null && r.Cells["qte_ret"].Value != DBNull.Value)
                        {

                            // Indexing [0] requires the article to be in the cached article table;
                            // otherwise the exception ends the whole recalculation and the labels
                            // keep their previous text.
                            total_ret += Convert.ToDecimal(r.Cells["qte_ret"].Value) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_puaht"]);
                        }
                    }


                }

                // The labels use the current culture's N format. Fin_fac parses this text back
                // with Convert.ToDecimal, which reads it in that same culture.
                val_liv_ultraLabel7.Text = total_liv.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                val_ret_ultraLabel6.Text = total_ret.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                val_diff_ultraLabel8.Text = (total_liv - total_ret).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                nb_lignes_ultraLabel4.Text = nb.ToString();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Compares the delivered value in the footer with the total typed at the top. If they are
        /// equal it saves with validation at once. Otherwise Form_fac_achat_diff_montant shows both
        /// amounts, and only OK goes on to save; cancelling puts the cursor back on the first row's
        /// Référence.
        /// </summary>
        void Fin_fac()
        {
            try
            {
                // Both amounts are parsed from displayed text, so text that does not parse in the
                // current culture goes to the catch instead of saving.
                if (Convert.ToDecimal(val_liv_ultraLabel7.Text) != Convert.ToDecimal(total_ultraMaskedEdit1.Text))
                {
                    Form_fac_achat_diff_montant fdif = new Form_fac_achat_diff_montant(Convert.ToDecimal(total_ultraMaskedEdit1.Text), 0, Convert.ToDecimal(val_liv_ultraLabel7.Text), 0,null);
                    if (fdif.ShowDialog() == DialogResult.OK)
                    {
                        Enregistrer(false);
                    }
                    else
                    {
                        ultraGrid.Focus();
                        ultraGrid.Rows[0].Cells["Référence"].Activate();
                    }
                }
                else
                {
                    Enregistrer(false);
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves the grid for the selected date in one transaction. With attente true, lines are
        /// stored as 'N' and only article prices are refreshed. With attente false, lines are
        /// stored as 'O', prop_ardp is upserted, stock_article quantities move and the article's
        /// stock value is adjusted. Both modes first delete the date's lines not marked 'O', so
        /// loaded lines are replaced while validated ones stay.
        /// </summary>
        void Enregistrer(bool attente)
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                if (date_ultraDateTimeEditor1.DateTime < DateTime.Today.AddMonths(-1))
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de la date ?! \n" + date_ultraDateTimeEditor1.DateTime.ToShortDateString(), "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Only a validating save checks for an existing validated batch. Button2 is the
                // default, so pressing Enter answers No.
                if (!attente)
                {
                    BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    BD.Cmd.CommandText = "select * from bl_ardp where bla_date=@date and bla_valid='O' ";
                    DataTable dt1 = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Vous avez déjà "
                            + dt1.Rows.Count.ToString()
                            + " lignes validées à cette date ....\nVoulez vous vraiment valider ces lignes ?", "CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }

                }


                // From here on everything runs on one open connection and transaction. The delete
                // and every row's statements commit together, or the catch rolls them back.
                BD.Cmd.Connection.Open();
                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                BD.Cmd.Transaction = BD.Trans;
                BD.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                // Removes the date's unvalidated lines, including the ones now in the grid, before
                // all grid rows are inserted again.
                BD.Cmd.CommandText = "delete from bl_ardp where bla_date=@date and (bla_valid is null or bla_valid<>'O') ";
                BD.Cmd.ExecuteNonQuery(); ;


                //INSERTION LIGNE
                string txt_insert = "insert into bl_ardp " +
                    " (bla_date,bla_art,bla_num_liv,bla_qte_liv,bla_valeur_liv, " +
                    " bla_num_ret,bla_qte_ret,bla_perte,bla_fac,bla_val_ret,bla_valid) " +
                    " values(@date,@bla_art,@bla_num_liv,@bla_qte_liv,@bla_valeur_liv, " +
                    " @bla_num_ret,@bla_qte_ret,@bla_perte,null,@bla_val_ret,@bla_valid) ";

                // Every parameter used by the four statements is registered once with DBNull and
                // then overwritten for each row, because all statements share BD.Cmd.
                // @bla_val_perte and @art_puaht appear only in the article updates.
                BD.AjouterParam("@bla_art", DBNull.Value);
                BD.AjouterParam("@bla_num_liv", DBNull.Value);
                BD.AjouterParam("@bla_qte_liv", DBNull.Value);
                BD.AjouterParam("@bla_valeur_liv", DBNull.Value);
                BD.AjouterParam("@bla_num_ret", DBNull.Value);
                BD.AjouterParam("@bla_qte_ret", DBNull.Value);
                BD.AjouterParam("@bla_perte", DBNull.Value);
                BD.AjouterParam("@bla_val_ret", DBNull.Value);
                BD.AjouterParam("@bla_val_perte", DBNull.Value);

                BD.AjouterParam("@art_puaht", DBNull.Value);

                if (attente)
                {
                    BD.AjouterParam("@bla_valid", "N");
                }
                else
                {
                    BD.AjouterParam("@bla_valid", "O");
                }

                // Upsert keyed on article and delivery number: a new number inserts its quantity
                // and date, and an existing one has both overwritten. Chercher_dern_num reads this
                // table to propose the next number.
                string txt_prop_up_ins = "if not exists( select ardp_art from prop_ardp where ardp_art=@bla_art and ardp_num=@bla_num_liv) " +
                    " insert into prop_ardp (ardp_art,ardp_num,ardp_qte,ardp_date) values (@bla_art,@bla_num_liv,@bla_qte_liv,@date) " +

                    " else update prop_ardp set ardp_qte=@bla_qte_liv,ardp_date=@date where " +
                    " ardp_art=@bla_art and ardp_num=@bla_num_liv " +
                    " ";

                // Sets both prices to the unit value and moves the stock value by delivered value
                // minus returned value minus lost value. Example: 120 delivered, with 3 returned
                // and 1 lost at 10.00, gives +120 − 30 − 10 = +80.
                string txt_art_up = "update article set art_puaht=@art_puaht,art_puvttc=@art_puaht,art_valeur_stk=art_valeur_stk+@bla_valeur_liv-@bla_val_ret-@bla_val_perte " +
                    " where art_id=@bla_art";

                // Only stock 1 is changed, by delivered minus returned minus lost. Example: 12
                // delivered, 3 returned and 1 lost add 8.
                string txt_stk_up = "update stock_article set sa_qte=sa_qte+@bla_qte_liv-@bla_qte_ret-@bla_perte " +
                    " where sa_stock=1 and sa_art=@bla_art ";

                // Waiting saves use this price-only update and leave stock untouched.
                string txt_art_up1 = "update article set art_puaht=@art_puaht,art_puvttc=@art_puaht " +
                    " where art_id=@bla_art";


                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (r.Cells["art_id"].Value != DBNull.Value && r.Cells["art_id"].Value != null)
                    {
                        BD.Cmd.Parameters["@bla_art"].Value =Convert.ToInt32( r.Cells["art_id"].Value);
                        // A row counts as a delivery when it has a value and a non-zero qte_liv.
                        // The unit price is then valeur / qte_liv, for example 120.00 / 12 =
                        // 10.00, and the zero test keeps that division from running with a zero
                        // divisor.
                        if (r.Cells["valeur"].Value != null && r.Cells["valeur"].Value != DBNull.Value && Convert.ToInt16(r.Cells["qte_liv"].Value) != 0)
                        {
                            BD.Cmd.Parameters["@bla_num_liv"].Value = Convert.ToInt16(r.Cells["num_liv"].Value);
                            BD.Cmd.Parameters["@bla_qte_liv"].Value = Convert.ToInt16(r.Cells["qte_liv"].Value);
                            BD.Cmd.Parameters["@bla_valeur_liv"].Value = Convert.ToDecimal(r.Cells["valeur"].Value);
                            BD.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(r.Cells["valeur"].Value) / Convert.ToInt16(r.Cells["qte_liv"].Value);

                        }
                        else
                        {
                            // A row with no delivery is stored as a return-only line: the delivery
                            // number takes num_ret, quantity and value are 0, and the price stays
                            // at the cached art_puaht.
                            BD.Cmd.Parameters["@bla_num_liv"].Value = Convert.ToInt16(r.Cells["num_ret"].Value);
                            BD.Cmd.Parameters["@bla_qte_liv"].Value = 0;
                            BD.Cmd.Parameters["@bla_valeur_liv"].Value = 0;
                            BD.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_puaht"]);
                        }

                        BD.Cmd.Parameters["@bla_num_ret"].Value = r.Cells["num_ret"].Value;

                        if (r.Cells["qte_ret"].Value != null && r.Cells["qte_ret"].Value != DBNull.Value)
                        {
                            BD.Cmd.Parameters["@bla_qte_ret"].Value = Convert.ToDecimal(r.Cells["qte_ret"].Value);
                            // Returns and losses are valued at the art_puaht held in the cached
                            // article table, not at the unit price just computed for this row.
                            BD.Cmd.Parameters["@bla_val_ret"].Value = Convert.ToDecimal(r.Cells["qte_ret"].Value) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_puaht"]);

                        }
                        else
                        {
                            BD.Cmd.Parameters["@bla_qte_ret"].Value = 0;
                            BD.Cmd.Parameters["@bla_val_ret"].Value = 0;
                        }

                        if (r.Cells["perte"].Value != null && r.Cells["perte"].Value != DBNull.Value)
                        {
                            BD.Cmd.Parameters["@bla_perte"].Value = Convert.ToInt16(r.Cells["perte"].Value);
                            BD.Cmd.Parameters["@bla_val_perte"].Value = Convert.ToInt16(r.Cells["perte"].Value) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_puaht"]);
                        }
                        else
                        {
                            BD.Cmd.Parameters["@bla_perte"].Value = 0;
                            BD.Cmd.Parameters["@bla_val_perte"].Value = 0;
                        }


                        // The insert runs for every row with an article in both modes; its status
                        // comes from the @bla_valid value set before the loop.
                        BD.Cmd.CommandText = txt_insert;
                        BD.Cmd.ExecuteNonQuery();
                        if (!attente)
                        {
                            BD.Cmd.CommandText = txt_prop_up_ins;
                            BD.Cmd.ExecuteNonQuery();

                            BD.Cmd.CommandText = txt_stk_up;
                            BD.Cmd.ExecuteNonQuery();

                            BD.Cmd.CommandText = txt_art_up;
                            BD.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            BD.Cmd.CommandText = txt_art_up1;
                            BD.Cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Nothing is committed until every row has succeeded.
                BD.Trans.Commit();
                BD.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");

                if (!attente)
                {
                    if (MessageBox.Show("Voulez vous imprimer le document ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Imprimer();
                    }
                    // A validated batch closes the form, while a waiting save keeps it open for
                    // more input.
                    Dispose();
                }

                // Refreshes the drop-down so a date just put on hold appears in it.
                Charger_Bls_non_valid();


            }
            catch (Exception ex)
            {
                // When the failure happens after BeginTransaction, the rollback undoes the delete
                // and any rows already written, so the date's stored lines stay as they were.
                if (BD.Trans != null) BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Opens the sales list for the active row's article and return number. That is the number
        /// Calcul_stock uses for the stock shown on the row. Each missing prerequisite is reported
        /// instead: no active row, no article, or a return number that is not above 0.
        /// </summary>
        void Ventes_num()
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    if (ultraGrid.ActiveRow.Cells["art_id"].Value != null && ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        if (ultraGrid.ActiveRow.Cells["num_ret"].Value != null && ultraGrid.ActiveRow.Cells["num_ret"].Value != DBNull.Value && Convert.ToInt32(ultraGrid.ActiveRow.Cells["num_ret"].Value) > 0)
                        {
                            using (Form_liste_vente_ardp_num f = new Form_liste_vente_ardp_num(Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Value), Convert.ToInt32(ultraGrid.ActiveRow.Cells["num_ret"].Value), ultraGrid.ActiveRow.Cells["Produit"].Text))
                            {
                                f.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Le numéro de retour n'est pas renseigné : opération impossible !");
                        }
                    }
                    else
                    {
                        MessageBox.Show("L'article n'est pas renseigné : opération impossible !");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne pour voir les quantités vendues de l'article sélectionné !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// On OK the shared article table is refilled, so the art_id lookups in CalculTotaux,
        /// AfterCellUpdate and Enregistrer can find the new article.
        /// </summary>
        void Nov_art()
        {
            try
            {
                FormFicheArticle f0 = new FormFicheArticle(false);
                if (f0.ShowDialog() == DialogResult.OK)
                {
                    Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints only when the grid has rows and the print dialog is confirmed. Margins are 40
        /// hundredths of an inch on each side, and the header shows the caption and date, the
        /// company name, and today's date.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {

                    int marges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;

                    // The date's slashes become underscores here, as they do in the Excel file
                    // name.
                    ultraGridPrintDocument1.DocumentName = this.Text + " " + date_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_");
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();

                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Proposes a file name built from the caption and date with slashes replaced, because a
        /// slash is not allowed in a Windows file name. The grid is exported as plain values
        /// without formulas.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + " " + date_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }




        /// <summary>
        /// Handler for the items Charger_Bls_non_valid creates; each item's date is read back from
        /// its Tag. It asks before discarding rows already in the grid, then selects that date and
        /// calls Charger_bl, which asks about existing rows again.
        /// </summary>
        private void Bon_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime d = Convert.ToDateTime(((ToolStripItem)sender).Tag);
                if (ultraGrid.Rows.Count > 0 && MessageBox.Show("Voulez vous annuler votre saisie actuelle et charger les Bls non validés du " + d.ToShortDateString() + " ?", "CONFIRMARTION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                date_ultraDateTimeEditor1.DateTime = d;
                Charger_bl();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter moves the cursor from the date to the total; the total's own handler then moves it
        /// to Valider, giving a keyboard path of date, total, validate.
        /// </summary>
        private void Date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    total_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Total_ultraMaskedEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter leaves the total only when it has text, so an empty total keeps the focus.
        /// </summary>
        private void Total_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && total_ultraMaskedEdit1.Text.Trim() != "")
                {
                    valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loading requires a total, since Fin_fac later compares it with the delivered value.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (total_ultraMaskedEdit1.Text.Trim() != "")
                {
                    Charger_bl();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton2_Click(object sender, EventArgs e)
        {
            Fin_fac();
        }

        /// <summary>
        /// Drives keyboard entry in the grid. Enter is suppressed and replaced by an action that
        /// depends on the column. Page Down on Référence opens a new article form, and Home shows
        /// sales for the row's return number. Up and Down move within the same column and wrap
        /// between the first and last rows.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;

                    if (ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        Rechercher_art();
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "Valeur")
                    {
                        if (ultraGrid.ActiveCell.Text.Trim() != "")
                        {
                            // The dot is replaced by a comma before parsing, so "12.5" becomes
                            // "12,5", which reads as 12.5 in a culture whose decimal separator is
                            // a comma.
                            ultraGrid.ActiveCell.Value = Convert.ToDecimal(ultraGrid.ActiveCell.Text.Replace(".", ","));
                        }
                        SendKeys.Send("{TAB}");
                    }
                    else if (ultraGrid.ActiveCell.Column.Key == "qte_ret")
                    {
                        // Enter on the last row's returned quantity appends a new row; on any
                        // other row it jumps to the next row's Référence.
                        if (ultraGrid.ActiveRow.Index == ultraGrid.Rows.Count - 1)
                        {
                            Ajouter_ligne();
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Cells["Référence"].Activate();
                        }
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    e.SuppressKeyPress = true;

                    if (ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        Nov_art();
                    }
                }
                else if (e.KeyCode == Keys.Home)
                {
                    e.SuppressKeyPress = true;
                    Ventes_num();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid.ActiveCell != null)
                    {
                        if (ultraGrid.ActiveCell.Row.Index > 0)
                        {
                            ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index - 1].Cells[ultraGrid.ActiveCell.Column.Index];

                        }
                        else
                        {
                            // Example with 4 rows: Up from row 0 goes to row 3, and Down from row
                            // 3 goes back to row 0.
                            ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[ultraGrid.ActiveCell.Column.Index];

                        }
                    }




                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid.ActiveCell != null)
                    {
                        if (ultraGrid.ActiveCell.Row.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index + 1].Cells[ultraGrid.ActiveCell.Column.Index];

                        }
                        else
                        {
                            ultraGrid.ActiveCell = ultraGrid.Rows[0].Cells[ultraGrid.ActiveCell.Column.Index];

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Every new row, whether added by Ajouter_ligne or Charger_bl, activates the last row's
        /// Référence, and UltraGrid_AfterCellActivate then opens it for editing.
        /// </summary>
        private void UltraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// While demande_suppr is true, this prompt replaces the grid's own one and No cancels the
        /// delete; while it is false, the event is left unchanged.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (demande_suppr)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces lignes ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Editable cells go straight into edit mode. Cells that cannot be edited, such as Produit,
        /// stock and perte, are skipped with a Tab, so the cursor passes over them.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.Focus();
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Derives the dependent cells, then refreshes the totals. qte_liv sets valeur to quantity
        /// times the cached art_puaht, rounded to 2 places away from zero; for example 3 × 2.345 =
        /// 7.035 gives 7.04. qte_ret sets perte to stock minus returned, so stock 15 with 12
        /// returned gives 3 lost. num_ret fills stock on the active row from Calcul_stock for the
        /// typed number.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "qte_liv")
                {
                    e.Cell.Row.Cells["valeur"].Value =
                        Math.Round(Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puaht"]), 2, MidpointRounding.AwayFromZero);
                }
                else if (e.Cell.Column.Key == "qte_ret")
                {
                    e.Cell.Row.Cells["perte"].Value =
                        Convert.ToDecimal(e.Cell.Row.Cells["stock"].Value) - Convert.ToDecimal(e.Cell.Row.Cells["qte_ret"].Value);
                }
                else if (e.Cell.Column.Key == "num_ret")
                {
                    ultraGrid.ActiveRow.Cells["stock"].Value =
                        Calcul_stock(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), Convert.ToInt32(e.Cell.Text));
                }

                CalculTotaux();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Ctrl+S reaches this handler whichever control has the
        /// focus.
        /// </summary>
        private void Form_bon_ardp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && e.Control)
                {
                    Fin_fac();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Refills the shared article table, so price lookups pick up article changes made
        /// elsewhere.
        /// </summary>
        private void Charge_art_toolStripButton2_Click(object sender, EventArgs e)
        {
            Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
        }

        private void Art_toolStripButton2_Click(object sender, EventArgs e)
        {
            Nov_art();
        }

        private void Ventes_toolStripButton2_Click(object sender, EventArgs e)
        {
            Ventes_num();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

       

        /// <summary>
        /// Saves without validating, with lines marked 'N', and skips Fin_fac's total comparison;
        /// the form stays open.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        /// <summary>
        /// Deleted rows no longer count, so the footer is recomputed.
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculTotaux();
        }
    }
}
