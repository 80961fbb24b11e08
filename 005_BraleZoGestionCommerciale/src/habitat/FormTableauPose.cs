/*
 * Shows a grid of installation jobs that merges order rows ("BC") and after-sales rows ("SAV")
 * from one SQL union, filtered on state 2 according to the flag passed to the constructor. Form
 * load and the refresh button call Raz, which rebuilds the state drop-down from liste_etat_pose
 * and then calls Charger to refill the grid's data source. Editing a row's ETAT cell tags that row
 * "M". Enregistrer then walks the tagged rows inside one transaction and writes each new state;
 * for orders moved to state 1 or 2 it also creates an after-sales record or an invoice. Invoice
 * numbers it creates are kept in liste_fac for ImprimerFactures, while print, Excel export and
 * certificate buttons act on the grid.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormTableauPose : Form
    {
        /// <summary>
        /// State codes as stored in the database. Enregistrer reacts to num_en_cours and
        /// num_termine, and Charger uses num_termine as the cap for any state it reads back.
        /// </summary>
        public const int num_vide = 0;
        public const int num_en_cours = 1;
        public const int num_termine = 2;
        public const int num_sav = 3;


        /// <summary>
        /// Labels indexed by state code: index 0 is empty, 1 is PARTIEL and 2 is TERMINE. Raz
        /// builds the drop-down from this array, Charger turns a code into its label, and
        /// Enregistrer turns a label back into its index. The position of each entry is therefore
        /// the stored code, so reordering the array changes what gets written.
        /// </summary>
        public static string[] liste_etat_pose = new string[] { "", "PARTIEL", "TERMINE" };

        /// <summary>
        /// Fixed at construction. True lists only rows in state 2, false lists every other row;
        /// Charger's WHERE clauses and the window title both depend on it.
        /// </summary>
        bool valid;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator bon_valid_toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bon_valid_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Data source bound to the grid. Charger fills it, and Enregistrer reads it back through
        /// the grid rows.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        /// <summary>
        /// Hidden drop-down used as the value list of the grid's ETAT column. Its rows come from
        /// ultraDataSource2, which Raz rebuilds.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown etat_ultraDropDown1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Hidden at start; Enregistrer makes it visible once it has created at least one invoice.
        /// </summary>
        private System.Windows.Forms.ToolStripButton impr_fac_toolStripButton1;
        private System.Windows.Forms.ToolStripButton rafraichir_toolStripButton1;
        private System.Windows.Forms.ToolStripButton certif_toolStripButton1;

        /// <summary>
        /// Displayed invoice numbers created by Enregistrer during the life of this form. Nothing
        /// here clears the list, so successive saves accumulate numbers and ImprimerFactures opens
        /// every one of them.
        /// </summary>
        private System.Collections.Generic.List<int> liste_fac = new System.Collections.Generic.List<int>();



        #region " Constructeur "
        /// <summary>
        /// Applies the shared colour scheme after the designer setup, then builds the title from
        /// the flag, replacing the designer's title. This title is later also used as the print
        /// document name and as the default Excel file name.
        /// </summary>
        public FormTableauPose(bool valid)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Must be stored before Load fires, because Charger reads it when Raz runs.
            this.valid = valid;

            string texte = "SUIVI DES POSES ";
            if (valid)
            {
                texte += "VALIDEES";
            }
            else
            {
                texte += "NON VALIDEES";
            }

            this.Text = texte;

        }
        #endregion


        #region " Fonctions "
        /// <summary>
        /// Rebuilds the state drop-down before reloading the grid, so the drop-down's id/ETAT rows
        /// always match liste_etat_pose. Exceptions are reported through ClassErreur with the
        /// company name and version instead of being thrown.
        /// </summary>
        void Raz()
        {
            try
            {
                // Clearing first makes a refresh replace the drop-down rows instead of appending a
                // second copy of them.
                this.ultraDataSource2.Rows.Clear();
                for (int i = 0; i < liste_etat_pose.Length; i++)
                {
                    UltraDataRow row = this.ultraDataSource2.Rows.Add();
                    row["id"] = i;
                    row["ETAT"] = liste_etat_pose[i];
                }

                Charger();
            }
            catch (System.Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }


        }


        /// <summary>
        /// Runs one SQL union of order rows and after-sales rows and copies each result row into
        /// ultraDataSource1. Rows outside the current validated or non-validated mode are excluded
        /// by the SQL, not by the grid. Errors are reported and leave the grid with whatever rows
        /// were copied before the failure.
        /// </summary>
        void Charger()
        {
            ClassBD lect_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Clearing first makes each refresh replace the rows instead of appending to them.
                ultraDataSource1.Rows.Clear();

                // Order branch. It joins each order to its habitat info row, skipping info rows
                // marked cancelled with 'O'. p1 is the billed client, and p3 is the optional
                // delivery person, left-joined so that orders without one still appear. sp_id is
                // selected as null so that the column list lines up with the after-sales branch.
                lect_bd.Cmd.CommandText = ""
                                + " select 'BC' as Type,bc_id,bc_poste "
                                + " ,p1.pers_nom+' '+p1.pers_prenom as Client "
                                + " ,p1.pers_adr1 as adr1 ,p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis "
                                + " ,icbc_date_livr as date_liv "
                                + " ,icbc_date_pose as date_pose "
                                + " ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3 "
                                + " ,p3.pers_nom+' '+p3.pers_prenom as client_livr "
                                + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                                + " , cci_bc_origine,icbc_date_cotes,icbc_etat_pose "
                                + " , null as sp_id "
                                + " from bon_commande "
                                + "   join info_compl_bon_commande_habitat on icbc_bon=bc_id  and (icbc_annule is null or icbc_annule<>'O') "
                                + "   join client_credit on cc_id=bc_cli "
                                + "   join personne as p1 on p1.pers_id=cc_pers "
                                + "   left join personne as p3 on p3.pers_id=icbc_adr_livr "
                                + " left join commercial on icbc_commercial=cm_id "
                                + " left join vendeur on cm_vendeur=vend_id "
                                + " left join client_client_info on cci_bc=bc_id ";

                // For orders, a null state counts as not finished, so such orders appear in the
                // non-validated list; only state 2 appears in the validated list.
                if (!valid)
                {
                    lect_bd.Cmd.CommandText += " where (icbc_etat_pose is null or icbc_etat_pose <>2) ";
                }
                else
                {
                    lect_bd.Cmd.CommandText += " where icbc_etat_pose = 2 ";
                }

                // Orders whose icbc_retrait_livr is 'L' or 'R' are dropped in both modes, while
                // null and any other value are kept. This clause is appended before the union, so
                // it applies only to the order branch.
                lect_bd.Cmd.CommandText += " and ( icbc_retrait_livr is null or (icbc_retrait_livr<>'L' and icbc_retrait_livr<>'R') ) ";

                // union all keeps duplicate rows. Both branches must return the same number of
                // columns in the same order, because a union matches columns by position.
                lect_bd.Cmd.CommandText += " union all ";
                // After-sales branch. The order number falls back to sp_bon_commande_ancien when
                // sp_bon_commande is null. Columns with no after-sales equivalent are selected as
                // null, and sp_date fills the pose date.
                lect_bd.Cmd.CommandText += " select 'SAV' as Type , case when sp_bon_commande is null then sp_bon_commande_ancien else sp_bon_commande end as bc_id "
                   + " ,null as bc_poste "
                   + " ,p1.pers_nom+' '+p1.pers_prenom as Client "
                   + " ,p1.pers_adr1 as adr1 ,p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis "
                   + " , null  as date_liv "
                   + " ,sp_date as date_pose "
                   + " ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3 "
                   + " ,p3.pers_nom+' '+p3.pers_prenom as client_livr "
                   + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                   + " ,  cci_bc_origine , null as  icbc_date_cotes ,sp_etat_dossier as icbc_etat_pose  "
                   + " ,sp_id "
                   + " from sav_pose "
                   + " join client_credit on cc_id=sp_client "
                   + " join personne as p1 on p1.pers_id=cc_pers "
                   + " left join bon_commande on   sp_bon_commande=bc_id "
                   + " left join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                   + " left join personne as p3 on p3.pers_id=sp_client_livre "
                   + " left join vendeur on sp_vendeur=vend_id "
                   + " left join client_client_info on cci_bc=bc_id ";

                // Here the state is compared with the string '2', unlike the numeric comparison in
                // the order branch.
                if (!valid)
                {
                    lect_bd.Cmd.CommandText += " where sp_etat_dossier is null or sp_etat_dossier <>'2' ";
                }
                else
                {
                    lect_bd.Cmd.CommandText += " where sp_etat_dossier = '2' ";
                }


                lect_bd.Cmd.CommandText += " order by icbc_date_pose ";
                DataTable dt = new DataTable();
                lect_bd.DataAdapter.SelectCommand = lect_bd.Cmd;
                lect_bd.DataAdapter.Fill(dt);

                // Copies each result column into a grid column by name. The grid keys (such as
                // "BON COMMANDE") differ from the SQL aliases, so renaming either side means
                // updating this mapping.
                foreach (DataRow dtRow in dt.Rows)
                {

                    UltraDataRow dsRow = this.ultraDataSource1.Rows.Add();
                    dsRow["type"] = dtRow["Type"];
                    dsRow["sp_id"] = dtRow["sp_id"];
                    dsRow["BON COMMANDE"] = dtRow["bc_id"];
                    dsRow["Agence"] = dtRow["bc_poste"];
                    dsRow["CLIENT"] = dtRow["Client"];


                    dsRow["DATE LIVR"] = dtRow["date_liv"];

                    dsRow["DATE POSE"] = dtRow["date_pose"];



                    // The delivery person's address wins when its first line is non-blank;
                    // otherwise the billed client's address is used. A null adr13 gives an empty
                    // ToString, so it falls through to the client. Example: with adr13 null, adr1
                    // "1 rue X" and adr2 empty, ADRESSE becomes "1 rue X " with a trailing space.
                    if (dtRow["adr13"].ToString().Trim().Length > 0)
                    {
                        dsRow["ADRESSE"] = dtRow["adr13"] + " " + dtRow["adr23"];
                        dsRow["CPOST"] = dtRow["cpost3"];
                        dsRow["VILLE"] = dtRow["bdis3"];
                    }
                    else
                    {
                        dsRow["ADRESSE"] = dtRow["adr1"] + " " + dtRow["adr2"];
                        dsRow["CPOST"] = dtRow["cpost"];
                        dsRow["VILLE"] = dtRow["bdis"];
                    }

                    // The origin commercial from client_client_info takes precedence over the
                    // seller label; whichever is used is trimmed.
                    if (dtRow["commercial2"].ToString().Trim().Length > 0)
                    {
                        dsRow["COMMERCIAL"] = dtRow["commercial2"].ToString().Trim();
                    }
                    else
                    {
                        dsRow["COMMERCIAL"] = dtRow["commercial1"].ToString().Trim();
                    }
                    dsRow["CLIENT_LIVR"] = dtRow["client_livr"];

                    dsRow["BC ORIGINE"] = dtRow["cci_bc_origine"];


                    dsRow["DATE PC"] = dtRow["icbc_date_cotes"];

                    // A null or blank state leaves ETAT unset, which displays as empty. Any code
                    // above 2 is shown as TERMINE, so a stored 3 displays TERMINE instead of
                    // indexing past the end of liste_etat_pose. Convert.ToInt32 accepts both the
                    // numeric order state and the after-sales state.
                    if (dtRow["icbc_etat_pose"].ToString().Trim().Length > 0)
                    {
                        int etat = Convert.ToInt32(dtRow["icbc_etat_pose"]);
                        if (etat>num_termine )
                        {
                            etat = num_termine;
                        }
                        dsRow["ETAT"] = liste_etat_pose[etat];
                    }
                }


            }
            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the grid through the Infragistics print document after the user confirms the
        /// print dialog. The title and header texts are rebuilt on every call, so they follow the
        /// current window title and date.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;

                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading blank lines push the side texts below the centred title. The right
                // side shows today's date, and the left side shows the company name and its legal
                // name.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (System.Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Suggests the window title as the file name, with '/' replaced by '_' because it is not
        /// allowed in file names. The grid is exported only if the user confirms the save dialog.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula export is turned off for this grid.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);


                }

            }
            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Filtrer()
        {
            try
            {



                MessageBox.Show("filtrer a faire");





            }
            catch (System.Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens a second instance of this form in validated mode. It goes inside the same MDI
        /// parent when there is one, and otherwise opens as a top-level window. The current form
        /// stays open and unchanged.
        /// </summary>
        void VoirBonsValides()
        {
            try
            {
                FormTableauPose form = new FormTableauPose(true);

                if (this.MdiParent != null)
                {


                    form.MdiParent = this.MdiParent;
                }

                form.Show();

            }
            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves state changes for rows tagged "M" by UltraGrid_AfterCellUpdate, all in one
        /// transaction that is committed only after every tagged row has succeeded. Returns true
        /// after the commit, and false on a caught error or an unknown row type. Tags are not
        /// cleared here, so saving again reprocesses the same rows until Raz reloads the grid. The
        /// existence checks below keep that from creating a second after-sales record or invoice.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes any cell still being edited into the data source, so the last change the
                // user typed is included in the save.
                this.ultraGrid.UpdateData();

                // The connection is opened explicitly and a transaction is attached to the shared
                // command; every statement below runs on this command and is therefore inside the
                // transaction.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Walks the grid rows of the single band; untagged rows are skipped.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Tag != null)
                    {

                        if (row.Tag == "M")
                        {



                            // Type comes from the SQL literal 'BC' or 'SAV'. Any other value
                            // aborts the whole save with a rollback.
                            if (row.Cells["Type"].Text.Trim() == "BC")
                            {
                                // The order number is added as @bc once and stays on the command,
                                // where the later statements for this row reuse it.
                                int bc = Convert.ToInt32(row.Cells["BON COMMANDE"].Value);

                                bd.AjouterParam("@bc", bc);

                                bd.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_etat_pose=@etat where icbc_bon=@bc";

                                // Maps the displayed label back to its index in liste_etat_pose.
                                // For example, "PARTIEL" gives 1, while a blank cell or a label
                                // not in the list gives 0.
                                int etat = 0;

                                for (int i = 0; i < liste_etat_pose.Length; i++)
                                {
                                    if (row.Cells["ETAT"].Text.Trim() == liste_etat_pose[i])
                                    {
                                        etat = i;
                                    }
                                }


                                bd.AjouterParam("@etat", etat);

                                bd.Cmd.ExecuteNonQuery();



                                // si pas termin par cree un  sav pose
                                if (etat == num_en_cours)
                                {
                                    // An after-sales record is created only if none exists yet for
                                    // this order, so setting the same order to PARTIEL again does
                                    // not create a second one.
                                    bd.Cmd.CommandText = " select * from sav_pose where sp_bon_commande=@bc ";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt = new DataTable();
                                    bd.DataAdapter.Fill(dt);

                                    if (dt.Rows.Count == 0)
                                    {


                                        // Reads the order, its habitat info and its commercial to
                                        // seed the new record. The Rows[0] reads below require
                                        // this join to return at least one row.
                                        bd.Cmd.CommandText = " select * from bon_commande join info_compl_bon_commande_habitat on icbc_bon=bc_id and bc_id=@bc "
                                           + "  left join commercial on icbc_commercial=cm_id  ";
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        DataTable dtBCInfo = new DataTable();
                                        bd.DataAdapter.Fill(dtBCInfo);

                                        // The new id is the current maximum plus one, read inside
                                        // the same transaction. On an empty table the CASE returns
                                        // 0, so the first id is 1.
                                        bd.Cmd.CommandText = " select case when max(sp_id) is null then 0 else max(sp_id) end  from sav_pose ";
                                        int id = 0;

                                        try
                                        {
                                            id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                                        }
                                        catch (System.Exception er)
                                        {
                                            id = 1;
                                            ClassErreur.Erreur(" Probleme creation sav pose  : +\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                            return false;
                                        }

                                        // The new record starts in state 1. Its date, former order
                                        // and invoice stay null, and sp_transf stays null unless
                                        // the user declines the transfer below.
                                        bd.AjouterParam("@id", id);
                                        bd.AjouterParam("@sp_etat_dossier", 1);
                                        bd.AjouterParam("@sp_util", Class_user._id);
                                        bd.AjouterParam("@sp_date_creation", DateTime.Now);
                                        bd.AjouterParam("@sp_date_pose_initiale", dtBCInfo.Rows[0]["icbc_date_pose"]);
                                        bd.AjouterParam("@sp_client_livre", dtBCInfo.Rows[0]["icbc_adr_livr"]);
                                        bd.AjouterParam("@sp_vendeur", dtBCInfo.Rows[0]["cm_vendeur"]);

                                        bd.AjouterParam("@date", System.DBNull.Value);
                                        bd.AjouterParam("@cli", dtBCInfo.Rows[0]["bc_cli"]);
                                        bd.AjouterParam("@sp_bon_commande_ancien", System.DBNull.Value);
                                        bd.AjouterParam("@sp_facture", System.DBNull.Value);
                                        bd.AjouterParam("@sp_transf", System.DBNull.Value);

                                        // When the company's legal name does not contain HABITAT
                                        // (the ToUpper makes the check case-insensitive), the user
                                        // is asked for each order. Answering No stores 'N' in
                                        // sp_transf, and answering Yes leaves it null. The
                                        // question is shown while the transaction is still open.
                                        if (!Class_societe._raison_sociale.ToUpper().Contains("HABITAT"))
                                        {
                                            if (MessageBox.Show("Voulez vous transférer le SAV du bon " + bc.ToString() + " au dépot HABITAT ?", "TRANSFERT SAV", MessageBoxButtons.YesNo) == DialogResult.No)
                                            {
                                                bd.AjouterParam("@sp_transf", "N");
                                            }
                                        }

                                        bd.Cmd.CommandText = " insert into sav_pose (sp_id,sp_client,sp_date,sp_etat_dossier,sp_bon_commande,"
                                        + " sp_bon_commande_ancien,sp_facture,sp_util,sp_date_creation,sp_date_pose_initiale,sp_client_livre,sp_vendeur,sp_transf) "
                                        + " values (@id, @cli,@date,@sp_etat_dossier,@bc,"
                                        + "@sp_bon_commande_ancien,@sp_facture,@sp_util,@sp_date_creation,@sp_date_pose_initiale,@sp_client_livre,@sp_vendeur,@sp_transf) ";

                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                else if (etat == num_termine)
                                {// creation facture


                                    // Invoice branch for state 2. It runs only when no
                                    // info_compl_facture row references this order and
                                    // icbc_facture is blank, so an order that was already invoiced
                                    // is not invoiced again.
                                    bd.Cmd.CommandText = " select * from info_compl_facture where icf_bon=@bc ";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dtfcinfo = new DataTable();
                                    bd.DataAdapter.Fill(dtfcinfo);


                                    string num_fac = "";

                                    bd.Cmd.CommandText = " select icbc_facture from info_compl_bon_commande_habitat where icbc_bon=@bc ";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt_bcibh = new DataTable();
                                    bd.DataAdapter.Fill(dt_bcibh);

                                    if (dt_bcibh.Rows.Count > 0)
                                    {
                                        num_fac = dt_bcibh.Rows[0]["icbc_facture"].ToString().Trim();
                                    }



                                    if (dtfcinfo.Rows.Count == 0 && num_fac.Trim().Length == 0)
                                    {
                                        // montant accumulates ht + tva for each line, giving the
                                        // tax-inclusive total passed to CreerVente. Example: lines
                                        // of 100 + 20 and 50 + 10 give 180.
                                        decimal montant = 0;
                                        System.Collections.Generic.List<Class_ligne_vente> articlesVentes = new System.Collections.Generic.List<Class_ligne_vente>();

                                        // trouver les lignes du boncommande
                                        bd.Cmd.CommandText = "select * from bon_commande where bc_id=@bc";
                                        DataTable dtbc = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dtbc);

                                        bd.Cmd.CommandText = "select * from info_compl_bon_commande_habitat where icbc_bon=@bc";
                                        DataTable dticbc = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dticbc);


                                        // Reads the order lines in line order. Each one becomes a
                                        // Class_ligne_vente with a 1-based num_ligne.
                                        bd.Cmd.CommandText = "select ebc_bc,ebc_ligne,ebc_art,ebc_ref,ebc_libelle,ebc_famille "
                                            + " ,ebc_qte "
                                            + ",ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva from elem_bon_commande "
                                            + "     where ebc_bc=@bc "
                                            + " order by ebc_ligne";

                                        DataTable dtebc = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dtebc);


                                        int num_ligne = 0;
                                        foreach (DataRow row_ebc in dtebc.Rows)
                                        {
                                            num_ligne += 1;
                                            // The article is loaded through the same ClassBD, and
                                            // so within the transaction, to supply art_type and
                                            // art_puvttc for the sale line.
                                            BraleZo.GestionCommerciale.ClassArticle f_art = new BraleZo.GestionCommerciale.ClassArticle(Convert.ToInt32(row_ebc["ebc_art"]), false, bd);

                                            int ref_stk = 0;
                                            // A blank ebc_ref, including null, becomes 0 instead
                                            // of making Convert.ToInt32 fail.
                                            if (row_ebc["ebc_ref"].ToString().Trim().Length > 0)
                                            {
                                                ref_stk = Convert.ToInt32(row_ebc["ebc_ref"]);
                                            }

                                            Class_ligne_vente articleVente = new Class_ligne_vente(
                                            Convert.ToInt32(row_ebc["ebc_art"]),
                                            ref_stk
                                           , row_ebc["ebc_libelle"].ToString().Trim(),
                                             Convert.ToInt32(row_ebc["ebc_famille"]),
                                             Convert.ToDecimal(row_ebc["ebc_qte"]),
                                             Convert.ToDecimal(row_ebc["ebc_pruht"]),
                                             Convert.ToDecimal(row_ebc["ebc_ht"]),
                                             Convert.ToDecimal(row_ebc["ebc_tva"]),
                                             Convert.ToInt32(row_ebc["ebc_ctva"]),
                                             Convert.ToDecimal(row_ebc["ebc_remise"]),
                                             0,
                                             -1,
                                             0,
                                             num_ligne,
                                        bd,
                                        f_art.art_type,
                                        f_art.art_puvttc
                                            );

                                            articlesVentes.Add(articleVente);

                                            montant += (articleVente.ht + articleVente.tva);
                                        }//fin article



                                        // ClassVente is configured through static members before
                                        // CreerVente. These settings stay in place after this
                                        // method, except numAgence and numPoste, which the finally
                                        // block restores.
                                        System.Collections.Generic.List<Class_cheq_encaiss> liste_cheques = new System.Collections.Generic.List<Class_cheq_encaiss>();
                                        System.Collections.Generic.List<Reglement> listeReglement = new System.Collections.Generic.List<Reglement>();
                                        ClassVente.estFacturationImmediate = true;
                                        ClassVente.accompte = true;
                                        ClassVente.utiliseReglement = true;

                                        int numReg = 0;

                                        System.Collections.Generic.List<BraleZo.Norme.Class_menu> liste_menu = new System.Collections.Generic.List<BraleZo.Norme.Class_menu>();
                                        BraleZo.Norme.ClassVente.stockVenteId = Class_params.stock_vente_id;
                                        // CreerVente works through this static ClassBD, so the
                                        // sale is written within the same transaction as the state
                                        // update.
                                        BraleZo.Norme.ClassVente.bd = bd;
                                        int num_vente;
                                        long num_reservation;
                                        long num_depannage;
                                        string num_bc = row.Cells["BON COMMANDE"].Text.Trim();
                                        string[] equi = null;
                                        // Kept true; it is passed to CreerVente and also controls
                                        // the line copy into elem_fac_vente below, so that block
                                        // always runs.
                                        bool estimation = true;
                                        int nufac;
                                        int nufac_affiche = 0;
                                        int ctrlStock = -1;
                                        DateTime date_fac = DateTime.Now;
                                        int condition = 0;
                                        bool isPayeParCarteBancaire = false;
                                        long num_reservationcomplexe = 0;
                                        string banque = "";
                                        string num_dossier = "";
                                        int prise_compte_acompte = 0;
                                        int imprimer_TVA = 0;
                                        int taux_remise = 0;
                                        int utilPaye = 0;
                                        int cli = Convert.ToInt32(dtbc.Rows[0]["bc_cli"]);
                                        int util = Class_user._id;
                                        // Convert.ToDateTime throws on a null bc_date_liv, which
                                        // aborts the whole save.
                                        DateTime dateLivr = Convert.ToDateTime(dtbc.Rows[0]["bc_date_liv"]);
                                        string pass_hab = "";

                                        // The order's post (bc_poste, shown as Agence) sets both
                                        // the agency and the post for this sale. When it is blank,
                                        // the workstation's own agency and post are used.
                                        if (row.Cells["Agence"].Text.Trim().Length > 0)
                                        {
                                            ClassVente.numAgence = Convert.ToInt32(row.Cells["Agence"].Text);
                                            ClassVente.numPoste = Convert.ToInt32(row.Cells["Agence"].Text);
                                        }
                                        else
                                        {
                                            ClassVente.numAgence = Class_agence.ag_id;
                                            ClassVente.numPoste = Class_parametres._num_poste;
                                        }


                                        // CreerVente returns nufac and writes the displayed
                                        // invoice number into nufac_affiche by ref. The code below
                                        // uses nufac_affiche for the invoice lines and
                                        // info_compl_facture, and nufac for deposits, payments and
                                        // icbc_facture. When CreerVente returns false, nothing
                                        // more is written for this row and the loop moves on.
                                        if (ClassVente.CreerVente(false, util, numReg, ctrlStock, out date_fac, 0, cli, row.Cells["CLIENT"].Text.Trim(),
                                            condition, dateLivr, estimation, 0, imprimer_TVA, prise_compte_acompte, Class_params.stock_vente_id, articlesVentes, listeReglement,
                                            liste_cheques, equi, taux_remise, liste_menu, null, pass_hab, utilPaye, montant, 0, 0, "", 0, 0, 0, isPayeParCarteBancaire,
                                            0, 0, null, num_dossier, num_reservationcomplexe, banque, out nufac,
                                            out num_vente, out num_reservation, ref nufac_affiche, null, num_bc)
                                            )
                                        {
                                            // sauver les fac creer pour pouvoir les editer
                                            liste_fac.Add(nufac_affiche);
                                            // Once shown, the button stays visible for the life of
                                            // the form.
                                            impr_fac_toolStripButton1.Visible = true;

                                            // sauver info_compl_facutre

                                            bd.Cmd.CommandText = " if not exists (select icf_fac from info_compl_facture where icf_fac=@fv_id) "
                                            + " insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite,icf_adr_livr,icf_date_livr,icf_contact,icf_accompte,icf_date_accompte,icf_bon) "
                                            + " values (@fv_id,@icf_commercial,@icf_date_validite,@icf_adr_livr,@icf_date_livr,@icf_contact,@icf_accompte,@icf_date_accompte,@bc) "
                                            + " else update info_compl_facture set " +
                                              " icf_commercial=@icf_commercial,icf_date_validite=@icf_date_validite,icf_adr_livr=@icf_adr_livr,icf_date_livr=@icf_date_livr, "
                                             + " icf_contact=@icf_contact "
                                            + " where icf_fac=@fv_id ";

                                            // The statement above is an upsert: it inserts the
                                            // invoice info when it is absent and otherwise updates
                                            // it. The update branch leaves icf_accompte,
                                            // icf_date_accompte and icf_bon untouched. The values
                                            // come from the order's habitat info row read earlier
                                            // into dticbc.
                                            object commercial = dticbc.Rows[0]["icbc_commercial"];

                                            bd.AjouterParam("@fv_id", nufac_affiche);
                                            bd.AjouterParam("@icf_commercial", commercial);
                                            // Convert.ToDateTime throws on a null
                                            // icbc_date_validite, which aborts the whole save.
                                            bd.AjouterParam("@icf_date_validite", Convert.ToDateTime(dticbc.Rows[0]["icbc_date_validite"]));
                                            bd.AjouterParam("@icf_adr_livr", dticbc.Rows[0]["icbc_adr_livr"]);
                                            bd.AjouterParam("@icf_date_livr", dticbc.Rows[0]["icbc_date_livr"]);
                                            bd.AjouterParam("@icf_contact", dticbc.Rows[0]["icbc_contact"]);
                                            bd.AjouterParam("@icf_accompte", System.DBNull.Value);
                                            bd.AjouterParam("@icf_date_accompte", System.DBNull.Value);

                                            bd.Cmd.ExecuteNonQuery();

                                            // sauver date validation
                                            if (bc > 0)
                                            {

                                                // This inner handler rolls back and closes the
                                                // connection itself before returning false.
                                                try
                                                {
                                                    // Stamps the order with the current time as its
                                                    // validation date.
                                                    bd.Cmd.CommandText = "update bon_commande set bc_date_valid=@datev where bc_id=@bc_id";
                                                    bd.AjouterParam("@datev", DateTime.Now);
                                                    bd.AjouterParam("@bc_id", bc);

                                                    bd.Cmd.ExecuteNonQuery();

                                                    // sauver le numero fac dans l'accompte du bon de commande pas oblig qu'il y soit l'acompte a pu etre saisi a tout moment

                                                    bd.Cmd.CommandText = "update accompte_client set ac_fac=@nufac where  ac_bc=@bc_id";
                                                    // Gives the invoice number to any deposits recorded
                                                    // against this order. When there are none, the
                                                    // update matches zero rows.
                                                    bd.AjouterParam("@nufac", nufac);

                                                    bd.Cmd.ExecuteNonQuery();

                                                    // sauvegarde dans le reglement

                                                    bd.Cmd.CommandText = "update reglement set regl_fac=@nufac where  regl_id_seq in "
                                                        + "(select ac_id_reglement from accompte_client where ac_fac=@nufac) ";

                                                    // Payments are found through the deposits just
                                                    // updated, so this statement must run after the
                                                    // accompte_client update.
                                                    bd.Cmd.ExecuteNonQuery();

                                                    // mettre dans icbc le numero de facture pour savoir qu'elle est faire
                                                    bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_facture=@nufac where icbc_bon=@bc_id";
                                                    // Reuses @nufac and @bc_id, which were added to the
                                                    // shared command by the earlier statements.
                                                    bd.Cmd.ExecuteNonQuery();


                                                }
                                                catch (System.Exception er)
                                                {
                                                    bd.Trans.Rollback();
                                                    bd.Cmd.Connection.Close();
                                                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                                                    return false;
                                                }


                                            }

                                            // Sets the order number on the deposits now linked to
                                            // this invoice.
                                            bd.Cmd.CommandText = "update accompte_client set ac_bc=@bc  where ac_fac=@numfac";
                                            bd.AjouterParam("@numfac", nufac);

                                            bd.Cmd.ExecuteNonQuery();

                                            // sauvegarde les lignes dans elem_fac_vente

                                            if (estimation)
                                            {
                                                // Copies the sale lines under nufac_affiche,
                                                // numbered from 1 in articlesVentes order. efv_ref
                                                // is always null here. The fixed parameters are
                                                // added once, and the per-line ones are set again on
                                                // each pass.
                                                bd.Cmd.CommandText = "insert into elem_fac_vente (efv_fac,efv_ligne,efv_art,efv_ref,efv_libelle,efv_famille,efv_qte,efv_pruht,efv_ht,efv_tva,efv_remise,efv_ctva) " +
                                                  " values (@efv_fac,@efv_ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte,@efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva) ";

                                                bd.AjouterParam("@efv_ref", DBNull.Value);
                                                bd.AjouterParam("@efv_fac", nufac_affiche);

                                                int efv_ligne = 0;
                                                foreach (Class_ligne_vente art in articlesVentes)
                                                {
                                                    efv_ligne++;
                                                    bd.AjouterParam("@efv_ligne", efv_ligne);
                                                    bd.AjouterParam("@efv_art", art.art_id);
                                                    string lib = art.lib.Trim();
                                                    // Labels are cut to 40 characters, so a 55-character
                                                    // label keeps only its first 40.
                                                    if (lib.Length > 40)
                                                    {
                                                        lib = lib.Substring(0, 40);
                                                    }
                                                    bd.AjouterParam("@efv_libelle", lib);
                                                    bd.AjouterParam("@efv_famille", art.famille);
                                                    bd.AjouterParam("@efv_qte", art.qte);
                                                    bd.AjouterParam("@efv_pruht", art.pruht);
                                                    bd.AjouterParam("@efv_ht", art.ht);
                                                    bd.AjouterParam("@efv_tva", art.tva);
                                                    bd.AjouterParam("@efv_remise", art.remise);
                                                    bd.AjouterParam("@efv_ctva", art.ctva);

                                                    bd.Cmd.ExecuteNonQuery();
                                                }

                                            }



                                            if (Class_societe._type_societe == "habitat")
                                            {
                                                bd.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_facture=@icbc_facture where icbc_bon=@icbc_bon";
                                                bd.AjouterParam("@icbc_facture", nufac);
                                                bd.AjouterParam("@icbc_bon", bc);
                                            }

                                        }

                                    }




                                }
                            }
                            else if (row.Cells["Type"].Text.Trim() == "SAV")
                            {
                                // For after-sales rows, only the state is written; no record or
                                // invoice is created. sp_id comes from the hidden grid column.
                                bd.Cmd.CommandText = " update sav_pose set sp_etat_dossier=@etat where sp_id=@sp_id";
                                bd.AjouterParam("@sp_id", Convert.ToInt32(row.Cells["sp_id"].Text));

                                int etat = 0;

                                for (int i = 0; i < liste_etat_pose.Length; i++)
                                {
                                    if (row.Cells["ETAT"].Text.Trim() == liste_etat_pose[i])
                                    {
                                        etat = i;
                                    }
                                }


                                bd.AjouterParam("@etat", etat);

                                bd.Cmd.ExecuteNonQuery();

                            }
                            else
                            {
                                // An unknown type rolls back everything already written for
                                // earlier rows and stops the save.
                                MessageBox.Show("type : " + row.Cells["Type"].Text + " non prévu !! Contacter Bralezo ");

                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }


                        }
                    }
                }


                // The commit happens once after all rows, so a failure on any row discards the
                // changes made for every row.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;



            }
            catch (DbException er)
            {
                // Database errors roll back when a transaction was started, then get reported.
                // Other exceptions go to the next handler, which reports them.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }

            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path, including the returns inside the loop. It resets the
                // static sale agency and post that the invoice branch may have changed, and closes
                // the connection.
                ClassVente.numAgence = Class_agence.ag_id;
                ClassVente.numPoste = Class_parametres._num_poste;
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// After the print dialog is confirmed, opens one invoice document form per number in
        /// liste_fac, in creation order. Cancelling the dialog opens nothing.
        /// </summary>
        void ImprimerFactures()
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (int num_fac in liste_fac)
                    {
                        FormEditDocCommercialHabitat form = new FormEditDocCommercialHabitat(num_fac, "F");
                        form.Show();
                    }
                }
            }
            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        /// <summary>
        /// Opens one certificate form per selected row. SAV rows pass sp_id with isSav true, and
        /// order rows pass the order number. Grid row selection is single, so at most one form
        /// opens per click, and an empty selection only shows a message.
        /// </summary>
        void CertificatPose()
        {
            try
            {
                if (this.ultraGrid.Selected.Rows.Count > 0)
                {
                    foreach (UltraGridRow row in this.ultraGrid.Selected.Rows)
                    {
                        bool isSav = false;
                        int numDocument = 0;

                        if (row.Cells["Type"].Text.Trim() == "SAV")
                        {
                            isSav = true;
                            numDocument = Convert.ToInt32(row.Cells["sp_id"].Text);
                        }
                        else
                        {
                            numDocument = Convert.ToInt32(row.Cells["BON COMMANDE"].Text);
                        }

                        FormEditCertificatPose f = new FormEditCertificatPose(numDocument, isSav);
                        f.Show();



                    }

                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne");
                }
            }
            catch (System.Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        #endregion



        #region " Evenements "

        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach this handler even while the grid has focus.
        /// Ctrl+X is used for the Excel export here.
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
            catch (System.Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
            catch (System.Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Loading happens on Load, after the constructor has set the valid flag that Charger
        /// needs.
        /// </summary>
        private void FormListeBonPreparation_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void Cli_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void Bc_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void Bon_valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            VoirBonsValides();
        }

        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {


        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// Only edits to ETAT mark a row for Enregistrer; changes to any other column are not
        /// saved. Exceptions here are swallowed without a report.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "ETAT")
                {
                    e.Cell.Row.Tag = "M";
                }

            }
            catch (System.Exception)
            {


            }
        }

        private void Impr_fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerFactures();
        }

        private void Certif_toolStripButton1_Click(object sender, EventArgs e)
        {
            CertificatPose();
        }

        #endregion


        #region " Designer "

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the two data sources and the grid. The grid's ETAT column uses
        /// etat_ultraDropDown1 as a drop-down, which displays ETAT and carries id as its value;
        /// Enregistrer reads the cell's Text, so it works on the displayed label. The column keys
        /// of ultraDataSource1 must match the names used in Charger and Enregistrer. Type is shown
        /// first, sp_id is hidden, row selection is single, and a filter row is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauPose));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BON COMMANDE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC ORIGINE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMMERCIAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT_LIVR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE PC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE LIVR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE POSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADRESSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPOST");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Agence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sp_id");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETAT");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETAT");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BON COMMANDE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC ORIGINE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMERCIAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETAT", -1, "etat_ultraDropDown1");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT_LIVR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE PC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE LIVR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE POSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADRESSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPOST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sp_id");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bon_valid_toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bon_valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.certif_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_fac_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.rafraichir_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.etat_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.etat_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.bon_valid_toolStripSeparator1,
            this.bon_valid_toolStripButton1,
            this.toolStripSeparator1,
            this.enr_toolStripButton1,
            this.toolStripSeparator2,
            this.certif_toolStripButton1,
            this.impr_fac_toolStripButton1,
            this.rafraichir_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 62;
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
            // bon_valid_toolStripSeparator1
            // 
            this.bon_valid_toolStripSeparator1.Name = "bon_valid_toolStripSeparator1";
            this.bon_valid_toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bon_valid_toolStripButton1
            // 
            this.bon_valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bon_valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("bon_valid_toolStripButton1.Image")));
            this.bon_valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bon_valid_toolStripButton1.Name = "bon_valid_toolStripButton1";
            this.bon_valid_toolStripButton1.Size = new System.Drawing.Size(157, 22);
            this.bon_valid_toolStripButton1.Text = "Voir les poses validées";
            this.bon_valid_toolStripButton1.Click += new System.EventHandler(this.Bon_valid_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(81, 22);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // certif_toolStripButton1
            // 
            this.certif_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.certif_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("certif_toolStripButton1.Image")));
            this.certif_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.certif_toolStripButton1.Name = "certif_toolStripButton1";
            this.certif_toolStripButton1.Size = new System.Drawing.Size(104, 22);
            this.certif_toolStripButton1.Text = "Certificat pose";
            this.certif_toolStripButton1.Click += new System.EventHandler(this.Certif_toolStripButton1_Click);
            // 
            // impr_fac_toolStripButton1
            // 
            this.impr_fac_toolStripButton1.BackColor = System.Drawing.Color.Crimson;
            this.impr_fac_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.impr_fac_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_fac_toolStripButton1.Image")));
            this.impr_fac_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_fac_toolStripButton1.Name = "impr_fac_toolStripButton1";
            this.impr_fac_toolStripButton1.Size = new System.Drawing.Size(217, 22);
            this.impr_fac_toolStripButton1.Text = "Imprimer les factures générées";
            this.impr_fac_toolStripButton1.Visible = false;
            this.impr_fac_toolStripButton1.Click += new System.EventHandler(this.Impr_fac_toolStripButton1_Click);
            // 
            // rafraichir_toolStripButton1
            // 
            this.rafraichir_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("rafraichir_toolStripButton1.Image")));
            this.rafraichir_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rafraichir_toolStripButton1.Name = "rafraichir_toolStripButton1";
            this.rafraichir_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.rafraichir_toolStripButton1.Text = "Rafraichir";
            this.rafraichir_toolStripButton1.Click += new System.EventHandler(this.Rafraichir_toolStripButton1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataColumn8.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(System.DateTime);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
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
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.etat_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 425);
            this.ultraGroupBox2.TabIndex = 64;
            // 
            // etat_ultraDropDown1
            // 
            this.etat_ultraDropDown1.CalcManager = this.ultraCalcManager1;
            this.etat_ultraDropDown1.DataSource = this.ultraDataSource2;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.etat_ultraDropDown1.DisplayLayout.Appearance = appearance2;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.etat_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.etat_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.etat_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.etat_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etat_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.etat_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etat_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.etat_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.etat_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.etat_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.etat_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.etat_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.etat_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.etat_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.etat_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance9;
            this.etat_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.etat_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.etat_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.etat_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.etat_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.etat_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.etat_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance12;
            this.etat_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.etat_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.etat_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.etat_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.etat_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.etat_ultraDropDown1.DisplayMember = "ETAT";
            this.etat_ultraDropDown1.Location = new System.Drawing.Point(426, 170);
            this.etat_ultraDropDown1.Name = "etat_ultraDropDown1";
            this.etat_ultraDropDown1.Size = new System.Drawing.Size(156, 80);
            this.etat_ultraDropDown1.TabIndex = 63;
            this.etat_ultraDropDown1.ValueMember = "id";
            this.etat_ultraDropDown1.Visible = false;
            // 
            // ultraDataSource2
            // 
            ultraDataColumn16.DataType = typeof(short);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17});
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 138;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 129;
            ultraGridColumn5.Header.VisiblePosition = 3;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn6.CellAppearance = appearance15;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn6.Width = 148;
            ultraGridColumn7.Header.Caption = "CLIENT FAC";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.Caption = "CLIENT LIVR";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Width = 103;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Width = 105;
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 58;
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance18.BackHatchStyle = Infragistics.Win.BackHatchStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance20.BackColor = System.Drawing.Color.Orange;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 409);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            // 
            // FormTableauPose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormTableauPose";
            this.Text = "SUIVI DES POSES";
            this.Load += new System.EventHandler(this.FormListeBonPreparation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.etat_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
