/*
 * Shows active credit clients in a grid where each client's type and seller can be picked from
 * lookup lists, then writes only the changed rows back to the database in one transaction. On
 * load, both lookup tables are filled and a client query is bound to the grid. Editing a type or
 * seller cell paints its row yellow and tags it "M". Saving walks the rows, writes the tagged ones
 * and clears the marks after commit. Printing and Excel export work on the grid as shown, and
 * Ctrl+P, Ctrl+X and Ctrl+S reach the same actions as the toolbar buttons.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.Misc;
using BraleZo.RecupErreur;
using System.Drawing.Printing;
using BraleZo.BD;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public class FormListeClientSansType : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Main grid; its column keys are the aliases of the query in Raz (cc_id, pers_nom,
        /// pers_prenom, type, vendeur), so renaming an alias there breaks both the layout and the
        /// cell lookups in Enregistrer.
        /// </summary>
        private UltraGrid ultraGrid;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Hidden list behind the grid's type column: the cell stores tc_id and shows tc_libelle,
        /// both read from dataSet_clients.type_client.
        /// </summary>
        private UltraDropDown typeClientultraDropDown1;
        /// <summary>
        /// Holds only the type_client and vendeur lookup tables read by the two drop-downs; the
        /// client rows go into a separate DataTable.
        /// </summary>
        private DataSet_clients dataSet_clients;
        private BindingSource typeclientBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.type_clientTableAdapter type_clientTableAdapter;
        private UltraDropDown vendeurultraDropDown1;
        private BindingSource vendeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeurTableAdapter vendeurTableAdapter;
        protected internal ToolStripButton enr_toolStripButton;

        public FormListeClientSansType()
        {
          
            // Appliquer_couleur is called after InitializeComponent so the form's controls already
            // exist when the form is passed to it.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            
        }
        private void Raz()
        {
            try
            {
                // The lookup tables are filled before the grid gets its rows, so type and vendeur
                // ids can show as labels as soon as the data is bound; ClearBeforeFill is true on
                // both adapters, so a refill replaces rows instead of appending them.
                vendeurTableAdapter.Fill(this.dataSet_clients.vendeur);
                type_clientTableAdapter.Fill(this.dataSet_clients.type_client);
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Keeps clients whose cc_actif is null or anything other than 'N'; the left join
                // also keeps clients with no vendeur_client row, and their vendeur cell is then
                // DBNull.
                string req = " select cc_id,pers_nom,pers_prenom,cc_type as type,vc_vendeur as vendeur " +
                    " from client_credit join personne on cc_pers=pers_id  and (cc_actif is null or cc_actif<>'N')" +
                    " left join vendeur_client on vc_client=cc_id " +
                   " order by pers_nom,pers_prenom "
                    ;
                bd.Cmd.CommandText = req;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
              
                   
                
                
            }
            catch (Exception ex)
            {
                // Failures go to ClassErreur with the full exception text, the current company
                // name and Program.maj; if the error comes before binding, the grid stays empty.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true once every tagged row is committed and false when any exception is caught;
        /// the callers in this form ignore the result.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes a cell still being edited into its row, so a change typed just before
                // Ctrl+S is part of the save.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called after the transaction is attached to the command, with the current user's
                // id, so any statement it issues through bd runs in that transaction.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // The three parameters are created once and reused for every statement; only
                    // their values and CommandText change per row, and the texts that leave @type
                    // or @vend out do not read a value left over from an earlier row.
                    bd.AjouterParam("@cli", DBNull.Value );
                bd.AjouterParam("@vend", DBNull.Value);
                bd.AjouterParam("@type", DBNull.Value);
                foreach (UltraGridRow unerow in ultraGrid.Rows)
                {
                    if (unerow.Tag != null && unerow.Tag == "M")  // modif à enregistrer
                    {
                        // Example: a row tagged M with cc_id 12, type 3 and no seller runs the
                        // type update with @cli 12 and @type 3, then deletes every vendeur_client
                        // row of client 12.
                        bd.Cmd.Parameters["@cli"].Value = Convert.ToInt32( unerow.Cells["cc_id"].Value);
                        if (unerow.Cells["type"].Value != null && unerow.Cells["type"].Value != DBNull.Value)
                        {
                            bd.Cmd.Parameters["@type"].Value = unerow.Cells["type"].Value;
                            // The extra condition makes the update touch no row when the type is
                            // unchanged, for instance when a cell was set back to its old value.
                            bd.Cmd.CommandText = " update client_credit set cc_type=@type where cc_id=@cli and (cc_type is null or cc_type<>@type)";
                        }
                        else   // pas de type , donc mettre à null si pas déjà null
                        {
                            bd.Cmd.CommandText = " update client_credit set cc_type=null where cc_id=@cli and cc_type is not null";
                        }
                        bd.Cmd.ExecuteNonQuery();
                        if (unerow.Cells["vendeur"].Value != null && unerow.Cells["vendeur"].Value != DBNull.Value) // il a un vendeur
                        {
                            bd.Cmd.Parameters["@vend"].Value =unerow.Cells["vendeur"].Value;
                            // Keeps one seller link per client: it inserts one when the client has
                            // none, otherwise it updates the link only if the seller differs.
                            bd.Cmd.CommandText = " if not exists (select vc_client from vendeur_client where vc_client=@cli) " +
                                                    " insert into vendeur_client (vc_vendeur,vc_client) values(@vend,@cli)  " +
                                                    " else update vendeur_client set vc_vendeur=@vend where vc_client=@cli and vc_vendeur<>@vend ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = " delete from vendeur_client where vc_client=@cli";
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                }     
                bd.Trans.Commit();
                // The flags and highlights are cleared only once the rows are committed, so a
                // later save skips them; after a failed save they are all written again.
                foreach (UltraGridRow unerow in ultraGrid.Rows)
                {
                    if (unerow.Tag != null && unerow.Tag == "M")
                    {
                        unerow.Tag = null;
                        unerow.Appearance.BackColor = Color.White;
                    }
                }
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
               
             
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is checked because the error can come from Open, before BeginTransaction
                // has assigned it.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions, such as Convert.ToInt32 failing on cc_id, are logged and
                // reported as false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the general catch, so each one ends with the
                // connection closed.
                bd.Cmd.Connection.Close();
            }
        }
        private void Imprimer()
        {
            try
            {

                // Nothing is printed and no dialog opens when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // marge d'impression
                    int marge = 40;
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // titre
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks put the date and the company name two lines below
                    // the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";



                    // impression

                    this.printDialog1.Document = ultraGridPrintDocument1;
                    // The grid, scaled to one page wide by FitWidthToPages in InitializeComponent,
                    // is printed only when the user confirms the dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {

                // A slash cannot appear in a file name, so it becomes an underscore: a title "A/B"
                // suggests "A_B.xlsx", and the current title gives "MODIFICATIONS TYPE ET VENDEUR
                // CLIENTS.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") +
                    ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Exported cells hold plain values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void colonnes()
        {
            try
            {

                // Hands this grid to a modal dialog and waits until that dialog is closed.
                STATS.Form_affichage_colonnes frm = new STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
                // while the grid has focus.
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
                        Enregistrer();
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

        private void FormListeClientSansType_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void typeClientultraDropDown1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Only the type and vendeur columns mark a row: the row turns yellow and gets Tag "M",
        /// which Enregistrer reads to decide what to write.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if ((e.Cell.Column.Key == "type" || e.Cell.Column.Key == "vendeur") )// il y a eu une modif
                { e.Cell.Row.Appearance.BackColor = Color.Yellow;
                 e.Cell.Row.Tag = "M";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Disposes the container that owns the exporter, the print document and the binding
        /// sources, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the main grid as a single band whose type and vendeur columns use the two hidden
        /// drop-downs as value lists, storing tc_id and vend_id and showing tc_libelle and
        /// vend_libelle. It also wires Load to Raz, KeyDown to the shortcuts and AfterCellUpdate to
        /// the row marking.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeClientSansType));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("cc_id");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("pers_nom");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("pers_prenom");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("type", -1, "typeClientultraDropDown1");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("vendeur", -1, "vendeurultraDropDown1");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("type_client", -1);
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("tc_id");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("tc_libelle");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("client_credit_ref_type");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("client_credit_ref_type1");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("sous_type_client_ref_type");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("client_credit_ref_type2");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("prix_art_type_client_ref_type_client");
            UltraGridBand ultraGridBand3 = new UltraGridBand("client_credit_ref_type", 0);
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("cc_type");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("fam_id");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("fam_libelle");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("qte");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("ht");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("tva");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("pruht");
            UltraGridBand ultraGridBand4 = new UltraGridBand("client_credit_ref_type1", 0);
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("cc_id");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("cc_detail");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("cc_douteux");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("cc_caution");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("cc_remarque");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("cc_nb_fac");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("cc_verrou");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("cc_date_verrou");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("cc_suivi_vehic");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("cc_type");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("cc_actif");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("cc_afacturage");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("cc_delai_reglement");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("cc_delai_type");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("cc_nb_cheq_decal");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("cc_montant_max_mois");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("cc_mode_reglement");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("pers_nom");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("pers_prenom");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("pers_tel");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("pers_gsm");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("pers_fax");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("cc_pers");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("pers_email");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("pers_adr1");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("pers_adr2");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("pers_cpost");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("pers_BDIS");
            UltraGridBand ultraGridBand5 = new UltraGridBand("sous_type_client_ref_type", 0);
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("stc_id");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("stc_libelle");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("stc_type");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("sous_type_client_client_ref_st");
            UltraGridBand ultraGridBand6 = new UltraGridBand("sous_type_client_client_ref_st", 3);
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("stcc_st");
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("stcc_cli");
            UltraGridBand ultraGridBand7 = new UltraGridBand("client_credit_ref_type2", 0);
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("stcc_st");
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("cc_id");
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("cc_type");
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("cc_actif");
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("pers_nom");
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("pers_prenom");
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("pers_tel");
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("pers_gsm");
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("pers_adr1");
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("pers_adr2");
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("pers_cpost");
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("pers_BDIS");
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("reference_client_ref_client1");
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("sous_type_client_client_ref_cli");
            UltraGridBand ultraGridBand8 = new UltraGridBand("reference_client_ref_client1", 5);
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("refcli_cli");
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("refcli_ref");
            UltraGridBand ultraGridBand9 = new UltraGridBand("sous_type_client_client_ref_cli", 5);
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("stcc_st");
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("stcc_cli");
            UltraGridBand ultraGridBand10 = new UltraGridBand("prix_art_type_client_ref_type_client", 0);
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("patc_type");
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("patc_art");
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("patc_ht");
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("patc_ttc");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand11 = new UltraGridBand("vendeur", -1);
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("vend_id");
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("vend_libelle", -1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("vend_agence");
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("vendeur_client_ref_vendeur");
            UltraGridBand ultraGridBand12 = new UltraGridBand("vendeur_client_ref_vendeur", 0);
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("vc_vendeur");
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("vc_client");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.typeClientultraDropDown1 = new UltraDropDown();
            this.dataSet_clients = new DataSet_clients();
            this.typeclientBindingSource = new BindingSource(this.components);
            this.type_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.type_clientTableAdapter();
            this.vendeurultraDropDown1 = new UltraDropDown();
            this.vendeurBindingSource = new BindingSource(this.components);
            this.vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeurTableAdapter();
            this.enr_toolStripButton = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeClientultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeclientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.excel_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.Rectangular;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.vendeurultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.typeClientultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(984, 471);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            appearance2.BackColor = Color.Transparent;
            appearance2.BackColor2 = Color.Transparent;
            appearance2.BackGradientStyle = GradientStyle.Rectangular;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "N° CLIENT";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 77;
            ultraGridColumn2.Header.Caption = "NOM";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 272;
            ultraGridColumn3.Header.Caption = "PRENOM";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 206;
            ultraGridColumn4.AllowRowFiltering = DefaultableBoolean.True;
            ultraGridColumn4.Header.Caption = "Type";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 227;
            ultraGridColumn5.AllowRowFiltering = DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "Vendeur";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 157;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance4.BackColor = Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = GradientStyle.Vertical;
            appearance4.ForeColor = Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance5.BorderColor = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = Color.Orange;
            appearance7.BackColor2 = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackGradientStyle = GradientStyle.GlassTop37Bright;
            appearance7.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(972, 455);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new CellEventHandler(this.ultraGrid_AfterCellUpdate);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // typeClientultraDropDown1
            // 
            this.typeClientultraDropDown1.DataSource = this.typeclientBindingSource;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = SystemColors.InactiveCaption;
            this.typeClientultraDropDown1.DisplayLayout.Appearance = appearance8;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Type";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 279;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn35.Header.VisiblePosition = 15;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn39.Header.VisiblePosition = 19;
            ultraGridColumn40.Header.VisiblePosition = 20;
            ultraGridColumn41.Header.VisiblePosition = 21;
            ultraGridColumn42.Header.VisiblePosition = 22;
            ultraGridColumn43.Header.VisiblePosition = 23;
            ultraGridColumn44.Header.VisiblePosition = 24;
            ultraGridColumn45.Header.VisiblePosition = 25;
            ultraGridColumn46.Header.VisiblePosition = 26;
            ultraGridColumn47.Header.VisiblePosition = 27;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridColumn50.Header.VisiblePosition = 2;
            ultraGridColumn51.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridColumn62.Header.VisiblePosition = 8;
            ultraGridColumn63.Header.VisiblePosition = 9;
            ultraGridColumn64.Header.VisiblePosition = 10;
            ultraGridColumn65.Header.VisiblePosition = 11;
            ultraGridColumn66.Header.VisiblePosition = 12;
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67});
            ultraGridColumn68.Header.VisiblePosition = 0;
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71});
            ultraGridColumn72.Header.VisiblePosition = 0;
            ultraGridColumn73.Header.VisiblePosition = 1;
            ultraGridColumn74.Header.VisiblePosition = 2;
            ultraGridColumn75.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.typeClientultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.typeClientultraDropDown1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.typeClientultraDropDown1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ActiveBorder;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientStyle = GradientStyle.Vertical;
            appearance9.BorderColor = SystemColors.Window;
            this.typeClientultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = SystemColors.GrayText;
            this.typeClientultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.typeClientultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance11.BackColor = SystemColors.ControlLightLight;
            appearance11.BackColor2 = SystemColors.Control;
            appearance11.BackGradientStyle = GradientStyle.Horizontal;
            appearance11.ForeColor = SystemColors.GrayText;
            this.typeClientultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.typeClientultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.typeClientultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = SystemColors.Window;
            appearance12.ForeColor = SystemColors.ControlText;
            this.typeClientultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = SystemColors.Highlight;
            appearance13.ForeColor = SystemColors.HighlightText;
            this.typeClientultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.typeClientultraDropDown1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.typeClientultraDropDown1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance14.BackColor = SystemColors.Window;
            this.typeClientultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = Color.Silver;
            appearance15.TextTrimming = TextTrimming.EllipsisCharacter;
            this.typeClientultraDropDown1.DisplayLayout.Override.CellAppearance = appearance15;
            this.typeClientultraDropDown1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.typeClientultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = SystemColors.Control;
            appearance16.BackColor2 = SystemColors.ControlDark;
            appearance16.BackGradientAlignment = GradientAlignment.Element;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.BorderColor = SystemColors.Window;
            this.typeClientultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.typeClientultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.typeClientultraDropDown1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.typeClientultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = SystemColors.Window;
            appearance18.BorderColor = Color.Silver;
            this.typeClientultraDropDown1.DisplayLayout.Override.RowAppearance = appearance18;
            this.typeClientultraDropDown1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance19.BackColor = SystemColors.ControlLight;
            this.typeClientultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.typeClientultraDropDown1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.typeClientultraDropDown1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.typeClientultraDropDown1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.typeClientultraDropDown1.DisplayMember = "tc_libelle";
            this.typeClientultraDropDown1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.typeClientultraDropDown1.Location = new Point(24, 227);
            this.typeClientultraDropDown1.Name = "typeClientultraDropDown1";
            this.typeClientultraDropDown1.Size = new Size(302, 154);
            this.typeClientultraDropDown1.TabIndex = 50;
            this.typeClientultraDropDown1.Text = "ultraDropDown1";
            this.typeClientultraDropDown1.ValueMember = "tc_id";
            this.typeClientultraDropDown1.Visible = false;
            this.typeClientultraDropDown1.InitializeLayout += new InitializeLayoutEventHandler(this.typeClientultraDropDown1_InitializeLayout);
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // typeclientBindingSource
            // 
            this.typeclientBindingSource.DataMember = "type_client";
            this.typeclientBindingSource.DataSource = this.dataSet_clients;
            // 
            // type_clientTableAdapter
            // 
            this.type_clientTableAdapter.ClearBeforeFill = true;
            // 
            // vendeurultraDropDown1
            // 
            this.vendeurultraDropDown1.DataSource = this.vendeurBindingSource;
            appearance20.BackColor = SystemColors.Window;
            appearance20.BorderColor = SystemColors.InactiveCaption;
            this.vendeurultraDropDown1.DisplayLayout.Appearance = appearance20;
            ultraGridBand11.ColHeadersVisible = false;
            ultraGridColumn76.Header.VisiblePosition = 0;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.Caption = "Vendeur";
            ultraGridColumn77.Header.VisiblePosition = 1;
            ultraGridColumn77.Width = 197;
            ultraGridColumn78.Header.VisiblePosition = 2;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 3;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            ultraGridColumn80.Header.VisiblePosition = 0;
            ultraGridColumn81.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81});
            this.vendeurultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.vendeurultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.vendeurultraDropDown1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.vendeurultraDropDown1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance21.BackColor = SystemColors.ActiveBorder;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientStyle = GradientStyle.Vertical;
            appearance21.BorderColor = SystemColors.Window;
            this.vendeurultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = SystemColors.GrayText;
            this.vendeurultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.vendeurultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance23.BackColor = SystemColors.ControlLightLight;
            appearance23.BackColor2 = SystemColors.Control;
            appearance23.BackGradientStyle = GradientStyle.Horizontal;
            appearance23.ForeColor = SystemColors.GrayText;
            this.vendeurultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.vendeurultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.vendeurultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = SystemColors.Window;
            appearance24.ForeColor = SystemColors.ControlText;
            this.vendeurultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = SystemColors.Highlight;
            appearance25.ForeColor = SystemColors.HighlightText;
            this.vendeurultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.vendeurultraDropDown1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.vendeurultraDropDown1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance26.BackColor = SystemColors.Window;
            this.vendeurultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = Color.Silver;
            appearance27.TextTrimming = TextTrimming.EllipsisCharacter;
            this.vendeurultraDropDown1.DisplayLayout.Override.CellAppearance = appearance27;
            this.vendeurultraDropDown1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.vendeurultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = SystemColors.Control;
            appearance28.BackColor2 = SystemColors.ControlDark;
            appearance28.BackGradientAlignment = GradientAlignment.Element;
            appearance28.BackGradientStyle = GradientStyle.Horizontal;
            appearance28.BorderColor = SystemColors.Window;
            this.vendeurultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            appearance29.TextHAlignAsString = "Left";
            this.vendeurultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.vendeurultraDropDown1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.vendeurultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = SystemColors.Window;
            appearance30.BorderColor = Color.Silver;
            this.vendeurultraDropDown1.DisplayLayout.Override.RowAppearance = appearance30;
            this.vendeurultraDropDown1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance31.BackColor = SystemColors.ControlLight;
            this.vendeurultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.vendeurultraDropDown1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.vendeurultraDropDown1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.vendeurultraDropDown1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.vendeurultraDropDown1.DisplayMember = "vend_libelle";
            this.vendeurultraDropDown1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.vendeurultraDropDown1.Location = new Point(387, 159);
            this.vendeurultraDropDown1.Name = "vendeurultraDropDown1";
            this.vendeurultraDropDown1.Size = new Size(219, 158);
            this.vendeurultraDropDown1.TabIndex = 51;
            this.vendeurultraDropDown1.Text = "ultraDropDown1";
            this.vendeurultraDropDown1.ValueMember = "vend_id";
            this.vendeurultraDropDown1.Visible = false;
            // 
            // vendeurBindingSource
            // 
            this.vendeurBindingSource.DataMember = "vendeur";
            this.vendeurBindingSource.DataSource = this.dataSet_clients;
            // 
            // vendeurTableAdapter
            // 
            this.vendeurTableAdapter.ClearBeforeFill = true;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new EventHandler(this.enr_toolStripButton_Click);
            // 
            // FormListeClientSansType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(984, 496);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormListeClientSansType";
            this.Text = "MODIFICATIONS TYPE ET VENDEUR CLIENTS";
            this.Load += new EventHandler(this.FormListeClientSansType_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeClientultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeclientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
