/*
 * Prints the receipt for one sale and then records that print against the sale's ticket row. The
 * sale's lines, payments and remarks are found in the form's dataSet1 tables by their timestamp,
 * close to 'heure', not by an id. The method first gathers shared context: voucher-eligibility
 * rules, the invoice name and address, the vehicle plate and km, the ticket's signature data, and
 * an optional customer name from a dialog. It then takes one of two parallel paths. With a serial
 * port set, it streams text and style sequences through a MemoryStream flushed to the port in
 * blocks; otherwise it builds one string for the USB printer name. Both paths total the lines per
 * VAT code, set the fuel flags, and then print totals, payments, client balance, notices and
 * footer. The caller sets the demandeNom field beforehand if the name dialog is wanted, and the
 * finally block clears it after every call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using BraleZo.BD;
using BraleZo.ComptaPaye;

using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using WindowsFormsApplicationWebServiceJson;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Outils;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.caisse;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.Norme.FONCTIONS;
using Syncfusion.XlsIO;
using BraleZo.FormulairePDF;
using Microsoft.VisualBasic.Devices;
#pragma warning disable 472
#pragma warning disable 108

using Class_societe = BraleZo.ComptaPaye.Class_societe;
namespace BraleZo.GestionCommerciale
{
	public partial class Form_visu_ventes_regl_2 : System.Windows.Forms.Form
	{
        #region Impr tiket
        /// <summary>
        /// Prints the receipt for the sale made at 'heure' on till 'poste', either as raw bytes to
        /// the serial port or as one string to the USB printer, then updates the ticket's print
        /// record. Errors are logged, not rethrown. The serial port is always closed and demandeNom
        /// always reset on exit.
        /// </summary>
        private void Impr_tiket(DateTime heure, String nom_fod, String conteneur_fod, String immat, int km, int poste, int agent, String cli_fidele, int pts_depart, int pts_retires, int pts_acquis)
        {
            // Stays empty until a print path is chosen. If a query in the preparation phase fails,
            // the catch block sees it empty and only logs the error, without reporting a printer
            // as unavailable.
            string nom_port = "";
            // The try covers the database queries and DataRow indexing as well as the printing. A
            // missing row or a failed conversion is therefore handled the same way as a printer
            // error: caught, logged, and the method ends.
            try
            {
                // Holds the sale's lines. Row 0 is read in both paths for header fields such as
                // v_bl, v_fac, v_ticket, cc_id, Client, v_divers and v_util. An empty result makes
                // the first dr[0] access throw, and the catch handles it.
                DataRow[] dr;
                // Keyed by the VAT code as text. Each value is an Mt_tva whose base_ht and tva are
                // summed line by line. Only one print path runs per call, so it is filled by the
                // line loop of whichever path runs.
                Hashtable tab_mt_tva = new Hashtable();
                // Running TTC of the lines whose family or article is listed in
                // eligible_titre_resto. It is printed as a subtotal only when the rules table has
                // rows and this sum is not zero.
                decimal tit_restau = 0;
                // Litres of road fuel summed from v_qte in station mode. Only a value above zero
                // lets the fuel-discount notice print, and on the USB path it is also the base of
                // the discount amount.
                decimal qteCarbu = 0;
                // Stays null unless the sale has an invoice number with a fac_info_cli row. Each
                // use checks for null first, so a missing invoice row only means v_divers or the
                // account name is shown instead.
                Info_fac_divers info_f = null;
                // Scratch text reused for each printed line in both paths. It is also reused as
                // the padding string while centring.
                string mess = "";
                // Number of leading spaces for the line being centred. It is recomputed before
                // each centred line as floor((width - length) / 2).
                int milieu = 0;
                // Needs either a serial port or a USB printer name. With neither, nothing is
                // printed and the print record is not updated.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "")
                {
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                    // The return sits inside the try, so the finally block still runs and resets
                    // demandeNom. No receipt is printed and the ticket's print record is left
                    // unchanged.
                    return;
                }
                // Name typed in the customer dialog. It stays empty when the dialog was not shown
                // or not confirmed with OK, and then the name block is skipped in both paths.
                String signature = "";
                // Signature text read from t_signature of the ticket row. It is passed with the
                // print count to ClassFonctions.InfosSignature to build the signature line printed
                // under the ticket number.
                String signature_ticket = "";
                // Filled from t_type_doc of the ticket row when that row exists. Otherwise it
                // stays empty.
                String signature_a_imprimer = "";
                // Set only when the first line's payment label contains FRAIS GENERAUX on a sale
                // with no BL and no invoice. Once true, every line prints with quantity, VAT code
                // and amount, even when they are zero.
                bool gros = false;
                // Stays 0 when v_ticket is empty. The ticket row is then not loaded, the serial
                // path leaves out the ticket number, and 0 is still what the print-record update
                // at the end receives.
                long ticket = 0;
                // Number of earlier prints, as read from t_nb_imp. InfosSignature receives it, so
                // the signature line reflects how many times this ticket was printed before.
                int nb_impr = 0;
                int nb_lignes = 0;
                // First address line from the customer dialog. It is printed under the name only
                // when it is non-blank.
                string signature_w = "";
                // Second address line from the dialog. Like the first, it prints only when
                // non-blank, so a dialog with just a name gives a one-line block.
                string signature_w2 = "";
                // Result of InfosSignature. Both paths compute it the same way and print it
                // directly under the ticket number.
                string signature_w_a_imprimer = "";


                // Loaded once for the whole method. Each sale line is checked against it to work
                // out the meal-voucher eligible subtotal.
                ClassBD bd_retournant_id = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Filled once and then queried in memory with DataTable.Select. The same rules
                // serve both the subtotal and, on the USB path, the '#' marks on labels.
                DataTable dt_eligible_ttr = new DataTable();
                // The same ClassBD command object serves every query in this method, with
                // CommandText replaced before each Fill. Parameters are added with AjouterParam as
                // each query needs them.
                bd_retournant_id.Cmd.CommandText = "select * from eligible_titre_resto";
                bd_retournant_id.DataAdapter.SelectCommand = bd_retournant_id.Cmd;
                // Loads every eligibility rule. The line loops then test each line by etr_famille
                // and by etr_art.
                bd_retournant_id.DataAdapter.Fill(dt_eligible_ttr);


                // The sale's lines are found by timestamp, not by id: rows within ±200000 ticks
                // (±20 ms, since one tick is 100 ns) of 'heure' on the same till, in v_id_seq
                // order. The first row carries the header data (BL, invoice, client, ticket, user)
                // for the whole receipt.
                dr = dataSet1.visu_vente.Select(" v_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_poste=" + poste, "v_id_seq asc");
                // The customer name and address are asked for only when the sale is neither a
                // delivery note nor an invoice. If the dialog is cancelled, the signature fields
                // stay empty and no name block is printed.
                if (demandeNom && dr[0]["v_bl"].ToString().Trim() == "" && dr[0]["v_fac"].ToString().Trim() == "")
                {
                    // The dialog is disposed as soon as its values have been read. Its constructor
                    // receives false and the sale time.
                    using (BraleZo.GestionCommerciale.caisse.Form_demande_nom_adresse_date new_demand_nom = new BraleZo.GestionCommerciale.caisse.Form_demande_nom_adresse_date(false, heure))
                    {
                        // Only an OK result copies the name and the two address lines. Any other
                        // result leaves all three empty, and no name block is printed.
                        if (new_demand_nom.ShowDialog() == DialogResult.OK)
                        {
                            // The name becomes 'signature'. Both paths print it only while
                            // demandeNom is still true.
                            signature = new_demand_nom._nom;
                            signature_w = new_demand_nom._adr1;
                            signature_w2 = new_demand_nom._adr2;
                        }
                    }
                }

                // Payments are matched by the same ±20 ms window on regl_date. This filter has no
                // till condition.
                string cd_regl = " regl_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and regl_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";



                // For an invoiced sale, the name and address stored on the invoice replace
                // v_divers in the client block further down.
                if (dr[0]["v_fac"].ToString().Trim() != "")
                {
                    // Looks up the name and addresses saved for the invoice, by its number.
                    bd_retournant_id.Cmd.CommandText = " select * from fac_info_cli where fic_fac=@v_fac";
                    bd_retournant_id.DataAdapter.SelectCommand = bd_retournant_id.Cmd;
                    // v_fac is converted to int before being bound. A value that is not numeric
                    // throws here, and the catch ends the receipt.
                    bd_retournant_id.AjouterParam("@v_fac", Convert.ToInt32(dr[0]["v_fac"]));
                    DataTable dt_soc = new DataTable();
                    bd_retournant_id.DataAdapter.Fill(dt_soc);
                    // With several matching rows only the first is used. With none, info_f stays
                    // null.
                    if (dt_soc.Rows.Count > 0)
                    {
                        // Keeps the invoice name and both address lines together. The client block
                        // reads them later.
                        info_f = new Info_fac_divers(dt_soc.Rows[0]["fic_nom"].ToString(), dt_soc.Rows[0]["fic_adr1"].ToString(), dt_soc.Rows[0]["fic_adr2"].ToString());
                    }
                }

                // When no plate was passed in, it is looked up from the consumption record made in
                // the same ±20 ms window. The km reading comes from that record as well.
                if (immat.Trim().Length == 0)
                {
                    // The window bounds are bound as DateTime parameters for the database query.
                    // The same ±200000 ticks are used as for the sale lines.
                    bd_retournant_id.AjouterParam("@deb", heure.AddTicks(-200000));
                    bd_retournant_id.AjouterParam("@fin", heure.AddTicks(200000));
                    // The date test is in the join's ON clause, so only consumption records inside
                    // the window come back, each joined to its vehicle for the plate.
                    bd_retournant_id.Cmd.CommandText = "select * from info_conso join vehicule_cli on vc_id=ic_num_veh and ic_date>=@deb and ic_date<=@fin ";
                    DataTable dt_vehi = new DataTable();
                    bd_retournant_id.DataAdapter.SelectCommand = bd_retournant_id.Cmd;
                    bd_retournant_id.DataAdapter.Fill(dt_vehi);
                    // The same window as text for DataTable.Select. It is applied again to the
                    // loaded rows, in the same day-month-year form used for the other in-memory
                    // filters.
                    String cd_v = " ic_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and ic_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                    // Both the row count and the filtered count must be above zero before the
                    // first filtered row is read.
                    if (dt_vehi.Rows.Count > 0 && dt_vehi.Select(cd_v).Length > 0)
                    {
                        // The first matching record supplies the plate. If several vehicles were
                        // recorded in the window, only that one is printed.
                        immat = dt_vehi.Select(cd_v)[0]["vc_immat"].ToString();
                        // The km argument is overwritten by the record's ic_km, which is read
                        // through its text form. An empty ic_km makes the conversion throw, and
                        // the catch ends the receipt.
                        km = Convert.ToInt32(dt_vehi.Select(cd_v)[0]["ic_km"].ToString());
                    }
                }

                // A blank v_ticket leaves ticket at 0. The ticket query and the ticket line on the
                // serial path are then skipped.
                if (dr[0]["v_ticket"].ToString().Trim().Length > 0)
                {
                    // v_ticket is read as a 64-bit number.
                    ticket = Convert.ToInt64(dr[0]["v_ticket"]);
                }

                // Stays empty when the sale has no ticket number.
                DataTable dt_ticket = new DataTable();
                // Print count, signature and line count are read from the ticket row. They feed
                // both the printed signature line and the record update at the end. A missing row
                // only shows a message, and the counters stay at zero.
                if (ticket > 0)
                {
                    // The ticket number is bound as a parameter of the ticket query.
                    bd_retournant_id.AjouterParam("@ticket", ticket);
                    bd_retournant_id.Cmd.CommandText = "select * from ticket where t_numero=@ticket ";
                    bd_retournant_id.DataAdapter.SelectCommand = bd_retournant_id.Cmd;
                    // Loads the ticket row whose t_numero matches.
                    bd_retournant_id.DataAdapter.Fill(dt_ticket);
                    if (dt_ticket.Rows.Count == 0)
                    {
                        MessageBox.Show("Ticket non trouvé ! ");
                    }
                    else
                    {
                        // t_nb_imp and t_nb_lignes are converted directly. A null in either throws
                        // and ends the receipt through the catch.
                        nb_impr = Convert.ToInt32(dt_ticket.Rows[0]["t_nb_imp"]);
                        // The signature is trimmed before use, so stray spaces stored in the row
                        // do not reach the printed line.
                        signature_ticket = dt_ticket.Rows[0]["t_signature"].ToString().Trim();
                        signature_a_imprimer = dt_ticket.Rows[0]["t_type_doc"].ToString().Trim();
                        nb_lignes = Convert.ToInt32(dt_ticket.Rows[0]["t_nb_lignes"]);
                    }
                }

                // signature WACOM
                if (dr[0]["v_bl"].ToString().Trim() != "" && Class_params._usb_wacom == "OK" && demandeNom && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_wacom_sign_f3)
                {
                    // A signature pad capture is taken only for delivery notes, when the pad is
                    // present and the option is on.
                    Class_vente.Wacom(Class_params.num_poste, caisse, "", "", Convert.ToInt32(dr[0]["v_bl"].ToString()), sous_caisse);
                }

                #region anc
                // Accumulates the TTC of lines whose v_imput is "-1" until a zero-amount line
                // prints the sum. It is declared outside both paths because each path's line loop
                // uses it.
                decimal tot_ticket = 0;
                {
                    // The serial port takes priority: the USB branch runs only when no port object
                    // is set, even if a USB name is also configured.
                    if (Class_params.port_tik != null)
                    {
                        // Set before the port is opened, so an open or write failure is reported
                        // with this port's name.
                        nom_port = Class_params.port_tik.PortName;

                        if (dr.Length > 0)
                        {
                            // In A4 mode, delivery notes are printed by the note-de-prix report
                            // instead. Returning here skips the print-record update, but the
                            // finally block still closes the port.
                            if (dr[0]["v_bl"].ToString().Trim() != "" && Class_params._impr_bl_A4)
                            {
                                // The BL number is converted to int and handed to
                                // Impr_note_de_prix, together with true, in place of the receipt.
                                Impr_note_de_prix(Convert.ToInt32(dr[0]["v_bl"]), true);
                                return;
                            }


                            // Text of the line being centred. It is padded in place before being
                            // written.
                            String div = "";
                            mess = "";

                            // The port stays open while the receipt prints and is closed in the
                            // finally block.
                            if (!Class_params.port_tik.IsOpen)
                            {
                                // Opens the port only if it is not already open. The finally block
                                // closes it.
                                Class_params.port_tik.Open();
                            }

                            // Output is built in a memory buffer and sent to the port in blocks:
                            // header, lines, totals, footer.
                            MemoryStream mem = new MemoryStream();
                            // With ASCII encoding each char becomes one byte, so the style
                            // sequences below reach the printer one byte per char. Characters
                            // outside ASCII, such as accented letters, are written as '?'.
                            BinaryWriter writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);
                            // CR then LF. It ends each printed line, and writing it twice gives a
                            // blank line.
                            char[] separateur = new char[] { '\r', '\n' };
                            // The three-char arrays below are written verbatim. Their names say
                            // which printing mode each one selects, and they are reused throughout
                            // to switch style between text blocks.
                            char[] ini_emphasized_page = new char[3] { '\x1b', 'J', '\x00fa' };
                            char[] ini_paper = new char[3] { '\x1b', 'r', '\0' };
                            // ini_paper is the first thing written, before any text of the
                            // receipt.
                            writer.Write(ini_paper, 0, 3);
                            char[] ini_center = new char[3] { '\x1b', '!', '\x0031' };
                            char[] stop_double_center = new char[3] { '\x1b', '!', (char)(0x10) };
                            // Reset before the company name is measured.
                            milieu = 0;
                            // The short company name heads the receipt, in a mode chosen by its
                            // length.
                            div = Class_societe._nom_courant;
                            // Names up to 20 characters are printed in the larger mode and centred
                            // on 20 columns; longer names are centred on 30. Example: a
                            // 10-character name gets floor((20-10)/2) = 5 leading spaces.
                            if (div.Length <= 20)
                            {
                                writer.Write(ini_center, 0, 3);
                                // The cast to Decimal keeps the half before Math.Floor drops it. A
                                // name of exactly 20 characters gets no padding.
                                milieu = (Int32)Math.Floor((Decimal)(20 - div.Length) / 2);
                                mess = "";
                                // Appends one space at a time until the padding reaches milieu.
                                // Zero or a negative milieu adds nothing, so text at or above the
                                // width is printed flush left.
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                            }
                            else
                            {
                                // Names over 20 characters use stop_double_center instead of
                                // ini_center.
                                writer.Write(stop_double_center, 0, 3);
                                // Example: a 26-character name gets floor((30-26)/2) = 2 leading
                                // spaces. A name over 30 characters gets none.
                                milieu = (Int32)Math.Floor((Decimal)(30 - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                            }
                            // Width of the small-font line used for centring. Example: a
                            // 30-character address gets floor((40-30)/2) = 5 spaces. Text of 40
                            // characters or more gets no padding.
                            Decimal ii = 40;
                            // The padded name goes out in the mode selected above. ini_petit then
                            // switches to the small font before the line ends.
                            writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                            char[] ini_petit = new char[3] { '\x1b', '!', '\x0001' };
                            writer.Write(ini_petit, 0, 3);
                            writer.Write(separateur, 0, 2);
                            // The legal name line and the Siret line are printed only when
                            // _raison_siret is on.
                            if (Class_params._raison_siret)
                            {
                                // The legal name and legal form are joined with one space and
                                // centred on the 40-column width.
                                div = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // A blank Siret skips its line entirely rather than printing a
                                // bare label.
                                if (Class_societe._siret.Trim() != "")
                                {
                                    div = "Siret : " + Class_societe._siret;
                                    // Example: "Siret : " plus a 14-character number is 22
                                    // characters, giving floor((40-22)/2) = 9 leading spaces.
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                            }
                            // When an agency is set, its address and phone replace the company's.
                            // The company address is used only when no agency is set.
                            if (Class_params.agence_id > 0)
                            {
                                // The agency's short name is centred on 40 columns like the other
                                // header lines.
                                div = Class_agence.ag_nom_courant;
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // The first agency address line prints even when blank. It then
                                // comes out as a line of spaces.
                                div = Class_agence.ag_adresse1;
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);

                                // The second address line is optional and skipped when blank.
                                if (Class_agence.ag_adresse2.Trim() != "")
                                {
                                    div = Class_agence.ag_adresse2;
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                // The postal code is turned into text and shares a line with
                                // ag_bdis, separated by one space.
                                if (Class_agence.ag_cpost.ToString().Trim() != "")
                                {
                                    div = Class_agence.ag_cpost.ToString() + " " + Class_agence.ag_bdis;
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                // Unlike the company branch, the agency phone and fax each get
                                // their own line.
                                if (Class_agence.ag_tel.Trim() != "")
                                {
                                    div = "Tel : " + Class_agence.ag_tel.Trim();
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                // The fax line prints only when ag_fax is non-blank.
                                if (Class_agence.ag_fax.Trim() != "")
                                {
                                    div = "Fax : " + Class_agence.ag_fax.Trim();
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                            }
                            else
                            {
                                // The first company address line prints unconditionally, even when
                                // blank.
                                div = Class_societe._adresse1;
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // The second company address line is skipped when blank.
                                if (Class_societe._adresse2.Trim() != "")
                                {
                                    div = Class_societe._adresse2;
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                // The postal code and _bdis share one line, which prints even if
                                // both are empty. Example: both empty give " ", 1 character,
                                // padded with floor((40-1)/2) = 19 spaces.
                                div = Class_societe._cpost + " " + Class_societe._bdis;
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // Tel and Fax share one centred line. If both are empty, an empty
                                // line is still printed.
                                div = "";
                                if (Class_societe._tel.Trim() != "")
                                {
                                    div = "Tel: " + Class_societe._tel.Trim();
                                }
                                if (Class_societe._fax.Trim() != "")
                                {
                                    // A space separates Tel and Fax only when both are present.
                                    if (div != "")
                                        div += " ";
                                    div += "Fax: " + Class_societe._fax.Trim();
                                }
                                milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // The mobile number gets its own centred line when non-blank.
                                if (Class_societe._gsm.Trim() != "")
                                {
                                    div = "GSM : " + Class_societe._gsm;
                                    milieu = (Int32)Math.Floor((ii - div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                            }
                            // Writes CR LF to close the header block.
                            writer.Write(separateur, 0, separateur.Length);
                            // Switches to stop_double_center for the reference block that follows.
                            writer.Write(stop_double_center, 0, 3);
                            // Set only when the sale carries a BL number. It selects the
                            // credit-client pricing rule in the line loop.
                            bool trv_bl = false;
                            // Reference à imprimer
                            if (dr[0]["v_bl"].ToString().Trim() == "" && dr[0]["v_fac"].ToString().Trim() == "")
                            {
                                // A payment method whose label contains "FRAIS GENERAUX" sets
                                // 'gros'. That prints its label, the family and v_divers as a
                                // header, and forces every line to be printed with quantity and
                                // amount.
                                if (dr[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX"))
                                {
                                    gros = true;
                                    // The payment label is centred on 30 columns, the width used
                                    // for the stop_double_center mode.
                                    div = dr[0]["mr_libelle"].ToString().Trim();
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                    // The family label of the first line is printed as the second
                                    // header line.
                                    div = dr[0]["fam_libelle"].ToString().Trim();
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                    // v_divers is printed as is, without centring.
                                    div = dr[0]["v_divers"].ToString().Trim();
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                else
                                {
                                    // Sales with neither BL nor invoice get the generic NOTE DE
                                    // PRIX / FACTURE title.
                                    div = "NOTE DE PRIX / FACTURE";
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    div = mess + div;
                                    writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                                    writer.Write(separateur, 0, separateur.Length);
                                }

                                // The reference is the till number followed by the sale time in
                                // yyMMddHHmmss form. Example: till 3 gives 1 + 12 = 13 characters,
                                // padded with floor((30-13)/2) = 8 spaces.
                                div = dr[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss");
                                milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                // No separator follows here. The CR LF written after the optional
                                // REF BON ends this line, so REF BON continues on the same line.
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                            }
                            else if (dr[0]["v_bl"].ToString().Trim() != "")
                            {
                                // trv_bl switches the line amounts to the credit-client pricing
                                // rule below.
                                trv_bl = true;
                                // Example: BL 1234 gives "BON DE LIVRAISON 1234", 21 characters,
                                // padded with floor((30-21)/2) = 4 spaces.
                                div = "BON DE LIVRAISON " + dr[0]["v_bl"].ToString().Trim();
                                milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                            }
                            else if (dr[0]["v_fac"].ToString().Trim() != "")
                            {
                                // The invoice title is built and centred the same way as the BL
                                // title.
                                div = "FACTURE " + dr[0]["v_fac"].ToString().Trim();
                                milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                mess = "";
                                while (mess.Length < milieu)
                                    mess = mess + " ";
                                div = mess + div;
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                            }

                            // The customer's own order reference follows on the same line as the
                            // title when it is present.
                            if (dr[0]["blv_ref_bon"].ToString().Trim() != "")
                            {
                                div = "REF BON : " + dr[0]["blv_ref_bon"].ToString().Trim();
                                writer.Write(div.ToCharArray(), 0, div.ToCharArray().Length);
                            }

                            writer.Write(separateur, 0, 2);

                            // The double-height mode is also used later for the plate and km
                            // lines.
                            char[] ini_double_haugteur = new char[3] { '\x1b', '!', '!' };
                            writer.Write(ini_double_haugteur, 0, 3);

                            // Date and time use the current culture's short formats. The sale time
                            // is shown to the minute only.
                            mess = "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString();
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);
                            // Returns to the small font for the ticket number and the lines after
                            // it.
                            writer.Write(ini_petit, 0, 3);


                            // The ticket number and signature line are printed only when the sale
                            // has a ticket number above zero.
                            if (ticket > 0)
                            {
                                mess = "Ticket n " + ticket.ToString();
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);

                                // InfosSignature gets the stored signature, the print count and
                                // the company-plus-version text. The USB path calls it the same
                                // way.
                                signature_w_a_imprimer = ClassFonctions.InfosSignature(signature_ticket, nb_impr, Class_societe._nom_courant + " " + Class_var.Version);
                                mess = signature_w_a_imprimer;

                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                            }
                            // The dialog's name block prints only while demandeNom is still set
                            // and a name was entered. A blank line comes before and after it.
                            if (demandeNom && signature.Trim().Length > 0)
                            {
                                writer.Write(separateur, 0, 2);
                                mess = signature;
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                if (signature_w.Trim().Length > 0)
                                {
                                    mess = signature_w;
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                if (signature_w2.Trim().Length > 0)
                                {
                                    mess = signature_w2;
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                writer.Write(separateur, 0, 2);

                            }
                            // Forty dashes match the full small-font line width.
                            writer.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                            writer.Write(separateur, 0, 2);

                            // Column header: ARTICLE starts at column 1, QTE ends at column 29,
                            // then TVA, with MTTC ending at column 40.
                            mess = "ARTICLE                   QTE TVA   MTTC";
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);
                            writer.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                            writer.Write(separateur, 0, 2);
                            // Flushes the header before the lines loop.
                            Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                            // A new stream and writer replace the old ones after each flush, so
                            // bytes already sent are not sent again.
                            mem = new MemoryStream();
                            writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);


                            // Sum of every line's TTC. Lines with v_imput "-1" count here even
                            // though their own amount is not printed.
                            Decimal tot_ttc = 0;
                            // Off-road fuel flag. It selects the specific-taxation notice and the
                            // client account's own address.
                            bool des_fod = false;
                            // Flag for the "bleu" fuels. It selects the detaxed-product notice
                            // and, like des_fod, the account address.
                            bool bol_des_fod2 = false;
                            // Counts lines since the last flush.
                            int nb_impr_ticket = 0;
                            // Padding between a label and its quantity, rebuilt for each line.
                            String art_filler = " ";
                            mess = "";
                            foreach (DataRow d in dr)
                            {
                                // With the test below, the first flush inside the loop happens on
                                // the fifth line, before that line is written. That block carries
                                // lines one to four, and each later block carries five.
                                nb_impr_ticket++;
                                // The buffer is sent to the port every fifth line, so a long sale
                                // goes out in several writes.
                                if (nb_impr_ticket >= 5)
                                {
                                    Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                                    mem = new MemoryStream();
                                    writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);
                                    nb_impr_ticket = 0;
                                }
                                // TTC of this line, computed by one of the two pricing rules
                                // below.
                                decimal mt_ligne_ttc = 0;

                                // With client-credit pricing on a delivery note, the line TTC adds
                                // v_remise back onto HT+TVA. HT is then recomputed from that TTC
                                // at the line's VAT rate, and the VAT is the difference. Example:
                                // 12.00 TTC at 20% gives HT round(12.00/1.20) = 10.00 and VAT
                                // 2.00.
                                if (Class_params._prix_client_credit && trv_bl)
                                {
                                    // v_remise is added back to HT + TVA, so the printed TTC is
                                    // the pre-discount price.
                                    mt_ligne_ttc = Convert.ToDecimal(d["v_ht"]) + Convert.ToDecimal(d["v_tva"]) + Convert.ToDecimal(d["v_remise"]);


                                    // VAT totals are grouped by VAT code, one Mt_tva per code, in
                                    // the order the codes first appear.
                                    if (!tab_mt_tva.ContainsKey(d["v_ctva"].ToString()))
                                    {
                                        tab_mt_tva.Add(d["v_ctva"].ToString(), new Mt_tva(d["v_ctva"].ToString()));
                                    }
                                    // The rate is looked up in gestion_comm.TVA by tva_id, and a
                                    // code missing there makes [0] throw. Example: 11.00 TTC at
                                    // 5.5% gives 11.00 / 1.055 = 10.4265, rounded to 10.43 HT,
                                    // with 0.57 VAT.
                                    decimal ht = Math.Round(mt_ligne_ttc / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + d["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tab_mt_tva[d["v_ctva"].ToString()]).base_ht += ht;
                                    ((Mt_tva)tab_mt_tva[d["v_ctva"].ToString()]).tva += mt_ligne_ttc - ht;
                                }
                                else
                                {
                                    // Creates the Mt_tva for a VAT code the first time that code
                                    // is seen.
                                    if (!tab_mt_tva.ContainsKey(d["v_ctva"].ToString()))
                                    {
                                        tab_mt_tva.Add(d["v_ctva"].ToString(), new Mt_tva(d["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tab_mt_tva[d["v_ctva"].ToString()]).base_ht += Convert.ToDecimal(d["v_ht"]);
                                    ((Mt_tva)tab_mt_tva[d["v_ctva"].ToString()]).tva += Convert.ToDecimal(d["v_tva"]);
                                    // Under this rule the TTC is simply v_ht + v_tva. v_remise
                                    // only affects the discount line printed below.
                                    mt_ligne_ttc = Convert.ToDecimal(d["v_ht"]) + Convert.ToDecimal(d["v_tva"]);
                                }


                                // A line counts toward the meal-voucher subtotal if its family or
                                // its article is listed as eligible.
                                if (dt_eligible_ttr.Select("etr_famille=" + d["v_famille"]).Length > 0 || dt_eligible_ttr.Select("etr_art=" + d["v_art"]).Length > 0)
                                {
                                    // An eligible line adds its full TTC, as used for the printed
                                    // amount, to the subtotal.
                                    tit_restau += mt_ligne_ttc;
                                }

                                // tot_ttc is summed before the printing choice below, so lines
                                // whose amount is deferred or hidden still count.
                                tot_ttc += mt_ligne_ttc;


                                // Labels that match the off-road fuel names, exactly or as a
                                // prefix followed by " 1", set the flag that prints the
                                // specific-taxation notice and the client's address.
                                if (Class_params.station)
                                {
                                    // The exact tests use the trimmed, upper-cased label. The
                                    // StartsWith tests use the raw label, so they match only when
                                    // it is already upper-case with no leading space.
                                    if (d["v_libelle"].ToString().Trim().ToUpper() == "FOD" || d["v_libelle"].ToString().Trim().ToUpper() == "FUEL" || d["v_libelle"].ToString().Trim().ToUpper() == "GNR" || d["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER"
                                        || d["v_libelle"].ToString().StartsWith("FUEL 1")
                                        || d["v_libelle"].ToString().StartsWith("FOD 1")
                                        || d["v_libelle"].ToString().StartsWith("GNR 1")
                                        || d["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")
                                        )
                                    {
                                        // Stays true for the rest of the receipt once any line
                                        // matches.
                                        des_fod = true;
                                    }
                                }


                                // Labels that match the "bleu" fuel names set the flag for the
                                // detaxed-product notice.
                                if (Class_params.station)
                                {
                                    // fod bleu 
                                    if (d["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || d["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" || d["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || d["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"
                                       || d["v_libelle"].ToString().StartsWith("SP BLEU 1")
                                        || d["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")
                                        || d["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")
                                        || d["v_libelle"].ToString().StartsWith("GO BLEU 1")


                                       )
                                    {
                                        // Stays true for the rest of the receipt once any line
                                        // matches. Both flags can be set on the same sale.
                                        bol_des_fod2 = true;
                                    }
                                }

                                // Only road fuel counts toward qteCarbu: labels starting with
                                // GAZOLE or SANS PLOMB, excluding any containing BLEU or NON
                                // ROUTIER. The dot-to-comma replace assumes the current culture
                                // uses a comma as the decimal separator.
                                if (Class_params.station)
                                {
                                    // The prefix tests use the trimmed, upper-cased label.
                                    if (d["v_libelle"].ToString().Trim().ToUpper().StartsWith("GAZOLE") || d["v_libelle"].ToString().Trim().ToUpper().StartsWith("SANS PLOMB"))
                                    {
                                        if (!d["v_libelle"].ToString().Trim().ToUpper().Contains("BLEU")
                                            && !d["v_libelle"].ToString().Trim().ToUpper().Contains("NON ROUTIER"))
                                        {
                                            // Example: "12.5" becomes "12,5" and adds 12.5 litres.
                                            qteCarbu += Convert.ToDecimal(d["v_qte"].ToString().Replace(".", ","));
                                        }
                                    }
                                }

                                // When references are shown, every article must have a ref_article
                                // row; otherwise indexing [0] throws.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_ticket_ref)
                                {
                                    // Looks up the article's reference by ra_art. Only the first
                                    // match is printed.
                                    DataRow[] dr_ref = gestion_comm.ref_article.Select("ra_art=" + d["v_art"].ToString());
                                    mess = "ref : " + dr_ref[0]["ra_ref"].ToString();
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                // libelle

                                mess = d["v_libelle"].ToString().Trim();

                                // The label is cut to 22 characters so the quantity can end at
                                // column 29.
                                if (mess.Length > 22)
                                {
                                    // Only labels longer than 22 are cut. Shorter ones keep their
                                    // full length and get more padding.
                                    mess = mess.Substring(0, 22);
                                }

                                // && binds tighter than ||. A line prints with quantity, VAT code
                                // and amount when 'gros' is set, or when both quantity and amount
                                // are non-zero.
                                if (gros || Convert.ToDecimal(d["v_qte"]) != 0 && mt_ligne_ttc != 0)
                                {
                                    // Starts with one space, so at least one space separates label
                                    // and quantity.
                                    art_filler = " ";
                                    // The quantity is padded so that label + spaces + quantity is
                                    // 29 characters. The 2-space VAT code and an 8-column amount
                                    // follow, filling the 40-column line.
                                    while (mess.Length + art_filler.Length + Convert.ToDecimal(d["v_qte"]).ToString("0.00").Length < 29)
                                    {
                                        art_filler += " ";
                                    }
                                    // Example: label "PAIN" (4) and quantity "2.00" (4): the
                                    // filler grows from 1 until 4 + filler + 4 = 29, giving 21
                                    // spaces, so the quantity ends at column 29.
                                    mess = mess + art_filler + Convert.ToDecimal(d["v_qte"]).ToString("0.00");
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);

                                    // Two spaces, then the VAT code. A one-character code ends at
                                    // column 32.
                                    mess = "  " + d["v_ctva"].ToString();
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    // Lines with v_imput "-1" print no amount of their own. Their
                                    // TTC accumulates in tot_ticket, which is printed on the next
                                    // zero-amount line that has an empty v_imput.
                                    if (d["v_imput"].ToString().Trim() == "-1")
                                    {
                                        // The amount is carried forward instead of printed,
                                        // leaving the amount column of this line empty.
                                        tot_ticket += mt_ligne_ttc;
                                    }
                                    else
                                    {
                                        // Builds an 8-column amount field. Example: 12.50 (5
                                        // characters) gets 3 leading spaces, so a line with a
                                        // one-character VAT code ends at column 40.
                                        mess = " ";
                                        while (mess.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                        {
                                            mess += " ";
                                        }
                                        mess += mt_ligne_ttc.ToString("0.00");
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    }
                                }
                                else
                                {
                                    // A zero line prints its label, cut to 22, alone unless it
                                    // receives the carried total below.
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    // This is where an accumulated tot_ticket is printed, aligned
                                    // under the amount column, and then reset.
                                    if (tot_ticket != 0 && mt_ligne_ttc == 0 && d["v_imput"].ToString().Trim() == "")
                                    {
                                        // The carried total is shown as this line's amount. It is
                                        // not added to tot_ttc again, because each carried line's
                                        // TTC was counted when it was read.
                                        mt_ligne_ttc = tot_ticket;
                                        tot_ticket = 0;
                                        art_filler = " ";
                                        // Padding to column 29 and then three spaces fill the
                                        // quantity and VAT-code slots, so the amount lands in the
                                        // same 8 columns as on other lines.
                                        while (mess.Length + art_filler.Length < 29)
                                        {
                                            art_filler += " ";
                                        }
                                        mess += art_filler;
                                        mess += "   ";
                                        art_filler = " ";
                                        while (art_filler.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                        {
                                            art_filler += " ";
                                        }
                                        mess = mess + art_filler + mt_ligne_ttc.ToString("0.00");
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    }
                                }

                                // Ends the article line, whichever branch produced it.
                                writer.Write(separateur, 0, 2);

                                // Couleur and Taille are joined with a space. The line is skipped
                                // only when both are blank.
                                mess = d["Couleur"].ToString().Trim() + " " + d["Taille"].ToString().Trim();
                                if (mess.Trim().Length > 0)
                                {
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                // A positive v_remise prints as a discount, a negative one as a
                                // surcharge with its sign removed.
                                if (Class_params._affiche_remise && d["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(d["v_remise"]) != 0)
                                {
                                    // v_remise is printed as stored. Only the sign decides between
                                    // the discount and surcharge wording.
                                    if (Convert.ToDecimal(d["v_remise"]) > 0)
                                    {
                                        mess = "remise : " + d["v_remise"].ToString();
                                    }
                                    else
                                    {
                                        mess = "majoration : " + (-Convert.ToDecimal(d["v_remise"])).ToString();
                                    }
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                // The article is loaded for every line only to print its warranty,
                                // in months, when above zero.
                                ClassArticle art = new ClassArticle(Convert.ToInt32(d["v_art"]), false, bd_retournant_id);
                                // ClassArticle is built from v_art with false and the shared
                                // ClassBD. Only its garantie is read here.
                                if (art.garantie > 0)
                                {
                                    mess = "garantie : " + art.garantie.ToString() + " mois ";
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                            }
                            // A rule of 8 dashes starting after 32 spaces sits exactly under the
                            // amount column.
                            mess = "                                --------";
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);

                            // Sends the remaining lines before the totals are built.
                            Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                            mem = new MemoryStream();
                            writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);



                            // The label is 29 characters long, padding included.
                            mess = "        TOTAL TTC EN EUROS : ";
                            art_filler = " ";
                            // The filler is sized with the "0.00" form so the total ends at column
                            // 40, while the total itself is printed with the default ToString.
                            while (mess.Length + art_filler.Length + tot_ttc.ToString("0.00").Length < 40)
                            {
                                art_filler += " ";
                            }
                            // Example: with tot_ttc 45.00, the filler grows to 6 spaces, and the
                            // 5-character total ends at column 40.
                            mess = mess + art_filler + tot_ttc.ToString();
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);
                            writer.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                            writer.Write(separateur, 0, 2);

                            // Total VAT over all codes. It decides whether the VAT table is worth
                            // printing.
                            decimal sum_tva = 0;
                            foreach (Mt_tva mtva in tab_mt_tva.Values)
                            {
                                sum_tva += mtva.tva;
                            }
                            // The VAT table is left out only for a single-line sale with no VAT.
                            if (dr.Length > 1 || sum_tva > 0)
                            {
                                // Header of the VAT table: code, rate label, HT base and VAT
                                // amount.
                                mess = "TVA  Taux        Base HT   Mt. TVA";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                writer.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // Running totals for the TOTAUX row, summed from the same Mt_tva
                                // values.
                                decimal tot_tva = 0;
                                decimal tot_base_tva = 0;
                                // Each row shows the code, the rate label looked up from the TVA
                                // table, the HT base ending at column 24 and the VAT in a
                                // 10-column field. The TOTAUX row uses the same layout.
                                foreach (Mt_tva mtva in tab_mt_tva.Values)
                                {
                                    tot_tva += mtva.tva;
                                    tot_base_tva += mtva.base_ht;
                                    // The rate label comes from gestion_comm.TVA by tva_id. A code
                                    // missing there makes [0] throw.
                                    mess = " " + mtva.code + "   " + gestion_comm.TVA.Select("tva_id=" + mtva.code)[0]["tva_libelle"].ToString();
                                    art_filler = " ";
                                    // The code and label are written first. The base is then
                                    // padded using their combined length.
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    // Example: " 1   20%" (8 characters) with base 10.00: the
                                    // filler grows to 11, so the base ends at column 24.
                                    while (mess.Length + art_filler.Length + mtva.base_ht.ToString("0.00").Length < 24)
                                    {
                                        art_filler += " ";
                                    }
                                    mess = art_filler + mtva.base_ht.ToString("0.00");
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    art_filler = " ";
                                    // The VAT amount gets a 10-column field, ending at column 34.
                                    while (art_filler.Length + mtva.tva.ToString("0.00").Length < 10)
                                    {
                                        art_filler += " ";
                                    }
                                    mess = art_filler + mtva.tva.ToString("0.00");
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                // The totals row uses the same column ends as the rows above: 24
                                // for the base, 10 columns for the VAT.
                                mess = "     TOTAUX : ";
                                art_filler = " ";
                                while (mess.Length + art_filler.Length + tot_base_tva.ToString("0.00").Length < 24)
                                {
                                    art_filler += " ";
                                }
                                mess = mess + art_filler + tot_base_tva.ToString("0.00");
                                art_filler = " ";
                                while (art_filler.Length + tot_tva.ToString("0.00").Length < 10)
                                {
                                    art_filler += " ";
                                }
                                mess = mess + art_filler + tot_tva.ToString("0.00");
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                writer.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                            }

                            // The eligible subtotal is printed only when eligible rules exist and
                            // the sum is non-zero.
                            if (dt_eligible_ttr.Rows.Count > 0 && tit_restau != 0)
                            {
                                // "\n" plus CR LF gives extra feed before the subtotal.
                                mess = "\n";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // The subtotal uses the default decimal formatting, not "0.00".
                                mess = "\nSous-total des articles eligibles Titres Restaurants : " + tit_restau.ToString() + "\n";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                            }


                            // The heading prints even when no payment matches the window.
                            mess = "Regle par";
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);
                            bool tx_mode_reglmnt = false;
                            // Each payment in the time window prints its mode label and the amount
                            // kept.
                            foreach (DataRow dr3 in dataSet1.visu_regl.Select(cd_regl))
                            {
                                // regl_montant must not be null, or the conversion throws.
                                decimal regle = Convert.ToDecimal(dr3["regl_montant"]);
                                decimal rendu = 0;
                                // A blank regl_rendu means no change was given, so rendu stays 0.
                                if (dr3["regl_rendu"].ToString().Trim() != "")
                                {
                                    rendu = Convert.ToDecimal(dr3["regl_rendu"]);
                                }
                                mess = " - " + dr3["mr_libelle"].ToString().Trim() + " : " + regle.ToString("0.00");
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                // "Paye" is what the customer handed over: the amount kept plus
                                // the change. Example: 20.00 kept and 5.00 change prints Paye
                                // 25.00.
                                if (rendu != 0)
                                {
                                    // Paye uses the default decimal formatting, while Rendu uses
                                    // "0.00".
                                    mess = "  ( Paye : " + (regle + rendu) + " - Rendu : " + rendu.ToString("0.00") + " )";
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                // Payment mode 2 lists the post-dated cheques of this sale.
                                if (System.Convert.ToInt32(dr3["regl_mode"]) == 2)
                                {
                                    // One payment with mode 2 is enough to trigger the cheque
                                    // list.
                                    tx_mode_reglmnt = true;
                                }
                            }

                            if (tx_mode_reglmnt == true)
                            {
                                // Reloads the whole cheque_encaiss table through its adapter
                                // before filtering it in memory.
                                cheque_encaissTableAdapter4.Fill(gestion_comm.cheque_encaiss);
                                // Cheques are matched on the exact sale timestamp, not on the ±20
                                // ms window, and only those with a due date are printed.
                                DataRow[] drch = gestion_comm.cheque_encaiss.Select("ch_date='" + heure.ToString("dd/MM/yyyy HH:mm:ss.fff") + "'");
                                if (drch.Length > 0)
                                {
                                    mess = "Cheques a echeance : ";
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                    foreach (DataRow drc in drch)
                                    {
                                        // Cheques without a due date are skipped. The heading
                                        // still prints even if every cheque is skipped.
                                        if (drc["ch_date_echeance"].ToString().Trim() != "")
                                        {
                                            // Each cheque prints its bank, number, amount and due
                                            // date, in the culture's short date form.
                                            mess = " - " + drc["ch_banque"].ToString() + " n " + drc["ch_num_cheq"].ToString() + " : " + drc["ch_montant"].ToString() + " : " + Convert.ToDateTime(drc["ch_date_echeance"].ToString()).ToShortDateString();
                                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                            writer.Write(separateur, 0, 2);
                                        }
                                    }
                                }
                            }

                            // Sends the payment block before the client block is built.
                            Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                            mem = new MemoryStream();
                            writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);

                            // The client block and credit balance are printed only for delivery
                            // notes and invoices.
                            if (dr[0]["v_bl"].ToString().Trim() != "" || dr[0]["v_fac"].ToString().Trim() != "")
                            {

                                // For off-road fuel, the name passed in replaces the client name.
                                if (des_fod && nom_fod.Trim() != "")
                                {
                                    // The fuel name is printed in stop_double_center mode, as the
                                    // account name is in the other branch.
                                    writer.Write(stop_double_center, 0, 3);
                                    mess = nom_fod;
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(ini_petit, 0, 3);
                                    // ini_emphasized_page follows the fuel name without a CR LF.
                                    writer.Write(ini_emphasized_page, 0, 3);
                                }
                                else
                                {
                                    writer.Write(stop_double_center, 0, 3);
                                    // The displayed name is chosen in order: invoice name, then
                                    // v_divers, then the client account name.
                                    mess = "(" + dr[0]["cc_id"].ToString() + ") " + dr[0]["Client"].ToString();
                                    // v_divers replaces the account name, and the invoice name
                                    // replaces v_divers. The invoice name is therefore used only
                                    // when v_divers is also non-blank.
                                    if (dr[0]["v_divers"].ToString().Trim() != "")
                                    {
                                        mess = "(" + dr[0]["cc_id"].ToString() + ") " + dr[0]["v_divers"].ToString();
                                        if (info_f != null)
                                        {
                                            mess = "(" + dr[0]["cc_id"].ToString() + ") " + info_f.nom;
                                        }
                                    }
                                    // The chosen name is followed by a switch back to the small
                                    // font.
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(ini_petit, 0, 3);
                                    writer.Write(separateur, 0, 2);
                                    // The invoice address is skipped for fuel sales, which print
                                    // the account's own address instead.
                                    if (info_f != null && !des_fod && !bol_des_fod2)
                                    {

                                        mess = info_f.adr1;
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                        writer.Write(ini_petit, 0, 3);
                                        writer.Write(separateur, 0, 2);

                                        mess = info_f.adr2;
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                        writer.Write(ini_petit, 0, 3);
                                        writer.Write(separateur, 0, 2);
                                    }
                                    // Fuel sales print the client account's own address instead of
                                    // the invoice address.
                                    if (des_fod | bol_des_fod2)
                                    {
                                        // The account is loaded from cc_id with null as second
                                        // argument. adr1 prints even when blank.
                                        Class_client_credit c = new Class_client_credit(Convert.ToInt32(dr[0]["cc_id"]), null);
                                        mess = c.adr1;
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                        writer.Write(separateur, 0, 2);
                                        mess = c.adr2;
                                        if (mess.Trim().Length > 0)
                                        {
                                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                            writer.Write(separateur, 0, 2);
                                        }
                                        // The postal code is turned into text and joined to ville
                                        // with one space.
                                        mess = c.cpost.ToString() + " " + c.ville;
                                        if (mess.Trim().Length > 0)
                                        {
                                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                            writer.Write(separateur, 0, 2);
                                        }

                                    }
                                }


                                // The balance is hidden for "divers" clients and in degraded mode.
                                if (Class_params.affiche_credit_tiket && !dr[0]["Client"].ToString().ToLower().Contains("divers") && (!Class_params._degrade))
                                {
                                    // The rouge field is written as is before the balance lines,
                                    // and ini_paper is written after them.
                                    writer.Write(rouge);
                                    // Built here with a third argument of false, while the USB
                                    // path passes true.
                                    Class_client_credit c = new Class_client_credit(Convert.ToInt32(dr[0]["cc_id"]), null, false);

                                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_detail_solde_ticket_client)
                                    {
                                        // EN COURS COMPTABLE is unpaid minus paid, without the
                                        // amount still to invoice.
                                        Decimal bol = c.Impayé - c.Réglé;
                                        mess = "EN COURS COMPTABLE : " + bol;
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                        writer.Write(separateur, 0, 2);
                                        mess = "A FACTURER : " + c.A_Facturer.ToString();
                                        writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                        writer.Write(separateur, 0, 2);
                                    }
                                    // Credit = unpaid + still to invoice - paid. Example: 100 + 20
                                    // - 150 = -30 prints "COMPTE CREDITEUR : 30". Zero prints the
                                    // settled message.
                                    decimal cdt = c.Impayé + c.A_Facturer - c.Réglé;
                                    // A positive balance is owed by the client, and a negative one
                                    // is owed to the client.
                                    if (cdt > 0)
                                    {
                                        mess = "CREDIT EN COURS : " + cdt;
                                    }
                                    else if (cdt == 0)
                                    {
                                        mess = "COMPTE SOLDE";
                                    }
                                    else
                                    {
                                        mess = "COMPTE CREDITEUR : " + (-cdt);
                                    }
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                    // Written after the balance, closing the section opened by
                                    // rouge.
                                    writer.Write(ini_paper);
                                }
                            }
                            else if (nom_fod.Trim() != "")
                            {
                                // Without a BL or invoice, a fuel name passed in is printed alone,
                                // whatever the sold products.
                                writer.Write(stop_double_center, 0, 3);
                                mess = nom_fod;
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(ini_petit, 0, 3);
                                writer.Write(separateur, 0, 2);
                            }
                            else if (des_fod && dr[0]["v_divers"].ToString().Trim() != "")
                            {
                                // Otherwise, for off-road fuel, v_divers stands in for the name.
                                writer.Write(stop_double_center, 0, 3);
                                mess = dr[0]["v_divers"].ToString().Trim();
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(ini_petit, 0, 3);
                                writer.Write(separateur, 0, 2);
                            }


                            // The plate comes from the argument or from the consumption lookup,
                            // and prints in double height.
                            if (immat.Trim() != "")
                            {
                                writer.Write(separateur, 0, 2);
                                writer.Write(ini_double_haugteur, 0, 3);

                                mess = immat.Trim();
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(ini_petit, 0, 3);
                                // km prints only above zero, on its own double-height line.
                                if (km > 0)
                                {
                                    writer.Write(separateur, 0, 2);
                                    writer.Write(ini_double_haugteur, 0, 3);
                                    mess = "Km = " + km.ToString().Trim();
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(ini_petit, 0, 3);
                                }
                                // ini_emphasized_page follows the plate block.
                                writer.Write(ini_emphasized_page, 0, 3);
                            }

                            // The regulatory fuel notices are printed only in station mode, one
                            // block per flag, both if both kinds were sold.
                            if (Class_params.station)
                            {
                                // rouge is written before the fuel notices in station mode, even
                                // when neither flag is set.
                                writer.Write(rouge);
                                if (des_fod)
                                {
                                    writer.Write(stop_double_center, 0, 3);
                                    // The four notice lines are printed in stop_double_center
                                    // mode.
                                    foreach (String ligne in new String[] { "PRODUIT A FISCALITE SPECIFIQUE", "ET AUX USAGES REGLEMENTES,", "INTERDIT A TOUS AUTRES USAGES", "NON SPECIALEMENT AUTORISES" })
                                    {
                                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                                        writer.Write(separateur, 0, 2);
                                    }
                                    // Each notice block ends with ini_paper and a blank line.
                                    writer.Write(ini_paper);
                                    writer.Write(separateur, 0, 2);
                                }
                                if (bol_des_fod2)
                                {
                                    writer.Write(stop_double_center, 0, 3);
                                    foreach (String ligne in new String[] { "PRODUIT DETAXE AUX USAGES REGLEMENTES", "INTERDIT COMME CARBURANT DANS LES", "MOTEURS DE VEHICULES ROUTIERS !",
                                        "Arrete du ministre de l'economie,", "des finances et de l'industrie", "du 1er Juillet 2004 et décision",
                                        "n 2876 du directeur regional des", "douanes et droits indirects de la", "Reunion en date du 04 octobre 2007.",
                                        "Emploi interdit en tout lieu dans", "les bateaux de plaisance prives." })
                                    {
                                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                                        writer.Write(separateur, 0, 2);
                                    }
                                    writer.Write(ini_paper);
                                    writer.Write(separateur, 0, 2);
                                }
                                // ini_paper and ini_petit return to normal text before the
                                // delivery line.
                                writer.Write(ini_paper);
                                writer.Write(ini_petit, 0, 3);
                                // On the serial path the container line prints only in station
                                // mode. The USB path prints it in any mode.
                                if (conteneur_fod.Trim() != "")
                                {
                                    mess = "livre dans " + conteneur_fod;
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                            }

                            writer.Write(ini_petit, 0, 3);

                            // Loyalty points are written into the same buffer before the remarks.
                            Points_fideles(tot_ttc, cli_fidele, pts_depart, pts_retires, ref writer);

                            // Remarks match either the ±20 ms window or the sale's ticket number.
                            DataRow[] commentaire_vente = dataSet1.remarque_vente.Select(" rv_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and rv_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'"
                                + (dr[0]["v_ticket"].ToString().Trim().Length > 0 ? " or rv_ticket=" + dr[0]["v_ticket"] : ""));
                            // Count() comes from LINQ over the array. It is the same as its
                            // Length.
                            if (commentaire_vente.Count() > 0)
                            {
                                mess = "\n";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                foreach (DataRow drc in commentaire_vente)
                                {
                                    // Each remark begins with "\n" and ends with CR LF.
                                    mess = "\n" + drc["rv_remarque"].ToString();
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }

                                mess = "\n";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                            }

                            // The user id on the sale must exist in dt_utils, or indexing [0]
                            // throws.
                            mess = "Vous avez ete servi par : " + Class_params.dt_utils.Select("util_id=" + dr[0]["v_util"].ToString())[0]["util_login"];
                            // util_login is appended through its object value. No trimming is
                            // done.
                            writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                            writer.Write(separateur, 0, 2);

                            // The fuel-discount notice is shown only while the current date is
                            // inside the window in the code and road fuel was sold. The rate shown
                            // (15, 25 or 8.33) is picked from the sale time, not the current date.
                            if (BraleZo.ComptaPaye.Class_societe._type_societe == "station" && DateTime.Now >= Convert.ToDateTime("01/04/2022") && (DateTime.Now < Convert.ToDateTime("01/01/2023")) && qteCarbu > 0)
                            {
                                mess = "";
                                writer.Write(separateur, 0, 2);
                                // The rate is passed as text into a format string from
                                // Class_ticket.
                                String chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_avril, "15");
                                // Later thresholds overwrite earlier ones, so the last one the
                                // sale time reaches decides the text.
                                if (heure >= Convert.ToDateTime("01/09/2022"))
                                {
                                    chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_sept, "25");
                                }
                                if (heure >= Convert.ToDateTime("16/11/2022"))
                                {
                                    chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_nov, "8.33");
                                }

                                mess += chaine;
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                writer.Write(separateur, 0, 2);
                            }

                            // _mess_ouverture prints as stored, followed by ini_emphasized_page.
                            if (Class_params._mess_ouverture.Trim() != "")
                            {
                                mess = Class_params._mess_ouverture;
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                writer.Write(ini_emphasized_page, 0, 3);
                            }
                            if (Class_params._mess_tiket.Trim() != "")
                            {
                                mess = Class_params._mess_tiket;
                                // The serial footer message is split at 30 characters. The
                                // remainder is centred on 30 columns; one longer than 30 gets no
                                // padding.
                                if (mess.Length > 30)
                                {
                                    // Example: a 45-character message prints its first 30
                                    // characters, then the last 15 with floor((30-15)/2) = 7
                                    // leading spaces.
                                    String mess2 = mess.Substring(30, mess.Length - 30);
                                    mess = mess.Substring(0, 30);
                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)mess2.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    mess2 = mess + mess2;
                                    writer.Write(mess2.ToCharArray(), 0, mess2.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                                else
                                {

                                    writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                    writer.Write(separateur, 0, 2);
                                }
                            }

                            // Sends the footer messages before the last notices and the cut.
                            Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                            mem = new MemoryStream();
                            writer = new BinaryWriter(mem, UnicodeEncoding.ASCII);



                            // The exchange-policy lines are printed only for a company whose short
                            // name contains the word tested here.
                            if (Class_societe._nom_courant.ToUpper().Contains("DRAVAZA"))
                            {
                                writer.Write(ini_emphasized_page, 0, 3);
                                mess = "Tous les echanges de marchandises sont";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "rembourses sous forme d'avoir.";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "Echanges possibles sous un delai de 15";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "jours a partir de la date d'achat.";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "De plus les etiquettes et emballages";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "doivent etre intact comme a l'origine.";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                                mess = "au moment de l'echange.";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);
                            }

                            // The gift line prints whenever Class_vente.kdoAleatoire is set. It is
                            // only read here, not reset.
                            if (Class_vente.kdoAleatoire)
                            {
                                writer.Write(ini_emphasized_page, 0, 3);
                                mess = "VOUS AVEZ GAGNE UN CADEAU ";
                                writer.Write(mess.ToCharArray(), 0, mess.ToCharArray().Length);
                                writer.Write(separateur, 0, 2);

                            }

                            // Switches back to stop_double_center before the final feeds.
                            writer.Write(stop_double_center, 0, 3);
                            writer.Write(ini_emphasized_page, 0, 3);
                            writer.Write(ini_emphasized_page, 0, 3);
                            writer.Write(ini_emphasized_page, 0, 3);

                            // Feed lines come before the cut so the footer clears the cutter.
                            writer.Write(cut, 0, 2);
                            // Sends the last block, ending with the cut sequence.
                            Class_params.port_tik.Write(mem.ToArray(), 0, (int)mem.Length);
                        }
                        else
                        {
                            // Reached only when dr is empty.
                            MessageBox.Show("Pas de ventes trouvées ...");
                        }
                    }
                    else if (Class_params._usb_tik != "")
                    {
                        // Kept only to name the printer in the error message.
                        nom_port = Class_params._usb_tik.Replace("USB", "");

                        // Local to the USB path. It selects the credit-client pricing as on the
                        // serial path.
                        bool trv_bl = false;

                        if (dr.Length > 0)
                        {
                            // Same A4 rule as the serial path. The return skips the print-record
                            // update, and finally still resets demandeNom.
                            if (dr[0]["v_bl"].ToString().Trim() != "" && Class_params._impr_bl_A4)
                            {
                                Impr_note_de_prix(Convert.ToInt32(dr[0]["v_bl"]), true);
                                return;
                            }

                            // The USB path builds one string: the company header, then style codes
                            // from Class_ticket placed between the text parts.
                            string d = Class_params.Entete_soc_usb();

                            // Class_ticket.dbh is placed after the company header and followed by
                            // a line feed, so the reference lines below use it.
                            d = d + BraleZo.GestionCommerciale.caisse.Class_ticket.dbh + '\x000A';

                            // Reference à imprimer
                            if (dr[0]["v_bl"].ToString().Trim() == "" && dr[0]["v_fac"].ToString().Trim() == "")
                            {
                                mess = "";
                                String div = "";
                                // Same FRAIS GENERAUX rule as the serial path. Centring spaces are
                                // computed on 30 columns, though the lines are joined with "\n".
                                if (dr[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX"))
                                {
                                    gros = true;
                                    div = dr[0]["mr_libelle"].ToString().Trim();
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    // The padding is built separately and placed in front of the
                                    // label as it is appended to d.
                                    d = d + mess + div;
                                    div = dr[0]["fam_libelle"].ToString().Trim();
                                    milieu = (Int32)Math.Floor(((Decimal)30 - (Decimal)div.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";
                                    d = d + "\n" + mess + div;
                                    d = d + "\n" + dr[0]["v_divers"].ToString().Trim();
                                }
                                else
                                {
                                    // The title is not centred on this path.
                                    d += "\nNOTE DE PRIX / FACTURE";
                                }
                                // Till number plus yyMMddHHmmss time, as on the serial path, but
                                // not centred.
                                d = d + "\n" + dr[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss");


                            }
                            else if (dr[0]["v_bl"].ToString().Trim() != "")
                            {
                                trv_bl = true;
                                d = d + "\nBON DE LIVRAISON " + dr[0]["v_bl"].ToString().Trim();
                            }
                            else if (dr[0]["v_fac"].ToString().Trim() != "")
                            {
                                d = d + "\nFACTURE " + dr[0]["v_fac"].ToString().Trim();
                            }

                            // REF BON starts its own line here, while the serial path keeps it on
                            // the title line.
                            if (dr[0]["blv_ref_bon"].ToString().Trim() != "")
                            {
                                d = d + "\nREF BON : " + dr[0]["blv_ref_bon"].ToString().Trim();
                            }

                            // Class_ticket.dbl is appended before the date line.
                            d = d + BraleZo.GestionCommerciale.caisse.Class_ticket.dbl + '\x000A';

                            mess = "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString();
                            d = d + mess;
                            // Class_ticket.mode_simple follows the date, then a blank line.
                            d = d + BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple + '\x000A';
                            d += "\n";

                            // Unlike the serial path, the ticket number and signature are printed
                            // even when the ticket is 0.
                            d = d + "Ticket n " + ticket.ToString() + '\x000A';

                            // Computed the same way as on the serial path.
                            signature_w_a_imprimer = ClassFonctions.InfosSignature(signature_ticket, nb_impr, Class_societe._nom_courant + " " + Class_var.Version);
                            mess = signature_w_a_imprimer;

                            d = d + mess + '\x000A';

                            d += "\n";
                            // The dialog's name and address lines print only while demandeNom is
                            // still set and a name was entered.
                            if (demandeNom && signature.Trim().Length > 0)
                            {
                                d = d + '\x000A' + signature;
                                if (signature_w.Trim().Length > 0)
                                {
                                    d = d + '\x000A' + signature_w;
                                }
                                if (signature_w2.Trim().Length > 0)
                                {
                                    d = d + '\x000A' + signature_w2;
                                }

                                d += "\n";
                            }

                            // Dashed rule and column header, as on the serial path.
                            d += "\n----------------------------------------";

                            d += "\nARTICLE                   QTE TVA   MTTC";
                            d += "\n----------------------------------------";

                            // Family totals exist only on the USB path and are printed when the
                            // family recap option is on.
                            Hashtable tot_famille = new Hashtable();
                            // Sum of every line's TTC on the USB path.
                            Decimal tot_ttc = 0;
                            bool des_fod = false;
                            bool bol_des_fod2 = false;
                            String art_filler = " ";
                            mess = "";
                            foreach (DataRow du in dr)
                            {
                                // TTC of this line, by one of the two pricing rules below.
                                decimal mt_ligne_ttc = 0;
                                if (Class_params._prix_client_credit && trv_bl)
                                {
                                    mt_ligne_ttc = Convert.ToDecimal(du["v_ht"]) + Convert.ToDecimal(du["v_tva"]) + Convert.ToDecimal(du["v_remise"]);


                                    if (!tab_mt_tva.ContainsKey(du["v_ctva"].ToString()))
                                    {
                                        tab_mt_tva.Add(du["v_ctva"].ToString(), new Mt_tva(du["v_ctva"].ToString()));
                                    }
                                    // Same rule as the serial loop. Example: 22.00 TTC at 10%
                                    // gives 22.00 / 1.10 = 20.00 HT and 2.00 VAT.
                                    decimal ht = Math.Round(mt_ligne_ttc / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + du["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tab_mt_tva[du["v_ctva"].ToString()]).base_ht += ht;
                                    ((Mt_tva)tab_mt_tva[du["v_ctva"].ToString()]).tva += mt_ligne_ttc - ht;
                                }
                                else
                                {
                                    if (!tab_mt_tva.ContainsKey(du["v_ctva"].ToString()))
                                    {
                                        tab_mt_tva.Add(du["v_ctva"].ToString(), new Mt_tva(du["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tab_mt_tva[du["v_ctva"].ToString()]).base_ht += Convert.ToDecimal(du["v_ht"]);
                                    ((Mt_tva)tab_mt_tva[du["v_ctva"].ToString()]).tva += Convert.ToDecimal(du["v_tva"]);
                                    mt_ligne_ttc = Convert.ToDecimal(du["v_ht"]) + Convert.ToDecimal(du["v_tva"]);
                                }

                                // An eligible line adds its TTC to the meal-voucher subtotal.
                                if (dt_eligible_ttr.Select("etr_famille=" + du["v_famille"]).Length > 0 || dt_eligible_ttr.Select("etr_art=" + du["v_art"]).Length > 0)
                                {
                                    tit_restau += mt_ligne_ttc;
                                }

                                // Family totals are keyed by v_famille as text and include any
                                // remise added by credit pricing. Example: lines of 3.00 and 4.50
                                // in family 7 give 7.50.
                                if (tot_famille.ContainsKey(du["v_famille"].ToString()))
                                {
                                    tot_famille[du["v_famille"].ToString()] = Convert.ToDecimal(tot_famille[du["v_famille"].ToString()]) + mt_ligne_ttc;
                                }
                                else
                                {
                                    tot_famille.Add(du["v_famille"].ToString(), mt_ligne_ttc);
                                }

                                // Counted before the printing choice, as on the serial path.
                                tot_ttc += mt_ligne_ttc;
                                if (Class_params.station)
                                {
                                    // Same off-road label rules as the serial loop.
                                    if (du["v_libelle"].ToString().Trim().ToUpper() == "FOD" || du["v_libelle"].ToString().Trim().ToUpper() == "FUEL" || du["v_libelle"].ToString().Trim().ToUpper() == "GNR" || du["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER"
                                         || du["v_libelle"].ToString().StartsWith("FUEL 1")
                                        || du["v_libelle"].ToString().StartsWith("FOD 1")
                                        || du["v_libelle"].ToString().StartsWith("GNR 1")
                                        || du["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")
                                        )
                                    {
                                        des_fod = true;
                                    }
                                }
                                if (Class_params.station)
                                {
                                    // fod bleu 
                                    if (du["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || du["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" || du["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || du["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"
                                       || du["v_libelle"].ToString().StartsWith("SP BLEU 1")
                                        || du["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")
                                        || du["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")
                                        || du["v_libelle"].ToString().StartsWith("GO BLEU 1")


                                       )
                                    {
                                        bol_des_fod2 = true;
                                    }
                                }
                                if (Class_params.station)
                                {
                                    // Same road-fuel rules for qteCarbu as the serial loop.
                                    if (du["v_libelle"].ToString().Trim().ToUpper().StartsWith("GAZOLE") || du["v_libelle"].ToString().Trim().ToUpper().StartsWith("SANS PLOMB"))
                                    {
                                        if (!du["v_libelle"].ToString().Trim().ToUpper().Contains("BLEU")
                                            && !du["v_libelle"].ToString().Trim().ToUpper().Contains("NON ROUTIER"))
                                        {
                                            qteCarbu += Convert.ToDecimal(du["v_qte"].ToString().Replace(".", ","));
                                        }
                                    }
                                }

                                // Same reference lookup as the serial loop, with the same need for
                                // a ref_article row.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_ticket_ref)
                                {
                                    DataRow[] dr_ref = gestion_comm.ref_article.Select("ra_art=" + du["v_art"].ToString());
                                    d = d + "\nref : " + dr_ref[0]["ra_ref"].ToString();
                                }

                                // libellé
                                if (Program._long_lib)
                                {
                                    // With _long_lib the label sits on its own line without the
                                    // 22-character cut, and the quantity line below holds the
                                    // discount text or a space.
                                    if (gros || Convert.ToDecimal(du["v_qte"]) != 0 && mt_ligne_ttc != 0)
                                    {
                                        mess = du["v_libelle"].ToString().Trim();
                                        // Loaded to read libelle_complet. The warranty check below
                                        // builds the article again.
                                        ClassArticle ca = new ClassArticle(Convert.ToInt32(du["v_art"]), false, bd_retournant_id);
                                        // The full label replaces the short one only when it
                                        // starts with it, so a short label that differs stays as
                                        // is.
                                        if (ca.libelle_complet.StartsWith(mess))
                                        {
                                            mess = ca.libelle_complet;
                                        }

                                        // Same eligibility test as the subtotal.
                                        if (dt_eligible_ttr.Select("etr_famille=" + du["v_famille"]).Length > 0 || dt_eligible_ttr.Select("etr_art=" + du["v_art"]).Length > 0)
                                        {
                                            // "#" marks voucher-eligible lines, matching the "#"
                                            // on the subtotal line.
                                            mess = "#" + mess;
                                        }
                                        // The label gets its own line. The next line holds the
                                        // discount text or a single space, then quantity, VAT code
                                        // and amount.
                                        d = d + '\x000A' + mess;
                                        // A single space stands in when there is no discount, so
                                        // the quantity still ends at column 29.
                                        mess = " ";
                                        if (Class_params._affiche_remise && du["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(du["v_remise"]) != 0)
                                        {
                                            if (Convert.ToDecimal(du["v_remise"]) > 0)
                                            {
                                                mess = "remise : " + du["v_remise"].ToString();
                                            }
                                            else
                                            {
                                                mess = "majoration : " + (-Convert.ToDecimal(du["v_remise"])).ToString();
                                            }
                                        }
                                        // Example: "remise : 2.00" (13 characters) with quantity
                                        // "1.00": the filler grows to 12, so the quantity ends at
                                        // column 29.
                                        art_filler = " ";
                                        while (mess.Length + art_filler.Length + Convert.ToDecimal(du["v_qte"]).ToString("0.00").Length < 29)
                                        {
                                            art_filler += " ";
                                        }
                                        mess = mess + art_filler + Convert.ToDecimal(du["v_qte"]).ToString("0.00");
                                        mess = mess + "  " + du["v_ctva"].ToString();
                                        // A "-1" line carries its TTC forward here as on the
                                        // serial path.
                                        if (du["v_imput"].ToString().Trim() == "-1")
                                        {
                                            tot_ticket += mt_ligne_ttc;
                                        }
                                        else
                                        {
                                            // Same 8-column amount field as the serial path.
                                            art_filler = " ";
                                            while (art_filler.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                            {
                                                art_filler += " ";
                                            }
                                            mess = mess + art_filler + mt_ligne_ttc.ToString("0.00");
                                        }
                                    }
                                    else
                                    {
                                        // Zero lines keep the uncut label unless they take the
                                        // carried total, which cuts it to 22.
                                        mess = du["v_libelle"].ToString().Trim();
                                        if (tot_ticket != 0 && mt_ligne_ttc == 0 && du["v_imput"].ToString().Trim() == "")
                                        {
                                            mt_ligne_ttc = tot_ticket;
                                            tot_ticket = 0;
                                            if (mess.Length > 22)
                                            {
                                                mess = mess.Substring(0, 22);
                                            }
                                            art_filler = " ";
                                            while (mess.Length + art_filler.Length < 29)
                                            {
                                                art_filler += " ";
                                            }
                                            mess += art_filler;
                                            mess += "   ";
                                            art_filler = " ";
                                            while (art_filler.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                            {
                                                art_filler += " ";
                                            }
                                            mess = mess + art_filler + mt_ligne_ttc.ToString("0.00");
                                        }
                                    }
                                    // Appends the line built above, whichever branch built it.
                                    d = d + '\x000A' + mess;
                                }
                                else
                                {
                                    // Short-label mode: one line with label, quantity, VAT code
                                    // and amount.
                                    if (gros || Convert.ToDecimal(du["v_qte"]) != 0 && mt_ligne_ttc != 0)
                                    {
                                        mess = du["v_libelle"].ToString().Trim();
                                        if (dt_eligible_ttr.Select("etr_famille=" + du["v_famille"]).Length > 0 || dt_eligible_ttr.Select("etr_art=" + du["v_art"]).Length > 0)
                                        {
                                            // The '#' is added before the cut, so it takes one of
                                            // the 22 label characters.
                                            mess = "#" + du["v_libelle"].ToString().Trim();
                                        }
                                        if (mess.Length > 22)
                                        {
                                            mess = mess.Substring(0, 22);
                                        }
                                        art_filler = " ";
                                        while (mess.Length + art_filler.Length + Convert.ToDecimal(du["v_qte"]).ToString("0.00").Length < 29)
                                        {
                                            art_filler += " ";
                                        }
                                        mess = mess + art_filler + Convert.ToDecimal(du["v_qte"]).ToString("0.00");
                                        // Two spaces, then the VAT code, as on the serial path.
                                        mess = mess + "  " + du["v_ctva"].ToString();
                                        if (du["v_imput"].ToString().Trim() == "-1")
                                        {
                                            tot_ticket += mt_ligne_ttc;
                                        }
                                        else
                                        {
                                            art_filler = " ";
                                            while (art_filler.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                            {
                                                art_filler += " ";
                                            }
                                            mess = mess + art_filler + mt_ligne_ttc.ToString("0.00");
                                        }
                                    }
                                    else
                                    {
                                        mess = du["v_libelle"].ToString().Trim();
                                        if (tot_ticket != 0 && mt_ligne_ttc == 0 && du["v_imput"].ToString().Trim() == "")
                                        {
                                            mt_ligne_ttc = tot_ticket;
                                            tot_ticket = 0;
                                            if (mess.Length > 22)
                                            {
                                                mess = mess.Substring(0, 22);
                                            }
                                            art_filler = " ";
                                            while (mess.Length + art_filler.Length < 29)
                                            {
                                                art_filler += " ";
                                            }
                                            mess += art_filler;
                                            mess += "   ";
                                            art_filler = " ";
                                            while (art_filler.Length + mt_ligne_ttc.ToString("0.00").Length < 8)
                                            {
                                                art_filler += " ";
                                            }
                                            mess = mess + art_filler + mt_ligne_ttc.ToString("0.00");
                                        }
                                    }
                                    // Appends the article line built above.
                                    d = d + '\x000A' + mess;
                                    // Colour and size are printed only when at least one of them
                                    // is non-empty.
                                    if ((du["Couleur"].ToString().Trim() + " " + du["Taille"].ToString().Trim()).Trim().Replace(" ", "") != "")
                                        d = d + '\x000A' + du["Couleur"].ToString().Trim() + " " + du["Taille"].ToString().Trim();
                                    // Discounts print on their own line only in short-label mode.
                                    // Long-label mode already put them on the quantity line.
                                    if (Class_params._affiche_remise && !Program._long_lib
                                        && du["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(du["v_remise"]) != 0)
                                    {
                                        if (Convert.ToDecimal(du["v_remise"]) > 0)
                                        {
                                            d = d + '\x000A' + "remise : " + du["v_remise"].ToString();
                                        }
                                        else
                                        {
                                            d = d + '\x000A' + "majoration : " + (-Convert.ToDecimal(du["v_remise"])).ToString();
                                        }
                                    }
                                }

                                // Loaded for every line in both label modes to read the warranty.
                                ClassArticle art = new ClassArticle(Convert.ToInt32(du["v_art"]), false, bd_retournant_id);
                                if (art.garantie > 0)
                                {
                                    // The warranty line ends with an extra line feed, leaving a
                                    // blank line after it.
                                    d = d + '\x000A' + "garantie : " + art.garantie.ToString() + " mois" + '\x000A';
                                }
                            }
                            // Rule under the amount column, as on the serial path.
                            d = d + '\x000A' + "                                --------";

                            mess = "        TOTAL TTC EN EUROS : ";
                            art_filler = " ";
                            while (mess.Length + art_filler.Length + tot_ttc.ToString("0.00").Length < 40)
                            {
                                art_filler += " ";
                            }
                            // Same layout as the serial total: the width is sized on "0.00", and
                            // the default format is printed.
                            mess = mess + art_filler + tot_ttc.ToString();
                            d = d + '\x000A' + mess;
                            d = d + '\x000A' + "----------------------------------------";

                            // Total VAT over all codes, used by the test below.
                            decimal sum_tva = 0;
                            foreach (Mt_tva mtva in tab_mt_tva.Values)
                            {
                                sum_tva += mtva.tva;
                            }

                            // Same rule as the serial path: the table is left out only for a
                            // single-line sale with no VAT.
                            if (dr.Length > 1 || sum_tva > 0)
                            {
                                // No dashed rule follows this header on the USB path.
                                d = d + '\x000A' + "TVA  Taux        Base HT   Mt. TVA";
                                decimal tot_tva = 0;
                                decimal tot_base_tva = 0;
                                foreach (Mt_tva mtva in tab_mt_tva.Values)
                                {
                                    tot_tva += mtva.tva;
                                    tot_base_tva += mtva.base_ht;
                                    // A code missing from gestion_comm.TVA makes [0] throw.
                                    mess = " " + mtva.code + "   " + gestion_comm.TVA.Select("tva_id=" + mtva.code)[0]["tva_libelle"].ToString();
                                    art_filler = " ";
                                    while (mess.Length + art_filler.Length + mtva.base_ht.ToString("0.00").Length < 24)
                                    {
                                        art_filler += " ";
                                    }
                                    // Code, base and VAT are joined into one string before it is
                                    // appended.
                                    mess = mess + art_filler + mtva.base_ht.ToString("0.00");
                                    art_filler = " ";
                                    while (art_filler.Length + mtva.tva.ToString("0.00").Length < 10)
                                    {
                                        art_filler += " ";
                                    }
                                    mess = mess + art_filler + mtva.tva.ToString("0.00");
                                    d = d + '\x000A' + mess;
                                }
                                // Totals row with the same column ends as the rows above.
                                mess = "     TOTAUX : ";
                                art_filler = " ";
                                while (mess.Length + art_filler.Length + tot_base_tva.ToString("0.00").Length < 24)
                                {
                                    art_filler += " ";
                                }
                                mess = mess + art_filler + tot_base_tva.ToString("0.00");
                                art_filler = " ";
                                while (art_filler.Length + tot_tva.ToString("0.00").Length < 10)
                                {
                                    art_filler += " ";
                                }
                                mess = mess + art_filler + tot_tva.ToString("0.00");
                                d = d + '\x000A' + mess;

                            }

                            // The family recap exists only on the USB path and follows the VAT
                            // table.
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.ticket_recap_famille)
                            {
                                d += "\n";
                                d += "\nRecapitulatif par famille de produits";
                                foreach (String cle in tot_famille.Keys)
                                {
                                    // Family labels come from Class_params.dt_familles, and a
                                    // family id missing there makes [0] throw. Totals use the
                                    // default decimal format, for example " : 7.50".
                                    d = d + "\n- " + Class_params.dt_familles.Select("fam_id=" + cle)[0]["fam_libelle"].ToString() + " : " + tot_famille[cle].ToString();
                                }
                            }

                            // The leading '#' matches the marks put on eligible labels.
                            if (dt_eligible_ttr.Rows.Count > 0 && tit_restau != 0)
                            {
                                d += "\n";
                                d = d + "\n# Sous-total des articles eligibles Titres Restaurants : " + tit_restau.ToString() + "\n";
                            }

                            d += "\n";
                            // The payment block and its heading are skipped when no payment
                            // matches the window, unlike the serial path, which prints "Regle par"
                            // regardless.
                            if (dataSet1.visu_regl.Select(cd_regl).Length > 0)
                            {
                                d += "\nRegle par";
                                bool tx_mode_reglmnt = false;
                                foreach (DataRow dr4 in dataSet1.visu_regl.Select(cd_regl))
                                {
                                    decimal regle = Convert.ToDecimal(dr4["regl_montant"]);
                                    decimal rendu = 0;
                                    if (dr4["regl_rendu"].ToString().Trim() != "")
                                    {
                                        rendu = Convert.ToDecimal(dr4["regl_rendu"]);
                                    }
                                    d = d + '\x000A' + " - " + dr4["mr_libelle"].ToString().Trim() + " : " + regle.ToString("0.00");
                                    if (rendu != 0)
                                    {
                                        // Paye is what was handed over: amount kept plus change,
                                        // in the default decimal format.
                                        d = d + '\x000A' + "  ( Paye : " + (regle + rendu) + " - Rendu : " + rendu.ToString("0.00") + " )";
                                    }
                                    if (Convert.ToInt32(dr4["regl_mode"]) == 2)
                                    {
                                        tx_mode_reglmnt = true;
                                    }
                                }
                                if (tx_mode_reglmnt == true)
                                {
                                    // The cheque table is reloaded and then matched on the exact
                                    // sale timestamp, as on the serial path.
                                    cheque_encaissTableAdapter4.Fill(gestion_comm.cheque_encaiss);
                                    DataRow[] drch = gestion_comm.cheque_encaiss.Select("ch_date='" + heure.ToString("dd/MM/yyyy HH:mm:ss.fff") + "'");
                                    if (drch.Length > 0)
                                    {
                                        d += "\nCheques a echeance : ";
                                        foreach (DataRow drc in drch)
                                        {
                                            if (drc["ch_date_echeance"].ToString().Trim() != "")
                                            {
                                                // Only cheques with a due date are listed.
                                                d = d + '\x000A' + "- " + drc["ch_banque"].ToString() + " n " + drc["ch_num_cheq"].ToString() + " : " + drc["ch_montant"].ToString() + " : " + Convert.ToDateTime(drc["ch_date_echeance"].ToString()).ToShortDateString();
                                            }
                                        }
                                    }
                                }
                                d += "\n";
                            }

                            // The client block and balance print only for a BL or invoice.
                            if (dr[0]["v_bl"].ToString().Trim() != "" || dr[0]["v_fac"].ToString().Trim() != "")
                            {
                                // The client account is loaded whenever the sale has a BL or
                                // invoice, since the fuel address and the balance both use it.
                                Class_client_credit c = new Class_client_credit(Convert.ToInt32(dr[0]["cc_id"]), null, true);
                                d += "\n";
                                // A fuel name passed in replaces the client block, between dbh and
                                // mode_simple.
                                if (des_fod && nom_fod.Trim() != "")
                                {
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                    d = d + nom_fod + "\n\n";
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                                }
                                else
                                {
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                    // Without v_divers the label is cc_id and Client separated by
                                    // a space, without the parentheses used on the serial path.
                                    String libel = dr[0]["cc_id"].ToString() + " " + dr[0]["Client"].ToString();
                                    if (dr[0]["v_divers"].ToString().Trim() != "")
                                    {
                                        libel = "(" + dr[0]["cc_id"].ToString() + ") " + dr[0]["v_divers"].ToString();
                                        if (info_f != null)
                                        {
                                            libel = "(" + dr[0]["cc_id"].ToString() + ") " + info_f.nom;
                                        }
                                    }
                                    d = d + '\x000A' + libel + '\x000A';
                                    if (info_f != null && !des_fod && !bol_des_fod2)
                                    {
                                        // Both invoice address lines are appended, even a blank
                                        // second one.
                                        d = d + info_f.adr1 + '\x000A' + info_f.adr2 + '\x000A';
                                    }
                                    if (des_fod | bol_des_fod2)
                                    {
                                        d = d + c.adr1 + '\x000A';
                                        mess = c.adr2;
                                        if (mess.ToString().Trim().Length > 0 && d.Trim().Length > 0)
                                        {
                                            d = d + c.adr2 + '\x000A';
                                        }
                                        // Postal code and town end without a line feed, and
                                        // mode_simple follows directly.
                                        d = d + c.cpost.ToString() + " " + c.ville;
                                    }
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                                }
                                // Same conditions as the serial path for showing the balance.
                                if (Class_params.affiche_credit_tiket && !dr[0]["Client"].ToString().ToLower().Contains("divers") && (!Class_params._degrade))
                                {
                                    // Same formula as the serial path, in a different order.
                                    // Example: 50 unpaid, 0 to invoice and 50 paid give 0, which
                                    // prints COMPTE SOLDE.
                                    decimal cdt = c.Impayé - c.Réglé + c.A_Facturer;
                                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_detail_solde_ticket_client)
                                    {
                                        Decimal bol = c.Impayé - c.Réglé;


                                        // The detail lines use the default decimal formatting.
                                        d = d + "\nEN COURS COMPTABLE : " + bol;
                                        d = d + "\nA FACTURER : " + c.A_Facturer;
                                    }
                                    if (cdt > 0)
                                    {
                                        d = d + "\nCREDIT EN COURS : " + cdt + "\n";
                                    }
                                    else if (cdt == 0)
                                    {
                                        d = d + "\nCOMPTE SOLDE \n";
                                    }
                                    else
                                    {
                                        d = d + "\nCOMPTE CREDITEUR : " + (-cdt) + "\n";
                                    }
                                }
                                d += "\n";
                            }
                            else if (nom_fod.Trim() != "")
                            {
                                // A fuel name passed in prints after dbh, with no mode_simple
                                // following, unlike the next branch.
                                d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                d = d + nom_fod + '\x000A';
                            }
                            else if (des_fod && dr[0]["v_divers"].ToString().Trim() != "")
                            {
                                // v_divers becomes the fuel name here only for this printout.
                                nom_fod = dr[0]["v_divers"].ToString().Trim();
                                d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                d = d + nom_fod + '\x000A';
                                d += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                            }


                            // The plate and km are plain lines on this path, with no style change.
                            if (immat.Trim() != "")
                            {
                                d += "\n";
                                d = d + "\n" + immat.Trim();
                                if (km > 0)
                                {
                                    d = d + "\nKm = " + km.ToString().Trim();
                                }
                            }


                            // Printed in any mode on this path, before the station notices.
                            if (conteneur_fod.Trim() != "")
                            {
                                d = d + "\nlivre dans " + conteneur_fod;
                            }

                            // The notices are wrapped in dbh and mode_simple, one block per flag.
                            if (Class_params.station)
                            {
                                if (des_fod)
                                {
                                    d += "\n";
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                    d += "\nPRODUIT A FISCALITE SPECIFIQUE";
                                    d += "\nET AUX USAGES REGLEMENTES,";
                                    d += "\nINTERDIT A TOUS AUTRES USAGES";
                                    d += "\nNON SPECIALEMENT AUTORISES";
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                                    d += "\n";
                                }
                                if (bol_des_fod2)
                                {
                                    d += "\n";
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                                    d += "\nPRODUIT DETAXE AUX USAGES REGLEMENTES";
                                    d += "\nINTERDIT COMME CARBURANT DANS LES";
                                    d += "\nMOTEURS DE VEHICULES ROUTIERS !";
                                    d += "\nArrete du ministre de l'economie,";
                                    d += "\ndes finances et de l'industrie";
                                    d += "\ndu 1er Juillet 2004 et décision";
                                    d += "\nn 2876 du directeur regional des";
                                    d += "\ndouanes et droits indirects de la";
                                    d += "\nReunion en date du 04 octobre 2007.";
                                    d += "\nEmploi interdit en tout lieu dans";
                                    d += "\nles bateaux de plaisance prives.";
                                    d += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                                    d += "\n";
                                }
                            }

                            // d is passed by reference, so the call can append the loyalty lines
                            // for this sale time.
                            Points_fideles_usb(ref d, heure);

                            // Same remark filter as the serial path: the time window, or the
                            // ticket number when there is one.
                            DataRow[] commentaire_vente = dataSet1.remarque_vente.Select(" rv_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and rv_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'"
                                + (dr[0]["v_ticket"].ToString().Trim().Length > 0 ? " or rv_ticket=" + dr[0]["v_ticket"] : ""));
                            if (commentaire_vente.Count() > 0)
                            {
                                d = d + "\n";
                                foreach (DataRow di in commentaire_vente)
                                {
                                    d = d + "\n" + di["rv_remarque"].ToString();
                                }
                                d = d + "\n";
                            }

                            // A user id missing from dt_utils makes [0] throw.
                            d = d + "\nVous avez ete servi par : " + Class_params.dt_utils.Select("util_id=" + dr[0]["v_util"].ToString())[0]["util_login"] + '\x000A';

                            // _mess_ouverture comes before the fuel notice here, while on the
                            // serial path it comes after.
                            if (Class_params._mess_ouverture.Trim() != "")
                            {
                                d = d + "\n" + Class_params._mess_ouverture;
                            }

                            // Same conditions and rate choice as on the serial path.
                            if (BraleZo.ComptaPaye.Class_societe._type_societe == "station" && DateTime.Now >= Convert.ToDateTime("01/04/2022") && (DateTime.Now < Convert.ToDateTime("01/01/2023")) && qteCarbu > 0)
                            {
                                d += "\n";
                                String chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_avril, "15");
                                if (heure >= Convert.ToDateTime("01/09/2022"))
                                {
                                    chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_sept, "25");
                                }
                                if (heure >= Convert.ToDateTime("16/11/2022"))
                                {
                                    chaine = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_remise_etat_ticket_nov, "8.33");
                                }
                                d += chaine;
                                d += "\n";
                                // The discount amount is printed only on the USB path and only
                                // with this option.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_affiche_remise_carbu)
                                {
                                    if (qteCarbu > 0)
                                    {
                                        // The discount amount is rate × litres / 100, rounded to
                                        // cents. Example: 40 litres at 15 gives 6.00.
                                        decimal tx_remise = Math.Round(15 * qteCarbu / 100, 2, MidpointRounding.AwayFromZero);
                                        // Same thresholds as the rate text, and later ones
                                        // overwrite. Example: 40 litres at 25 gives 10.00, and at
                                        // 8.33 gives 3.332, rounded to 3.33.
                                        if (heure >= Convert.ToDateTime("01/09/2022"))
                                        {
                                            tx_remise = Math.Round(25 * qteCarbu / 100, 2, MidpointRounding.AwayFromZero);
                                        }
                                        if (heure >= Convert.ToDateTime("16/11/2022"))
                                        {
                                            tx_remise = Math.Round(8.33m * qteCarbu / 100, 2, MidpointRounding.AwayFromZero);
                                        }
                                        // The amount and the litres are both formatted to two
                                        // decimals and passed into a Class_ticket format string.
                                        string chaine2 = String.Format(BraleZo.GestionCommerciale.caisse.Class_ticket.st_montant_remise_etat_ticket, tx_remise.ToString("0.00"), qteCarbu.ToString("0.00"));
                                        d = d + chaine2 + "\n";
                                    }
                                }
                                d += "\n";
                            }

                            if (Class_params._mess_tiket.Trim() != "")
                            {
                                mess = Class_params._mess_tiket;
                                // The USB message is split at 40 characters, the full USB width.
                                // The remainder is centred on 40 columns.
                                if (mess.Length > 40)
                                {
                                    // Example: a 50-character message prints its first 40
                                    // characters, then the remaining 10 with floor((40-10)/2) = 15
                                    // spaces.
                                    String mess2 = mess.Substring(40, (mess.Length - 40));
                                    d = d + "\n" + mess.Substring(0, 40);
                                    milieu = (Int32)Math.Floor(((Decimal)40 - (Decimal)mess2.Length) / 2);
                                    mess = "";
                                    while (mess.Length < milieu)
                                        mess = mess + " ";

                                    d = d + "\n" + mess + mess2;
                                }
                                else
                                {
                                    d = d + "\n" + mess;
                                }
                                // A line feed follows the message whatever its length.
                                d += "\n";
                            }


                            // Same company-name test and exchange text as the serial path.
                            if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("DRAVAZA"))
                            {
                                d += "\nTous les echanges de marchandises sont";
                                d += "\nrembourses sous forme d'avoir.";
                                d += "\nEchanges possibles sous un delai de 15";
                                d += "\njours a partir de la date d'achat.";
                                d += "\nDe plus les etiquettes et emballages";
                                d += "\ndoivent etre intact comme a l'origine.";
                                d += "\nau moment de l'echange.";
                            }
                            // The gift line is appended without a line feed before it, so it
                            // follows the last text directly.
                            if (Class_vente.kdoAleatoire)
                            {
                                d += "VOUS AVEZ GAGNE UN CADEAU\n ";
                            }

                            // Star printers get their own cut sequence, chosen from the printer
                            // name or the setting.
                            if (Class_params._usb_tik.ToLower().Contains("star") || Class_params._imp_ticket_star)
                            {
                                // The Star cut sequence is chosen from the printer name,
                                // case-insensitively, or from _imp_ticket_star.
                                d = d + BraleZo.GestionCommerciale.caisse.Class_ticket.cutStar + "\n";
                            }
                            else
                            {
                                d = d + BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                            }
                            // The whole receipt is sent in one call to the printer named by
                            // _usb_tik.
                            BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, d);

                            // When a second USB printer is configured, it receives an identical
                            // copy.
                            if (Class_params._usb_tik2.Trim().Length > 0)
                                BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, d);
                        }
                        else
                        {
                            // Reached only when dr is empty.
                            MessageBox.Show("Pas de ventes trouvées ...");
                        }
                    }
                }
                #endregion

                // Records one more print of the ticket; the print count, line count and operation
                // type are read back from the ticket row. It runs after either print path, unless
                // an A4 return or an exception happened first.
                ClassFonctions.MajEditionTicket(ticket, bd_retournant_id,
                    Class_user._id, Class_agence.ag_id,
                    Class_params.num_poste, Class_params._degrade, Class_societe._nom_courant + " " + Class_var.Version);
            }
            catch (Exception ecf)
            {
                // Reports the printer as unavailable only once a port or printer name was reached.
                if (nom_port.Trim().Length > 0)
                {
                    ClassFonctions.ImprimanteNonDisponible(nom_port, ecf);
                }
                // The full exception text is logged with the company name and version.
                ClassErreur.Erreur(ecf.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
                // The return inside the catch still runs the finally block, so the port is closed
                // and demandeNom reset.
                return;
            }
            finally
            {
                // Checks only that a port object exists. Close runs whether or not this call
                // opened the port.
                if (Class_params.port_tik != null)
                {
                    // Closes the serial port even after an error or an early return.
                    Class_params.port_tik.Close();
                }
                // Reset so the next receipt does not ask for the name again unless requested.
                demandeNom = false;
            }
        }
        #endregion


    }
}
