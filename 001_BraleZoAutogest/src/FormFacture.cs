/*
 * Fills a fixed-size WinForms invoice page for one rental contract, then prints it or mails it as
 * a PDF. The constructor stores the contract number and proforma flag and loads the logo. The Load
 * event runs Raz, which fills the header, client address, invoice lines, VAT recap, payments and
 * balance from the database. Invoice lines go through AjouterMontantTaxe, AjouterLigne and
 * AjouterLigneInfo, which each write into the last row of dataGridView1, while the VAT and net
 * totals are passed by ref. Imprimer and Email, reached from the toolbar or Ctrl+P, read what Raz
 * has filled in, including the client email.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    public partial class FormFacture : Form
    {
        private int numFac;
        /// <summary>
        /// When true, the title says PROFORMA and the contract does not have to be closed.
        /// </summary>
        private bool proforma;
        /// <summary>
        /// Imprimer switches to PrintForm2 only at 27 or more; it starts at 1 and neither part of
        /// the class changes it.
        /// </summary>
        private int nb_pages = 1;
        /// <summary>
        /// Passed to the print helpers as their count argument.
        /// </summary>
        private short _nb_pages_cli = 1;
        /// <summary>
        /// Filled from the client record in Raz and used as the recipient in Email, so it stays
        /// empty if Raz stops before that point.
        /// </summary>
        private string email = "";
        /// <summary>
        /// Late-payment legal notice, shown in retard_label by Soc.
        /// </summary>
        private string message = "Conformément à l'article L.441-6 du code du commerce, des pénalités de retard sont dues à défaut de règlement dans les délais impartis.\nLe taux d'interêt de ces pénalités de retard est de 3 fois le taux d'intérêt légal par mois.\nIndemnité forfaitaire pour frais de recouvrement : 40 euros. ";
        /// <summary>
        /// The logo is loaded only if a file exists at this fixed path.
        /// </summary>
        private string logo_path = "C:\\autogest\\logo_contrat.jpg";

        /// <summary>
        /// Constructeur de la facture d'un contrat de location
        /// </summary>
        public FormFacture(int contrat, bool proforma)
        {
            // Must run before Logo, because pictureBox1 is created inside InitializeComponent.
            InitializeComponent();
            numFac = contrat;
            this.proforma = proforma;
            Logo();
        }

        /// <summary>
        /// Remplir la facture à partir du contrat
        /// </summary>
        private void Raz()
        {
            // Every step is inside one try; any exception is logged through ClassErreur and the
            // page is left partly filled.
            try
            {
                // The company header is filled first, so it still shows when the contract lookup
                // below returns early.
                Soc();
                fac_num_label.Text = "FACTURE N° " + numFac.ToString();
                if (proforma)
                {
                    fac_num_label.Text = "FACTURE PROFORMA N° " + numFac.ToString();
                }
                // Window title comes from the label with the degree sign replaced, e.g. "FACTURE
                // N° 12" becomes "FACTURE N  12"; the print helpers and the PDF file name in Email
                // take this text as pf.Name.
                this.Text = fac_num_label.Text.Replace("°", " ");

                // One connection object is reused for all three queries below; only
                // Cmd.CommandText changes between them.
                ClassBD cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // An inner join, so a contract whose vehicle row is missing returns no row and is
                // reported as not found.
                cl.Cmd.CommandText = " select * from reservation_loc  join vehicule_loc on vl_num_vehic=rl_vehicule where rl_contrat=@contrat";
                cl.AjouterParam("@contrat", numFac);
                DataTable contrats = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(contrats);
                // No match or several matches: a message is shown and Raz stops, leaving the lines
                // and totals empty.
                if (contrats.Rows.Count == 0)
                {
                    MessageBox.Show("Probleme facture n° " + numFac.ToString() + " non trouvée ");
                    return;
                }
                if (contrats.Rows.Count > 1)
                {
                    MessageBox.Show("Probleme plusieurs factures n° " + numFac.ToString() + " trouvées : " + contrats.Rows.Count.ToString());
                    return;
                }

                DataRow row = contrats.Rows[0];
                // Reservation key, needed later to read the extra options.
                int num_reserv = Convert.ToInt32(row["rl_num_reserv"]);
                // An unclosed contract does not stop the build; only the label is switched to
                // proforma, and the window title set above keeps the plain wording.
                if (row["rl_clos"].ToString().ToUpper() != "O" && !proforma)
                {
                    MessageBox.Show("Vous ne pouvez pas editer de facture tant que le contrat n'est pas clos");
                    fac_num_label.Text = "FACTURE PROFORMA N° " + numFac.ToString();
                }
                // The invoice date is the end-of-rental date, not the current date.
                fac_date_label.Text = "établie le " + Convert.ToDateTime(row["rl_fin_loc"]).ToShortDateString();

                //Adresse du client
                Class_client_credit client = new Class_client_credit(Convert.ToInt32(row["rl_client"]), cl, false);
                // Address lines are joined with \n; first name and second address line are added
                // only when non-blank after Trim.
                cli_adr_label.Text = client.nom;
                if (client.prenom.Trim().Length > 0)
                {
                    cli_adr_label.Text += "\n" + client.prenom;
                }
                cli_adr_label.Text += "\n" + client.adr1;
                if (client.adr2.Trim().Length > 0)
                {
                    cli_adr_label.Text += "\n" + client.adr2;
                }
                cli_adr_label.Text += "\n" + client.cpost.ToString() + " " + client.ville;
                email = client.email;

                // The due term is shown only when delai is above 0; a type "F" in any case adds
                // "fin de mois", e.g. 30 and "f" give "30 jours fin de mois".
                int delai = client.delai_reglement;
                string type_delai = client.type_delai;
                if (delai > 0)
                {
                    echeance_label3.Text = delai.ToString() + " jours";
                    if (type_delai.ToUpper() == "F")
                    {
                        echeance_label3.Text += " fin de mois";
                    }
                }

                //Lignes de la facture
                dataGridView1.Rows.Clear();
                // Running totals: VAT amount, taxable net base and VAT-exempt base, filled by the
                // line builders below.
                decimal mt_tva = 0m;
                decimal base_ht = 0m;
                decimal base_exo = 0m;

                // Reference and amendment lines are text only and appear only when their column is
                // non-blank.
                if (row["rl_refer"].ToString().Trim().Length > 0)
                {
                    AjouterLigneInfo(null, "REFERENCE DU DOSSIER : " + row["rl_refer"].ToString().Trim());
                }
                if (row["rl_avenant"].ToString().Trim().Length > 0)
                {
                    AjouterLigneInfo(null, "AVENANT AU CONTRAT N° : " + row["rl_avenant"].ToString().Trim());
                }

                // rl_mt_loc is read as an amount including tax; a zero amount skips the rental
                // block and its detail lines entirely.
                decimal mt_loc = Convert.ToDecimal(row["rl_mt_loc"]);
                if (mt_loc != 0m)
                {
                    // This adds an empty row and AjouterLigne then adds its own, so a blank row
                    // sits above the rental line, as in AjouterMontantTaxe.
                    dataGridView1.Rows.Add();
                    // VAT is the difference between TTC and the rounded net, so the net and VAT
                    // always add back to the stored amount.
                    decimal ht_loc = HorsTaxe(mt_loc);
                    mt_tva += mt_loc - ht_loc;
                    base_ht += ht_loc;
                    int nb_jour = Convert.ToInt32(row["rl_nb_jour"]);
                    // Daily price is rounded to cents, e.g. 100.00 net over 3 days gives 33.33, so
                    // quantity times price can differ from the net by a cent; zero days throws and
                    // ends in the catch.
                    decimal pu_jour = Math.Round(ht_loc / nb_jour, 2, MidpointRounding.AwayFromZero);
                    // Rental is always given VAT code 8.
                    AjouterLigne("LOC VL", "LOCATION VEHICULE DE TOURISME", nb_jour, pu_jour, ht_loc, 8, mt_loc);

                    AjouterLigneInfo("CATEGORIE", row["rl_cat"].ToString());
                    AjouterLigneInfo("MODELE", row["vl_marque"].ToString().Trim() + " " + row["vl_model"].ToString().Trim());
                    AjouterLigneInfo("IMMAT", row["vl_IMMAT"].ToString().Trim());
                    AjouterLigneInfo("PERIODE", " DU " + Convert.ToDateTime(row["rl_debut_loc"]).ToShortDateString() + " AU " + Convert.ToDateTime(row["rl_fin_loc"]).ToShortDateString());

                    // The first driver is always looked up; the second only when rl_cond_2 is
                    // non-blank.
                    Class_client_credit conducteur1 = new Class_client_credit(Convert.ToInt32(row["rl_cond_1"]), cl, false);
                    AjouterLigneInfo("CONDUCT1", conducteur1.nom + " " + conducteur1.prenom);
                    if (row["rl_cond_2"].ToString().Trim().Length > 0)
                    {
                        Class_client_credit conducteur2 = new Class_client_credit(Convert.ToInt32(row["rl_cond_2"]), cl, false);
                        AjouterLigneInfo("CONDUCT2", conducteur2.nom + " " + conducteur2.prenom);
                    }
                }

                // Each call returns the TTC amount even when it is zero and no line is added, so
                // the total below can add all of them directly.
                decimal mt_livraison = AjouterMontantTaxe(row, "rl_mt_livraison", "LIVR", "LIVRAISON VEHICULE", ref mt_tva, ref base_ht);
                decimal mt_ass2 = AjouterMontantTaxe(row, "rl_mt_ass2", "ASS2", "ASSURANCE 2e CONDUCTEUR", ref mt_tva, ref base_ht);
                decimal mt_franchise = AjouterMontantTaxe(row, "rl_mt_franchise", "RACHAT FR", "RACHAT DE FRANCHISE", ref mt_tva, ref base_ht);
                decimal mt_lavage = AjouterMontantTaxe(row, "rl_mt_lav", "LAVAGE", "LAVAGE", ref mt_tva, ref base_ht);

                //Le carburant est exonéré
                decimal mt_carb = Convert.ToDecimal(row["rl_mt_carb"]);
                // Fuel goes to the exempt base with code 0 and net equal to TTC.
                if (mt_carb != 0m)
                {
                    dataGridView1.Rows.Add();
                    base_exo += mt_carb;
                    AjouterLigne("CARBURANT", "CARBURANT", 1, mt_carb, mt_carb, 0, mt_carb);
                }

                // Late fee, damages and extra kilometres follow the same taxed rule as delivery
                // above.
                decimal mt_retard = AjouterMontantTaxe(row, "rl_mt_retard", "RETARD", "RETARD", ref mt_tva, ref base_ht);
                decimal mt_dommages = AjouterMontantTaxe(row, "rl_mt_dommages", "DOMMAGES", "DOMMAGES CAUSES AU VEHICULE", ref mt_tva, ref base_ht);
                decimal mt_kmsup = AjouterMontantTaxe(row, "rl_kmsup", "KM SUP", "KILOMETRES SUPPLEMENTAIRES", ref mt_tva, ref base_ht);

                //Options diverses
                cl.Cmd.CommandText = "select * from reservation_option_divers where rod_reservation=@reserv order by rod_id asc ";
                // Options are read in rod_id order, so their lines print in insertion order.
                cl.AjouterParam("@reserv", num_reserv);
                DataTable options = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(options);
                decimal mt_options = 0m;
                // An option with rod_tva 0 is exempt with net equal to TTC; any other value gets
                // code 8 and the net from HorsTaxe.
                foreach (DataRow option in options.Rows)
                {
                    decimal ttc = Convert.ToDecimal(option["rod_ttc"]);
                    mt_options += ttc;
                    decimal ht = ttc;
                    int code_tva = 0;
                    if (Convert.ToInt32(option["rod_tva"]) == 0)
                    {
                        base_exo += ht;
                    }
                    else
                    {
                        code_tva = 8;
                        ht = HorsTaxe(ttc);
                        mt_tva += ttc - ht;
                        base_ht += ht;
                    }
                    // Reference is "OPTDIV" plus the option id, with quantity 1 and unit price
                    // equal to the line net.
                    AjouterLigne("OPTDIV" + option["rod_id"].ToString(), option["rod_libelle"].ToString(), 1, ht, ht, code_tva, ttc);
                }

                //Récapitulatif TVA
                if (base_ht != 0m)
                {
                    // The taxed recap row is labelled "8,5 %" as fixed text, whatever
                    // Class_var.taux_tva holds.
                    recap_tva_dataGridView1.Rows.Add();
                    int last = recap_tva_dataGridView1.RowCount - 1;
                    recap_tva_dataGridView1[code_tva_Column2.Index, last].Value = 8;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, last].Value = "8,5 %";
                    recap_tva_dataGridView1[base_ht_Column2.Index, last].Value = base_ht.ToString("N", CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, last].Value = mt_tva.ToString("N", CultureInfo.CurrentCulture);
                }
                // The exempt row is added only when some fuel or exempt option was billed.
                if (base_exo != 0m)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    int last = recap_tva_dataGridView1.RowCount - 1;
                    recap_tva_dataGridView1[code_tva_Column2.Index, last].Value = 0;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, last].Value = "EXO";
                    recap_tva_dataGridView1[base_ht_Column2.Index, last].Value = base_exo.ToString("N", CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, last].Value = "0,00";
                }
                // The grid has no scroll bars, so its height is set to fit: 20 plus 18 per row,
                // e.g. two rows give 56 pixels.
                recap_tva_dataGridView1.Height = 20 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;

                // The total is the sum of the stored TTC amounts, not base_ht plus mt_tva plus
                // base_exo.
                decimal total = mt_loc + mt_livraison + mt_ass2 + mt_franchise + mt_lavage + mt_carb + mt_retard + mt_dommages + mt_kmsup + mt_options;
                a_payer_label.Text = total.ToString("N", CultureInfo.CurrentCulture);

                //Règlements
                cl.Cmd.CommandText = " select * from reglement join mode_reglement  on mr_id=regl_mode and regl_fac=@contrat order by regl_date, regl_ordre";
                // No parameter is added here; the query uses the @contrat parameter added earlier
                // on the same cl.Cmd.
                DataTable reglements = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(reglements);
                decimal total_regle = 0m;
                foreach (DataRow reglement in reglements.Rows)
                {
                    // Only payment modes with mr_poste from 50000000 up to but not including
                    // 58000000 are listed and counted, e.g. 51200000 counts and 41100000 is
                    // skipped.
                    int poste = Convert.ToInt32(reglement["mr_poste"]);
                    if (poste >= 50000000 && poste < 58000000)
                    {
                        decimal montant = Convert.ToDecimal(reglement["regl_montant"]);
                        DateTime date = Convert.ToDateTime(reglement["regl_date"]);
                        total_regle += montant;
                        regl_dataGridView2.Rows.Add();
                        int last = regl_dataGridView2.RowCount - 1;
                        regl_dataGridView2[mode_regl_Column1.Index, last].Value = reglement["mr_libelle"].ToString();
                        // "0.00" formatting follows the current culture, so the decimal separator
                        // may be a comma.
                        regl_dataGridView2[mt_reglt_Column1.Index, last].Value = montant.ToString("0.00");
                        regl_dataGridView2[date_reglt_Column1.Index, last].Value = date.ToShortDateString();
                    }
                }
                // The TOTAL row is always added, showing 0.00 when no payment qualified.
                regl_dataGridView2.Rows.Add();
                regl_dataGridView2[mode_regl_Column1.Index, regl_dataGridView2.RowCount - 1].Value = "TOTAL";
                regl_dataGridView2[mt_reglt_Column1.Index, regl_dataGridView2.RowCount - 1].Value = total_regle.ToString("0.00");
                // Height grows from the designer height of 22, e.g. one payment plus TOTAL gives
                // 22 + 2 × 18 = 58.
                regl_dataGridView2.Height += regl_dataGridView2.RowCount * regl_dataGridView2.RowTemplate.Height;

                // Balance due is total minus counted payments; an overpayment shows as a negative
                // value.
                du_label4.Text = (total - total_regle).ToString("0.00");
                // When nothing remains due, the due-date, payment mode and bank block is hidden.
                if (total - total_regle == 0m)
                {
                    REGl_ppanel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the company's trade name and the program version.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Montant hors taxe d'un montant TTC
        /// </summary>
        private decimal HorsTaxe(decimal ttc)
        {
            // Divides by 1 plus the global rate and rounds half away from zero to cents; with a
            // rate of 0.085, 50.00 gives 46.08 net and 3.92 VAT.
            return Math.Round(ttc / (1m + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Ajouter une ligne de texte seul
        /// </summary>
        private void AjouterLigneInfo(string reference, string designation)
        {
            // Appends a row and writes into the last index; callers then read RowCount - 1,
            // relying on this row being the last one.
            dataGridView1.Rows.Add();
            int last = dataGridView1.RowCount - 1;
            // A null reference leaves the reference cell empty for text-only lines.
            if (reference != null)
            {
                dataGridView1[ref_Column.Index, last].Value = reference;
            }
            dataGridView1[design_Column1.Index, last].Value = designation;
        }

        /// <summary>
        /// Ajouter une ligne chiffrée
        /// </summary>
        private void AjouterLigne(string reference, string designation, int qte, decimal puht, decimal ht, int code_tva, decimal ttc)
        {
            // Builds on the info row, then fills the numeric cells of that same last row.
            AjouterLigneInfo(reference, designation);
            int last = dataGridView1.RowCount - 1;
            // Quantity, unit price and net are stored as raw numbers, while TTC is stored as an
            // "N"-formatted string in the current culture.
            dataGridView1[qte_column.Index, last].Value = qte;
            dataGridView1[puht_Column1.Index, last].Value = puht;
            dataGridView1[ht_Column1.Index, last].Value = ht;
            dataGridView1[code_tva_Column1.Index, last].Value = code_tva;
            dataGridView1[ttc_Column1.Index, last].Value = ttc.ToString("N", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Ajouter une ligne soumise à TVA si son montant n'est pas nul
        /// </summary>
        private decimal AjouterMontantTaxe(DataRow row, string colonne, string reference, string designation, ref decimal mt_tva, ref decimal base_ht)
        {
            // A DBNull column makes Convert.ToDecimal throw, which ends Raz in its catch.
            decimal ttc = Convert.ToDecimal(row[colonne]);
            if (ttc != 0m)
            {
                // This extra empty row comes before the row AjouterLigne adds, giving a spacer
                // above each taxed line.
                dataGridView1.Rows.Add();
                decimal ht = HorsTaxe(ttc);
                mt_tva += ttc - ht;
                base_ht += ht;
                AjouterLigne(reference, designation, 1, ht, ht, 8, ttc);
            }
            return ttc;
        }

        /// <summary>
        /// Loads the logo from a fixed path, if present, into pictureBox1.
        /// </summary>
        private void Logo()
        {
            try
            {
                // A missing file leaves the picture box empty with no message; any load error is
                // only logged.
                if (System.IO.File.Exists(logo_path))
                {
                    pictureBox1.ImageLocation = logo_path;
                    pictureBox1.Load();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Entête de la société ou de l'agence
        /// </summary>
        public void Soc()
        {
            try
            {
                // The late-payment notice is set here, so it shows even if the contract lookup in
                // Raz fails.
                retard_label.Text = message;
                soc_label.Text = BraleZo.ComptaPaye.Class_societe._raison_sociale;
                // A positive agency id selects the agency address; otherwise the company address
                // is used.
                if (BraleZo.ComptaPaye.Class_agence.ag_id > 0)
                {
                    soc_adr_label.Text = BraleZo.ComptaPaye.Class_agence.ag_adresse1;
                    if (BraleZo.ComptaPaye.Class_agence.ag_adresse2.Trim() != "")
                    {
                        soc_adr_label.Text += "\n" + BraleZo.ComptaPaye.Class_agence.ag_adresse2;
                    }
                    if (BraleZo.ComptaPaye.Class_agence.ag_cpost.ToString().Trim() != "")
                    {
                        soc_adr_label.Text += "\n" + BraleZo.ComptaPaye.Class_agence.ag_cpost.ToString();
                    }
                    if (BraleZo.ComptaPaye.Class_agence.ag_bdis.Trim() != "")
                    {
                        soc_adr_label.Text += " " + BraleZo.ComptaPaye.Class_agence.ag_bdis;
                    }
                }
                else
                {
                    soc_adr_label.Text = BraleZo.ComptaPaye.Class_societe._adresse1;
                    if (BraleZo.ComptaPaye.Class_societe._adresse2.Trim() != "")
                    {
                        soc_adr_label.Text += "\n" + BraleZo.ComptaPaye.Class_societe._adresse2;
                    }
                    // A postcode of 0 is left out of the company address.
                    if (BraleZo.ComptaPaye.Class_societe._cpost != 0)
                    {
                        soc_adr_label.Text += "\n" + BraleZo.ComptaPaye.Class_societe._cpost.ToString();
                    }
                    if (BraleZo.ComptaPaye.Class_societe._bdis.Trim() != "")
                    {
                        soc_adr_label.Text += " " + BraleZo.ComptaPaye.Class_societe._bdis;
                    }
                }
                if (BraleZo.ComptaPaye.Class_societe._forme_juridique.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + BraleZo.ComptaPaye.Class_societe._forme_juridique.Trim();
                    if (BraleZo.ComptaPaye.Class_societe._capital != 0m)
                    {
                        // The capital's text is trimmed and any "E" is removed before " €" is
                        // appended.
                        soc_adr_label.Text += " au capital de " + BraleZo.ComptaPaye.Class_societe._capital.ToString().Trim().Replace("E", "") + " €";
                    }
                }
                if (BraleZo.ComptaPaye.Class_societe._siret.Trim() != "")
                {
                    soc_adr_label.Text += "\nSIRET : " + BraleZo.ComptaPaye.Class_societe._siret;
                }
                // The RCS line is added only when the trade name contains "SDS", compared in upper
                // case.
                if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("SDS"))
                {
                    soc_adr_label.Text += "\nRCS : SAINT PIERRE REUNION";
                }
                // Tel and fax share one line when both exist; a fax alone gets its own line.
                if (BraleZo.ComptaPaye.Class_societe._tel.Trim() != "")
                {
                    soc_adr_label.Text += "\nTel : " + BraleZo.ComptaPaye.Class_societe._tel;
                    if (BraleZo.ComptaPaye.Class_societe._fax.Trim() != "")
                    {
                        soc_adr_label.Text += "  Fax : " + BraleZo.ComptaPaye.Class_societe._fax;
                    }
                }
                else if (BraleZo.ComptaPaye.Class_societe._fax.Trim() != "")
                {
                    soc_adr_label.Text += "\nFax : " + BraleZo.ComptaPaye.Class_societe._fax;
                }
                // The email line is added only when the address is non-blank after Trim.
                if (BraleZo.ComptaPaye.Class_societe._email.Trim().Length > 0)
                {
                    soc_adr_label.Text += "\nEmail : " + BraleZo.ComptaPaye.Class_societe._email.Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Sends this form to a print helper; show selects whether the printer dialog is shown
        /// first.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                // Focus goes to the toolbar before the form is captured for printing.
                toolStrip1.Focus();
                // Uses PrintForm2 at 27 pages or more, and PrintForm below that.
                if (nb_pages >= 27)
                {
                    BraleZo.Printings.PrintForm2 pf = new BraleZo.Printings.PrintForm2(this, true, nb_pages) { Name = this.Text };
                    if (show)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // In this branch the fourth argument is _nb_pages_cli, not the copy
                            // count chosen in the dialog.
                            pf.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                        }
                    }
                    else
                    {
                        // Without the dialog, Print gets only the form and false here.
                        pf.Print(this, false);
                    }
                }
                else
                {
                    BraleZo.Printings.PrintForm pf = new BraleZo.Printings.PrintForm(this, show) { Name = this.Text };
                    if (show)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Here the dialog's copy count and printer name are passed on;
                            // cancelling the dialog prints nothing.
                            pf.Print(this, false, 0, printDialog1.PrinterSettings.Copies, printDialog1.PrinterSettings.PrinterName);
                        }
                    }
                    else
                    {
                        // Without the dialog, _nb_pages_cli is passed where the dialog branch
                        // passes the copy count.
                        pf.Print(this, false, 0, _nb_pages_cli);
                    }
                }
                // The form is reactivated after printing, and focus is put back on the toolbar.
                Activate();
                this.ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Writes the invoice as a PDF into a fixed folder, then opens a non-modal mail window with
        /// that PDF attached.
        /// </summary>
        public void Email()
        {
            try
            {
                string dossier = "c:\\GC\\pdfs\\";
                BraleZo.Printings.PrintForm pf = new BraleZo.Printings.PrintForm(this, false) { Name = this.Text };
                // The PDF is named after pf.Name, which is the window title set in Raz.
                pf.Printpdf(this, dossier, BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.edition_pdf_bralezo, false);
                string corps = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
                // The attachment path rebuilds the same folder plus name plus ".pdf"; the
                // recipient is the client email that Raz stored.
                BraleZo.ComptaPaye.DIVERS.mail.Form_mail mail = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(email, "Votre " + fac_num_label.Text, dossier + pf.Name + ".pdf", corps);
                mail.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_var.Nversion_programme);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so the form receives Ctrl+P before the
                // focused control does.
                if (e.Control && e.KeyCode == Keys.P)
                {
                    Imprimer(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar print button always shows the printer dialog.
            Imprimer(true);
        }

        private void FormFacture_Load(object sender, EventArgs e)
        {
            // Loading the form is the only place Raz runs, so all invoice data is filled when the
            // form is first shown.
            Raz();
        }

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Mails the invoice as filled by Raz.
            Email();
        }
    }
}
