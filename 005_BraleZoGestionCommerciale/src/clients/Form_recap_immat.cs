/*
 * Builds an on-screen, printable recap of one invoice's consumption lines, grouped by vehicle,
 * with a subtotal per vehicle and a VAT summary at the end. The constructor fills the invoice
 * header and calls Charger_elem, which drives the whole build: it loads the invoice rows, fills
 * the company block (Soc), removes pages from an earlier build (Raz_pages), counts the pages
 * needed (Calcul_nb_pages) and creates pages 2..n (Creer_page). It then spreads the rows over the
 * per-page grids in tab_data using a running line count. VAT amounts are gathered per code in
 * tab_tva, and the recap panel is moved onto the last page. Printing goes through PrintForm, from
 * the toolbar button or from any key press on the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_recap_immat : Form
    {
        /// <summary>
        /// Bold font applied to subtotal and consumption rows so they stand out from the detail
        /// lines.
        /// </summary>
        Font font_typ = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// One grid per page, indexed by page number minus one. Slot 0 is the designer's
        /// dataGridView1 and the others are created by Creer_page. Its length is nb_pages.
        /// </summary>
        private DataGridView[] tab_data;
        /// <summary>
        /// Maps a VAT code, held as a string, to a montant_tva that accumulates the base and VAT
        /// for that code. It is cleared in Raz_pages and read at the end of Charger_elem to fill
        /// the recap grid.
        /// </summary>
        Hashtable tab_tva = new Hashtable();
        private int _fac;
        private int num_cli;
        /// <summary>
        /// Rows per grid page. Both the page count and the row placement divide the running line
        /// count by this value, so the two must stay in step.
        /// </summary>
        private int nb_ligne_max = 38;
        private int nb_pages = 1;
        /// <summary>
        /// Label length above which packaging details are appended to the designation instead of
        /// going into their own column.
        /// </summary>
        private int taille_max_lib = 24;
        public bool pages_superposees = false;
        
        private datasets.DataSet_2 dataset2 = new datasets.DataSet_2();
        /// <summary>
        /// Fills dataset2.info_conso with the rows of a single invoice through FillBy_fac.
        /// </summary>
        private datasets.DataSet_2TableAdapters.info_consoTableAdapter infoconsotableadapter = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
        
        /// <summary>
        /// Fills the invoice number and date labels, then builds the whole recap at once. Any
        /// exception is reported through ClassErreur and leaves the form partly filled.
        /// </summary>
        public Form_recap_immat(int fac
            , DateTime date_fac
            , int cli_id
            )
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);

            try
            {
                _fac = fac;

                // The window title and every extra page copy this label's text, so it must be set
                // before Charger_elem runs.
                fac_num_label.Text = "Récap / Immat Fac n° " + _fac.ToString();

                // Appends to the designer's default text instead of replacing it, which keeps the
                // leading wording.
                fac_date_label.Text += " " + date_fac.ToShortDateString();

                num_cli = cli_id;

                // Turned off so the fill does not throw on rows that break the typed dataset's
                // constraints.
                dataset2.EnforceConstraints = false;

                Charger_elem();
                
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Builds the company header from the Class_societe values after refreshing the societe
        /// table. Each optional part is added on its own line only when it is non-empty or
        /// non-zero, so no blank lines appear in the header.
        /// </summary>
        public void Soc()
        {
            try
            {
                //remplissage de la ligne d'entête

                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);
                // Overwrites the designer's default company name with the company name held in
                // Class_societe.
                soc_label.Text = Class_societe._raison_sociale;
                soc_adr_label.Text = Class_societe._adresse1;
                if (Class_societe._adresse2.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + Class_societe._adresse2;
                }
                if (Class_societe._cpost != 0)
                {
                    // The postcode is shown only when non-zero. The town is then appended after a
                    // space on the same line.
                    soc_adr_label.Text += "\n" + Class_societe._cpost.ToString();
                }
                if (Class_societe._bdis.Trim() != "")
                {
                    soc_adr_label.Text += " " + Class_societe._bdis;
                }
                if (Class_societe._forme_juridique.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + Class_societe._forme_juridique.Trim();
                    // The capital is shown only when a legal form exists and the capital is
                    // non-zero.
                    if (Class_societe._capital != 0)
                    {
                        // Strips any letter E from the capital's default string form before adding
                        // the euro sign.
                        soc_adr_label.Text += " au capital de " + Class_societe._capital.ToString().Trim().Replace("E", "") + " €";
                    }
                }
                if (Class_societe._siret.Trim() != "")
                {
                    soc_adr_label.Text += "\nSIRET : " + Class_societe._siret;
                }
                if (Class_societe._tel.Trim() != "")
                {
                    soc_adr_label.Text += "\nTel : " + Class_societe._tel;
                }
                if (Class_societe._fax.Trim() != "")
                {
                    soc_adr_label.Text += "\nFax : " + Class_societe._fax;
                }


            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Undoes an earlier build so Charger_elem can run again. It puts recap_panel back on the
        /// first page, empties the VAT totals and disposes the page panels that Creer_page tagged
        /// "O".
        /// </summary>
        public void Raz_pages()
        {
            try
            {
                // Creer_page moves recap_panel onto the last extra page. Re-adding it here
                // reparents it before that page panel is disposed, so it is not disposed along
                // with it.
                fond_panel.Controls.Add(recap_panel);
                tab_tva.Clear();
                // The form normally holds only fond_panel and toolStrip1. The loop keeps scanning
                // until only those two remain, restarting the enumeration after each pass.
                while (this.Controls.Count > 2)
                {
                    foreach (Control element in this.Controls)
                    {
                        if (element.Tag != null)
                        {
                            if (element.Tag.ToString() == "O")
                            {
                                element.Dispose();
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
        /// <summary>
        /// Builds the whole recap. Each detail row goes into the grid of page nb_ligne /
        /// nb_ligne_max, and a vehicle change inserts an optional consumption line, a total line
        /// and a blank line. After the loop it writes the last group's total, fills the VAT recap
        /// and sums the net amount. A failed lookup, such as Select(...)[0] on a missing article,
        /// aborts the rest through the outer catch.
        /// </summary>
        public void Charger_elem()
        {
            try
            {
                infoconsotableadapter.FillBy_fac(dataset2.info_conso, _fac);

                // An invoice with no rows disposes the form.
                if (dataset2.info_conso.Rows.Count == 0)
                {
                    this.Dispose();
                }
                
                Soc();

                // Must run before Creer_page, because it moves recap_panel back and clears
                // tab_tva, and both are rebuilt below.
                Raz_pages();

                // Sets nb_pages, which sizes tab_data and the page labels below.
                Calcul_nb_pages();

                //remplissage page 1 : Entête avec page x/y et l'entête du tableau
                Class_client_credit client = new Class_client_credit(num_cli, null);

                // Name and first name go on one line, or on two lines when together they exceed 30
                // characters.
                cli_nom_label.Text = client.nom.Trim() + " " + client.prenom.Trim();

                if ((client.nom.Trim() + " " + client.prenom.Trim()).Length > 30)
                {
                    cli_nom_label.Text = client.nom.Trim() + "\n" +
                        client.prenom.Trim();
                }
                cli_nom_label.Text = cli_nom_label.Text.Trim();
                cli_adr_label.Text = client.adr1;
                if (client.adr2.Trim() != "")
                {
                    cli_adr_label.Text += "\n" + client.adr2.Trim();
                }
                cli_adr_label.Text += "\n";
                // A postcode of 0 is left out, but the town still follows on the same line after a
                // space.
                if (client.cpost.ToString().Trim() != "0")
                {
                    cli_adr_label.Text += client.cpost.ToString().Trim();
                }
                cli_adr_label.Text += " " + client.ville.Trim();
                // The title repeats the invoice label and the client name on one line. PrintForm
                // later uses it as its name.
                this.Text = fac_num_label.Text + " " + cli_nom_label.Text.Replace("\n", " ");
                this.Text = this.Text.Trim();
                
                // Allocated after the client labels are filled, because Creer_page copies their
                // text into each new page.
                tab_data = new DataGridView[nb_pages];
                tab_data[0] = dataGridView1;




                // With a single page the designer's "Page 1/1" is kept. Otherwise page 1 gets the
                // real total and pages 2..n are created in order, which also leaves recap_panel on
                // the last page.
                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    //création des page à partir de 2
                    for (int pages = 2; pages <= nb_pages; pages++)
                    {
                        Creer_page(pages);
                    }
                }

                //chargement des enregistrement dans le 1er tableau
                dataGridView1.Rows.Clear();
                // The recap grid starts empty at header height and is resized once the VAT rows
                // are known.
                recap_tva_dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Height = 20;




                // Running state for the walk. nb_ligne counts every grid row written so far,
                // actu_immat is the current vehicle group (-1 before the first row), the sous_tot
                // values accumulate the current group, and the km values track the odometer range
                // for the consumption estimate.
                DataGridView actu_grid = tab_data[0];
                int nb_ligne = 0;
                int num_page = 0;
                int reste = 0;
                int actu_immat = -1;
                decimal sous_tot_ht = 0;
                decimal sous_tot_ttc = 0;
                int num_vehicule_actu = 0;
                string immat_veh_actu = "";
                decimal rapport_km_actuel = 0;
                // Starts far above any realistic odometer reading, so the first km reading becomes
                // the minimum. If no reading arrives, km_maxi - km_mini_max stays negative and no
                // consumption line is written.
                decimal km_mini_max = 10000000;
                decimal km_maxi = 0;

                foreach (DataRow row in dataset2.info_conso.Rows)
                {
                    // An empty vehicle number is treated as vehicle 0, the same rule
                    // Calcul_nb_pages uses for counting groups.
                    if (row["ic_num_veh"].ToString().Trim() == "")
                        num_vehicule_actu = 0;
                    else
                        num_vehicule_actu = Convert.ToInt32(row["ic_num_veh"]);

                    // A change of vehicle closes the previous group. Because rows are grouped only
                    // when consecutive, a vehicle that reappears later starts a new group and gets
                    // its own total.
                    if (actu_immat != num_vehicule_actu)
                    {
                        //pour le pemier enregistrement il n'y a pas de total par vehiculet
                        if (actu_immat >= 0)
                        {
                            //nouveau total pour trier/ changement de véhicule

                            //totaliser et sous totaliser
                            num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                            // Every added grid row must advance nb_ligne just after its page is
                            // computed, or later rows land on the wrong page. For example,
                            // nb_ligne 37 gives page 0, and 38 gives page 1 with remainder 0.
                            nb_ligne += 1;
                            actu_grid = tab_data[num_page];
                            actu_grid.Rows.Add();
                            // The reference cell of the total row is set to an empty string.
                            actu_grid[ref_Column1.Index, actu_grid.RowCount - 1].Value = "";
                            if (immat_veh_actu.Trim() != "")
                            {
                                //Calcul Consommation si possible
                                if ((km_maxi - km_mini_max) > 0)
                                {
                                    // Litres per 100 km from the fuel quantity summed over rows
                                    // with a km reading and the spread between the lowest and
                                    // highest reading. For example, 40 L from 10000 to 10500 km
                                    // gives 100 * 40 / 500 = 8.00.
                                    decimal consommation_estimee = Math.Round(100 * rapport_km_actuel / (km_maxi - km_mini_max), 2, MidpointRounding.AwayFromZero);
                                    actu_grid.Rows[actu_grid.RowCount - 1].DefaultCellStyle.Font = font_typ;
                                    actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "Consommation estimée : " + consommation_estimee.ToString() + "L/100KM";
                                    // The consumption line takes the row just added, and the total
                                    // then moves to a fresh row, which may fall on the next page.
                                    num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                                    nb_ligne += 1;
                                    actu_grid = tab_data[num_page];
                                    actu_grid.Rows.Add();

                                }

                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "TOTAL " + immat_veh_actu;

                            }
                            else
                            {
                                // The group for vehicle 0, rows without a vehicle, is labelled as
                                // miscellaneous.
                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "TOTAL DIVERS";
                            }
                            // The km tracking is reset so each vehicle's estimate uses only its
                            // own readings.
                            km_mini_max = new decimal(10000000);
                            km_maxi = 0;
                            rapport_km_actuel = 0;

                            // Subtotals are written as formatted strings in the current culture's
                            // "N" format.
                            actu_grid[ht_Column1.Index, actu_grid.RowCount - 1].Value = sous_tot_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            actu_grid[ttc_Column1.Index, actu_grid.RowCount - 1].Value = sous_tot_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            actu_grid.Rows[actu_grid.RowCount - 1].DefaultCellStyle.Font = font_typ;


                            //saut de ligne
                            num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                            nb_ligne += 1;
                            actu_grid = tab_data[num_page];
                            actu_grid.Rows.Add();

                        }


                        // Opens the new group. Its subtotals start from this row's own amounts
                        // instead of being added to zero.
                        actu_immat = num_vehicule_actu;
                        //controle si vence journée non transport
                        if (row["ic_num_veh"].ToString().Trim() == "")
                        {
                            immat_veh_actu = "";
                        }
                        else
                        {
                            immat_veh_actu = row["vc_immat"].ToString();
                        }
                        DateTime date_actu1 = Convert.ToDateTime(row["v_date"]);
                        sous_tot_ht = Convert.ToDecimal(row["v_ht"]);
                        sous_tot_ttc = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                    }
                    else
                    {
                        // The row is in the same vehicle group, so its HT and HT plus VAT are
                        // added to the running subtotals.
                        sous_tot_ht += Convert.ToDecimal(row["v_ht"]);
                        sous_tot_ttc += Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                    }
                    //totaliser et sous totaliser
                    num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                    nb_ligne += 1;
                    actu_grid = tab_data[num_page];


                    montant_tva montant_tva1;
                    // The first time a VAT code appears, its label is looked up in the TVA table.
                    // Every later row with that code adds to the same entry.
                    if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
                    {
                        montant_tva1 = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"].ToString())[0]["tva_libelle"].ToString()
                            , Convert.ToInt16(row["v_ctva"].ToString()));
                        tab_tva.Add(row["v_ctva"].ToString(), montant_tva1);
                    }
                    ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
                    ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);

                    //ajout ligne

                    actu_grid.Rows.Add();
                    // Keeps only the first five characters of the date's string form. With a
                    // day/month/year culture this is the day and month.
                    actu_grid[date_Column1.Index, actu_grid.RowCount - 1].Value = row["v_date"].ToString().Substring(0, 5);
                    actu_grid[code_tva_Column1.Index, actu_grid.RowCount - 1].Value = row["v_ctva"].ToString();
                    // The unit price is HT divided by quantity and is left blank when the quantity
                    // is 0, so no division by zero occurs. For example, HT 30 and quantity 4 give
                    // 7.50.
                    if (Convert.ToDecimal(row["v_qte"]) != 0)
                    {
                        actu_grid[pu_Column1.Index, actu_grid.RowCount - 1].Value = (Convert.ToDecimal(row["v_ht"]) / Convert.ToDecimal(row["v_qte"])).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    actu_grid[qte_Column1.Index, actu_grid.RowCount - 1].Value = Convert.ToDecimal(row["v_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    // Detail amounts are stored as values here, while subtotals use formatted
                    // strings.
                    actu_grid[ht_Column1.Index, actu_grid.RowCount - 1].Value = row["v_ht"];
                    actu_grid[ttc_Column1.Index, actu_grid.RowCount - 1].Value = Convert.ToDecimal(row["v_ht"]) + Convert.ToDecimal(row["v_tva"]);
                    string prop = "";
                    string ref_veh = "";
                    // The designation, reference and property columns depend on the article type.
                    // Type "V" shows the article label, the reference matched on both article and
                    // v_ref, and size plus colour taken from prop_vetement.
                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                    {
                        actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value =
                            Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];
                        ref_veh = (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString() + " and ra_id=" + row["v_ref"].ToString())[0]["ra_ref"].ToString());

                        prop = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"]
                            + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row["v_art"].ToString() + " and pv_ref=" + row["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                    }
                    else
                    {
                        // Type " ": the line's own label is shown when the article label is a
                        // "VARIABLE" one, or when it is shorter than the line label and is not its
                        // prefix. Otherwise the article label and its packaging are shown.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == " ")
                        {
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length < row["v_libelle"].ToString().Trim().Length &&
                            Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim()
                            != row["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim().Length)
                            ||
                            Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE"))
                            {
                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = row["v_libelle"];
                                prop = "";
                                // A variable-label line with zero HT is a text-only line, so every
                                // numeric cell is blanked.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim().ToUpper().Contains("VARIABLE") && Convert.ToDecimal(row["v_ht"]) == 0)
                                {
                                    actu_grid[qte_Column1.Index, actu_grid.RowCount - 1].Value = "";
                                    actu_grid[pu_Column1.Index, actu_grid.RowCount - 1].Value = "";
                                    actu_grid[ht_Column1.Index, actu_grid.RowCount - 1].Value = "";
                                    actu_grid[ttc_Column1.Index, actu_grid.RowCount - 1].Value = "";
                                    actu_grid[code_tva_Column1.Index, actu_grid.RowCount - 1].Value = "";
                                }

                            }
                            else
                            {
                                string libart = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"].ToString().Trim();

                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = libart;


                                // A capacity that is not numeric, or a missing packaging row,
                                // throws here. That only clears the property text and does not
                                // abort the build.
                                try
                                {
                                    if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString().Trim()) != 0)
                                    {
                                        prop = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_unite"].ToString();

                                    }

                                }
                                catch (Exception)
                                {
                                    prop = "";
                                }
                                // For example, a 30-character label with packaging text gets the
                                // packaging appended to the designation. The property cell is then
                                // left empty.
                                if (prop.Trim().Length > 0 && libart.Length > taille_max_lib)
                                {
                                    actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = libart + " " + prop;
                                    prop = "";
                                }


                            }

                            // For this type the first reference row of the article is used,
                            // regardless of v_ref.
                            ref_veh = (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString());
                        }
                        else
                        {
                            // Type "C" rows may carry an odometer reading in ic_km. Only
                            // non-empty, non-zero readings widen the km range and add the row's
                            // quantity to the fuel total used for consumption.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];
                                ref_veh = (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString());

                                if (row["ic_km"].ToString().Trim() != "" && Convert.ToDecimal(row["ic_km"]) != decimal.Zero)
                                {
                                    prop = row["ic_km"].ToString() + " Kms";

                                    if (Convert.ToDecimal(row["ic_km"]) > km_maxi)
                                    {
                                        km_maxi = Convert.ToDecimal(row["ic_km"]);
                                    }
                                    if (Convert.ToDecimal(row["ic_km"]) < km_mini_max)
                                    {
                                        km_mini_max = Convert.ToDecimal(row["ic_km"]);
                                    }
                                    rapport_km_actuel += Convert.ToDecimal(row["v_qte"]);
                                }
                            }
                            else
                            {
                                // Any other type shows the article label and its first reference,
                                // with no property text.
                                actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"].ToString())[0]["art_libelle"];

                                ref_veh = (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"].ToString())[0]["ra_ref"].ToString());
                            }
                        }
                    }
                    // Every branch sets ref_veh and prop, with empty defaults, so these two cells
                    // are always overwritten for the detail row.
                    actu_grid[ref_Column1.Index, actu_grid.RowCount - 1].Value = ref_veh;
                    actu_grid[prop_Column1.Index, actu_grid.RowCount - 1].Value = prop;
                }
                // dernière ligne

                //nouveau total pour trier/ changement de véhicule

                //totaliser et sous totaliser
                num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                // Closes the last group after the loop. Unlike in the loop, no blank line follows
                // this total.
                nb_ligne += 1;
                actu_grid = tab_data[num_page];
                actu_grid.Rows.Add();
                if (immat_veh_actu.Trim() != "")
                {
                    //Calcul Consommation si possible
                    if ((km_maxi - km_mini_max) > 0)
                    {
                        decimal consommation_estimee = Math.Round(100 * rapport_km_actuel / (km_maxi - km_mini_max), 2, MidpointRounding.AwayFromZero);
                        actu_grid.Rows[actu_grid.RowCount - 1].DefaultCellStyle.Font = font_typ;
                        actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "Consommation estimée : " + consommation_estimee.ToString() + "L/100KM";
                        num_page = (int)Math.DivRem(nb_ligne, nb_ligne_max, out reste);

                        nb_ligne += 1;
                        actu_grid = tab_data[num_page];
                        actu_grid.Rows.Add();

                    }

                    actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "TOTAL " + immat_veh_actu;
                }
                else
                {
                    actu_grid[design_Column1.Index, actu_grid.RowCount - 1].Value = "TOTAL DIVERS";
                }
                actu_grid[ht_Column1.Index, actu_grid.RowCount - 1].Value = sous_tot_ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                actu_grid[ttc_Column1.Index, actu_grid.RowCount - 1].Value = sous_tot_ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                actu_grid.Rows[actu_grid.RowCount - 1].DefaultCellStyle.Font = font_typ;


                // The net amount is the sum over VAT codes of base plus VAT. For example, 100 + 20
                // and 50 + 2.75 give 172.75.
                decimal net_a_payer = 0;
                foreach (montant_tva montant_tva in tab_tva.Values)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = montant_tva.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = montant_tva.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = montant_tva.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = montant_tva.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    net_a_payer += (montant_tva.tva_montant + montant_tva.tva_base);
                }
                // Sized to show every row without scrolling. For example, two codes give 20 + 2 *
                // 17 = 54.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;

                a_payer_label.Text = net_a_payer.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Estimates how many grid rows Charger_elem will write: one per data row plus three per
        /// vehicle group, for a possible consumption line, the total and the blank line. For
        /// example, 40 rows in 2 groups give 46 lines, and ceil(46 / 38) gives 2 pages.
        /// </summary>
        private void Calcul_nb_pages()
        {
            try
            {
                int nb_lignes = dataset2.info_conso.Rows.Count;
                int num_immat = -1;
                int num_v = 0;
                foreach (DataRow row in dataset2.info_conso.Rows)
                {
                    // A row with an empty ic_num_veh counts as vehicle 0, as in Charger_elem, so it
                    // starts a new group when the previous row had a vehicle.
                    if (row["ic_num_veh"].ToString().Trim() == "")
                        num_v = 0;
                    else
                        num_v = Convert.ToInt32(row["ic_num_veh"]);
                    if (num_immat != num_v)
                    {
                        num_immat = num_v;
                        nb_lignes += 3;
                    }
                }
                // With no rows nb_pages is 0, and tab_data in Charger_elem is then empty.
                nb_pages = (int)Math.Ceiling(nb_lignes / (decimal)nb_ligne_max);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds page num_page as a copy of page 1's header and grid and stores its grid in
        /// tab_data. The panel is tagged "O" so Raz_pages can find and dispose it.
        /// </summary>
        private void Creer_page(int num_page)
        {
            Panel panel_page = new Panel
            {
                Tag = "O",
                Name = "page",
            };
            this.Controls.Add(panel_page);
            panel_page.Size = fond_panel.Size;
            panel_page.Left = fond_panel.Left;
            // Pages are stacked vertically at a fixed 1280-pixel pitch: page 2 at 1280 and page 3
            // at 2560.
            panel_page.Top = (num_page - 1) * 1280;

            //entête par page

            //numéro de page
            Label numpage_label = new Label
            {
                Font = page_label.Font,
                Size = page_label.Size,
                Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString(),
                Location = page_label.Location
            };
            panel_page.Controls.Add(numpage_label);

            //Adresse société
            Panel panel_soc = new Panel
            {
                Size = soc_panel.Size,
                Location = soc_panel.Location,
                BorderStyle = soc_panel.BorderStyle
            };
            panel_page.Controls.Add(panel_soc);

            Label page_soc_label = new Label
            {
                Font = soc_label.Font,
                Size = soc_label.Size,
                Text = soc_label.Text,
                Location = soc_label.Location
            };
            panel_soc.Controls.Add(page_soc_label);

            Label page_soc_adr_label = new Label
            {
                Font = soc_adr_label.Font,
                Size = soc_adr_label.Size,
                Text = soc_adr_label.Text,
                Location = soc_adr_label.Location
            };
            panel_soc.Controls.Add(page_soc_adr_label);

            //logo
            PictureBox page_pictureBox1 = new PictureBox();
            // The logo image object is shared with page 1, not copied.
            if (pictureBox1.Image != null)
            {
                page_pictureBox1.Image = pictureBox1.Image;
            }
            page_pictureBox1.Size = pictureBox1.Size;
            page_pictureBox1.Location = pictureBox1.Location;
            panel_page.Controls.Add(page_pictureBox1);
            page_pictureBox1.SizeMode = pictureBox1.SizeMode;

            //client
            Panel panel_client = new Panel
            {
                Location = cli_panel.Location,
                BorderStyle = cli_panel.BorderStyle,
                Size = cli_panel.Size
            };

            panel_page.Controls.Add(panel_client);

            Label page_cli_nom_label = new Label
            {
                Font = cli_nom_label.Font,
                Size = cli_nom_label.Size,
                Location = cli_nom_label.Location,
                Text = cli_nom_label.Text
            };
            panel_client.Controls.Add(page_cli_nom_label);

            Label page_cli_adr_label = new Label
            {
                Font = cli_adr_label.Font,
                Size = cli_adr_label.Size,
                Location = cli_adr_label.Location,
                Text = cli_adr_label.Text
            };
            panel_client.Controls.Add(page_cli_adr_label);

            //facture

            Panel panel_fac = new Panel
            {
                Location = fac_panel.Location,
                Size = fac_panel.Size,
                BorderStyle = fac_panel.BorderStyle
            };
            panel_page.Controls.Add(panel_fac);

            Label page_fac_num_label = new Label
            {
                Font = fac_num_label.Font,
                Text = fac_num_label.Text,
                Size = fac_num_label.Size,
                Location = fac_num_label.Location
            };
            panel_fac.Controls.Add(page_fac_num_label);

            Label page_fac_date_label = new Label
            {
                Font = fac_date_label.Font,
                Text = fac_date_label.Text,
                Size = fac_date_label.Size,
                Location = fac_date_label.Location
            };
            panel_fac.Controls.Add(page_fac_date_label);

            // 
            // dataGrid
            // 
            DataGridView dataGrid1 = new DataGridView
            {
                BorderStyle = dataGridView1.BorderStyle
                ,
                CellBorderStyle = dataGridView1.CellBorderStyle
                ,
                Left = dataGridView1.Left,
                Top = dataGridView1.Top,
                Width = dataGridView1.Width,
                Height = dataGridView1.Height,
                Font = dataGridView1.Font
            };
            // The columns are added below in the designer's order, so the designer columns' Index
            // values, such as ref_Column1.Index, address the same columns in this grid.
            // Charger_elem relies on that when it writes through actu_grid.
            DataGridViewTextBoxColumn reference = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn libelle = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qte = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pu = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn cttva = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ht = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn prop = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn ttc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn date = new DataGridViewTextBoxColumn();

            reference.Width = ref_Column1.Width;
            reference.HeaderText = ref_Column1.HeaderText;
            // The cell style objects are shared with page 1's columns, so changing one style
            // affects every page.
            reference.DefaultCellStyle = ref_Column1.DefaultCellStyle;

            qte.Width = qte_Column1.Width;
            qte.HeaderText = qte_Column1.HeaderText;
            qte.DefaultCellStyle = qte_Column1.DefaultCellStyle;

            ht.Width = ht_Column1.Width;
            ht.HeaderText = ht_Column1.HeaderText;
            ht.DefaultCellStyle = ht_Column1.DefaultCellStyle;

            pu.Width = pu_Column1.Width;
            pu.HeaderText = pu_Column1.HeaderText;
            pu.DefaultCellStyle = pu_Column1.DefaultCellStyle;

            cttva.Width = code_tva_Column1.Width;
            cttva.HeaderText = code_tva_Column1.HeaderText;
            cttva.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;

            ttc.Width = ttc_Column1.Width;
            ttc.HeaderText = ttc_Column1.HeaderText;
            ttc.DefaultCellStyle = ttc_Column1.DefaultCellStyle;

            libelle.Width = design_Column1.Width;
            libelle.HeaderText = design_Column1.HeaderText;
            libelle.DefaultCellStyle = design_Column1.DefaultCellStyle;

            prop.Width = prop_Column1.Width;
            prop.HeaderText = prop_Column1.HeaderText;
            prop.DefaultCellStyle = prop_Column1.DefaultCellStyle;

            // Only the date column copies Visible from its template column.
            date.Visible = date_Column1.Visible;
            date.Width = date_Column1.Width;
            date.HeaderText = date_Column1.HeaderText;
            date.DefaultCellStyle = date_Column1.DefaultCellStyle;

            dataGrid1.Columns.Add(date);
            dataGrid1.Columns.Add(reference);
            dataGrid1.Columns.Add(libelle);
            dataGrid1.Columns.Add(prop);
            dataGrid1.Columns.Add(pu);
            dataGrid1.Columns.Add(qte);
            dataGrid1.Columns.Add(ht);
            dataGrid1.Columns.Add(cttva);
            dataGrid1.Columns.Add(ttc);

            
            dataGrid1.AllowUserToAddRows = false;
            dataGrid1.AllowUserToDeleteRows = false;
            dataGrid1.AllowUserToResizeColumns = false;
            dataGrid1.AllowUserToResizeRows = false;

            dataGrid1.BackgroundColor = Color.White;
            dataGrid1.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            
            
            dataGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            dataGrid1.Location = dataGridView1.Location;
            dataGrid1.Name = "dataGrid";
            dataGrid1.ReadOnly = true;
            dataGrid1.RowHeadersVisible = false;

            dataGrid1.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            // Unlike page 1, whose grid keeps its default scroll bars, created grids show only a
            // vertical scroll bar.
            dataGrid1.ScrollBars = ScrollBars.Vertical;
            panel_page.Controls.Add(dataGrid1);

            // Moves the single recap panel under this page's grid. The page created last keeps it.
            panel_page.Controls.Add(recap_panel);

            recap_panel.Top = dataGrid1.Bottom + 5;


            //stocker le dataGrid

            tab_data[num_page - 1] = dataGrid1;
        }
        /// <summary>
        /// force prints straight away with fixed arguments, and otherwise the PrintForm dialog
        /// opens. Afterwards the form is reactivated with focus on the toolbar.
        /// </summary>
        public void Imprimer(bool force)
        {
            PrintForm printForm1 = new PrintForm(this, true);
            printForm1.Name = this.Text.Trim();
            if (force)
                printForm1.Print(this, false, 0, 1);
            else
                printForm1.ShowDialog();

            Activate();
            ActiveControl = toolStrip1;
        }
        /// <summary>
        /// The nb_pages parameter hides the field of the same name and is passed to Print after
        /// conversion to Int16, so values above 32767 throw and are reported through ClassErreur.
        /// </summary>
        public void Imprimer(int nb_pages, string printername)
        {
            try
            {
                PrintForm printForm1 = new PrintForm(this, false);
                printForm1.Name = this.Text.Trim();
                printForm1.Print(this, false, 0, Convert.ToInt16(nb_pages), printername);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }
        /// <summary>
        /// With KeyPreview on, any key pressed while the form has focus opens the print dialog, not
        /// only the Ctrl+P shown on the button.
        /// </summary>
        private void Form_recap_immat_KeyDown(object sender, KeyEventArgs e)
        {
            Imprimer(false);
        }
    }
}
