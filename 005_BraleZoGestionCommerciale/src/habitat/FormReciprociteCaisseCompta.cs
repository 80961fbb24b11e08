/*
 * Shows, for a chosen period, a grid that sets commercial totals beside the matching accounting
 * ledger totals, in three sections: client deposits by payment mode, sales excluding tax by
 * family, and sales including tax by client. On load, Raz puts both dates on today. The OK button
 * runs Charger, which fills ultraDataSource1, the data source the grid is bound to. The filled
 * grid then feeds Imprimer and Excel, reached from the toolbar or with Ctrl+P and Ctrl+X. The
 * window title that Charger sets, with the period in it, is reused as the print header and as the
 * export file name.
 */
#region Using Directives
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine ;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource  ;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
#endregion

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormReciprociteCaisseCompta : Form
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls first, then passes the finished form to
        /// Class_var.Appliquer_couleur, so it acts on controls that already exist.
        /// </summary>
        public FormReciprociteCaisseCompta()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur( this );
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Called once, from Load. It puts both period bounds on today, so pressing OK without
        /// editing loads just the current day, and it gives the start date the focus for typing.
        /// </summary>
        private void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime =
                    fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                deb_ultraDateTimeEditor2.Focus();

            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown. ClassErreur.Erreur gets the full exception text
                // and a tag made of the current company name and the version; most catches in this
                // class follow the same pattern.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }

        // methode de chargement des données
        private void Charger()
        {
            try
            {
                // Clearing first means each press of OK rebuilds the grid from scratch instead of
                // appending to the previous period.
                ultraDataSource1.Rows.Clear();
                // The title carries the period, and Imprimer and Excel later reuse it as the print
                // header and the file name.
                this.Text = "Réciprocité Caisse Comptabilité du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + 
                    " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // The three queries below all run on this object's command, and each of them uses
                // the @deb and @fin parameters added next.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD( Class_var.Get_bd_type(),
                                                  Class_var.Get_catalog(),
                                                  Class_var.Get_serveur(),
                                                  Class_var.Get_instance());
                // on ajoute 1 jour a la date de fin pour inclure toute la journée de fin
                DateTime dfin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The start is cut to midnight and the end is midnight of the next day, and the
                // queries test >= @deb and < @fin. For 01/03 to 31/03, rows from 01/03 00:00 up to
                // but excluding 01/04 00:00 are kept.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", dfin );

                // on va chercher le grand livre comptables pour les comptes des modes de reglements
                bd.Cmd.CommandText = "select mr_libelle as LIB "
                         + ",mr_poste as POSTE "
                         + ",ac_mode,sum(ac_montant) as gest  "
                         + ",(select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) "
                         + "from ecriture_comptable"
                         + " where ec_date_ecr>=@deb and ec_date_ecr<@fin and ec_poste=mr_poste) as compta   "
                         + "from accompte_client join mode_reglement on mr_id=ac_mode "
                         + "where ac_date>=@deb and ac_date<@fin  "
                         + "group by ac_mode,mr_libelle,mr_poste order by mr_poste asc ";
                // First section, one row per payment mode. GESTION is the sum of client deposits
                // in the period, and COMPTA is the balance of that mode's account (debits minus
                // credits) over the same period, ordered by account.
                DataTable dt_compta = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_compta);
                List<int> lst_poste = new List<int>();
                // on met les libelles de la liste grise
                UltraDataRow ackligne = this.ultraDataSource1.Rows.Add();
                ackligne["LIBELLE"] = " ACOMPTES / REGLEMENTS ";
                ackligne["TYPE"] = "R";

                foreach (DataRow drw in dt_compta.Rows)
                {
                    // Convert.ToInt32 throws on a null account. Control then jumps to the catch,
                    // and the grid keeps only the rows added so far.
                    int postecurr = Convert.ToInt32(drw["POSTE"]);
                    UltraDataRow dr = this.ultraDataSource1.Rows.Add();
                    dr["LIBELLE"] = drw["LIB"];
                    dr["GESTION"] = drw["gest"];
                    dr["POSTE"] = drw["POSTE"];
                    // Several modes can share one account, and the subquery returns the same
                    // account total for each. Only the first row of an account gets COMPTA, so
                    // summing the column counts it once. For example, two modes both on account
                    // 5112 with a balance of 900 show 900 on the first row and nothing on the
                    // second.
                    if (!lst_poste.Contains(postecurr))
                    {
                        dr["COMPTA"] = drw["compta"];
                        lst_poste.Add(postecurr);
                    }
                    dr["TYPE"] = "R";
                }

                // Second section: sales excluding tax per family, set against ledger credits minus
                // debits on every account from the family's product account up to 99 above it. For
                // example, product account 7010 covers 7010 to 7109.
                bd.Cmd.CommandText =
                           " select fam_libelle as LIB,v_famille,fam_poste_produit as POSTE, sum(v_ht) as gest  "
                           + " ,(select sum(case when ec_deb_cred = 'C' then ec_montant else -ec_montant end)  "
                           + "from ecriture_comptable  where ec_date_ecr >= @deb and ec_date_ecr<@fin and ec_poste >= fam_poste_produit and ec_poste< fam_poste_produit+100) as compta   "
                           + " from vente " +
                           "  join  famille on fam_id=v_famille  where v_date>=@deb and v_date<@fin  group by v_famille,fam_libelle,fam_poste_produit ORDER by fam_poste_produit ";
                // on met les libelles de la liste grise de la deuxieme catégorie
                ultraDataSource1.Rows.Add();
                // The empty row added just above separates the sections. Having no label, it
                // escapes the grey colouring.
                UltraDataRow ligne2 = this.ultraDataSource1.Rows.Add();
                ligne2["LIBELLE"] = " CA HT PAR FAMILLE ";
                ligne2["TYPE"] = "F";

                DataTable dt_fam = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_fam);
                // The seen-accounts list is reset for each section, so an account already shown
                // among the payments still gets its COMPTA here.
                lst_poste = new List<int>();
                foreach (DataRow drw in dt_fam.Rows)
                {
                    int postecurr = Convert.ToInt32(drw["POSTE"]);
                    UltraDataRow dr = this.ultraDataSource1.Rows.Add();
                    dr["LIBELLE"] = drw["LIB"];
                    dr["GESTION"] = drw["gest"];
                    dr["POSTE"] = drw["POSTE"];
                    // Families sharing a product account get identical subquery totals, so the
                    // same first-row rule applies.
                    if (!lst_poste.Contains(postecurr))
                    {
                        dr["COMPTA"] = drw["compta"];
                        lst_poste.Add(postecurr);
                    }
                    dr["TYPE"] = "F";
                }


                // Default third section: sales including tax per credit client, set against that
                // client's own entries in journals starting with V (debits minus credits). POSTE
                // holds the client id here, so every client row gets its own COMPTA.
                bd.Cmd.CommandText =
                           " select pers_nom+' '+pers_prenom as LIB,cc_id as POSTE, sum(v_ht+v_tva) as gest  "
                           + " ,(select sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end)  "
                           + "from ecriture_client  where ec_date_ecr >= @deb and ec_date_ecr<@fin and ec_client =cc_id and ec_journal like 'V%') as compta   "
                           + " from vente " +
                           "  join  facture_vente on v_fac=fv_fac_num  join client_credit on fv_cli=cc_id join personne on cc_pers=pers_id " + 
                           " where v_date>=@deb and v_date<@fin  "
                           + " group by pers_nom,pers_prenom,cc_id ORDER by pers_nom,pers_prenom ";


                // When Class_params.client_gene is set, this query replaces the default and reads
                // the general ledger on the client's account. Clients sharing that account then
                // repeat one total, and the first-row rule keeps it only on the first client by
                // name; with three clients on one common account, the first alphabetically shows
                // its balance.
                if (Class_params.client_gene)
                {
                    bd.Cmd.CommandText =
                           " select pers_nom+' '+pers_prenom as LIB,cc_poste as POSTE, sum(v_ht+v_tva) as gest  "
                           + " ,(select sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end)  "
                           + "from ecriture_comptable  where ec_date_ecr >= @deb and ec_date_ecr<@fin and ec_poste =cc_poste and ec_journal like 'V%') as compta   "
                           + " from vente " +
                           "  join  facture_vente on v_fac=fv_fac_num  join client_credit on fv_cli=cc_id join personne on cc_pers=pers_id " +
                           " where v_date>=@deb and v_date<@fin  "
                           + " group by pers_nom,pers_prenom,cc_id,cc_poste ORDER by pers_nom,pers_prenom ";
                }
                // Blank separator before the client section, as before the family section.
                ultraDataSource1.Rows.Add();

                UltraDataRow ligne3 = this.ultraDataSource1.Rows.Add();
                ligne3["LIBELLE"] = " CA TTC PAR CLIENT ";
                ligne3["TYPE"] = "C";

                DataTable dt_client = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_client);
                lst_poste = new List<int>();
                foreach (DataRow drw in dt_client.Rows)
                {
                    int postecurr = Convert.ToInt32(drw["POSTE"]);
                    UltraDataRow dr = this.ultraDataSource1.Rows.Add();
                    dr["LIBELLE"] = drw["LIB"];
                    dr["GESTION"] = drw["gest"];
                    dr["POSTE"] = drw["POSTE"];
                    if (!lst_poste.Contains(postecurr))
                    {
                        dr["COMPTA"] = drw["compta"];
                        lst_poste.Add(postecurr);
                    }
                    dr["TYPE"] = "C";
                }

                // on color en gris les lignes qui ne comportent pas de valeur de gestion 
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Title rows have a label but no GESTION, so they turn grey. Separator rows
                    // have neither and stay uncoloured. A data row whose GESTION sum came back
                    // null would also turn grey.
                    if (row.Cells["GESTION"].Text.Trim().Length == 0 && row.Cells["LIBELLE"].Text.Trim().Length > 0)
                    {
                        row.Appearance.BackColor = System.Drawing.Color.LightGray;
                    }
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }

        // clic du bouton imprimer
        private void Imprimer()
        {
            try
            {
                // Reattaches the grid each time, then sets 40 hundredths of an inch of margin on
                // every side.
                ultraGridPrintDocument1.Grid = ultraGrid;

                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                // The title set by Charger names the document. Printing before any load shows only
                // the designer title, with no period.
                ultraGridPrintDocument1.DocumentName = this.Text;


                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the date and company text below the centred
                // title line.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" +
                                                             "édité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" +
                                                             Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing starts only if the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }

        // clic du bouton excel
        private void Excel()
        {
            try
            {
                // paramétrage du nom de fichier en enlevant les caracteres interdits dans un nom de fichier
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text +  ".xlsx");
                // Export runs only on confirmation, and it writes to the path the user finally
                // chose, which may differ from the proposed name.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as their values rather than as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }

        private void Colonnes()
        {
            try
            {
                // Opens a modal dialog on this grid; the call returns only once the dialog closes.
                Form_affichage_colonnes form = new Form_affichage_colonnes(this.ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        #endregion Methods

        #region Event Handlers

        // evenement appuyé sur une touche
        void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Works whichever control has focus, because the designer sets KeyPreview on the
                // form. Ctrl+P prints, Ctrl+X exports, and other keys are ignored.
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version.ToString());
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

        // appui sur une touche dans la date de début
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler. Return becomes Tab, so the start date
                // passes focus to the end date, and the end date passes it to the OK button, next
                // in tab order.
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }

        /// <summary>
        /// Shared Enter handler for both date editors. Selecting the whole text lets a typed date
        /// replace the old one. If the sender is not an editor, the cast gives null, and the
        /// resulting exception is silently ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as UltraDateTimeEditor).SelectAll();
            }
            catch (Exception)
            {
                // rien si ca ne marche pas, l'utilisateur sélectionne à la main
            }
        }

        /// <summary>
        /// Each click reloads for the current dates. A start date after the end date gives sections
        /// holding only their title rows, since every query then matches nothing.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Load only resets the dates; the grid stays empty until OK is pressed.
        /// </summary>
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion Event Handlers
    }
}
