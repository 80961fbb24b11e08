/*
 * Shows one garage invoice, or the repair order behind it, read from the database by its id and
 * laid out as a printable page with company header, client, vehicle, a lines grid and a VAT recap
 * with the net amount to pay. The constructors call Soc and Charger_fac; Charger_fac fills the
 * header labels, counts the line rows and, past 28 rows, calls Creer_page to clone the header and
 * grid onto extra panels stacked below the first, keeping every grid in tab_data so the fill loop
 * can spread rows across them. The recap panel ends up on the last page built, and Raz_pages moves
 * it back before the tagged page panels are removed. The toolbar and Ctrl+P print through
 * PrintForm, and the mail button renders a PDF and mails it to the client address read with the
 * invoice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using BraleZo;
using BraleZo.Printings;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.BD;
using System.Linq;
using BraleZo.DefautMail;
namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_fac_garage : System.Windows.Forms.Form
    {
        /// <summary>
        /// When false, a user close only minimizes the window (see Form_fac_garage_FormClosing);
        /// only the parameterless constructor sets it to false, so forms opened for an id close
        /// normally.
        /// </summary>
        private bool quit = true;
        /// <summary>
        /// Number of line rows per page grid; it drives both the page count in Calcul_nb_pages and
        /// which grid each row lands in during the fill loop.
        /// </summary>
        private int nb_ligne_max = 28;
       

        int num_fac;
        /// <summary>
        /// Set by Calcul_nb_pages and always at least 1; it sizes tab_data and appears in every
        /// "Page n/N" label.
        /// </summary>
        int nb_pages = 1;
        /// <summary>
        /// One grid per page, index 0 being the designer's dataGridView1 and the others built by
        /// Creer_page, so row k of the lines goes to tab_data[k / nb_ligne_max].
        /// </summary>
        DataGridView[] tab_data;
        /// <summary>
        /// When true, Charger_fac titles the page as a repair order with its entry date and
        /// replaces the late-payment text with a signature line.
        /// </summary>
        bool ordre;//page d'affichage  0= facture 1 =relevé

        Font font_typ = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Client email read by Charger_fac and used as the recipient in Email; it stays empty
        /// until an invoice is loaded.
        /// </summary>
        string mail_cli = "";

        /// <summary>
        /// Builds the empty form without loading an invoice; clearing quit makes the close box
        /// minimize it to the notification area instead of closing.
        /// </summary>
        public Form_fac_garage()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            quit = false;
        }
        /// <summary>
        /// Loads the company header and then the invoice with the given id; if Charger_fac finds no
        /// row or several, the form is already disposed when this returns.
        /// </summary>
        public Form_fac_garage(int id_fac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Soc();
            Charger_fac(id_fac);
            this.num_fac = id_fac;
        }
        public Form_fac_garage(int id_fac,bool ordre)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Soc();
            // Must be set before Charger_fac, which reads it to choose between invoice and
            // repair-order wording.
            this.ordre = ordre;
            Charger_fac(id_fac);
            this.num_fac = id_fac;
        }
        /// <summary>
        /// Fills the company name and address labels; any exception is logged rather than thrown,
        /// so a failure leaves the designer's placeholder text in place.
        /// </summary>
        public void Soc()
        {
            try
            {
                Class_societe.EnteteSociete(soc_label, soc_adr_label, societe_parametres.FormParamsDivers.fv_affich_nom_courant);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       

        /// <summary>
        /// Clears the extra pages built by a previous load so Charger_fac can rebuild them;
        /// exceptions are logged and swallowed.
        /// </summary>
        public void Raz_pages()
        {
            try
            {
                // Creer_page moves recap_panel onto the last page panel, so it is put back on
                // fond_panel first; disposing a page panel disposes its children, and the recap
                // panel would be destroyed with it.
                fond_panel.Controls.Add(recap_panel);

                // Disposes every control tagged "O" (the page panels made by Creer_page) while the
                // form holds more than two controls.
                while (this.Controls.Count > 2)
                {
                    foreach (System.Windows.Forms.Control c in this.Controls)
                        if (c.Tag != null && c.Tag.ToString() == "O") c.Dispose();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the print dialog for this form, then brings the form back to the front and puts
        /// focus on the toolbar so Ctrl+P keeps working.
        /// </summary>
        private void Imprimer()
        {

            Form frm = new PrintForm(this, true);
            frm.Name = this.Text;
            frm.ShowDialog();
            this.Activate();
            this.ActiveControl = this.toolStrip1;
        }
        /// <summary>
        /// With dialog false the form is printed at once through PrintForm.Print without showing
        /// any window; with true the same print dialog as Imprimer() is shown modally.
        /// </summary>
        public void Imprimer(bool dialog)
        {
            if (!dialog)
            {
                Form frm = new PrintForm(this, false);
                ((PrintForm)frm).Name = this.Text;
                ((PrintForm)frm).Print(this, false, 0, 1);
            }
            else
            {
                Form frm = new PrintForm(this, true);
                ((PrintForm)frm).Name = this.Text;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Renders the form to a PDF named after the window title, then either mails it directly or
        /// opens the mail window prefilled with the client address, subject, attachment and a fixed
        /// body text; exceptions are logged.
        /// </summary>
        public void Email(string path)
        {
            try
            {
                // Fixed output folder; the attachment path below is rebuilt from this folder and
                // the print form's Name, so both must match what Printpdf writes.
                string _path_default = @"c:\GC\pdfs\";

                PrintForm print_default = new PrintForm(this, false);
                ((PrintForm)print_default).Name = this.Text;
                // Name was set to the window title, for example "FACTURE GARAGE N° 123 MARTIN
                // Paul", which becomes the PDF file name.
                print_default.Printpdf(this, _path_default, Class_params.formPdf, false);
                string requette = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";

                // The company setting chooses between sending at once through DefaultMailer, with
                // the configured cc address, and letting the user edit the message in Form_mail.
                if (societe_parametres.FormParamsDivers.mail_par_defaut)
                {
                    string sujet = "Votre " + fac_num_label.Text + " " + fac_date_label.Text;
                    string fichier = _path_default + print_default.Name + ".pdf";
                    DefaultMailer.EnvoyerMail(mail_cli, sujet, requette, fichier, false, BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                }
                else
                {
                    Form_mail frm = new Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, _path_default + print_default.Name + ".pdf", requette);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        /// <summary>
        /// Reads the invoice header and its lines, fills every label, spreads the lines over one or
        /// more page grids and builds the VAT recap and net total; returns false and disposes the
        /// form when the id matches no row or several rows, and returns false after logging any
        /// exception.
        /// </summary>
        public bool Charger_fac(int num_fac)
        {
            bool ret;
            ClassBD bd=new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                Raz_pages();
                // One row joining the invoice, its repair order (same id), client, person and
                // vehicle; type, model, make and mechanic are left joins, so missing ones give
                // empty labels instead of dropping the invoice.
                bd.Cmd.CommandText = "select fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,"
                             +" fv_type,fv_poste,fv_stock , "
                             +" or_id,or_vehicule,or_bon_commande,or_date_entree,or_date_sortie, "
                             +" or_km,or_mecanicien,or_facture, "
                             +" pers_nom,pers_prenom,pers_adr1,pers_adr2,pers_cpost,pers_bdis,pers_email, "
                             +" vc_immat,vc_num_serie,vc_premimm, "
                             +" vt_libelle,vm_libelle,vmo_libelle"
                             +" ,meca_nom"

                             +" from facture_vente join ordre_reparation on fv_id=or_id "
                             +" join client_credit on fv_cli=cc_id join personne on pers_id=cc_pers "
                             +" join vehicule_cli on vc_id=or_vehicule"
                             +" left join veh_type on vt_id=vc_type"
                             +" left join veh_modele on vc_modele=vmo_id"
                             +" left join veh_marque on vmo_marque=vm_id"
                             +" left join mecanicien on meca_id=or_mecanicien"
                             
                             +" where fv_id=@rep_id";
                bd.AjouterParam("@rep_id", num_fac);

                bd.DataAdapter.SelectCommand=bd.Cmd;

                DataTable dt=new DataTable();

                bd.DataAdapter.Fill(dt);

                // Both zero and several matches dispose the form before returning, so a caller
                // must not show it when this returns false.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Erreur , Facture pas trouvée !");
                    this.Dispose();
                    return false;
                }

                if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("Erreur , Trop de factures trouvées id : " + num_fac.ToString() + "\nContactez votre fournisseur !");
                    this.Dispose();
                    return false;
                }

                meca_label8.Text = dt.Rows[0]["meca_nom"].ToString();

                km_label.Text = dt.Rows[0]["or_km"].ToString();
                string immat = dt.Rows[0]["vc_immat"].ToString();

                // A repair order shows its own id and entry date; an invoice shows the invoice
                // number and invoice date.
                if (ordre)
                {
                    fac_num_label.Text = "ORDRE REPARATION N° " + dt.Rows[0]["or_id"].ToString();
                    fac_date_label.Text = "établi le " + Convert.ToDateTime(dt.Rows[0]["or_date_entree"].ToString()).ToShortDateString();
                }
                else
                {

                    int num_facGarage = Convert.ToInt32(dt.Rows[0]["fv_fac_num"]);
                    fac_num_label.Text = "FACTURE N° " + dt.Rows[0]["fv_fac_num"].ToString();
                    // Invoice numbers from 2000 up to 9999 get the " (FG)" suffix: 2500 gives
                    // "FACTURE N° 2500 (FG)", while 1999 or 10000 get none.
                    if(num_facGarage >= 2000 && num_facGarage < 10000)
                    {
                        fac_num_label.Text += " (FG)";
                    }
                    fac_date_label.Text = "établie le " + Convert.ToDateTime(dt.Rows[0]["fv_date"].ToString()).ToShortDateString();
                }
                immat_label.Text = "  Immatriculation : " + immat.ToString();
                marque_label.Text = dt.Rows[0]["vm_libelle"].ToString();
                model_label.Text = dt.Rows[0]["vmo_libelle"].ToString();
                type_label.Text = dt.Rows[0]["vt_libelle"].ToString();
                // The first-registration date is converted only when present, so an empty value
                // keeps the label blank instead of failing the conversion.
                if (dt.Rows[0]["vc_premimm"].ToString().Trim() != "")
                    mise_circ_label.Text = Convert.ToDateTime(dt.Rows[0]["vc_premimm"]).ToShortDateString();

                // Kept for Email; the address block below adds the second line and the postcode
                // with town only when they are not empty, each on its own line.
                mail_cli = dt.Rows[0]["pers_email"].ToString().Trim();
                cli_nom_label.Text = dt.Rows[0]["pers_nom"].ToString().Trim() + " " + dt.Rows[0]["pers_prenom"].ToString().Trim();
                cli_adr_label.Text = dt.Rows[0]["pers_adr1"].ToString().Trim();
                if (dt.Rows[0]["pers_adr2"].ToString() != "")
                    cli_adr_label.Text += "\n" + dt.Rows[0]["pers_adr2"].ToString();
                if (dt.Rows[0]["pers_cpost"].ToString() != "")
                    cli_adr_label.Text += "\n" + dt.Rows[0]["pers_cpost"].ToString().Trim() + " " + dt.Rows[0]["pers_bdis"].ToString();

                num_serie_label5.Text = dt.Rows[0]["vc_num_serie"].ToString();

                if (ordre)
                {
                    this.Text = "ORDRE REPARATION N° " + dt.Rows[0]["or_id"].ToString();
                }
                else
                {
                    this.Text = "FACTURE GARAGE N° " + dt.Rows[0]["fv_fac_num"].ToString() + " " + cli_nom_label.Text;
                }

                // A delay setting of 30 adds the date interest becomes due; any other value adds a
                // pay-on-receipt line instead.
                string mess_retard = Class_params.message_retard;
                if (Class_params.delai_retard == 30)
                {
                    // The date is recovered from fac_date_label by stripping both prefixes set
                    // above, so changing that label's wording breaks this parse; the due date is
                    // that date plus one month.
                    mess_retard += " Ces intérêts seront dus à partir du " + Convert.ToDateTime(fac_date_label.Text.Replace("établie le ", "").Replace("établi le ", "")).AddMonths(1).ToShortDateString() + ".";
                }
                else
                {
                    mess_retard += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
                }

                retard_label.Text = mess_retard;

                // For a repair order the late-payment text is replaced entirely by the signature
                // line.
                if (ordre)
                {
                    retard_label.Text = " Bon pour Accord et signature : ";
                }

                // Running totals per VAT code: codes 0, 1, 2, 8 and 9 each have a base, and all
                // but 0 have a VAT sum; lines with any other code add nothing.
                decimal tva1 = 0, tva2 = 0, tva3 = 0, ht0 = 0, ht1 = 0, ht2 = 0, ht3 = 0, tva9 = 0, ht9 = 0;

                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                // Starting height before adding rows; the final height is this plus one row
                // template height per recap row.
                recap_tva_dataGridView1.Height = 22;

                // Article lines and free comment lines are merged and sorted by line number;
                // comment rows carry null article, quantity and amounts, which is how the fill
                // loop tells them apart.
                bd.Cmd.CommandText = " select efv_ligne,efv_art,efv_ref,efv_libelle,efv_qte,efv_ht+efv_tva as ttc,"
                                 + " efv_remise,efv_ht,efv_tva,"
                                 + " art_tva,art_puvttc "
                                 + " from elem_fac_vente "
                                 + " join article on art_id=efv_art "
                                 + " where efv_fac=@rep_id "
                                 +" union"
                                 +" select com_ligne as efv_ligne ,null,null,com_comm as efv_libelle,null,null,null,null,null,"
                                 +" null,null"
                                 +" from commentaire_fac where com_fac=@rep_id"
                                 +" order by efv_ligne ";

        
                bd.DataAdapter.SelectCommand =bd.Cmd;


                DataTable dt2=new DataTable();

                bd.DataAdapter.Fill(dt2);

                // For example 57 rows with 28 per page gives 3 pages, so two extra page panels are
                // built below.
                Calcul_nb_pages(dt2);

                tab_data = new DataGridView[nb_pages];
                tab_data[0]= dataGridView1;
                if(nb_pages>1)
                {
                    page_label.Text="Page 1/" + nb_pages;
                    // Pages are built after the header labels are filled because Creer_page copies
                    // their current text.
                    for(int i=2;i <= nb_pages;i++)
                        Creer_page(i);
                }

                DataGridView dataGridV =tab_data[0];
                int cpt=0;
                int div=0;
                int mod =0;

                foreach (DataRow row in dt2.Rows)
                {
                    // The row counter divided by 28 picks the page grid: rows 0 to 27 go to
                    // tab_data[0], row 28 to tab_data[1], row 56 to tab_data[2].
                    div=Math.DivRem(cpt,nb_ligne_max, out mod);
                    dataGridV=tab_data[div];
                    cpt++;
                    
                    dataGridV.Rows.Add();
                    
                    // Rows with an article get prices and count toward VAT; comment rows only show
                    // their text in the designation column.
                    if (row["efv_art"].ToString().Trim() != "")
                    {
                        dataGridV[this.design_Column1.Index, dataGridV.RowCount - 1].Value = row["efv_libelle"];
                        // Zero-amount article lines show only their designation, with no
                        // reference, quantity or prices.
                        if (Convert.ToDecimal(row["efv_ht"]) != 0)
                        {
                            // Shows the article's entry in the cached reference table when one
                            // exists, and otherwise the article id itself.
                            if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString()).Length > 0)
                                dataGridV[this.ref_Column1.Index, dataGridV.RowCount - 1].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["efv_art"].ToString())[0]["ra_ref"].ToString();
                            else
                                dataGridV[this.ref_Column1.Index, dataGridV.RowCount - 1].Value = row["efv_art"].ToString();
                            dataGridV[this.qte_Column1.Index, dataGridV.RowCount - 1].Value = Convert.ToDecimal(row["efv_qte"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            dataGridV[this.pu_Column1.Index, dataGridV.RowCount - 1].Value = Convert.ToDecimal(row["art_puvttc"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            dataGridV[this.code_tva_Column1.Index, dataGridV.RowCount - 1].Value = row["art_tva"];
                            dataGridV[this.ttc_Column1.Index, dataGridV.RowCount - 1].Value = Convert.ToDecimal(row["ttc"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            dataGridV[this.ht_Column1.Index, dataGridV.RowCount - 1].Value = Convert.ToDecimal(row["efv_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        }

                        // Codes are compared as text; the HT of code 0 lines is added to the base
                        // with no VAT.
                        if (row["art_tva"].ToString() == "0")
                            ht0 += Convert.ToDecimal(row["efv_ht"]);
                        else if (row["art_tva"].ToString() == "8")
                        {
                            tva2 += Convert.ToDecimal(row["efv_tva"]);
                            ht2 += Convert.ToDecimal(row["efv_ht"]);
                        }
                        else if (row["art_tva"].ToString() == "2")
                        {
                            tva3 += Convert.ToDecimal(row["efv_tva"]);
                            ht3 += Convert.ToDecimal(row["efv_ht"]);
                        }
                        else if (row["art_tva"].ToString() == "1")
                        {
                            tva1 += Convert.ToDecimal(row["efv_tva"]);
                            ht1 += Convert.ToDecimal(row["efv_ht"]);
                        }
                        else if (row["art_tva"].ToString() == "9")
                        {
                            tva9 += Convert.ToDecimal(row["efv_tva"]);
                            ht9 += Convert.ToDecimal(row["efv_ht"]);
                        }

                    }
                    else
                        dataGridV[this.design_Column1.Index, dataGridV.RowCount - 1].Value = row["efv_libelle"];

                }

                // The exempt row is always the first recap row when present, which is why row
                // index 0 is written directly.
                if (ht0 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, 0].Value = "0";
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, 0].Value = "EXO";
                    recap_tva_dataGridView1[this.tva_Column2.Index, 0].Value = "0,00";
                    recap_tva_dataGridView1[this.base_ht_Column2.Index, 0].Value = ht0;
                }
                if (ht2 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 8;
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "8.5 %";
                    recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva2.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht2.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (ht3 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 2;
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "2.1 %";
                    recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva3.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht3.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (ht1 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 1;
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "1.05 %";
                    recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht1.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (ht9 != 0)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[this.code_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = 9;
                    recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "8.5 % NP";
                    // For code 9 the displayed VAT is recomputed from the base at 8.5 % and
                    // rounded half away from zero to cents, for example 100.10 gives 8.5085 and
                    // shows 8.51; the summed tva9 is not shown.
                    recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (Math.Round(ht9 * 0.085m, 2, MidpointRounding.AwayFromZero)).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht9.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                
                
                // The TOTAL row is always added, even when no taxable line exists.
                recap_tva_dataGridView1.Rows.Add();

                recap_tva_dataGridView1[this.taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "TOTAL";
                // The totals cover codes 0, 8, 2 and 1 only; code 9 base and VAT stay out of the
                // TOTAL row.
                recap_tva_dataGridView1[this.tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (tva2 + tva3 + tva1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                recap_tva_dataGridView1[this.base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = (ht2 + ht0 + ht3 + ht1).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                // Each recap row adds the 16 pixel row template height, so two VAT codes plus
                // TOTAL give 22 + 3 × 16 = 70.
                recap_tva_dataGridView1.Height += recap_tva_dataGridView1.RowTemplate.Height * recap_tva_dataGridView1.RowCount;
                // Net to pay adds the VAT of codes 1, 2 and 8 to the bases of codes 0, 1, 2 and 8,
                // plus the code 9 base without its VAT; for example a base of 100.00 at code 8
                // with 8.50 VAT and 20.00 exempt gives 128.50.
                a_payer_label.Text = ((tva1 + tva2 + tva3) + (ht1 + ht0 + ht2 + ht3) + ht9).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                ret = true;
            }
            catch (Exception ex)
            {

                // Logs the failure; labels and grids already filled before the exception keep
                // their values.
                RecupErreur.ClassErreur.Erreur(ex.Message + "\n" + ex.Source + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                ret = false;
            }
            return ret;
        }



        /// <summary>
        /// Counts the line and comment rows and derives the page count, raised to 1 when there are
        /// no rows so tab_data always has a first grid.
        /// </summary>
        private void Calcul_nb_pages(DataTable dt)
        {

            int nb_lignes = 0;

            foreach (DataRow row in dt.Rows)
            {
                nb_lignes++;
            }
            nb_pages = (int)Math.Ceiling((decimal)nb_lignes / (decimal)nb_ligne_max);
            if (nb_pages < 1) nb_pages = 1;

        }
        /// <summary>
        /// Builds page num_page as a copy of the first page's header, client, invoice block and
        /// lines grid, stores its grid in tab_data and moves the recap panel onto it.
        /// </summary>
        private void Creer_page(int num_page)
        {
            Panel panel_page = new Panel();
            // The "O" tag is what Raz_pages looks for when removing pages on the next load.
            panel_page.Tag = "O";
            this.Controls.Add(panel_page);
            panel_page.Size = fond_panel.Size;
            panel_page.Left = fond_panel.Left;
            // Pages are stacked with a 210 pixel gap: with fond_panel 1116 high, page 2 starts at
            // 1326 and page 3 at 2652.
            panel_page.Top = (fond_panel.Height + 210) * (num_page - 1);



            #region page
            Label page = new Label();
            page.Font = this.page_label.Font;
            page.Size = this.page_label.Size;
            // The page total comes from nb_pages, so Calcul_nb_pages must run before any page is
            // built.
            page.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            page.Location = page_label.Location;
            panel_page.Controls.Add(page);
            #endregion
            #region societe 
            Panel soc_pan = new Panel();
            soc_pan.Size = this.soc_panel.Size;
            soc_pan.Location = this.soc_panel.Location;
            soc_pan.BorderStyle = this.soc_panel.BorderStyle;
            panel_page.Controls.Add(soc_pan);

            Label soc_lab = new Label();
            soc_lab.Font = this.soc_label.Font;
            soc_lab.Size = this.soc_label.Size;
            soc_lab.Text = this.soc_label.Text;
            soc_lab.Location = this.soc_label.Location;
            soc_pan.Controls.Add(soc_lab);

            Label soc_adr = new Label();
            soc_adr.Font = this.soc_adr_label.Font;
            soc_adr.Size = this.soc_adr_label.Size;
            soc_adr.Text = this.soc_adr_label.Text;
            soc_adr.Location = this.soc_adr_label.Location;
            soc_pan.Controls.Add(soc_adr);

            PictureBox pictureBx = new PictureBox();
            // Copies the logo only if one is already loaded when the page is built; the logo
            // itself is set by ImageLocation in Form_fac_garage_Load.
            if (pictureBox1.Image != null)
                pictureBx.Image = pictureBox1.Image;
            pictureBx.Size = pictureBox1.Size;
            pictureBx.Location = pictureBox1.Location;
            panel_page.Controls.Add(pictureBx);
            pictureBx.SizeMode = pictureBox1.SizeMode;
            #endregion
            #region client

            Panel client_pan = new Panel();
            client_pan.Location = this.cli_panel.Location;
            client_pan.BorderStyle = this.cli_panel.BorderStyle;
            client_pan.Size = this.cli_panel.Size;
            panel_page.Controls.Add(client_pan);

            Label client_nom = new Label();
            client_nom.Font = this.cli_nom_label.Font;
            client_nom.Size = this.cli_nom_label.Size;
            client_nom.Location = this.cli_nom_label.Location;
            client_nom.Text = this.cli_nom_label.Text;
            client_pan.Controls.Add(client_nom);

            Label client_adr = new Label();
            client_adr.Font = this.cli_adr_label.Font;
            client_adr.Size = this.cli_adr_label.Size;
            client_adr.Location = this.cli_adr_label.Location;
            client_adr.Text = this.cli_adr_label.Text;
            client_pan.Controls.Add(client_adr);

            #endregion
            #region facture

            Panel fac_pan = new Panel();
            fac_pan.Location = this.fac_panel.Location;
            fac_pan.Size = this.fac_panel.Size;
            fac_pan.BorderStyle = this.fac_panel.BorderStyle;
            panel_page.Controls.Add(fac_pan);

            Label fac_num = new Label();
            fac_num.Font = this.fac_num_label.Font;
            fac_num.Text = this.fac_num_label.Text;
            fac_num.Size = this.fac_num_label.Size;
            fac_num.Location = this.fac_num_label.Location;
            fac_pan.Controls.Add(fac_num);

            Label fac_date = new Label();
            fac_date.Font = this.fac_date_label.Font;
            fac_date.Text = this.fac_date_label.Text;
            fac_date.Size = this.fac_date_label.Size;
            fac_date.Location = this.fac_date_label.Location;
            fac_pan.Controls.Add(fac_date);


            #endregion


            DataGridView dataGrid_tab = new DataGridView();
            dataGrid_tab.BorderStyle = dataGridView1.BorderStyle;
            dataGrid_tab.CellBorderStyle = dataGridView1.CellBorderStyle;
            dataGrid_tab.Left = dataGridView1.Left;
            dataGrid_tab.Top = dataGridView1.Top;
            dataGrid_tab.Width = dataGridView1.Width;
            dataGrid_tab.Height = dataGridView1.Height;

            DataGridViewTextBoxColumn ref_column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn design_column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qte_column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pu_column = new DataGridViewTextBoxColumn();
          
            DataGridViewTextBoxColumn ht_column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn code_tva_column = new DataGridViewTextBoxColumn();            
            DataGridViewTextBoxColumn ttc_column = new DataGridViewTextBoxColumn();
                      
            ref_column.Width = ref_Column1.Width;
            ref_column.HeaderText = ref_Column1.HeaderText;
            ref_column.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            
            qte_column.Width = qte_Column1.Width;
            qte_column.HeaderText = qte_Column1.HeaderText;
            qte_column.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            
            ht_column.Width = ht_Column1.Width;
            ht_column.HeaderText = ht_Column1.HeaderText;
            ht_column.DefaultCellStyle = ht_Column1.DefaultCellStyle;
            
            pu_column.Width = pu_Column1.Width;
            pu_column.HeaderText = pu_Column1.HeaderText;
            pu_column.DefaultCellStyle = pu_Column1.DefaultCellStyle;
            
            code_tva_column.Width = code_tva_Column1.Width;
            code_tva_column.HeaderText = code_tva_Column1.HeaderText;
            code_tva_column.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
            
            ttc_column.Width = ttc_Column1.Width;
            ttc_column.HeaderText = ttc_Column1.HeaderText;
            ttc_column.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
            
            design_column.Width = design_Column1.Width;
            design_column.HeaderText = design_Column1.HeaderText;
            design_column.DefaultCellStyle = design_Column1.DefaultCellStyle;

            // Columns are added in the same order as the designer grid so that the designer
            // columns' Index values, used by the fill loop for every page grid, address the same
            // columns here.
            dataGrid_tab.Columns.Add(ref_column);
            dataGrid_tab.Columns.Add(design_column);
            dataGrid_tab.Columns.Add(pu_column);
            dataGrid_tab.Columns.Add(qte_column);
            dataGrid_tab.Columns.Add(ht_column);
            dataGrid_tab.Columns.Add(code_tva_column);
            dataGrid_tab.Columns.Add(ttc_column);
            
            dataGrid_tab.AllowUserToAddRows = false;
            dataGrid_tab.AllowUserToDeleteRows = false;
            dataGrid_tab.AllowUserToResizeColumns = false;
            dataGrid_tab.AllowUserToResizeRows = false;
            dataGrid_tab.BackgroundColor = System.Drawing.Color.White;
            dataGrid_tab.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
            dataGrid_tab.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGrid_tab.Location = this.dataGridView1.Location;
            dataGrid_tab.Name = "dataGrid";
        
            dataGrid_tab.ReadOnly = true;
            dataGrid_tab.RowHeadersVisible = false;
            dataGrid_tab.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
            dataGrid_tab.ScrollBars = ScrollBars.Vertical;
            panel_page.Controls.Add(dataGrid_tab);
            // Each new page takes the recap panel from the previous holder, so after the last page
            // is built it sits 20 pixels below the last grid.
            panel_page.Controls.Add(this.recap_panel);
            this.recap_panel.Top=dataGrid_tab.Bottom + 20;

            // Page numbers start at 1, so page 2's grid goes to tab_data[1].
            tab_data[num_page - 1] = dataGrid_tab;
        }
        /// <summary>
        /// Loads the invoice logo from the data folder when the server is local, or from the LOGOS
        /// share of the server otherwise, refreshes the company header and focuses the toolbar.
        /// </summary>
        private void Form_fac_garage_Load(object sender, EventArgs e)
        {
            /*path_logo = repertoire sur le serveur*/
            string path_logo = "";
            if (Class_var.Get_serveur() == ".")
            {

                path_logo = ClassBD.rep + @"LOGOS\logo_fac.jpg";
            }
            else
            {
                path_logo = @"\\" + Class_var.Get_serveur() + @"\LOGOS\logo_fac.jpg";
            }

            // A missing logo file just leaves the picture empty.
            if (File.Exists(path_logo)) pictureBox1.ImageLocation = path_logo;

            Soc();
            this.ActiveControl = toolStrip1;
        }


        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Prec_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void Suiv_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a user close is turned into a minimize, and only when quit is false; closes for
        /// other reasons go through.
        /// </summary>
        private void Form_fac_garage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !quit)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// A minimized form leaves the taskbar and shows the tray icon; restoring it reverses both.
        /// </summary>
        private void Form_fac_garage_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.notifyIcon1.Visible = false;
                this.ShowInTaskbar = true;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+P reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void Form_fac_garage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer();
            }
        }

        /// <summary>
        /// Sends the current invoice by email with the PDF that Email generates.
        /// </summary>
        private void Mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Email("");
        }

        private void soc_label_Click(object sender, EventArgs e)
        {

        }



    }
}
