/*
 * Shows a garage invoice as one or more printable pages, then prints or emails it. The id
 * constructor calls charger_fac, which runs in this order: it clears pages left from a previous
 * load, reads the invoice header (client, vehicle, number and date) into the designer labels, then
 * reads the invoice lines. It then counts pages, builds an extra page panel for each page after
 * the first, spreads the lines over the page grids, and fills the VAT recap and the net total. The
 * shared fields nb_pages, tab_data and mail_cli carry these results to printing and email.
 * recap_panel is moved onto the last page each time a page is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.DefautMail;

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_fac_garage_preimp : Form
    {
        /// <summary>
        /// Set by the id constructor after charger_fac returns, whether or not loading succeeded.
        /// </summary>
        private int num_fac;
        /// <summary>
        /// Starts true, so the form closes normally. The parameterless constructor sets it to
        /// false, which makes a user close minimize the form to the tray instead.
        /// </summary>
        private bool quit = true;
        /// <summary>
        /// One grid per page. Index 0 is the designer's dataGridView1, and the others are created
        /// by creer_page. charger_fac allocates the array with nb_pages entries.
        /// </summary>
        private DataGridView[] tab_data;
        /// <summary>
        /// Maximum number of lines per page grid, used both to count pages and to pick the page of
        /// each line. For example, 60 lines give pages of 28, 28 and 4 rows.
        /// </summary>
        private int nb_ligne_max = 28;
        private int nb_pages = 1;
        private Font font_typ = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
        /// <summary>
        /// Client email address read from pers_email by charger_fac and used as the recipient by
        /// email. It stays empty until an invoice is loaded.
        /// </summary>
        private string mail_cli = "";

        /// <summary>
        /// Builds the controls and applies the user's colours but loads no invoice. With quit set
        /// to false, the form minimizes to the tray when the user closes it.
        /// </summary>
        public Form_fac_garage_preimp()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            quit = false;
        }

        /// <summary>
        /// contructeur avec recherche des données via le numero de la facture
        /// </summary>
        /// <param name="id_fac"></param>
        public Form_fac_garage_preimp(int id_fac)
        {
            // InitializeComponent must run before charger_fac, because charger_fac writes to the
            // designer labels and grids. If no invoice or several invoices match the id,
            // charger_fac disposes the form.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.soc();
            this.charger_fac(id_fac);
            this.num_fac = id_fac;
        }

        public void soc()
        {
        }

        /// <summary>
        /// Undoes the page building of an earlier load, so that reloading does not stack extra
        /// pages.
        /// </summary>
        public void raz_pages()
        {
            try
            {
                // recap_panel may currently be a child of a page panel built by creer_page.
                // Putting it back first keeps it from being disposed along with that panel's
                // children.
                fond_panel.Controls.Add(recap_panel);
                // Disposing a control removes it from this.Controls, so the sweep is repeated
                // until two or fewer controls remain on the form.
                while (this.Controls.Count > 2)
                {
                    foreach (Control c in this.Controls)
                    {
                        // Only panels built by creer_page carry the "O" tag. The designer controls
                        // have no tag and are kept.
                        if (c.Tag != null && c.Tag.ToString() == "O")
                        {
                            c.Dispose();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprimer la facture
        /// </summary>
        private void Imprimer()
        {
            // Opens the print dialog for this form, then gives focus back to the form and its
            // toolbar. The print job name is the window title, which charger_fac sets to the
            // invoice number and the client name.
            PrintForm etat = new PrintForm(this, true);
            etat.Name = this.Text;
            etat.ShowDialog();
            this.Activate();
            ActiveControl = toolStrip1;
        }

        /// <summary>
        /// With dialog false, the form is printed straight away through Print without showing a
        /// dialog. With dialog true, the form behaves like the parameterless overload but does not
        /// refocus the toolbar afterwards.
        /// </summary>
        public void Imprimer(bool dialog)
        {
            if (!dialog)
            {
                PrintForm etat = new PrintForm(this, false);
                etat.Name = this.Text;
                etat.Print(this, false, 0, 1);
            }
            else
            {
                PrintForm etat = new PrintForm(this, true);
                etat.Name = this.Text;
                etat.ShowDialog();
            }
        }

        /// <summary>
        /// Remplir les champs du formulaire avec les donées presentes dans la 
        /// base de données concernant le facture
        /// </summary>
        /// <param name="num_fac"></param>
        /// <returns></returns>
        public bool charger_fac(int num_fac)
        {
            // Returns true once the header, the lines, the VAT recap and the net total are filled.
            // It returns false if the header is not found or not unique, and in those two cases it
            // also disposes the form. It returns false on any exception, which is logged.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Clears the extra pages from any previous call before the page count is
                // recomputed.
                this.raz_pages();

                // The inner joins require a matching repair order (sharing fv_id), client credit,
                // person and vehicle, so a missing one gives zero rows and the not-found message.
                // Vehicle type, model and brand are left joins, so missing ones come back as
                // DBNull and show as empty labels.
                bd.Cmd.CommandText = "select fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid," +
                    " fv_type,fv_poste,fv_stock ," +
                    " or_id,or_vehicule,or_bon_commande,or_date_entree,or_date_sortie," +
                    " or_km,or_mecanicien,or_facture," +
                    " pers_nom,pers_prenom,pers_adr1,pers_adr2,pers_cpost,pers_bdis,pers_email," +
                    " vc_immat,vc_num_serie,vc_premimm," +
                    " vt_libelle,vm_libelle,vmo_libelle " +
                    " from facture_vente join ordre_reparation on fv_id=or_id " +
                    " join client_credit on fv_cli=cc_id join personne on pers_id=cc_pers " +
                    " join vehicule_cli on vc_id=or_vehicule " +
                    " left join veh_type on vt_id=vc_type " +
                    " left join veh_modele on vc_modele=vmo_id " +
                    " left join veh_marque on vmo_marque=vm_id " +
                    " where fv_id=@rep_id";
                // The lines query below uses @rep_id again without adding it, so it relies on this
                // parameter staying on bd.Cmd.
                bd.AjouterParam("@rep_id", num_fac);

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_entete_fac = new DataTable();
                bd.DataAdapter.Fill(dt_entete_fac);
                if (dt_entete_fac.Rows.Count == 0)
                {
                    MessageBox.Show("Erreur , Facture pas trouvée !");
                    // Disposing here means a caller that keeps this form instance holds a disposed
                    // form when false is returned.
                    this.Dispose();
                    return false;
                }
                if (dt_entete_fac.Rows.Count > 1)
                {
                    MessageBox.Show("Erreur , Trop de factures trouvées id : " +
                        num_fac.ToString() + "\nContactez votre fournisseur !");
                    this.Dispose();
                    return false;
                }
                km_label.Text = dt_entete_fac.Rows[0]["or_km"].ToString();
                string immat = dt_entete_fac.Rows[0]["vc_immat"].ToString();
                fac_num_label.Text = "FACTURE N° " + dt_entete_fac.Rows[0]["fv_fac_num"].ToString();
                // The date is parsed from its string form in the current culture, then shown in
                // the short date format.
                fac_date_label.Text = "établie le " + Convert.ToDateTime(dt_entete_fac.Rows[0]["fv_date"].ToString()).ToShortDateString();
                immat_label.Text = "  Immatriculation : " + immat.ToString();
                marque_label.Text = dt_entete_fac.Rows[0]["vm_libelle"].ToString();
                model_label.Text = dt_entete_fac.Rows[0]["vmo_libelle"].ToString();
                type_label.Text = dt_entete_fac.Rows[0]["vt_libelle"].ToString();
                // A null first-registration date turns into "" and leaves the label empty;
                // Convert.ToDateTime on DBNull would throw.
                if (dt_entete_fac.Rows[0]["vc_premimm"].ToString().Trim() != "")
                {
                    mise_circ_label.Text = Convert.ToDateTime(dt_entete_fac.Rows[0]["vc_premimm"]).ToShortDateString();
                }
                cli_nom_label.Text = dt_entete_fac.Rows[0]["pers_nom"].ToString().Trim() + " " +
                     dt_entete_fac.Rows[0]["pers_prenom"].ToString().Trim();
                // Builds up to three address lines: street, optional second line, then "postcode
                // town" only when the postcode is not empty.
                cli_adr_label.Text = dt_entete_fac.Rows[0]["pers_adr1"].ToString().Trim();
                if (dt_entete_fac.Rows[0]["pers_adr2"].ToString() != "")
                {
                    cli_adr_label.Text += "\n" + dt_entete_fac.Rows[0]["pers_adr2"].ToString();
                }
                if (dt_entete_fac.Rows[0]["pers_cpost"].ToString() != "")
                {
                    cli_adr_label.Text += "\n" + dt_entete_fac.Rows[0]["pers_cpost"].ToString().Trim() +
                         " " + dt_entete_fac.Rows[0]["pers_bdis"].ToString();
                }
                mail_cli = dt_entete_fac.Rows[0]["pers_email"].ToString().Trim();
                num_serie_label5.Text = dt_entete_fac.Rows[0]["vc_num_serie"].ToString();
                // The window title also becomes the print name and the PDF file name used by
                // email.
                this.Text = "FACTURE GARAGE N° " + dt_entete_fac.Rows[0]["fv_fac_num"].ToString() + " " + cli_nom_label.Text;

                //affichage des articles
                decimal mt_tva8 = 0, mt_tva2 = 0, mt_tva1 = 0, mt_tvarner = 0;
                // These are per-VAT-code totals for the codes 0 (exempt, base only), 8, 2, 1 and
                // 9. They are filled by the switch on art_tva below.
                decimal mt_ht0 = 0, mt_ht8 = 0, mt_ht2 = 0, mt_ht1 = 0, mt_htrner = 0;
                this.dataGridView1.Rows.Clear();
                this.recap_tva_dataGridView1.Rows.Clear();
                // Resets the recap grid to header height only. It grows by one row height per
                // recap row at the end of this method.
                this.recap_tva_dataGridView1.Height = 22;
                // The union merges article lines with free comment lines. A comment line has nulls
                // except for its line number and text. Ordering by efv_ligne places comments
                // between articles at their own line positions. The ttc column is computed here as
                // HT plus VAT.
                bd.Cmd.CommandText = " select efv_ligne,efv_art,efv_ref,efv_libelle,efv_qte,efv_ht+efv_tva as ttc," +
                " efv_remise,efv_ht,efv_tva," +
                " art_tva,art_puvttc" +
                " from elem_fac_vente" +
                " join article on art_id=efv_art" +
                " where efv_fac=@rep_id" +
                " union" +
                " select com_ligne as efv_ligne ,null,null,com_comm as efv_libelle,null,null,null,null,null," +
                " null,null" +
                " from commentaire_fac where com_fac=@rep_id" +
                " order by efv_ligne ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_articles_fac = new DataTable();
                bd.DataAdapter.Fill(dt_articles_fac);

                // Must run before tab_data is allocated, since the array length comes from
                // nb_pages.
                calcul_nb_pages(dt_articles_fac);//calcul le nb de pages

                int num_ligne = 0;
                int num_page = 0;
                int rest = 0;
                // When there are no lines, nb_pages is 0, the array is empty, and the next
                // assignment throws; that exception is logged and false is returned.
                tab_data = new DataGridView[nb_pages];
                tab_data[0] = this.dataGridView1;
                // The designer label keeps "Page 1/1" for a single page. Pages 2 and above get
                // their own labels in creer_page.
                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        // Each call moves recap_panel to the newly built page, so the recap ends
                        // up on the last page.
                        creer_page(i);
                    }
                }
                DataGridView dgv = this.tab_data[0];
                foreach (DataRow dr in dt_articles_fac.Rows)
                {
                    // The page index is the zero-based line count divided by nb_ligne_max. For
                    // example, the 30th line (count 29) goes to page index 1, the second grid.
                    num_page = Math.DivRem(num_ligne, nb_ligne_max, out rest);
                    dgv = this.tab_data[num_page];
                    num_ligne++;

                    dgv.Rows.Add();
                    // A line with no article id is a comment line and only fills the description
                    // column.
                    if (dr["efv_art"].ToString().Trim() != "")
                    {
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = dr["efv_libelle"];
                        // Article lines with a zero HT amount show only their description. They
                        // still go through the VAT switch, where they add nothing.
                        if (Convert.ToDecimal(dr["efv_ht"]) != 0)
                        {
                            // The reference comes from the cached ref_article table, filtered by
                            // article id and taking the first match's ra_ref. When no match
                            // exists, the article id itself is shown.
                            if (GestionCommerciale.Class_params.data.gestion_comm1.ref_article.
                                Select("ra_art=" + dr["efv_art"].ToString()).Length > 0)
                            {
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Value =
                                    GestionCommerciale.Class_params.data.gestion_comm1.ref_article.
                                    Select("ra_art=" + dr["efv_art"].ToString())[0]["ra_ref"].ToString();
                            }
                            else
                            {
                                dgv[ref_Column1.Index, dgv.RowCount - 1].Value = dr["efv_art"].ToString();
                            }
                            // The "N" format uses the current culture's separators with two
                            // decimals, for example 3 becomes "3,00" under a French culture.
                            dgv[qte_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(dr["efv_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            // The unit price shown is the article's art_puvttc from the article
                            // table, not a value stored on the invoice line.
                            dgv[pu_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(dr["art_puvttc"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            // This column takes the article's VAT code as it is. The designer
                            // columns' Index values also address the columns of every page grid,
                            // which works because creer_page adds the columns in the same order.
                            dgv[code_tva_Column1.Index, dgv.RowCount - 1].Value = dr["art_tva"];
                            dgv[ttc_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(dr["ttc"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            dgv[ht_Column1.Index, dgv.RowCount - 1].Value = Convert.ToDecimal(dr["efv_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                        }
                        // VAT codes other than 0, 8, 2, 1 and 9 are not added to any total, so
                        // they appear neither in the recap nor in the net to pay.
                        switch (dr["art_tva"].ToString())
                        {
                            case "0":
                                mt_ht0 += Convert.ToDecimal(dr["efv_ht"]);
                                break;
                            case "8":
                                mt_tva8 += Convert.ToDecimal(dr["efv_tva"]);
                                mt_ht8 += Convert.ToDecimal(dr["efv_ht"]);
                                break;
                            case "2":
                                mt_tva2 += Convert.ToDecimal(dr["efv_tva"]);
                                mt_ht2 += Convert.ToDecimal(dr["efv_ht"]);
                                break;
                            case "1":
                                mt_tva1 += Convert.ToDecimal(dr["efv_tva"]);
                                mt_ht1 += Convert.ToDecimal(dr["efv_ht"]);
                                break;
                            case "9":
                                mt_tvarner += Convert.ToDecimal(dr["efv_tva"]);
                                mt_htrner += Convert.ToDecimal(dr["efv_ht"]);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        dgv[design_Column1.Index, dgv.RowCount - 1].Value = dr["efv_libelle"];
                    }
                }

                // Recap rows are added in the fixed order 0, 8, 2, 1, 9, and only for codes whose
                // HT base is not zero. When the exempt row exists it is always first, hence the
                // fixed row index 0.
                if (mt_ht0 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, 0].Value = "0";
                    recap_tva_dataGridView1[taux_tva_Column2.Index, 0].Value = "EXO";
                    recap_tva_dataGridView1[tva_Column2.Index, 0].Value = "0,00";
                    recap_tva_dataGridView1[base_ht_Column2.Index, 0].Value = mt_ht0;
                }
                if (mt_ht8 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 8;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "8.5 %";
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_tva8.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_ht8.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }

                if (mt_ht2 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 2;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "2.1 %";
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_tva2.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_ht2.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }

                if (mt_ht1 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 1;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "1.05 %";
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_tva1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_ht1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }

                // For code 9, the VAT shown is recomputed as 8.5% of the base, rounded to two
                // places away from zero, instead of using the summed efv_tva. For example, a base
                // of 100.05 gives 8.50425, shown as 8,50.
                if (mt_htrner != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 9;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "8.5 % NP";
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value =
                        Math.Round((mt_htrner * Convert.ToDecimal(8.5) / 100), 2, MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_htrner.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                // The TOTAL row sums VAT and base for codes 8, 2 and 1, and the base for code 0;
                // it leaves out code 9.
                recap_tva_dataGridView1.Rows.Add();
                recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "TOTAL";
                recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (mt_tva8 + mt_tva2 + mt_tva1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (mt_ht0 + mt_ht8 + mt_ht2 + mt_ht1).ToString("N", System.Globalization.CultureInfo.CurrentCulture); ;
                // The final height is 22 plus 20 per row, for example 62 for two rows. The recap
                // grid has no scrollbars, so every row must fit.
                recap_tva_dataGridView1.Height = recap_tva_dataGridView1.Height + recap_tva_dataGridView1.RowTemplate.Height * recap_tva_dataGridView1.RowCount;
                // The net to pay adds the VAT of codes 8, 2 and 1 to the HT of all five codes,
                // with no VAT for code 9. For example, 100 HT at code 8 with 8.50 VAT plus 50 HT
                // at code 9 gives 158,50.
                this.a_payer_label.Text = (mt_tva8 + mt_tva2 + mt_tva1 + mt_ht0 + mt_ht8 + mt_ht2 + mt_ht1 + mt_htrner).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex)
            {
                // Logs the full exception with the current company name and Program.maj. Unlike
                // the not-found cases, it leaves the form undisposed.
                ClassErreur.Erreur(ex.Message + "\n" + ex.Source + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Computes ceiling(rows / nb_ligne_max) into nb_pages. For example, 28 rows give 1 page,
        /// 29 give 2, and 0 give 0.
        /// </summary>
        private void calcul_nb_pages(DataTable dt)
        {
            int num_ligne = 0;
            int num_page = 0;
            foreach (DataRow dr in dt.Rows)
            {
                num_ligne++;
            }
            int rest;
            num_page = Math.DivRem(num_ligne, nb_ligne_max, out rest);
            if (rest > 0)//une page incomplete
            {
                nb_pages = num_page + 1;
            }
            else//que des pages complètes
            {
                nb_pages = num_page;
            }
        }

        /// <summary>
        /// Builds page num_page (2 or above) as a tagged panel that copies the first page's page
        /// label, client block, invoice number and date, and line grid. It does not copy the
        /// vehicle block or the toolbar. The label texts are copied as they are at this moment, so
        /// charger_fac fills the header before calling it. Panels are stacked vertically: with
        /// fond_panel 1116 high, page 2 starts at 1326 and page 3 at 2652.
        /// </summary>
        private void creer_page(int num_page)
        {
            Panel p = new Panel();
            // The "O" tag is what raz_pages uses to find and dispose this panel on the next load.
            p.Tag = "O";
            this.Controls.Add(p);
            p.Size = fond_panel.Size;
            p.Left = fond_panel.Left;
            p.Top = (fond_panel.Height + 210) * (num_page - 1);

            Label pagelabel = new Label();
            pagelabel.Font = page_label.Font;
            pagelabel.Size = page_label.Size;
            pagelabel.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            pagelabel.Location = page_label.Location;
            p.Controls.Add(pagelabel);

            Panel nom_adr_panel = new Panel();
            nom_adr_panel.Location = cli_panel.Location;
            nom_adr_panel.BorderStyle = cli_panel.BorderStyle;
            nom_adr_panel.Size = cli_panel.Size;
            p.Controls.Add(nom_adr_panel);

            Label nom_label = new Label();
            nom_label.Font = cli_nom_label.Font;
            nom_label.Size = cli_nom_label.Size;
            nom_label.Location = cli_nom_label.Location;
            nom_label.Text = cli_nom_label.Text;
            nom_adr_panel.Controls.Add(nom_label);

            Label adresse_label = new Label();
            adresse_label.Font = cli_adr_label.Font;
            adresse_label.Size = cli_adr_label.Size;
            adresse_label.Location = cli_adr_label.Location;
            adresse_label.Text = cli_adr_label.Text;

            nom_adr_panel.Controls.Add(adresse_label);

            Panel num_date_panel = new Panel();
            num_date_panel.Location = fac_panel.Location;
            num_date_panel.Size = fac_panel.Size;
            num_date_panel.BorderStyle = fac_panel.BorderStyle;
            p.Controls.Add(num_date_panel);

            Label num_fac_label = new Label();
            num_fac_label.Font = fac_num_label.Font;
            num_fac_label.Text = fac_num_label.Text;
            num_fac_label.Size = fac_num_label.Size;
            num_fac_label.Location = fac_num_label.Location;
            num_date_panel.Controls.Add(num_fac_label);

            Label date_fac_label = new Label();
            date_fac_label.Font = fac_date_label.Font;
            date_fac_label.Text = fac_date_label.Text;
            date_fac_label.Size = fac_date_label.Size;
            date_fac_label.Location = fac_date_label.Location;
            num_date_panel.Controls.Add(date_fac_label);

            // The new grid copies the first grid's bounds, borders and row height, so each page
            // lines up with page 1.
            DataGridView dgv_page = new DataGridView();
            dgv_page.BorderStyle = dataGridView1.BorderStyle;
            dgv_page.CellBorderStyle = dataGridView1.CellBorderStyle;
            dgv_page.Left = dataGridView1.Left;
            dgv_page.Top = dataGridView1.Top;
            dgv_page.Width = dataGridView1.Width;
            dgv_page.Height = dataGridView1.Height;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn1.Width = ref_Column1.Width;
            dataGridViewTextBoxColumn1.HeaderText = ref_Column1.HeaderText;
            dataGridViewTextBoxColumn1.DefaultCellStyle = ref_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn5.Width = qte_Column1.Width;
            dataGridViewTextBoxColumn5.HeaderText = qte_Column1.HeaderText;
            dataGridViewTextBoxColumn5.DefaultCellStyle = qte_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn6.Width = ht_Column1.Width;
            dataGridViewTextBoxColumn6.HeaderText = ht_Column1.HeaderText;
            dataGridViewTextBoxColumn6.DefaultCellStyle = ht_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn2.Width = pu_Column1.Width;
            dataGridViewTextBoxColumn2.HeaderText = pu_Column1.HeaderText;
            dataGridViewTextBoxColumn2.DefaultCellStyle = pu_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn4.Width = code_tva_Column1.Width;
            dataGridViewTextBoxColumn4.HeaderText = code_tva_Column1.HeaderText;
            dataGridViewTextBoxColumn4.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn7.Width = ttc_Column1.Width;
            dataGridViewTextBoxColumn7.HeaderText = ttc_Column1.HeaderText;
            dataGridViewTextBoxColumn7.DefaultCellStyle = ttc_Column1.DefaultCellStyle;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();

            dataGridViewTextBoxColumn8.Width = design_Column1.Width;
            dataGridViewTextBoxColumn8.HeaderText = design_Column1.HeaderText;
            dataGridViewTextBoxColumn8.DefaultCellStyle = design_Column1.DefaultCellStyle;

            // The columns are added in the same order as in the designer grid. The fill loop
            // addresses cells with the designer columns' Index values, so changing this order
            // would put values in the wrong columns.
            dgv_page.Columns.Add(dataGridViewTextBoxColumn1);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn8);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn2);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn5);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn6);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn4);
            dgv_page.Columns.Add(dataGridViewTextBoxColumn7);

            dgv_page.AllowUserToAddRows = false;
            dgv_page.AllowUserToDeleteRows = false;
            dgv_page.AllowUserToResizeColumns = false;
            dgv_page.AllowUserToResizeRows = false;
            dgv_page.BackgroundColor = System.Drawing.Color.White;
            dgv_page.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
            dgv_page.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_page.Location = dataGridView1.Location;
            dgv_page.Name = "dataGrid";
            dgv_page.ReadOnly = true;
            dgv_page.RowHeadersVisible = false;
            dgv_page.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
            // Unlike the designer grid, page grids show a vertical scrollbar.
            dgv_page.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            p.Controls.Add(dgv_page);
            // Reparents the single recap_panel onto this page, 20 pixels below the grid (367 + 579
            // + 20 = 966).
            p.Controls.Add(recap_panel);
            recap_panel.Top = dgv_page.Bottom + 20;
            // Page n is stored at index n - 1, matching the page index computed in the fill loop.
            tab_data[num_page - 1] = dgv_page;
        }

        /// <summary>
        /// envoyer un mail avec en piece jointe le pdf de la facture emise
        /// </summary>
        public void email(string path)
        {
            // Writes the invoice as a PDF into a fixed folder, named after the window title plus
            // ".pdf". It then either sends the file to mail_cli at once through DefaultMailer,
            // copying the configured cc address, or opens Form_mail prefilled so the user can send
            // it. The subject combines the number and date labels, for example "Votre FACTURE N°
            // 123 établie le <date>". Errors are logged rather than thrown.
            try
            {
                //je dois savoir si le param est par mail_par défaut ou non
                //si oui je contruit le mail et je l'envoie
                //si non j'ouvre le formulaire de mail
                string par_path = "c:\\GC\\pdfs\\";
                PrintForm etat = new PrintForm(this, false);
                etat.Name = this.Text;

                etat.Printpdf(this, par_path, Class_params.formPdf, false);
                string contenu = "Cher(e) client,\n" +
                    "Vous trouverez en pièce jointe votre facture.\n\n" +
                    "    Cordialement.\n";
                if (FormParamsDivers.mail_par_defaut)
                {
                    string objet = "Votre " + this.fac_num_label.Text + " " + this.fac_date_label.Text;
                    string fichier = par_path + etat.Name + ".pdf";
                    DefaultMailer.EnvoyerMail(mail_cli, objet, contenu, fichier, false,
                        BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                }
                else
                {
                    Form_mail form = new Form_mail(mail_cli, "Votre " + this.fac_num_label.Text + " " + this.fac_date_label.Text,
                        par_path + etat.Name + ".pdf", contenu);
                    form.Show();

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_fac_garage_Load(object sender, EventArgs e)
        {
            // Puts focus on the toolbar rather than on a grid when the form opens.
            this.ActiveControl = toolStrip1;
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Empty; the designer hides this button.
        /// </summary>
        private void prec_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty; the designer hides this button.
        /// </summary>
        private void suiv_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void Form_fac_garage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled, and only when quit is false. Closes
            // caused by application exit or system shutdown go through. The minimize then fires
            // SizeChanged, which moves the form to the tray.
            if (e.CloseReason == CloseReason.UserClosing && !quit)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void Form_fac_garage_SizeChanged(object sender, EventArgs e)
        {
            // Switches between a taskbar entry in the normal state and a tray icon when minimized.
            // The maximized state changes nothing; the designer disables the maximize box.
            if (this.WindowState == FormWindowState.Normal)
            {
                notifyIcon1.Visible = false;
                this.ShowInTaskbar = true;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                notifyIcon1.Visible = true;
            }
        }

        private void Form_fac_garage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Ctrl+P prints whichever control has focus.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer();
            }
        }

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Passes an empty path.
            email("");
        }
    }
}
