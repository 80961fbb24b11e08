/*
 * Lists sales invoices and delivery notes (BL) in an Infragistics grid bound to the liste_bl_fac
 * table of the gestion_comm dataset, and lets the user reload, filter and delete them. Raz loads
 * the invoice view, choosing a query from company settings and the date editors, and also reloads
 * cheques, info_conso, client contact emails and the invoice mail message. Raz_bl loads delivery
 * notes through inline SQL instead, and ChargerElems re-filters the list by dates, invoice numbers
 * and client name. The charge flag set in Raz decides whether data loads at once, _affiche_fac
 * records which of the two views is shown, and tab_fac is emptied by Raz and Raz_bl. Supprimer
 * works on the grid's selected rows and writes straight to the database.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_liste_fac_bl_vente_vente : Form
    {
        private int nb_envoi;
        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private gestion_comm gestion_comm;
        private BindingSource listeblfacBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.liste_bl_facTableAdapter liste_bl_facTableAdapter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem VisualiserToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem supprtoolStripMenuItem1;
        private ToolStripMenuItem valid_toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter elem_fac_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter elem_bl_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_facTableAdapter elem_bl_facTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        private ToolStripMenuItem impr_toolStripMenuItem1;
        public UltraGroupBox ultraGroupBox4;
        private ComboBox type_comboBox1;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private UltraLabel ultraLabel5;
        private UltraTextEditor cli_ultraTextEditor1;
        private UltraLabel ultraLabel4;
        private UltraMaskedEdit fin_fac_ultraMaskedEdit1;
        private UltraMaskedEdit deb_fac_ultraMaskedEdit1;
        private UltraLabel ultraLabel6;
        public UltraButton valid_fac_ultraButton1;
        public UltraButton valid_date_ultraButton1;
        public UltraButton annul_fac_ultraButton1;
        public UltraButton annul_date_ultraButton2;
        private ToolStripDropDownButton presentation_toolStripDropDownButton1;
        private ToolStripMenuItem détailléeParBLToolStripMenuItem;
        private ToolStripMenuItem totalParBLToolStripMenuItem;
        private ToolStripMenuItem parPrixParBLToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton caisse_toolStripButton1;
        public UltraButton doc_ultraButton1;
        private PrintDialog printDialog1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton impr_liste_toolStripButton1;
        private PrintDialog printDialog2;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private ToolStripButton col_toolStripButton1;
        public UltraGroupBox ultraGroupBox1;
        private ToolStripMenuItem mailsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tteFacsToolStripButton1;
        private UltraDropDown stkultraDropDown1;
        private BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
        public UltraButton moisSuivultraButton3;
        public UltraButton moisPrecultraButton2;
        public UltraButton moisCourantultraButton1;
        private UltraLabel info_charge_ultraLabel7;
        private ToolStripButton liste_fac_toolStripButton1;
        private ToolStripMenuItem parFamilleParBLToolStripMenuItem;
        private ToolStripMenuItem bl_wacom_toolStripMenuItem1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripMenuItem legalySpaceToolStripMenuItem;
        private ToolStripButton bl_wacom_toolStripButton1;

        private Hashtable tab_fac = new Hashtable();
        private bool quit = true;
       
        /// <summary>
        /// Sets both date editors to today, which Raz later reads as the sign that no range was
        /// chosen. The dispose argument is kept in quit, and the presentation menu is hidden unless
        /// Class_params.cadencier is set.
        /// </summary>
        public Form_liste_fac_bl_vente_vente(bool dispose)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            quit = dispose;

            deb_ultraDateTimeEditor1.DateTime = DateTime.Today;
            fin_ultraDateTimeEditor2.DateTime = DateTime.Today;
            if (Class_params.cadencier == false)
            {
                this.presentation_toolStripDropDownButton1.Visible = false;
            }
        }
        // les factures sont elles charger
        private bool charge = true;
        /// <summary>
        /// A separate typed dataset holding info_conso, refilled by Raz and Raz_bl after constraint
        /// checking is turned off.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.DataSet_2 dataset2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.info_consoTableAdapter infoconsotableadapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.info_consoTableAdapter();
        /// <summary>
        /// Client contacts with their email, one row per contact, rebuilt by Raz from
        /// contact_client joined to personne on contc_pers.
        /// </summary>
        private System.Data.DataTable dt_contact_cli = new System.Data.DataTable();
        private string _presentation = "";
        /// <summary>
        /// Holds every mmf_message row of message_mail_facture, in mmf_id order and joined by
        /// newlines; rebuilt by Raz.
        /// </summary>
        private string message_fac_perso = "";

        // methode de recherche BL et fac
        public void Raz()
        {
            try
            {
                // This ClassBD object is created up front and reused for the contact and message
                // queries near the end of the method.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                           Class_var.Get_serveur(), Class_var.Get_instance());


                //Traîtement particulier pour meubles et industrie
                if (Class_params._facturation_immediate || Class_societe._type_societe == "meuble"
                    || FormParamsDivers.faccli_charge_auto == false)
                {
                    // In these modes nothing loads automatically. Clearing charge makes the cheque
                    // fill below skip, the info label is shown, and the date validate/cancel and
                    // invoice cancel buttons are hidden.
                    info_charge_ultraLabel7.Visible = true;
                    charge = false;
                    valid_date_ultraButton1.Visible = false;
                    annul_date_ultraButton2.Visible = false;
                    annul_fac_ultraButton1.Visible = false;
                }
                else { info_charge_ultraLabel7.Visible = false; }

                _affiche_fac = true;
                if (Class_params._facturation_immediate || Class_societe._type_societe == "meuble")
                {
                    tteFacsToolStripButton1.Visible = false;
                    if (charge == true)
                    {
                        this.liste_bl_facTableAdapter.FillBy_sans_ecr_cli(gestion_comm.liste_bl_fac);
                    }
                    this.caisse_toolStripButton1.Visible = true;
                }
                else
                {
                    this.caisse_toolStripButton1.Visible = false;

                    DateTime d = DateTime.Today;
                    DateTime f = DateTime.Today;

                    // Both editors still at today, as the constructor leaves them, means no range
                    // was chosen, so a default window is computed. Example with today 15 May:
                    // AddDays(-15+1) gives 1 May, AddMonths(-3) gives 1 February and AddDays(-1)
                    // gives 31 January for d. f is 22 May while the end editor shows 21 May, so f
                    // stays one day past the displayed end, as in the else branch.
                    if (deb_ultraDateTimeEditor1.DateTime == DateTime.Today && fin_ultraDateTimeEditor2.DateTime == DateTime.Today)
                    {
                        d = DateTime.Today.AddDays(-DateTime.Today.Day + 1).AddMonths(-3).AddDays(-1);
                        f = DateTime.Today.AddDays(7);

                        deb_ultraDateTimeEditor1.DateTime = d;
                        fin_ultraDateTimeEditor2.DateTime = f.AddDays(-1);
                    }
                    else
                    {
                        // A user-chosen range is used as is, with f moved one day past the end
                        // date.
                        d = Convert.ToDateTime(deb_ultraDateTimeEditor1.DateTime);
                        f = Convert.ToDateTime(fin_ultraDateTimeEditor2.DateTime);
                        f = f.AddDays(1);
                    }
                    // When automatic loading is off, no fill happens here and liste_bl_fac keeps
                    // whatever rows it already has.
                    if (FormParamsDivers.faccli_charge_auto == true)
                    {
                        // If the combo has no selection yet, FillByFacVenteSupEgalDate is used,
                        // because index 0 is only selected further down in this method.
                        if (type_comboBox1.SelectedItem != null && type_comboBox1.SelectedItem.ToString() == "TOUT")
                        {
                            liste_bl_facTableAdapter.FillByToutPeriode(gestion_comm.liste_bl_fac, d, f);
                        }
                        else
                        {
                            liste_bl_facTableAdapter.FillByFacVenteSupEgalDate(gestion_comm.liste_bl_fac, d, f);
                        }

                    }

                }
                // Newest date first; among rows with the same date, the higher id comes first.
                listeblfacBindingSource.Sort = "date desc,id desc";

                if (charge == true)
                {
                    this.cheque_encaissTableAdapter1.Fill_cheq_cli(gestion_comm.cheque_encaiss);
                }

                // With constraint checking off, the info_conso fill does not raise a
                // ConstraintException on rows that break the dataset's key or null rules.
                this.dataset2.EnforceConstraints = false;
                infoconsotableadapter.Fill(dataset2.info_conso);
           

                // The per-invoice cache and the facture counters are reset on every reload.
                tab_fac.Clear();
                facture.id_max = 0;
                facture.fac_num_max = 0;
                // This selection happens after the fill above, so it only affects later reloads
                // and ChargerElems.
                if (type_comboBox1.SelectedItem == null)
                {
                    type_comboBox1.SelectedIndex = 0;
                }
                _presentation = "";

                // The mails menu is offered only when Form_param_mail._email is not blank after
                // trimming.
                if (Form_param_mail._email.Trim() != "")
                {
                    mailsToolStripMenuItem.Visible = true;
                }
                else
                {
                    mailsToolStripMenuItem.Visible = false;
                }
                if (Class_parametres.Legaly_space == true)
                {
                    legalySpaceToolStripMenuItem.Visible = true;
                }
                else
                {
                    legalySpaceToolStripMenuItem.Visible = false;
                }

                if (Class_params._facturation_immediate || Class_societe._type_societe == "meuble"
                    || FormParamsDivers.faccli_charge_auto == false)
                {
                    // Same condition as at the top of the method. The date editors are made
                    // nullable and emptied, so ChargerElems treats the dates as unset and uses its
                    // wide default range. This also overrides the default window set above when
                    // only faccli_charge_auto is false.
                    deb_ultraDateTimeEditor1.Nullable = true;
                    fin_ultraDateTimeEditor2.Nullable = true;
                    deb_ultraDateTimeEditor1.Value = null;
                    fin_ultraDateTimeEditor2.Value = null;
                }

                dt_contact_cli = new System.Data.DataTable();
                bd.Cmd.CommandText = "select contc_cli,contc_libelle,pers_email  from contact_client join personne on contc_pers=pers_id ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_contact_cli);

                bd.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt_message = new System.Data.DataTable();
                bd.DataAdapter.Fill(dt_message);
                message_fac_perso = "";
                // Messages are joined in mmf_id order with a newline between them and none at the
                // end: rows "A" and "B" give "A\nB". With no rows the message stays empty.
                if (dt_message.Rows.Count > 0)
                {
                    int i1 = 0;
                    foreach (System.Data.DataRow Lig in dt_message.Rows)
                    {
                        if (i1 > 0)
                        {
                            message_fac_perso += "\n";
                        }
                        message_fac_perso += Lig["mmf_message"].ToString();
                        i1++;
                    }

                }

                // The wacom BL menu item is made visible when Class_params.wacom is true.
                if (Class_params.wacom == true)
                {
                    bl_wacom_toolStripMenuItem1.Visible = true;
                }

            }
            catch (Exception er)
            {
                // A failure at any step is reported through ClassErreur with the current company
                // name and Program.maj. The steps after the failing one do not run.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Reloads liste_bl_fac from the filter controls. Each unset filter falls back to a wide
        /// default: dates from 1 January 1900 to 31 December 2070, and invoice numbers from 0 to
        /// int.MaxValue. A chosen end date is moved one day forward, matching the +1 day convention
        /// of Raz.
        /// </summary>
        private void ChargerElems()
        {
            try
            {
                DateTime date_deb = System.Convert.ToDateTime("01/01/1900");
                DateTime date_fin = System.Convert.ToDateTime("31/12/2070");
                int n_fac_deb = 0;
                int n_fac_fin = int.MaxValue;
                if (deb_ultraDateTimeEditor1.Value != null)
                {
                    date_deb = deb_ultraDateTimeEditor1.DateTime.Date;
                }
                if (fin_ultraDateTimeEditor2.Value != null)
                {
                    date_fin = fin_ultraDateTimeEditor2.DateTime.Date;
                    date_fin = date_fin.AddDays(1);
                }
                // A non-empty invoice-number box is converted with Convert.ToInt32. A value that
                // does not convert throws and lands in the catch below, so no reload happens.
                if (deb_fac_ultraMaskedEdit1.Text.Trim().Length > 0)
                {
                    n_fac_deb = System.Convert.ToInt32(deb_fac_ultraMaskedEdit1.Value);
                }
                if (fin_fac_ultraMaskedEdit1.Text.Trim().Length > 0)
                {
                    n_fac_fin = System.Convert.ToInt32(fin_fac_ultraMaskedEdit1.Value);
                }
                // cas ou il n'y a pas date ni cli ni num facture dans les trois cas, JOINTURE EXTERNE
                if (deb_ultraDateTimeEditor1.Value == null && fin_ultraDateTimeEditor2.Value == null
                    && deb_fac_ultraMaskedEdit1.Text.Trim().Length == 0
                    && fin_fac_ultraMaskedEdit1.Text.Trim().Length == 0
                    && cli_ultraTextEditor1.Text.Trim().Length == 0)
                {
                    // With no criterion at all, only the start date moves, to seven days before
                    // today, while the end stays at the 2070 default. On 15 May, for example, the
                    // range starts on 8 May.
                    date_deb = System.DateTime.Today.AddDays(-7);
                }
                // Only this query receives the invoice-number range; the TOUT and default queries
                // filter by dates and client name only. The client text is wrapped in % on both
                // sides, so an empty box gives "%%".
                if (Class_params._facturation_immediate || Class_societe._type_societe == "meuble")
                {
                    this.liste_bl_facTableAdapter.FillBy_sans_ecr_cli_nom_date_numfac(gestion_comm.liste_bl_fac,
                        "%" + cli_ultraTextEditor1.Text + "%", date_deb, date_fin, n_fac_deb, n_fac_fin);
                }
                else if (type_comboBox1.SelectedItem != null && type_comboBox1.SelectedItem.ToString() == "TOUT")
                {
                    liste_bl_facTableAdapter.FillByToutPeriodeNom(gestion_comm.liste_bl_fac, date_deb, date_fin, "%" + cli_ultraTextEditor1.Text + "%");
                }
                else
                {
                    //jointure interne que facture, personne ,reglement, mode reglement
                    this.liste_bl_facTableAdapter.FillByFacVenteSupEgalDateNom(gestion_comm.liste_bl_fac, date_deb, date_fin, "%" + cli_ultraTextEditor1.Text + "%");
                }


                listeblfacBindingSource.Sort = "date desc,id desc";
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the list through FillBy_fac_vente with no date, number or client filter; errors
        /// are reported through ClassErreur.
        /// </summary>
        private void ToutesFacs()
        {
            try
            {
                this.liste_bl_facTableAdapter.FillBy_fac_vente(gestion_comm.liste_bl_fac);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
       
        /// <summary>
        /// True after Raz and false after Raz_bl; it records which kind of document the grid
        /// currently holds.
        /// </summary>
        private bool _affiche_fac = true;
        /// <summary>
        /// Loads delivery notes for the date editors' range through inline SQL instead of a table
        /// adapter. It then refreshes cheques, articles and info_conso and clears tab_fac.
        /// </summary>
        public void Raz_bl()
        {
            try
            {
                _affiche_fac = false;
                // Each row is tagged 'BL' in the doc column, which Supprimer uses to tell it from
                // invoices. Montant is the sum of ht plus tva over the BL's elem_bl_vente lines.
                // When there are no such lines, that SUM is null and the total comes from vente
                // rows whose v_bl is the BL id. Because reglement and mode_reglement are LEFT
                // JOINs, a BL without payment still appears, with a null Règlement. Because
                // mr_libelle is in the GROUP BY, a BL paid by two different modes gives two rows.
                string cmd = "SELECT     'BL' AS doc, bon_liv_vente.blv_id AS id, bon_liv_vente.blv_date AS date, bon_liv_vente.blv_cli AS cli, bon_liv_vente.blv_fac AS fac, " +
                                        " bon_liv_vente.blv_util AS util, bon_liv_vente.blv_date_valid AS date_valid, bon_liv_vente.blv_type AS type, bon_liv_vente.blv_poste AS poste, " +
                                        "  bon_liv_vente.blv_stock AS stock, personne.pers_nom + '  ' + personne.pers_prenom AS client, " +
                                        " (select  case when(select  SUM(elem_bl_vente.ebv_ht + elem_bl_vente.ebv_tva)  from                      elem_bl_vente  where elem_bl_vente.ebv_bl = bon_liv_vente.blv_id)  is null then  (select sum(v_ht + v_tva) from vente where v_bl = blv_id)  " +
                                        "else   (select  SUM(elem_bl_vente.ebv_ht + elem_bl_vente.ebv_tva)  from                        elem_bl_vente  where elem_bl_vente.ebv_bl = bon_liv_vente.blv_id)   end)" +
                                        "                        AS Montant,  mode_reglement.mr_libelle AS Règlement,blv_type as type,pers_email " +
                                        " ,cc_afacturage " +
                                        " FROM         bon_liv_vente INNER JOIN " +
                                        "                        client_credit ON client_credit.cc_id = bon_liv_vente.blv_cli  " +
                                        "                        INNER JOIN                        personne ON personne.pers_id = client_credit.cc_pers  " +

                                        " LEFT OUTER JOIN " +
                                        "                        reglement ON reglement.regl_fac = bon_liv_vente.blv_id and regl_cli = blv_cli  " +
                                        " LEFT OUTER JOIN " +
                                        "                        mode_reglement ON mode_reglement.mr_id = reglement.regl_mode  " +
                                        " where blv_date>=@deb and blv_date<@fin " +
                                        " GROUP BY bon_liv_vente.blv_id, bon_liv_vente.blv_date, bon_liv_vente.blv_cli, bon_liv_vente.blv_fac, bon_liv_vente.blv_util, bon_liv_vente.blv_date_valid, " +
                                        "                        bon_liv_vente.blv_type, bon_liv_vente.blv_poste, bon_liv_vente.blv_stock, personne.pers_nom + '  ' + personne.pers_prenom, " +
                                        "                        mode_reglement.mr_libelle,blv_type,pers_email,cc_afacturage ";




                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = cmd;
                // Only the date part of each editor is passed. @fin is one day past the end date
                // and is compared with < in the query.
                bd.AjouterParam("@deb", this.deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", this.fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));

                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The rows go into the same liste_bl_fac table the invoice queries fill. The
                // query's aliases give them the doc, id, date, fac and date_valid columns that
                // Supprimer reads.
                bd.DataAdapter.Fill(gestion_comm.liste_bl_fac);
                listeblfacBindingSource.Sort = "date desc,id desc";
                this.cheque_encaissTableAdapter1.Fill_cheq_cli(gestion_comm.cheque_encaiss);

                articleTableAdapter1.Fill(gestion_comm.article);

                this.dataset2.EnforceConstraints = false;
                infoconsotableadapter.Fill(dataset2.info_conso);
            

                tab_fac.Clear();
                _presentation = "";

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        // donnée à transmettre chaine de car permettant d'affecter les données du grid
        // à des variables d'environnement 
        string st_type = "";
        string st_nom = "";
        string st_date = "";
        string st_fac = "";
        /// <summary>
        /// Deletes the grid's selected BLs and invoices after a Yes answer, in two passes over the
        /// rows. The first pass deselects each selected row that has a validation date, with a
        /// message for BLs and invoices. The second pass deletes what is still selected. Deleted
        /// rows are only greyed in the grid, not removed or reloaded.
        /// </summary>
        private void Supprimer()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces pièces ? ", "CONFIRMATION SUPPRESSION",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                           Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {

                    foreach (UltraGridRow Lig in ultraGrid1.Rows)
                    {
                        if (Lig.Selected)
                        {


                            // A non-blank date_valid marks a validated document. Such rows are
                            // deselected here so the delete loop below skips them; a row of any
                            // other doc kind is deselected without a message.
                            if (Lig.Cells["date_valid"].Value != null && (Lig.Cells["date_valid"].Value).ToString().Trim() != "")
                            {


                                if (((Lig.Cells["doc"].Value).ToString()).ToUpper().Trim() == "BL")
                                {
                                    MessageBox.Show("Le BL N° " + (Lig.Cells["id"].Value).ToString() + " du "
                                        + System.Convert.ToDateTime(Lig.Cells["date"].Value).ToShortDateString()
                                        + " a déjà été validé le "
                                        + System.Convert.ToDateTime(Lig.Cells["date_valid"].Value).ToShortDateString()
                                        + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");

                                }
                                else if (((Lig.Cells["doc"].Value).ToString()).ToUpper().Trim() == "FAC")
                                {
                                    MessageBox.Show("La Facture N° " + (Lig.Cells["fac"].Value).ToString() + " du "
                                        + System.Convert.ToDateTime(Lig.Cells["date"].Value).ToShortDateString()
                                        + " a déjà été validé le "
                                        + System.Convert.ToDateTime(Lig.Cells["date_valid"].Value).ToShortDateString()
                                        + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");
                                }
                                Lig.Selected = false;
                            }
                        }
                    }
                    // The connection is opened once, and the single @id parameter, created with
                    // DBNull, only has its Value changed for each row. All statements in the loop
                    // therefore share one connection, which finally closes even after an error.
                    bd.Cmd.Connection.Open();
                    bd.AjouterParam("@id", System.DBNull.Value);

                    foreach (UltraGridRow Lig in ultraGrid1.Rows)
                    {
                        if (Lig.Selected)
                        {

                            // For a BL row the id column is the blv_id; for an invoice row it is
                            // the fv_id used by both statements below.
                            bd.Cmd.Parameters["@id"].Value = System.Convert.ToInt32(Lig.Cells["id"].Value);
                            if (((Lig.Cells["doc"].Value).ToString()).ToUpper().Trim() == "BL")
                            {
                                bd.Cmd.CommandText = "delete from bon_liv_vente where blv_id=@id";
                                bd.Execute(Class_user._id);
                                // The row stays in the grid, greyed, until the list is reloaded.
                                Lig.Appearance.BackColor = System.Drawing.Color.DarkGray;

                            }
                            else if (((Lig.Cells["doc"].Value).ToString()).ToUpper().Trim() == "FAC")
                            {
                                // BLs pointing at the invoice are detached first by setting
                                // blv_fac to null, and then the facture_vente row is deleted.
                                // Those BLs stay in the database with no invoice.
                                bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=null where blv_fac=@id";
                                bd.Execute(Class_user._id);

                                bd.Cmd.CommandText = "delete from facture_vente where fv_id=@id";
                                bd.Execute(Class_user._id);

                                Lig.Appearance.BackColor = System.Drawing.Color.DarkGray;
                            }

                        }
                    }
                }
                catch (Exception er)
                {
                    // An error ends the loop at the failing row, and the remaining selected rows
                    // are not processed.
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

    }
}
