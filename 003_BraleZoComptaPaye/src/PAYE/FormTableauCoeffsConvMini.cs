/*
 * Edits a table of coefficient and amount pairs that is grouped into dated periods, stored as a
 * header table (salaire_mini_conv) and a detail table (salaire_mini_conv_coef_montant). On load,
 * Raz reads every period joined with its rows into dt, takes the highest smc_id as the current
 * period and has ChargerPeriode copy that period's rows into ultraDataSource1, which the grid
 * displays. Precedent and Suivant move id by one and reload from the cached dt without querying
 * again. Nvo_Periode sets id to 0, which tells Enregistrer to create a new period and close the
 * previous one before it rewrites the rows. After a commit, Raz reloads everything.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

    using BraleZo.Printings;
    using BraleZo.BD;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using BraleZo.RecupErreur;

    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.ComptaPaye.PAYE
{
    public class FormTableauCoeffsConvMini : System.Windows.Forms.Form
    {
        /// <summary>
        /// smc_id of the period on screen; 0 marks a new period not yet saved. Navigation and
        /// saving both read and change it.
        /// </summary>
        int id;
        /// <summary>
        /// Cache of every period joined with its coefficient rows, filled by Raz. ChargerPeriode,
        /// Suivant and Enregistrer read it instead of querying the database.
        /// </summary>
        DataTable dt = new DataTable();

        public FormTableauCoeffsConvMini()
        {
            InitializeComponent();
           Utilisateur.Class_var.Appliquer_couleur(this);
        }
        void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Inner join: a period that has no coefficient row is left out of dt. The ordering
                // puts the highest smc_id in the last row, which Raz, Suivant and Enregistrer
                // depend on.
                bd.Cmd.CommandText = "select * from salaire_mini_conv join salaire_mini_conv_coef_montant on smc_id=smccm_id order by smc_id, smccm_coeff ";

                    dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    ultraDataSource1.Rows.Clear();

                // Existing periods keep their start date, so the start editor is locked. With no
                // data at all, the form starts a first period dated today with one empty line.
                if (dt.Rows.Count > 0)
                {
                    deb_ultraDateTimeEditor2.Enabled = false;

                    // With periods 1 to 3 saved, the last row has smc_id 3, so period 3 is shown.
                    id = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["smc_id"]);

                    ChargerPeriode(id);


                }
                else
                {
                    Nvo_ligne();

                    deb_ultraDateTimeEditor2.Enabled = true;
                    deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                    fin_ultraDateTimeEditor1.Value = null;

                    ActiveControl = deb_ultraDateTimeEditor2;
                    deb_ultraDateTimeEditor2.Focus();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        void ChargerPeriode(int id)
        {
            try
            {

                ultraDataSource1.Rows.Clear();
                fin_ultraDateTimeEditor1.Value = null;

                // Indexing [0] throws when no row has this id; the catch below logs it and the
                // grid stays cleared.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(dt.Select("smc_id=" + id )[0]["smc_debut"]);
                // A null smc_fin comes through as DBNull, whose text is empty, so an open-ended
                // period leaves the end date blank.
                if (dt.Select("smc_id=" + id)[0]["smc_fin"].ToString().Trim().Length>0)
                {
                    fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dt.Select("smc_id=" + id)[0]["smc_fin"]);
                }

                // Rows are added in coefficient order, matching the order used in the query.
                foreach (DataRow r in dt.Select("smc_id=" + id, "smccm_coeff"))
                {
                    UltraDataRow rnew= ultraDataSource1.Rows.Add();
                    rnew["COEFF"] = r["smccm_coeff"];
                    rnew["MONTANT"] = r["smccm_montant"];

                }

              

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        void Nvo_ligne()
        {
            try
            {

                // The "nul" column cannot be edited, so UltraGrid_AfterCellActivate sends TAB and
                // the cursor lands in COEFF of the new row.
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["nul"].Activate();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }

        }
        void Nvo_Periode()
        {
            try
            {
                // The coefficient rows stay on screen and only the amounts are cleared, so a new
                // period starts from the previous period's coefficient list.
                id = 0;
                deb_ultraDateTimeEditor2.Enabled= true;
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;

                deb_ultraDateTimeEditor2.Focus();

                foreach (UltraDataRow u in ultraDataSource1.Rows)
                {
                    u["MONTANT"] = null;
                }
             

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        void Precedent()
        {
            try
            {
                // Steps by one, so it relies on ids being consecutive from 1, which Enregistrer
                // keeps by always creating last + 1. At id 0 (new period) it shows the message.
                if (id > 1)
                {
                    id = id - 1;

                    ChargerPeriode(id);

                }
                else
                {
                    MessageBox.Show("Vous êtes à la première période définie");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        void Suivant()
        {
            try
            {

                // With dt empty, idDernier stays 0 and the message is shown. From id 0 (new
                // period), the next id loaded is 1.
                int idDernier = 0;
                if (dt.Rows.Count > 0)
                {
                    idDernier = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["smc_id"]);
                }

                if (id < idDernier)
                {
                    id = id + 1;
                    ChargerPeriode(id);
                }
                else
                {
                    MessageBox.Show("Vous êtes à la dernière période définie");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        public bool Enregistrer()
        {
            // Holds a text for the grid row being saved, so the error log shows which line failed.
            string nomMethode="";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // Pushes any cell still in edit mode into the data source before the rows are
                // read.
                ultraGrid.UpdateData();
                 
                 if (id == 0)
                 {
                     // Asked only when creating a period. Cancelling returns before any write, and
                     // the finally block closes the connection.
                     if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ce tableau à la date du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                     {
                         MessageBox.Show("Opération annulée....");
                         return false;
                     }
                     if (dt.Rows.Count == 0)
                     {
                         id = 1;
                     }
                     else
                     {
                         // With smc_id 3 as the last row, the new period gets 4.
                         id = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["smc_id"]) + 1;
                     }

                     bd.Cmd.CommandText=" insert into salaire_mini_conv(smc_id,smc_debut,smc_util) values (@smc_id,@smc_debut,@smc_util)";
                     bd.AjouterParam("@smc_id", id);
                     bd.AjouterParam("@smc_debut", deb_ultraDateTimeEditor2.DateTime.Date);
                     bd.AjouterParam("@smc_util", Utilisateur.Class_user._id);
                     bd.Cmd.ExecuteNonQuery();

                     // Closes the previous period so it ends the day before the new start, and
                     // periods do not overlap.
                     if (id > 1)
                     {
                         bd.Cmd.CommandText = "update salaire_mini_conv set smc_fin=@fin where smc_id=@idanc";
                         bd.AjouterParam("@idanc", id - 1);
                         bd.AjouterParam("@fin", deb_ultraDateTimeEditor2.DateTime.Date.AddDays(-1));
                         bd.Cmd.ExecuteNonQuery();
                     }


                 }

                 // Saving always replaces the period's whole set of rows: the old rows are deleted
                 // and the grid rows are inserted again, all in the same transaction.
                 bd.AjouterParam("@smc_id", id); 
                 bd.Cmd.CommandText = " delete from salaire_mini_conv_coef_montant where smccm_id=@smc_id";
                 bd.Cmd.ExecuteNonQuery();

                 bd.Cmd.CommandText = " insert into salaire_mini_conv_coef_montant (smccm_id,smccm_coeff,smccm_montant) values (@smc_id,@smccm_coeff,@smccm_montant)";


                 foreach (UltraGridRow r in ultraGrid.Rows)
                 {
                     nomMethode = "ligne " + (r.Index + 1) + "coeff="+r.Cells["COEFF"].Text + " montant=" + r.Cells["MONTANT"].Text;
                    // Lines with a blank coefficient are skipped. Convert.ToInt16 matches the
                    // short type of the COEFF column.
                    if (r.Cells["COEFF"].Text.Trim().Length>0)
                    {
                        bd.AjouterParam("@smccm_coeff", Convert.ToInt16(r.Cells["COEFF"].Value));
                        bd.AjouterParam("@smccm_montant", Convert.ToDecimal(r.Cells["MONTANT"].Value));
                                
                        bd.Cmd.ExecuteNonQuery();

                    }

                }

              


              


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();



                // Reloads from the database, so the screen shows the last period, which is not
                // always the one just saved.
                Raz();

                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;

            }
            catch (DbException ex)
            {
                // Only database errors roll back here. Other exceptions fall to the next handler,
                // and the finally block closes the connection in every case.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(nomMethode+ "\n" + ex.ToString(), Class_societe._nom_courant + " "+Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(nomMethode + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        void Imprimer()
       {
           try
           {

               ultraGridPrintDocument1.Grid = ultraGrid;
               // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
               // side.
               int NormalMargins = 40;
               this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = NormalMargins;
               this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = NormalMargins;
               this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = NormalMargins;
               this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = NormalMargins;



               ultraGridPrintDocument1.DocumentName = this.Text;
               ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
               ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
               ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


               // Printing only happens when the user confirms the print dialog.
               this.printDialog1.Document = this.ultraGridPrintDocument1;
               DialogResult r = this.printDialog1.ShowDialog();

               if (r == DialogResult.OK)
               {
                   ultraGridPrintDocument1.Print();
               }
           }
           catch (Exception ex)
           {
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
           }
       }
        void Excel()
        {
            try
            {
                SaveFileDialog d = new SaveFileDialog();
                d.FileName = Class_var.NormaliserNomFichier(this.Text + ".xlsx");

                if (d.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ultraGridExcelExporter1 = new UltraGridExcelExporter();
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Exports the grid as it appears, with values rather than formulas, to the
                    // file chosen in the dialog.
                    ultraGridExcelExporter1.Export(this.ultraGrid, d.FileName);
                 
                }
   
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        // Remplacer les . par des , au niveau des textbox
        void UltraGrid_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The form has KeyPreview set, so these Ctrl shortcuts work while the grid or an
                // editor has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else
                    {
                        if (e.KeyCode == Keys.X)
                        {
                            Excel();
                        }
                        else
                        {
                            if (e.KeyCode == Keys.N)
                            {
                                Nvo_ligne();
                            }
                            else
                            {
                                if (e.KeyCode == Keys.S)
                                {
                                    Enregistrer();
                                }

                            }

                        }

                    }

                }
               

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();

            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo_ligne();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void NvelleperiodetoolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo_Periode();
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells go straight into edit mode. Read-only cells such as "nul" pass
                // focus on with TAB, so the user never stops on them.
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
            catch (Exception)
            {

            }
        }

        private void FormTableauCoeffsConvMini_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Prec_ultraButton1_Click(object sender, EventArgs e)
        {
            Precedent();
        }

        private void Suiv_ultraButton1_Click(object sender, EventArgs e)
        {
            Suivant();
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter acts like data entry: from COEFF it moves to MONTANT. From MONTANT it goes
                // down to the next row's amount, or on the last row it adds a new row.
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.ActiveCell.Column.Key=="COEFF")
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (ultraGrid.ActiveCell.Column.Key=="MONTANT")
                        {
                            if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count -1)
                            {
                                ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Cells["MONTANT"].Activate();
                            }
                            else
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                // The new row is the last one. Activating its "nul" cell sends the
                                // cursor on to COEFF through UltraGrid_AfterCellActivate.
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["nul"].Activate();
                            }

                      
                        }

                    }
                    
                }
                   
            }
            catch (Exception)
            {

                
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette mode thode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauCoeffsConvMini));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COEFF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTANT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nul", 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COEFF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTANT");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nvelleperiodetoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.suiv_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.prec_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.nvelleperiodetoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1023, 25);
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
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(183, 22);
            this.nvo_toolStripButton.Text = "Nouveau Coeff (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // nvelleperiodetoolStripButton1
            // 
            this.nvelleperiodetoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nvelleperiodetoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvelleperiodetoolStripButton1.Image")));
            this.nvelleperiodetoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvelleperiodetoolStripButton1.Name = "nvelleperiodetoolStripButton1";
            this.nvelleperiodetoolStripButton1.Size = new System.Drawing.Size(118, 22);
            this.nvelleperiodetoolStripButton1.Text = "Nouvelle Période";
            this.nvelleperiodetoolStripButton1.Click += new System.EventHandler(this.NvelleperiodetoolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.suiv_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.prec_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1023, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // suiv_ultraButton1
            // 
            this.suiv_ultraButton1.Location = new System.Drawing.Point(799, 42);
            this.suiv_ultraButton1.Name = "suiv_ultraButton1";
            this.suiv_ultraButton1.Size = new System.Drawing.Size(183, 29);
            this.suiv_ultraButton1.TabIndex = 7;
            this.suiv_ultraButton1.Text = "Période suivante";
            this.suiv_ultraButton1.Click += new System.EventHandler(this.Suiv_ultraButton1_Click);
            // 
            // prec_ultraButton1
            // 
            this.prec_ultraButton1.Location = new System.Drawing.Point(610, 42);
            this.prec_ultraButton1.Name = "prec_ultraButton1";
            this.prec_ultraButton1.Size = new System.Drawing.Size(183, 29);
            this.prec_ultraButton1.TabIndex = 6;
            this.prec_ultraButton1.Text = "Période précédente";
            this.prec_ultraButton1.Click += new System.EventHandler(this.Prec_ultraButton1_Click);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Visible = false;
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enabled = false;
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1023, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 110;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance5;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 195;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1011, 321);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(short);
            ultraDataColumn2.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormTableauCoeffsConvMini
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1023, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormTableauCoeffsConvMini";
            this.Text = "Tableau des coefficients conventionnels  Minimum";
            this.Load += new System.EventHandler(this.FormTableauCoeffsConvMini_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        /// <summary>
        /// Hidden by the designer and has no click handler.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Holds the COEFF (short) and MONTANT (decimal) columns that the grid binds to. The grid's
        /// "nul" column is not part of it.
        /// </summary>
        private UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton nvelleperiodetoolStripButton1;
        private Infragistics.Win.Misc.UltraButton suiv_ultraButton1;
        private Infragistics.Win.Misc.UltraButton prec_ultraButton1;

    }
}
