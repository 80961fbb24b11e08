/*
 * Builds a fuel gauging sheet. The user picks a date and hour, then loads each active fuel article
 * ('C') into the grid with its last closed stock position, its purchases and its sales since then.
 * The grid's calc manager derives theoretical stock and the gap from the physical stock the user
 * types. Saving writes one jaugeage row per article in a single transaction. The order is fixed:
 * Raz fills the date fields, Charger_valeurs needs a date accepted by Verifier_date, and
 * Enregistrer needs the grid filled and Verifier_jauges to pass.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Description résumée de Form_nouveau_jaugeage.
    /// </summary>
    public class Form_nouveau_jaugeage : Form
    {
        /// <summary>
        /// Container for the non-visual components created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit heure_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit deb_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Holds one row per fuel article, filled by code row by row from ultraDataSource1's six
        /// columns; stk_th, stk_r and Ecart are extra grid columns.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        /// <summary>
        /// The gauging date and hour. Verifier_date overwrites it from the two masked edits, and
        /// then it is the upper bound of every load query and the saved JAUG_date.
        /// </summary>
        private DateTime _date = DateTime.Now;
        /// <summary>
        /// Defines the six columns (art_id to Ventes) that Charger_valeurs writes. Stock antérieur,
        /// Achats and Ventes are typed int.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Evaluates the formula columns stk_th = Stock antérieur + Achats - Ventes and Ecart =
        /// stk_r - stk_th as cell values change.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraLabel note_ultraLabel4;
        private ToolStripButton enr_toolStripButton1;
        private ToolStripButton impr_toolStripButton1;

        public Form_nouveau_jaugeage()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            // Runs after InitializeComponent so that every control it is given already exists.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Puts the current date and time into the fields and focuses the date.
            Raz();
        }

        private void Raz()
        {
            try
            {
                // The two-digit year format matches the date field's "dd/mm/yy" input mask.
                deb_ultraMaskedEdit1.Value = _date.ToString("dd/MM/yy");
                heure_ultraMaskedEdit1.Value =_date.Hour.ToString() + ":" + _date.Minute.ToString();
                ActiveControl = deb_ultraMaskedEdit1;
                deb_ultraMaskedEdit1.SelectAll();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        private void Charger_valeurs()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type()
                , Class_var.Get_catalog()
                , Class_var.Get_serveur()
                , Class_var.Get_instance());
            try
            {
                
                // A future or unparsable date stops the load here, with the date field still
                // enabled.
                if (Verifier_date()) {
                    //chargement des dernières positions de stock avant jaugeage

                    cBD.AjouterParam("@date", _date);
                    // @date1 is midnight of the chosen day, so the stock position used is the last
                    // one strictly before that day, even when the hour is late.
                    cBD.AjouterParam("@date1", _date.Date);

                    // Active fuel articles, which decide the rows and their order in the grid.
                    cBD.Cmd.CommandText = "select art_id,art_libelle from article where art_type='C'  and (art_actif is null or art_actif='O')   order by art_id ";
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt = new DataTable();
                    cBD.DataAdapter.Fill(dt);

                    // Stock per article at the single latest ps_date before the chosen day among
                    // rows with a ps_caisse. The subquery returns one date, so all rows share it.
                    cBD.Cmd.CommandText = "select ps_art,ps_date,case when sum(ps_qte)is null  then 0 else  sum(ps_qte) end as Stock,ps_caisse from position_stock  join article on art_id=ps_art  where art_type='C' and (art_actif is null or art_actif='O') and ps_date in  (select max(ps_date) from position_stock join article on art_id=ps_art  where ps_date<@date1 and art_type='C'   and ps_caisse is not null  )  group  by ps_art,ps_date,ps_caisse  order by ps_art ";
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt2 = new DataTable();
                    cBD.DataAdapter.Fill(dt2);

                    // With no position there is no base to count from, so nothing is loaded and
                    // the date can be changed.
                    if (dt2.Rows.Count==0)
                    {
                        MessageBox.Show("Pas de position de stock trouvée !");
                        return;
                    }

                    // The first row's date and ps_caisse bound the movements. Purchases and
                    // delivery notes count from after @date2, and sales count from cash sessions
                    // above @caisse.
                    cBD.AjouterParam("@date2",Convert.ToDateTime(dt2.Rows[0]["ps_date"]));
                    cBD.AjouterParam("@caisse", Convert.ToInt32(dt2.Rows[0]["ps_caisse"]));

                    //chargement des achats jusqu'è cette date
                    cBD.Cmd.CommandText = " select ea_art,case when sum(ea_qte) is null then 0 else sum(ea_qte) end as Achats from elem_achat "
                        + " join facture_achat on fa_id=ea_fac "
                        + " join article on ea_art=art_id and art_type='C' "
                        + " where fa_date_facture>@date2 and fa_date_facture<=@date "
                        + " and fa_doc<>'A' group by ea_art "
                        + " order by ea_art ";
                    // Purchase invoices other than type 'A' between the position date (excluded)
                    // and the gauging date (included).
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt3 = new DataTable();
                    cBD.DataAdapter.Fill(dt3);

                    //chargement des avoirs fournisseur j
                    cBD.Cmd.CommandText = " select ea_art,case when sum(ea_qte) is null then 0 else sum(ea_qte) end as Achats from elem_achat "
                        + " join facture_achat on fa_id=ea_fac "
                        + " join article on ea_art=art_id and art_type='C' "
                        + " where fa_date_facture>@date2 and fa_date_facture<=@date "
                        + " and fa_doc='A' group by ea_art "
                        + " order by ea_art ";
                    // The same window for invoices of type 'A', which the grid loop subtracts from
                    // purchases.
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt100 = new DataTable();
                    cBD.DataAdapter.Fill(dt100);

                    //ajout des BL considérée commes des achats
                    cBD.Cmd.CommandText = " select eb_art,case when sum(eb_qte) is null then 0 else sum(eb_qte) end as Achats from elem_bon "
                        + " join bon_livraison on bl_id=eb_bon "
                        + " join article on eb_art=art_id and art_type='C' "
                        + " where bl_date_bon>@date2 and bl_date_bon<=@date "
                        + " group by eb_art "
                        + " order by eb_art ";
                    // Delivery notes in the same window, added to purchases.
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt5 = new DataTable();
                    cBD.DataAdapter.Fill(dt5);

                    //chargement des factures de ventes jusqu'à cette date
                    cBD.Cmd.CommandText = " select v_art,case  when sum(v_qte) is null then 0 else sum(v_qte) end as Ventes from vente "
                        + " join article on art_id=v_art and art_type='C' "
                        + " where v_caisse>@caisse and v_date<=@date "
                        + " group by v_art "
                        + " order by v_art ";
                    // Sales are bounded by cash session number rather than by the position date,
                    // with v_date up to the gauging moment.
                    cBD.DataAdapter.SelectCommand=cBD.Cmd;
                    DataTable dt4 = new DataTable();
                    cBD.DataAdapter.Fill(dt4);

                    foreach (DataRow r in dt.Rows)
                    {
                        // AddNew appends a row, so the last row is the one being filled.
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["art_id"].Value = r["art_id"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Carburant"].Value = r["art_libelle"];
                        //position de stock

                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Stock antérieur"].Value = dt2.Select("ps_art=" + r["art_id"])[0]["Stock"];
                        // Shows the position date the movements were counted from.
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Date"].Value = Convert.ToDateTime(dt2.Select("ps_art=" + r["art_id"])[0]["ps_date"]).ToString("dd/MM/yy hh:mm");

                        //achats entrée des achats
                        decimal achats= 0;
                        // Articles with no movement have no row in the result, so each total
                        // defaults to 0. For example, invoices 1000 + delivery notes 500 - returns
                        // 200 gives Achats 1300.
                        if (dt3.Select("ea_art=" + r["art_id"]).Length>0) {
                            achats=Convert.ToDecimal(dt3.Select("ea_art=" + r["art_id"])[0]["Achats"]);
                        }
                        //achats BL
                        if (dt5.Select("eb_art=" + r["art_id"]).Length>0) {
                            achats += Convert.ToDecimal(dt5.Select("eb_art=" + r["art_id"])[0]["Achats"]);
                        }
                        //achats avoirs fournisseurs /retour
                        if (dt100.Select("ea_art=" + r["art_id"]).Length>0) {
                            achats -= Convert.ToDecimal(dt100.Select("ea_art=" + r["art_id"])[0]["Achats"]);
                        }

                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Achats"].Value = achats;

                        decimal ventes = 0;
                        // With stock 5000, Achats 1300 and Ventes 3000, stk_th becomes 3300. A
                        // physical 3250 then gives an Ecart of -50.
                        if (dt4.Select("v_art=" + r["art_id"]).Length>0) { ventes = Convert.ToDecimal(dt4.Select("v_art=" + r["art_id"])[0]["Ventes"]); }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Ventes"].Value = ventes;
                       
                    }

                    // Saving becomes possible only now. The date box is disabled so that a second
                    // load cannot append another set of rows.
                    enr_toolStripButton1.Visible=true;
                    ultraGroupBox1.Enabled = false;
                    Refresh();
                    ultraGrid1.Refresh();
                    ultraGrid1.Focus();
                    MessageBox.Show("En cas de problème d'affichage, cliquez dans la 1ère case stock physique.");
                    // Starts entry on the first physical stock cell, and AfterCellActivate then
                    // puts it in edit mode.
                    ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells["stk_r"];
                }

            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        /// <summary>
        /// Joins the date and hour texts and parses them with Convert.ToDateTime under the current
        /// culture. It returns false for a future moment, and for a parse failure after logging it.
        /// </summary>
        private bool Verifier_date()
        {
            try
            {
                // The hour is parsed together with the date, so _date keeps the hour used by the
                // @date bounds.
                string strDate = deb_ultraMaskedEdit1.Text + " " + heure_ultraMaskedEdit1.Text;
                _date = Convert.ToDateTime(strDate);
                if (_date > DateTime.Now) {
                    MessageBox.Show("Vous ne pouvez pas entrer un date supérieure à la date d'aujourd'hui !");
                    deb_ultraMaskedEdit1.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
                return false;
            }
        }

        /// <summary>
        /// Handles Enter, and Tab in stk_r, for the grid. Pressing Enter on the last row's physical
        /// stock opens the save flow.
        /// </summary>
        private void Passe_suivant()
        {
            try
            {
                // Only the physical stock column moves on by row. Enter in any other column is
                // passed on as a Tab.
                if (ultraGrid1.ActiveCell.Column.Key == "stk_r")
                {
                    // Copies the typed text into the cell value so the formulas see it before
                    // focus moves. An empty cell is left as it is.
                    if (ultraGrid1.ActiveCell.Text.Trim().Length>0) {
                        ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text;
                    }
                    if (ultraGrid1.ActiveCell.Row.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index + 1].Cells["stk_r"];
                    }
                    else
                    {
                        Enregistrer();
                    }
                }
                else
                {
                    // Other columns keep the normal Tab order, which AfterCellActivate also uses
                    // to skip read-only cells.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        /// <summary>
        /// Offers printing first, then saving. Saving only proceeds after confirmation and a
        /// successful Verifier_jauges.
        /// </summary>
        private void Enregistrer()
        {
            if (MessageBox.Show("Voulez vous imprimer ce jaugeage ? ", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Imprimer();
            }

            if (MessageBox.Show("Voulez vous enregistrer ce jaugeage ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (Verifier_jauges()) {
                    ClassBD cBD = new ClassBD(Class_var.Get_bd_type()
                        , Class_var.Get_catalog()
                        , Class_var.Get_serveur()
                        , Class_var.Get_instance());
                    try
                    {
                        // The connection is opened by hand so that every insert shares one
                        // transaction: either all articles are saved or none are.
                        cBD.Cmd.Connection.Open();
                        cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                        cBD.Cmd.Transaction = cBD.Trans;
                        cBD.Cmd.CommandText =
                              "insert into jaugeage (JAUG_date,JAUG_carburant,JAUG_stk_th, "
                            + " JAUG_stk_reel,jaug_eau,jaug_util ) "
                            + " values (@JAUG_date,@JAUG_carburant,@JAUG_stk_th, "
                            + " @JAUG_stk_reel,@eau,@util ) ";

                        // The three null parameters are created once and get each row's values
                        // inside the loop. Water is always saved as 0.
                        cBD.AjouterParam("@jaug_date", _date);
                        cBD.AjouterParam("@jaug_carburant", DBNull.Value);
                        cBD.AjouterParam("@jaug_stk_th", DBNull.Value);
                        cBD.AjouterParam("@jaug_stk_reel", DBNull.Value);
                        cBD.AjouterParam("@eau", 0);


                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                        {
                            // One insert per grid row, with the article id, physical stock and
                            // theoretical stock truncated to int by Convert.ToInt32.
                            cBD.Cmd.Parameters["@jaug_carburant"].Value = r.Cells["art_id"].Value;
                            cBD.Cmd.Parameters["@jaug_stk_reel"].Value = Convert.ToInt32(r.Cells["stk_r"].Value);
                            cBD.Cmd.Parameters["@jaug_stk_th"].Value = Convert.ToInt32(r.Cells["stk_th"].Value);
                            cBD.AjouterParam("@util", BraleZo.Utilisateur.Class_user._id);
                            cBD.Cmd.ExecuteNonQuery();
                        }

                        // Commits only after every row is inserted. A failure on any row goes to
                        // the catch, which rolls everything back.
                        cBD.Trans.Commit();
                        cBD.Cmd.Connection.Close();
                        MessageBox.Show("Enregistrement réalisé avec succès !");
                        // Setting DialogResult closes the form when it is shown modally and tells
                        // the caller the save succeeded.
                        DialogResult=DialogResult.OK;
                        

                    }
                    catch (Exception exp)
                    {
                        // Logs the failure with the error text, and rolls back when a transaction
                        // was started.
                        ClassErreur.Erreur("Enregistrement jaugeage annulé !" +"\n"+ exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
                        if (cBD.Trans != null)
                            if (cBD.Trans != null) cBD.Trans.Rollback();
                        cBD.Cmd.Connection.Close();
                    }
                    finally
                    {
                        // Closes the connection whatever the outcome.
                        cBD.Cmd.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Checks every row in grid order and stops at the first empty physical stock, purchases or
        /// sales cell. It activates that cell so the user can fill it in.
        /// </summary>
        private bool Verifier_jauges()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    // Both the DBNull check and the text check are needed, since an edited but
                    // cleared cell may not be DBNull.
                    if (r.Cells["stk_r"].Value == DBNull.Value || r.Cells["stk_r"].Text.Trim() == "" )
                    {
                        MessageBox.Show("Vous devez entrer une valeur pour le stock physique !");
                        ultraGrid1.Focus();
                        r.Cells["stk_r"].Activate();
                        return false;
                    }
                    if (r.Cells["Achats"].Value == DBNull.Value || r.Cells["Achats"].Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer une valeur pour les Achats !");
                        ultraGrid1.Focus();
                        r.Cells["Achats"].Activate();
                        return false;
                    }
                    if (r.Cells["Ventes"].Value == DBNull.Value  || r.Cells["Ventes"].Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer une valeur pour les Ventes !");
                        ultraGrid1.Focus();
                        r.Cells["Ventes"].Activate();
                        return false;
                    }
                    //conversion en int pour voir si pas d'erreur de conversion
                    Convert.ToInt32(r.Cells["stk_r"].Value);
                    Convert.ToInt32(r.Cells["stk_th"].Value);

                }
                return true;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
                return false;
            }
        }

        /// <summary>
        /// Prints the grid as it is shown, including its computed columns, through
        /// ultraGridPrintDocument1.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // With an empty grid, nothing is printed and no dialog appears.
                if (ultraGrid1.Rows.Count!=0)
                {
                    // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // The title is the form caption followed by the chosen date and hour, and it
                    // is reused as the centre header.
                    ultraGridPrintDocument1.DocumentName = Text + " " + deb_ultraMaskedEdit1.Text + " " + heure_ultraMaskedEdit1.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the print dialog is confirmed.
                    if (printDialog1.ShowDialog() == DialogResult.OK) ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the date to the hour, and from the hour to the OK button, so the
            // period can be typed without the mouse.
            if (e.KeyCode == Keys.Return)
            {
                heure_ultraMaskedEdit1.Focus();
            }
        }

        private void heure_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return) {
                valid_period_ultraButton1.Focus();
            }
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            // Loads the grid. Once a load succeeds the date box is disabled, so this cannot run
            // again for the same form.
            Charger_valeurs();
        }

        private void Form_nouveau_jaugeage_Activated(object sender, EventArgs e)
        {
            try
            {
                // Reselects the date text when the form comes back into focus before loading, so
                // the next typed value replaces it.
                if (deb_ultraMaskedEdit1.Focused) deb_ultraMaskedEdit1.SelectAll();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells go straight into edit mode. Read-only columns (name, prior stock,
                // date, stk_th, Ecart) are passed with Tab, so only Achats, Ventes and stk_r stop
                // the cursor.
                if (ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_fiche.Liste_fiche_gc.Nouveau_jaugeage.ToString());
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab in the physical stock column is captured as well as Enter so both follow the
            // physical-stock navigation in Passe_suivant, not the grid's own cell order.
            if (e.KeyCode == Keys.Return || (e.KeyCode==Keys.Tab && ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Column.Key == "stk_r"))
            {
                // Marks the key handled so the grid does not also move or act on it.
                e.Handled = true;
                Passe_suivant();

            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button becomes visible only after a load, so the grid is filled by then.
            Enregistrer();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Form_nouveau_jaugeage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+P reaches the form even while a grid cell or edit field
            // has focus.
            if(e.KeyCode==Keys.P && e.Control) {
                Imprimer();
            }
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the component container.
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_nouveau_jaugeage));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock antérieur");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Achats");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ventes");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_th", 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_r", 1);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ecart", 2);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Carburant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock antérieur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Achats");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ventes");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.note_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.heure_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(942, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(97, 22);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Visible = false;
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007RibbonGroup;
            this.ultraGroupBox1.Controls.Add(this.note_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.heure_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance6;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(937, 173);
            this.ultraGroupBox1.TabIndex = 9;
            this.ultraGroupBox1.Text = "Sélection de la date";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // note_ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.note_ultraLabel4.Appearance = appearance2;
            this.note_ultraLabel4.Location = new System.Drawing.Point(6, 80);
            this.note_ultraLabel4.Name = "note_ultraLabel4";
            this.note_ultraLabel4.Size = new System.Drawing.Size(920, 87);
            this.note_ultraLabel4.TabIndex = 6;
            this.note_ultraLabel4.Text = resources.GetString("note_ultraLabel4.Text");
            this.note_ultraLabel4.UseMnemonic = false;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(408, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "H";
            // 
            // heure_ultraMaskedEdit1
            // 
            appearance4.FontData.SizeInPoints = 14F;
            this.heure_ultraMaskedEdit1.Appearance = appearance4;
            this.heure_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.PromptedText;
            this.heure_ultraMaskedEdit1.InputMask = "hh:mm";
            this.heure_ultraMaskedEdit1.Location = new System.Drawing.Point(340, 38);
            this.heure_ultraMaskedEdit1.Name = "heure_ultraMaskedEdit1";
            this.heure_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 29);
            this.heure_ultraMaskedEdit1.TabIndex = 4;
            this.heure_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.heure_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.heure_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(302, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "à :";
            // 
            // deb_ultraMaskedEdit1
            // 
            appearance10.FontData.SizeInPoints = 14F;
            this.deb_ultraMaskedEdit1.Appearance = appearance10;
            this.deb_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.PromptedText;
            this.deb_ultraMaskedEdit1.InputMask = "dd/mm/yy";
            this.deb_ultraMaskedEdit1.Location = new System.Drawing.Point(199, 38);
            this.deb_ultraMaskedEdit1.Name = "deb_ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.Size = new System.Drawing.Size(86, 29);
            this.deb_ultraMaskedEdit1.TabIndex = 2;
            this.deb_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraMaskedEdit1_KeyDown);
            // 
            // valid_period_ultraButton1
            // 
            appearance12.Image = resources.GetObject("appearance6.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_period_ultraButton1.Appearance = appearance12;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(482, 38);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 1;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(133, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Date :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGrid1.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 175;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance21;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 128;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance22;
            ultraGridColumn5.Format = "dd/MM/yy";
            ultraGridColumn5.Header.Caption = "Date Ferm";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 133;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance23;
            ultraGridColumn6.Header.VisiblePosition = 4;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance24;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance25;
            ultraGridColumn10.DataType = typeof(int);
            ultraGridColumn10.Formula = "[Stock antérieur] +  [Achats] -  [Ventes]";
            ultraGridColumn10.Header.Caption = "Stk Théorique";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 118;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance26;
            ultraGridColumn11.DataType = typeof(int);
            ultraGridColumn11.Header.Caption = "Stk Physique";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 112;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance27;
            ultraGridColumn12.DataType = typeof(int);
            ultraGridColumn12.Formula = "[stk_r] -  [stk_th]";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Width = 68;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance1;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Location = new System.Drawing.Point(2, 207);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(937, 218);
            this.ultraGrid1.TabIndex = 10;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn51.DataType = typeof(int);
            ultraDataColumn52.DataType = typeof(System.DateTime);
            ultraDataColumn53.DataType = typeof(int);
            ultraDataColumn54.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52,
            ultraDataColumn53,
            ultraDataColumn54});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // Form_nouveau_jaugeage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(942, 428);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_nouveau_jaugeage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NOUVEAU JAUGEAGE";
            this.Activated += new System.EventHandler(this.Form_nouveau_jaugeage_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_nouveau_jaugeage_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Bound to ultraGrid1 and fitted to one page wide, then set up and printed by Imprimer.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;

        #endregion
    }
}
