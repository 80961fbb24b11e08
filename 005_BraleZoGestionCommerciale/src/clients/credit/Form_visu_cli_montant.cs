/*
 * Lists active, non-doubtful credit clients whose purchases over a chosen date range reach a
 * minimum amount. On load, Raz reads the agency table once into dt_agences. The OK button runs
 * Charger, which queries the clients, binds the result to the grid, and fills the SITE column from
 * dt_agences. Printing and Excel export work on whatever the grid holds at that moment, started
 * from the toolbar or with Ctrl+P and Ctrl+X.
 */
using BraleZo.BD;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using static BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class Form_visu_cli_montant : System.Windows.Forms.Form
    {
        public Form_visu_cli_montant()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Filled by Raz and read by Charger for the life of the form. While it has no rows,
        /// Charger leaves the SITE column empty.
        /// </summary>
        DataTable dt_agences = new DataTable();
        private void Raz()
        {
            try
            {

                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Cleared before filling so that a second call does not append duplicate agency
                // rows.
                dt_agences.Clear();
                BD.Cmd.CommandText = "select * from agence";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_agences);
                // With no agencies the SITE column is hidden. Charger tests the same row count, so
                // it then skips the site lookup entirely.
                if (dt_agences.Rows.Count == 0)
                {
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["SITE"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }
        }
        private void Charger()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only the date part of each editor is used, so any time of day in the editors has
                // no effect on the range.
                DateTime dd = deb_ultraDateTimeEditor2.DateTime.Date;
                DateTime fd = fin_ultraDateTimeEditor1.DateTime.Date;
                string montant_saisi = Convert.ToString(this.min_ultraMaskedEdit1.Value);
                // A blank minimum becomes 0. Clients with no sales in the period get a null sum,
                // and a null never satisfies the >= test, so they are excluded even at 0.
                int montant_min = string.IsNullOrWhiteSpace(montant_saisi) ? 0 : Convert.ToInt32(montant_saisi.Trim());
                // Erased persons (pers_effacer 'O') show ANONYME and a postal code of 0. The
                // montant column sums HT plus TVA over the client's invoices dated in [deb, fin).
                // That subquery is repeated in the WHERE clause because the column alias cannot be
                // referenced there. A null cc_actif or cc_douteux counts as active and not
                // doubtful. The left joins keep clients that have no seller.
                BD.Cmd.CommandText = " select cc_id, case when pers_effacer='O' then 'ANONYME' else pers_nom end  as NOM "
                                     +" , case when pers_effacer='O' then 'ANONYME' else  pers_prenom end as PRENOM "
                                     +" , case when pers_effacer='O' then 'ANONYME' else pers_adr1 end as pers_adr1 "
                                     +" , case when pers_effacer='O' then 'ANONYME' else pers_adr2 end as pers_adr2"
                                     +" , case when pers_effacer='O' then 0 else pers_cpost end as pers_cpost "
                                     +" , case when pers_effacer='O' then 'ANONYME' else  pers_bdis end as pers_bdis "
                                     + " , case when pers_effacer='O' then 'ANONYME' else pers_email end as pers_email"
                                     +" , (select sum(v_ht+v_tva) from vente "
                                     +" join facture_vente on  fv_fac_num=v_fac and fv_cli=cc_id and fv_date>=@deb and fv_date<@fin) as montant "

                                     +" , vend_libelle as Vendeur "
                                     +" from client_credit join personne on pers_id=cc_pers and (cc_actif is null or cc_actif<>'N') and (cc_douteux is null or cc_douteux<>'O') "
                                     + "  left join  vendeur_client on vc_client=cc_id left join vendeur on vend_id=vc_vendeur "
                                     +" where (select sum(v_ht+v_tva) from vente "
                                     +" join facture_vente on fv_fac_num=v_fac and fv_cli=cc_id "
                                     +" and fv_date>=@deb and fv_date<@fin)>=@montant "
                                     +" order by cc_id asc ";
                BD.AjouterParam("@deb", dd);
                // The end date is moved one day later and compared with a strict <, so the whole
                // last day is included. For example, an end of 31 March becomes fv_date < 1 April
                // 00:00.
                BD.AjouterParam("@fin", fd.AddDays(1));
                BD.AjouterParam("@montant", montant_min);
                DataTable dt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);
                this.ultraGrid.DataSource = dt;
                if (dt_agences.Rows.Count > 0)
                {
                    foreach (UltraGridRow ugr in this.ultraGrid.Rows)
                    {
                        // The site is the integer quotient of the client id by one million. For
                        // example, cc_id 2000457 gives division 2 and an unused remainder of 457,
                        // so the lookup is ag_id=2. If no agency matches, [0] throws, the catch
                        // reports it, and the remaining rows keep an empty SITE.
                        int id = Convert.ToInt32(ugr.Cells["cc_id"].Value);
                        int quotient = 1000000;
                        int reste;
                        int division = Math.DivRem(id, quotient, out reste);
                        ugr.Cells["SITE"].Value = dt_agences.Select("ag_id=" + division.ToString())[0]["ag_nom_courant"].ToString();
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }
        }
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int margin = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the side texts below the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + _nom_courant + " ( " + _raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }

        }
        private void Excel()
        {
            try
            {
                // Slashes in the form title become underscores, because a slash cannot appear in a
                // file name.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values rather than as Excel formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }
        }

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form receives these shortcuts even while a
                // grid or editor has focus.
                if (e.Control)

                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler. Enter acts like Tab and moves focus to the
                // next control.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), _nom_courant + " v." + Program.maj);
            }
        }



        /// <summary>
        /// Nothing is loaded until OK is pressed, and each press reruns the full query.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }

        /// <summary>
        /// Raz must run before any Charger, because Charger's site lookup depends on dt_agences.
        /// </summary>
        private void Form_visu_cli_montant_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}
