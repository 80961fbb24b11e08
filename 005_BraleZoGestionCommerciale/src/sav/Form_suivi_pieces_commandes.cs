/*
 * Lists ordered parts from after-sales records in a grid, lets the user enter order and reception
 * dates, saves edited rows in one transaction, and prints or exports the grid to Excel. On load,
 * raz fills the grid with the in-progress query and colours rows by date. Changing the view option
 * refills the same table through modif_option. Edits made while init is false tag the row "O" and
 * set modif. Enregistrer writes only tagged rows and then calls raz, which reloads the data and
 * clears both flags.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.BD;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Drawing.Printing;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;




namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_suivi_pieces_commandes : Form
    {
        //*************************************************************
        //*                        variables locales                  *
        //*************************************************************
        bool init = true;
        /// <summary>
        /// Set by ultraGrid_AfterCellUpdate and cleared by raz and modif_option; Enregistrer
        /// refuses to save while it is false.
        /// </summary>
        bool modif;

        //*************************************************************
        //*                            methodes                       *
        //************************************************************
        public Form_suivi_pieces_commandes()
        {
            InitializeComponent();
            // Called after InitializeComponent so the form's controls already exist when it runs.
            Class_var.Appliquer_couleur(this);
        }

        //*************************************************************
        //*                        remise a zero                      *
        //************************************************************
        private void raz()
        {
            try
            {
                // While init is true, ultraGrid_AfterCellUpdate ignores changes, so the refill and
                // colouring below do not tag rows as edited.
                init = true;
                modif = false;
                // modif is cleared before this line, so if the index change runs modif_option, the
                // "changes cancelled" message is not shown.
                option_comboBox1.SelectedIndex = 0;
                // ClearBeforeFill is true on this adapter, so the table's previous rows are
                // replaced rather than appended to.
                suivi_piece_commandeTableAdapter.FillBy_pieces_en_cours(dataSet_sav.suivi_piece_commande);


                //Colorisation
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // A part with no order date yet is shown in green.
                    if (ligne.Cells["fsp_date_commande"].Value == DBNull.Value)
                    {
                        ligne.Appearance.BackColor = Color.SpringGreen;
                    }

                    // Ordered but not received and more than 15 days old turns orange: ordered on
                    // the 1st with today the 17th gives the 16th < the 17th, so orange; with today
                    // the 16th it stays uncoloured. modif_option does not apply these colours.
                    if (ligne.Cells["fsp_date_commande"].Value != DBNull.Value && ligne.Cells["fsp_date_reception"].Value == DBNull.Value)
                    {
                        if (Convert.ToDateTime(ligne.Cells["fsp_date_commande"].Value).AddDays(15) < DateTime.Today)
                        {
                            ligne.Appearance.BackColor = Color.DarkOrange;
                        }
                        
                    }
                }
                init = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

            }
        }

        //*************************************************************
        //*                  modification option récup                *
        //************************************************************
        private void modif_option()
        {
            try
            {
                // Every refill replaces the table's rows, so any pending edits are lost; the user
                // is told and the flag is reset.
                if (modif)
                {
                    MessageBox.Show("Les modifications non enregistrées ont été annulées...");
                    modif = false;
                }
                // Indexes follow the order of the combo box items: 0 in progress, 1 not ordered, 2
                // ordered not received, 3 received with file not closed, 4 everything. Any other
                // index, such as -1, leaves the table unchanged.
                switch (option_comboBox1.SelectedIndex)
                {
                    case 0:
                        suivi_piece_commandeTableAdapter.FillBy_pieces_en_cours(dataSet_sav.suivi_piece_commande);
                        break;

                    case 1:
                        suivi_piece_commandeTableAdapter.FillBy_piece_non_commandees(dataSet_sav.suivi_piece_commande);
                        break;

                    case 2:
                        suivi_piece_commandeTableAdapter.FillBy_pieces_non_recues(dataSet_sav.suivi_piece_commande);
                        break;

                    case 3:
                        suivi_piece_commandeTableAdapter.FillBy_pieces_arrivees_non_traitees(dataSet_sav.suivi_piece_commande);
                        break;
                    case 4:
                        suivi_piece_commandeTableAdapter.Fill(dataSet_sav.suivi_piece_commande);
                        break;
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

            }
        }

        //*************************************************************
        //*                        enregistrer                        *
        //************************************************************
        public bool Enregistrer()
        {
            ClassBD ocmd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
          
            try
            {

                //valide modif grid
                ultraGrid.UpdateData();
                // UpdateData commits a cell still being edited first, so its AfterCellUpdate can
                // set modif before this check. Returning here happens before the connection opens;
                // the finally block still runs.
                if (modif == false) { MessageBox.Show("Aucune modification à enregistrer !"); return false; }
               
                //connexion
                ocmd.Cmd.Connection.Open();

                //transaction
                ocmd.Trans = ocmd.Cmd.Connection.BeginTransaction();
                ocmd.Cmd.Transaction = ocmd.Trans;

                ClassBD.ChargerUtilCour(ocmd, Class_user._id);

                // Rows are matched on fsp_id, which takes the grid's fs_id, plus reference and
                // serial number. Each parameter is created once with DBNull and then overwritten
                // for every row.
                ocmd.Cmd.CommandText = "update fiche_sav_piece set fsp_date_commande=@commande,fsp_date_reception=@reception  where fsp_id=@fs_id and fsp_ref=@ref and fsp_num_serie=@num_serie ";
                ocmd.AjouterParam("@fs_id", DBNull.Value);
                ocmd.AjouterParam("@commande", DBNull.Value);
                ocmd.AjouterParam("@reception", DBNull.Value); 
                ocmd.AjouterParam("@ref", DBNull.Value); 
                ocmd.AjouterParam("@num_serie", DBNull.Value);




                //==================================================================
                //                 modif lignes
                //==================================================================
                // Pour toutes lignes modifiées
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // Only rows tagged "O" by ultraGrid_AfterCellUpdate are written.
                    if (ligne.Tag != null && ligne.Tag != DBNull.Value && ligne.Tag.ToString() == "O")
                    {
                        // A reception date without an order date aborts the whole save and rolls
                        // back rows already updated in this loop. The message shows a 1-based row
                        // number, so Index 0 is "ligne :1".
                        if (ligne.Cells["fsp_date_commande"].Value == DBNull.Value && ligne.Cells["fsp_date_reception"].Value !=DBNull.Value)
                        { MessageBox.Show("Vous devez renseigner la date de commande avant la date de reception !" +
                                          "\nligne :" + (ligne.Index + 1) + " ref=" + ligne.Cells["fsp_ref"].Value);
                            ocmd.Trans.Rollback();
                            ocmd.Cmd.Connection.Close();
                           return false;
                        }
                        ocmd.Cmd.Parameters["@fs_id"].Value = ligne.Cells["fs_id"].Value;
                        ocmd.Cmd.Parameters["@commande"].Value = ligne.Cells["fsp_date_commande"].Value;
                        ocmd.Cmd.Parameters["@reception"].Value = ligne.Cells["fsp_date_reception"].Value;
                        ocmd.Cmd.Parameters["@ref"].Value = ligne.Cells["fsp_ref"].Value;
                        ocmd.Cmd.Parameters["@num_serie"].Value = ligne.Cells["fsp_num_serie"].Value;
                        ocmd.Cmd.ExecuteNonQuery();
                    }
                }


                // After the commit, raz reloads the grid, which clears the row tags and modif.
                ocmd.Trans.Commit();
                ocmd.Cmd.Connection.Close();
                MessageBox.Show("Modifications enregistrées avec succès!");
                raz();
                return true;
            }
            catch (DbException s)
            {
                // Trans is null when the failure happens before BeginTransaction, for example when
                // Open throws.
                if (ocmd.Trans != null)
                    ocmd.Trans.Rollback();
                ocmd.Cmd.Connection.Close();
                ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
                return false;

            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above.
                ocmd.Cmd.Connection.Close();
               
            }
        }


        //*************************************************************
        //*                         impression                        *
        //************************************************************
        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing is printed and no dialog opens.
                if (ultraGrid.Rows.Count != 0)
                {
                    //impression
                    int marge = 40;
                    // PrintDocument margins are in hundredths of an inch, so 40 is 0.4 inch on
                    // each side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The selected view's text names the document and is also used as the centred
                    // header.
                    ultraGridPrintDocument1.DocumentName = option_comboBox1.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    
                    printDialog1.Document = ultraGridPrintDocument1;
                    
                    // Printing starts only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

            }
        }
        


        //*************************************************************
        //*                      export vers excel                           *
        //************************************************************
        void Excel()
        {
            try
            {
               
                // The view text becomes the suggested file name. "/" is not allowed in Windows
                // file names, so "PIECES RECUES/DOSSIER NON CLOTURES" becomes "PIECES
                // RECUES_DOSSIER NON CLOTURES.xlsx".
                saveFileDialog1.FileName = option_comboBox1.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The export writes values, not formulas, to the workbook.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

            }
        }

        //*************************************************************
        //*                             Evenements                     *
        //************************************************************
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is true on the form, so Ctrl+P, Ctrl+X and Ctrl+S reach this handler
                // even when the grid has focus.
                if (e.Control == true)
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
                        // The boolean result is ignored here; Enregistrer shows its own messages.
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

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

        private void Form_suivi_pieces_commandes_Load(object sender, EventArgs e)
        {
            // Loading the form runs the same reset as the cancel button, so the in-progress view
            // is shown first.
            raz();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        //*************************************************************
        //*                                grid                            *
        //************************************************************
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Skips updates made while raz is refilling the grid.
                if (init == false)
                {
                    if (e.Cell.OriginalValue != e.Cell.Value)
                    {
                        // The "O" tag is what Enregistrer reads to choose rows; raz clears it
                        // because the rows are reloaded.
                        e.Cell.Row.Tag = "O";
                        modif = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);

            }
        }




        private void option_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the view reloads the table and drops unsaved edits.
            modif_option();
        }

        private void raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Cancel reloads the in-progress view and returns the option to index 0, dropping any
            // unsaved edits without a message.
            raz();
        }

       
    }
}
