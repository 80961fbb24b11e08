/*
 * Shows one goods-reception record, keyed by a single dossier number, in a grid where the user
 * types counted quantities beside the document quantities, and an ECART formula column shows the
 * difference. On load, Raz applies the saisie flag to the buttons and Charger reads the header
 * row, an optional supplier name and the item rows into ultraDataSource1, which feeds the grid.
 * Enregistrer rewrites every item row of the dossier in one transaction. When validating, it also
 * stamps the header with state 200 and a date, and it rolls everything back if a count is blank
 * and no document quantity is negative. The saisie flag gates saving and button visibility, and
 * Charger switches it off when the dossier is already validated. Printing can blank the counts and
 * hide the document and difference columns to produce a counting sheet with a Code 128 barcode of
 * the number in the header; Excel export and keyboard shortcuts act on the same grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Data;
using System.Data.Common;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Outils;
using Zen.Barcode;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.Misc;
using BraleZo.VerifUnSeulProc;


namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public class FormBonReception : Form
    {
        private Int32 numero;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        public System.Windows.Forms.ToolStripButton valid_toolStripButton1;
      
        /// <summary>
        /// True for entry mode. Raz shows the save and validate buttons from it, Enregistrer
        /// refuses to write when it is false, and Charger sets it to false when the header already
        /// carries a validation date.
        /// </summary>
        private bool saisie = true;
        /// <summary>
        /// Supplier name, filled by Charger only for the two company types it checks. Imprimer adds
        /// it to the printed header only when it is non-empty.
        /// </summary>
        string nom_fourn = "";
        /// <summary>
        /// Draws numero as a Code 128 image with checksum in the print header, using hauteurcode
        /// (40) as the bar height.
        /// </summary>
        Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
        int hauteurcode = 40;
        /// <summary>
        /// Only stores the arguments and sets the window title. Nothing is read from the database
        /// until the Load event calls Raz.
        /// </summary>
        public FormBonReception(Int32 numero, Boolean saisie)
        {
           
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

           
            this.numero = numero;
            this.saisie = saisie;
            
            Text = "Bon de reception " + this.numero;
            
        }

        /// <summary>
        /// Sets the button visibility from saisie before calling Charger, because Charger may then
        /// hide the buttons again for an already validated dossier. Running these in the other
        /// order would show the buttons on a locked record.
        /// </summary>
        private void Raz()
        {
            try
            {

                if (saisie)
                {
                    valid_toolStripButton1.Visible = enr_toolStripButton.Visible = true;
                }
                else
                {
                    valid_toolStripButton1.Visible = enr_toolStripButton.Visible = false;
                }
                Charger();
              
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
        }

        /// <summary>
        /// Builds the title, checks the header and appends one data-source row per item line. Rows
        /// are added to whatever the data source already holds, so every call adds the lines again.
        /// </summary>
        private void Charger()
        {
            try
            {
                // A single ClassBD object serves every query here, so the @dossier parameter is
                // added once and reused by all of them.
                ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cbd.AjouterParam("@dossier", numero);
                
                
                // The header result is only checked after the supplier lookup, so the title is set
                // even when no dossier is found.
                cbd.Cmd.CommandText = @" select bc_dossier,bc_date,bc_etat,bc_date_valid from bon_reception where bc_dossier=@dossier ";
                DataTable dt_premier = new DataTable();
                cbd.DataAdapter.SelectCommand = cbd.Cmd;
                cbd.DataAdapter.Fill(dt_premier);
              
                    
                 ultraGroupBox5.Text = this.Text;
                // For example, numero -15 with a supplier found gives the title "Bon de reception
                // - BON LIVRAISON 15 - " followed by the name, and numero 250000 gives "Facture
                // Import 250000". With no supplier row, the title keeps the form text.
                if ("habitat" == Class_societe._type_societe || "MIBENIX" == Class_societe._type_societe)
                {
                    if (numero < 0)
                        cbd.Cmd.CommandText = @" select pers_nom+' '+pers_prenom  as nom from personne join fournisseur on pers_id=fourn_pers join bon_livraison on bl_fournisseur=fourn_id where bl_id=@dossier ";
                    else if(numero < 100000)
                        cbd.Cmd.CommandText = @" select pers_nom+' '+pers_prenom  as nom from personne join fournisseur on pers_id=fourn_pers join facture_achat on fa_fournisseur=fourn_id where fa_id=@dossier ";
                    else 
                        cbd.Cmd.CommandText = @" select pers_nom+' '+pers_prenom  as nom from personne join fournisseur on pers_id=fourn_pers join facture_achat on fa_fournisseur=fourn_id where fa_enregistrement=@dossier ";
                    
                    DataTable dt_tmp = new DataTable();
                    cbd.DataAdapter.SelectCommand = cbd.Cmd;
                    cbd.DataAdapter.Fill(dt_tmp);
                    if (dt_tmp.Rows.Count > 0)
                    {
                        nom_fourn = dt_tmp.Rows[0]["nom"].ToString().Trim();
                     if(numero<0)  
                          ultraGroupBox5.Text = "Bon de reception - BON LIVRAISON " + (-numero) + " - " + nom_fourn;
                     else if(numero<100000)
                          ultraGroupBox5.Text = "Bon de reception - Facture locale id " + numero + " - " + nom_fourn;
                     else ultraGroupBox5.Text = "Bon de reception - Facture Import " + numero + " - " + nom_fourn;
                    }

                }
                
                    // With no header row, only a message is shown. The grid stays empty and the
                    // buttons keep the visibility Raz gave them.
                    if (dt_premier.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de dossier trouvé avec le numéro : " + numero);
                    return;
                }
                DataRow dr = dt_premier.Rows[0];
                // Any non-blank bc_date_valid turns entry mode into view mode. The title is
                // rewritten with the validation date, replacing the supplier title built above.
                if (saisie && dr["bc_date_valid"].ToString().Trim().Length>0)
                {
                    MessageBox.Show("Le dossier avec le numéro : " + numero + " est déjà validé. Vous ne pouvez plus le modifier ");
                    valid_toolStripButton1.Visible = enr_toolStripButton.Visible = false;
                   
                    saisie = false;
                    ultraGroupBox5.Text = "Bon de reception Facture " + numero+ " "+nom_fourn+" validé le "+Convert.ToDateTime(dr["bc_date_valid"]).ToShortDateString();

                }
                
                




                    // The reference is the article's lowest ra_id. An article with several
                    // colis_article rows comes back as one line with its smallest package count.
                    cbd.Cmd.CommandText = @" select ebc_art,ebc_qte_doc,ebc_qte_comptee  ,art_libelle,ca_nb  " +
                                                     
                                                     @" ,(select ra_ref from ref_article where ra_art=ebc_art and ra_id in (select min(ra_id) from ref_article where ra_art=ebc_art)) as ref " +
                                                     @" ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                                                     @" ,(select sray_libelle from sous_rayon where sray_id=(select asr_sous_rayon from article_sous_rayon where asr_art=ebc_art) ) as sous_rayon " +
                                                     @" from elem_bon_reception  " +
                                                     @"  join  article on art_id=ebc_art " +
                                                     @"  left join (select ca_art, min(ca_nb) as ca_nb from colis_article group by ca_art) ca on ca_art=art_id " +


                                                    @" where ebc_dossier=@dossier " +
                                                    @" order by art_libelle,ebc_art ";


                
                // One data-source row is added per item line, in the order art_libelle, then
                // ebc_art.
                DataTable dt = new DataTable();
                cbd.DataAdapter.SelectCommand = cbd.Cmd;
                cbd.DataAdapter.Fill(dt);
                foreach (DataRow drr in dt.Rows)
                {
                    UltraDataRow drdata = ultraDataSource1.Rows.Add();
                    drdata["ref"] = drr["ref"];
                    drdata["designation"] = drr["art_libelle"];
                    drdata["id"] = drr["ebc_art"];
                    drdata["qte_theo"] = drr["ebc_qte_doc"];
                    // Enregistrer stores a blank count as -1. Any negative stored value is left
                    // unset here so the cell shows empty again: -1 gives an empty cell, while 0
                    // shows 0.
                    decimal valeur = Convert.ToDecimal(drr["ebc_qte_comptee"]);
                    if (valeur >= 0) drdata["qte_comptee"] = valeur;
                    drdata["Colis"] = drr["ca_nb"];
                    // Joins rayon and sous-rayon as "A - B". When the sous-rayon is blank, only
                    // "A" remains.
                    string ray_spray = drr["rayon"].ToString();
                    if (drr["sous_rayon"].ToString().Trim().Length > 0)
                    {
                        ray_spray = ray_spray + " - " + drr["sous_rayon"].ToString().Trim();
                        
                    }
                    drdata["Rayon"] = ray_spray.Trim();

                }

                // Activating the read-only id cell fires UltraGrid_AfterCellActivate, which sends
                // TAB until the editable count cell of the first row has focus.
                if (saisie && ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Focus();
                    ultraGrid.Rows[0].Cells["id"].Activate();
                }


            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());

            }
        }

        /// <summary>
        /// Returns true only after a commit. With valid set, it also stamps the header and closes
        /// the form on success.
        /// </summary>
        private bool Enregistrer(bool valid)
        {

            // Pushes any cell still being edited into the data source, so the value being typed is
            // part of what is saved.
            ultraGrid.UpdateData();
            if (!saisie)
            {
                MessageBox.Show("Enregistrement impossible en mode de visualisation ");
                return false;
            }

            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try

            {


                // The header update, the delete and every insert share one transaction, so they
                // are committed or rolled back together.
                cbd.Cmd.Connection.Open();
                cbd.Trans = cbd.Cmd.Connection.BeginTransaction();
                cbd.Cmd.Transaction = cbd.Trans;
                ClassBD.ChargerUtilCour(cbd, Class_user._id);
                cbd.AjouterParam("@dossier", numero);
                // The header is stamped before the lines are checked. A later rollback undoes this
                // stamp along with the lines.
                if (valid)
                {
                    cbd.Cmd.CommandText = "update bon_reception set bc_etat=200, bc_date_valid=@date_valid where bc_dossier=@dossier";
                    cbd.AjouterParam("@date_valid", DateTime.Now);
                    cbd.Cmd.ExecuteNonQuery();
                }

                // Deletes and reinserts every line, so the stored lines always match the grid in
                // its current row order, numbered from 1.
                cbd.Cmd.CommandText = " delete from elem_bon_reception where ebc_dossier=@dossier";
                cbd.Cmd.ExecuteNonQuery();
                cbd.Cmd.CommandText = @" insert into elem_bon_reception (ebc_dossier,ebc_ligne,ebc_art,ebc_qte_doc,ebc_qte_comptee) " +
                " values (@dossier ,@ebc_ligne,@ebc_art,@ebc_qte_doc,@ebc_qte_comptee) ";

                Int32 ligne = 0;
                // Starts at 1 and drops to the smallest count seen, with a blank forcing -1. Only
                // its sign is tested later. Counts 5, blank, 3 give -1; counts 5 and 0 give 0,
                // which passes.
                decimal valeur_mini=1;
                // Set as soon as any document quantity is negative. In that case, validation goes
                // ahead even with blank counts.
                bool ligne_avoir = false;
    
                foreach (UltraGridRow drrr in ultraGrid.Rows)
                {
                    
                    
                    ligne++;
                    cbd.AjouterParam("@ebc_ligne", ligne);
                    
                    cbd.AjouterParam("@ebc_art", Convert.ToInt32(drrr.Cells["id"].Value));
                    cbd.AjouterParam("@ebc_qte_doc", Convert.ToDecimal(drrr.Cells["qte_theo"].Value));
                    if(Convert.ToDecimal(drrr.Cells["qte_theo"].Value)<0)
                        ligne_avoir = true;
                    // Blankness is tested on the cell text, not its value. A blank count is saved
                    // as -1, and Charger turns that back into an empty cell.
                    if (drrr.Cells["qte_comptee"].Text.Trim().Length > 0)
                    {
                        decimal valeur_cour = Convert.ToDecimal(drrr.Cells["qte_comptee"].Value);
                        cbd.AjouterParam("@ebc_qte_comptee", valeur_cour);
                        if (valeur_cour < valeur_mini) valeur_mini = valeur_cour;
                    }
                    else
                    {
                        valeur_mini = -1;
                        cbd.AjouterParam("@ebc_qte_comptee", -1);
                        // Only during validation, blank count cells are painted red to show which
                        // lines are blocking.
                        if(valid)
                            drrr.Cells["qte_comptee"].Appearance.BackColor = System.Drawing.Color.Red;
                    }

                    cbd.Cmd.ExecuteNonQuery();


                   

                }

                // Runs after every insert. For example, counts 5 and blank with no negative
                // document quantity roll back the whole transaction, so neither the stamp nor the
                // lines are saved, not even as a plain save.
                if (valid && valeur_mini < 0 && !ligne_avoir)
                {
                    cbd.Trans.Rollback();
                    cbd.Cmd.Connection.Close();
                    MessageBox.Show("Vous ne pouvez pas valider un bon de reception sans avoir rempli correctement toutes les quantités");
                    return false;
                }
                cbd.Trans.Commit();
                cbd.Cmd.Connection.Close();
               
                // A successful validation disposes the form; a plain save leaves it open for more
                // entry.
                if (valid)
                {
                    MessageBox.Show("Validation effectuée avec succès!");
                    Dispose();
                }
                else
                {
                    MessageBox.Show("Enregistrement effectué avec succès!");
                }
                return true;
            }
            catch (DbException ex)
            {
                // Database errors roll back if a transaction began. Other exceptions are only
                // reported, and the finally block closes the connection on every path.
                if (cbd.Trans != null)
                    cbd.Trans.Rollback();
                cbd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
                return false;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
                return false;
            }
            finally
            {
                cbd.Cmd.Connection.Close();
            }
        }
       
        /// <summary>
        /// Prints the grid. Answering Yes first clears every count in the data source, and those
        /// counts stay cleared after printing, so a later save would store them as -1. The fermer
        /// argument closes the form after a confirmed print.
        /// </summary>
        public void Imprimer(bool fermer)
        {
            try
            {
                bool visible;
                if (MessageBox.Show("Impression sans nombre pour compteur ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    
                    foreach (UltraGridRow dr in ultraGrid.Rows)
                    {
                        dr.Cells["qte_comptee"].Value = DBNull.Value;
                    }
                    UltraGridColumn carConf = ultraGrid.DisplayLayout.Bands[0].Columns["qte_theo"];
                    
                    // The chained assignment hides both ECART and qte_theo, so the sheet shows no
                    // expected quantity and no difference.
                    ultraGrid.DisplayLayout.Bands[0].Columns["ECART"].Hidden = visible = true ;
                    carConf.Hidden = visible;
                }



                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // These margins use the System.Drawing.Printing unit of hundredths of an inch, so
                // 40 is 0.4 inch on each side.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 40;
                ultraGridPrintDocument1.DocumentName = ultraGroupBox5.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                if (nom_fourn.Trim().Length > 0)
                    ultraGridPrintDocument1.Header.TextRight += "\n" + nom_fourn;
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                // The barcode of numero is used as the header background image, and the header
                // height is raised to 100 to make room for it.
                ultraGridPrintDocument1.Header.Appearance.ImageBackground = barcode.Draw(numero.ToString(), hauteurcode);
                ultraGridPrintDocument1.Header.Height = 100;
                      
                    
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the dialog returns OK. On cancel, the hidden columns
                // are restored by the finally block.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                    if (fermer)
                        Dispose();
                    else
                    {

                        UltraGridColumn carConf = ultraGrid.DisplayLayout.Bands[0].Columns["qte_theo"];

                        ultraGrid.DisplayLayout.Bands[0].Columns["ECART"].Hidden = visible = false ;
                        carConf.Hidden = visible;
                    }
                }

                    
                
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
            finally
            {
                // Whatever happened, both columns are shown again unless the form was disposed
                // after printing. Cleared counts are not restored.
                if (!IsDisposed)
                {
                    UltraGridColumn carConf = ultraGrid.DisplayLayout.Bands[0].Columns["qte_theo"];
                    ultraGrid.DisplayLayout.Bands[0].Columns["ECART"].Hidden = carConf.Hidden  = false;
                }
            }
        }

        /// <summary>
        /// The default file name is the form title with "/" replaced by "_", for example "Bon de
        /// reception 12.xlsx". With ExportFormulas false, ECART is exported as plain values rather
        /// than formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }

        }

        /// <summary>
        /// Opens a modal dialog on the grid.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes fac = new Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
        }
        /// <summary>
        /// KeyPreview is true, so the form sees these keys before the grid. Ctrl+P prints without
        /// closing, Ctrl+X exports and Ctrl+S does a plain save, which Enregistrer refuses in view
        /// mode.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer(false);
                    }


                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {

                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer(false);
                    }



                }


            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
        }



        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }


        /// <summary>
        /// Handles KeyDown on the grid. Enter in a count cell jumps to the count cell of the next
        /// row, so a column can be entered quickly. Enter anywhere else, or on the last row, sends
        /// TAB.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {

                    if (ultraGrid.ActiveCell.Column.Key == "qte_comptee" && ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                        ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Cells["qte_comptee"].Activate();
                    else
                        SendKeys.Send("{TAB}");


                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }

        private void FormBonReception_Load(object sender, EventArgs e)
        {
            
            Raz();
        }

        /// <summary>
        /// An editable cell goes straight into edit mode, while a read-only cell sends TAB so focus
        /// moves on. qte_comptee is the only grid column without NoEdit, so the TAB chain ends
        /// there.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {

                if (ultraGrid.ActiveCell != null)
                    if (ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                        SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version.ToString());
            }
        }

        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        /// <summary>
        /// Disposes the designer components along with the form.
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
        /// Designer layout. ECART is an unbound decimal column computed by the calc manager as
        /// qte_comptee minus qte_theo, and only qte_comptee can be edited. The save and validate
        /// buttons start hidden until Raz sets them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBonReception));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_comptee");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_theo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Colis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECART", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("designation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_comptee");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_theo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Colis");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rayon");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.valid_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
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
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.valid_toolStripButton1.Text = "Valider";
            this.valid_toolStripButton1.Visible = false;
            this.valid_toolStripButton1.Click += new System.EventHandler(this.Valid_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 58);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 392);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 78;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 390;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Référence";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 182;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.Caption = "Qté Réelle";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 106;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.Caption = "Qté Doc";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 85;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 59;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance5;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Formula = "[qte_comptee] -  [qte_theo]";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Width = 86;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(5, 11);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 375);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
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
            ultraDataColumn6.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance11;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            appearance12.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance12;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1008, 33);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = "FILTRES";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(802, 38);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            appearance13.Image = resources.GetObject("appearance7.Image");
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraGridPrintDocument1.Header.Appearance = appearance13;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormBonReception
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormBonReception";
            this.Text = "Bon de reception";
            this.Load += new System.EventHandler(this.FormBonReception_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
