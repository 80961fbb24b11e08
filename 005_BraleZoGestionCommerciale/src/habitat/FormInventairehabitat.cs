/*
 * Lets a user count stock against theoretical quantities in a grid and then save or validate the
 * counts. On load, Raz fills ultraDataSource1, which the grid is bound to, either from the saved
 * lines of inventory inv_id or, when inv_id is 0, from current article stock. For the "meuble"
 * company type, that global list is first corrected with sales figures. Print and Excel export
 * first offer CreerInventaire, which writes the grid as a new inventory header plus lines in one
 * transaction. Enregistrer writes counted quantities back; on validation it also applies each
 * ECART to stock, article value, stock positions and history, after AppliquerDateAnterieure fixes
 * the application date and sets applique_date_anter.
 */
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormInventairehabitat : Form
    {
        /// <summary>
        /// Inventory date. Raz sets it from inv_date when an inventory is loaded, and Enregistrer
        /// reloads it from the database before writing. It is used for the window title, for
        /// sa_date_control, as msa_date_modif, and as the latest date from which stock positions
        /// are corrected.
        /// </summary>
        private DateTime dateInv = DateTime.Now;
        /// <summary>
        /// Zero means no inventory record yet: Raz then builds the global list, and DemandeCreation
        /// offers creation. CreerInventaire sets it to the new id, or back to 0 on failure.
        /// Enregistrer uses it as the key of every update.
        /// </summary>
        private int inv_id;
        /// <summary>
        /// Set to true by AppliquerDateAnterieure once the user confirms an earlier application
        /// month. Enregistrer reads it, and unless Class_params.dateLimite is on, it skips the
        /// direct stock updates and hands the inventory to FormApplicationDateAnterieureNegatif.
        /// </summary>
        private bool applique_date_anter = false;
        /// <summary>
        /// Read only by Enregistrer, together with dateAnterieure: when either is true, line
        /// updates also rewrite ev_qte_th, and a plain save also stores inv_date_appli.
        /// </summary>
        private bool finMois = false;
        private bool dateAnterieure = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Hidden by the designer, like valid_toolStripButton2 and import_csv_toolStripButton1; Raz
        /// makes all three visible only for a loaded inventory whose inv_date_traitement is empty.
        /// </summary>
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to ultraDataSource1, with ultraCalcManager1 evaluating its formula columns (VALEUR
        /// THEO, VALEUR REELLE, VARIATION and ECART).
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Holds the rows Raz adds; ECART is a grid-only column, so it is not among these data
        /// columns.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton col_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton import_csv_toolStripButton1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton2;

        #region cosntructeurs
        /// <summary>
        /// Leaves inv_id at 0, so loading shows the global list built from current stock.
        /// </summary>
        public FormInventairehabitat()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opens an existing inventory; Raz loads its saved lines on Load, and its treatment date
        /// decides whether editing buttons appear.
        /// </summary>
        public FormInventairehabitat(int invid)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.inv_id = invid;
        }
        #endregion

        #region MÉTHODES
        /// <summary>
        /// Builds the grid contents, choosing the source from inv_id and the company type. Example
        /// for "meuble": stock total 12 and delivered untreated sales 5 give QTE_THEO 7, and
        /// RESERVE is replaced by the undelivered quantity.
        /// </summary>
        private void Raz()
        {
            try
            {
                BD.ClassBD outilBase = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Stays empty unless the "meuble" branch fills it, so the sales correction in the
                // row loop only happens for that type.
                DataTable cols = new DataTable();
                DataTable dt;
                if (inv_id > 0)
                {
                    // The same @id parameter is reused by the line query below (ev_id=@id).
                    outilBase.AjouterParam("@id", inv_id);
                    outilBase.Cmd.CommandText = " select * from inventaire where inv_id=@id";
                    DataTable dt1 = new DataTable();
                    outilBase.DataAdapter.SelectCommand = outilBase.Cmd;
                    outilBase.DataAdapter.Fill(dt1);
                    // An unknown id shows a message and leaves the grid empty, with the editing
                    // buttons still hidden.
                    if (dt1.Rows.Count == 0)
                    {
                        MessageBox.Show("Inventaire " + inv_id.ToString() + " non trouvé !");
                        return;
                    }
                    this.dateInv = Convert.ToDateTime(dt1.Rows[0]["inv_date"]);
                    // An empty treatment date means the inventory was never validated; only then
                    // are save, validate and CSV import offered, otherwise the form is read-only
                    // in practice.
                    if (dt1.Rows[0]["inv_date_traitement"].ToString().Trim().Length == 0)
                    {
                        enr_toolStripButton.Visible = true;
                        valid_toolStripButton2.Visible = true;
                        import_csv_toolStripButton1.Visible = true;
                    }
                    this.Text = "Inventaire " + dt1.Rows[0]["inv_libelle"] + " du " + dateInv.ToShortDateString();
                    // Reads the saved lines in ev_ligne order. REFERENCE takes a single
                    // ref_article row per article, and because article_sous_rayon is a plain left
                    // join, an article with several rows there appears once per row.
                    outilBase.Cmd.CommandText = " select art_id as ID  ,(select top 1 ra_ref from ref_article where ra_art=art_id ) as REFERENCE ,art_libelle as DESIGNATION  , " +
                        " fam_libelle as FAMILLE  ,ray_libelle+' '+sray_libelle as RAYON  ,art_pruht as PRUHT  " +
                        " ,ev_qte_th as QTE_THEO " +
                        " ,ev_qte_re as QTE_RE  ,ev_res as RESERVE from elem_inventaire  " +
                        " join article on art_id=ev_art and ev_id=@id    join famille on art_famille=fam_id " +
                        "left join rayon on art_rayon=ray_id    left join article_sous_rayon on asr_art=art_id  " +
                        "     left join sous_rayon on sray_id=asr_sous_rayon  order by ev_ligne ";
                }
                else
                {
                    // For any other company type, neither branch assigns a query here.
                    if (Class_societe._type_societe == "habitat")
                    {
                        // Lists articles whose art_code_gestion is 'O'. QTE_THEO is the sum of
                        // sa_qte over all stock_article rows of the article, and QTE_RE starts
                        // null so no count is pre-filled.
                        outilBase.Cmd.CommandText = " select art_id as ID  ,(select top 1 ra_ref from ref_article where ra_art=art_id ) as REFERENCE ,art_libelle as DESIGNATION  , " +
                        " fam_libelle as FAMILLE  ,ray_libelle +' '+sray_libelle as RAYON  ,art_pruht as PRUHT  " +
                        " ,(select sum(sa_qte) from stock_article where sa_art=art_id) as QTE_THEO  " +
                        " ,null as QTE_RE   from article  join famille on art_famille=fam_id   left join rayon on art_rayon=ray_id   left join  " +
                        " article_sous_rayon on asr_art=art_id  left join sous_rayon on sray_id=asr_sous_rayon " +
                        " where art_code_gestion='O'  order by fam_libelle, ray_libelle, sray_libelle,art_id";

                    }
                    else if (Class_societe._type_societe == "meuble")
                    {
                        // Per article and reference, among rows whose vsf_traite is not 'O', sums
                        // delivered quantities (vsf_livre 'O') as ventes and the rest as res. The
                        // case … is null then 0 wrappers turn an empty sum into 0, e.g. an article
                        // with only undelivered lines gets ventes 0.
                        outilBase.Cmd.CommandText = "select vsf_art as v_art,vsf_ref as v_ref ," +
                            "  case when sum( case when vsf_livre='O' then vsf_qte end)is null then 0 " +
                            " else sum( case when vsf_livre='O' then vsf_qte end) end as ventes,  " +
                            " case when sum( case when (vsf_livre is null or vsf_livre<>'O') then vsf_qte end) is null then 0 " +
                            " else sum( case when (vsf_livre is null or vsf_livre<>'O') then vsf_qte end) end  as res " +
                            " from vente_stock_fac " +
                            " join article on vsf_art=art_id " +
                            " where  (vsf_traite is null or vsf_traite<>'O') " +
                            " group by vsf_art,vsf_ref " +
                            " order by vsf_art,vsf_ref";
                        outilBase.DataAdapter.SelectCommand = outilBase.Cmd;
                        // The sales table must be filled before Cmd is reused for the article list
                        // below.
                        outilBase.DataAdapter.Fill(cols);
                        // Same article list as the "habitat" branch; the sales adjustment is
                        // applied row by row afterwards.
                        outilBase.Cmd.CommandText = " select art_id as ID  ,(select top 1 ra_ref from ref_article where ra_art=art_id ) as REFERENCE ,art_libelle as DESIGNATION  , " +
                        " fam_libelle as FAMILLE  ,ray_libelle +' '+sray_libelle as RAYON  ,art_pruht as PRUHT  " +
                        " ,(select sum(sa_qte) from stock_article where sa_art=art_id) as QTE_THEO  " +
                        " ,null as QTE_RE   from article  join famille on art_famille=fam_id   left join rayon on art_rayon=ray_id   left join  " +
                        " article_sous_rayon on asr_art=art_id  left join sous_rayon on sray_id=asr_sous_rayon " +
                        " where art_code_gestion='O'  order by fam_libelle, ray_libelle, sray_libelle,art_id";
                    }

                    this.Text = "Inventaire global du " + DateTime.Today.ToShortDateString();
                }
                dt = new DataTable();
                outilBase.DataAdapter.SelectCommand = outilBase.Cmd;
                outilBase.DataAdapter.Fill(dt);
                // Copies each result row into ultraDataSource1 by column name; the grid's formula
                // columns then compute values from PRUHT, QTE_THEO and QTE_RE.
                foreach (DataRow dr in dt.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow r = this.ultraDataSource1.Rows.Add();
                    r["ID"] = dr["ID"];
                    r["REFERENCE"] = dr["REFERENCE"];
                    r["DESIGNATION"] = dr["DESIGNATION"];
                    r["FAMILLE"] = dr["FAMILLE"];
                    r["PRUHT"] = dr["PRUHT"];
                    r["RAYON"] = dr["RAYON"];
                    r["QTE_THEO"] = dr["QTE_THEO"];
                    // A saved inventory keeps its stored counts and reserved quantities unchanged.
                    if (inv_id > 0)
                    {
                        r["QTE_RE"] = dr["QTE_RE"];
                        r["RESERVE"] = dr["RESERVE"];
                    }
                    else
                    {
                        // For the global list, the reserved quantity comes from
                        // Class_habitat.CalculerStockReservé, and may be overwritten below for
                        // "meuble".
                        r["RESERVE"] = Class_habitat.CalculerStockReservé(Convert.ToInt32(dr["ID"]));
                        if (cols.Rows.Count > 0 && Class_societe._type_societe == "meuble")
                        {
                            // DataTable.Select with the filter "v_art=<id>" finds the sales row;
                            // only the first match is used, since the query groups by article and
                            // reference.
                            if (cols.Select("v_art=" + dr["ID"].ToString()).Length > 0)
                            {
                                DataRow r1 = cols.Select("v_art=" + dr["ID"].ToString())[0];
                                // A null stock total counts as 0, so no stock with 3 delivered
                                // gives QTE_THEO -3.
                                r["QTE_THEO"] = (dr["QTE_THEO"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["QTE_THEO"])) - Convert.ToDecimal(r1["ventes"]);
                                r["RESERVE"] = r1["res"];
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the grid keeps whatever rows were added before it.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Creates inventory inv_id from the grid and returns true on success. Header and lines are
        /// written in one transaction, so the message only appears after everything is committed;
        /// on failure inv_id returns to 0.
        /// </summary>
        public bool CreerInventaire()
        {
            BD.ClassBD outilBase = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // An inventory can be created only once per form; an opened or already created one
                // is refused.
                if (this.inv_id > 0)
                {
                    MessageBox.Show("Inventaire déjà créé....");
                    return false;
                }
                // The connection, transaction and command are shared by every statement below, so
                // they commit or roll back together.
                outilBase.Cmd.Connection.Open();
                outilBase.Trans = outilBase.Cmd.Connection.BeginTransaction();
                outilBase.Cmd.Transaction = outilBase.Trans;
                BD.ClassBD.ChargerUtilCour(outilBase, Utilisateur.Class_user._id);
                // The new id is the highest existing inv_id plus one; with no inventory at all,
                // the case gives 0 and the new id is 1.
                outilBase.Cmd.CommandText = " select case when max(inv_id) is null then 0 else max(inv_id) end  from inventaire ";
                try
                {
                    int n = Convert.ToInt32(outilBase.Cmd.ExecuteScalar());
                    this.inv_id = n + 1;
                }
                catch (Exception ex)
                {
                    // Resetting inv_id keeps the form in "no inventory" mode so DemandeCreation
                    // can offer creation again.
                    this.inv_id = 0;
                    RecupErreur.ClassErreur.Erreur(" Probleme creation inventaire  : +\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                // The header uses stock 1, the current time as the date, the label "Inventaire
                // global", the current user, and 'O' in inv_manuel.
                outilBase.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date," +
                    "  inv_libelle,inv_util,inv_manuel) values (@id,@stk,@date_prep,@libelle,@util,'O')";
                outilBase.AjouterParam("@id", this.inv_id);
                outilBase.AjouterParam("@stk", 1);
                outilBase.AjouterParam("@date_prep", DateTime.Now);
                outilBase.AjouterParam("@libelle", "Inventaire global");
                outilBase.AjouterParam("@util", Utilisateur.Class_user._id);
                outilBase.Cmd.ExecuteNonQuery();
                // @ev_qte fills both ev_qte_th and ev_qte_re, so each new line starts with its
                // counted quantity equal to its theoretical one.
                outilBase.Cmd.CommandText = "insert into elem_inventaire( ev_id,ev_art, ev_ref,ev_qte_th,ev_qte_re,ev_ligne,ev_res)" +
                    "  values(@id,@ev_art, @ev_ref,@ev_qte,@ev_qte,@ev_ligne,@ev_res) ";
                // No reference is stored for the lines created here.
                outilBase.AjouterParam("@ev_ref", DBNull.Value);
                int i = 0;
                // Lines are numbered from 1 in the order of ultraGrid.Rows, so the grid's current
                // sort order becomes the stored ev_ligne order.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    i++;
                    outilBase.AjouterParam("@ev_art", Convert.ToInt32(r.Cells["ID"].Value));
                    // A DBNull theoretical quantity is stored as 0.
                    outilBase.AjouterParam("@ev_qte", r.Cells["QTE_THEO"].Value == DBNull.Value ? 0m : Convert.ToDecimal(r.Cells["QTE_THEO"].Value));
                    outilBase.AjouterParam("@ev_ligne", i);
                    outilBase.AjouterParam("@ev_res", Convert.ToDecimal(r.Cells["RESERVE"].Value));
                    outilBase.Cmd.ExecuteNonQuery();
                }
                // Committing only after the last line keeps a header from being stored without its
                // lines.
                outilBase.Trans.Commit();
                outilBase.Cmd.Connection.Close();
                MessageBox.Show("Inventaire " + this.inv_id.ToString() + " créé avec succès!");
                return true;
            }


            catch (DbException ex)
            {
                if (outilBase.Trans != null)
                {
                    outilBase.Trans.Rollback();
                }
                outilBase.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                this.inv_id = 0;
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                this.inv_id = 0;
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection never stays
                // open.
                outilBase.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// valid false saves the counted quantities into elem_inventaire; valid true validates the
        /// inventory and, unless an earlier application date is being handed off, applies the
        /// differences to stock. Nothing is written until the application date is settled, and all
        /// database writes share one transaction.
        /// </summary>
        private void Enregistrer(bool valid)
        {
            // Either button is hidden unless Raz loaded an untreated inventory; in that case a
            // message is shown.
            if (!this.enr_toolStripButton.Visible || !this.valid_toolStripButton2.Visible)
            {
                MessageBox.Show("Enregistrement non permis");
            }
            bool applique_date = false;
            // Removing the formula lets the loop write ECART directly; a null count or theoretical
            // quantity counts as 0, so QTE_RE null and QTE_THEO 4 give ECART -4.
            this.ultraGrid.DisplayLayout.Bands[0].Columns["ECART"].Formula = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
            {
                decimal qte_r = 0;
                if (r.Cells["QTE_RE"].Value != DBNull.Value)
                {
                    qte_r = Convert.ToDecimal(r.Cells["QTE_RE"].Value);
                }
                decimal qte_th = 0;
                if (r.Cells["QTE_THEO"].Value != DBNull.Value)
                {
                    qte_th = Convert.ToDecimal(r.Cells["QTE_THEO"].Value);
                }
                r.Cells["ECART"].Value = qte_r - qte_th;
            }
            // Only validation asks for confirmation, because afterwards the inventory can no
            // longer be edited; a plain save goes straight on.
            if (!valid || (valid && MessageBox.Show("Traitement de l'inventaire terminé ?\nVous ne pourrez plus revenir dessus !\nVoulez vous continuer ?",
                "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // Mirrors the inventory in memory; it is passed to
                // FormApplicationDateAnterieureNegatif when the earlier-date path is taken.
                stocks.inventaire.Class_inventaire invent = new stocks.inventaire.Class_inventaire();
                BD.ClassBD outilBase = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                outilBase.Cmd.Parameters.Clear();
                try
                {
                    outilBase.AjouterParam("@inv_id", inv_id);
                    // Reloads the header so stock, label and date come from the database rather
                    // than from the form.
                    outilBase.Cmd.CommandText = "select * from inventaire where inv_id=@inv_id";
                    outilBase.DataAdapter.SelectCommand = outilBase.Cmd;
                    DataTable dt = new DataTable();
                    outilBase.DataAdapter.Fill(dt);
                    dateInv = Convert.ToDateTime(dt.Rows[0]["inv_date"]);
                    invent.Liste_elements = new List<stocks.inventaire.Class_elem_inventaire>();
                    invent.Date_inventaire = dateInv;
                    invent.Date_application = dateInv;
                    invent.Libelle = dt.Rows[0]["inv_libelle"].ToString().Trim();
                    invent.Stock = Convert.ToInt32(dt.Rows[0]["inv_stock"]);
                    invent.Id = inv_id;
                    // Default application date; AppliquerDateAnterieure overwrites it when
                    // validating, and a plain save keeps the inventory date.
                    DateTime date_appli = dateInv;
                    // The date question is asked only when validating; a false answer cancels the
                    // whole operation before anything is written.
                    if (!valid || this.AppliquerDateAnterieure(out date_appli))
                    {
                        outilBase.Cmd.Connection.Open();
                        outilBase.Trans = outilBase.Cmd.Connection.BeginTransaction();
                        outilBase.Cmd.Transaction = outilBase.Trans;
                        BD.ClassBD.ChargerUtilCour(outilBase, Utilisateur.Class_user._id);
                        // Every parameter is registered once with a placeholder, and the row loop
                        // only changes values by name, so all statements can share the same
                        // command.
                        outilBase.AjouterParam("@util", Utilisateur.Class_user._id);
                        outilBase.AjouterParam("@date", DateTime.Now);
                        outilBase.AjouterParam("@qte_reelle", DBNull.Value);
                        outilBase.AjouterParam("@ECART", DBNull.Value);
                        outilBase.AjouterParam("@art", DBNull.Value);
                        outilBase.AjouterParam("@stock", Convert.ToInt16(dt.Rows[0]["inv_stock"]));
                        outilBase.AjouterParam("@date_inv", dateInv);
                        outilBase.AjouterParam("@valeur", DBNull.Value);
                        outilBase.AjouterParam("@ref", DBNull.Value);
                        outilBase.AjouterParam("@qte_th", DBNull.Value);
                        outilBase.AjouterParam("@ev_qte_unite", DBNull.Value);
                        outilBase.AjouterParam("@date_appli", date_appli);
                        invent.Date_application = date_appli;

                        if (valid)
                        {
                            // applique_date is true only when an earlier month was confirmed and
                            // Class_params.dateLimite is off; in that case neither the header nor
                            // the stock is changed here.
                            if (this.applique_date_anter && !Class_params.dateLimite)
                            {
                                applique_date = true;
                            }
                            // Marks the inventory as treated with the user, the processing time
                            // and the application date.
                            if (!applique_date)
                            {
                                if (this.finMois || this.dateAnterieure)
                                {
                                    outilBase.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli" +
                                              "  where inv_id=@inv_id";
                                    outilBase.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    outilBase.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli" +
                                              "  where inv_id=@inv_id";
                                    outilBase.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (this.finMois || this.dateAnterieure)
                        {
                            outilBase.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_appli=@date_appli" +
                                     "  where inv_id=@inv_id";
                            outilBase.Cmd.ExecuteNonQuery();
                        }
                        // Each grid row gives one element of invent and one elem_inventaire
                        // update, followed by the stock updates when validating.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                        {
                            stocks.inventaire.Class_elem_inventaire ev_inv = new stocks.inventaire.Class_elem_inventaire();
                            invent.Liste_elements.Add(ev_inv);
                            // The reference-keyed statements below run only when @ref holds a
                            // value; it is reset to DBNull at the start of each row.
                            outilBase.Cmd.Parameters["@ref"].Value = DBNull.Value;
                            outilBase.Cmd.Parameters["@art"].Value = Convert.ToInt32(r.Cells["ID"].Value);
                            ev_inv.Art_id = Convert.ToInt32(r.Cells["ID"].Value);
                            ev_inv.Designation = r.Cells["DESIGNATION"].Text.Trim();
                            // When FormParamsDivers.inv_elem_unite is set, the counted quantity is
                            // taken from the qte_colis cell instead of QTE_RE.
                            if (societe_parametres.FormParamsDivers.inv_elem_unite)
                            {
                                outilBase.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(r.Cells["qte_colis"].Value);
                            }
                            else
                            {
                                outilBase.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(r.Cells["QTE_RE"].Value);
                            }
                            outilBase.Cmd.Parameters["@qte_th"].Value = Convert.ToDecimal(r.Cells["QTE_THEO"].Value);
                            if (societe_parametres.FormParamsDivers.inv_elem_unite)
                            {
                                // An empty qte_unit cell gives a unit quantity of 0, which skips
                                // the PCB check.
                                short pcb = 0;
                                if (r.Cells["qte_unit"].Text.Trim().Length > 0)
                                {
                                    pcb = Convert.ToInt16(r.Cells["qte_unit"].Value);
                                }
                                outilBase.Cmd.Parameters["@ev_qte_unite"].Value = pcb;
                                if (pcb != 0)
                                {
                                    if (valid)
                                    {
                                        // During validation, a non-zero unit quantity requires a
                                        // PCB above 1. Otherwise the method returns here without
                                        // committing, and the finally block closes the connection,
                                        // discarding this row's and earlier rows' writes.
                                        if (r.Cells["PCB"].Text.Trim().Length == 0 || Convert.ToDecimal(r.Cells["PCB"].Text) <= 1)
                                        {
                                            MessageBox.Show("Problème PCB non renseigné pour l'article " + r.Cells["Article"].Text + " id=" + r.Cells["art_id"].Text + "\nEnregistrement annulé");
                                            return;
                                        }
                                    }
                                }
                            }
                            // The element takes its quantities back from the parameters, so it
                            // holds exactly what is written.
                            ev_inv.Qte_reelle = Convert.ToDecimal(outilBase.Cmd.Parameters["@qte_reelle"].Value);
                            ev_inv.Qte_theo = Convert.ToDecimal(outilBase.Cmd.Parameters["@qte_th"].Value);
                            ev_inv.Puht = Convert.ToDecimal(r.Cells["PRUHT"].Value);
                            outilBase.AjouterParam("@ev_puht", Convert.ToDecimal(r.Cells["PRUHT"].Value));
                            if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                            {
                                // In the finMois/dateAnterieure case, the stored theoretical
                                // quantity is replaced too; otherwise only the count, unit
                                // quantity and price change.
                                if (this.finMois || this.dateAnterieure)
                                {
                                    outilBase.Cmd.CommandText = "update elem_inventaire set " +
                                       " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht " +
                                       " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                                else
                                {
                                    outilBase.Cmd.CommandText = "update elem_inventaire set " +
                                       " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht  " +
                                       " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                            }
                            else
                            {
                                if (this.finMois || this.dateAnterieure)
                                {
                                    outilBase.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht   " +
                                        "where ev_id=@inv_id and ev_art=@art ";
                                }
                                else
                                {
                                    outilBase.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht  " +
                                        "where ev_id=@inv_id and ev_art=@art ";
                                }
                            }
                            outilBase.Cmd.ExecuteNonQuery();
                            // Stock is changed only on validation at the inventory's own date
                            // path; saving and the handed-off earlier-date path stop after the
                            // line update.
                            if (valid && !applique_date)
                            {
                                outilBase.Cmd.Parameters["@ECART"].Value = Convert.ToDecimal(r.Cells["ECART"].Value);
                                if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    // Adds the difference to the article's quantity in the
                                    // inventory's stock, e.g. sa_qte 10 with ECART -2 becomes 8,
                                    // and stamps the control date.
                                    outilBase.Cmd.CommandText = "update stock_article set " +
                                    " sa_qte=sa_qte+@ECART,sa_date_control=@date_inv " +
                                    " where sa_art=@art and sa_stock=@stock and sa_ref=@ref";
                                }
                                else
                                {
                                    outilBase.Cmd.CommandText = "update stock_article set " +
                                    " sa_qte=sa_qte+@ECART,sa_date_control=@date_inv " +
                                    " where sa_art=@art and sa_stock=@stock ";
                                }
                                outilBase.Cmd.ExecuteNonQuery();
                                // Stock value moves by price times difference, e.g. PRUHT 3.50 and
                                // ECART -2 take 7.00 off art_valeur_stk.
                                outilBase.Cmd.Parameters["@valeur"].Value = Convert.ToDecimal(r.Cells["PRUHT"].Value) * Convert.ToDecimal(r.Cells["ECART"].Value);
                                outilBase.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@valeur " +
                                    " where art_id=@art";
                                outilBase.Cmd.ExecuteNonQuery();

                                //enregistrement dans la position du stock

                                DateTime date_pos = dateInv;
                                // Positions are corrected from the earlier of the inventory date
                                // and the application date, e.g. an inventory on the 31st applied
                                // from the 1st starts at the 1st.
                                if (date_appli < dateInv)
                                {
                                    date_pos = date_appli;
                                }
                                // @date now carries the position date; it is reused below as
                                // msa_date_appli.
                                outilBase.Cmd.Parameters["@date"].Value = date_pos.Date;
                                if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    // Every position from that date on gets quantity plus ECART;
                                    // the value moves by ECART times the average unit value. For
                                    // example, ps_qte 20, ps_valeur 100 and ECART -2 give 90 and
                                    // 18. A zero quantity instead adds @valeur to avoid dividing
                                    // by zero.
                                    outilBase.Cmd.CommandText = "update position_stock set  " +
                                        " ps_valeur =case when ps_qte<>0 then " +
                                        " ps_valeur+(@ECART*ps_valeur/ps_qte) " +
                                        "  else ps_valeur+@valeur end  " +
                                        ",ps_qte=ps_qte+@ECART where ps_art=@art and ps_date>=@date and ps_stock=@stock and ps_ref=@ref";
                                }
                                else
                                {
                                    outilBase.Cmd.CommandText = "update position_stock set  " +
                                        " ps_valeur =case when ps_qte<>0 then " +
                                        " ps_valeur+(@ECART*ps_valeur/ps_qte) " +
                                        "  else ps_valeur+@valeur end  " +
                                        ",ps_qte=ps_qte+@ECART where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                }
                                outilBase.Cmd.ExecuteNonQuery();
                                // A history row in modif_stock_article is written only for
                                // non-zero differences.
                                if (Convert.ToDecimal(outilBase.Cmd.Parameters["@ECART"].Value) != 0)
                                {
                                    // For an earlier application date, the unit price is averaged
                                    // from the positions on that exact date. For example, rows (5,
                                    // 20) and (5, 30) give 50 / 10 = 5; with no rows or a zero
                                    // total, pruht stays 0.
                                    if (date_appli < dateInv)
                                    {
                                        decimal pruht = 0;
                                        outilBase.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@art and ps_date=@date";
                                        DataTable dt_pos = new DataTable();
                                        outilBase.DataAdapter.SelectCommand = outilBase.Cmd;
                                        outilBase.DataAdapter.Fill(dt_pos);
                                        if (dt_pos.Rows.Count > 0)
                                        {
                                            decimal qte_pos = 0;
                                            decimal val_pos = 0;
                                            foreach (DataRow r1 in dt_pos.Rows)
                                            {
                                                qte_pos += Convert.ToDecimal(r1["ps_qte"]);
                                                val_pos += Convert.ToDecimal(r1["ps_valeur"]);
                                            }
                                            if (qte_pos != 0)
                                            {
                                                pruht = val_pos / qte_pos;
                                            }
                                        }
                                        // A non-zero average price values the history row at
                                        // pruht0 times ECART in SQL; otherwise the row uses
                                        // @valeur, which is PRUHT times ECART.
                                        if (pruht != 0)
                                        {
                                            outilBase.AjouterParam("@pruht0", pruht);
                                            if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                            {
                                                // msa_date_appli gets the position date and
                                                // msa_date_modif the inventory date.
                                                outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                           " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                           " values (@art,@ref,@stock,@ECART,@date,@date_inv,@util,@pruht0*@ECART)";
                                            }
                                            else
                                            {
                                                outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                                " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                " values (@art,null,@stock,@ECART,@date,@date_inv,@util,@pruht0*@ECART)";
                                            }
                                        }
                                        else
                                        {
                                            if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                            {
                                                outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                           " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                           " values (@art,@ref,@stock,@ECART,@date,@date_inv,@util,@valeur)";
                                            }
                                            else
                                            {
                                                outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                            " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                            " values (@art,null,@stock,@ECART,@date,@date_inv,@util,@valeur)";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // At the inventory date, the history row is valued at
                                        // @valeur, the grid price times the difference.
                                        if (outilBase.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                        {
                                            outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                       " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                       " values (@art,@ref,@stock,@ECART,@date,@date_inv,@util,@valeur)";
                                        }
                                        else
                                        {
                                            outilBase.Cmd.CommandText = "insert into modif_stock_article " +
                                        " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                        " values (@art,null,@stock,@ECART,@date,@date_inv,@util,@valeur)";
                                        }
                                    }

                                    outilBase.Cmd.ExecuteNonQuery();
                                }

                            }
                            // Runs on both save and validation. For each child row of band
                            // "BandDL", the difference QteRe minus Qté is inserted under type "I",
                            // then Qté takes QteRe, so a later run inserts only new changes. For
                            // example, QteRe 8 and Qté 5 insert 3.
                            if (Class_params.dateLimite)
                            {
                                outilBase.Cmd.CommandText = " insert into achat_date_limite " +
                                    "(adl_id_doc,adl_type_doc,adl_ligne,adl_art,adl_qte,adl_date) " +
                                    " values(@inv_id,@adl_type_doc,@adl_ligne,@art,@adl_qte,@adl_date) ";
                                outilBase.AjouterParam("@adl_type_doc", "I");
                                outilBase.AjouterParam("@adl_ligne", 0);
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r2 in r.ChildBands["BandDL"].Rows)
                                {
                                    decimal qte_ena = Convert.ToDecimal(r2.Cells["QteRe"].Text);
                                    if (r2.Cells["Qté"].Text.Trim().Length > 0)
                                    {
                                        qte_ena -= Convert.ToDecimal(r2.Cells["Qté"].Text);
                                    }
                                    if (qte_ena != 0)
                                    {
                                        outilBase.AjouterParam("@adl_qte", qte_ena);
                                        outilBase.AjouterParam("@adl_date", Convert.ToDateTime(r2.Cells["DLUO"].Value));
                                        outilBase.Cmd.ExecuteNonQuery();
                                    }
                                    r2.Cells["Qté"].Value = Convert.ToDecimal(r2.Cells["QteRe"].Text);
                                }
                            }

                        }
                        // After all rows, every stock_article row of an article in this inventory
                        // gets the inventory date as control date, whatever its stock.
                        outilBase.Cmd.CommandText = "update stock_article set " +
                            " sa_date_control=@date_inv " +
                            " where sa_art in (select ev_art from elem_inventaire where ev_id=@inv_id)";
                        outilBase.Cmd.ExecuteNonQuery();
                        // A single commit covers the header, all lines and all stock changes; any
                        // exception before it rolls everything back in the catch below.
                        outilBase.Trans.Commit();
                        outilBase.Cmd.Connection.Close();
                        if (valid)
                        {
                            if (!applique_date)
                            {
                                MessageBox.Show("Inventaire validé avec succès !");
                                this.DialogResult = DialogResult.OK;

                            }
                            else
                            {
                                // In the earlier-date path, application is left to
                                // FormApplicationDateAnterieureNegatif. The form is closed with OK
                                // only when that dialog returns OK, so cancelling leaves the
                                // inventory untreated.
                                invent.Id = this.inv_id;
                                using (stocks.inventaire.FormApplicationDateAnterieureNegatif f = new stocks.inventaire.FormApplicationDateAnterieureNegatif(invent))
                                {
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        MessageBox.Show("Inventaire validé avec succès !");
                                        this.DialogResult = DialogResult.OK;
                                        this.Dispose();
                                    }
                                }
                            }


                        }
                        else
                        {
                            MessageBox.Show("Inventaire sauvegardé avec succès !");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back all writes of this run, then logs the error; the grid keeps the
                    // ECART values computed above.
                    if (outilBase.Trans != null)
                    {
                        outilBase.Trans.Rollback();
                    }
                    outilBase.Cmd.Connection.Close();
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    outilBase.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Decides the date from which validation applies stock differences and returns false to
        /// cancel. A date on or before Class_societe._verrou is refused: with a lock on 31 March,
        /// choosing 31 March fails, while April passes.
        /// </summary>
        private bool AppliquerDateAnterieure(out DateTime date)
        {
            try
            {
                // The out parameter must be set on every path; the current time is the default.
                date = DateTime.Now;
                if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?",
                                     "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (divers.Form_choix_mois f = new divers.Form_choix_mois(false))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            date = f._date;
                            if (date <= Class_societe._verrou)
                            {
                                MessageBox.Show("Vous ne pouvez pas valider d'inventaire à cette date car la comptabilité a été verrouillée au " + Class_societe._verrou.ToShortDateString());
                                return false;
                            }
                            if (MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?",
                            "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Remembering the choice lets Enregistrer route validation to the
                                // earlier-date form.
                                applique_date_anter = true;
                                return true;
                            }
                            else
                            {
                                // Declining the confirmation cancels and restores the default
                                // date.
                                date = DateTime.Now;
                                return false;
                            }
                        }
                        // Closing the month chooser without OK cancels validation.
                        return false;
                    }
                }
                else
                {
                    // Without an earlier date, the inventory's own date must be after the lock
                    // date.
                    if (this.dateInv <= Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas valider d'inventaire à cette date car la comptabilité a été verrouillée au " + Class_societe._verrou.ToShortDateString());
                        return false;
                    }
                    // Returns true with date still the current time; Enregistrer then corrects
                    // positions from dateInv, since it takes the earlier of the two dates.
                    if (MessageBox.Show("Les écarts de stock vont être appliqués à partir du : " + this.dateInv.ToShortDateString(), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                date = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Offers creation only while no inventory exists. The result of CreerInventaire is not
        /// checked, so printing or exporting continues either way.
        /// </summary>
        private void DemandeCreation()
        {
            try
            {
                if (this.inv_id == 0)
                {
                    if (MessageBox.Show("Créer inventaire ?", "CREATION INVENTAIRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.CreerInventaire();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid as it is displayed, after offering creation. The 40 margins are in
        /// hundredths of an inch, as for any PrintDocument.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.DemandeCreation();
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                int a = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = a;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = a;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = a;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = a;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company texts below the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                // Nothing is printed unless the print dialog is confirmed.
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports to a file chosen by the user, named from the window title. ExportFormulas false
        /// writes computed values rather than grid formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.DemandeCreation();
                SaveFileDialog sav = new SaveFileDialog();
                sav.FileName = ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (sav.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter excel = new UltraGridExcelExporter();
                    excel.ExportFormulas = false;
                    excel.Export(this.ultraGrid, sav.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Opens a column-visibility dialog on this grid; its changes apply to later printing and
        /// export too.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(this.ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fills QTE_RE from a ';'-separated file: the first line is skipped, field 0 is the
        /// article id and field 4 the count, with an empty count meaning 0. For example,
        /// "125;x;y;z;3" sets 3 on the first grid row whose ID is 125, and ids not in the grid are
        /// ignored.
        /// </summary>
        private void ImportCSV()
        {
            // Keeps the last data line read so the error log shows the line that failed.
            string ligne = "";
            System.IO.StreamReader fichierSource = null;
            try
            {
                OpenFileDialog f = new OpenFileDialog();
                f.FileName = "";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The file is read as UTF-7 text.
                    fichierSource = new System.IO.StreamReader(f.FileName, System.Text.Encoding.UTF7);
                    int i = 0;
                    while (!fichierSource.EndOfStream)
                    {
                        i++;
                        string Ligne = fichierSource.ReadLine();
                        if (i > 1)
                        {
                            ligne = Ligne;
                            string[] st = Ligne.Split(';');
                            int art_id = Convert.ToInt32(st[0]);
                            decimal qte = 0;
                            if (st[4].Trim().Length > 0)
                            {
                                // Parsed with the current culture, so the decimal separator in the
                                // file must match it.
                                qte = Convert.ToDecimal(st[4]);
                            }

                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                            {
                                if (Convert.ToInt32(r.Cells["ID"].Text) == art_id)
                                {
                                    r.Cells["QTE_RE"].Value = qte;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A bad line, such as one with fewer than five fields, stops the import here;
                // counts already set stay in the grid.
                RecupErreur.ClassErreur.Erreur(ligne + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closes the file on every path, including errors.
                if (fichierSource != null)
                {
                    fichierSource.Close();
                }
            }
        }
        #endregion

        #region évènements

        #region Evenements de navigation et d'édition dans le grid
        /// <summary>
        /// Turns a typed dot into a comma so quantities entered with a dot are read as decimals.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work wherever focus is: Ctrl+P prints and Ctrl+X
        /// exports.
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
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
        /// Enter acts as Tab to move to the next control.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole value on entry so typing replaces it; any error is ignored.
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

        /// <summary>
        /// Saves the counted quantities without validating the inventory.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer(false);
        }

        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Colonnes();
        }
        #endregion

        /// <summary>
        /// The grid is filled only once, when the form loads.
        /// </summary>
        private void FormInventairehabitat_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        #region events
        /// <summary>
        /// In QTE_RE, Enter moves to the same cell of the next row, so counts can be typed down the
        /// column; on the last row it stays. Elsewhere Enter acts as Tab, and errors such as a
        /// missing active cell are ignored.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.ultraGrid.ActiveCell.Column.Key == "QTE_RE")
                    {
                        if (ultraGrid.ActiveCell.Row.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.ActiveCell = this.ultraGrid.Rows[ultraGrid.ActiveCell.Row.Index + 1].Cells["QTE_RE"];
                        }
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Editable cells open in edit mode at once, and read-only ones pass focus on with Tab, so
        /// the cursor skips to the editable columns.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void Import_csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ImportCSV();
        }

        /// <summary>
        /// Validates and applies the inventory after confirmation.
        /// </summary>
        private void Valid_toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Enregistrer(true);
        }
        #endregion

        /// <summary>
        /// Releases the designer components created with the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Formula columns compute VALEUR THEO as PRUHT × QTE_THEO, VALEUR
        /// REELLE as QTE_RE × PRUHT, VARIATION as their difference and ECART as QTE_RE − QTE_THEO;
        /// for example, PRUHT 2, QTE_THEO 10 and QTE_RE 8 give 20, 16, −4 and −2. Most bound
        /// columns are set to NoEdit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInventairehabitat));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESIGNATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRUHT");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE_THEO");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE_RE");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESERVE");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALEUR THEO");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALEUR REELLE");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VARIATION");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECART", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESIGNATION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRUHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE_THEO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE_RE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RESERVE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VALEUR THEO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VALEUR REELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VARIATION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.valid_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.col_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.import_csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.valid_toolStripButton2,
            this.col_toolStripButton1,
            this.toolStripSeparator1,
            this.import_csv_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // valid_toolStripButton2
            // 
            this.valid_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton2.Image")));
            this.valid_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton2.Name = "valid_toolStripButton2";
            this.valid_toolStripButton2.Size = new System.Drawing.Size(70, 22);
            this.valid_toolStripButton2.Text = "Valider";
            this.valid_toolStripButton2.Visible = false;
            this.valid_toolStripButton2.Click += new System.EventHandler(this.Valid_toolStripButton2_Click);
            // 
            // col_toolStripButton1
            // 
            this.col_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.col_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("col_toolStripButton1.Image")));
            this.col_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.col_toolStripButton1.Name = "col_toolStripButton1";
            this.col_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.col_toolStripButton1.Text = "Colonnes";
            this.col_toolStripButton1.Click += new System.EventHandler(this.Col_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // import_csv_toolStripButton1
            // 
            this.import_csv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.import_csv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("import_csv_toolStripButton1.Image")));
            this.import_csv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.import_csv_toolStripButton1.Name = "import_csv_toolStripButton1";
            this.import_csv_toolStripButton1.Size = new System.Drawing.Size(133, 22);
            this.import_csv_toolStripButton1.Text = "Import Fichier CSV";
            this.import_csv_toolStripButton1.Visible = false;
            this.import_csv_toolStripButton1.Click += new System.EventHandler(this.Import_csv_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1000, 57);
            this.ultraGroupBox4.TabIndex = 62;
            this.ultraGroupBox4.Visible = false;
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 82);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 368);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 223;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 401;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn4.Width = 87;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "QTE THEORIQUE";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 125;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.Caption = "QTE COMPTEE";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 110;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "Réservé";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 81;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Formula = "[PRUHT] *  [QTE_THEO]";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Format = "0.00";
            ultraGridColumn9.Formula = "[QTE_RE] *  [PRUHT]";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance10;
            ultraGridColumn10.Format = "0.00";
            ultraGridColumn10.Formula = "[VALEUR REELLE] -  [VALEUR THEO]";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 202;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 8;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance11;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Formula = "[QTE_RE] -  [QTE_THEO]";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Width = 98;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.Orange;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(988, 352);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormInventairehabitat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormInventairehabitat";
            this.Text = "FormInventairehabitat";
            this.Load += new System.EventHandler(this.FormInventairehabitat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
