/*
 * Shows the general, supplier or client ledger for one fiscal year in a grid, and lets the user
 * print it or export it to Excel or to a semicolon-separated text file. The constructor runs three
 * steps in order: a year dialog, a period dialog, then one loader chosen by the option string ("C"
 * for clients; "F", "G" or "" for the rest). The general loader fills this form's own dataset and
 * narrows it with a row filter and sort on the designer's binding source. The client loader fills
 * the shared Class_var.data dataset and binds the grid to a new binding source. Printing and both
 * exports read the grid as shown, so they follow the active filter and sort.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using System.IO;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA.exports
{
    public partial class Form_grd_livre_export : Form
    {
        /// <summary>
        /// 0 selects the current year; a positive value is a closed year, passed to Fillprec as a
        /// short.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Period bounds, both inclusive; the filters compare against _fin plus one day so entries
        /// dated on the last day still match.
        /// </summary>
        DateTime _deb;
        DateTime _fin;
        Font tot_font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Set by the loaders; used as the window title, the print header and the start of export
        /// file names.
        /// </summary>
        string titre = "";
        /// <summary>
        /// Today's short date plus the company name and legal name, appended to export file names.
        /// </summary>
        string soc = "";
        /// <summary>
        /// Chooses the loader: "C" for clients, "F" for suppliers, "G" or "" for general; any other
        /// value stops loading with a message.
        /// </summary>
        string option;
        System.Data.DataTable data = new System.Data.DataTable();
        Font tot_report = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        Form_choix_periode choix_per;
        /// <summary>
        /// When it starts with "N", a single-account filter keeps only entries whose ec_lettrage is
        /// null, empty or two spaces.
        /// </summary>
        string _message = "";
        /// <summary>
        /// 0 means all accounts; otherwise the filter is limited to this account number, or to this
        /// client number when option is "C".
        /// </summary>
        int _poste;
        /// <summary>
        /// Runs the whole selection chain from the constructor, so data is loaded before the form
        /// is first shown.
        /// </summary>
        public Form_grd_livre_export(string option)
        {
            InitializeComponent();
            this.option = option;
            Choix_exo();
        }
        /// <summary>
        /// Asks for the fiscal year and sets the date editors' limits and the default period before
        /// asking for the period.
        /// </summary>
        void Choix_exo()
        {
            try
            {

                Form_choix_exercice d = new Form_choix_exercice(false);
                
                if (d.ShowDialog() == DialogResult.OK)
                {
                    exo_id = d.exo_cpt;
                    // For a closed year the period ends at the year's end, and neither date editor
                    // accepts a later date.
                    if (exo_id > 0)
                    {
                        this.ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        this.fin_ultraMaskedEdit1.MaxValue = d.fin_exo;
                        this.deb_ultraMaskedEdit1.MaxValue = d.fin_exo;
                        _deb = d.deb_exo;
                        _fin = d.fin_exo;
                        this.fin_ultraMaskedEdit1.Value = d.fin_exo;                       
                    }
                    else
                    {
                        // For the current year the period runs twelve months from the start, e.g.
                        // a start of 01/01/2024 gives 31/12/2024, while the end editor shows
                        // today.
                        this.ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        this.fin_ultraMaskedEdit1.Value = DateTime.Today;
                        _deb = d.deb_exo;
                        _fin = _deb.AddYears(1).AddDays(-1);
                    }
                    this.deb_ultraMaskedEdit1.MinValue = d.deb_exo;
                    this.fin_ultraMaskedEdit1.MinValue = d.deb_exo;
                    this.deb_ultraMaskedEdit1.Value = d.deb_exo;
                    Choix_periode();
                }
                else
                {
                    // Cancelling the year dialog disposes the form without loading anything.
                    this.Dispose();
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Asks for a period inside the chosen year bounds, then loads the data for the option.
        /// </summary>
        void Choix_periode()
        {
            try
            {
                choix_per = new Form_choix_periode(_deb, _fin);
                if (choix_per.ShowDialog() == DialogResult.OK)
                {
                    _deb = choix_per._deb;
                    _fin = choix_per._fin;
                    if (option == "C")
                    {
                        Charger_cli();
                    }
                    else
                    {
                        Charger_gene();
                    }
                }
                else
                {
                    // Cancelling the period returns to the year choice, which asks for the period
                    // again; the loop ends only on OK in the period dialog or cancel in the year
                    // dialog.
                    Choix_exo();
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Loads general or supplier entries and narrows them with a row filter built from the
        /// period, the optional single account, and the account range typed in the top panel; the
        /// OK button runs it again to apply a new range.
        /// </summary>
        void Charger_gene()
        {
            try
            {
                soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                
                // Refreshes the shared chart of accounts before loading the entries.
                Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
                #region 602 02/01/2022 chargement data set compte
                if (option == "G" || option == "F" || option == "")
                {
                    // exo_id 0 uses Fillcour with no year argument; a closed year passes its
                    // number to Fillprec.
                    if (exo_id == 0)
                    {
                        visu_compteTableAdapter.Fillcour(this.compta_paye_DataSet.visu_compte);
                        

                    }
                    else
                    {
                        visu_compteTableAdapter.Fillprec(this.compta_paye_DataSet.visu_compte, (short)exo_id);
                        
                        
                    }
                }
                else
                {
                    MessageBox.Show("option : '" + option + "' inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }
                #endregion


                #region 602 02/01/2022 return à la ligne pour écrire la requete dans une variable 
                // The clauses below use DataView row filter syntax, with dates written as the
                // current culture's short date text.
                string whereclause = "";
                if (option == "F")
                {//fournisseurs
                    // 0 gives the whole supplier ledger; any other value gives an extract of that
                    // one account.
                    if (_poste == 0)
                    {
                        // The supplier ledger covers account numbers from 40100000 up to but not
                        // including 40200000, i.e. 40100000 to 40199999.
                        whereclause = "ec_poste>=40100000 and ec_poste<40200000  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grd Livre Fournisseurs du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    else
                    {
                        whereclause = "ec_poste= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        if (_message.StartsWith("N"))
                        {
                            whereclause = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        }
                        titre = "Extrait de Compte Fournisseur du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                    #region 02/01/2022 commande bindingsource générale 
                else if (option == "G" || option == "")
                {
                    if (_poste == 0)
                    {
                        whereclause = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        titre = "Grd Livre Général du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                    else
                    {
                        whereclause = "ec_poste= " + _poste.ToString() + " and  ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        if (_message.StartsWith("N"))
                        {
                            whereclause = "ec_poste= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                        }
                        titre = "Extrait de Compte du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                    }
                }
                #endregion


                #region 02/01/2022 COMMANDE bindingsource compos
                string debut = "";
                if (deb_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {
                       
                        // Only checks that the text is an integer; on failure it shows a message
                        // and leaves this bound out, while the rest of the filter still applies.
                        int a = Convert.ToInt32(this.deb_cpt_ultraTextEditor1.Text);
                        string aa = deb_cpt_ultraTextEditor1.Text.Trim();
                        // Right-pads the start account with zeros to eight digits, e.g. "401"
                        // becomes 40100000, the first possible sub-account.
                        while (aa.Length < 8)
                        {
                            aa = aa + "0";
                            
                        }
                        
                         debut = " ec_poste>=" + aa;

              
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }
                }
                if (fin_cpt_ultraTextEditor1.Text.Trim() != "")
                {
                    try
                    {

                        
                        int b = Convert.ToInt32(this.fin_cpt_ultraTextEditor1.Text);


                        string bb = fin_cpt_ultraTextEditor1.Text.Trim();
                        // Right-pads the end account with nines, e.g. "401" becomes 40199999, so a
                        // range of 401 to 401 keeps every account beginning with 401.
                        while (bb.Length < 8)
                        {
                            bb = bb + "9";
                        }
                        if (debut.Trim() != "")
                        {
                            debut = debut + " and ";
                        }
                        debut = debut + " ec_poste<=" + bb;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Vous devez entrer un nombre !");
                    }
                }
                // The range is appended in parentheses after the period clause, e.g. "... and (
                // ec_poste>=40100000 and  ec_poste<=40199999)".
                if (debut.Trim() != "")
                {
                    if (whereclause.Trim() != "")
                    {
                        whereclause = whereclause + " and (" + debut + ")";
                    }
                    else
                    {
                        whereclause = debut;
                    }
                }

                #endregion


                this.Text = titre;
                // Filter and sort go on the binding source the designer ties to the grid, so the
                // grid, the printout and the exports all see the filtered rows in
                // account-then-date order.
                this.visucompteBindingSource.Filter = whereclause;
                this.visucompteBindingSource.Sort = " ec_poste asc, ec_date_ecr asc";
                this.ultraGroupBox2.Show();
                #endregion
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Loads client entries into the shared Class_var.data dataset, filters them by period and
        /// optional client number, reshapes the grid columns for clients, and hides the selection
        /// panel.
        /// </summary>
        void Charger_cli()
        {
            try
            {
                soc = System.DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);
                
                if (option == "C")
                {
                    if (exo_id == 0)
                    {
                        Class_var.data.visu_compte_cliTableAdapter1.Fillcour(Class_var.data.compta_paye_DataSet1.visu_compte_cli);
                     
                    }
                    else
                    {
                        Class_var.data.visu_compte_cliTableAdapter1.Fillprec(Class_var.data.compta_paye_DataSet1.visu_compte_cli, (short)exo_id);
                       
                       
                    }
                }
                else
                {
                    MessageBox.Show("option : " + option + " inconnue , opération annulée, veuillez contacter votre fournisseur !");
                    return;
                }
                string whereclause = "";

                // Same period clause as the general loader, but on ec_client instead of ec_poste;
                // no account range is applied here.
                if (_poste == 0)
                {
                    whereclause = " ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                    titre = "Grd Livre Clients du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                }
                else
                {
                    whereclause = " ec_client= " + _poste.ToString() + " and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                    if (_message.StartsWith("N"))
                    {
                        whereclause = "ec_client= " + _poste.ToString() + " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ')  and ec_date_ecr>='" + _deb.ToShortDateString() + "' and ec_date_ecr<'" + _fin.AddDays(1).ToShortDateString() + "'";
                    }
                    titre = "Extrait de Compte Client du " + _deb.ToShortDateString() + " au " + _fin.ToShortDateString();
                }
                // Swaps the account number and title for the client number and name, with the name
                // placed second.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_poste"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["pc_intitule"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["nom"].Hidden = false;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["nom"].Header.VisiblePosition = 1;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_client"].Hidden = false;
              

                this.Text = titre;
                this.ultraGrid1.DataSource = Class_var.data.compta_paye_DataSet1.visu_compte_cli;
                // A new binding source carries the filter and sort and replaces
                // visucompteBindingSource as the grid source; it also overrides the direct table
                // binding set just before.
                BindingSource b = new BindingSource();
                b.DataSource = Class_var.data.compta_paye_DataSet1.visu_compte_cli;
                b.Filter = whereclause;
                b.Sort = "ec_client asc, ec_date_ecr asc";
                this.ultraGrid1.DataSource = b;
                this.ultraGroupBox2.Show();
                // Hiding the top group box also hides the account range fields and the OK button,
                // which only drive the general loader.
                this.ultraGroupBox1.Hide();
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Prints the grid only when it has rows, and only after the user confirms the print
        /// dialog.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (this.ultraGrid1.Rows.Count > 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                    int marge = 40;
                    
                        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                       
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    // Title in the centre, print date on the right, company on the left; the
                    // leading line breaks start the side texts two lines lower.
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Exports the grid as shown to an .xlsx file chosen by the user, writing values rather
        /// than formulas.
        /// </summary>
        void Excel()
        {
            try
            {
                // Slashes from the dates are replaced because file names cannot contain them, e.g.
                // "Grd Livre Général du 01/01/2024 au 31/12/2024" becomes "Grd Livre Général du
                // 01_01_2024 au 31_12_2024".
                this.saveFileDialog1.FileName = (this.titre + " " + this.soc).Replace("/", "_") + ".xlsx";
              
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                   
                    
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }
        /// <summary>
        /// Writes the grid as semicolon-separated text: one header line, then one line per row,
        /// each line ending with a separator.
        /// </summary>
        void Texte()
        {
            StreamWriter fichier = null;
            try
            {
              
                this.saveFileDialog1.FileName = (this.titre + " " + this.soc).Replace("/", "_") + ".txt";
              
                string fs = ";";
                string code = "";
                // Client files put the client number and name in the first two fields; other files
                // use the account number and title.
                if (this.option == "C")
                {
                    code = "ec_client";
                }
                else
                {
                    code = "ec_poste";
                }
                string intit = "pc_intitule";
                if (this.option == "C")
                {
                    intit = "NOM";
                }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // CreateText replaces any existing file with the same name.
                    fichier = System.IO.File.CreateText(this.saveFileDialog1.FileName);
                   
                    string ligne = "POSTE" + fs + "INTITULE" + fs + "JOURNAL" + fs + "DATE" + fs + "LIBELLE" + fs + "REF" + fs + "CREDIT" + fs + "DEBIT" + fs + "LETTRAGE" + fs;
                    fichier.WriteLine(ligne);
                    foreach (UltraGridRow r in this.ultraGrid1.Rows)
                    {
                        // A null amount is written as 0; CREDIT is written before DEBIT, matching
                        // the header order.
                        string d = r.Cells["DEBIT"].Value != System.DBNull.Value ? r.Cells["DEBIT"].Value.ToString() : "0";
                        string c = r.Cells["CREDIT"].Value != System.DBNull.Value ? r.Cells["CREDIT"].Value.ToString() : "0";
                        // Iterates ultraGrid1.Rows, so only rows passing the current filter are
                        // written, in the current sort order; the date is reduced to its short
                        // date text.
                        ligne = Convert.ToString(r.Cells[code].Value) + fs + r.Cells[intit].Value + fs + r.Cells["ec_journal"].Value + fs + Convert.ToDateTime(r.Cells["ec_date_ecr"].Value).ToShortDateString() + fs + r.Cells["ec_libelle"].Value + fs + r.Cells["ec_ref"].Value + fs + c + fs + d + fs + r.Cells["ec_lettrage"].Value + fs;
                        fichier.WriteLine(ligne);
                    }
                    MessageBox.Show("Enregistrement réussi !");
                }
            }
            catch (Exception exec)
            {
                ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj);
               
            }
            finally
            {
                // Runs on success or failure, so the file is flushed and closed even if a row
                // throws partway through; the success message appears only when every row was
                // written.
                if (fichier != null)
                {
                    fichier.Flush();
                    fichier.Close();
                }
            }

        }
        /// <summary>
        /// Shared by both date editors: Enter moves focus to the next control, as Tab would.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                
                if (e.KeyCode == Keys.Return)
                {
                    
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Reapplies the general filter with the current account range; each click refills
        /// visu_compte through the table adapter, which clears the table first (ClearBeforeFill).
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            { Charger_gene(); }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void texte_toolStripButton1_Click(object sender, EventArgs e)
        {
            Texte();
        }


        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while a child
        /// control has focus.
        /// </summary>
        private void Form_grd_livre_export_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void ultraDataSource4_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        private void Form_grd_livre_export_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-sorts by journal, then date, reference and account; it changes
        /// visucompteBindingSource, which is the grid source in the general and supplier views.
        /// </summary>
        private void jo_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                this.visucompteBindingSource.Sort = " ec_journal asc , ec_date_ecr asc, ec_ref asc, ec_poste asc";
            }
            catch (Exception exec) { ClassErreur.Erreur(exec.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
    }
}
