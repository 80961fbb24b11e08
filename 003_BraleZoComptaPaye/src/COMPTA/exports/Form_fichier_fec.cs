/*
 * Lets the user pick an accounting exercise and a date range, loads that range's entries from
 * ecriture_comptable into a grid, then prints them, exports them to Excel or to a pipe-separated
 * text file, or rewrites their account numbers through a mapping table. The constructor first asks
 * for the exercise, which sets exo_id and the default dates; Charger_gene then builds one of four
 * SQL variants from the check boxes and the company type and binds the result to ultraGrid1. Every
 * later action reads the grid rather than the database, so a reload discards any mapping already
 * applied. After an export, entries can be flagged with ec_export='O' in one transaction, which
 * leaves them out of later loads while the non-exported filter is on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye.COMPTA.export_serveur;

using RecupErr = BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.exports

{
    public partial class Form_fichier_fec : Form
    {
        int exo_id;
        /// <summary>
        /// Period bounds: Choix_exo fills them from the chosen exercise and Charger_gene overwrites
        /// them from the two date editors, so Texte names its file after the end date of the last
        /// load.
        /// </summary>
        DateTime _deb, _fin;
        Form_choix_periode choix_per;
        /// <summary>
        /// When true, loads add an ec_export is null filter and exports offer to flag the exported
        /// rows; kept equal to nonExportultraCheckEditor1 by its CheckedChanged handler.
        /// </summary>
        bool nonExport = false;
        /// <summary>
        /// Set once Mappage has rewritten the grid's account columns and reset by each reload, so a
        /// mapping cannot be applied a second time to rows that already hold server accounts.
        /// </summary>
        bool mappage = false;

        /// <summary>
        /// soc is built by Charger_gene from the load date and the company names and is reused in
        /// the suggested Excel file name.
        /// </summary>
        string titre = "", soc = "";
        DataTable data = new DataTable();
        Font tot_report = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        string dern_date = "";

        public Form_fichier_fec()
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);

            // Choix_exo shows a modal dialog; cancelling it disposes the form before it is ever
            // shown, which is why the next step checks IsDisposed.
            Choix_exo();

            if (!this.IsDisposed)
                deb_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// Reads the exercise chosen in a modal dialog and adapts the form to it: a closed exercise
        /// hides and clears the non-exported option, while the current one shows and checks it.
        /// Both date editors then get the exercise start as minimum and the exercise bounds as
        /// initial values. Errors are passed to ClassErreur instead of being thrown.
        /// </summary>
        void Choix_exo()
        {
            try
            {


                Form_choix_exercice d = new Form_choix_exercice(false);
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    exo_id = d.exo_cpt;
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        _deb = d.deb_exo;
                        _fin = d.fin_exo;

                        nonExport = false;
                        nonExportultraCheckEditor1.Visible = false;
                        nonExportultraCheckEditor1.Checked = false;
                    }
                    else
                    {
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";


                        _deb = d.deb_exo;
                        _fin = d.fin_exo;
                        nonExport = true;
                        nonExportultraCheckEditor1.Visible = true;
                        nonExportultraCheckEditor1.Checked = true;
                    }
                    // Both editors share the exercise start as their minimum, so neither date can
                    // precede it; no maximum is set, so the end date may go past the exercise end.
                    deb_ultraMaskedEdit1.MinValue = _deb;
                    fin_ultraMaskedEdit1.MinValue = _deb;
                    deb_ultraMaskedEdit1.Value = d.deb_exo;
                    fin_ultraMaskedEdit1.Value = d.fin_exo;
                    deb_ultraMaskedEdit1.SelectAll();
                }
                else Dispose();
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }

        /// <summary>
        /// Reloads the grid for the chosen period. The query text starts as the base variant, is
        /// replaced wholesale by the supplier variant when auxiFultraCheckEditor1 is checked, and
        /// is replaced again by a habitat variant when the company type is "habitat", so the last
        /// matching branch wins. The shared filters, the exercise where clause and the ordering are
        /// appended after that choice.
        /// </summary>
        void Charger_gene()
        {
            try
            {

                // Rows are deleted one at a time from index 0 with Delete(false), which skips the
                // confirmation prompt, until the grid is empty.
                while (ultraGrid1.Rows.Count > 0)
                    ultraGrid1.Rows[0].Delete(false);

                if(nonExport)
                    MessageBox.Show("Seules les écritures non exportées vont être affichées");

                soc = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";

                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value);
                _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value);

                bd.AjouterParam("@deb", _deb);
                // The end bound is one day later and the query uses a strict less-than, so entries
                // timed at any hour of the last day are kept: an end of 31/12 becomes < 01/01 of
                // the following year.
                bd.AjouterParam("@fin", _fin.AddDays(1));
                bd.AjouterParam("@exo", exo_id);
                DataTable donnees = new DataTable();
                // Base query: one row per entry, with the amount put in Debit or Credit according
                // to ec_deb_cred, auxiliary and currency columns left null, and the entry date
                // reused as the piece date. Journals whose ec_lt is 'J' or 'X' are excluded by the
                // join. ec_poste, ec_ref and ec_id are repeated after the exported columns; ec_id
                // is the key MarquerLignesExport updates by.
                string rep = " select " +
                     " ec_journal as JournalCode " +
                     " , jc_intitule as JournalLib " +
                     " , ec_num_ecr as EcritureNum " +
                     " , ec_date_ecr as EcritureDate " +
                     " , ec_poste as CompteNum " +
                     " , pc_intitule as CompteLib " +
                     " , null as CompAuxNum " +
                     " , null as CompAuxLib " +
                     " , ec_ref as PieceRef " +
                     " , ec_date_ecr as PieceDate " +
                     " , ec_libelle as EcritureLib " +
                     " , " +
                     " case when ec_deb_cred='D' then ec_montant else null end as Debit " +
                     " , " +
                     " case when ec_deb_cred='C' then ec_montant else null end as Credit " +
                     " , ec_lettrage as EcritureLet " +
                     " , ec_date_let as DateLet " +
                     " , ec_date_valid as ValidDate " +
                     " , null " +
                     " as MontantDevise " +
                     " , null " +
                     " as Idevise " +
                     " , ec_poste,ec_ref,ec_id " +
                     " from ecriture_comptable " +
                     " join journal_comptable on ec_journal=jc_code and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))" +
                    " join plan_comptable on pc_poste=ec_poste " +
                     " and ec_date_ecr>=@deb and ec_date_ecr<@fin ";

                // These conditions have no where of their own: they extend the ON condition of the
                // plan_comptable join, which for an inner join restricts rows just as a where
                // would. The where clause is appended only near the end, so any further " and"
                // condition must be added before it.
                if (!non_valid_export_ultraCheckEditor1.Checked)
                    rep += " and ec_date_valid is not null";

                // Supplier variant: every poste from 40100000 up to 40199999 is collapsed into
                // account 40100000 labelled 'FOURNISSEURS', and its own number becomes the
                // auxiliary account. For ec_poste 40123456, substring(...,2,7) keeps the seven
                // characters after the leading '4', giving CompAuxNum 'F0123456' with the poste's
                // own label as CompAuxLib.
                if (auxiFultraCheckEditor1.Checked)
                {
                    rep = " select " +
                    " ec_journal as JournalCode " +
                    " , jc_intitule as JournalLib " +
                    " , ec_num_ecr as EcritureNum " +
                    " , ec_date_ecr as EcritureDate " +
                    " , case when (ec_poste>=40100000 and ec_poste<40200000) then 40100000 " +
                    "   else ec_poste end as CompteNum " +
                    " , case when (ec_poste>=40100000 and ec_poste<40200000) then 'FOURNISSEURS' " +
                    "   else pc_intitule end as CompteLib " +
                    " , case when (ec_poste>=40100000 and ec_poste<40200000) then " +
                    " 'F' +substring(convert(varchar(8),ec_poste),2,7) " +
                    "  else " +
                    " null end as CompAuxNum " +
                    " , case when (ec_poste>=40100000 and ec_poste<40200000) then pc_intitule " +
                    "   else null end as CompAuxLib " +
                    " , ec_ref as PieceRef " +
                    " , ec_date_ecr as PieceDate " +
                    " , ec_libelle as EcritureLib " +
                    " , " +
                    " case when ec_deb_cred='D' then ec_montant else null end as Debit " +
                    " , " +
                    " case when ec_deb_cred='C' then ec_montant else null end as Credit " +
                    " , ec_lettrage as EcritureLet " +
                    " , ec_date_let as DateLet " +
                    " , ec_date_valid as ValidDate " +
                    " , null " +
                    " as MontantDevise " +
                    " , null " +
                    " as Idevise " +
                    " , ec_poste,ec_ref,ec_id " +
                    " from ecriture_comptable " +
                    " join journal_comptable on ec_journal=jc_code and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))" +
                    " join plan_comptable on pc_poste=ec_poste " +
                     " and ec_date_ecr>=@deb and ec_date_ecr<@fin ";

                    if (!non_valid_export_ultraCheckEditor1.Checked)
                        rep += " and ec_date_valid is not null";
                }
                // Habitat variant, replacing whichever query was built above. Rows on the
                // centraliser poste take as auxiliary number the client of the first
                // ecriture_client row with the same ag, amount, date, journal, debit/credit side
                // and reference, and as auxiliary label that client's surname and first name;
                // other rows keep null auxiliary columns.
                if(BraleZo.ComptaPaye.Class_societe._type_societe == "habitat")
                {
                    // Added only in this branch because only the habitat queries refer to
                    // @poste_centr.
                    bd.AjouterParam("@poste_centr", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);

                    rep =
                    " select " +
                         " ec_journal as JournalCode " +
                         " , jc_intitule as JournalLib " +
                         " , ec_num_ecr as EcritureNum " +
                         " , ec_date_ecr as EcritureDate " +
                         " , ec_poste as CompteNum " +
                         " , pc_intitule as CompteLib " +
                         " , case when ec_poste=@poste_centr " +
                         " then (select top 1 ec_client from ecriture_client as cli where cli.ec_ag=compta.ec_ag " +
                         "   and cli.ec_montant=compta.ec_montant and cli.ec_date_ecr=compta.ec_date_ecr and cli.ec_journal=compta.ec_journal and cli.ec_deb_cred=compta.ec_deb_cred and cli.ec_ref=compta.ec_ref ) " +
                         "   else null end as CompAuxNum " +
                         " , case when ec_poste=@poste_centr " +
                         " then (select top 1 pers_nom+' '+pers_prenom from ecriture_client as cli join client_credit on ec_client=cc_id join personne on cc_pers=pers_id where cli.ec_ag=compta.ec_ag " +
                         "   and cli.ec_montant=compta.ec_montant and cli.ec_date_ecr=compta.ec_date_ecr and cli.ec_journal=compta.ec_journal and cli.ec_deb_cred=compta.ec_deb_cred and cli.ec_ref=compta.ec_ref ) " +
                         "  else null end as CompAuxLib " +
                         " , ec_ref as PieceRef " +
                         " , ec_date_ecr as PieceDate " +
                         " , ec_libelle as EcritureLib " +
                         " , " +
                         " case when ec_deb_cred='D' then ec_montant else null end as Debit " +
                         " , " +
                         " case when ec_deb_cred='C' then ec_montant else null end as Credit " +
                         " , ec_lettrage as EcritureLet " +
                         " , ec_date_let as DateLet " +
                         " , ec_date_valid as ValidDate " +
                         " , null " +
                         " as MontantDevise " +
                         " , null " +
                         " as Idevise " +
                         " , ec_poste,ec_ref,ec_id " +
                         " from ecriture_comptable as compta " +
                         " join journal_comptable on ec_journal=jc_code and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))" +
                         " join plan_comptable on pc_poste=ec_poste " +
                         " and ec_date_ecr>=@deb and ec_date_ecr<@fin ";

                    if (!non_valid_export_ultraCheckEditor1.Checked)
                        rep += " and ec_date_valid is not null";

                    // Combines both rules: supplier postes are collapsed as in the supplier
                    // variant, and the centraliser poste still takes its client, converted to
                    // varchar(8) so every branch of the case yields text.
                    if (auxiFultraCheckEditor1.Checked)
                    {
                        rep =
                        " select " +
                         " ec_journal as JournalCode " +
                         " , jc_intitule as JournalLib " +
                         " , ec_num_ecr as EcritureNum " +
                         " , ec_date_ecr as EcritureDate " +
                         " , case when (ec_poste>=40100000 and ec_poste<40200000) then 40100000 " +
                         "   else ec_poste end as CompteNum " +
                         " , case when (ec_poste>=40100000 and ec_poste<40200000) then 'FOURNISSEURS' " +
                         "   else pc_intitule end as CompteLib " +
                         " , case when (ec_poste>=40100000 and ec_poste<40200000) then " +
                         " 'F' +substring(convert(varchar(8),ec_poste),2,7) " +
                         "  when ec_poste=@poste_centr then " +
                         "  convert(varchar(8),(select top 1 ec_client from ecriture_client as cli where cli.ec_ag=compta.ec_ag " +
                         " and cli.ec_montant=compta.ec_montant and cli.ec_date_ecr=compta.ec_date_ecr and cli.ec_journal=compta.ec_journal and cli.ec_deb_cred=compta.ec_deb_cred and cli.ec_ref=compta.ec_ref ) )" +
                         "  else " +
                         " null end as CompAuxNum " +
                         " , case when (ec_poste>=40100000 and ec_poste<40200000) then pc_intitule " +
                         "  when ec_poste = @poste_centr  then (select top 1 pers_nom+' '+pers_prenom from ecriture_client as cli " +
                        "  join client_credit on ec_client=cc_id join personne on cc_pers=pers_id " +
                        "  where cli.ec_ag=compta.ec_ag " +
                        " and cli.ec_montant=compta.ec_montant and cli.ec_date_ecr=compta.ec_date_ecr and cli.ec_journal=compta.ec_journal and cli.ec_deb_cred=compta.ec_deb_cred and cli.ec_ref=compta.ec_ref ) " +
                         "   else null end as CompAuxLib " +
                         " , ec_ref as PieceRef " +
                         " , ec_date_ecr as PieceDate " +
                         " , ec_libelle as EcritureLib " +
                         " , " +
                         " case when ec_deb_cred='D' then ec_montant else null end as Debit " +
                         " , " +
                         " case when ec_deb_cred='C' then ec_montant else null end as Credit " +
                         " , ec_lettrage as EcritureLet " +
                         " , ec_date_let as DateLet " +
                         " , ec_date_valid as ValidDate " +
                         " , null " +
                         " as MontantDevise " +
                         " , null " +
                         " as Idevise " +
                         " , ec_poste,ec_ref,ec_id " +
                         " from ecriture_comptable as compta " +
                         " join journal_comptable on ec_journal=jc_code and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))" +
                         " join plan_comptable on pc_poste=ec_poste " +
                         " and ec_date_ecr>=@deb and ec_date_ecr<@fin ";

                        if (!non_valid_export_ultraCheckEditor1.Checked)
                            rep += " and ec_date_valid is not null";
                    }

                }

                // Leaves out entries already flagged with ec_export='O' by MarquerLignesExport.
                if (nonExport)
                    rep+= " and ec_export is null ";

                // exo_id 0 selects entries not yet attached to any exercise; otherwise only those
                // of the chosen closed exercise.
                if (exo_id == 0)
                    rep+=" where ec_exo_cpt is null ";
                else
                    rep += " where ec_exo_cpt=@exo ";

                // Ordering by entry number, then date, reference, journal and poste keeps the
                // lines of one entry together in the grid and in every export made from it.
                rep += " order by ec_num_ecr, ec_date_ecr ,ec_ref, ec_journal , ec_poste ";

                bd.Cmd.CommandText = rep;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(donnees);
                // The grid is rebound to this table; all later steps read and edit the grid rows,
                // not donnees.
                ultraGrid1.DataSource = donnees;

                string journal = "";
                string date = "";
                int n = 0;

                // One pass over the rows: n counts each change of the journal/date pair between
                // consecutive rows and dern_date ends as the last date text seen. Rows (VT,
                // 01/03), (VT, 01/03), (AC, 01/03) leave n at 2.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid1.Rows)
                {
                    if (journal != ligne.Cells["JournalCode"].Text || date != ligne.Cells["EcritureDate"].Text)
                    {
                        n++;
                        journal = ligne.Cells["JournalCode"].Text;
                        date = ligne.Cells["EcritureDate"].Text;
                        dern_date = date;
                    }

                    // A blank or whitespace-only piece reference becomes "X" in the grid cell, so
                    // exports made from the grid never carry an empty PieceRef.
                    if (ligne.Cells["PieceRef"].Text.Trim().Length==0)
                        ligne.Cells["PieceRef"].Value = "X";
                }
                // The result panel starts hidden and appears after a load; mappage is reset
                // because the rows now hold local accounts again.
                this.ultraGroupBox2.Show();
                mappage = false;
            }

            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }
        /// <summary>
        /// Prints the grid only when it has rows, with the window title centred in the page header,
        /// the company on the left and today's date on the right. Margins of 40 are in hundredths
        /// of an inch, as for any PageSettings, and printing starts only when the print dialog
        /// returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file named by the user, then offers to flag the exported
        /// entries. soc holds a short date, so its slashes become underscores to keep the suggested
        /// name usable as a file name.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);

                    MarquerLignesExport();
                }
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }
        /// <summary>
        /// Writes the grid as a pipe-separated text file: a header line of the captions of the
        /// columns not marked hidden, then one line per row with each such cell's displayed text.
        /// The suggested name is the first nine characters of the SIRET without spaces, then "FEC",
        /// then the end date: "123 456 789 00012" and 31/12/2023 give 123456789FEC20231231.txt. A
        /// SIRET shorter than nine characters once spaces are removed makes Substring throw, which
        /// the catch logs.
        /// </summary>
        private void Texte()
        {
            System.IO.StreamWriter fic = null;

            try
            {
                saveFileDialog1.FileName = Class_societe._siret.Replace(" ", "").Substring(0, 9) +"FEC"+ _fin.ToString("yyyyMMdd")+".txt";
                string tab = "|";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fic = System.IO.File.CreateText(saveFileDialog1.FileName);
                    string reg = "";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        if (!c.Hidden)
                        {
                            if (reg != "")
                                reg += tab;
                            reg += c.Header.Caption;
                        }
                    }
                    fic.WriteLine(reg);

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                    {
                        string reg2 = "";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn c in ultraGrid1.DisplayLayout.Bands[0].Columns)
                        {
                            if (!c.Hidden)
                            {
                                if (reg2 != "")
                                    reg2 += tab;
                                // Cells are taken by the column's index, so each row line stays
                                // aligned column for column with the header line.
                                reg2 += r.Cells[c.Index].Text;
                            }
                        }
                        fic.WriteLine(reg2);
                    }
                    MessageBox.Show("Enregistrement réussi !");

                    // Flagging is offered only after the whole file was written; an error while
                    // writing goes to the catch and skips it.
                    MarquerLignesExport();
                }
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
            finally
            {
                // The writer is flushed and closed even after an error, so the file is not left
                // open.
                if (fic != null)
                {
                    fic.Flush();
                    fic.Close();
                }
            }
        }

        /// <summary>
        /// Flags every grid row not filtered out as exported, but only when nonExport is set and
        /// the user answers Yes. All updates run in one transaction, committed only if the
        /// affected-row count matches the number of rows sent; otherwise it is rolled back and
        /// false is returned. True is returned only after a commit.
        /// </summary>
        private bool MarquerLignesExport()
        {
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (this.nonExport)
                {
                    if (MessageBox.Show("Marquer les écritures comme exportées pour ne plus les traiter a nouveau ?", "VAMLIDATION ECRITURES", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        data.Cmd.Connection.Open();
                        data.Trans = data.Cmd.Connection.BeginTransaction();
                        data.Cmd.Transaction = data.Trans;

                        // Called on the open connection and transaction before any update runs.
                        ClassBD.ChargerUtilCour(data, Class_user._id);

                        data.Cmd.CommandText = "update ecriture_comptable set ec_export='O' where ec_id=@ec_id ";

                        // The parameter is created once with DBNull and its value replaced for
                        // each row, so the same command is executed repeatedly.
                        data.AjouterParam("@ec_id", DBNull.Value);

                        int nb_attendu = 0;
                        int nb_result = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid1.Rows)
                        {
                            // Rows hidden by a grid filter are neither counted nor flagged.
                            if (!ligne.IsFilteredOut)
                            {
                                data.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(ligne.Cells["ec_id"].Value);
                                nb_attendu++;
                                nb_result += data.Cmd.ExecuteNonQuery();
                            }
                        }

                        // The query returns 2 when a trigger named trig_ecriture_comptable_updated
                        // exists and 1 otherwise, and the summed affected count is divided by it:
                        // 10 rows sent that report 20 affected rows with the trigger give 20 / 2 =
                        // 10, matching nb_attendu. Integer division rounds an odd total down.
                        data.Cmd.CommandText =
                        " IF EXISTS (SELECT * FROM sys.triggers " +
                               "   WHERE name = 'trig_ecriture_comptable_updated') " +
                           "   select 2 as nb " +
                           "  else  begin select 1 as nb end ";

                        int multiplier = (int)data.Cmd.ExecuteScalar();
                        nb_result = nb_result / multiplier;
                        
                        // Any difference, such as a row whose ec_id matches nothing, rolls back
                        // every flag set so far.
                        if (nb_attendu != nb_result)
                        {
                            MessageBox.Show("Problème dans le marquage des écritures : " + nb_attendu.ToString() + " à marquer et " + nb_result.ToString() + " marquées correctement! ", "VALIDATION EXPORT ANNULE" );
            
                            data.Trans.Rollback();
                            data.Cmd.Connection.Close();
                            return false;
                        }

                        data.Trans.Commit();
                        data.Cmd.Connection.Close();
                        MessageBox.Show("Marquage des écritures exportées effectué avec succès ! "+ nb_result.ToString() +" lignes marquées sur "+ nb_attendu.ToString());
                        return true;
                    }
                }
                return false;
            }
            catch (System.Data.Common.DbException ext)
            {
                // Trans is still null when the error happens before the transaction is started.
                if (data.Trans != null)
                    data.Trans.Rollback();
                data.Cmd.Connection.Close();
                RecupErr.ClassErreur.Erreur(ext.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
                return false;
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
                return false;
            }
            finally
            {
                // Runs on every exit, including the paths that have already closed the connection.
                data.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Replaces each grid row's account number and label with their server equivalents from
        /// mappage_compta; only the grid changes, not the database. If any poste of plan_comptable
        /// has no mapping, nothing is changed, the missing postes are listed and the mapping form
        /// opens, after which the transformation must be started again. Returns true only when
        /// every row was rewritten.
        /// </summary>
        private bool Mappage()
        {
            // Holds the account of the row being processed so the error log shows which one
            // failed.
            string exploration = "";
            try
            {
                if (mappage)
                {
                    MessageBox.Show("Le mappage a deja été effectué !", "ANNULATION", MessageBoxButtons.OK);
                    return false;
                }

                ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                data.Cmd.CommandText = "select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur " +
                    " from plan_comptable left join mappage_compta " +
                    " on pc_poste=mc_poste_local order by pc_poste asc ";

                data.DataAdapter.SelectCommand = data.Cmd;
                DataTable dt = new DataTable();
                data.DataAdapter.Fill(dt);

                //on explore le mappage pour détecter les manques
                DataRow[] rows = dt.Select("mc_poste_serveur is null");

                // Any unmapped poste in the whole chart blocks the operation, even one no loaded
                // entry uses.
                if (rows != null && rows.Count() > 0)
                {
                    string manqu = "";
                    foreach (DataRow row in rows)
                    {
                        manqu += row["pc_poste"].ToString() +" : " + row["pc_intitule"].ToString() + " ; ";
                    }

                    MessageBox.Show("Les postes suivants ne sont pas mappés ! Opération annulée : \n" + manqu, "PROBLEME MAPPAGE MANQUANT", MessageBoxButtons.OK);
                    FormMappagePlanComptable d = new FormMappagePlanComptable();
                    d.ShowDialog();
                    return false;
                }


                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid1.Rows)
                {
                    exploration = ligne.Cells["CompteNum"].Text;
                    // The label must be rewritten before the number, because both lookups search
                    // by the current CompteNum; once it holds the server poste the local lookup
                    // would no longer find it. A CompteNum absent from plan_comptable makes [0]
                    // throw, and the catch logs it with exploration.
                    ligne.Cells["CompteLib"].Value = dt.Select("pc_poste=" + ligne.Cells["CompteNum"].Value)[0]["mc_libelle_serveur"];
                    ligne.Cells["CompteNum"].Value = dt.Select("pc_poste=" + ligne.Cells["CompteNum"].Value)[0]["mc_poste_serveur"];

                }

                MessageBox.Show("Mappage effectué avec succès");
                // Set only after every row succeeded; a failure partway leaves some rows mapped
                // while the flag stays false.
                mappage = true;

                return true;
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(exploration + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
                return false;
            }

        }

        /// <summary>
        /// Shared by both date editors, as the designer wires fin_ultraMaskedEdit1 here too: Return
        /// moves focus to the next control as Tab would.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Charger_gene();
            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);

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

        private void texte_toolStripButton1_Click(object sender, EventArgs e)
        {
            Texte();
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports to Excel; other keys are ignored.
        /// </summary>
        private void Form_grd_livre_export_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else
                        if (e.KeyCode == Keys.X)
                        Excel();
                }

            }
            catch (Exception ex)
            {
                RecupErr.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.VERSION);
            }
        }

        private void Form_grd_livre_export_Load(object sender, EventArgs e)
        {

        }

        private void impr_toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Excel();
        }

        private void texte_toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Texte();
        }

        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            Charger_gene();
        }

        /// <summary>
        /// Also fires when Choix_exo sets Checked, keeping nonExport equal to the box; a change
        /// takes effect at the next load.
        /// </summary>
        private void nonExportultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            if (nonExportultraCheckEditor1.Checked)
                nonExport = true;
            else
                nonExport = false;
        }

        private void deb_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            deb_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// Gives the start date focus with its text selected whenever its editor becomes visible.
        /// </summary>
        private void deb_ultraMaskedEdit1_VisibleChanged(object sender, EventArgs e)
        {
            if (deb_ultraMaskedEdit1.Visible)
            {
                deb_ultraMaskedEdit1.Focus();
                deb_ultraMaskedEdit1.SelectAll();
            }
        }

        private void fin_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            fin_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// The designer wires this to Load, Activated and VisibleChanged, so each time the form is
        /// activated or shown again the start date gets focus with its text selected.
        /// </summary>
        private void Form_fichier_fec_Load(object sender, EventArgs e)
        {
            ActiveControl = deb_ultraMaskedEdit1;
            deb_ultraMaskedEdit1.Focus();
            deb_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// The result is ignored; Mappage shows its own messages for every outcome.
        /// </summary>
        private void mappage_toolStripButton1_Click(object sender, EventArgs e)
        {
            Mappage();
        }
    }
}
