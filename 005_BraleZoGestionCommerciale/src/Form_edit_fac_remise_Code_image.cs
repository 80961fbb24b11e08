/*
 * Builds a printable invoice, credit note or delivery note (BL) on screen from database rows, and
 * offers printing, PDF e-mail, CSV export, labels and a bill of exchange from the result. Every
 * constructor stores the document number and mode flags, loads the logo, optionally refreshes the
 * shared TVA, article and reference tables, then runs Soc and Charger_infos_fac_vente in that
 * order. Charger_infos_fac_vente resets state with Raz_pages, loads the lines and computes
 * nb_pages, either inline or through Calcul_nb_pages. It then creates the extra page panels with
 * Creer_page and writes rows, using a running counter split by nb_ligne_max to pick which page
 * grid in tab_data receives each row. Totals gathered in tab_tva fill the VAT recap and the
 * net-to-pay label, which LettreChange, the print methods and Email read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using DataSet1 = BraleZo.GestionCommerciale.datasets.DataSet1;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using pdfgenerateur;
using Zen.Barcode;
using Impression_Image_BL = pdfgenerateur.Impression_Image_BL;
using LienPdf = pdfgenerateur.LienPdf;

namespace BraleZo.GestionCommerciale
{
  public partial class Form_edit_fac_remise_Code_image : Form
  {
    /// <summary>
    /// Rows per page grid; both the page count and row placement divide by it. For example, 30 rows
    /// give Math.Ceiling(30/14) = 3 pages, and the row with counter 29 goes to grid index 29 / 14 =
    /// 2, the third page.
    /// </summary>
    int nb_ligne_max = 14;
    public bool pages_superposees;
    /// <summary>
    /// Page count set while loading; it sizes tab_data, feeds the "Page n/m" labels and lengthens
    /// the pause before an automatic e-mail.
    /// </summary>
    int nb_pages = 1;
    /// <summary>
    /// Passed as the count argument to PrintForm.Print and Form_recap_immat.Imprimer by the two
    /// dialog-driven print methods; stays 1 unless a caller changes it.
    /// </summary>
    public short _nb_pages_cli = 1;
    /// <summary>
    /// Placeholder until loading copies fv_date from the first line; the string reads the same
    /// whether the culture puts the day or the month first. LettreChange, the immat recap and the
    /// digital BL period all read this value.
    /// </summary>
    DateTime _date_fac = Convert.ToDateTime("01/01/2000");
    /// <summary>
    /// One entry per distinct TVA code, keyed by the code as a string, holding a montant_tva whose
    /// base and amount are summed line by line. The VAT recap grid, the total and the net-to-pay
    /// label are all built from these entries.
    /// </summary>
    Hashtable tab_tva = new Hashtable();
    /// <summary>
    /// Character limit for one line of a designation before it is split onto two lines inside the
    /// cell.
    /// </summary>
    int taille_max_lib = 30;
    /// <summary>
    /// Aggregates keyed by family label or reference in detail modes N and G, and by
    /// Calcul_nb_pages for the cadencier recap printed after the BL totals.
    /// </summary>
    Hashtable tab_recap_prod = new Hashtable();
    /// <summary>
    /// Per-BL aggregates for presentation P. Calcul_nb_pages stores null values here because it
    /// only counts distinct keys, then clears it again.
    /// </summary>
    Hashtable tab_recap_prod_BL = new Hashtable();
    /// <summary>
    /// With an empty value every line of each BL is printed; "T" prints only the BL total rows; "P"
    /// groups the lines of each BL by family and unit TTC price.
    /// </summary>
    public string _presentation = "";//T=totalisé P=recapitulé
    /// <summary>
    /// Client's cc_detail letter: "N" groups lines by family, "G" groups by reference with a
    /// barcode, "R" prints the immediate-settlement message, and "D" takes the name from the line
    /// instead of the client record.
    /// </summary>
    string _detail = "";
    /// <summary>
    /// One grid per page; index 0 is the designer grid and Creer_page fills the other indexes. Row
    /// writers pick the grid with the quotient of the running row counter by nb_ligne_max.
    /// </summary>
    private DataGridView[] tab_data;
    int _num_fac;
    int _num_cli;
    /// <summary>
    /// Becomes true when a BL date matches a row of _conso; it gates printing, e-mailing and
    /// opening the registration recap.
    /// </summary>
    bool _info_conso;
    /// <summary>
    /// Consumption rows supplied by a constructor, matched against each BL date through ic_date;
    /// null skips the matching.
    /// </summary>
    DataTable _conso;
    /// <summary>
    /// Larger font swapped onto the late-payment label for clients in immediate settlement.
    /// </summary>
    Font police = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
    /// <summary>
    /// Bold font applied to each "Total BL" row.
    /// </summary>
    Font font_typ = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
    private string ref_bl = "";
    DataTable dtEscompte = new DataTable();
    /// <summary>
    /// Set when the station option is on and a line label matches a heating-fuel name; it reserves
    /// three rows and prints the maroon regulatory notice.
    /// </summary>
    private bool fod;
    /// <summary>
    /// Set for dyed-fuel line labels under the same station option; it reserves five rows and
    /// prints the blue notice.
    /// </summary>
    private bool carbu_bleu;
    private readonly Hashtable hashtab_fam = new Hashtable();
    /// <summary>
    /// Constraints are switched off in Soc before any use.
    /// </summary>
    private readonly DataSet1 Dataset1 = new DataSet1();
    private readonly datasets.DataSet1TableAdapters.commentaire_facTableAdapter comm = new datasets.DataSet1TableAdapters.commentaire_facTableAdapter();
    /// <summary>
    /// True when the client's cc_afacturage is "O"; together with the cadencier option it adds the
    /// factoring notice to invoices.
    /// </summary>
    private bool _afacturage;
    /// <summary>
    /// When true the constructor's number is read as a BL id: lines are loaded by BL, titles say
    /// "BL N°", and the escompte and factoring texts are skipped.
    /// </summary>
    private bool _bl;
    private bool _bon;
    /// <summary>
    /// Set only by the quotation constructor; it suppresses the receipt prompt in Impr_recu.
    /// </summary>
    private bool _devis;
    /// <summary>
    /// Chooses between the two escompte sentences shown when the client has a payment delay; a
    /// value above zero prints the rate.
    /// </summary>
    private decimal tauxEscompte;
    /// <summary>
    /// Groups lines by BL with a total row per BL; set by a constructor or forced true by Raz_pages
    /// whenever a BL points at this invoice.
    /// </summary>
    private bool _recap_bl;
    /// <summary>
    /// Cleared when the client record asks for no registration recap, so printing and e-mail skip
    /// it even when consumption rows matched.
    /// </summary>
    private bool recap_immat = true;
    /// <summary>
    /// Contacts whose e-mail is appended to mail_cli; Email checks for the contc_cli column first,
    /// so an empty table adds no recipient.
    /// </summary>
    private DataTable dt_contact_cli = new DataTable();
    /// <summary>
    /// Code 128 drawer with checksum; the reference column is an image column and holds the drawn
    /// barcode, while the cell Tag keeps the reference text.
    /// </summary>
    readonly Code128BarcodeDraw barcode = BarcodeDrawFactory.Code128WithChecksum;
    /// <summary>
    /// Maximum bar height handed to barcode.Draw for every reference cell.
    /// </summary>
    int hauteurcode = 20;
    /// <summary>
    /// Recipient list for Email: the client's address, possibly followed by comma-separated contact
    /// addresses.
    /// </summary>
    private string mail_cli = "";

    /// <summary>
    /// Opens an invoice by number with default flags, so the lines are grouped by BL only if
    /// Raz_pages finds linked BLs. InitializeComponent must run before Logo because Logo loads into
    /// pictureBox1, and the shared tables must be refilled before loading because every lookup
    /// selects from them. Errors are logged and not rethrown, so the form can open partly filled.
    /// </summary>
    public Form_edit_fac_remise_Code_image(int num_fac)
    {
      InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
      _num_fac = num_fac;
      Logo();
      try
      {
        // The shared TVA, article and reference tables in Class_params.data are refilled only when
        // this static flag is set; otherwise earlier contents are reused.
        if (Form_edit_fac.chargerData)
        {
          Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
          Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
          Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
        }
        // Soc fills the company header first because Creer_page copies its label texts onto each
        // extra page.
        Soc();
        Charger_infos_fac_vente();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }

    /// <summary>
    /// Variant that forces BL grouping from the caller and supplies consumption rows for the
    /// registration recap; a null table skips the matching.
    /// </summary>
    public Form_edit_fac_remise_Code_image(int num_fac, bool recap_bl, DataTable info_conso)
    {
      InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
      Logo();
      _num_fac = num_fac;
      _recap_bl = recap_bl;
      _conso = info_conso;
      try
      {
        if (Form_edit_fac.chargerData)
        {
          Class_params.data.tvaTableAdapter1.Fill( Class_params.data.gestion_comm1.TVA);
          Class_params.data.articleTableAdapter1.Fill( Class_params.data.gestion_comm1.article);
          Class_params.data.ref_articleTableAdapter1.Fill( Class_params.data.gestion_comm1.ref_article);
        }
        Soc();
        Charger_infos_fac_vente();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }

    /// <summary>
    /// Same as the previous constructor plus the presentation mode ("", "T" or "P") that decides
    /// how BL lines are printed and counted.
    /// </summary>
    public Form_edit_fac_remise_Code_image(int num_fac, bool recap_bl, DataTable info_conso, string presentation)
    {
      InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
      Logo();
      _num_fac = num_fac;
      _recap_bl = recap_bl;
      _conso = info_conso;
      _presentation = presentation;
      try
      {
        if (Form_edit_fac.chargerData)
        {
          Class_params.data.tvaTableAdapter1.Fill( Class_params.data.gestion_comm1.TVA);
          Class_params.data.articleTableAdapter1.Fill( Class_params.data.gestion_comm1.article);
          Class_params.data.ref_articleTableAdapter1.Fill( Class_params.data.gestion_comm1.ref_article);
        }
        Soc();
        Charger_infos_fac_vente();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }

    /// <summary>
    /// With bl true the number is a BL id; _bon mirrors it so the factoring notice stays off.
    /// </summary>
    public Form_edit_fac_remise_Code_image(int num_fac, bool bl)
    {
      InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
      Logo();
      _bl = bl;
      _bon = _bl;
      _num_fac = num_fac;
      try
      {
        if (Form_edit_fac.chargerData)
        {
          Class_params.data.tvaTableAdapter1.Fill( Class_params.data.gestion_comm1.TVA);
          Class_params.data.articleTableAdapter1.Fill( Class_params.data.gestion_comm1.article);
          Class_params.data.ref_articleTableAdapter1.Fill( Class_params.data.gestion_comm1.ref_article);
        }
        Soc();
        Charger_infos_fac_vente();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }
    /// <summary>
    /// Quotation variant: same as the BL constructor, plus _devis, which only Impr_recu reads.
    /// </summary>
    public Form_edit_fac_remise_Code_image(int num_fac, bool bl,bool devis)
    {
      InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
      Logo();
      _bl = bl;
      _bon = _bl;
      _devis = devis;
      _num_fac = num_fac;
      try
      {
        if (Form_edit_fac.chargerData)
        {
          Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
          Class_params.data.articleTableAdapter1.Fill( Class_params.data.gestion_comm1.article);
          Class_params.data.ref_articleTableAdapter1.Fill( Class_params.data.gestion_comm1.ref_article);
        }
        Soc();
        Charger_infos_fac_vente();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }
    /// <summary>
    /// Fills the company name and address labels through Class_societe.EnteteSociete, switches the
    /// image column layout and clears its null image. Errors are logged and loading continues.
    /// </summary>
    public void Soc()
    {
      try
      {
        Dataset1.EnforceConstraints = false;
        Class_societe.EnteteSociete(soc_label, soc_adr_label, societe_parametres.FormParamsDivers.fv_affich_nom_courant);
        // Overrides the designer's Zoom layout; Creer_page copies this layout to the image column
        // of extra pages.
        Column_image.ImageLayout = DataGridViewImageCellLayout.Stretch;
        RazCol();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }
    /// <summary>
    /// The column's default null value shows an error image in empty image cells; setting NullValue
    /// to null leaves rows without a picture blank.
    /// </summary>
    void RazCol()
    {
      try
      {
        DataGridViewImageColumn Column = (DataGridViewImageColumn)dataGridView1.Columns[Column_image.Index];
        Column.DefaultCellStyle.NullValue = null;
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }
    /// <summary>
    /// Resets per-load state so Charger_infos_fac_vente can run again: fuel flags, aggregate tables
    /// and extra page panels. It also detects whether any delivery note points at this invoice.
    /// </summary>
    public void Raz_pages()
    {
      try
      {
        fod = false;
        carbu_bleu = false;
        // Creer_page moves recap_panel onto the last page panel; adding it back to fond_panel
        // re-parents it before those panels are disposed.
        fond_panel.Controls.Add(recap_panel);
        tab_tva.Clear();
        tab_recap_prod_BL.Clear();
        tab_recap_prod.Clear();
        // Extra page panels carry the Tag "O". Disposing one removes it from Controls while that
        // collection is being enumerated, so the outer loop repeats passes until no more than two
        // controls remain.
        while (Controls.Count > 2)
        {
          foreach (Control con in Controls)
          {
            if (con.Tag != null && con.Tag.ToString() == "O")
            {
              con.Dispose();
            }
          }
        }
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        bd.Cmd.CommandText = "select blv_id from bon_liv_vente where blv_fac=@fac";
        bd.AjouterParam("@fac", _num_fac);
        DataTable dtBl = new DataTable();
        bd.DataAdapter.SelectCommand = bd.Cmd;
        bd.DataAdapter.Fill(dtBl);
        // Any linked BL turns grouping on; nothing here turns it off, so it stays true for later
        // reloads.
        if (dtBl.Rows.Count > 0)
        {
          _recap_bl = true;
        }

      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }
    /// <summary>
    /// Loads the lines for the invoice or BL and fills every label, then sizes and creates the
    /// pages and writes the line rows. Legal notices, account balance, VAT recap, net to pay and
    /// payments come last. The row writers use a counter numBuff whose quotient by nb_ligne_max
    /// selects the page grid, so the counts made before Creer_page must cover every slot the
    /// writers consume. Any exception is logged and stops the load where it happened.
    /// </summary>
    public void Charger_infos_fac_vente()
    {
      try
      {
        Raz_pages();
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        if (!_bl)
        {
          // Invoices load by invoice number; BLs load by BL number and also pull the client order
          // reference and sales region.
          elem_fac_vente_editTableAdapter1.Fill_by_fac_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
        }
        else
        {
          elem_fac_vente_editTableAdapter1.FillBy_bl_num(gestion_comm1.elem_fac_vente_edit, _num_fac);
          // A client order number recorded for this BL becomes the first part of the reference
          // label.
          bd.Cmd.CommandText = "select *  from numero_bon_commande_client_bc where nbccbc_bc=@bc_id";
          bd.AjouterParam("@bc_id", _num_fac);
          DataTable dtBonCmde = new DataTable();
          bd.DataAdapter.SelectCommand = bd.Cmd;
          bd.DataAdapter.Fill(dtBonCmde);
          if (dtBonCmde.Rows.Count > 0)
          {
            ref_cli_label.Text = " Ref bon : " + dtBonCmde.Rows[0]["nbccbc_numero"];
          }
          // The first line's blv_ref_bon is shown alone or appended after " - " when an order
          // number is already there.
          if (gestion_comm1.elem_fac_vente_edit.Rows.Count > 0 && gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim().Length > 0)
          {
            if (ref_cli_label.Text.Trim().Length == 0)
            {
              ref_cli_label.Text = " Ref bon : " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
            }
            else
            {
              ref_cli_label.Text += " - " + gestion_comm1.elem_fac_vente_edit.Rows[0]["blv_ref_bon"].ToString().Trim();
            }
          }
          int cliid1 = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
          bd.Cmd.CommandText = "select reg_libelle from region join region_client on reg_id=regcli_region and regcli_client=@cli";
          bd.AjouterParam("@cli", cliid1);
          DataTable dtRep = new DataTable();
          bd.DataAdapter.SelectCommand = bd.Cmd;
          bd.DataAdapter.Fill(dtRep);
          // A region found for the client prints as " Secteur : ..." right under the client-number
          // label, copying its font, alignment and width so the two align.
          if (dtRep.Rows.Count > 0)
          {
            vendeur_label.Text = " Secteur : " + dtRep.Rows[0]["reg_libelle"];
            vendeur_label.Top = num_cli_label.Bottom;
            vendeur_label.Left = num_cli_label.Left;
            vendeur_label.Font = num_cli_label.Font;
            vendeur_label.TextAlign = num_cli_label.TextAlign;
            vendeur_label.Width = num_cli_label.Width;
          }
        }
        // The first line's date drives the title date, the due dates, the balance cut-off and the
        // credit-note title.
        DateTime date_fac = Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
        if (gestion_comm1.elem_fac_vente_edit.Rows.Count == 0)
        {
          MessageBox.Show("Facture n° " + _num_fac + " pas trouvée dans les ventes !");
          return;
        }
        int cliid = Convert.ToInt32(gestion_comm1.elem_fac_vente_edit.Rows[0]["cc_id"]);
        // Titles follow the mode; a negative total later replaces an invoice title with "AVOIR
        // N°".
        if (!_bl)
        {
          fac_num_label.Text = "FACTURE N° " + _num_fac;
          fac_date_label.Text = "établie le " + date_fac.ToShortDateString();
        }
        else
        {
          fac_num_label.Text = "BL N° " + _num_fac;
          fac_date_label.Text = "établi le " + date_fac.ToShortDateString();
        }
        _num_cli = cliid;
        _date_fac = Convert.ToDateTime(gestion_comm1.elem_fac_vente_edit.Rows[0]["fv_date"]);
        // Default due date from the global delay. With delai_retard 30 the due date is date_fac +
        // 30 days and the interest sentence names date_fac + 31 days; with 0 the due date is the
        // invoice date and the payment-on-receipt line is added; a negative delay leaves the
        // due-date label empty.
        string message_retard_local = Class_params.message_retard;
        if (Class_params.delai_retard > 0)
        {
          int delai = Class_params.delai_retard + 1;
          echeance_label3.Text = date_fac.AddDays(Class_params.delai_retard).ToShortDateString();
          message_retard_local += " Ces intérêts seront dus à partir du " + date_fac.AddDays(delai).ToShortDateString() + ".";
        }
        else if (Class_params.delai_retard == 0)
        {
          echeance_label3.Text = date_fac.ToShortDateString();
          message_retard_local += "\nREGLEMENT A LA RECEPTION DE LA FACTURE.";
        }
        retard_label.Text = message_retard_local;
        // Loads the client record that supplies the name, address, payment terms and options read
        // in the rest of the method.
        Class_client_credit client = new Class_client_credit(cliid, bd);
        if (client.pas_recap_immat)
        {
          recap_immat = false;
        }
        // A named client (any cc_detail other than "D") gets number, name and address. Name plus
        // space plus first name longer than 30 characters puts the first name on its own line. The
        // address is adr1, then adr2 when not blank, a line break, the postcode unless it is "0",
        // and the city.
        if (client.cc_detail.ToUpper() != "D")
        {
          num_cli_label.Text = cliid.ToString();
          cli_nom_label.Text = client.nom.Trim() + " " + client.prenom.Trim();
          if ((client.nom.Trim() + " " + client.prenom.Trim()).Length > 30)
          {
            cli_nom_label.Text = client.nom.Trim() + "\n" + client.prenom.Trim();
          }
          cli_adr_label.Text = client.adr1;
          if (client.adr2.Trim() != "")
          {
            cli_adr_label.Text += "\n" + client.adr2.Trim();
          }
          cli_adr_label.Text += "\n";
          if (client.cpost.ToString().Trim() != "0")
          {
            cli_adr_label.Text += client.cpost.ToString().Trim();
          }
          cli_adr_label.Text += " " + client.ville.Trim();
          mail_cli = client.email.Trim();
        }

        else
        {
          // Walk-in clients take the first line's v_divers as name; invoices can override name and
          // two address lines from fac_info_cli.
          cli_nom_label.Text = gestion_comm1.elem_fac_vente_edit[0]["v_divers"].ToString();
          if (!_bl)
          {
            bd.Cmd.CommandText = "select * from fac_info_cli where fic_fac=@fac";
            bd.AjouterParam("@fac", _num_fac);
            DataTable tab = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(tab);
            if (tab.Rows.Count > 0)
            {
              cli_nom_label.Text = tab.Rows[0]["fic_nom"].ToString().Trim();
              cli_adr_label.Text = tab.Rows[0]["fic_adr1"].ToString().Trim() + "\n" + tab.Rows[0]["fic_adr2"].ToString().Trim();
            }
          }
          mail_cli = client.email.Trim();
        }
        if (client.cc_afacturage.ToUpper() == "O")
        {
          _afacturage = true;
        }
        _detail = client.cc_detail;
        // Immediate-settlement clients get a fixed sentence in the larger font; the client-delay
        // block below can still overwrite this text.
        if (_detail == "R")
        {
          retard_label.Font = police;
          retard_label.Text = "Client en règlement immédiat. Facture soldée.";
        }
        // Payment-mode letters map to labels; any other letter leaves the label empty.
        if (client._cc_mode_reglement.ToUpper() == "V")
        {
          mode_regl_label4.Text = "Virement";
        }
        else if (client._cc_mode_reglement.ToUpper() == "C")
        {
          mode_regl_label4.Text = "Chèque";
        }
        else if (client._cc_mode_reglement.ToUpper() == "T")
        {
          mode_regl_label4.Text = "Traite";
        }
        else if (client._cc_mode_reglement.ToUpper() == "E")
        {
          mode_regl_label4.Text = "Espèces";
        }
        // For invoices with a client-specific delay, this overrides the global due date and
        // rewrites the late-payment text, starting with the escompte sentence. Type "I" counts
        // delai days from the invoice date. Type "F" counts them from the last day of the invoice
        // month, so a delay of 30 on the 10th of a 31-day month gives a due date 30 days after the
        // 31st, with interest from the day after.
        if (!_bl && client.delai_reglement > 0)
        {
          if (tauxEscompte > 0)
          {
            message_retard_local = "Escompte accordé en cas de règlement anticipé : " + tauxEscompte + " %\n";
          }
          else
          {
            message_retard_local = "En application de la loi, aucun escompte ne sera accordé en cas de paiement anticipé.\n";
          }
          int delai1 = client.delai_reglement;
          int delai2 = delai1 + 1;
          if (client.type_delai == "I")
          {
            echeance_label3.Text = date_fac.AddDays(delai1).ToShortDateString();
            retard_label.Text = message_retard_local + Class_params.message_retard + " Ces intérêts seront dus à partir du " + date_fac.AddDays(delai2).ToShortDateString() + ".";
          }
          else if (client.type_delai == "F")
          {
            // la date d'écheance est la fin du mois
            DateTime fin = date_fac;
            // Steps one day at a time until the month changes, then steps back one day to land on
            // the last day of the invoice month.
            while (fin.Month == date_fac.Month)
            {
              fin = fin.AddDays(1);
            }
            fin = fin.AddDays(-1);
            echeance_label3.Text = fin.AddDays(delai1).ToShortDateString();
            retard_label.Text = message_retard_local + Class_params.message_retard + " Ces intérêts seront dus à partir du " + fin.AddDays(delai2).ToShortDateString() + ".";
          }
        }

        // A client reference replaces whatever the BL branch wrote into the reference label, since
        // this is an assignment, not an append.
        DataSet_clients dts = new DataSet_clients();
        datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter ta = new datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter();
        ta.FillBy_cli(dts.reference_client, cliid);
        if (dts.reference_client.Rows.Count > 0)
        {
          ref_cli_label.Text = "Référence : " + dts.reference_client.Rows[0]["refcli_ref"];
        }
        if (ref_bl.Trim().Length > 0)
        {
          if (ref_cli_label.Text.Trim().Length > 0)
          {
            ref_cli_label.Text += "   ";
          }
          ref_cli_label.Text += "REF BL : " + ref_bl;
        }
        hashtab_fam.Clear();
        // Window title: document title plus client name with line breaks turned into spaces. It
        // later names the print job, the PDF file and the CSV file.
        Text = fac_num_label.Text + " " + cli_nom_label.Text.Replace("\n", " ");
        Text = Text.Trim();
        bool b_recap_BL = _recap_bl;
        string strBon = "";
        // strBon ends with the last line's order reference. The fuel checks compare the trimmed,
        // upper-cased label exactly, or test the raw label for a case-sensitive prefix such as a
        // name followed by " 1".
        foreach (DataRow row1 in gestion_comm1.elem_fac_vente_edit.Select("1=1"))
        {
          strBon = row1["blv_ref_bon"].ToString().Trim();
          if (Class_params.station)
          {
            if (row1["v_libelle"].ToString().Trim().ToUpper() == "FOD" ||
                row1["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                row1["v_libelle"].ToString().Trim().ToUpper() == "GNR" ||
                row1["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
              row1["v_libelle"].ToString().StartsWith("FUEL 1") ||
              row1["v_libelle"].ToString().StartsWith("FOD 1") ||
              row1["v_libelle"].ToString().StartsWith("GNR 1") ||
              row1["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")
            )
            { fod = true; }
          }
          if (Class_params.station)
          {
            if (row1["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" ||
                row1["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                row1["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" ||
                row1["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"||
                row1["v_libelle"].ToString().StartsWith("SP BLEU 1") ||
                row1["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")||
              row1["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")||
                row1["v_libelle"].ToString().StartsWith("GO BLEU 1")
            )
            { carbu_bleu = true; }
          }
        }
        // Detail modes N and G print one row per aggregate key, so only distinct keys are counted.
        // Notice rows are added on top and the page count is ceil(count / 14); for example 20 keys
        // plus a heating-fuel notice give 23 rows and 2 pages.
        if (_detail.ToUpper() == "N" || _detail.ToUpper() == "G")
        {
          int nb_art = 0;
          tab_recap_prod.Clear();
          foreach (DataRow row in gestion_comm1.elem_fac_vente_edit.Rows)
          {
            // A zero quantity counts as 1 so the unit price division cannot divide by zero.
            decimal qt = 1;
            if (Convert.ToDecimal(row["v_qte"]) != 0) { qt = Convert.ToDecimal(row["v_qte"]); }
            decimal pu = Math.Round(Convert.ToDecimal(row["v_ht"]) / qt, 2, MidpointRounding.AwayFromZero);
            // The first line with a given TVA code creates its entry, named with the code's TVA
            // label; every line then adds its HT to the base and its TVA to the amount.
            if (!tab_tva.ContainsKey(row["v_ctva"].ToString()))
            {
              montant_tva tva1 = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row["v_ctva"]));
              tab_tva.Add(row["v_ctva"].ToString(), tva1);
            }
            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row["v_ht"]);
            ((montant_tva)tab_tva[row["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row["v_tva"]);
            string ref_art = "";
            string ref_art2 = "";
            string lib_art2 = "";
            // Mode N keys by family label plus a space, with no reference. Mode G keys by the
            // article's first reference and builds the label from the article name, plus capacity
            // and unit when capacity is set and non-zero.
            if (_detail.ToUpper() == "N")
            {
              ref_art = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_famille"])[0]["fam_libelle"] + " ";
              ref_art2 = "";
              lib_art2 = ref_art;
            }
            else
            {
              ref_art = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"])[0]["ra_ref"].ToString();
              ref_art2 = ref_art;
              lib_art2 = Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_libelle"].ToString();
              if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_capacite"].ToString()) != 0)
              {
                lib_art2 = lib_art2 + " " + Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_capacite"].ToString()) + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row["v_art"])[0]["art_unite"];
              }
            }
            // A new key stores the first line's unit price; later lines with the same key only add
            // quantity, HT and TVA.
            if (!tab_recap_prod.Contains(ref_art))
            {
              nb_art++;
              tab_recap_prod.Add(ref_art, new recap_prod(ref_art2, lib_art2, qt, pu, Convert.ToDecimal(row["v_ht"]), Convert.ToDecimal(row["v_tva"])));
            }
            else
            {
              ((recap_prod)tab_recap_prod[ref_art])._qte += qt;
              ((recap_prod)tab_recap_prod[ref_art])._ht += Convert.ToDecimal(row["v_ht"]);
              ((recap_prod)tab_recap_prod[ref_art])._tva += Convert.ToDecimal(row["v_tva"]);
            }
          }
          // Reserves rows for the notices written after the lines: 3 for heating fuel, 5 for dyed
          // fuel and 2 when the company name contains the tested text.
          if (fod) { nb_art += 3; }
          if (carbu_bleu) { nb_art += 5; }
          if (Class_societe._raison_sociale.ToUpper().Contains("GPO")) { nb_art += 2; }
          nb_pages = (int)Math.Ceiling((decimal)nb_art / (decimal)nb_ligne_max);
        }
        else
        {
          // Other detail modes count rows through Calcul_nb_pages, which also fills tab_recap_prod
          // for the cadencier recap written later; the fuel flags are already set by the scan
          // above.
          Calcul_nb_pages(gestion_comm1.elem_fac_vente_edit.Select("1=1"), b_recap_BL);
        }

        // A document with nothing to count still gets one page.
        if (nb_pages <= 0)
        {
          nb_pages = 1;
        }
        // Grid 0 is the designer grid; pages 2 to nb_pages each get a new panel and grid, and each
        // call moves recap_panel, so it ends up on the last page.
        tab_data = new DataGridView[nb_pages];
        tab_data[0] = dataGridView1;
        if (nb_pages > 1)
        {
          page_label.Text = "Page 1/" + nb_pages;
          for (int contp = 2; contp <= nb_pages; contp++)
          {
            Creer_page(contp);
          }
        }
        // Rows from an earlier load are cleared; the recap grid is reset to header height and
        // grown again once its rows are known.
        dataGridView1.Rows.Clear();
        recap_tva_dataGridView1.Rows.Clear();
        recap_tva_dataGridView1.Height = 20;
        DataGridView dtgrid = tab_data[0];
        int numBuff = 0;
        int numPage;
        int division;
        // Lines are sorted by BL date and then BL id so that all lines of one BL are consecutive;
        // the BL grouping loop closes a BL when blv_id changes.
        string order = "blv_date asc , blv_id asc";
        if (_detail.ToUpper() == "N" || _detail.ToUpper() == "G")
        {
          // One row per aggregate. Hashtable enumeration order is not insertion order, so rows do
          // not follow the line order.
          foreach (string str in tab_recap_prod.Keys)
          {
            // The quotient selects the page grid. For example, numBuff 14 gives division 1, the
            // second page; the counter then moves to the next slot.
            division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
            numBuff += 1;
            dtgrid = tab_data[division];
            dtgrid.Rows.Add();
            // Mode N shows only the family label, HT and TTC. Mode G replaces the label, looks up
            // the TVA code through the reference's article, shows the unit price as HT / quantity
            // rounded to cents, and draws the reference as a barcode.
            dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = str;
            dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[str])._ht;
            dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[str])._ht + ((recap_prod)tab_recap_prod[str])._tva;
            if (_detail.ToUpper() == "G")
            {
              dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[str])._lib;
              dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + Class_params.data.gestion_comm1.ref_article.Select("ra_ref='" + ((recap_prod)tab_recap_prod[str])._ref + "'")[0]["ra_art"])[0]["art_tva"].ToString();
              // A zero summed quantity prints the whole HT as unit price with quantity 1.
              if (((recap_prod)tab_recap_prod[str])._qte != 0)
              {
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[str])._ht / ((recap_prod)tab_recap_prod[str])._qte, 2, MidpointRounding.AwayFromZero);
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[str])._qte.ToString("0");
              }
              else
              {
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = Math.Round(((recap_prod)tab_recap_prod[str])._ht, 2, MidpointRounding.AwayFromZero);
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = 1;
              }
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(((recap_prod)tab_recap_prod[str])._ref, hauteurcode);
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = ((recap_prod)tab_recap_prod[str])._ref;

            }

          }
        }
        else
        {
          // Without BL grouping each line becomes one row, possibly followed by warranty and
          // eco-tax rows that Calcul_nb_pages also counts.
          if (!b_recap_BL)
          {
            foreach (DataRow row1 in gestion_comm1.elem_fac_vente_edit.Select("1=1", order))
            {
              ClassArticle art = new ClassArticle(Convert.ToInt32(row1["v_art"]), false, bd);
              division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
              numBuff += 1;
              dtgrid = tab_data[division];

              // pu is the line TTC after discount and pv the TTC before it, since v_remise is
              // added back. rem is the discount percent: HT 80, TVA 16 and remise 24 give pu 96
              // and pv 120, so 100 × 96 / 120 = 80 and rem = 20.00. pa is the pre-discount unit
              // HT: 120 / 2 units / 1.20 at a 20 % rate gives 50.00.
              decimal pu = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
              decimal pv = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]) + Convert.ToDecimal(row1["v_remise"]);
              decimal rem = 0;
              if (pv != 0)
              {
                rem = 100 - Math.Round(100 * pu / pv, 2, MidpointRounding.AwayFromZero);
              }
              decimal qt = 1;
              if (Convert.ToDecimal(row1["v_qte"]) != 0)
              {
                qt = Convert.ToDecimal(row1["v_qte"]);
              }
              decimal pa = Math.Round(pv / qt / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row1["v_ctva"])[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
              if (!tab_tva.ContainsKey(row1["v_ctva"].ToString()))
              {
                montant_tva tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row1["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row1["v_ctva"]));
                tab_tva.Add(row1["v_ctva"].ToString(), tva);
              }
              ((montant_tva)tab_tva[row1["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row1["v_ht"]);
              ((montant_tva)tab_tva[row1["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row1["v_tva"]);
              dtgrid.Rows.Add();
              // Lines with no discount, price or total get no code, quantity or amount cells, so
              // text-only lines print just their label.
              if (rem != 0 || pa != 0 || pu != 0)
              {
                dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_ctva"].ToString();
                // Packages are the quantity divided by the order unit, rounded half away from
                // zero; 25 units in packs of 12 show 2.
                if (art.art_unite_commande > 0)
                {
                  decimal cont = Math.Round(qt / art.art_unite_commande, 0, MidpointRounding.AwayFromZero);
                  dtgrid[colis_Column1.Index, dtgrid.RowCount - 1].Value = cont.ToString();
                }
                // Format "0" rounds fractional quantities for display only.
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = qt.ToString("0");
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = pa.ToString("0.00");
                dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_ht"];
                dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
                if (rem != 0)
                {
                  dtgrid[Column_remise.Index, dtgrid.RowCount - 1].Value = rem.ToString("0.00");
                }
              }
              string cpl_lib = "";
              string code = "";
              string cpl_lib2 = "";

              // Clothing articles (type V) show the article name, draw the barcode of the exact
              // reference in v_ref, and build size plus colour from prop_vetement. Any lookup that
              // finds no row throws and ends the load through the outer handler.
              if (Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_type"].ToString().ToUpper() == "V")
              {
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim();
                if (art.url_image.Trim().Length > 0)
                {
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                }
                code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"] + " and ra_id=" + row1["v_ref"])[0]["ra_ref"].ToString();
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"];
                cpl_lib = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row1["v_art"] + " and pv_ref=" + row1["v_ref"])[0]["pv_taille"])[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row1["v_art"] + " and pv_ref=" + row1["v_ref"])[0]["pv_couleur"])[0]["coul_libelle"];
              }
              else
              {
                // The line's own label wins when it is longer than the article name and does not
                // start with it, or when the article name contains "VARIABLE". For an article
                // "CAFE", a line "THE VERT" prints as is, while "CAFE MOULU" starts with "CAFE"
                // and falls to the branch that prints the article name.
                if ((Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim().Length < row1["v_libelle"].ToString().Trim().Length && Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim() != row1["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim().Length))
                    || Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().ToUpper().Contains("VARIABLE"))
                {
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_libelle"];
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  cpl_lib = "";
                }
                else
                {
                  // The article name is printed, and cpl_lib gets conditioning, capacity and unit
                  // when capacity is non-zero; a failed conversion or lookup leaves cpl_lib empty.
                  cpl_lib2 = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim();
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = cpl_lib2;
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  try
                  {
                    if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_capacite"].ToString().Trim()) != 0)
                    {
                      cpl_lib = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_conditionnement"])[0]["cond_libelle"] + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_capacite"] + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_unite"];
                    }
                  }
                  catch (Exception)
                  {
                    cpl_lib = "";
                  }
                  // Greedy word wrap at 30 characters. test is reset for every word, so a later
                  // short word can still join the first line: "AAAAAAAAAA" + 20 B's would give 31
                  // characters, so the B's go to line two, but a following "CC" fits (13
                  // characters) and joins line one. A single long word is cut at character 30.
                  if (cpl_lib.Trim().Length > 0 && cpl_lib2.Length > taille_max_lib)
                  {
                    //=> mise en page sur 2 lignes
                    string[] tabl = cpl_lib2.Split(' ');
                    string design_col = dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value.ToString().Trim();
                    if (tabl.Length > 1)
                    {
                      //mots
                      design_col = tabl[0];
                      string design_col2 = "";
                      for (int cont = 1; cont < tabl.Length; cont++)
                      {
                        bool test = true;
                        if ((design_col + " " + tabl[cont]).Length <= taille_max_lib && test)
                        {
                          design_col = design_col + " " + tabl[cont];
                        }
                        else
                        {
                          test = false;
                        }
                        if (!test)
                        {
                          if (design_col2.Length > 0)
                          {
                            design_col2 += " ";
                          }
                          design_col2 += tabl[cont];
                        }
                      }
                      design_col = design_col + "\n" + design_col2;
                    }
                    else
                    {
                      design_col = design_col.Substring(0, taille_max_lib) + "\n" + design_col.Substring(taille_max_lib, design_col.Length - taille_max_lib);
                    }
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = design_col;
                    if (art.url_image.Trim().Length > 0)
                    {
                      dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                    }
                  }
                }

                // An article with no reference gets a warning and the barcode of "XXXX".
                if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"]).Length == 0)
                {
                  MessageBox.Show("Probleme référence non trouvée pour article : " + row1["v_art"] + " " + row1["v_libelle"]);
                  code = "XXXX";
                }
                else
                {
                  // The default is the article's first reference by ra_id. With the
                  // typed-reference option, a v_divers of 4 to 14 trimmed characters replaces it;
                  // otherwise the loop keeps overwriting, so the last 13-character reference wins,
                  // e.g. of three references of lengths 5, 13 and 13 the third is used.
                  code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc")[0]["ra_ref"].ToString();
                  if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                  {
                    try
                    {
                      if (row1["v_divers"].ToString().Trim().Length > 3 && row1["v_divers"].ToString().Trim().Length < 15)
                      {
                        code = row1["v_divers"].ToString().Trim();
                      }
                      else
                      {
                        foreach (DataRow rowRef in Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc"))
                        {
                          if (rowRef["ra_ref"].ToString().Trim().Length == 13)
                          {
                            code = rowRef["ra_ref"].ToString().Trim();
                          }
                        }
                      }
                    }
                    catch (Exception err)
                    {
                      ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                  }
                }
                // The first stored picture of the article fills the image column; clothing
                // articles skip this lookup.
                bd.Cmd.CommandText = "select * from image_article where ia_art=@art";
                bd.AjouterParam("@art", row1["v_art"]);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtImgArticle = new DataTable();
                bd.DataAdapter.Fill(dtImgArticle);
                if (dtImgArticle.Rows.Count > 0)
                {
                  dtgrid[Column_image.Index, dtgrid.RowCount - 1].Value = ClassOutils.BinaryToImage((byte[])dtImgArticle.Rows[0]["ia_image"]);
                }
              }
              // The cell shows the barcode image while the Tag keeps the reference text.
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(code, hauteurcode);
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = code;
              // With the long-label option, a reference over 20 characters or a name over 45 is
              // split over two rows: the first row gets the first 45 name characters and the first
              // 20 reference characters between asterisks, the second gets the rest. A
              // 26-character reference gives 20 and 6.
              if (Program._long_lib)
              {
                int _design_colonne_taille = 20;
                int _ref_colonne_taille = 45;
                if (code.Length > _design_colonne_taille || cpl_lib2.Length > _ref_colonne_taille)
                {
                  //=> mise en page sur 2 lignes
                  string lib1 = "";
                  string lib2 = "";
                  string ch2 = "";
                  string ch3 = "";
                  if (code.Length > _design_colonne_taille)
                  {

                    lib1 = code.Substring(0, _design_colonne_taille);
                    lib2 = code.Substring(_design_colonne_taille, code.Length - _design_colonne_taille);
                  }
                  else
                  {
                    lib1 = code;
                  }
                  if (cpl_lib2.Length > _ref_colonne_taille)
                  {

                    ch2 = cpl_lib2.Substring(0, _ref_colonne_taille);
                    ch3 = cpl_lib2.Substring(_ref_colonne_taille, cpl_lib2.Length - _ref_colonne_taille);
                  }
                  else
                  {
                    ch2 = cpl_lib2;
                  }
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ch2;
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "*" + lib1 + "*";
                  dtgrid.Rows.Add();
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ch3;
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = lib2;
                }
              }
              // Warranty rows take their own slot, which may fall on the next page.
              if (art.garantie > 0)
              {
                string chaine = "garantie : " + art.garantie + " mois ";
                division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                numBuff += 1;
                dtgrid = tab_data[division];
                dtgrid.Rows.Add();
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = chaine;
              }
              // Eco-tax rows depend on the company option; Calcul_nb_pages counts them only
              // outside BL grouping, which is this branch.
              if (societe_parametres.FormParamsDivers.vente_ecotaxe && art.art_ecotaxe > 0)
              {
                string chaine = "dont ecotaxe : " + art.art_ecotaxe;
                division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                numBuff += 1;
                dtgrid = tab_data[division];
                dtgrid.Rows.Add();
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = chaine;
              }
            }
          }//!b_recap_BL
          else
          {
            // State of the BL being written: its id, printed number, date and running HT and TTC
            // totals; a BL is closed when the next line belongs to another BL, or after the loop.
            int num_bl = 0;
            string aff = "";
            DateTime date = Class_params.date_null;
            decimal total_ht = 0;
            decimal total_ttc = 0;
            tab_recap_prod_BL.Clear();
            strBon = "";
            foreach (DataRow row1 in gestion_comm1.elem_fac_vente_edit.Select("1=1", order))
            {
              ClassArticle art = new ClassArticle(Convert.ToInt32(row1["v_art"]), false, bd);
              // Unit HT and TTC, rounded to cents, used for the P grouping key and unit price; a
              // zero quantity keeps the line totals.
              decimal MtHt2articleUnite = Convert.ToDecimal(row1["v_ht"]);
              decimal MtTTC2articleUnite = Math.Round(Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]), 2, MidpointRounding.AwayFromZero);
              if (Convert.ToDecimal(row1["v_qte"]) != 0)
              {
                MtHt2articleUnite = Math.Round(Convert.ToDecimal(row1["v_ht"]) / Convert.ToDecimal(row1["v_qte"]), 2, MidpointRounding.AwayFromZero);
                MtTTC2articleUnite = Math.Round((Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"])) / Convert.ToDecimal(row1["v_qte"]), 2, MidpointRounding.AwayFromZero);
              }
              // A new blv_id closes the previous BL, if any: its P aggregates, total row, optional
              // client order and customer reference rows, consumption match and separator. The new
              // BL's values are then taken from this line.
              if (num_bl != Convert.ToInt32(row1["blv_id"]))
              {
                // The very first line has no BL to close.
                if (num_bl > 0)
                {
                  if (_presentation == "P")
                  {
                    foreach (string ref_art2 in tab_recap_prod_BL.Keys)
                    {
                      division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                      numBuff += 1;
                      dtgrid = tab_data[division];
                      dtgrid.Rows.Add();
                      dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(((recap_prod)tab_recap_prod_BL[ref_art2])._ref, hauteurcode);
                      dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = ((recap_prod)tab_recap_prod_BL[ref_art2])._ref;
                      dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art2])._lib;
                      dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art2])._pu.ToString("0.00");
                      dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art2])._qte.ToString("0");
                      dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art2])._ht.ToString("0.00");
                      dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[ref_art2])._tva + ((recap_prod)tab_recap_prod_BL[ref_art2])._ht).ToString("0.00");
                      // Aggregated rows get the literal TVA code 2 rather than a looked-up code.
                      dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = 2;
                    }
                    tab_recap_prod_BL.Clear();
                  }
                  division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                  numBuff += 1;
                  dtgrid = tab_data[division];
                  dtgrid.Rows.Add();
                  // The total row shows "BL" with the id, or with blv_num_bl when that is set.
                  // When a client order exists it shows id and date in the reference cell and the
                  // order number as the designation instead.
                  dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + num_bl;
                  if (aff.Trim().Length > 0)
                  {
                    dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + aff.Trim();
                  }
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "Total BL du " + date.ToShortDateString();
                  bd.AjouterParam("@bl", num_bl);
                  bd.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
                  bd.DataAdapter.SelectCommand = bd.Cmd;
                  DataTable dtCmdeCli = new DataTable();
                  bd.DataAdapter.Fill(dtCmdeCli);
                  if (dtCmdeCli.Rows.Count > 0)
                  {
                    dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + num_bl + " " + date.ToShortDateString();
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "  - Bon de commande client n° " + dtCmdeCli.Rows[0]["nbccbl_numero"].ToString().Trim();
                  }
                  dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = total_ht.ToString("0.00");
                  dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = total_ttc.ToString("0.00");
                  dtgrid.Rows[dtgrid.RowCount - 1].DefaultCellStyle.Font = font_typ;
                  // strBon still holds the reference of the BL being closed, because it is
                  // reassigned only after this block. Here the counter moves before the page is
                  // chosen.
                  if (strBon.Trim().Length > 0)
                  {
                    //rajout ref customer order
                    numBuff += 1;
                    division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                    dtgrid = tab_data[division];
                    dtgrid.Rows.Add();
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "REF BON : " + strBon.ToString().Trim();
                  }
                  // The filter text is the BL date's default string plus a dot and three-digit
                  // milliseconds, so 7 ms becomes ".007". A matching row sets _info_conso for the
                  // registration recap.
                  if (_conso != null)
                  {
                    string millisec = date.Millisecond.ToString();
                    while (millisec.Length < 3)
                    {
                      millisec = "0" + millisec;
                    }
                    DataRow[] row_conso = _conso.Select("ic_date='" + date + "." + millisec + "'");
                    if (row_conso.Length > 0)
                    {
                      _info_conso = true;
                      string ch = row_conso[0]["vc_immat"].ToString();
                      if (row_conso[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(row_conso[0]["ic_km"]) != 0)
                      {
                        ch += " (" + row_conso[0]["ic_km"].ToString().Trim() + " km)";
                      }
                    }
                  }
                  // Every presentation except "T" adds an empty separator row after the total.
                  if (_presentation != "T")
                  {
                    division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                    numBuff += 1;
                    dtgrid = tab_data[division];
                    dtgrid.Rows.Add();
                  }
                }
                // Starts the next BL with this line's id, printed number, date, totals and order
                // reference.
                num_bl = Convert.ToInt32(row1["blv_id"]);
                aff = "";
                if (row1["blv_num_bl"].ToString().Trim().Length > 0)
                    aff = row1["blv_num_bl"].ToString().Trim();
                date = Convert.ToDateTime(row1["v_date"]);
                total_ht = Convert.ToDecimal(row1["v_ht"]);
                total_ttc = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
                strBon = row1["blv_ref_bon"].ToString().Trim();
              }
              else
              {
                total_ht += Convert.ToDecimal(row1["v_ht"]);
                total_ttc += Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
              }
              // TVA is summed for every line whatever the presentation, so totals do not depend on
              // what is printed.
              if (!tab_tva.ContainsKey(row1["v_ctva"].ToString()))
              {
                montant_tva tva1 = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row1["v_ctva"])[0]["tva_libelle"].ToString(), Convert.ToInt16(row1["v_ctva"]));
                tab_tva.Add(row1["v_ctva"].ToString(), tva1);
              }
              ((montant_tva)tab_tva[row1["v_ctva"].ToString()]).tva_base += Convert.ToDecimal(row1["v_ht"]);
              ((montant_tva)tab_tva[row1["v_ctva"].ToString()]).tva_montant += Convert.ToDecimal(row1["v_tva"]);
              // Presentation "" prints each line with the same discount and price arithmetic as
              // the ungrouped branch, then picks the label by article type.
              if (_presentation == "")
              {
                division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                numBuff += 1;
                dtgrid = tab_data[division];
                dtgrid.Rows.Add();
                dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_ctva"].ToString();
                decimal pu = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
                decimal pv = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]) + Convert.ToDecimal(row1["v_remise"]);
                decimal rem = 0;
                if (pv != 0)
                {
                  rem = 100 - Math.Round(100 * pu / pv, 2, MidpointRounding.AwayFromZero);
                }
                decimal qt = 1;
                if (Convert.ToDecimal(row1["v_qte"]) != 0)
                {
                  qt = Convert.ToDecimal(row1["v_qte"]);
                }
                decimal pa = Math.Round(pv / qt / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row1["v_ctva"])[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = pa.ToString("0.00");
                if (rem != 0)
                {
                  dtgrid[Column_remise.Index, dtgrid.RowCount - 1].Value = rem.ToString("0.00");
                }
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = qt.ToString("0");
                dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_ht"];
                dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]);
                string cpl_lib = "";
                string code = "";
                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_type"].ToString().ToUpper() == "V")
                {
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim();
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"] + " and ra_id=" + row1["v_ref"])[0]["ra_ref"].ToString();
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"];
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  try
                  {
                    cpl_lib = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row1["v_art"] + " and pv_ref=" + row1["v_ref"])[0]["pv_taille"])[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row1["v_art"] + " and pv_ref=" + row1["v_ref"])[0]["pv_couleur"])[0]["coul_libelle"];
                  }
                  catch (Exception)
                  {
                    cpl_lib = "";
                  }
                }
                else if (Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_type"].ToString().ToUpper() == " ")
                {
                  if (Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim().Length < row1["v_libelle"].ToString().Trim().Length && Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim() != row1["v_libelle"].ToString().Substring(0, Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim().Length))
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_libelle"];
                    if (art.url_image.Trim().Length > 0)
                    {
                      dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                    }
                    cpl_lib = "";
                  }
                  else
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString().Trim();
                    if (art.url_image.Trim().Length > 0)
                    {
                      dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                    }

                    try
                    {
                      if (Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_capacite"]) != 0)
                      {
                        cpl_lib = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_conditionnement"])[0]["cond_libelle"] + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_capacite"] + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_unite"];
                      }
                    }
                    catch (Exception)
                    {
                      cpl_lib = "";
                    }
                  }
                  code = "";
                  if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"]).Length == 0)
                  {
                    MessageBox.Show("Article " + row1["v_libelle"] + " id=" + row1["v_art"] + " n'a pas de référence !");
                  }
                  else
                  {
                    code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc")[0]["ra_ref"].ToString();
                    if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                    {
                      try
                      {
                        if (row1["v_divers"].ToString().Trim().Length > 3 && row1["v_divers"].ToString().Trim().Length < 15)
                        {
                          code = row1["v_divers"].ToString().Trim();
                        }
                        else
                        {
                          foreach (DataRow rowRef in Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc"))
                          {
                            if (rowRef["ra_ref"].ToString().Trim().Length == 13)
                            {
                              code = rowRef["ra_ref"].ToString().Trim();
                            }
                          }
                        }
                      }
                      catch (Exception err)
                      {
                        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                      }
                    }
                  }
                }
                else
                {
                  // Other article types print the line label followed by cpl_lib, which is still
                  // empty here, and use the first reference unless a typed reference replaces it.
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = row1["v_libelle"] + " " + cpl_lib;
                  if (art.url_image.Trim().Length > 0)
                  {
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                  }
                  code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc")[0]["ra_ref"].ToString();
                  if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                  {
                    try
                    {
                      if (row1["v_divers"].ToString().Trim().Length > 3 && row1["v_divers"].ToString().Trim().Length < 15)
                      {
                        code = row1["v_divers"].ToString().Trim();
                      }
                      else
                      {
                        foreach (DataRow rowRef in Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"], "ra_id asc"))
                        {
                          if (rowRef["ra_ref"].ToString().Trim().Length == 13)
                          {
                            code = rowRef["ra_ref"].ToString().Trim();
                          }
                        }
                      }
                    }
                    catch (Exception err)
                    {
                      ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                  }
                }
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(code, hauteurcode);
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = code;
                // Wrapping runs only when a size/colour or conditioning text was found and the
                // shown label exceeds 30 characters; it uses the same greedy word fill as the
                // ungrouped branch.
                if (cpl_lib.Trim().Length > 0)
                {
                  if (dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value.ToString().Trim().Length > taille_max_lib)
                  {
                    //=> mise en page sur 2 lignes
                    string[] tabl = dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value.ToString().Trim().Split(' ');
                    string design_col = dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value.ToString().Trim();
                    if (tabl.Length > 1)
                    {
                      design_col = tabl[0];
                      string design_col2 = "";
                      for (int cont = 1; cont < tabl.Length; cont++)
                      {
                        bool test = true;
                        if ((design_col + " " + tabl[cont]).Length <= taille_max_lib && test)
                        {
                          design_col = design_col + " " + tabl[cont];
                        }
                        else
                        {
                          test = false;
                        }
                        if (!test)
                        {
                          if (design_col2.Length > 0)
                          {
                            design_col2 += " ";
                          }
                          design_col2 += tabl[cont];
                        }
                      }
                      design_col = design_col + "\n" + design_col2;
                    }
                    else
                    {
                      design_col = design_col.Substring(0, taille_max_lib) + "\n" + design_col.Substring(taille_max_lib, design_col.Length - taille_max_lib);
                    }
                    dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = design_col;
                    if (art.url_image.Trim().Length > 0)
                    {
                      dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Tag = art.url_image.Trim();
                    }
                  }
                }
                // Warranty rows are added here too; Calcul_nb_pages counts them for presentation
                // "".
                if (art.garantie > 0)
                {
                  string chaine = "garantie : " + art.garantie + " mois ";
                  division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                  numBuff += 1;
                  dtgrid = tab_data[division];
                  dtgrid.Rows.Add();
                  dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = chaine;
                }
              }//end if presentation
              else
              {
                // Presentation "P" groups by family label plus unit TTC in "N" format of the
                // current culture, e.g. "BOISSONS 1,50" under a French culture. Quantities, HT and
                // TVA add up; the unit price kept is the first line's unit HT.
                if (_presentation == "P")
                {
                  {
                    string pos = "";
                    string code = "";
                    string lib = "";
                    pos = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_famille"])[0]["fam_libelle"] + " " + MtTTC2articleUnite.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    code = "";
                    lib = pos;
                    if (!tab_recap_prod_BL.Contains(pos))
                    {
                      tab_recap_prod_BL.Add(pos, new recap_prod(code, lib, Convert.ToDecimal(row1["v_qte"]), MtHt2articleUnite, Convert.ToDecimal(row1["v_ht"]), Convert.ToDecimal(row1["v_tva"])));
                    }
                    else
                    {
                      ((recap_prod)tab_recap_prod_BL[pos])._qte += Convert.ToDecimal(row1["v_qte"]);
                      ((recap_prod)tab_recap_prod_BL[pos])._ht += Convert.ToDecimal(row1["v_ht"]);
                      ((recap_prod)tab_recap_prod_BL[pos])._tva += Convert.ToDecimal(row1["v_tva"]);
                    }
                  }
                }
              }
            }//end foreach
            // The last BL is never closed inside the loop, so its aggregates and total row are
            // written here with the same layout as above.
            if (_presentation == "P")
            {
              foreach (string ref_art in tab_recap_prod_BL.Keys)
              {
                division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                numBuff += 1;
                dtgrid = tab_data[division];
                dtgrid.Rows.Add();
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(((recap_prod)tab_recap_prod_BL[ref_art])._ref, hauteurcode);
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = ((recap_prod)tab_recap_prod_BL[ref_art])._ref;
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art])._lib;
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art])._pu.ToString("0.00");
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art])._qte.ToString("0");
                dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod_BL[ref_art])._ht.ToString("0.00");
                dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = (((recap_prod)tab_recap_prod_BL[ref_art])._tva + ((recap_prod)tab_recap_prod_BL[ref_art])._ht).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = 2;
              }
              tab_recap_prod_BL.Clear();
            }

            // A document with no lines still reaches this point with num_bl 0 and writes "BL 0".
            division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
            numBuff += 1;
            dtgrid = tab_data[division];
            dtgrid.Rows.Add();
            dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + num_bl;
            if (aff.Trim().Length > 0)
            {
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + aff.Trim();
            }
            dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "Total BL du " + date.ToShortDateString();
            dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = total_ht.ToString("0.00");
            dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = total_ttc.ToString("0.00");
            dtgrid.Rows[dtgrid.RowCount - 1].DefaultCellStyle.Font = font_typ;
            bd.AjouterParam("@bl", num_bl);
            bd.Cmd.CommandText = "select nbccbl_numero from numero_bon_commande_client_bl where nbccbl_bl=@bl";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dtCmdeCli2 = new DataTable();
            bd.DataAdapter.Fill(dtCmdeCli2);
            if (dtCmdeCli2.Rows.Count > 0)
            {
              dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = "BL " + num_bl + " " + date.ToShortDateString();
              dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "  - Bon de commande client n° " + dtCmdeCli2.Rows[0]["nbccbl_numero"].ToString().Trim();
            }
            if (strBon.Trim().Length > 0)
            {
              //rajout ref customer order
              numBuff += 1;
              division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
              dtgrid = tab_data[division];
              dtgrid.Rows.Add();
              dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "REF BON : " + strBon.Trim();
            }
            if (_conso != null)
            {
              string millisec = date.Millisecond.ToString();
              while (millisec.Length < 3)
              {
                millisec = "0" + millisec;
              }
              DataRow[] row_conso = _conso.Select("ic_date='" + date + "." + millisec + "'");
              if (row_conso.Length > 0)
              {
                _info_conso = true;
                string ch = row_conso[0]["vc_immat"].ToString();
                if (row_conso[0]["ic_km"].ToString().Trim() != "" && Convert.ToInt32(row_conso[0]["ic_km"]) != 0)
                {
                  ch += " (" + row_conso[0]["ic_km"].ToString().Trim() + " km)";
                }
              }
            }
            // The cadencier recap adds a blank row and a heading, then one row per entry of
            // tab_recap_prod. That table is filled by Calcul_nb_pages, so it must run before this
            // writer.
            if (Class_params.cadencier)
            {
              division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
              numBuff += 1;
              dtgrid = tab_data[division];
              dtgrid.Rows.Add();
              division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
              numBuff += 1;
              dtgrid = tab_data[division];
              dtgrid.Rows.Add();
              dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "RECAPITULATIF ...";
              foreach (string ref_art in tab_recap_prod.Keys)
              {
                division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
                numBuff += 1;
                dtgrid = tab_data[division];
                dtgrid.Rows.Add();
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Value = barcode.Draw(((recap_prod)tab_recap_prod[ref_art])._ref, hauteurcode);
                dtgrid[ref_Column1.Index, dtgrid.RowCount - 1].Tag = ((recap_prod)tab_recap_prod[ref_art])._ref;
                dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[ref_art])._lib;
                dtgrid[pu_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[ref_art])._pu.ToString("0.00");
                dtgrid[qte_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[ref_art])._qte.ToString("0");
                dtgrid[ht_Column1.Index, dtgrid.RowCount - 1].Value = ((recap_prod)tab_recap_prod[ref_art])._ht.ToString("0.00");
                dtgrid[ttc_Column1.Index, dtgrid.RowCount - 1].Value = (((recap_prod)tab_recap_prod[ref_art])._tva + ((recap_prod)tab_recap_prod[ref_art])._ht).ToString("0.00");
                dtgrid[code_tva_Column1.Index, dtgrid.RowCount - 1].Value = 2;
              }
            }
          }
        }
        // Both fuel kinds give a blank row, the maroon notice, two blank rows and the blue notice;
        // the counter moves by 3 per notice block even though more rows are added, and each block
        // lands on the grid chosen before it is added.
        if (fod && carbu_bleu)
        {
          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 3;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add(); dtgrid.Rows.Add();
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Style.ForeColor = Color.Maroon;
          dtgrid.Rows.Add(); dtgrid.Rows.Add();
          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 3;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add();
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Style.ForeColor = Color.Blue;
        }
        else if (fod)
        {
          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 3;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add(); dtgrid.Rows.Add();
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "PRODUIT A FISCALITE SPECIFIQUE ET AUX USAGES REGLEMENTES,\nINTERDIT A TOUS AUTRES USAGES NON SPECIALEMENT AUTORISES";
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Style.ForeColor = Color.Maroon;
        }
        else if (carbu_bleu)
        {

          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 3;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add(); dtgrid.Rows.Add(); dtgrid.Rows.Add();
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = "PRODUIT DETAXE AUX USAGES REGLEMENTES\nINTERDIT COMME CARBURANT DANS LES MOTEURS DE VEHICULES ROUTIERS !\nArrété du ministre de l'économie, des finances et de l'industrie\n du 1er Juillet 2004 et décision n°2876 du directeur regional des douanes\n et droits indirects de la Réunion en date du 04 octobre 2007.\nEmploi interdit en tout lieu dans les bateaux de plaisance privés.";
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Style.ForeColor = Color.Blue;
        }
        // Adds two rows and puts Class_params.stGPO in dark red on the second one.
        if (Class_societe._raison_sociale.ToUpper().Contains("GPO"))
        {
          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 2;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add(2);
          dtgrid.Rows[dtgrid.RowCount - 1].DefaultCellStyle.ForeColor = Color.DarkRed;
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Class_params.stGPO;
        }
        // The factoring notice goes on invoices only, after two blank rows.
        if ((_afacturage && Class_params.cadencier) && (!_bon && !_bl))
        {
          division = Math.DivRem(numBuff, nb_ligne_max, out numPage);
          numBuff += 3;
          dtgrid = tab_data[division];
          dtgrid.Rows.Add();
          dtgrid.Rows.Add();
          dtgrid.Rows.Add();
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Value = Form_edit_fac.st_affacturage;
          dtgrid[design_Column1.Index, dtgrid.RowCount - 1].Style.ForeColor = Color.Maroon;
        }
        //SOLDE
        if (societe_parametres.FormParamsDivers.fv_solde && !Class_params._facturation_immediate)
        {
          // The balance sums the client's ledger entries up to the invoice date, debits minus
          // credits; the client_gene option reads the general ledger through the client's account
          // instead. With the cash option, receipts in open tills are subtracted. Debits 500 and
          // credits 320 print "Débiteur de 180 €" in maroon, a negative sum prints "Créditeur",
          // and zero prints "soldé". Walk-in clients get no balance line.
          ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
          _bd.Cmd.CommandText = "select * from ecriture_client where ec_client=@cli and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
          if (Class_params.client_gene)
          {
            _bd.Cmd.CommandText = "select * from ecriture_comptable where ec_poste in (select cc_poste from client_credit where cc_id =@cli ) and ec_exo_cpt is null  and (ec_lt is null or ec_lt<>'A') and ec_date_ecr<=@date ";
          }
          _bd.AjouterParam("@cli", cliid);
          _bd.AjouterParam("@date", date_fac);
          DataTable rows = new DataTable();
          _bd.DataAdapter.SelectCommand = _bd.Cmd;
          _bd.DataAdapter.Fill(rows);
          decimal sum = 0;
          foreach (DataRow ecr in rows.Rows)
          {
            if (ecr["ec_deb_cred"].ToString().ToUpper() == "D")
            {
              sum += Convert.ToDecimal(ecr["ec_montant"]);
            }
            else
            {
              sum -= Convert.ToDecimal(ecr["ec_montant"]);
            }
          }
          if (Class_params.caisse && !Class_params.comptaFacEtReglImmediat)
          {
            _bd.Cmd.CommandText = "select case when sum(mc_montant) is null then 0 else sum(mc_montant) end as mt  from mvt_caisse where mc_client=@cli and mc_caisse in (select cais_id from caisse where cais_date_cloture is null)  and mc_date_mvt<=@date and mc_code='E' ";
            DataTable rows2 = new DataTable();
            _bd.DataAdapter.SelectCommand = _bd.Cmd;
            _bd.DataAdapter.Fill(rows2);
            foreach (DataRow ecr in rows2.Rows)
            {
              sum -= Convert.ToDecimal(ecr["mt"]);
            }
          }
          if (client.cc_detail.ToUpper() != "D")
          {
            solde_label.Text = "Votre compte est ";
            if (sum < 0)
            {
              solde_label.Text += "Créditeur de " + (-sum) + " € au " + date_fac.ToShortDateString();
            }
            else if (sum > 0)
            {
              solde_label.ForeColor = Color.Maroon;
              solde_label.Text += "Débiteur de " + sum + " € au " + date_fac.ToShortDateString();
            }
            else if (sum == 0)
            {
              solde_label.Text += "soldé au " + date_fac.ToShortDateString();
            }
            solde_label.Visible = true;
            solde_label.BringToFront();
          }
        }
        //fin SOLDE
        decimal total = 0;
        decimal totHT = 0;
        decimal totTVA = 0;
        // Net to pay is the sum of every base plus every stored TVA amount. For a code whose label
        // contains "NP", the grid shows base × rate instead (base 100 at 8.5 % shows 8.50) and the
        // non-collected VAT notice appears, while the total still adds the stored amount.
        foreach (montant_tva tva in tab_tva.Values)
        {
          recap_tva_dataGridView1.Rows.Add();
          recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = tva.tva_id;
          recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_lib;
          recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_base.ToString("0.00");
          recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = tva.tva_montant.ToString("0.00");
          if (tva.tva_lib.ToUpper().Contains("NP"))
          {
            tva_np_label.Visible = true;
            decimal mt_nr = Math.Round(tva.tva_base * Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + tva.tva_id)[0]["tva_taux"]) / 100, 2, MidpointRounding.AwayFromZero);
            recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = mt_nr;
          }
          total += tva.tva_montant + tva.tva_base;
          totHT += tva.tva_base;
          totTVA += tva.tva_montant;
        }
        // The total row only appears when several TVA codes are present.
        if (tab_tva.Count > 1)
        {
          recap_tva_dataGridView1.Rows.Add();
          recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = "Total";
          recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = totHT.ToString("0.00");
          recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = totTVA.ToString("0.00");
        }
        // Height is a 20-pixel header plus the template height per row, so three rows of 16 give
        // 68.
        recap_tva_dataGridView1.Height = 20 + (recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height);
        // Written in "N" format of the current culture; LettreChange and the print methods parse
        // it back with Convert.ToDecimal under the same culture.
        a_payer_label.Text = total.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
        // A negative invoice total is titled as a credit note.
        if (!_bl && total < 0)
        {
          fac_num_label.Text = "AVOIR N° " + _num_fac;
          fac_date_label.Text = "établi le " + date_fac.ToShortDateString();
        }
        bd.Cmd.CommandText = "select regl_montant,mr_libelle "
                             + " from reglement join mode_reglement on regl_fac=@regl_fac  and mr_id=regl_mode order by regl_ordre ";
        bd.AjouterParam("@regl_fac", _num_fac);
        DataTable dtR = new DataTable();
        bd.DataAdapter.SelectCommand = bd.Cmd;
        bd.DataAdapter.Fill(dtR);
        // Recorded payments replace the due-date panel with a grid of mode and amount in
        // regl_ordre order, plus a "TOTAL Réglé" row when there are several; the grid height
        // follows the same header-plus-rows formula.
        if (dtR.Rows.Count > 0)
        {
          REGl_ppanel1.Visible = false;
          reglements_dataGridView2.Visible = true;
          decimal regl = 0;
          foreach (DataRow regl_row in dtR.Rows)
          {
            reglements_dataGridView2.Rows.Add();
            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = regl_row["mr_libelle"];
            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = (Convert.ToDecimal(regl_row["regl_montant"])).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            regl += Convert.ToDecimal(regl_row["regl_montant"]);
          }
          if (dtR.Rows.Count > 1)
          {
            reglements_dataGridView2.Rows.Add();
            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mode.Index].Value = "TOTAL Réglé";
            reglements_dataGridView2.Rows[reglements_dataGridView2.Rows.Count - 1].Cells[Column_mt.Index].Value = regl.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
          }
          reglements_dataGridView2.Height = 20 + (reglements_dataGridView2.RowCount * reglements_dataGridView2.RowTemplate.Height);
        }
        else
        {
          REGl_ppanel1.Visible = true;
          reglements_dataGridView2.Visible = false;
        }
      }
      catch (IndexOutOfRangeException err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }

    /// <summary>
    /// Opens the bill-of-exchange form with the net to pay parsed from its label, the invoice date,
    /// the invoice number and the client.
    /// </summary>
    private void LettreChange()
    {
      try
      {
        var printForm = new FormLettreDeChange(Convert.ToDecimal(a_payer_label.Text), _date_fac, _num_fac, _num_cli);
        printForm.Show();
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }


    }


    /// <summary>
    /// Counts the rows that the BL-grouped and line-by-line writers will add, so the pages created
    /// beforehand cover every slot. In cadencier mode it also builds tab_recap_prod, which the
    /// writer prints later. The result goes to nb_pages; on error it is logged and nb_pages keeps
    /// its previous value.
    /// </summary>
    private void Calcul_nb_pages(DataRow[] dt, bool recap_bl)
    {
      try
      {
        tab_recap_prod.Clear();
        tab_recap_prod_BL.Clear();
        int nb = dt.Length;
        // Presentations "T" and "P" print no individual lines, so only total and group rows count
        // for them.
        if (_presentation == "T" || _presentation == "P")
        {
          nb = 0;
        }
        // Lines printed one by one add a warranty row when the article has a warranty, and
        // outside the BL layout an eco-tax row when the article has one.
        if (!recap_bl || _presentation == "")
        {
          // Loads every article once just to count warranty and eco-tax rows, with its own
          // database object.
          ClassBD bdArt = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
          foreach (DataRow rowArt in dt)
          {
            ClassArticle artNb = new ClassArticle(Convert.ToInt32(rowArt["v_art"]), false, bdArt);
            if (artNb.garantie > 0)
            {
              nb++;
            }
            if (!recap_bl && societe_parametres.FormParamsDivers.vente_ecotaxe && artNb.art_ecotaxe > 0)
            {
              nb++;
            }
          }
        }
        // Each new BL counts its total row, a separator unless "T", and a customer reference row
        // when blv_ref_bon is set; the per-BL key table is cleared at each change.
        if (recap_bl)
        {
          int num_bl = 0;
          string bon = "";
          foreach (DataRow row1 in dt)
          {
            bon = row1["blv_ref_bon"].ToString().Trim();
            if (num_bl != Convert.ToInt32(row1["v_bl"]))
            {
              num_bl = Convert.ToInt32(row1["v_bl"]);
              nb += 1;
              if (_presentation != "T")
              {
                nb += 1;
              }
              tab_recap_prod_BL.Clear();
              if (bon.Trim().Length > 0)
              {
                nb++;
              }
            }
            // Without cadencier, "P" counts distinct family plus unit-TTC keys per BL; a BL with
            // same-family lines at 1,50, 1,50 and 2,00 adds two rows.
            if (_presentation == "P" && !Class_params.cadencier)
            {
              decimal prixP = Math.Round(Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]), 2, MidpointRounding.AwayFromZero);
              if (Convert.ToDecimal(row1["v_qte"]) != 0)
              {
                prixP = Math.Round((Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"])) / Convert.ToDecimal(row1["v_qte"]), 2, MidpointRounding.AwayFromZero);
              }
              string posP = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_famille"])[0]["fam_libelle"] + " " + prixP.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
              if (!tab_recap_prod_BL.Contains(posP))
              {
                tab_recap_prod_BL.Add(posP, null);
                nb++;
              }
            }
            // Cadencier aggregates over the whole document: "P" and "T" key by family plus unit
            // TTC; otherwise by first reference with the article name. The first line's unit HT is
            // stored as the unit price.
            if (Class_params.cadencier)
            {
              string pos = "";
              string code = "";
              string lib = "";
              decimal acompt = Convert.ToDecimal(row1["v_ht"]);
              decimal acompt2 = Math.Round(Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"]), 2, MidpointRounding.AwayFromZero);
              if (Convert.ToDecimal(row1["v_qte"]) != 0)
              {
                acompt = Math.Round(Convert.ToDecimal(row1["v_ht"]) / Convert.ToDecimal(row1["v_qte"]), 2, MidpointRounding.AwayFromZero);
                acompt2 = Math.Round((Convert.ToDecimal(row1["v_ht"]) + Convert.ToDecimal(row1["v_tva"])) / Convert.ToDecimal(row1["v_qte"]), 2, MidpointRounding.AwayFromZero);
              }
              if (_presentation == "P" || _presentation == "T")
              {
                pos = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_famille"])[0]["fam_libelle"] + " " + acompt2.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                code = "";
                lib = pos;
              }
              else
              {
                pos = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row1["v_art"])[0]["ra_ref"].ToString();
                code = pos;
                lib = Class_params.data.gestion_comm1.article.Select("art_id=" + row1["v_art"])[0]["art_libelle"].ToString();
              }
              if (!tab_recap_prod.Contains(pos))
              {
                tab_recap_prod.Add(pos, new recap_prod(code, lib, Convert.ToDecimal(row1["v_qte"]), acompt, Convert.ToDecimal(row1["v_ht"]), Convert.ToDecimal(row1["v_tva"])));
              }
              else
              {
                ((recap_prod)tab_recap_prod[pos])._qte += Convert.ToDecimal(row1["v_qte"]);
                ((recap_prod)tab_recap_prod[pos])._ht += Convert.ToDecimal(row1["v_ht"]);
                ((recap_prod)tab_recap_prod[pos])._tva += Convert.ToDecimal(row1["v_tva"]);
              }
              if (_presentation == "P")
              {
                if (!tab_recap_prod_BL.Contains(pos))
                {
                  tab_recap_prod_BL.Add(pos, new recap_prod(code, lib, 0, 0, 0, 0));
                  nb++;
                }
              }
            }
          }
          // The recap adds a blank row, a heading and one row per key.
          if (Class_params.cadencier)
          {
            nb += 2;
            foreach (string prod in tab_recap_prod.Keys)
            {
              nb++;
            }
          }
        }
        // The fuel flags were set by the line scan in Charger_infos_fac_vente before this method
        // is called.
        if (fod) { nb += 3; }
        if (carbu_bleu) { nb += 5; }
        if ((_afacturage && Class_params.cadencier) && (!_bon && !_bl)) { nb += 3; }
        if (Class_societe._raison_sociale.ToUpper().Contains("GPO")) { nb += 2; }
        // Rounds up: 29 counted rows give 3 pages.
        nb_pages = (int)Math.Ceiling((decimal)nb / (decimal)nb_ligne_max);
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }

    }
    /// <summary>
    /// Builds one extra page as a panel tagged "O" (so Raz_pages can dispose it), with copies of
    /// the page number, company block, logo, client block, title block and a new lines grid. It
    /// registers the grid in tab_data and moves recap_panel under it.
    /// </summary>
    private void Creer_page(int num_page)
    {
      Panel panel = new Panel()
      {
        Tag = "O",
        Name = "page"
      };
      Controls.Add(panel);
      panel.Size = fond_panel.Size;
      panel.Left = fond_panel.Left;
      // Pages are stacked 1280 pixels apart inside the scrolling form; page 3 starts at 2560.
      panel.Top = (num_page - 1) * 1280;
      Label label1 = new Label()
      {
        Font = page_label.Font,
        Size = page_label.Size,
        Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString(),
        Location = page_label.Location
      };
      panel.Controls.Add(label1);
      Panel panel1 = new Panel()
      {
        Size = soc_panel.Size,
        Location = soc_panel.Location,
        BorderStyle = soc_panel.BorderStyle
      };
      panel.Controls.Add(panel1);
      Label soc_label1 = new Label()
      {
        Font = soc_label.Font,
        Size = soc_label.Size,
        Text = soc_label.Text,
        Location = soc_label.Location
      };
      panel1.Controls.Add(soc_label1);
      Label soc_adr_label1 = new Label()
      {
        Font = soc_adr_label.Font,
        Size = soc_adr_label.Size,
        Text = soc_adr_label.Text,
        Location = soc_adr_label.Location
      };
      panel1.Controls.Add(soc_adr_label1);
      // The copy shares the logo Image object instead of loading the file again.
      PictureBox pictureBox2 = new PictureBox();
      if (pictureBox1.Image != null)
      {
        pictureBox2.Image = pictureBox1.Image;
      }
      pictureBox2.Size = pictureBox1.Size;
      pictureBox2.Location = pictureBox1.Location;
      panel.Controls.Add(pictureBox2);
      pictureBox2.SizeMode = pictureBox1.SizeMode;
      Panel cli_panel1 = new Panel()
      {
        Location = cli_panel.Location,
        BorderStyle = cli_panel.BorderStyle,
        Size = cli_panel.Size
      };
      panel.Controls.Add(cli_panel1);
      Label cli_nom_label1 = new Label()
      {
        Font = cli_nom_label.Font,
        Size = cli_nom_label.Size,
        Location = cli_nom_label.Location,
        Text = cli_nom_label.Text
      };
      cli_panel1.Controls.Add(cli_nom_label1);
      Label cli_adr_label1 = new Label()
      {
        Font = cli_adr_label.Font,
        Size = cli_adr_label.Size,
        Location = cli_adr_label.Location,
        Text = cli_adr_label.Text
      };
      cli_panel1.Controls.Add(cli_adr_label1);
      Panel fac_panel1 = new Panel()
      {
        Location = fac_panel.Location,
        Size = fac_panel.Size,
        BorderStyle = fac_panel.BorderStyle
      };
      panel.Controls.Add(fac_panel1);
      Label fac_num_label1 = new Label()
      {
        Font = fac_num_label.Font,
        Text = fac_num_label.Text,
        Size = fac_num_label.Size,
        Location = fac_num_label.Location
      };
      fac_panel1.Controls.Add(fac_num_label1);
      Label fac_date_label1 = new Label()
      {
        Font = fac_date_label.Font,
        Text = fac_date_label.Text,
        Size = fac_date_label.Size,
        Location = fac_date_label.Location
      };
      fac_panel1.Controls.Add(fac_date_label1);
      DataGridView dataGridView2 = new DataGridView()
      {
        BorderStyle = dataGridView1.BorderStyle,
        CellBorderStyle = dataGridView1.CellBorderStyle,
        Left = dataGridView1.Left,
        Top = dataGridView1.Top,
        Width = dataGridView1.Width,
        Height = dataGridView1.Height,
        DefaultCellStyle = dataGridView1.DefaultCellStyle,
        ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle,
        Font = dataGridView1.Font
      };
      DataGridViewImageColumn col_ref = new DataGridViewImageColumn();
      DataGridViewTextBoxColumn col_design = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_pu = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_qte = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_remise = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_ht = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_tva = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_colis = new DataGridViewTextBoxColumn();
      DataGridViewTextBoxColumn col_ttc = new DataGridViewTextBoxColumn();
      DataGridViewImageColumn col_image = new DataGridViewImageColumn();
      col_ref.Width = ref_Column1.Width;
      col_ref.HeaderText = ref_Column1.HeaderText;
      col_ref.DefaultCellStyle = ref_Column1.DefaultCellStyle;
      col_qte.Width = qte_Column1.Width;
      col_qte.HeaderText = qte_Column1.HeaderText;
      col_qte.DefaultCellStyle = qte_Column1.DefaultCellStyle;
      col_ht.Width = ht_Column1.Width;
      col_ht.HeaderText = ht_Column1.HeaderText;
      col_ht.DefaultCellStyle = ht_Column1.DefaultCellStyle;
      col_pu.Width = pu_Column1.Width;
      col_pu.HeaderText = pu_Column1.HeaderText;
      col_pu.DefaultCellStyle = pu_Column1.DefaultCellStyle;
      col_tva.Width = code_tva_Column1.Width;
      col_tva.HeaderText = code_tva_Column1.HeaderText;
      col_tva.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
      col_ttc.Width = ttc_Column1.Width;
      col_ttc.HeaderText = ttc_Column1.HeaderText;
      col_ttc.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
      col_design.Width = design_Column1.Width;
      col_design.HeaderText = design_Column1.HeaderText;
      col_design.DefaultCellStyle = design_Column1.DefaultCellStyle;
      col_remise.Width = Column_remise.Width;
      col_remise.HeaderText = Column_remise.HeaderText;
      col_remise.DefaultCellStyle = Column_remise.DefaultCellStyle;
      col_colis.Visible = colis_Column1.Visible;
      col_colis.Width = colis_Column1.Width;
      col_colis.HeaderText = colis_Column1.HeaderText;
      col_colis.DefaultCellStyle = colis_Column1.DefaultCellStyle;
      col_image.Visible = Column_image.Visible;
      col_image.Width = Column_image.Width;
      col_image.HeaderText = Column_image.HeaderText;
      col_image.DefaultCellStyle = Column_image.DefaultCellStyle;
      col_image.ImageLayout = Column_image.ImageLayout;

      // Columns are added in the designer grid's order because the writers address cells with the
      // designer columns' Index values.
      dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            col_ref,
            col_design,
            col_pu,
            col_qte,
            col_colis,
            col_remise,
            col_ht,
            col_tva,
            col_ttc,
            col_image
            });

      dataGridView2.AllowUserToAddRows = false;
      dataGridView2.AllowUserToDeleteRows = false;
      dataGridView2.AllowUserToResizeColumns = false;
      dataGridView2.AllowUserToResizeRows = false;
      dataGridView2.BackgroundColor = System.Drawing.Color.White;
      dataGridView2.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
      dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridView2.Location = dataGridView1.Location;
      dataGridView2.Name = "dataGrid";
      dataGridView2.ReadOnly = true;
      dataGridView2.RowHeadersVisible = false;
      dataGridView2.RowTemplate.Height = dataGridView1.RowTemplate.Height;
      dataGridView2.ScrollBars = ScrollBars.Vertical;
      panel.Controls.Add(dataGridView2);
      // A control has a single parent, so this moves recap_panel off the previous page; after the
      // last call it sits under the last page's grid.
      panel.Controls.Add(recap_panel);
      recap_panel.Top = dataGridView2.Bottom + 5;
      tab_data[num_page - 1] = dataGridView2;
    }

    /// <summary>
    /// Prints after the printer dialog, then the registration recap when consumption matched and
    /// the client allows it, then optionally the bill of exchange. Focus returns to the toolbar
    /// even when the dialog is cancelled.
    /// </summary>
    private void Imprimer()
    {
      if (printDialog1.ShowDialog() == DialogResult.OK)
      {
        PrintForm printForm = new PrintForm(this, true)
        {
          Name = Text
        };
        printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
        if (_info_conso && recap_immat)
        {
          Form_recap_immat recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
          {
            if (!recap.IsDisposed)
            {
              recap.Show();
              recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
              recap.Dispose();
            }
          }
        }
        if (MessageBox.Show("Imprimer Lettre De Change ?", "IMPRESSION LCR", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          {
            var frm = new FormLettreDeChange(Convert.ToDecimal(a_payer_label.Text), _date_fac, _num_fac, _num_cli);
            if (!frm.IsDisposed)
            {
              frm.Show();
              frm.Imprimer(printDialog1.PrinterSettings.PrinterName);
              frm.Dispose();
            }
          }
        }
        Activate();
      }
      ActiveControl = toolStrip1;
    }

    /// <summary>
    /// Same print without the bill-of-exchange prompt; show is passed on to PrintForm.
    /// </summary>
    public void Imprimer(bool show)
    {
      try
      {
        if (printDialog1.ShowDialog() == DialogResult.OK)
        {
          PrintForm printForm = new PrintForm(this, show)
          {
            Name = Text
          };
          printForm.Print(this, false, 0, _nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
          Activate();
          DataSet_2 _dles = new DataSet_2();
          datasets.DataSet_2TableAdapters.info_consoTableAdapter ta = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
          if (_info_conso && recap_immat)
          {
            Form_recap_immat recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
            {
              if (!recap.IsDisposed)
              {
                recap.Show();
                recap.Imprimer(_nb_pages_cli, printDialog1.PrinterSettings.PrinterName);
                recap.Dispose();
              }
            }

          }
        }
        ActiveControl = toolStrip1;
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }
    /// <summary>
    /// Prints to a named printer with no dialog, then the registration recap when allowed, and then
    /// the bill of exchange without asking.
    /// </summary>
    public void Imprimer(int nb_pages, string printername)
    {
      try
      {
        PrintForm printForm = new PrintForm(this, false)
        {
          Name = Text
        };
        printForm.Print(this, false, 0, (short)nb_pages, printername);
        DataSet_2 _dles = new DataSet_2();
        datasets.DataSet_2TableAdapters.info_consoTableAdapter ta = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
        if (_info_conso && recap_immat)
        {
          Form_recap_immat recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
          {
            if (!recap.IsDisposed)
            {
              recap.Show();
              recap.Imprimer(nb_pages, printername);
              recap.Dispose();
            }
          }

        }
        {
          var frm = new FormLettreDeChange(Convert.ToDecimal(a_payer_label.Text), _date_fac, _num_fac, _num_cli);
          if (!frm.IsDisposed)
          {
            frm.Show();
            frm.Imprimer(printername);
            frm.Dispose();
          }
        }
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Unless the document is a quotation, asks whether to print the receipt and prints it through
    /// the receipt form.
    /// </summary>
    private void Impr_recu()
    {
      try
      {
        if (!_devis)
        {
          if (MessageBox.Show("Imprimer le recu ?", "RECU", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            Form_edit_recu_famille_rayon frm = new Form_edit_recu_famille_rayon(_num_fac, _bl);
            frm.Show();
            frm.Imprimer(true);
          }
        }
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
        return;
      }

    }

    /// <summary>
    /// Loads the invoice logo from the LOGOS folder under ClassBD.rep; when that file is missing
    /// and the server is not ".", a fixed network path is tried. A missing file leaves the picture
    /// empty.
    /// </summary>
    private void Logo()
    {
      try
      {
        string st = "";
        st = ClassBD.rep + @"LOGOS\logo_fac.jpg";
        if (File.Exists(st))
        {
          pictureBox1.ImageLocation = st;
          pictureBox1.Load();
        }
        else
        {
          if (Class_var.Get_serveur() != ".")
          {
            st = @"\\LOGOS\logo_fac.jpg";
            if (File.Exists(st))
            {
              pictureBox1.ImageLocation = st;
              pictureBox1.Load();
            }
          }
        }
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }

    /// <summary>
    /// Writes the form as a PDF, optionally adds the digital BL PDF and the registration recap PDF,
    /// then sends it through the default mailer or the mail form. Attachments are joined with ";".
    /// Returns the automatic send's result in the mail-form path, true after the form opens or the
    /// default mailer is called, and false on error.
    /// </summary>
    public bool Email(string path, bool envoiAuto)
    {

      try
      {
        Text = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text);
        string _path = @"c:\GC\pdfs\";
        bool wac = false;
        if (Class_params.wacom && MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          wac = true;
        }
        string suppPath = "";
        // The digital BL period runs from the first of the invoice month to the invoice date
        // unless the period dialog is enabled and confirmed; the PDF path is added only when the
        // file was actually written.
        if (Class_params.wacom & wac)
        {
          DateTime date2 = _date_fac;
          int num_cli = _num_cli;
          string chaine = "";

          List<LienPdf> listPdf = new List<LienPdf>();
          LienPdf lienPdf = new LienPdf();
          lienPdf.num_client = num_cli;
          lienPdf.periode1 = Convert.ToDateTime("01/" + date2.Month + "/" + date2.Year);
          lienPdf.periode2 = date2;
          if (societe_parametres.FormParamsDivers.fv_selection_periode_wacom)
          {
            //Recherche des dates précises:
            using (FormChoixPeriodeWacom fPeriodeWacom = new FormChoixPeriodeWacom(chaine,_num_fac, date2, lienPdf.periode1, lienPdf.periode2))
            {
              if (fPeriodeWacom.ShowDialog() == DialogResult.OK)
              {
                lienPdf.periode1 = fPeriodeWacom.debut;
                lienPdf.periode2 = fPeriodeWacom.fin;
              }
            }
          }
          string st_nom = "LISTE BLS " + chaine + " " + num_cli + ".pdf";

          st_nom = st_nom.Replace("/", "_");
          lienPdf.lienpdf = _path + st_nom;
          listPdf.Add(lienPdf);
          Impression_Image_BL printForm = new Impression_Image_BL(listPdf);
          printForm.StartToPrint(false, "");
          if (File.Exists(_path + st_nom))
          {
            suppPath = ";" + _path + st_nom;
          }
        }
        // Slashes in the title become underscores so the PDF name is a valid file name.
        PrintForm print = new PrintForm(this, false)
        {
          Name = Text.Replace("/", "_").Replace("\\", "_")
        };
        print.Printpdf(this, _path, Class_params.formPdf, false);
        string addPath = "";
        if (_info_conso && recap_immat)
        {
          Form_recap_immat recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
          {
            if (!recap.IsDisposed)
            {
              recap.Show();
              PrintForm print2 = new PrintForm(recap, false)
              {
                Name = recap.Text.Replace("/", "_").Replace("\\", "_")
              };
              print2.Printpdf(recap, _path, Class_params.formPdf, false);
              addPath = ";" + _path + print2.Name + ".pdf";
              recap.Dispose();
            }
          }
        }
        string body = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        bd.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
        bd.DataAdapter.SelectCommand = bd.Cmd;
        DataTable dtMailMess = new DataTable();
        bd.DataAdapter.Fill(dtMailMess);
        // Rows of message_mail_facture, in mmf_id order and joined by line breaks, replace the
        // default body.
        if (dtMailMess.Rows.Count > 0)
        {
          body = "";
          int i = 0;
          foreach (DataRow row in dtMailMess.Rows)
          {
            if (i > 0) { body += "\n"; }
            body += row["mmf_message"];
            i++;
          }
        }
        if (societe_parametres.FormParamsDivers.mail_par_defaut)
        {
          string articulation = "Votre " + fac_num_label.Text + " " + fac_date_label.Text;
          string _pathip = _path + print.Name + ".pdf" + addPath + suppPath;
          // Automatic sending hides the form and waits 2000 ms plus 200 ms per page, 2600 ms for 3
          // pages, then disposes the form after sending.
          if (envoiAuto)
          {
            Hide();
            Thread.Sleep(2000 + (nb_pages * 200));
          }
          DefaultMailer.EnvoyerMail(mail_cli, articulation, body, _pathip, envoiAuto, Form_param_mail._cc.Trim());
          if (envoiAuto)
          {
            Dispose();
          }
        }
        else
        {
          // Contacts whose label contains "mail" are appended to the recipient list,
          // comma-separated.
          if (dt_contact_cli.Columns.Contains("contc_cli"))
          {
            foreach (DataRow dr in dt_contact_cli.Select("contc_cli=" + _num_cli + " and contc_libelle like '%mail%' "))
            {
              mail_cli = mail_cli + "," + dr["pers_email"].ToString().Trim();
            }
          }
          Form_mail frm = new Form_mail(mail_cli, "Votre " + fac_num_label.Text + " " + fac_date_label.Text, _path + print.Name + ".pdf" + addPath + suppPath, body);
          if (envoiAuto)
          {
            Hide();
            Thread.Sleep(2000 + (nb_pages * 200));
            if (frm.Envoyer(false, 0))
            {
              frm.Dispose();
              Dispose();
              return true;
            }
            return false;
          }
          frm.Show();
        }
        return true;
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
        return false;
      }
    }

    /// <summary>
    /// Exports one semicolon-separated line per invoice line with its first reference. An article
    /// without a reference stops the export, leaving the lines already written; the finally block
    /// still flushes and closes the file.
    /// </summary>
    private void GenererCsv()
    {
      string chaine = "";
      StreamWriter sw = null;
      try
      {
        string sep = ";";
        var saveFileDialog1 = new SaveFileDialog { FileName = Text.Trim() + ".csv" };
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          sw = File.CreateText(saveFileDialog1.FileName);
          sw.WriteLine("ID;REF;LIBELLE;QTE;HT;TVA;CODE_TVA");
          foreach (DataRow row in gestion_comm1.elem_fac_vente_edit)
          {
            chaine = row["v_art"] + " " + row["v_libelle"];
            if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"]).Length == 0)
            {
              MessageBox.Show("l'article " + chaine + " n'a pas de référence ! Opération interrompue");
              return;
            }
            string code = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row["v_art"])[0]["ra_ref"].ToString().Trim();
            string donnees = row["v_art"] + sep + code + sep + row["v_libelle"] + sep + row["v_qte"] + sep + row["v_ht"] + sep + row["v_tva"] + sep + row["v_ctva"];
            sw.WriteLine(donnees);
          }
          MessageBox.Show("Export effectué avec succès!");
        }
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(chaine + "\n" + err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
      }
      finally
      {
        if (sw != null) { sw.Flush(); sw.Close(); }
      }

    }
    /// <summary>
    /// Passes one article id per line, duplicates included, to the label form; with show false it
    /// prints at once and disposes the form.
    /// </summary>
    public void Etiquettes(bool show)
    {
      try
      {
        List<int> liste = new List<int>();
        foreach (DataRow row in gestion_comm1.elem_fac_vente_edit)
        {
          liste.Add(Convert.ToInt32(row["v_art"]));
        }
        var printForm = new FormParamEtiquette(liste);
        printForm.Show();
        printForm.RemplirListeArticles();
        if (!show)
        {
          printForm.Imprimer(false);
          printForm.Dispose();
        }
      }
      catch (Exception err)
      {
        ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
      }
    }

    private void Form_fac_cli_Load(object sender, EventArgs e)
    {
      // Focus on the toolbar on load; KeyPreview lets the form see Ctrl+P wherever the focus is.
      ActiveControl = toolStrip1;
    }

    private void Impr_toolStripButton1_Click(object sender, EventArgs e)
    {
      Imprimer();

    }

    private void Form_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
    {

    }

    private void Form_edit_fac_bl_vetement_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.P && e.Control) { Imprimer(); }
    }

    private void Mail_toolStripButton1_Click(object sender, EventArgs e)
    {
      Email("", false);

    }

    /// <summary>
    /// Opens the registration recap only when consumption rows matched; unlike printing, it ignores
    /// the client's no-recap option.
    /// </summary>
    private void Recap_immat_toolStripButton1_Click(object sender, EventArgs e)
    {
      if (_info_conso)
      {
        Form_recap_immat recap = new Form_recap_immat(_num_fac, _date_fac, _num_cli);
        if (!recap.IsDisposed)
        {
          recap.Show();
        }
      }
    }

    private void Csv_toolStripButton1_Click(object sender, EventArgs e)
    {
      GenererCsv();
    }
    private void Etiq_toolStripButton1_Click(object sender, EventArgs e)
    {
      Etiquettes(true);
    }

    private void lcr_toolStripButton1_Click(object sender, EventArgs e)
    {
      LettreChange();
    }

  }
}
