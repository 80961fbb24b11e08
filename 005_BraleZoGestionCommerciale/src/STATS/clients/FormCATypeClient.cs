/*
 * Shows pre-tax sales totals per client type over a chosen date range, in a two-level grid: one
 * parent row per type, with one child row per client of that type beneath it. Clicking OK runs
 * Charger, which clears the grid, queries per-type totals, merges consecutive result rows of the
 * same type, and runs a second query per type for its clients. Imprimer prints and Excel exports
 * whatever grid Charger last built; both are reachable from the toolbar or with Ctrl+P and Ctrl+X.
 * The window title set by Charger names the printed document and the export file.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;



using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Shared;


using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Utilisateur;

using BraleZo.GestionFacture;
using BraleZo.Norme;

using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinDataSource;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.STATS.clients
{
    public partial class FormCATypeClient : Form
    {
        #region Initialisation

        public FormCATypeClient()
        {
            // The colour scheme is applied after InitializeComponent because it needs the controls
            // to exist already.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// R.a.z.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Gives the start date editor focus when the form opens, so the user can type the
                // period straight away.
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception er)
            {
                // Every handler in this form reports failures the same way: the full exception
                // text goes to ClassErreur together with the current company name and Program.maj.
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

      

        #endregion Initialisation

        #region Methodes

        /// <summary>
        /// Charge.
        /// </summary>
        private void Charger()
        {
            try
            {
                //vide grid
                while (ultraGrid.Rows.Count > 0)
                {
                    // Removing row 0 until the count reaches zero empties the grid without a
                    // confirmation prompt, so each run starts from an empty grid.
                    ultraGrid.Rows[0].Delete(false);
                }
                DateTime du = deb_ultraDateTimeEditor2.DateTime.Date;
                // One day is added to the end date, and the queries use v_date < @fin. This keeps
                // every sale on the end day whatever its time of day. For example, an end date D
                // gives a bound of midnight at D+1.
                DateTime au = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The title carries the period. Imprimer reuses it as the document name and page
                // header, and Excel uses it as the suggested file name.
                Text = "CA par type de client du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()+" au "+ fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @deb and @fin stay on the same command, so every later query in this method
                // reuses them.
                BD.AjouterParam("@deb", du);
                BD.AjouterParam("@fin", au);

                // Sums sales per client type from two sources. Sales tied to a delivery note are
                // joined through that note's client. Sales invoiced directly are joined through
                // the invoice's client, and only when v_bl is null, so a sale is counted once. The
                // left join keeps clients without a type, and their tc_id comes back null. Because
                // of union all, the same type can appear in two consecutive rows, one from each
                // branch. The loop below merges those rows.
                String req = " select tc_id,tc_libelle, sum(v_ht) as CA from vente "
                           + " join bon_liv_vente on v_bl=blv_id  "
                           + " join client_credit on cc_id=blv_cli "
                           + " left join type_client on  cc_type=tc_id "
                           + " where v_date>=@deb and v_date<@fin "
                           + " group by tc_id,tc_libelle"
                           + " union all "
                           + " select tc_id,tc_libelle, sum(v_ht) as CA from vente "
                           + " join facture_vente on v_fac=fv_fac_num  and v_bl is null"
                           + " join client_credit on cc_id=fv_cli "
                           + " left join type_client on  cc_type=tc_id "
                           + " where v_date>=@deb and v_date<@fin "
                           + " group by tc_id,tc_libelle "
                           + " order by tc_id,tc_libelle";

                BD.Cmd.CommandText = req;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable Resultat = new DataTable();
                BD.DataAdapter.Fill(Resultat);
                // type and libelle hold the group being summed and ca holds its running total.
                // Seeding them from the first row means that row never triggers an output row by
                // itself.
                string type = "";
                string libelle = "";
                decimal ca = 0;
                if (Resultat.Rows.Count > 0)
                {
                    type = Resultat.Rows[0]["tc_id"].ToString();
                    libelle = Resultat.Rows[0]["tc_libelle"].ToString();
                }

                // @type is added once with no value. It is then overwritten for each group,
                // because calling AjouterParam again would add the same name twice.
                BD.AjouterParam("@type", DBNull.Value);
                foreach (DataRow R in Resultat.Rows)
                {
                    // A change of tc_id closes the previous group. For example, rows (A,100),
                    // (A,50), (B,30) emit type A with a total of 150 when the B row is reached.
                    // Type B, with 30, is only emitted after the loop ends.
                    if (R["tc_id"].ToString() != type)
                    {
                        // The parent row is activated so that the child rows added next through
                        // band 1 are placed under it.
                        UltraGridRow rr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        rr.Cells["tc_id"].Value = type;
                        rr.Cells["tc_libelle"].Value = libelle;
                        rr.Cells["CA"].Value = ca;
                        rr.Activate();
                        BD.Cmd.Parameters["@type"].Value = type;

                        // A group with an empty code comes from a null tc_id. Its clients are
                        // matched with cc_type is null because comparing to @type would not match
                        // a null type.
                        if (type.Trim().Length > 0)
                        {
                            // Has the same structure as the per-type query, but is filtered to one
                            // type and grouped per client, with the client shown as last name plus
                            // first name. The union can list a client twice, once per branch, and
                            // those rows are added as they are.
                            BD.Cmd.CommandText = " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                               + " join bon_liv_vente on v_bl=blv_id  "
                                               + " join client_credit on cc_id=blv_cli and cc_type=@type "
                                               + " join personne on pers_id=cc_pers "
                                               + " where v_date>=@deb and v_date<@fin "
                                               + " group by cc_id,pers_nom+' '+pers_prenom"
                                               + " union all "
                                               + " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                               + " join facture_vente on v_fac=fv_fac_num  and v_bl is null"
                                               + " join client_credit on cc_id=fv_cli and cc_type=@type "
                                               + " join personne on pers_id=cc_pers "
                                               + " where v_date>=@deb and v_date<@fin "
                                               + " group by cc_id,pers_nom+' '+pers_prenom "
                                               + " order by pers_nom+' '+pers_prenom";
                        }
                        else
                        {
                            BD.Cmd.CommandText = " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                               + " join bon_liv_vente on v_bl=blv_id  "
                                               + " join client_credit on cc_id=blv_cli and cc_type is null "
                                               + " join personne on pers_id=cc_pers "
                                               + " where v_date>=@deb and v_date<@fin "
                                               + " group by cc_id,pers_nom+' '+pers_prenom"
                                               + " union all "
                                               + " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                               + " join facture_vente on v_fac=fv_fac_num  and v_bl is null"
                                               + " join client_credit on cc_id=fv_cli and cc_type is null "
                                               + " join personne on pers_id=cc_pers "
                                               + " where v_date>=@deb and v_date<@fin "
                                               + " group by cc_id,pers_nom+' '+pers_prenom "
                                               + " order by pers_nom+' '+pers_prenom";
                        }
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        DataTable r = new DataTable();
                        BD.DataAdapter.Fill(r);
                        // ca is read with a lowercase name while the SQL alias is CA. DataRow
                        // lookup by name falls back to a case-insensitive match, so the column is
                        // found.
                        foreach (DataRow r1 in r.Rows)
                        {
                            UltraGridRow dr = ultraGrid.DisplayLayout.Bands[1].AddNew();
                            dr.Cells["cc_id"].Value = r1["cc_id"];
                            dr.Cells["client"].Value = r1["client"];
                            dr.Cells["ca"].Value = r1["ca"];
                        }

                        // Starts the next group from the current row. Its amount is added at the
                        // bottom of the loop, so it counts toward the new group and not the one
                        // just emitted.
                        ca = 0;
                        type = R["tc_id"].ToString();
                        libelle = R["tc_libelle"].ToString();
                        if (R["tc_id"].ToString().Trim().Length == 0)
                        {
                            // An empty code is shown as SANS TYPE, and this label is also what
                            // gets exported and printed.
                            libelle = "SANS TYPE";
                        }
                    }
                    else
                    {
                        // This branch also covers the very first row, which always equals the
                        // seeded type. That is how a leading untyped group gets its SANS TYPE
                        // label.
                        if (R["tc_id"].ToString().Trim().Length == 0)
                        {
                            libelle = "SANS TYPE";
                        }
                    }

                    // Adds every row's amount to the current group, whether or not a group was
                    // just closed above.
                    ca += Convert.ToDecimal(R["ca"]);
                }

                // The last group is never closed inside the loop, so it is emitted here, along
                // with its clients. If the first query returned no rows, this still adds one
                // parent row with an empty code and a total of zero.
                UltraGridRow r2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r2.Cells["tc_id"].Value = type;
                r2.Cells["tc_libelle"].Value = libelle;
                r2.Cells["CA"].Value = ca;
                BD.Cmd.Parameters["@type"].Value = type;
                if (type.Trim().Length > 0)
                {
                    BD.Cmd.CommandText = " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                       + " join bon_liv_vente on v_bl=blv_id  "
                                       + " join client_credit on cc_id=blv_cli and cc_type=@type "
                                       + " join personne on pers_id=cc_pers "
                                       + " where v_date>=@deb and v_date<@fin "
                                       + " group by cc_id,pers_nom+' '+pers_prenom"
                                       + " union all "
                                       + " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                       + " join facture_vente on v_fac=fv_fac_num  and v_bl is null"
                                       + " join client_credit on cc_id=fv_cli and cc_type=@type "
                                       + " join personne on pers_id=cc_pers "
                                       + " where v_date>=@deb and v_date<@fin "
                                       + " group by cc_id,pers_nom+' '+pers_prenom "
                                       + " order by pers_nom+' '+pers_prenom";
                }
                else
                {
                    BD.Cmd.CommandText = " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                       + " join bon_liv_vente on v_bl=blv_id  "
                                       + " join client_credit on cc_id=blv_cli and cc_type is null "
                                       + " join personne on pers_id=cc_pers "
                                       + " where v_date>=@deb and v_date<@fin "
                                       + " group by cc_id,pers_nom+' '+pers_prenom"
                                       + " union all "
                                       + " select cc_id,pers_nom+' '+pers_prenom as client, sum(v_ht) as CA from vente "
                                       + " join facture_vente on v_fac=fv_fac_num  and v_bl is null"
                                       + " join client_credit on cc_id=fv_cli and cc_type is null "
                                       + " join personne on pers_id=cc_pers "
                                       + " where v_date>=@deb and v_date<@fin "
                                       + " group by cc_id,pers_nom+' '+pers_prenom "
                                       + " order by pers_nom+' '+pers_prenom";
                }

                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable R3 = new DataTable();
                BD.DataAdapter.Fill(R3);
                foreach (DataRow R in R3.Rows)
                {
                    UltraGridRow dr = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    dr.Cells["cc_id"].Value = R["cc_id"];
                    dr.Cells["client"].Value = R["client"];
                    dr.Cells["ca"].Value = R["ca"];
                }

                if (ultraGrid.Rows.Count > 0)
                {
                    // After loading, the first type is selected and all rows are collapsed, so
                    // only the per-type totals show until a row is expanded.
                    ultraGrid.Rows[0].Activate();
                    ultraGrid.Rows.CollapseAll(true);
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the grid.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // Nothing is printed while the grid is empty.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives about 0.4
                    // inch on every side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text down two lines, below
                    // the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        ///Exports excel.
        /// </summary>
        private void Excel()
        {
            try
            {
                // The title contains short dates, which may use slashes that are not allowed in
                // file names. Those slashes are replaced with underscores.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

      

        /// <summary>
        /// Colonnes.
        /// </summary>
        private void colonnes()
        {
            try
            {
                // The grid itself is handed to the column display dialog, and the dialog is shown
                // modally.
                Form_affichage_colonnes form1 = new Form_affichage_colonnes(ultraGrid);
                form1.ShowDialog();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion Methodes

        #region Evenements


        /// <summary>
        /// Handles the KeyDown event of the Form control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // The form has KeyPreview set, so these shortcuts work while focus is in any child
                // control, including the date editors.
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
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Handles the Click event of the impr_toolStripButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Handles the Click event of the excel_toolStripButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }


        /// <summary>
        /// Handles the KeyDown event of the deb_ultraDateTimeEditor2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Both date editors share this handler. Enter acts like Tab, so pressing it on
                    // the start date (tab index 3) moves focus to the end date (tab index 4).
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Handles the Enter event of the deb_ultraDateTimeEditor2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Both date editors share this handler. It selects the whole content of whichever
            // editor got focus, so typing replaces the date, and any failure here is ignored
            // silently.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

       /// <summary>
        /// Handles the Click event of the ok_date_ultraButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The grid is only filled on demand. Each click rebuilds it from the dates currently
            // entered.
            Charger();
        }


      
        /// <summary>
        /// Handles the Load event of the Form1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormCATypeClient_Load(object sender, EventArgs e)
        {
            // On load the grid stays empty. Only the initial focus is set here.
            Raz();
        }

        #endregion Evenements
    }
}
