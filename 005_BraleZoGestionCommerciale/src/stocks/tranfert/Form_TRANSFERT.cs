/*
 * Records a transfer of articles from the current agency's sales stock to another agency, then
 * lets the user export, print and close it. Loading calls Raz, which fills the destination list
 * and resets the grid. The OK button calls Saisie, which runs Verif and unlocks the grid. Lines
 * are then typed by reference through ChercherArt or imported by import_cipher. Enter on an empty
 * reference leads to Fin_saisie and then Enregistrer, which writes everything in one database
 * transaction. Depending on the at_cli values of the two agencies, that transaction either moves
 * stock quantities directly or books a sale to the destination's client through
 * ClassVente.CreerVente.
 */
namespace BraleZo.GestionCommerciale.stocks.tranfert
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.caisse;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.stocks.inventaire;
    using BraleZo.Norme;
    using BraleZo.Printings;
    using BraleZo.RecupErreur;
    using Infragistics.Win;
    using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using DataSet_stockTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    public class Form_TRANSFERT : Form
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel orig_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraGroupBox stock_ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private BindingSource agencetransfertBindingSource;
        /// <summary>
        /// Bound to agence_transfert with DisplayMember at_libelle and ValueMember at_agence.
        /// SelectedValue is therefore the destination agency id, and Enregistrer uses it to find
        /// that agency's at_stock and at_cli in dataSet_stock.agence_transfert.
        /// </summary>
        private ComboBox stock_dest_comboBox;
        private DataSet_stockTableAdapters.agence_transfertTableAdapter agence_transfertTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// Cash register id received by the constructor. It is stored as tia_caisse on the transfer
        /// header and passed to CreerVente when the transfer is booked as a sale.
        /// </summary>
        private int _caisse;
        /// <summary>
        /// Transfer number assigned inside Enregistrer. It stays 0 until a save succeeds, so print
        /// and Excel titles built before saving show "N° 0".
        /// </summary>
        private int _id;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripButton enr_toolStripButton1;
        protected internal ToolStripButton nvo_toolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton agence_toolStripButton1;
        private ToolStripButton cipher_toolStripButton1;
        /// <summary>
        /// A single search form is reused for every lookup. ChercherArt reads its ref_article,
        /// prop_vetement and rech_article tables as well as its dialog results, and reloads them
        /// with Charger_art before each search.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false);

        /// <summary>
        /// The colour scheme is applied after InitializeComponent so that the controls it restyles
        /// already exist. The caisse value is kept for the header insert and the sale.
        /// </summary>
        public Form_TRANSFERT(int caisse)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._caisse = caisse;
        }

        /// <summary>
        /// Resets the screen to its starting state, both on load and after the agencies editor
        /// closes. Any lines already entered in the grid are discarded.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The Agences button, which opens the agence_transfert editor, is shown only to
                // users whose level is below 2.
                if (BraleZo.Utilisateur.Class_user._niveau < 2)
                {
                    this.agence_toolStripButton1.Visible = true;
                }
                else
                {
                    this.agence_toolStripButton1.Visible = false;
                }
                this.orig_ultraLabel4.Text = Class_agence.ag_nom_courant;
                // Reloads the agence_transfert rows returned for the current agency id. The combo
                // box and every destination lookup in Enregistrer read from this table.
                this.agence_transfertTableAdapter.FillBy_diff(this.dataSet_stock.agence_transfert, Convert.ToInt16(Class_agence.ag_id));
                // Row 0 is deleted repeatedly because each delete shrinks the collection. Passing
                // false deletes without a prompt.
                while (this.ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }
                // Leaves exactly one blank row. Saisie depends on Rows[0] existing to activate its
                // Référence cell. The grid stays disabled until a destination and a date have been
                // validated.
                this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                this.ultraGrid.Enabled = false;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Unlocks line entry only when Verif passes. It also reveals the Import cipher button,
        /// which stays hidden until a destination is chosen, and puts the cursor in the first row's
        /// reference cell.
        /// </summary>
        private void Saisie()
        {
            try
            {
                if (this.Verif())
                {
                    this.cipher_toolStripButton1.Visible = true;
                    this.ultraGrid.Enabled = true;
                    this.ultraGrid.Focus();
                    this.ultraGrid.Rows[0].Cells["Référence"].Activate();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Requires a selected destination and a non-null date, and moves focus to the first
        /// control that is missing. An exception also yields false, so entry stays locked.
        /// </summary>
        private bool Verif()
        {
            try
            {
                if (this.stock_dest_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock destination");
                    this.stock_dest_comboBox.Focus();
                    return false;
                }
                if (this.date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez choisir une date !");
                    this.date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
                return false;
            }
        }

        /// <summary>
        /// Fills the active row from the typed reference. With an exact single match in
        /// ref_article, the row is filled directly and the type and label come from ClassArticle.
        /// Otherwise the search dialog opens pre-filled with the text. Cancelling the dialog sends
        /// focus back to Référence and leaves the row unchanged. After either path the code sets
        /// ref_id, Couleur/Taille for type "V", PU and Libelle, then tabs onward.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                // Refreshes the search form's tables. Every Select below reads them, so the
                // lookups reflect current data.
                this.rech.Charger_art();
                string typeArt;
                string libelleArt;
                // The row is filled directly only when exactly one row matches. Zero matches or
                // several matches both fall through to the dialog.
                if (this.rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.ultraGrid.ActiveCell.Text + "'").Length == 1)
                {
                    this.ultraGrid.ActiveRow.Cells["Référence"].Value = this.rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                    this.ultraGrid.ActiveRow.Cells["art_id"].Value = this.rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.ultraGrid.ActiveCell.Text + "'")[0]["ra_art"];
                    // Type and label come from the article itself since the search dialog was not used.
                    ClassArticle article = new ClassArticle(Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["art_id"].Value), false, new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()));
                    typeArt = article.art_type.ToString();
                    libelleArt = article.art_libelle;
                }
                else
                {
                    this.rech.rech_ultraTextEditor.Text = this.ultraGrid.ActiveCell.Text;
                    if (this.rech.ShowDialog() != DialogResult.OK)
                    {
                        this.ultraGrid.ActiveCell = this.ultraGrid.ActiveRow.Cells["Référence"];
                        return;
                    }
                    this.ultraGrid.ActiveRow.Cells["Référence"].Value = this.rech.reference;
                    this.ultraGrid.ActiveRow.Cells["art_id"].Value = this.rech.art_id;
                    typeArt = this.rech.type;
                    libelleArt = Convert.ToString(this.rech.libelle);
                }
                // ref_id defaults to 0, so any article whose type is not "V" is saved with
                // reference 0.
                this.ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                if (typeArt == "V")
                {
                    // For type "V", ref_id becomes the ra_id of the reference just written into
                    // the cell. If prop_vetement has no pv_art/pv_ref pair for it, colour and size
                    // show "Non géré" and ref_id returns to 0.
                    this.ultraGrid.ActiveRow.Cells["ref_id"].Value = this.rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
                    if (this.rech.gestion_commercialeDataSet1.prop_vetement.Select("pv_art=" + this.ultraGrid.ActiveRow.Cells["art_id"].Value.ToString() + " and pv_ref=" + this.ultraGrid.ActiveRow.Cells["ref_id"].Value.ToString()).Length == 0)
                    {
                        this.ultraGrid.ActiveRow.Cells["Couleur"].Value = "Non géré";
                        this.ultraGrid.ActiveRow.Cells["Taille"].Value = "Non géré";
                        this.ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    }
                }
                // The unit price is art_pruht from rech_article. If no row matches, indexing [0]
                // throws, and the catch below logs the error through ClassErreur.
                this.ultraGrid.ActiveRow.Cells["PU"].Value = this.rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + this.ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_pruht"];
                this.ultraGrid.ActiveRow.Cells["Libelle"].Value = libelleArt;
                // The Tab moves to the next cell. AfterCellActivate tabs past the disabled Libelle
                // cell and enters edit mode on the editable Transfert cell, so the user can type
                // the quantity next.
                SendKeys.Send("{TAB}");
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Prints a summary of the transfer by one of three routes. A configured serial port gets a
        /// raw byte stream. A USB printer name gets plain text. When neither is set, the grid is
        /// printed through the print dialog. Only grid rows with a non-empty art_id appear in the
        /// ticket variants.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                string strText;
                MemoryStream w;
                BinaryWriter binaryWriter;
                char[] cL;
                char[] codeFonte4;
                char[] codeFonte2;
                char[] leftmargin;
                char[] taillepolice2;
                char[] taillepolice_grand;
                int num3;
                char[] codeFonte3;
                // The ticket route is taken when either a USB printer name or a serial port is
                // set. Because the serial port is tested first, it wins when both are present.
                if ((Class_params._usb_tik != "") || (Class_params.port_tik != null))
                {
                    if (Class_params.port_tik != null)
                    {
                        strText = "";
                        string str2 = "";
                        if (!Class_params.port_tik.IsOpen)
                        {
                            Class_params.port_tik.Open();
                        }
                        // The ticket is assembled in memory through a BinaryWriter using ASCII
                        // encoding, and is sent to the port only once it is complete.
                        w = new MemoryStream();
                        binaryWriter = new BinaryWriter(w, Encoding.ASCII);
                        cL = new char[] { '\r', '\n' };
                        codeFonte4 = new char[] { '\x001b', 'J', 'ú' };
                        codeFonte2 = new char[] { '\x001b', 'r', '\0' };
                        binaryWriter.Write(codeFonte2, 0, 3);
                        leftmargin = new char[] { '\x001b', '!', '1' };
                        taillepolice2 = new char[] { '\x001b', '!', '\x0010' };
                        num3 = 0;
                        strText = Class_societe._nom_courant;
                        // Centres the shop name by left-padding it with spaces. For a name of 20
                        // characters or fewer, the padding is floor((20 − length) / 2); "BOUTIQUE"
                        // (8 characters) gets 6 spaces. Longer names use 30 as the width instead,
                        // so a 24-character name gets 3 spaces. A name over 30 characters gets no
                        // padding, because the while loop never runs.
                        if (strText.Length <= 20)
                        {
                            binaryWriter.Write(leftmargin, 0, 3);
                            num3 = (int)Math.Floor((decimal)((20M - strText.Length) / 2M));
                            str2 = "";
                            while (str2.Length < num3)
                            {
                                str2 = str2 + " ";
                            }
                            strText = str2 + strText;
                        }
                        else
                        {
                            binaryWriter.Write(taillepolice2, 0, 3);
                            num3 = (int)Math.Floor((decimal)((30M - strText.Length) / 2M));
                            str2 = "";
                            while (str2.Length < num3)
                            {
                                str2 = str2 + " ";
                            }
                            strText = str2 + strText;
                        }
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        taillepolice_grand = new char[] { '\x001b', '!', '\x0001' };
                        binaryWriter.Write(taillepolice_grand, 0, 3);
                        binaryWriter.Write(cL, 0, 2);
                        strText = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                        // The legal name and form are centred on a 40-column line. For example, 30
                        // characters get floor(10 / 2) = 5 leading spaces.
                        num3 = (int)Math.Floor((decimal)((40M - strText.Length) / 2M));
                        str2 = "";
                        while (str2.Length < num3)
                        {
                            str2 = str2 + " ";
                        }
                        strText = str2 + strText;
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        strText = "TRANSFERT ";
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        strText = "DE " + Class_agence.ag_nom_courant;
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        strText = "VERS " + this.stock_dest_comboBox.Text;
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        binaryWriter.Write(cL, 0, 2);
                        strText = "LE " + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString();
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        strText = "Par : " + BraleZo.Utilisateur.Class_user._login;
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        int num4 = 0;
                        // num4 accumulates the Transfert quantities of the printed rows to give
                        // the final piece count. The blank trailing row is skipped by the art_id
                        // test.
                        foreach (UltraGridRow row in this.ultraGrid.Rows)
                        {
                            if ((row.Cells["art_id"].Value != null) && (row.Cells["art_id"].Value.ToString().Trim() != ""))
                            {
                                binaryWriter.Write(cL, 0, 2);
                                strText = "- " + row.Cells["Libelle"].Value.ToString();
                                binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                                binaryWriter.Write(cL, 0, 2);
                                strText = "REF :  " + row.Cells["Référence"].Value.ToString();
                                binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                                binaryWriter.Write(cL, 0, 2);
                                strText = "QTE :  " + row.Cells["Transfert"].Value.ToString();
                                binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                                binaryWriter.Write(cL, 0, 2);
                                num4 += Convert.ToInt32(row.Cells["Transfert"].Value);
                            }
                        }
                        binaryWriter.Write(cL, 0, 2);
                        strText = "NB PIECES TOTAL :  " + num4.ToString();
                        binaryWriter.Write(strText.ToCharArray(), 0, strText.ToCharArray().Length);
                        binaryWriter.Write(cL, 0, 2);
                        // The body is sent first. A fresh buffer then receives the trailing
                        // control sequences, and the port is closed and reopened between the two
                        // writes. The port is left open afterwards.
                        Class_params.port_tik.Write(w.ToArray(), 0, (int)w.Length);
                        w = new MemoryStream();
                        binaryWriter = new BinaryWriter(w, Encoding.ASCII);
                        Class_params.port_tik.Close();
                        Class_params.port_tik.Open();
                        binaryWriter.Write(codeFonte4, 0, 3);
                        binaryWriter.Write(codeFonte4, 0, 3);
                        binaryWriter.Write(codeFonte4, 0, 3);
                        codeFonte3 = new char[] { '\x001b', 'i' };
                        binaryWriter.Write(codeFonte3, 0, 2);
                        Class_params.port_tik.Write(w.ToArray(), 0, (int)w.Length);
                    }
                    else
                    {
                        // The USB route builds the same header and lines as a single string with
                        // "\n" separators. It appends blank lines and Class_ticket.cut, then sends
                        // the whole string raw to the named printer.
                        string str3 = "";
                        str3 = Class_societe._nom_courant;
                        str3 = str3 + "\n";
                        str3 += "TRANSFERT ";
                        str3 += "\n";
                        str3 = str3 + "DE " + Class_agence.ag_nom_courant;
                        str3 += "\n";
                        str3 = str3 + "VERS " + this.stock_dest_comboBox.Text;
                        str3 += "\n";
                        str3 += "\n";
                        str3 = str3 + "LE " + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString();
                        str3 += "\n";
                        str3 = str3 + "Par : " + BraleZo.Utilisateur.Class_user._login;
                        str3 += "\n";
                        int value = 0;
                        foreach (UltraGridRow row2 in this.ultraGrid.Rows)
                        {
                            if ((row2.Cells["art_id"].Value != null) && (row2.Cells["art_id"].Value.ToString().Trim() != ""))
                            {
                                str3 += "\n";
                                str3 = str3 + "- " + row2.Cells["Libelle"].Value.ToString();
                                str3 += "\n";
                                str3 = str3 + "REF :  " + row2.Cells["Référence"].Value.ToString();
                                str3 += "\n";
                                str3 = str3 + "QTE :  " + row2.Cells["Transfert"].Value.ToString();
                                str3 += "\n";
                                value += Convert.ToInt32(row2.Cells["Transfert"].Value);
                            }
                        }
                        str3 = str3 + "NB PIECES TOTAL :  " + value.ToString();
                        str3 += "\n";
                        str3 += "\n\n\n";
                        str3 = str3 + Class_ticket.cut + "\n";
                        ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, str3);
                    }
                }
                else if (this.ultraGrid.Rows.Count != 0)
                {
                    // The grid route runs only when the grid has rows. The title includes _id,
                    // which is set only after a successful Enregistrer, and "N° " follows the
                    // destination name with no space. All four margins are 40 hundredths of an
                    // inch, and the title is reused as the centred page header.
                    string str4 = " TRANSFERT DE " + Class_agence.ag_nom_courant + " VERS " + this.stock_dest_comboBox.Text + "N° " + this._id.ToString();
                    int num12 = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num12;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num12;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num12;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num12;
                    this.ultraGridPrintDocument1.DocumentName = str4;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v.603");
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file. The default file name is the same title as the
        /// printout, with "/" replaced by "_" so the title cannot introduce a path separator.
        /// Formulas are not exported.
        /// </summary>
        private void Excel()
        {
            try
            {
                string str = " TRANSFERT DE " + Class_agence.ag_nom_courant + " VERS " + this.stock_dest_comboBox.Text + "N° " + this._id.ToString();
                this.saveFileDialog1.FileName = str.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v.603");
            }
        }

        /// <summary>
        /// Called on Enter in an empty reference cell. Yes saves the transfer. No returns focus to
        /// the grid so entry can continue.
        /// </summary>
        private void Fin_saisie()
        {
            try
            {
                DialogResult result = MessageBox.Show("Voulez vous enregistrer ces transferts ?", "CONFIRMATION", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    this.Enregistrer();
                }
                else
                {
                    this.ultraGrid.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Saves the transfer inside one transaction on a new connection. It reads the origin
        /// agency's agence_transfert row, allocates a number, inserts the header and one element
        /// per line, and then either adjusts stock_article or creates a sale. On success it
        /// commits, offers an Excel export, prints and closes the form. If the origin agency has no
        /// agence_transfert row, a message is shown and nothing is inserted.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                ClassBD cb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    try
                    {
                        cb.Cmd.Connection.Open();
                        cb.Trans = cb.Cmd.Connection.BeginTransaction();
                        cb.Cmd.Transaction = cb.Trans;
                        // Loads the current user into the connection before any statement runs on
                        // this transaction.
                        ClassBD.ChargerUtilCour(cb, BraleZo.Utilisateur.Class_user._id);
                        cb.Cmd.CommandText = " Select * from agence_transfert where at_agence=@agence";
                        cb.AjouterParam("@agence", Class_agence.ag_id);
                        DataTable table = new DataTable();
                        cb.DataAdapter.SelectCommand = cb.Cmd;
                        cb.DataAdapter.Fill(table);
                        if (table.Rows.Count > 0)
                        {
                            // num is the origin agency's at_cli, read from the database. num2 is
                            // the destination's at_cli, read from the locally loaded table.
                            // Together they choose between moving stock and booking a sale, as
                            // tested further down.
                            int num = Convert.ToInt32(table.Rows[0]["at_cli"]);
                            int num2 = Convert.ToInt32(this.dataSet_stock.agence_transfert.Select("at_agence=" + this.stock_dest_comboBox.SelectedValue.ToString())[0]["at_cli"]);
                            // Transfer numbers are partitioned per agency in blocks of 1,000,000.
                            // The query takes the largest tia_id strictly between ag_id×1,000,000
                            // and (ag_id+1)×1,000,000, with 0 meaning none exists. For ag_id 3,
                            // the first transfer is 3,000,001; if 3,000,041 exists, the next one
                            // is 3,000,042.
                            int num3 = 1000000;
                            cb.AjouterParam("@min", Class_agence.ag_id * num3);
                            cb.AjouterParam("@max", (Class_agence.ag_id + 1) * num3);
                            cb.Cmd.CommandText = "select case when max(tia_id) is null then 0 else max(tia_id) end  from transfert_inter_agence where tia_id>@min and tia_id<@max ";
                            this._id = Convert.ToInt32(cb.Cmd.ExecuteScalar());
                            if (this._id == 0)
                            {
                                this._id = (Class_agence.ag_id * num3) + 1;
                            }
                            else
                            {
                                this._id++;
                            }
                            cb.Cmd.CommandText = " insert into transfert_inter_agence  (tia_id,tia_date,tia_stock_origine,tia_stock_dest,tia_agence_origine,tia_agence_dest,tia_caisse)  values (@tia_id,@tia_date,@tia_stock_origine,@tia_stock_dest,@tia_agence_origine,@tia_agence_dest,@tia_caisse) ";
                            cb.AjouterParam("@tia_id", this._id);
                            cb.AjouterParam("@tia_date", this.date_ultraDateTimeEditor1.DateTime.Date);
                            cb.AjouterParam("@tia_stock_origine", Class_agence.ag_stock_vente);
                            cb.AjouterParam("@tia_stock_dest", Convert.ToInt16(this.dataSet_stock.agence_transfert.Select("at_agence=" + this.stock_dest_comboBox.SelectedValue.ToString())[0]["at_stock"]));
                            cb.AjouterParam("@tia_agence_origine", Class_agence.ag_id);
                            cb.AjouterParam("@tia_agence_dest", this.stock_dest_comboBox.SelectedValue);
                            cb.AjouterParam("@tia_caisse", this._caisse);
                            cb.Cmd.ExecuteNonQuery();
                            // These parameters are added once as DBNull and then overwritten for
                            // each row. @tia_id still holds the header number, so each element row
                            // is written with the header's number as etia_id. A DBNull ref_id is
                            // stored as 0.
                            cb.AjouterParam("@etia_art", DBNull.Value);
                            cb.AjouterParam("@etia_ref", DBNull.Value);
                            cb.AjouterParam("@etia_qte", DBNull.Value);
                            cb.Cmd.CommandText = " insert into elem_transfert_inter_agence  (etia_id,etia_art,etia_ref,etia_qte)  values (@tia_id,@etia_art,@etia_ref,@etia_qte) ";
                            foreach (UltraGridRow row in this.ultraGrid.Rows)
                            {
                                if ((row.Cells["art_id"].Value != null) && (row.Cells["art_id"].Value.ToString().Trim() != ""))
                                {
                                    cb.Cmd.Parameters["@etia_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                                    cb.Cmd.Parameters["@etia_qte"].Value = Convert.ToInt32(row.Cells["Transfert"].Value);
                                    if (row.Cells["ref_id"].Value != DBNull.Value)
                                    {
                                        cb.Cmd.Parameters["@etia_ref"].Value = Convert.ToInt16(row.Cells["ref_id"].Value);
                                    }
                                    else
                                    {
                                        cb.Cmd.Parameters["@etia_ref"].Value = 0;
                                    }
                                    cb.Cmd.ExecuteNonQuery();
                                }
                            }
                            // The origin stock is the current agency's sales stock, and the
                            // destination stock is the at_stock of the selected agency. These two
                            // parameters are read only by the stock update statements below.
                            cb.AjouterParam("@stock_orig", Class_agence.ag_stock_vente);
                            cb.AjouterParam("@stock_dest", Convert.ToInt16(this.dataSet_stock.agence_transfert.Select("at_agence=" + this.stock_dest_comboBox.SelectedValue.ToString())[0]["at_stock"]));
                            // The condition reduces to "both are 0, or num > 0 and num2 ≥ 0". For
                            // example, (0, 0) and (5, 0) move stock directly, while (0, 7) goes to
                            // the sale branch. Negative values end in the message branch below.
                            if (((num == 0) && (num2 == 0)) || ((num > 0) && ((num2 > 0) || ((num2 == 0) && (num > 0)))))
                            {
                                foreach (UltraGridRow row3 in this.ultraGrid.Rows)
                                {
                                    if ((row3.Cells["art_id"].Value != null) && (row3.Cells["art_id"].Value.ToString().Trim() != ""))
                                    {
                                        cb.Cmd.Parameters["@etia_art"].Value = Convert.ToInt32(row3.Cells["art_id"].Value);
                                        cb.Cmd.Parameters["@etia_qte"].Value = Convert.ToInt32(row3.Cells["Transfert"].Value);
                                        if (row3.Cells["ref_id"].Value != DBNull.Value)
                                        {
                                            cb.Cmd.Parameters["@etia_ref"].Value = Convert.ToInt16(row3.Cells["ref_id"].Value);
                                            // Decrements the origin stock and increments the
                                            // destination stock for the same article and
                                            // reference. A stored ref_id of 0 matches sa_ref = 0
                                            // rather than NULL. If no stock_article row matches,
                                            // the update changes nothing and no row is created.
                                            cb.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@etia_qte where  sa_art=@etia_art and sa_ref=@etia_ref and sa_stock=@stock_orig";
                                            cb.Cmd.ExecuteNonQuery();
                                            cb.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@etia_qte where  sa_art=@etia_art and sa_ref=@etia_ref and sa_stock=@stock_dest";
                                            cb.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            cb.Cmd.Parameters["@etia_ref"].Value = 0;
                                            // Taken only when the ref_id cell is DBNull. Here the
                                            // stock row is matched on sa_ref IS NULL.
                                            cb.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@etia_qte where  sa_art=@etia_art and sa_ref is null and sa_stock=@stock_orig";
                                            cb.Cmd.ExecuteNonQuery();
                                            cb.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@etia_qte where  sa_art=@etia_art and sa_ref is null and sa_stock=@stock_dest";
                                            cb.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            else if ((num == 0) && (num2 > 0))
                            {
                                // Books the transfer as a sale to the destination's client num2.
                                // Each valid grid row becomes a Class_ligne_vente. Most other
                                // CreerVente inputs are zero, empty or null.
                                int nb = 0;
                                bool bRech_existant = false;
                                Class_client_credit cl = new Class_client_credit(num2, cb);
                                decimal ach_puHTRef = 0M;
                                string tcom_client = cl.nom + " " + cl.prenom;
                                int num8 = 0;
                                bool avec_mod = false;
                                long num7 = 0L;
                                string mcom = "";
                                List<Class_ligne_vente> list = new List<Class_ligne_vente>();
                                List<Reglement> list2 = new List<Reglement>();
                                int num9 = 0;
                                decimal art_ht = 0M;
                                int num12 = 0;
                                int items = 0;
                                DateTime derniere_impression = DateTime.Now;
                                // The tva table is loaded once. Each line's rate is then looked up
                                // by the article's art_tva.
                                cb.Cmd.CommandText = " select * from tva ";
                                cb.DataAdapter.SelectCommand = cb.Cmd;
                                DataTable table2 = new DataTable();
                                cb.DataAdapter.Fill(table2);
                                foreach (UltraGridRow row4 in this.ultraGrid.Rows)
                                {
                                    if ((row4.Cells["art_id"].Value != null) && (row4.Cells["art_id"].Value.ToString().Trim() != ""))
                                    {
                                        num9++;
                                        ClassArticle cv = new ClassArticle(Convert.ToInt32(row4.Cells["art_id"].Value), false, cb);
                                        string str2 = row4.Cells["Libelle"].Value.ToString().Trim();
                                        // Line labels are cut to 30 characters before being placed
                                        // in the sale line.
                                        if (str2.Length > 30)
                                        {
                                            str2 = str2.Substring(0, 30);
                                        }
                                        // The line amount is pruht × quantity, rounded to 2
                                        // decimals with midpoint values rounded away from zero.
                                        // The tax is that amount × rate / 100, rounded the same
                                        // way. For example, 12.345 × 3 = 37.035 becomes 37.04, and
                                        // at a 20 rate the tax is 7.408, which becomes 7.41.
                                        decimal num14 = Math.Round(cv.art_pruht * Convert.ToInt32(row4.Cells["Transfert"].Value), 2, MidpointRounding.AwayFromZero);
                                        decimal num15 = Math.Round((num14 * Convert.ToDecimal(table2.Select("tva_id=" + cv.art_tva.ToString())[0]["tva_taux"])) / 100M, 2, MidpointRounding.AwayFromZero);
                                        int num16 = cv.art_famille;
                                        decimal num17 = cv.art_pruht;
                                        decimal num18 = Convert.ToInt32(row4.Cells["Transfert"].Value);
                                        int num19 = 0;
                                        if (row4.Cells["ref_id"].Value != DBNull.Value)
                                        {
                                            num19 = Convert.ToInt16(row4.Cells["ref_id"].Value);
                                        }
                                        int art_remise = 0;
                                        int art_fam_remise = -1;
                                        int skip_msg = 0;
                                        Class_ligne_vente item = new Class_ligne_vente(cv.art_id, num19, str2, num16, num18, num17, num14, num15, cv.art_tva, 0M, art_remise, art_fam_remise, skip_msg, num9, cb, cv.art_type, cv.art_puvttc);
                                        list.Add(item);
                                    }
                                }
                                // With no valid lines, no sale is created and the code goes on to
                                // the commit.
                                if (list.Count > 0)
                                {
                                    new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                                    int num22 = 0;
                                    int mvtstk = 0;
                                    long num24 = 0L;
                                    DateTime date = this.date_ultraDateTimeEditor1.DateTime.Date;
                                    int modepaid = 0;
                                    int val = 0;
                                    List<Class_cheq_encaiss> data2 = null;
                                    int client = num2;
                                    string[] args = null;
                                    int num26 = 0;
                                    List<Class_menu> menus = null;
                                    Class_commande_menu cm = null;
                                    string nom = "";
                                    int num28 = 0;
                                    decimal key = 0M;
                                    string code_exped = "";
                                    int dicom_qui_payer = 0;
                                    int cial = 0;
                                    int id_code_reduc = 0;
                                    int id_bonachat = 0;
                                    int miseajour_stock = 0;
                                    string num_chambre = "";
                                    string num_dossard = "";
                                    // ClassVente holds the connection and the sales stock in
                                    // static fields. They are set to this ClassBD and the origin
                                    // stock immediately before CreerVente. The out values returned
                                    // by CreerVente are not used here.
                                    ClassVente.bd = cb;
                                    ClassVente.stockVenteId = Class_agence.ag_stock_vente;
                                    if (!ClassVente.CreerVente(false, BraleZo.Utilisateur.Class_user._id, this._caisse, 0, out derniere_impression, items, client, tcom_client, nb, date, bRech_existant, ach_puHTRef, modepaid, val, Class_agence.ag_stock_vente, list, list2, data2, args, num26, menus, cm, nom, num28, art_ht, key, num8, code_exped, dicom_qui_payer, cial, id_code_reduc, avec_mod, id_bonachat, miseajour_stock, num_chambre, num_dossard, num7, mcom, out num22, out mvtstk, out num24, ref num12, null, ""))
                                    {
                                        cb.Trans.Rollback();
                                        cb.Cmd.Connection.Close();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("probleme ! Cas non prévu ! Veuillez le signaler a votre fournisseur");
                                MessageBox.Show("Enregistrement annulé!");
                                cb.Trans.Rollback();
                                cb.Cmd.Connection.Close();
                            }
                            // Commits and closes before the export and print steps. Those steps
                            // therefore run with _id already set, so their titles show the new
                            // number. base.Dispose then closes the form.
                            cb.Trans.Commit();
                            cb.Cmd.Connection.Close();
                            MessageBox.Show("Enregistrement effectué avec succès !");
                            if (MessageBox.Show("Voulez vous enregistrer le transfert  sous excel ?", "EXCEL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.Excel();
                            }
                            this.Imprimer();
                            base.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("L'agence d'origine n'existe pas dans la table des agences transfert ! veuillez prévenir votre fournisseur !");
                        }
                    }
                    catch (DbException exception)
                    {
                        if (cb.Trans != null)
                            cb.Trans.Rollback();
                        cb.Cmd.Connection.Close();
                        ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
                    }
                    catch (Exception exception2)
                    {
                        ClassErreur.Erreur(exception2.ToString(), Class_societe._nom_courant + " v.603");
                    }
                }
                finally
                {
                    cb.Cmd.Connection.Close();
                }
            }
            catch (Exception exception3)
            {
                ClassErreur.Erreur(exception3.ToString(), Class_societe._nom_courant + " v.603");
            }
        }

        /// <summary>
        /// Opens the agence_transfert editor modally. Raz then reloads the destination list and
        /// also clears any lines already entered.
        /// </summary>
        private void Agences()
        {
            try
            {
                Form_agence_transfert fat = new Form_agence_transfert();
                fat.ShowDialog();
                this.Raz();
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v.603");
            }
        }

        /// <summary>
        /// Fills the grid from Form_echange_cipher opened with "T". The prop_vetement, couleur and
        /// taille tables are loaded to turn each imported art/ref pair into colour and size labels.
        /// Rows are processed sorted by art, then ref. A missing pair or label makes indexing [0]
        /// throw, and the catch logs the error, leaving the rows imported so far in place.
        /// </summary>
        private void import_cipher()
        {
            try
            {
                Form_echange_cipher fe = new Form_echange_cipher("T");
                if (fe.ShowDialog() == DialogResult.OK)
                {
                    ClassBD cb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    cb.Cmd.CommandText = "select * from prop_vetement ";
                    DataTable table = new DataTable();
                    cb.DataAdapter.SelectCommand = cb.Cmd;
                    cb.DataAdapter.Fill(table);
                    cb.Cmd.CommandText = "select * from couleur ";
                    DataTable table2 = new DataTable();
                    cb.DataAdapter.SelectCommand = cb.Cmd;
                    cb.DataAdapter.Fill(table2);
                    cb.Cmd.CommandText = "select * from taille ";
                    DataTable table3 = new DataTable();
                    cb.DataAdapter.SelectCommand = cb.Cmd;
                    cb.DataAdapter.Fill(table3);
                    DataRow[] rows = fe._dt_vetements.Select("1=1", "art asc ,ref asc");
                    int ligne = 0;
                    foreach (DataRow row in rows)
                    {
                        // The first imported row reuses the grid's current last row, normally the
                        // blank entry row, unless the grid is empty. Every later row gets a new
                        // row first. Values are always written into the last row.
                        if ((ligne != 0) || (this.ultraGrid.Rows.Count <= 0))
                        {
                            this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ligne++;
                        int num3 = Convert.ToInt32(row["art"]);
                        int num4 = Convert.ToInt32(table.Select("pv_art=" + num3.ToString() + " and pv_ref=" + row["ref"].ToString())[0]["pv_couleur"]);
                        int num5 = Convert.ToInt32(table.Select("pv_art=" + num3.ToString() + " and pv_ref=" + row["ref"].ToString())[0]["pv_taille"]);
                        string str = table2.Select("coul_id=" + num4.ToString())[0]["coul_libelle"].ToString();
                        string str2 = table3.Select("taille_id=" + num5.ToString())[0]["taille_libelle"].ToString();
                        ClassArticle article = new ClassArticle(num3, false, cb);
                        // The label combines the article label with the colour and size labels,
                        // separated by spaces.
                        string str3 = article.art_libelle + " " + str + " " + str2;
                        // The ligne value restarts at 1 for each import, whatever rows were
                        // already in the grid.
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["ligne"].Value = ligne;
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["art_id"].Value = num3;
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["ref_id"].Value = row["ref"];
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["Référence"].Value = row["reference"];
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = str3;
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["PU"].Value = article.art_pruht;
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["Transfert"].Value = row["qte"];
                    }
                    // Adds a blank row after the import so reference entry can continue.
                    this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v.603");
            }
        }

        /// <summary>
        /// Enter moves focus from the destination to the date.
        /// </summary>
        private void stock_dest_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Enter on the date moves focus to OK, completing the keyboard path from destination to
        /// date to validation.
        /// </summary>
        private void Date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ok_ultraButton.Focus();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            this.Saisie();
        }

        /// <summary>
        /// Loads the destination list and prepares the empty grid before the form is shown.
        /// </summary>
        private void Form_TRANSFERT_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        /// <summary>
        /// KeyPreview is enabled, so these shortcuts reach the form even while the grid has focus.
        /// Ctrl+S saves directly, without the confirmation prompt shown by Fin_saisie.
        /// </summary>
        private void Form_TRANSFERT_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        /// <summary>
        /// Each new row gets focus on its disabled ligne cell. AfterCellActivate then tabs forward,
        /// so the cursor ends up in the row's reference cell.
        /// </summary>
        private void ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            this.ultraGrid.Focus();
            this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
        }

        /// <summary>
        /// Handles navigation through the row. Disabled cells are skipped with a Tab, and editable
        /// cells open straight into edit mode. Cells with any other activation are left as they
        /// are.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (this.ultraGrid.ActiveCell.Column.CellActivation == Activation.Disabled)
            {
                this.ultraGrid.Focus();
                SendKeys.Send("{TAB}");
            }
            else if (this.ultraGrid.ActiveCell.Column.CellActivation == Activation.AllowEdit)
            {
                this.ultraGrid.Focus();
                this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Enter drives the whole entry process. On Référence, typed text runs the search. An empty
        /// reference finishes entry, but only if more than the blank row exists. On Transfert, the
        /// quantity is checked before a new row is added.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.ultraGrid.ActiveCell.Column.Key == "Référence")
                {
                    if (this.ultraGrid.ActiveCell.Text != "")
                    {
                        this.ChercherArt();
                    }
                    else if (this.ultraGrid.Rows.Count > 1)
                    {
                        this.Fin_saisie();
                    }
                }
                else if (this.ultraGrid.ActiveCell.Column.Key == "Transfert")
                {
                    // A quantity requires either a value or some typed text. Without an article,
                    // focus goes back to Référence. Zero is refused, but negative numbers pass
                    // this check.
                    if ((this.ultraGrid.ActiveCell.Value != DBNull.Value) || (this.ultraGrid.ActiveCell.Text.Trim() != ""))
                    {
                        if ((this.ultraGrid.ActiveRow.Cells["art_id"].Value != null) && (this.ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value))
                        {
                            if (Convert.ToDecimal(this.ultraGrid.ActiveRow.Cells["Transfert"].Text) != 0M)
                            {
                                // The typed text is converted and stored as the cell value before
                                // the next blank row is added. The data column's type is short.
                                this.ultraGrid.ActiveRow.Cells["Transfert"].Value = Convert.ToDecimal(this.ultraGrid.ActiveRow.Cells["Transfert"].Text);
                                this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            else
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            }
                        }
                        else
                        {
                            this.ultraGrid.ActiveRow.Cells["Référence"].Activate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez entrer une quantité !");
                    }
                }
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void Agence_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Agences();
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        private void Cipher_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.import_cipher();
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their event wiring. In the grid band, ligne, Libelle, Taille,
        /// Couleur, Stk dep, Stk dest, art_id and ref_id are Disabled, so AfterCellActivate tabs
        /// past them; Référence and Transfert stay editable. The data source types art_id as int,
        /// ref_id and Transfert as short, and PU and the stock columns as decimal. The grid starts
        /// disabled, and the Agences, Import cipher and Nouvel Article buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_TRANSFERT));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Band 0", -1);
            UltraGridColumn column = new UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn column2 = new UltraGridColumn("Référence");
            UltraGridColumn column3 = new UltraGridColumn("Libelle");
            UltraGridColumn column4 = new UltraGridColumn("Taille");
            UltraGridColumn column5 = new UltraGridColumn("Couleur");
            UltraGridColumn column6 = new UltraGridColumn("Stk dep");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn column7 = new UltraGridColumn("Transfert");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraGridColumn column8 = new UltraGridColumn("Stk dest");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraGridColumn column9 = new UltraGridColumn("art_id");
            UltraGridColumn column10 = new UltraGridColumn("ref_id");
            UltraGridColumn column11 = new UltraGridColumn("PU");
            UltraGridColumn column12 = new UltraGridColumn("prop", 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            UltraDataColumn column16 = new UltraDataColumn("ligne");
            UltraDataColumn column17 = new UltraDataColumn("Référence");
            UltraDataColumn column18 = new UltraDataColumn("Libelle");
            UltraDataColumn column19 = new UltraDataColumn("Taille");
            UltraDataColumn column20 = new UltraDataColumn("Couleur");
            UltraDataColumn column21 = new UltraDataColumn("Stk dep");
            UltraDataColumn column22 = new UltraDataColumn("Transfert");
            UltraDataColumn column23 = new UltraDataColumn("Stk dest");
            UltraDataColumn column24 = new UltraDataColumn("art_id");
            UltraDataColumn column25 = new UltraDataColumn("ref_id");
            UltraDataColumn column26 = new UltraDataColumn("PU");
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.enr_toolStripButton1 = new ToolStripButton();
            this.nvo_toolStripButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.agence_toolStripButton1 = new ToolStripButton();
            this.stock_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.orig_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_dest_comboBox = new ComboBox();
            this.agencetransfertBindingSource = new BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.agence_transfertTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.agence_transfertTableAdapter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.printDialog1 = new PrintDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.cipher_toolStripButton1 = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.stock_ultraGroupBox1.BeginInit();
            this.stock_ultraGroupBox1.SuspendLayout();
            this.date_ultraDateTimeEditor1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agencetransfertBindingSource)).BeginInit();
            this.dataSet_stock.BeginInit();
            this.ultraGroupBox4.BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.ultraGrid.BeginInit();
            this.ultraDataSource2.BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1, this.enr_toolStripButton1, this.nvo_toolStripButton, this.toolStripSeparator1, this.agence_toolStripButton1, this.cipher_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x3d8, 0x19);
            this.toolStrip1.TabIndex = 0x34;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(0x8f, 0x16);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.excel_toolStripButton1.Image = (Image)resources.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 0x16);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.enr_toolStripButton1.Image = (Image)resources.GetObject("enr_toolStripButton1.Image");
            this.enr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new Size(0x98, 0x16);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new EventHandler(this.Enr_toolStripButton1_Click);
            this.nvo_toolStripButton.Image = (Image)resources.GetObject("nvo_toolStripButton.Image");
            this.nvo_toolStripButton.ImageTransparentColor = Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new Size(0xac, 0x16);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.agence_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.agence_toolStripButton1.Image = (Image)resources.GetObject("agence_toolStripButton1.Image");
            this.agence_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.agence_toolStripButton1.Name = "agence_toolStripButton1";
            this.agence_toolStripButton1.Size = new Size(0x43, 0x16);
            this.agence_toolStripButton1.Text = "Agences";
            this.agence_toolStripButton1.Visible = false;
            this.agence_toolStripButton1.Click += new EventHandler(this.Agence_toolStripButton1_Click);
            appearance.BackColor = Color.Transparent;
            this.stock_ultraGroupBox1.Appearance = appearance;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.stock_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.stock_ultraGroupBox1.ContentPadding.Left = 6;
            this.stock_ultraGroupBox1.ContentPadding.Right = 6;
            this.stock_ultraGroupBox1.ContentPadding.Top = 6;
            this.stock_ultraGroupBox1.Controls.Add(this.orig_ultraLabel4);
            this.stock_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.stock_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.stock_ultraGroupBox1.Controls.Add(this.stock_dest_comboBox);
            this.stock_ultraGroupBox1.Dock = DockStyle.Top;
            appearance3.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance3.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance3.BackGradientStyle = GradientStyle.Shadow;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance3;
            this.stock_ultraGroupBox1.HeaderBorderStyle = UIElementBorderStyle.RoundedSoft;
            this.stock_ultraGroupBox1.HeaderPosition = GroupBoxHeaderPosition.LeftTop;
            this.stock_ultraGroupBox1.Location = new Point(0, 0x19);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new Size(0x3d8, 0x72);
            this.stock_ultraGroupBox1.StyleSetName = " ";
            this.stock_ultraGroupBox1.TabIndex = 0x35;
            this.stock_ultraGroupBox1.Text = " ";
            this.stock_ultraGroupBox1.ViewStyle = GroupBoxViewStyle.Excel2003;
            this.orig_ultraLabel4.Location = new Point(0xc7, 0x2d);
            this.orig_ultraLabel4.Name = "orig_ultraLabel4";
            this.orig_ultraLabel4.Size = new Size(0x17d, 0x17);
            this.orig_ultraLabel4.TabIndex = 10;
            this.ok_ultraButton.Location = new Point(0x2fe, 0x4c);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(0x4b, 0x1c);
            this.ok_ultraButton.TabIndex = 4;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.ok_ultraButton_Click);
            this.date_ultraDateTimeEditor1.Location = new Point(0x2fe, 40);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new Size(0x76, 0x1c);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.KeyDown += new KeyEventHandler(this.Date_ultraDateTimeEditor1_KeyDown);
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new Font("Microsoft Sans Serif", 12f);
            this.ultraLabel3.Location = new Point(12, 0x4f);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(0xb5, 0x17);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Agence destination :";
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Font = new Font("Microsoft Sans Serif", 12f);
            this.ultraLabel2.Location = new Point(62, 0x2d);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x83, 0x17);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Agence origine :";
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 12f);
            this.ultraLabel1.Location = new Point(0x261, 0x2d);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0x97, 0x17);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date du transfert :";
            this.stock_dest_comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.stock_dest_comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.stock_dest_comboBox.DataSource = this.agencetransfertBindingSource;
            this.stock_dest_comboBox.DisplayMember = "at_libelle";
            this.stock_dest_comboBox.FormattingEnabled = true;
            this.stock_dest_comboBox.Location = new Point(0xc7, 0x4c);
            this.stock_dest_comboBox.Name = "stock_dest_comboBox";
            this.stock_dest_comboBox.Size = new Size(0x17d, 0x1c);
            this.stock_dest_comboBox.TabIndex = 2;
            this.stock_dest_comboBox.ValueMember = "at_agence";
            this.stock_dest_comboBox.KeyDown += new KeyEventHandler(this.stock_dest_comboBox_KeyDown);
            this.agencetransfertBindingSource.DataMember = "agence_transfert";
            this.agencetransfertBindingSource.DataSource = this.dataSet_stock;
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            appearance7.BackColor = Color.White;
            appearance7.BackColor2 = Color.DodgerBlue;
            appearance7.BackGradientStyle = GradientStyle.Vertical;
            appearance7.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance7;
            this.ultraGroupBox4.Controls.Add(this.ultraGrid);
            this.ultraGroupBox4.Dock = DockStyle.Fill;
            this.ultraGroupBox4.Location = new Point(0, 0x8b);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(0x3d8, 0x143);
            this.ultraGroupBox4.TabIndex = 0x36;
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.DataSource = this.ultraDataSource2;
            appearance8.BackColor = Color.Transparent;
            appearance8.BackColor2 = Color.Transparent;
            appearance8.BackGradientStyle = GradientStyle.Vertical;
            appearance8.BorderColor = Color.White;
            appearance8.BorderColor2 = Color.White;
            appearance8.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            column.CellActivation = Activation.Disabled;
            appearance9.TextHAlignAsString = "Right";
            column.CellAppearance = appearance9;
            column.Header.Caption = "";
            column.Header.VisiblePosition = 0;
            column.RowLayoutColumnInfo.OriginX = 0;
            column.RowLayoutColumnInfo.OriginY = 0;
            column.RowLayoutColumnInfo.SpanX = 2;
            column.RowLayoutColumnInfo.SpanY = 2;
            column.Width = 0x1d;
            column2.Header.VisiblePosition = 1;
            column2.RowLayoutColumnInfo.OriginX = 2;
            column2.RowLayoutColumnInfo.OriginY = 0;
            column2.RowLayoutColumnInfo.SpanX = 2;
            column2.RowLayoutColumnInfo.SpanY = 2;
            column2.Width = 0xcc;
            column3.CellActivation = Activation.Disabled;
            column3.Header.Caption = "Libellé";
            column3.Header.VisiblePosition = 2;
            column3.RowLayoutColumnInfo.OriginX = 4;
            column3.RowLayoutColumnInfo.OriginY = 0;
            column3.RowLayoutColumnInfo.SpanX = 2;
            column3.RowLayoutColumnInfo.SpanY = 2;
            column3.Width = 0x200;
            column4.CellActivation = Activation.Disabled;
            column4.Header.VisiblePosition = 4;
            column4.Hidden = true;
            column4.RowLayoutColumnInfo.OriginX = 6;
            column4.RowLayoutColumnInfo.OriginY = 0;
            column4.RowLayoutColumnInfo.SpanX = 2;
            column4.RowLayoutColumnInfo.SpanY = 2;
            column4.Width = 0x3a;
            column5.CellActivation = Activation.Disabled;
            column5.Header.VisiblePosition = 5;
            column5.Hidden = true;
            column5.RowLayoutColumnInfo.OriginX = 8;
            column5.RowLayoutColumnInfo.OriginY = 0;
            column5.RowLayoutColumnInfo.SpanX = 2;
            column5.RowLayoutColumnInfo.SpanY = 2;
            column5.Width = 0x53;
            column6.CellActivation = Activation.Disabled;
            appearance10.TextHAlignAsString = "Right";
            column6.CellAppearance = appearance10;
            column6.Header.Caption = "Qté départ";
            column6.Header.VisiblePosition = 6;
            column6.Hidden = true;
            column6.RowLayoutColumnInfo.OriginX = 10;
            column6.RowLayoutColumnInfo.OriginY = 0;
            column6.RowLayoutColumnInfo.PreferredCellSize = new Size(100, 0);
            column6.RowLayoutColumnInfo.SpanX = 2;
            column6.RowLayoutColumnInfo.SpanY = 2;
            appearance11.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance11;
            column7.Header.VisiblePosition = 7;
            column7.RowLayoutColumnInfo.OriginX = 12;
            column7.RowLayoutColumnInfo.OriginY = 0;
            column7.RowLayoutColumnInfo.PreferredCellSize = new Size(0x56, 0);
            column7.RowLayoutColumnInfo.SpanX = 2;
            column7.RowLayoutColumnInfo.SpanY = 2;
            column7.Width = 0x6d;
            column8.CellActivation = Activation.Disabled;
            appearance12.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance12;
            column8.Header.Caption = "Qté destination";
            column8.Header.VisiblePosition = 8;
            column8.Hidden = true;
            column8.RowLayoutColumnInfo.OriginX = 14;
            column8.RowLayoutColumnInfo.OriginY = 0;
            column8.RowLayoutColumnInfo.PreferredCellSize = new Size(120, 0);
            column8.RowLayoutColumnInfo.SpanX = 2;
            column8.RowLayoutColumnInfo.SpanY = 2;
            column9.CellActivation = Activation.Disabled;
            column9.Header.VisiblePosition = 10;
            column9.Hidden = true;
            column10.CellActivation = Activation.Disabled;
            column10.Header.VisiblePosition = 11;
            column10.Hidden = true;
            column10.Width = 0x3d;
            column11.Header.VisiblePosition = 9;
            column11.Hidden = true;
            column12.CellActivation = Activation.NoEdit;
            column12.Header.Caption = "";
            column12.Header.VisiblePosition = 3;
            column12.Hidden = true;
            column12.Width = 0xfc;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12 });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance13.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BackColor = Color.FromArgb(1, 0x44, 0xd0);
            appearance14.BackColor2 = Color.DodgerBlue;
            appearance14.BackGradientStyle = GradientStyle.Shadow;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = Color.White;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            appearance15.BorderColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = Color.DodgerBlue;
            appearance16.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance16.BackGradientStyle = GradientStyle.Shadow;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = Color.FromArgb(0x81, 0xa9, 0xe2);
            appearance17.BackColor2 = Color.FromArgb(0xdd, 0xeb, 0xfe);
            appearance17.BackGradientStyle = GradientStyle.Shadow;
            appearance17.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Dash;
            this.ultraGrid.Enabled = false;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 11.25f);
            this.ultraGrid.Location = new Point(6, 6);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(0x3cc, 0x137);
            this.ultraGrid.TabIndex = 0x2b;
            this.ultraGrid.AfterCellUpdate += new CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterRowInsert += new RowEventHandler(this.ultraGrid_AfterRowInsert);
            column21.DataType = typeof(decimal);
            column22.DataType = typeof(short);
            column23.DataType = typeof(decimal);
            column24.DataType = typeof(int);
            column25.DataType = typeof(short);
            column26.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] { column16, column17, column18, column19, column20, column21, column22, column23, column24, column25, column26 });
            this.agence_transfertTableAdapter.ClearBeforeFill = true;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.printDialog1.UseEXDialog = true;
            this.cipher_toolStripButton1.Image = (Image)resources.GetObject("cipher_toolStripButton1.Image");
            this.cipher_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.cipher_toolStripButton1.Name = "cipher_toolStripButton1";
            this.cipher_toolStripButton1.Size = new Size(0x74, 0x16);
            this.cipher_toolStripButton1.Text = "Import cipher";
            this.cipher_toolStripButton1.Visible = false;
            this.cipher_toolStripButton1.Click += new EventHandler(this.Cipher_toolStripButton1_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3d8, 0x1ce);
            base.Controls.Add(this.ultraGroupBox4);
            base.Controls.Add(this.stock_ultraGroupBox1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12f);
            base.KeyPreview = true;
            base.Name = "Form_TRANSFERT";
            this.Text = "TRANSFERT";
            base.Load += new EventHandler(this.Form_TRANSFERT_Load);
            base.KeyDown += new KeyEventHandler(this.Form_TRANSFERT_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.stock_ultraGroupBox1.EndInit();
            this.stock_ultraGroupBox1.ResumeLayout(false);
            this.stock_ultraGroupBox1.PerformLayout();
            this.date_ultraDateTimeEditor1.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agencetransfertBindingSource)).EndInit();
            this.dataSet_stock.EndInit();
            this.ultraGroupBox4.EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGrid.EndInit();
            this.ultraDataSource2.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
