/*
 * A dialog for correcting, per payment mode, the amounts recorded for a till (caisse) and an
 * optional sub-till. Each grid row is one payment mode. Its "saisi" and "tele" columns both start
 * from the caller's hashtable, and only "tele" can be edited, by typing or through the detail
 * form. On validation, VerifDetail first compares each "tele" with the sum of the database
 * telecollecte rows. Valider then turns every saisi/tele difference into a Reglement and offsets
 * their total with one opposite cash payment. When there is an adjustment and
 * Class_params._reglement is set, it records them all as one sale with a zero-priced line through
 * ClassVente.CreerVente.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Must be opened modally: Valider and Annuler return their outcome through DialogResult.
    /// </summary>
    public class Form_telecollectes : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        int caisse;
        /// <summary>
        /// -1 means no sub-till. Valider then dates the sale from the till's end time, and
        /// VerifDetail adds no sub-till filter for any value not above 0.
        /// </summary>
        int sous_caisse = -1;

        /// <summary>
        /// Amounts keyed by the trimmed string form of mr_id. The constructor stores the caller's
        /// instance, so an integer key would never match in Raz.
        /// </summary>
        Hashtable tab = new Hashtable();
        /// <summary>
        /// Dataset filled by Raz through the adapter; the grid reaches its mode_reglement table
        /// through modereglementBindingSource.
        /// </summary>
        gestion_comm gestion_comm;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private System.Windows.Forms.BindingSource modereglementBindingSource;

        /// <summary>
        /// Only stores the context. The grid is filled later, when Load calls Raz.
        /// </summary>
        public Form_telecollectes(int caisse, int sous_caisse, ref Hashtable tab)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            this.tab = tab;
        }

        /// <summary>
        /// The filter is set before Fill, so the grid only ever shows modes above id 1, or above 2
        /// when vente_telcol_cheque is off. Inactive modes and the three special modes of
        /// Class_params are also left out. Each row is then seeded from tab. If no row is left,
        /// Rows[0] throws and the catch reports it.
        /// </summary>
        void Raz()
        {
            try
            {
                if (societe_parametres.FormParamsDivers.vente_telcol_cheque)
                {
                    modereglementBindingSource.Filter = "mr_id>1 and (mr_inactif is null or mr_inactif<>'O' ) ";
                }
                else { modereglementBindingSource.Filter = "mr_id>2 and (mr_inactif is null or mr_inactif<>'O' ) "; }
                // Appends to the filter chosen above, so that branch must run first.
                modereglementBindingSource.Filter += " and mr_id<>" + Class_params._cheq_kdo_reglement + " and mr_id<>" + Class_params._carte_station_mode_regl + " and mr_id<>" + Class_params._accompte_reglement;
                modereglementBindingSource.Sort = " mr_ordre , mr_id";
                this.mode_reglementTableAdapter.Fill(this.gestion_comm.mode_reglement);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ultraGrid1.Rows)
                {
                    if (tab.ContainsKey(dr.Cells["mr_id"].Value.ToString().Trim()))
                    {
                        // saisi and tele start equal, so a row the user leaves alone produces no
                        // adjustment in Valider.
                        dr.Cells["saisi"].Value = Convert.ToDecimal(tab[dr.Cells["mr_id"].Value.ToString().Trim()]);
                        dr.Cells["tele"].Value = Convert.ToDecimal(tab[dr.Cells["mr_id"].Value.ToString().Trim()]);
                    }
                    else
                    {
                        // Modes absent from tab start at zero, so any amount typed for them
                        // becomes a full adjustment.
                        dr.Cells["saisi"].Value = 0.00m;
                        dr.Cells["tele"].Value = 0.00m;
                    }
                }
                this.Show();
                ultraGrid1.Focus();
                ultraGrid1.Rows[0].Cells["tele"].Activate();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Opens the detail form for the active row's mode, passing the till, sub-till and label.
        /// Only an OK result overwrites "tele" with the form's total; a cancel keeps the previous
        /// value.
        /// </summary>
        void Detail()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    int mr_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mr_id"].Value);
                    using (BraleZo.GestionCommerciale.caisse.mvts.Form_versement_banque f1 = new BraleZo.GestionCommerciale.caisse.mvts.Form_versement_banque(caisse, mr_id, ultraGrid1.ActiveRow.Cells["mr_libelle"].Text, sous_caisse))
                    {
                        if (f1.ShowDialog() == DialogResult.OK)
                        {
                            decimal tot = f1.total;
                            ultraGrid1.ActiveRow.Cells["tele"].Value = tot;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Setting DialogResult before disposing lets the caller's ShowDialog see Cancel.
        /// </summary>
        void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }
        /// <summary>
        /// Returns false if any mode's "tele" differs from its stored detail. Every row is still
        /// checked, so each mismatch gets its own message. A mode with no telecollecte row is not
        /// checked. Any exception also returns false, which makes Valider stop.
        /// </summary>
        bool VerifDetail()
        {
            bool detail_ok = true;
            try
            {
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from telecollecte where tel_caisse=@caisse and tel_mode_reglement=@mode ";
                // Only a sub-till id above 0 narrows the query; otherwise the rows of every
                // sub-till come back and are sorted out below.
                if (sous_caisse > 0)
                {
                    bd.Cmd.CommandText += " and tel_sous_caisse=@sc ";
                }


                bd.AjouterParam("@caisse", this.caisse);
                bd.AjouterParam("@sc", sous_caisse);
                // Placeholder value; the real mode id is set for each row inside the loop.
                bd.AjouterParam("@mode", DBNull.Value);
                System.Data.DataTable dt = new System.Data.DataTable();
                decimal tot = 0.00m; decimal det = 0.00m;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ultraGrid1.Rows)
                {
                    // Fill appends to a table that already has rows, so without this the previous
                    // mode's rows would be added into the sum.
                    dt.Clear();
                    det = Convert.ToDecimal(dr.Cells["tele"].Value);
                    bd.Cmd.Parameters["@mode"].Value = Convert.ToInt32(dr.Cells["mr_id"].Value);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        tot = 0.00m;
                        if (sous_caisse > 0)
                        {
                            foreach (System.Data.DataRow d in dt.Rows)
                            {
                                tot += Convert.ToDecimal(d["tel_montant"]);
                            }
                            if (tot != det)
                            {
                                MessageBox.Show("Erreur entre montant global telecollecte " + dr.Cells["mr_libelle"].Text + det.ToString() + " et détail : " + tot.ToString());
                                detail_ok = false;
                            }
                        }
                        else
                        {
                            tot = 0.00m;
                            // For the whole till, rows with no sub-till take precedence. Example:
                            // rows 50 (no sub-till) and 30 (sub-till 2) give 50, so a "tele" of 80
                            // is reported as a mismatch. Only when no such row exists are all rows
                            // summed.
                            if (dt.Select("tel_sous_caisse is null").Length > 0)
                            {

                                foreach (System.Data.DataRow d in dt.Select("tel_sous_caisse is null"))
                                {
                                    tot += Convert.ToDecimal(d["tel_montant"]);
                                }
                                if (tot != det)
                                {
                                    MessageBox.Show("Erreur entre montant global telecollecte " + dr.Cells["mr_libelle"].Text + det.ToString() + " et détail : " + tot.ToString());
                                    detail_ok = false;
                                }
                            }
                            else
                            {
                                foreach (System.Data.DataRow d in dt.Rows)
                                {
                                    tot += Convert.ToDecimal(d["tel_montant"]);
                                }
                                if (tot != det)
                                {
                                    MessageBox.Show("Erreur entre montant global telecollecte " + dr.Cells["mr_libelle"].Text + det.ToString() + " et détail : " + tot.ToString());
                                    detail_ok = false;
                                }

                            }



                        }

                    }


                }

                return detail_ok;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
        }
        /// <summary>
        /// Runs in this order: detail check, sale date, per-row differences, balancing cash line,
        /// then sale creation. Any early return or exception leaves the dialog open without a
        /// result.
        /// </summary>
        void Valider()
        {
            BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (!VerifDetail())
                {
                    return;
                }
                System.DateTime dat = System.DateTime.Now;
                // Example: cais_fin is 18:00:00 and the clock reads 12:34:42.350, giving
                // 17:59:42.350. The sale is dated just before the till's end. The till row must
                // exist in Class_params data, or [0] throws.
                if (sous_caisse == -1 || dat > Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]))
                {
                    dat = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
                    dat = dat.AddMinutes(-1);
                    dat = dat.AddSeconds(System.DateTime.Now.Second);
                    dat = dat.AddMilliseconds(System.DateTime.Now.Millisecond);
                }
                string s = BraleZo.ComptaPaye.Class_societe._nom_courant + " maj " + Class_var._version.ToString();
                int res = 0;
                bool maj_stock = false;
                decimal exo = 0;
                string piece = "";
                int code_cl = 0;

                bool genere_bl = false;
                long num_bl = 0;
                string dep_bl = "";

                new BD.ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                int v = 0, w = 0;
                long x = 0;
                List<BraleZo.Norme.Class_ligne_vente> ldvterc;
                ldvterc = new List<Norme.Class_ligne_vente>();
                List<BraleZo.Norme.Reglement> lister = new List<Norme.Reglement>();
                System.DateTime dt_o = System.DateTime.Now;
                int i_reg = 0;
                decimal tot = 0;
                // Any empty "tele" aborts the whole validation before anything is written, and
                // puts the cursor on that cell.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ultraGrid1.Rows)
                {
                    if (dr.Cells["tele"].Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez saisir le montant !");
                        dr.Cells["tele"].Activate();
                        return;
                    }
                    // Example: saisi 100 and tele 120 give a +20.00 payment on that mode. Each
                    // payment gets the next i_reg as its sequence number.
                    if (Convert.ToDecimal(dr.Cells["saisi"].Value) != Convert.ToDecimal(dr.Cells["tele"].Value))
                    {
                        i_reg++;
                        decimal reg_val3 = Math.Round(Convert.ToDecimal(dr.Cells["tele"].Value) - Convert.ToDecimal(dr.Cells["saisi"].Value), 2, MidpointRounding.AwayFromZero);
                        BraleZo.Norme.Reglement re3r = new BraleZo.Norme.Reglement(Convert.ToInt32(dr.Cells["mr_id"].Value), reg_val3, dr.Cells["mr_libelle"].Text, false, i_reg, 0);
                        lister.Add(re3r);
                        tot += Convert.ToDecimal(dr.Cells["tele"].Value) - Convert.ToDecimal(dr.Cells["saisi"].Value);
                    }
                }
                // The balancing payment uses mode 1 with the opposite of the raw sum, so all
                // payments net to zero. Example: +20 and -5 give a -15.00 cash line.
                if (tot != 0.00m)
                {
                    i_reg++;
                    decimal reg_val2 = Math.Round(-tot, 2, MidpointRounding.AwayFromZero);
                    BraleZo.Norme.Reglement re2r = new BraleZo.Norme.Reglement(1, reg_val2, "ESPECES", false, i_reg, 0);
                    lister.Add(re2r);
                }
                // With no difference, or with _reglement off, nothing is written, yet the dialog
                // still ends with OK.
                if (lister.Count > 0 && Class_params._reglement)
                {
                    System.Data.DataRow dr_art;
                    // Station companies need an article labelled exactly 'GAZOLE', or the
                    // operation is cancelled. Others use id_article_inconnu when it is above 0,
                    // else the first article of type 'C'. An empty Select there throws and is
                    // caught below.
                    if (Class_societe._type_societe == "station")
                    {
                        if (Class_params.data.gestion_comm1.article.Select("art_libelle='GAZOLE'").Length == 0)
                        {
                            MessageBox.Show("Vous devez mettre comme libellé aux CARBURANTS : GAZOLE , SANS PLOMB (sans autre chose derriere)....\n OPERATION ANNULLEE");
                            return;
                        }

                        dr_art = Class_params.data.gestion_comm1.article.Select("art_libelle='GAZOLE'")[0];
                    }
                    else
                    {
                        if (Class_params.id_article_inconnu > 0)
                        {
                            dr_art = Class_params.data.gestion_comm1.article.Select("art_id=" + Class_params.id_article_inconnu)[0];
                        }

                        else { dr_art = Class_params.data.gestion_comm1.article.Select("art_type='C'")[0]; }

                    }
                    // The single sale line carries zero quantities and prices and a label cut to
                    // at most 20 characters. It takes i_reg, the last sequence number used, and
                    // the database object bd.
                    BraleZo.Norme.Class_ligne_vente ldv3terc = new Norme.Class_ligne_vente(Convert.ToInt32(dr_art["art_id"]), 0, dr_art["art_libelle"].ToString().Trim().Substring(0,
                        Math.Min(dr_art["art_libelle"].ToString().Trim().Length, 20)), Convert.ToInt32(dr_art["art_famille"]), 0m, 0m, 0m, 0m, 0, 0m, 0, -1, 0, i_reg, bd, dr_art["art_type"].ToString(), 0m);
                    ldvterc.Add(ldv3terc);
                    int fin3 = 0;
                    // The static stock id is set before CreerVente, which is also given the same
                    // id directly.
                    Norme.ClassVente.stockVenteId = Class_params.stock_vente_id;
                    BraleZo.Norme.ClassVente.CreerVente(true, Utilisateur.Class_user._id, this.caisse, sous_caisse, out dt_o, 0, 0, piece, res,
                                                           dat, maj_stock, exo, 0, 0, Class_params.stock_vente_id, ldvterc,
                                                           lister, null, null, 0, null, null, "", 0, 0, 0, code_cl, "", 0, 0, 0,
                                                           genere_bl, 0, 0, "", "", num_bl, dep_bl, out v, out w, out x, ref fin3, null, "");
                }
                // On a modal form this closes the dialog with OK.
                this.DialogResult = DialogResult.OK;


            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Form_telecollectes_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        /// <summary>
        /// Enter stores the active cell's text with a point replaced by a comma. On the last row's
        /// "tele" cell, Enter moves focus to Valider; elsewhere it is replaced by a Tab. The plus
        /// keys open the detail for the active row. Without an active cell the exception is caught
        /// and reported.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid1.ActiveCell.Text.Trim() != "")
                    {
                        ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                    }
                    if (ultraGrid1.ActiveCell.Row.Index == ultraGrid1.Rows.Count - 1 && ultraGrid1.ActiveCell.Column.Key == "tele")
                    {
                        valid_ultraButton1.Focus();
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Oemplus || e.KeyCode == System.Windows.Forms.Keys.Add)
                {
                    Detail();
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Read-only cells (label, saisi, Détail) are skipped with a Tab, so keyboard entry only
        /// stops on "tele".
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.CanEnterEditMode) { ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode); }
                else
                { System.Windows.Forms.SendKeys.Send("{TAB}"); }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }


        /// <summary>
        /// Applies the same point-to-comma replacement when editing ends, so an amount typed with a
        /// point is kept with a comma separator.
        /// </summary>
        private void ultraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.Text.Trim() != "")
                {
                    ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Detail works on ActiveRow, so the clicked row is made active first.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Détail")
                {
                    ultraGrid1.ActiveRow = e.Cell.Row;
                    Detail();
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void Form_telecollectes_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer container and its components, such as the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Binds the grid to the filtered mode_reglement table. Only Libellé, "saisi", "tele" and
        /// the Détail button are visible, and "tele" is the only editable one. "saisi", "tele" and
        /// "Détail" are unbound columns, filled in code by Raz and Detail. The binding source
        /// filter set here is replaced in Raz.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_telecollectes));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mode_reglement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_code_tpe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_inactif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_niveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saisi", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tele", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Détail", 2);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 382);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(718, 55);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // annul_ultraButton2
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance1;
            this.annul_ultraButton2.Location = new System.Drawing.Point(175, 13);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(428, 13);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(718, 25);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.modereglementBindingSource;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 351;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance5;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.Caption = "Montant saisi";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 120;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance6;
            ultraGridColumn9.Header.Caption = "Telecollecte";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 120;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Détail (+)";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn10.Width = 81;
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
            ultraGridColumn10});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Location = new System.Drawing.Point(2, 27);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(718, 353);
            this.ultraGrid1.TabIndex = 17;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.ultraGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid1_BeforeExitEditMode);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm;
            this.modereglementBindingSource.Filter = "mr_inactif is null or mr_inactif<>\'O\'";
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_telecollectes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(722, 439);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_telecollectes";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "CORRECTION DES TELECOLLECTES";
            this.Load += new System.EventHandler(this.Form_telecollectes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_telecollectes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
