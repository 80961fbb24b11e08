/*
 * Lists zone inventory counts from inventaire_zone and runs one of two workflows, chosen by the
 * flag passed to the constructor. The first creates, edits, deletes and prints zone counts that
 * are not yet entered. The second merges validated, unmerged zone counts into one inventaire
 * record with its elem_inventaire lines. Raz reloads the grid through the table adapter and then
 * calls Controler_articles_inconnus, which links count lines to articles by reference and flags
 * zones that still hold unknown references. Child FormPreparationZone windows reload the list
 * through Nvo_Disposed when they close. Fusionner and InventaireFamille compute theoretical stock
 * at a chosen date, write an inventory in one transaction, open it in FormEditionInventaire and
 * then dispose this form.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks.inventaire.zone
{
    public partial class FormListeInventaireZone : Form
    {
        /// <summary>
        /// Mode flag: false lists zone counts still to be entered and allows creating and editing
        /// them; true is the merge mode. Raz can reset it to false when unentered counts remain, so
        /// later calls to Nvo, Selectionner and Fusionner then see creation mode.
        /// </summary>
        private bool deja_saisi;
        /// <summary>
        /// Only stores the mode here; the grid is filled later by the Load handler through Raz,
        /// after the controls exist.
        /// </summary>
        public FormListeInventaireZone(bool deja_saisi)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.deja_saisi = deja_saisi;
        }

        //RAZ liste et zones
        private void Raz()
        {
            // Called on load, after a deletion and whenever a child preparation window closes, so
            // it must leave the grid, buttons and label matching the current mode; any failure
            // goes to the shared error handler instead of propagating.
            try
            {
                BraleZo.BD.ClassBD cmdp = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (!deja_saisi) //nouveaux inventaires par zone
                {
                    explication_label.Text = "CREATION : Cliquez sur le bouton nouveau ou ctrl+N pour créer un nouvel inventaire par zone \nSAISIE : Pour saisir les quantités d'un inventaire, double cliquez sur une ligne de la liste";
                    // The fill replaces the table contents because ClearBeforeFill is set on this
                    // adapter.
                    inventaire_zoneTableAdapter.FillByNonSaisi(dataSet_stock.inventaire_zone);
                    Controler_articles_inconnus();
                }
                else  // fusionner inventaires par zone
                {
                    suppr_toolStripButton1.Visible = false;
                    // In merge mode the unentered query runs first only as a guard: any row means
                    // some zone counts are still open, so the form falls back to creation mode and
                    // keeps those rows on screen.
                    inventaire_zoneTableAdapter.FillByNonSaisi(dataSet_stock.inventaire_zone);
                    if (dataSet_stock.inventaire_zone.Rows.Count > 0)
                    {
                        MessageBox.Show("Vous avez encore des inventaires par zone non saisis et/ou validés ! Vous devez les saisir et valider avant de pouvoir les fusionner.");
                        // Resetting the flag makes Fusionner refuse and lets Nvo and double-click
                        // editing work, as if the form had been opened in creation mode; the
                        // delete button stays hidden.
                        deja_saisi = false;
                        explication_label.Text = "CREATION : Cliquez sur le bouton nouveau ou ctrl+N pour créer un nouvel inventaire par zone \nSAISIE : Pour saisir les quantités d'un inventaire, double cliquez sur une ligne de la liste";
                        Controler_articles_inconnus();
                        return;
                    }
                    // Reached only when no unentered counts exist: swaps the New button for the
                    // merge and family buttons, then reloads the grid with the counts still
                    // waiting to be merged.
                    nvo_toolStripButton.Visible = false;
                    enr_toolStripButton.Visible = true;
                    inv_fam_toolStripButton1.Visible = true;
                    inventaire_zoneTableAdapter.FillByNonFusionne(dataSet_stock.inventaire_zone);
                    explication_label.Text = "FUSION : ";
                    Controler_articles_inconnus();
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }

        //renseigner les art_id inconnus quand reference modifiee dans point
        private void Controler_articles_inconnus()
        {
            // Works in two passes over the grid rows. The first pass, on one open connection,
            // looks up each line whose eiz_art is empty by its eiz_ref in ref_article and, on a
            // match, writes the returned article into the zone's lines with that reference. The
            // second pass counts what is still unresolved per zone and marks it in the grid.
            try
            {
                BraleZo.BD.ClassBD cmd1 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    cmd1.Cmd.Connection.Open();
                    // Iterates the grid's rows, so only the zones currently loaded by Raz are
                    // checked and repaired.
                    foreach (UltraGridRow dr in ultraGrid.Rows)
                    {
                        int p_id = Convert.ToInt32(dr.Cells["iz_id"].Value);
                        cmd1.Cmd.CommandText = "select * from elem_inventaire_zone where eiz_zone=@id and eiz_art is null";
                        cmd1.AjouterParam("@id", p_id);
                        DataTable dt_test = new DataTable();
                        cmd1.DataAdapter.SelectCommand = cmd1.Cmd;
                        cmd1.DataAdapter.Fill(dt_test);
                        if (dt_test.Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dt_test.Rows)
                            {
                                cmd1.Cmd.CommandText = "select ra_art from ref_article where ra_ref=@ref";
                                // The reference comes from the unresolved line itself; the update
                                // below is keyed on zone and reference, so every line of that zone
                                // carrying the same reference gets the article in one statement.
                                cmd1.AjouterParam("@ref", dr1["eiz_ref"]);
                                DataTable dtref = new DataTable();
                                cmd1.DataAdapter.Fill(dtref);
                                if (dtref.Rows.Count > 0)
                                {
                                    cmd1.Cmd.CommandText = " update elem_inventaire_zone set eiz_art=@art where eiz_zone=@id and eiz_ref=@ref";
                                    // When a reference maps to several articles, only the first
                                    // returned ra_art is used.
                                    cmd1.AjouterParam("@art", dtref.Rows[0]["ra_art"]);
                                    cmd1.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
                finally { cmd1.Cmd.Connection.Close(); }
                //controle art inconnus
                bool test = false;
                // Runs after the connection was closed in the finally block; DataAdapter.Fill
                // opens and closes a closed connection by itself, so each count query still
                // executes.
                foreach (UltraGridRow dr in ultraGrid.Rows)
                {
                    int p_id = Convert.ToInt32(dr.Cells["iz_id"].Value);
                    cmd1.Cmd.CommandText = "select * from elem_inventaire_zone where eiz_zone=@id and eiz_art is null";
                    cmd1.AjouterParam("@id", p_id);
                    DataTable dt_test = new DataTable();
                    cmd1.DataAdapter.SelectCommand = cmd1.Cmd;
                    cmd1.DataAdapter.Fill(dt_test);
                    if (dt_test.Rows.Count > 0)
                    {
                        test = true;
                        // For example, a zone with three lines still lacking an article shows 3 in
                        // the Articles inconnus column with a red cell background.
                        dr.Cells["art_inconnu"].Value = dt_test.Rows.Count.ToString();
                        dr.Cells["art_inconnu"].Appearance.BackColor = Color.Red;
                    }
                }
                if (test)
                {
                    // Appended rather than assigned, so the mode instructions set by Raz stay
                    // visible above the warning.
                    explication_label.Text += "\n!! Des lignes avec des références inconnues ont été saisies. Veuillez vérifier les références non trouvées.";
                }
            }
                catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }

        //Creation inventaire par zones
        private void Nvo()
        {
            try
            {
                // Creation is blocked in merge mode. The preparation window opens modeless with
                // the edit flag false and id 0, and its Disposed event reloads this list when it
                // closes.
                if ( deja_saisi) return;
                FormPreparationZone frm = new FormPreparationZone(false, 0,false);
                frm.Disposed += Nvo_Disposed;
                frm.Show(); frm.Activate();
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }

        //Sélectionner un inventaire pour modification
        private void Selectionner(UltraGridRow rw)
        {
            try
            {
                if (!deja_saisi)
                {

                    // Editing only works outside merge mode; the row's iz_id is passed with the
                    // edit flag set, and closing the window reloads the list through Nvo_Disposed.
                    FormPreparationZone frm = new FormPreparationZone(true, Convert.ToInt32(rw.Cells["iz_id"].Value),false);
                    frm.Disposed += Nvo_Disposed;
                    frm.Show(); frm.Activate();
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }
        //suppression invent par zone
        private void Supprimer()
        {
            // Deletes every selected zone count with its lines in one transaction, after a
            // confirmation; an empty selection only shows a message and nothing is opened.
            BraleZo.BD.ClassBD cmd1 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les inventaires à supprimer d'abord");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la sélection ?", "CONFIRMATION SUPPRESSION",
                      MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                        // For each selected row the lines in elem_inventaire_zone are deleted
                        // first and the inventaire_zone header second, both using the same @id
                        // value.
                        string supp_fils = " delete from elem_inventaire_zone where eiz_zone=@id";
                        string sup_pere = " delete from inventaire_zone where iz_id=@id";

                        cmd1.Cmd.Connection.Open();
                        cmd1.Trans = cmd1.Cmd.Connection.BeginTransaction();
                        cmd1.Cmd.Transaction = cmd1.Trans;
                        // Called once with the current user's id after the transaction is attached
                        // to the command and before any delete runs.
                        BraleZo.BD.ClassBD.ChargerUtilCour(cmd1, Class_user._id);
                        foreach (UltraGridRow rw in ultraGrid.Selected.Rows)
                        {
                            cmd1.AjouterParam("@id", Convert.ToInt32(rw.Cells["iz_id"].Value));
                            cmd1.Cmd.CommandText = supp_fils;
                            cmd1.Cmd.ExecuteNonQuery();
                            cmd1.Cmd.CommandText = sup_pere;
                            cmd1.Cmd.ExecuteNonQuery();
                        }
                        // The commit happens only after all selected rows went through; a database
                        // error on any row reaches the DbException handler, which rolls back the
                        // whole batch.
                        cmd1.Trans.Commit();
                        cmd1.Cmd.Connection.Close();
                        MessageBox.Show("Suppression effectuée avec succès!");
                        // Reloads the grid so the deleted counts disappear and the
                        // unknown-reference check runs again.
                        Raz();
                }
            }
            catch (DbException dberr) { if (cmd1.Trans != null) cmd1.Trans.Rollback(); cmd1.Cmd.Connection.Close(); RecupErreur.ClassErreur.Erreur(dberr.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page); }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
            finally { cmd1.Cmd.Connection.Close(); }
        }
        //Creations inventaire
        public bool Fusionner()
        {
            // Returns true only after the inventory is committed and its edition window has
            // closed; every refusal, cancel or error returns false. Nothing is written until the
            // confirmations, the date choice, the stock choice, the month-end stock check and
            // every stock computation have passed.
            if (!deja_saisi) return false; ;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir fusionner tous les inventaires par zone présents dans cette liste ?\nVous allez devoir saisir la date d'inventaire pour calcul du stock à cette date.", "Confirmation",
                                     MessageBoxButtons.YesNo) == DialogResult.No) return false;
            bool test_inconnu = false;
            // A Yes here makes the merge also build a second inventory for active managed articles
            // that have no line in the merged inventory and whose computed stock is not zero.
            if ( MessageBox.Show("Voulez vous créer inventaire complémentaire avec articles non controlés dont stock est différent de 0 ?","ARTICLES NON CONTROLES", 
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                 test_inconnu = true;
       
            // Defaults to today and the fixed label; both are replaced by the choice in the date
            // dialog, and a cancelled dialog falls through to the final return false.
            DateTime date_inv = DateTime.Today;
            String lib = "INVENTAIRE FUSION";
            BraleZo.GestionCommerciale.caisse.outils.Form_choix_date frm = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date(lib,false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                date_inv = frm._date;
                lib = frm.libelle;
                if (MessageBox.Show("Vous valider la création d'un inventaire et le calcul  des stock au " + date_inv.ToShortDateString() + " ?", "Confirmation date " + date_inv.ToShortDateString(),
                                         MessageBoxButtons.YesNo) == DialogResult.No) return false;
               
                BraleZo.BD.ClassBD cmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // With one stock row or none the inventory goes to stock id 1; with more than one
                // the user must pick, and cancelling the choice aborts.
                int st_id = 1; //stock 1 principal sauf si plusieurs stocks choisir
                cmd.Cmd.CommandText = "select * from stock";
                DataTable dt_st = new DataTable();
                cmd.DataAdapter.SelectCommand = cmd.Cmd;
                cmd.DataAdapter.Fill(dt_st);
                if ( dt_st.Rows.Count >1)
                {
                    MessageBox.Show ("Vous devez choisir a quel stock appliquer cet inventaire !");
                    FormChoixStock fm = new FormChoixStock ();
                    if (fm.ShowDialog () == DialogResult.OK)
                        st_id = fm.stk_id;
                    else return false;
                }
                cmd.AjouterParam("@dateinv", date_inv);
                // Sums counted quantities per article over all validated zone counts not yet
                // attached to an inventory; qte_theo starts at 0 and is filled per article below.
                // For example two zones counting 4 and 6 of one article give one row with qte_reel
                // 10.
                cmd.Cmd.CommandText = " select  eiz_art,sum(eiz_qte_comptee) as qte_reel, 0 as qte_theo from elem_inventaire_zone " + 
                                            " join inventaire_zone on eiz_zone=iz_id and iz_date_valid is not null and iz_inventaire is null " + //zone validées de cet interval et non encore fusionnées
                                            " group by eiz_art order by eiz_art ";
                DataTable dt_art = new DataTable();
                // The column is created as decimal before Fill, so the query's qte_theo maps onto
                // it and can later hold decimal stock values.
                dt_art.Columns.Add("qte_theo", typeof(decimal));
                cmd.DataAdapter.SelectCommand = cmd.Cmd;
                cmd.DataAdapter.Fill(dt_art);
                //contrôle si stock fin de mois possible a calculé
                DateTime dat_stock = date_inv.AddDays(-date_inv.Day); //recuper 31/10 pour trouver stock fin de mois
                dat_stock = dat_stock.Date;
                cmd.AjouterParam("@datestock", dat_stock);
                cmd.Cmd.CommandText = "select count(1) as nb from position_stock where ps_date=@datestock  ";
                DataTable dt_nb = new DataTable();
                cmd.DataAdapter.SelectCommand = cmd.Cmd;
                cmd.DataAdapter.Fill(dt_nb);
                // A count query returns one row, so the else branch is a second guard with the
                // same message.
                if (dt_nb.Rows.Count > 0)
                {
                    // Fewer than 10 position_stock rows at that month end is treated as a missing
                    // month-end stock, and the merge stops before any write.
                    if (Convert.ToInt32(dt_nb.Rows[0]["nb"]) < 10)
                    {
                        MessageBox.Show("Pas de stock trouvé au " + dat_stock.ToLongDateString() + ". Vous devez d'abord cloturer la caisse de fin de mois !!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Pas de stock trouvé au " + dat_stock.ToLongDateString() + ". Vous devez d'abord cloturer la caisse de fin de mois !!");
                    return false;
                }
                //calcul stocks à date d'inventaire
                int total = dt_art.Rows.Count;
                int indc = 0;
                foreach (DataRow dr in dt_art.Rows)
                {
                   // The value returned by ClassArticle.CalculStockArticleDate for the article,
                   // the inventory date and the chosen stock, using this command, becomes
                   // qte_theo; a result equal to res_faux aborts the whole merge.
                   decimal qte_theo = ClassArticle.CalculStockArticleDate(Convert.ToInt32 (dr["eiz_art"]), date_inv, st_id, cmd);
                   if (qte_theo == ClassArticle.res_faux) return false;
                   dr["qte_theo"] = qte_theo;
                   indc++;
                   // The label doubles as a progress counter, e.g. Traitement 3 / 120; Refresh
                   // repaints it at once because the loop runs on the UI thread.
                   explication_label.Text = " Traitement " + indc.ToString() + " / " + total.ToString();
                   explication_label.Refresh();
                }
                //creation de l'inventaire (insert temporaire)
                try
                {
                    cmd.Cmd.Connection.Open();
                    cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                    cmd.Cmd.Transaction = cmd.Trans;
                    BraleZo.BD.ClassBD.ChargerUtilCour(cmd, BraleZo.Utilisateur.Class_user._id);
                    //creer le nouvel inventaire
                    cmd.Cmd.CommandText = "select case when max(inv_id) is null then 0 else  max(inv_id) end as max from inventaire ";
                    DataTable dt_max = new DataTable();
                    cmd.DataAdapter.SelectCommand = cmd.Cmd;
                    cmd.DataAdapter.Fill(dt_max);
                    int p_id = Convert.ToInt32(dt_max.Rows[0]["max"]) + 1;
                    cmd.AjouterParam("@inv_id", p_id);
                    cmd.AjouterParam("@inv_stock", st_id);
                    cmd.AjouterParam("@inv_date", date_inv.Date);
                    cmd.AjouterParam("@inv_libelle", lib);
                    cmd.AjouterParam("@inv_manuel", "O");
                    cmd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_manuel)  values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_manuel) ";
                    cmd.Cmd.ExecuteNonQuery();
                    // Lines are numbered from 1 in article order, since dt_art was read ordered by
                    // eiz_art, and all of them use the id just inserted.
                    int ligne = 0;
                    cmd.Cmd.CommandText = " insert into elem_inventaire (ev_id,ev_art,ev_qte_th,ev_qte_re,ev_ligne)  values (@inv_id,@ev_art,@ev_qte_th,@ev_qte_re,@ev_ligne) ";
                    foreach (DataRow dr in dt_art.Rows)
                    {
                        ligne++;
                        cmd.AjouterParam("@ev_art", dr["eiz_art"]);
                        cmd.AjouterParam("@ev_qte_th", dr["qte_theo"]);
                        cmd.AjouterParam("@ev_qte_re", dr["qte_reel"]);
                        cmd.AjouterParam("@ev_ligne", ligne);
                        cmd.Cmd.ExecuteNonQuery();
                    }  
                    // update invenzaire zone pour 
                    cmd.Cmd.CommandText = " update inventaire_zone set iz_inventaire=@inv_id where iz_inventaire is null and iz_date_valid is not null ";
                    cmd.Cmd.ExecuteNonQuery();
                    if (test_inconnu )
                    {
                        // Lists active articles whose art_type is not C and art_code_gestion is
                        // not N and that have no line in the inventory just inserted; the subquery
                        // sees those lines because it runs in the same transaction.
                        cmd.Cmd.CommandText = "select art_id,art_libelle,art_famille   ,0 as qte_theo , 0 as qte_reel  from article where (art_actif is null or art_actif='O') " +
                                                 " and art_type<>'C' " +
                                                 " and art_code_gestion<>'N' " +
                                                 " and art_id not in (select ev_art from elem_inventaire where ev_id=@inv_id) " + 
                                                 " order by art_libelle,art_id asc ";
                        DataTable dt_inc = new DataTable();
                        dt_inc.Columns.Add("qte_theo", typeof(decimal));
                        cmd.DataAdapter.SelectCommand = cmd.Cmd;
                        cmd.DataAdapter.Fill(dt_inc);
                        foreach (DataRow dr in dt_inc.Rows)
                        {
                            cmd.AjouterParam("@art", dr["art_id"]);
                            decimal qte_theo = ClassArticle.CalculStockArticleDate(Convert.ToInt32 (dr["art_id"]), date_inv, st_id, cmd);
                            if (qte_theo == ClassArticle.res_faux) return false;
                            dr["qte_theo"] = qte_theo;
                        }
                        // The complementary inventory is created only if at least one of these
                        // articles has nonzero theoretical stock; its id comes from reading the
                        // maximum again, so it follows the main inventory's id.
                        if ( dt_inc.Select ("qte_theo<>0").Length > 0)
                        {
                             cmd.Cmd.CommandText = "select case when max(inv_id) is null then 0 else  max(inv_id) end as max from inventaire ";
                             DataTable dt_max1 = new DataTable();
                             cmd.DataAdapter.SelectCommand = cmd.Cmd;
                             cmd.DataAdapter.Fill(dt_max1);
                             int p_id1 = Convert.ToInt32(dt_max1.Rows[0]["max"]) + 1;
                             // @inv_id gets the complementary id here; the edition window
                             // afterwards still opens p_id, the main inventory.
                             cmd.AjouterParam("@inv_id", p_id1);
                             cmd.AjouterParam("@inv_stock", st_id);
                             cmd.AjouterParam("@inv_date", date_inv.Date);
                             cmd.AjouterParam("@inv_libelle", "ARTICLES NON CONTROLES FUSION");
                             cmd.AjouterParam("@inv_manuel", "O");
                             cmd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_manuel)  values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_manuel) ";
                             cmd.Cmd.ExecuteNonQuery();
                             ligne = 0;
                             cmd.Cmd.CommandText = " insert into elem_inventaire (ev_id,ev_art,ev_qte_th,ev_qte_re,ev_ligne)  values (@inv_id,@ev_art,@ev_qte_th,@ev_qte_re,@ev_ligne) ";
                             foreach (DataRow dr in dt_inc.Select ("qte_theo<>0"))
                             {
                                // Each filtered row is checked again; qte_reel is 0 from the
                                // query, so these lines record the theoretical stock against a
                                // zero count.
                                if (dr["qte_theo"].ToString().Trim() != "" && Convert.ToDecimal(dr["qte_theo"].ToString()) != 0) 
                                {
                                    ligne++;
                                    cmd.AjouterParam("@ev_art", dr["art_id"]);
                                    cmd.AjouterParam("@ev_qte_th", dr["qte_theo"]);
                                    cmd.AjouterParam("@ev_qte_re", dr["qte_reel"]);
                                    cmd.AjouterParam("@ev_ligne", ligne);
                                    cmd.Cmd.ExecuteNonQuery();
                                }
                             } 
                        }
                    }
                        // One commit covers the main inventory, its lines, the zone attachment and
                        // any complementary inventory together.
                        cmd.Trans.Commit();
                        cmd.Cmd.Connection.Close();
                        MessageBox.Show("Fusion et création inventaire effectuées avec succès ! \nL'inventaire fusionné va s'afficher vous pouvez le valider plus tard dans inventaire manuel");
                        // The merged inventory opens modally, and this list form disposes itself
                        // only once that window is closed.
                        using (FormEditionInventaire fe = new FormEditionInventaire(p_id, true, true, true, false, true))
                        {
                            fe.ShowDialog();
                        }
                        this.Dispose();
                        return true;
                    }
                catch (DbException dberr) { if (cmd.Trans != null) cmd.Trans.Rollback(); cmd.Cmd.Connection.Close(); RecupErreur.ClassErreur.Erreur(dberr.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page); return false; }
                catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); return false; }
                finally { cmd.Cmd.Connection.Close(); }
            }
            // Reached only when the date dialog is not confirmed.
            return false;
        }
        //impression liste
        private void Imprimer()
        {
            try
            {
                // Prints the grid as currently shown, after the user confirms the print dialog.
                ultraGridPrintDocument1.Grid = ultraGrid;
                //Marges du document 
                float Pmarge = 40;
                // PageSettings margins are in hundredths of an inch, so 40 gives about 0.4 inch on
                // every side.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = (int)Pmarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = (int)Pmarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = (int)Pmarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = (int)Pmarge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the left and right header texts below the centred
                // form title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }
        //Excel
        private void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in a file name; the form title
                // becomes the suggested workbook name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }
        private void Colonnes()
        {
            try
            {
                // Hands this grid to Form_affichage_colonnes and waits for that dialog to close.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes frm = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page); }
        }
        //Imprimer tous inventaires
        private void ImprimerInventaires()
        {
            try
            {
                // The print dialog is shown once and its settings reused for every zone. Each zone
                // count in the grid is loaded into a preparation window in edit mode, shown,
                // printed through its Imprimer method and disposed at once; no Disposed handler is
                // attached, so the list is not reloaded per window.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                         FormPreparationZone frm = new FormPreparationZone(true,Convert.ToInt32(rw.Cells["iz_id"].Value),false);
                         frm.Show();frm.Imprimer(printDialog1);frm.Dispose();
                    }   
                } 
                   
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(),Class_societe._nom_courant +" "+Class_erreur._num_page); }
        }
        //Inventaire  par famille
        private void InventaireFamille()
        {
            // Turns one validated, unmerged zone count into an inventory for one article family:
            // its counted articles plus each active managed article of the family that was not
            // scanned, added with a counted quantity of 0. Theoretical stock is rebuilt here from
            // the month-end position and the movements since, and the zone is attached to the new
            // inventory in the same transaction.
            try
            {
                // A single-row grid is used without any selection; with more rows exactly one must
                // be selected.
                if (ultraGrid.Rows.Count > 1 && ultraGrid.Selected.Rows.Count != 1) 
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                    return;
                }
                //recup inventaire selectionné
                int iz_id_selectionne = 0;
                string lib_inv_zone = "";
                if (ultraGrid.Rows.Count == 1)
                {
                     iz_id_selectionne =Convert.ToInt32(ultraGrid.Rows[0].Cells["iz_id"].Value);
                     lib_inv_zone=ultraGrid.Rows[0].Cells["iz_zone"].Text;
                }
                else
                {
                     iz_id_selectionne = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["iz_id"].Value); 
                     lib_inv_zone=ultraGrid.Selected.Rows[0].Cells["iz_zone"].Text;
                }
                if (MessageBox.Show("Voulez vous faire un traitement inventaire par famille pour l'inventaire : "+lib_inv_zone+" ?\n"+
                     "nb: Les stocks des articles de la famille non scannés seront mis à 0 par défaut !!","CONFIRMATION INVENTAIRE FAMILLE",
                     MessageBoxButtons.YesNo) == DialogResult.No) 
                    return;
                //recuperer famille
                int fam_id = 0;
                string lib_fam = "";
                    Form_grille_familles fm = new Form_grille_familles(1);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        fam_id = fm._fam_id;
                        lib_fam = fm.select_fam["fam_libelle"].ToString();
                    }
                // A cancelled family dialog leaves fam_id at 0, and the method ends without
                // writing anything.
                if ( fam_id > 0)
                {
                     DateTime date_inv = DateTime.Today;
                     String lib = "INVENTAIRE "+lib_fam;
                     // The label is cut to 40 characters; INVENTAIRE plus its space takes 11,
                     // leaving 29 for the family name.
                     if (lib.Length > 40) lib = lib.Substring(0, 40);
                     BraleZo.GestionCommerciale.caisse.outils.Form_choix_date frm = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date(lib);
                     if (frm.ShowDialog() == DialogResult.OK)
                     {
                          date_inv = frm._date.Date;
                          lib = frm.libelle;
                          //On met stock 1 en dur
                          BraleZo.BD.ClassBD cmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                          cmd.Cmd.CommandText = "select * from stock";
                          DataTable dt_st = new DataTable();
                          cmd.DataAdapter.SelectCommand = cmd.Cmd;
                          cmd.DataAdapter.Fill(dt_st);
                          // Only single-stock databases are accepted here, and the inventory below
                          // is written to stock 1.
                          if (dt_st.Rows.Count > 1)
                          {
                              MessageBox.Show("Menu prévu pour un seul stock pour le moment !");
                              return;
                          }
                          cmd.AjouterParam("@dateinv", date_inv);
                          // Same per-article sum as the merge, restricted by @iz_id to the
                          // selected zone; a zone that is not validated or is already attached to
                          // an inventory yields no rows.
                          cmd.Cmd.CommandText = " select  eiz_art,sum(eiz_qte_comptee) as qte_reel, 0 as qte_theo from elem_inventaire_zone " +
                                                      " join inventaire_zone on eiz_zone=iz_id and iz_date_valid is not null and iz_inventaire is null " + //zone validées de cet interval et non encore fusionnées
                                                      " and iz_id=@iz_id " + 
                                                      " group by eiz_art order by eiz_art ";
                          cmd.AjouterParam("@iz_id",iz_id_selectionne);
                          DataTable dt_art = new DataTable();
                          dt_art.Columns.Add("qte_theo", typeof(decimal));
                          cmd.DataAdapter.SelectCommand = cmd.Cmd;
                          cmd.DataAdapter.Fill(dt_art);

                          //recup articles de cette famille sans inclure les inconnus
                          cmd.Cmd.CommandText = "select art_id as eiz_art,0 as qte_relle, 0 as qte_theo from article " +
                                                     " where art_famille=@famille and (art_code_gestion is null or art_code_gestion<>'N') and (art_actif is null or art_actif<>'N') " +
                                                     " order by art_id ";
                          cmd.AjouterParam("@famille", fam_id);
                          DataTable dt_art_fam = new DataTable();
                          cmd.DataAdapter.SelectCommand = cmd.Cmd;
                          cmd.DataAdapter.Fill(dt_art_fam);
                          //extraire de cette famille les articles non encore dans inventaire  
                          foreach (DataRow dr in dt_art_fam.Rows)
                          {
                              // Family articles already counted keep their count, and the others
                              // are appended with qte_reel 0 for the loop below to price. For
                              // example a family of 8 articles with 5 scanned adds 3 rows.
                              if (dt_art.Select("eiz_art=" + dr["eiz_art"].ToString()).Length == 0)
                              {
                                  dt_art.Rows.Add();
                                  dt_art.Rows[dt_art.Rows.Count - 1]["eiz_art"] = dr["eiz_art"];
                                  dt_art.Rows[dt_art.Rows.Count - 1]["qte_reel"] = 0;
                              }
                          }
                          // recuperer stock théorique des articles concernes 
                          DateTime date_stock_theo = date_inv.AddDays(-date_inv.Day); //recuper 31/10 pour trouver stock fin de mois
                          date_stock_theo = date_stock_theo.Date;
                          cmd.AjouterParam("@datestock", date_stock_theo);
                          // Theoretical stock per article is the month-end position minus sales,
                          // plus saved delivery notes, minus facture_achat lines with fa_doc A,
                          // plus other fa_doc values, plus manual stock changes. For example 20 at
                          // month end, 5 sold and 10 delivered gives 25.
                          foreach (DataRow dr in dt_art.Rows)
                          {
                              cmd.AjouterParam("@art", dr["eiz_art"]);
                              decimal stock = 0;
                              //recup stock fin période date-stock_theo
                              cmd.Cmd.CommandText = "select ps_qte from position_stock where ps_art=@art and ps_date=@datestock  ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtstart = new DataTable();
                              cmd.DataAdapter.Fill(dtstart);
                              if (dtstart.Rows.Count != 0)
                              {
                                  // More than one position row for the article at that date stops
                                  // the whole process before any write; no row counts as a
                                  // starting stock of zero.
                                  if (dtstart.Rows.Count > 1)
                                  {
                                      MessageBox.Show("Plusieurs position stocks trouvées... erreur... prévenir votre fournisseur!");
                                      return;
                                  }
                                  stock += Convert.ToDecimal(dtstart.Rows[0]["ps_qte"]); // convert.todecimal pour eviter def objecctNull
                              }

                              //recupérer ventes
                              DateTime caisseddeb = date_stock_theo.Date.AddDays(1); //prochain jour d'ouverture caisese
                              DateTime caissedfin = date_inv.Date.AddDays(1); //prochain jour d'ouverture caisese
                              cmd.AjouterParam("@caisdeb", caisseddeb);
                              cmd.AjouterParam("@caisfin", caissedfin);
                              cmd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as ventes from vente where v_art=@art " +
                                  "and v_caisse in (select cais_id from caisse where cais_fin>=@caisdeb and cais_fin<@caisfin) ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtven = new DataTable();
                              cmd.DataAdapter.Fill(dtven);
                              stock -= Convert.ToDecimal(dtven.Rows[0]["ventes"]); // convert.todecimal pour eviter def objecctNull
                              //recupérer achvompt
                              cmd.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte from elem_bon where eb_art=@art " +
                                  "and eb_bon in (select bl_id from bon_livraison where bl_date_bon >=@caisdeb and bl_date_bon<@caisfin and bl_saisi='O') ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtbon = new DataTable();
                              cmd.DataAdapter.Fill(dtbon);
                              stock += Convert.ToDecimal(dtbon.Rows[0]["qte"]); // convert.todecimal pour eviter def objecctNull
                              //rechercher achat
                              cmd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat where ea_art=@art " +
                                  "and ea_fac in (select fa_id from facture_achat where fa_date_facture >=@caisdeb and fa_date_facture<@caisfin and fa_enregistrement>1000 and fa_doc='A') ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtachtt = new DataTable();
                              cmd.DataAdapter.Fill(dtachtt);
                              stock -= Convert.ToDecimal(dtachtt.Rows[0]["qte"]); // convert.todecimal pour eviter def objecctNull
                              //rechercher avoirs achats
                              cmd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat where ea_art=@art " +
                                " and ea_fac in (select fa_id from facture_achat where fa_date_facture >=@caisdeb and fa_date_facture<@caisfin and fa_enregistrement>1000 and fa_doc<>'A') ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtavoa = new DataTable();
                              cmd.DataAdapter.Fill(dtavoa);
                              stock += Convert.ToDecimal(dtavoa.Rows[0]["qte"]); // convert.todecimal pour eviter def objecctNull
                              //rechercher modif manuelles stocl
                              cmd.Cmd.CommandText = "select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte from modif_stock_article where msa_art=@art " +
                                 " and msa_date_appli>=@caisdeb and  msa_date_appli<@caisfin ";
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              DataTable dtmsa = new DataTable();
                              cmd.DataAdapter.Fill(dtmsa);
                              stock += Convert.ToDecimal(dtmsa.Rows[0]["qte"]); // convert.todecimal pour eviter def objecctNull
                              dr["qte_theo"] = stock;
                          }
                          //creation de l'inventaire (insert temporaire)
                          try
                          {
                              // Same insert sequence as the merge, except that the stock is fixed
                              // to 1 and only the selected zone is attached to the new inventory.
                              cmd.Cmd.Connection.Open();
                              cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                              cmd.Cmd.Transaction = cmd.Trans;
                              BraleZo.BD.ClassBD.ChargerUtilCour(cmd, BraleZo.Utilisateur.Class_user._id);
                              //creer le nouvel inventaire
                              cmd.Cmd.CommandText = "select case when max(inv_id) is null then 0 else  max(inv_id) end as max from inventaire ";
                              DataTable dt_max = new DataTable();
                              cmd.DataAdapter.SelectCommand = cmd.Cmd;
                              cmd.DataAdapter.Fill(dt_max);
                              int p_id = Convert.ToInt32(dt_max.Rows[0]["max"]) + 1;
                              cmd.AjouterParam("@inv_id", p_id);
                              cmd.AjouterParam("@inv_stock", 1);
                              cmd.AjouterParam("@inv_date", date_inv.Date);
                              cmd.AjouterParam("@inv_libelle", lib);
                              cmd.AjouterParam("@inv_manuel", "O");
                              cmd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_manuel)  values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_manuel) ";
                              cmd.Cmd.ExecuteNonQuery();
                              int ligne = 0;
                              cmd.Cmd.CommandText = " insert into elem_inventaire (ev_id,ev_art,ev_qte_th,ev_qte_re,ev_ligne)  values (@inv_id,@ev_art,@ev_qte_th,@ev_qte_re,@ev_ligne) ";
                              foreach (DataRow dr in dt_art.Rows)
                              {
                                  ligne++;
                                  cmd.AjouterParam("@ev_art", dr["eiz_art"]);
                                  cmd.AjouterParam("@ev_qte_th", dr["qte_theo"]);
                                  cmd.AjouterParam("@ev_qte_re", dr["qte_reel"]);
                                  cmd.AjouterParam("@ev_ligne", ligne);
                                  cmd.Cmd.ExecuteNonQuery();
                              }
                              // update invenzaire zone pour 
                              cmd.Cmd.CommandText = " update inventaire_zone set iz_inventaire=@inv_id where iz_id=@iz_id ";
                              cmd.AjouterParam("@iz_id", iz_id_selectionne);
                              cmd.Cmd.ExecuteNonQuery();
                              cmd.Trans.Commit();
                              cmd.Cmd.Connection.Close();
                              MessageBox.Show("Création inventaire famille effectuée avec succès ! \nL'inventaire va s'afficher vous pouvez le valider plus tard dans inventaire manuel");
                              using (FormEditionInventaire fe = new FormEditionInventaire(p_id, true, true, true, false, true))
                              {
                                  fe.ShowDialog();
                              }
                              // Disposes the list after the edition window closes; a DbException
                              // before the commit rolls back the inventory, its lines and the zone
                              // attachment together.
                              this.Dispose();
                          }
                          catch (DbException dberr) { if (cmd.Trans != null) cmd.Trans.Rollback(); cmd.Cmd.Connection.Close(); RecupErreur.ClassErreur.Erreur(dberr.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page); return; }
                          catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); return; }
                          finally { cmd.Cmd.Connection.Close(); }

                      }  
                }
                   
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString() ,Class_societe._nom_courant+" "+Class_erreur._num_page); }
        }
        /// <summary>
        /// Attached to each preparation window opened for creation or editing, so closing one
        /// refreshes the list and the unknown-reference flags.
        /// </summary>
        private void Nvo_Disposed(object sender, EventArgs e)
        {
            Raz();
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys arrive here before the focused control because KeyPreview is set. Ctrl+S
                // calls Fusionner, which returns at once outside merge mode, and Ctrl+N calls Nvo,
                // which does nothing in merge mode.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.N)
                        Nvo();
                    else if (e.KeyCode == Keys.S)
                        Fusionner();
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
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
                // Enter is turned into Tab, so the keystroke moves focus to the next control.
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned bool is ignored; Fusionner shows its own messages and disposes the
                // form on success.
                Fusionner () ;
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_erreur._num_page.ToString()); }
        }

        private void FormListeInventaireZone_Load(object sender, EventArgs e)
        {
            // The grid is first filled here rather than in the constructor.
            Raz();
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Passes the clicked row to Selectionner, which ignores it in merge mode.
            Selectionner(e.Row);
        }

        private void Imprim_inv_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerInventaires();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer() ;
        }

        private void Inv_fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            // This button is made visible by Raz only in merge mode.
            InventaireFamille();
        }
    }
}
