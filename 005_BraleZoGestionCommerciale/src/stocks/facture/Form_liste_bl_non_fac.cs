/*
 * Shows delivery notes from the Bon_livraison table with their elem_bon lines as a child band,
 * either the ones not yet invoiced or the dépôt-vente ones, depending on the flag given to the
 * constructor. Raz is the single loader: it runs at form load and again after every successful
 * change. Supprimer and ChangerFournisseur each open their own ClassBD connection, run all their
 * SQL in one transaction and commit before reloading. The window title set by Raz also becomes the
 * print document name and the default Excel file name. Printing, Excel export, deletion and
 * closing can also be triggered from the keyboard.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;



namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_liste_bl_non_fac : Form
    {
        /// <summary>
        /// Built in code rather than by the designer; it fills dataSet2.elem_bon, whose rows appear
        /// under each delivery note through the FK_Bon_livraison_elem_bon relation.
        /// </summary>
        private datasets.DataSet2TableAdapters.elem_bonTableAdapter elem_bonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.elem_bonTableAdapter();
        /// <summary>
        /// Chooses the listing mode for Raz: true loads dépôt-vente notes, false (the default
        /// constructor's value) loads notes not yet invoiced.
        /// </summary>
        private bool _depot;
        
        public Form_liste_bl_non_fac()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it may restyle already exist.
            Class_var.Appliquer_couleur(this);
        }
        
        public Form_liste_bl_non_fac(bool depot)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Set after InitializeComponent but before Load fires, so Raz sees the chosen mode on
            // its first run.
            _depot = depot;
        }

        /// <summary>
        /// Reloads the grid's data: both tables are cleared and then refilled from the queries for
        /// the current mode, so nothing from an earlier load survives.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The lines table is cleared before the header table it depends on;
                // ClearBeforeFill on the header adapter would empty it anyway, but this clear also
                // covers elem_bon.
                dataSet2.elem_bon.Clear();
                dataSet2.Bon_livraison.Clear();
                if (_depot)
                {
                    // Only this mode changes the title; the other keeps the designer title, and
                    // either title is reused by Imprimer and Excel.
                    this.Text = "LISTE DES BLS DEPOT-VENTE";
                    bon_livraisonTableAdapter.FillBy_depot_vente(dataSet2.Bon_livraison);
                    elem_bonTableAdapter.FillBy_elem_depot_vente(dataSet2.elem_bon);
                    // An empty result is only reported to the user; the grid is then simply left
                    // empty.
                    if (dataSet2.Bon_livraison.Rows.Count == 0)
                    {
                        MessageBox.Show("Il n'y a pas de BLs Dépot Ventes enregistrés ");
                    }
                }
                else
                {
                    bon_livraisonTableAdapter.FillBy_non_fac(dataSet2.Bon_livraison);
                    elem_bonTableAdapter.FillBy_non_fac(dataSet2.elem_bon);
                    if (dataSet2.Bon_livraison.Rows.Count == 0)
                    {
                        MessageBox.Show("Il n'y a pas de BLs non facturés");
                    }
                }
                
            }
            catch (Exception erreur)
            {
                // Load failures are logged through ClassErreur with the current company name and
                // Program.maj; the form stays open with whatever the tables hold.
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
             
            }
        }

        /// <summary>
        /// Prints the grid as shown, with its current sorting and filters, after the user confirms
        /// the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // With no rows nothing happens, and the user gets no message.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Margins in PageSettings are in hundredths of an inch, so 40 gives 0.4 inch
                    // on every side.
                    int _marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date, and the company text on the left,
                    // below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString() + "";
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // The dialog is bound to the document so the printer the user picks is used by
                    // Print.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
             
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file whose default name is the current window title.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Grid formulas are not written as Excel formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                 
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
             
            }

        }


        /// <summary>
        /// Older single-note deletion: it acts only on the active row and ignores any wider
        /// selection; otherwise it follows the same steps as Supprimer.
        /// </summary>
        private void SupprimerOld()
        {
            try
            {
                bool _modif_stock = false;
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Band.Index==0)
                {
                    // Answering No skips the stock reversal and also skips the second confirmation
                    // below, so the note is deleted straight away.
                    if (MessageBox.Show("Voulez vous modifier le stock ?\nSi 'Non' cela risque de generer des incoherences au niveau de la justification", "MODIFICATION du stock", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _modif_stock = true;
                    }

                    // The second confirmation is asked only when the stock is to be modified.
                    if (!_modif_stock || (MessageBox.Show("Êtes vous certain(e) de vouloir supprimer ce(s) BL(s) ?\n(Attention cela modifiera le stock des articles concernés)", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            cmd.Cmd.Connection.Open();
                            cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                            cmd.Cmd.Transaction = cmd.Trans;
                            ClassBD.ChargerUtilCour(cmd, Class_user._id);
                            DateTime _date_livraison = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["bl_date_bon"].Value);
                            // The lock applies only when accounting is on, the lock date is later
                            // than the note date, and the stock is being modified; for example, a
                            // lock at 31/03 blocks a note dated 15/02, but the same note is still
                            // deleted if the user answered No.
                            if ((Class_params.compta && Class_societe._verrou > _date_livraison) && _modif_stock)
                            {
                                MessageBox.Show("L' EXERCICE A ETE VEROUILLE AU " + Class_societe._verrou.ToShortDateString() + ".\nVous ne pouvez pas supprimer ce BL ca fausserait le stock.\nSUPPRESSION ANNULEE");
                                return;
                            }
                            int _bl_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["bl_id"].Value);
                            int _bl_stock= Convert.ToInt32(ultraGrid.ActiveRow.Cells["bl_stock"].Value);
                            
                            //recuperer liste article
                            cmd.Cmd.CommandText = " select * from elem_bon where eb_bon=@bl_id";
                            // Parameters are added to the shared command, so the select and every
                            // following update and delete reuse @bl_id.
                            cmd.AjouterParam("@bl_id", _bl_id);
                            cmd.DataAdapter.SelectCommand = cmd.Cmd;
                            DataTable dt_elem = new DataTable();
                            // The lines are read inside the open transaction, before anything is
                            // changed, because the stock reversal needs their article, quantity
                            // and HT values.
                            cmd.DataAdapter.Fill(dt_elem);


                            cmd.AjouterParam("@stock", _bl_stock);
                            // Placeholders created once here and given values for each line in the
                            // loop below.
                            cmd.AjouterParam("@art_id", System.DBNull.Value);
                            cmd.AjouterParam("@qte", System.DBNull.Value);
                            cmd.AjouterParam("@val", System.DBNull.Value);
                            cmd.AjouterParam("@date", _date_livraison);
                            cmd.AjouterParam("@date2", _date_livraison.AddDays(-1));
                           
                            // Each line is reversed: for example a line with eb_qte 5 and eb_ht 50
                            // takes sa_qte from 100 to 95 and art_valeur_stk from 1000 to 950.
                            if (_modif_stock)
                            {
                                foreach (DataRow dr in dt_elem.Rows)
                                {
                                    cmd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(dr["eb_art"]);
                                    cmd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(dr["eb_qte"]);
                                    cmd.Cmd.Parameters["@val"].Value = Convert.ToDecimal(dr["eb_ht"]);
                                    cmd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@qte where sa_art=@art_id and sa_stock=@stock";
                                    cmd.Cmd.ExecuteNonQuery();
                                    cmd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@val where art_id=@art_id ";
                                    cmd.Cmd.ExecuteNonQuery();
                                    // Every stock position for that article and stock dated on or
                                    // after the delivery date is reduced, so later snapshots stay
                                    // consistent; positions dated before it are left as they are.
                                    cmd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte-@qte,ps_valeur=ps_valeur-@val  where ps_art=@art_id and ps_date>=@date and ps_stock=@stock ";
                                    cmd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Lines are deleted before their header, in the same order as the
                            // FK_Bon_livraison_elem_bon relation.
                            cmd.Cmd.CommandText = "delete from elem_bon where eb_bon=@bl_id ";
                            cmd.Cmd.ExecuteNonQuery();
                            cmd.Cmd.CommandText = "delete from bon_livraison where bl_id=@bl_id ";
                            cmd.Cmd.ExecuteNonQuery();
                            cmd.Trans.Commit();
                            cmd.Cmd.Connection.Close();
                            MessageBox.Show("SUPPRESSION EFFECTUEE AVEC SUCCES");
                            // Reloads from the database so the deleted note disappears from the
                            // grid.
                            Raz();
                        }
                        catch (System.Data.Common.DbException dberreur)
                        {
                            // Only database errors roll back; Trans may still be null if the
                            // failure happened while opening the connection.
                            if (cmd.Trans != null)
                                cmd.Trans.Rollback();
                            cmd.Cmd.Connection.Close();
                            ClassErreur.Erreur(dberreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception alerreur)
                        {
                            // Other errors are only logged; the finally block still closes the
                            // connection.
                            ClassErreur.Erreur(alerreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            cmd.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("SUPPRESSION ANNULEE");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un BL à supprimer !");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Deletes every selected delivery note in a single transaction, optionally reversing their
        /// effect on stock first; any database error rolls back the whole batch.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                bool _modif_stock = false;
                // An active top-band row is required as well as a non-empty selection; the
                // selection itself decides which notes are deleted.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Band.Index == 0 && ultraGrid.Selected.Rows.Count>0)
                {
                    if (MessageBox.Show("Voulez vous modifier le stock ?\nSi 'Non' cela risque de generer des incoherences au niveau de la justification", "MODIFICATION du stock", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _modif_stock = true;
                    }

                    // As in SupprimerOld, answering No to the stock question deletes without a
                    // second confirmation; the count in the message is the number of selected
                    // rows.
                    if (!_modif_stock || (MessageBox.Show("Êtes vous certain(e) de vouloir supprimer ce(s) " + ultraGrid.Selected.Rows.Count.ToString() + " BL(s) ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            cmd.Cmd.Connection.Open();
                            cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                            cmd.Cmd.Transaction = cmd.Trans;
                            ClassBD.ChargerUtilCour(cmd, Class_user._id);
                            // All selected notes share one command and one transaction, and the
                            // commit comes only after the last one.
                            foreach (UltraGridRow ultraGridRow in ultraGrid.Selected.Rows)
                            {
                                DateTime _date_livraison = Convert.ToDateTime(ultraGridRow.Cells["bl_date_bon"].Value);
                                // Checked for each note in turn: when one note falls before the
                                // lock, the method returns before Commit is reached, even if
                                // earlier notes in the loop were already processed.
                                if ((Class_params.compta && Class_societe._verrou > _date_livraison) && _modif_stock)
                                {
                                    MessageBox.Show("L' EXERCICE A ETE VEROUILLE AU " + Class_societe._verrou.ToShortDateString() + ".\nVous ne pouvez pas supprimer ce BL ca fausserait le stock.\nSUPPRESSION ANNULEE");
                                    return;
                                }
                                int _bl_id = Convert.ToInt32(ultraGridRow.Cells["bl_id"].Value);
                                int _bl_stock = Convert.ToInt32(ultraGridRow.Cells["bl_stock"].Value);

                                //recuperer liste article
                                cmd.Cmd.CommandText = " select * from elem_bon where eb_bon=@bl_id";
                                cmd.AjouterParam("@bl_id", _bl_id);
                                cmd.DataAdapter.SelectCommand = cmd.Cmd;
                                DataTable dt_elem = new DataTable();
                                cmd.DataAdapter.Fill(dt_elem);


                                // The stock is taken from each note's own bl_stock cell, so notes
                                // from different stocks reverse against their own stock rows.
                                cmd.AjouterParam("@stock", _bl_stock);
                                cmd.AjouterParam("@art_id", System.DBNull.Value);
                                cmd.AjouterParam("@qte", System.DBNull.Value);
                                cmd.AjouterParam("@val", System.DBNull.Value);
                                cmd.AjouterParam("@date", _date_livraison);
                                cmd.AjouterParam("@date2", _date_livraison.AddDays(-1));

                                if (_modif_stock)
                                {
                                    foreach (DataRow dr in dt_elem.Rows)
                                    {
                                        cmd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(dr["eb_art"]);
                                        cmd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(dr["eb_qte"]);
                                        cmd.Cmd.Parameters["@val"].Value = Convert.ToDecimal(dr["eb_ht"]);
                                        cmd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@qte where sa_art=@art_id and sa_stock=@stock";
                                        cmd.Cmd.ExecuteNonQuery();
                                        cmd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@val where art_id=@art_id ";
                                        cmd.Cmd.ExecuteNonQuery();
                                        // Positions dated from the delivery date onward are
                                        // reduced by the line's quantity and HT value, as in
                                        // SupprimerOld.
                                        cmd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte-@qte,ps_valeur=ps_valeur-@val  where ps_art=@art_id and ps_date>=@date and ps_stock=@stock ";
                                        cmd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                cmd.Cmd.CommandText = "delete from elem_bon where eb_bon=@bl_id ";
                                cmd.Cmd.ExecuteNonQuery();
                                cmd.Cmd.CommandText = "delete from bon_livraison where bl_id=@bl_id ";
                                cmd.Cmd.ExecuteNonQuery();

                            }
                            // Reached only after every selected note has been processed.
                            cmd.Trans.Commit();
                            cmd.Cmd.Connection.Close();
                            MessageBox.Show("SUPPRESSION EFFECTUEE AVEC SUCCES");
                            Raz();
                        }
                        catch (System.Data.Common.DbException dberreur)
                        {
                            if (cmd.Trans != null)
                                cmd.Trans.Rollback();
                            cmd.Cmd.Connection.Close();
                            ClassErreur.Erreur(dberreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception alerreur)
                        {
                            ClassErreur.Erreur(alerreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            cmd.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("SUPPRESSION ANNULEE");
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un BL à supprimer !");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Visualiser()
        {
          
        }


        /// <summary>
        /// Moves every selected delivery note to a supplier chosen in Form_liste_fourn, using one
        /// update inside one transaction.
        /// </summary>
        private void ChangerFournisseur()
        {
            try
            {
                using (Form_liste_fourn frm = new Form_liste_fourn())
                {
                    // Cancelling the supplier picker changes nothing and only shows a message.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            cmd.Cmd.Connection.Open();
                            // Here the current user is loaded before the transaction starts,
                            // whereas the deletion methods load it after.
                            ClassBD.ChargerUtilCour(cmd, Class_user._id);
                            cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                            cmd.Cmd.Transaction = cmd.Trans;
                            string _txt_sql = "update bon_livraison set bl_fournisseur=@fourn where bl_id=@bl_id ";
                            cmd.Cmd.CommandText = _txt_sql;
                            // The new supplier id is read from the picker while it is still open,
                            // inside the using block.
                            cmd.AjouterParam("@fourn", frm._cc_id);
                            cmd.AjouterParam("@bl_id", System.DBNull.Value);
                            // With an empty selection the loop runs zero times, the empty
                            // transaction is committed and the success message is still shown.
                            foreach (UltraGridRow row in this.ultraGrid.Selected.Rows)
                            {
                                if (row.Selected)
                                {
                                    // Only the parameter value changes on each pass, so the same
                                    // update text runs once per selected row.
                                    cmd.Cmd.Parameters["@bl_id"].Value=Convert.ToInt32(row.Cells["bl_id"].Value);
                                    cmd.Cmd.ExecuteNonQuery();
                                }
                            }
                            cmd.Trans.Commit();
                            cmd.Cmd.Connection.Close();
                            MessageBox.Show("Changement effectué avec succès!");
                            Raz();
                        }
                        catch (System.Data.Common.DbException dberreur)
                        {
                            
                            if (cmd.Trans != null)
                                cmd.Trans.Rollback();
                            cmd.Cmd.Connection.Close();
                            ClassErreur.Erreur("Opération annulée !\n" + dberreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            // After a rollback the method returns without reloading, so the grid
                            // keeps its previous supplier values.
                            return;
                        }
                        catch (Exception alerreur)
                        {
                            ClassErreur.Erreur(alerreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            return;
                        }
                        finally
                        {
                            cmd.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Changement fournisseur annulé !");
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur("Opération  annulée !\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the lines of exactly one selected top-band delivery note to a semicolon-separated
        /// file.
        /// </summary>
        private void ExportCsv()
        {
            try
            {
                // Two selected notes, or a selected child line, fall through to the message asking
                // for a single row.
                if(this.ultraGrid.Selected.Rows.Count ==1 && this.ultraGrid.Selected.Rows[0].Band.Index==0){
                    System.IO.StreamWriter _export = null;
                    try{
                        UltraGridRow _ult_row=this.ultraGrid.Selected.Rows[0];
                        // The suggested file name uses the displayed text of the id, supplier and
                        // reference cells, for example Export_Bl_12_<supplier>_<ref>_.csv.
                        this.saveFileDialog1.FileName = "Export_Bl_" + _ult_row.Cells["bl_id"].Text + "_" + _ult_row.Cells["fournisseur"].Text + "_" + _ult_row.Cells["bl_ref_bon"].Text + "_.csv";
                        int _bl_id = Convert.ToInt32(_ult_row.Cells["bl_id"].Text);
                        ClassBD _bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                        _bd.AjouterParam("@bon", _bl_id);
                        // For each line the reference is the ref_article row with the smallest
                        // ra_id for that article, e.g. refs with ra_id 7 and 12 give the one with
                        // 7; lines come out in eb_ligne order.
                        _bd.Cmd.CommandText = " select  (select ra_ref from ref_article where ra_art=eb_art and ra_id in (select min(ra_id) from ref_article where ra_art=eb_art) ) as ref " + 
                            " ,(select art_libelle from article where art_id=eb_art) as lib " + 
                            " ,eb_qte,eb_ht,eb_tva from elem_bon  join article on art_id=eb_art " + 
                            " where eb_bon=@bon order by eb_ligne asc";
                        DataTable _dt = new DataTable();
                        _bd.DataAdapter.SelectCommand = _bd.Cmd;
                        // The query runs before the save dialog opens, so it also runs when the
                        // user then cancels.
                        _bd.DataAdapter.Fill(_dt);

                        if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // CreateText replaces an existing file of the same name.
                            _export = System.IO.File.CreateText(this.saveFileDialog1.FileName);
                            
                           string _entete = "REFERENCE" + ";" + "DESIGNATION" + ";" + "QUANTITE" + ";" + "HT" + ";" + "TVA";
                            _export.WriteLine(_entete);

                            foreach (DataRow _row in _dt.Rows)
                            {
                                // Fields are joined with ';' as they are, with no quoting, and
                                // numbers use the current culture's formatting.
                                string data = _row["ref"] + ";" + _row["lib"] + ";" + _row["eb_qte"] + ";" + _row["eb_ht"] + ";" + _row["eb_tva"];
                                _export.WriteLine(data);
                            }
                            MessageBox.Show("Enregistrement réussi !");
                        }
                    }
                    catch (Exception erreur)
                    {
                        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // Flush and Close run even after an error, so a partly written file is
                        // still closed.
                        if (_export != null)
                        {
                            _export.Flush();
                            _export.Close();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur("Opération  annulée !\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_liste_bl_non_fac_Load(object sender, EventArgs e)
        {
            // Filling the grid waits until Load, so _depot has already been set by the
            // constructor.
            Raz();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus.
        /// </summary>
        private void Form_liste_bl_non_fac_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                }

                // This check is separate from the Control block above, so Ctrl+Delete also
                // deletes.
                if (e.KeyCode == Keys.Delete)
                {
                    Supprimer();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes the form by disposing it directly, without going through
                    // Close.
                    Dispose();
                }
            }
            catch (Exception alerreur)
            {
                ClassErreur.Erreur(alerreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same as pressing Delete: uses the multi-selection deletion.
            Supprimer();
        }

        private void Change_fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            ChangerFournisseur();
        }


        private void Csv_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Exports the lines of the single selected delivery note.
            ExportCsv();
        }
    }
}
