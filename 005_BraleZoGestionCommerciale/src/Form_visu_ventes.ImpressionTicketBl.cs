/*
 * Prints a sales ticket for the sale lines whose v_bl equals the ble argument, either as a byte
 * stream to the serial ticket printer in Class_params.port_tik or as one text string to one or two
 * USB printers. Impr_tiket reads the lines from gestion_comm.vente_vetement, the sale date from
 * the grid's active row and an optional vehicle record from dtInfosConsos. It then lays out the
 * company or agency header, a document title, item lines, the TTC total, a per-rate VAT table, the
 * payment method, client and credit details, fuel notices, the cashier, the configured message and
 * a gift line. Each text line is centred or right-aligned by padding with spaces to a fixed column
 * count. Both paths build largely the same sections in the same order, so a layout change usually
 * has to be made in both branches. Any exception is logged through ClassErreur, and the serial
 * port is closed in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.Outils;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
	public partial class Form_visu_ventes : Form
	{
        #region Fonctions

        //Impression ticket de vente
        void Impr_tiket(int ble)
        {
            // Everything runs inside one try, so an exception is logged by the catch and does not
            // reach the caller. Such an exception can come from a Select that finds no row and is
            // then indexed with [0], or from a conversion of a blank column. The finally still
            // closes the serial port when printing succeeds, fails or stops early.
            try
            {
                //Récupération des lignes de la vente
                string filter = " v_bl=" + ble;
                // A printer must be configured, either as a serial port object in port_tik or as a
                // non-blank USB printer name in _usb_tik. The USB name is read only when no port
                // is set. When both exist, the serial path is used, because the branch below tests
                // port_tik first.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "")
                {
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                    // This return is inside the try, so the finally runs. With no port set, it has
                    // nothing to close.
                    return;
                }
                // Each returned row becomes one item line on the ticket. The first row alone
                // supplies the document-wide fields: title numbers, payment method label, family
                // label, client id, client name and v_divers.
                DataRow[] dlivv = gestion_comm.vente_vetement.Select(filter);
                DataRow[] drs2 = gestion_comm.reglement.Select("1=2");
                // km and KmInt keep these starting values unless a vehicle record is matched
                // below. The later vehicle section prints only when km is non-blank, and the
                // mileage line only when KmInt is positive.
                string km = "";
                int KmInt = 0;
                // When no row matches, the method skips to the "Pas de ventes trouvées" message at
                // the end, and nothing is sent to any printer.
                if (dlivv.Length > 0)
                {
                    // The sale date comes from the grid's active row, not from the selected rows,
                    // so the active row has to be the sale being printed. With no active row, the
                    // Cells access throws and the catch logs it before anything is printed.
                    DateTime date_vente = Convert.ToDateTime(((UltraGridRow)ultraGrid1.ActiveRow).Cells["v_date"].Value);
                    if (km.Trim().Length == 0)
                    {
                        // One tick is 100 ns, so AddTicks(-200000) and AddTicks(200000) widen the
                        // match to 20 ms on each side of the sale time. For example, a sale
                        // stamped 10:15:30.500 matches ic_date values from 10:15:30.480 to
                        // 10:15:30.520. The .fff part of the format keeps the milliseconds in the
                        // filter text.
                        string strtarget = " ic_date>='" + date_vente.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and ic_date<='" + date_vente.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                        // The row-count test and the length test keep [0] from being applied to an
                        // empty result. The same filter is run again for each column read, and
                        // only the first matching record is used.
                        if (dtInfosConsos.Rows.Count > 0)
                        {
                            if (dtInfosConsos.Select(strtarget).Length > 0)
                            {
                                km = dtInfosConsos.Select(strtarget)[0]["vc_immat"].ToString();
                                // ic_km is converted through ToString and Convert.ToInt32. An
                                // empty or non-numeric value therefore throws, and the catch ends
                                // the method before any byte reaches a printer.
                                KmInt = Convert.ToInt32(dtInfosConsos.Select(strtarget)[0]["ic_km"].ToString());
                            }
                        }

                    }
                    string text = "";
                    string t = "";
                    // Serial path: the ticket is written as Latin-1 bytes into a MemoryStream and
                    // sent to port_tik in two blocks. The first block holds the header and item
                    // lines, and the second holds everything from the total onward.
                    if (Class_params.port_tik != null)
                    {
                        string c = "";
                        string w = "";
                        // Open is called only when IsOpen reports the port closed, so a port left
                        // open by an earlier call is reused as it is.
                        if (!Class_params.port_tik.IsOpen)
                        {
                            Class_params.port_tik.Open();
                        }
                        MemoryStream ms = new MemoryStream();
                        // Latin-1 writes each character below 256 as one byte, so accented
                        // letters such as "décision" and "n°" and the feed value 250 reach the
                        // printer as they are.
                        BinaryWriter bw = new BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                        // command2 is the CR LF pair written after each printed line. The
                        // three-character arrays below are escape sequences that the writer turns
                        // into three bytes each and writes verbatim.
                        char[] command2 = new char[] { '\r', '\n' };
                        char[] commandCut = new char[] { (char)27, (char)'J', (char)250 };
                        char[] command = new char[] { (char)27, (char)'r', (char)0 };
                        // This command sequence is the first thing in the buffer. The same array
                        // is written again after the client credit block and after the station
                        // notices.
                        bw.Write(command, 0, 3);
                        char[] commandNormal = new char[] { (char)27, (char)'!', (char)'1' };
                        char[] commandBold = new char[] { (char)27, (char)'!', (char)16 };
                        int nb = 0;
                        // The trade name is set up differently depending on its length. A name of
                        // at most 20 characters is written after commandNormal and centred in 20
                        // columns, and a longer one after commandBold and centred in 30. Example:
                        // a 14-character name gives nb = floor((20 - 14) / 2) = 3 leading spaces.
                        c = Class_societe._nom_courant;
                        if (c.Length <= 20)
                        {
                            bw.Write(commandNormal, 0, 3);
                            nb = (int)Math.Floor(((decimal)(20 - c.Length)) / 2);
                            w = "";
                            // Spaces are appended until w holds nb of them. When the text is as
                            // wide as or wider than the field, nb is zero or negative and w stays
                            // empty, so a long line is printed flush left and not cut. The same
                            // pattern recurs for every centred line below.
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                        }
                        else
                        {
                            bw.Write(commandBold, 0, 3);
                            // A 35-character name gives floor((30 - 35) / 2) = -3, so no padding
                            // is added and the name runs from the left edge.
                            nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                        }
                        bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        // commandTab is written after the trade name here. It is also written
                        // after each later commandVDouble block, so all body lines are preceded by
                        // the same sequence.
                        char[] commandTab = new char[] { (char)27, (char)'!', (char)(1) };
                        bw.Write(commandTab, 0, 3);
                        bw.Write(command2, 0, 2);
                        // Legal name and legal form are joined by a space. When both are empty,
                        // the line is a single space that is still centred and printed.
                        c = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                        // lsize is the 40-column width used to centre every line of the address
                        // block.
                        decimal lsize = 40;
                        // Example: "Siret : " plus a 14-digit number is 22 characters, so nb =
                        // floor((40 - 22) / 2) = 9 spaces.
                        nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                        w = "";
                        while (w.Length < nb)
                        {
                            w = w + " ";
                        }
                        c = w + c;
                        bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        // The Siret line is left out when the stored value is blank after Trim.
                        if (Class_societe._siret.Trim() != "")
                        {
                            c = "Siret : " + Class_societe._siret;
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                        }
                        // With a positive agence_id, the address block comes from Class_agence,
                        // with name, first address, optional second address, postcode and town,
                        // phone and fax each on its own line. Otherwise it comes from
                        // Class_societe, and phone and fax share one line. Optional lines are
                        // skipped when blank.
                        if (Class_params.agence_id > 0)
                        {
                            c = Class_agence.ag_nom_courant;
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            c = Class_agence.ag_adresse1;
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            if (Class_agence.ag_adresse2.Trim() != "")
                            {
                                c = Class_agence.ag_adresse2;
                                nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            // ag_cpost is converted with ToString before the blank test, so the
                            // postcode and town line prints whenever that text is non-empty.
                            if (Class_agence.ag_cpost.ToString().Trim() != "")
                            {
                                c = Class_agence.ag_cpost.ToString() + " " + Class_agence.ag_bdis;
                                nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            if (Class_agence.ag_tel.Trim() != "")
                            {
                                c = "Tel : " + Class_agence.ag_tel.Trim();
                                nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            if (Class_agence.ag_fax.Trim() != "")
                            {
                                c = "Fax : " + Class_agence.ag_fax.Trim();
                                nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                        }
                        else
                        {
                            c = Class_societe._adresse1;
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            if (Class_societe._adresse2.Trim() != "")
                            {
                                c = Class_societe._adresse2;
                                nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            c = Class_societe._cpost + " " + Class_societe._bdis;
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            // c is cleared first, so with neither phone nor fax an empty line is
                            // still centred: nb = floor(40 / 2) = 20 spaces followed by CR LF.
                            // With both values set, the line reads "Tel: x Fax: y", with the two
                            // parts joined by a space.
                            c = "";
                            if (Class_societe._tel.Trim() != "")
                            {
                                c = "Tel: " + Class_societe._tel.Trim();
                            }
                            if (Class_societe._fax.Trim() != "")
                            {
                                if (c != "")
                                {
                                    c = c + " ";
                                }
                                c = c + "Fax: " + Class_societe._fax.Trim();
                            }
                            nb = (int)Math.Floor(((decimal)(lsize - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                        }
                        // An extra CR LF leaves a blank line between the address block and the
                        // title. The title is written after commandBold and centred in 30 columns,
                        // the same width used for the long trade name.
                        bw.Write(command2, 0, command2.Length);
                        bw.Write(commandBold, 0, 3);
                        bool bl = false;
                        // The title depends on the first row. If it has neither a delivery-note
                        // nor an invoice number, a payment method label containing "FRAIS
                        // GENERAUX" prints that label and then the family label, and any other
                        // label prints "NOTE DE PRIX / FACTURE". A delivery-note number takes
                        // precedence over an invoice number. Only the delivery-note case sets bl,
                        // which changes how item amounts are computed below.
                        if (dlivv[0]["v_bl"].ToString().Trim() == "" && dlivv[0]["v_fac"].ToString().Trim() == "")
                        {
                            if (dlivv[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX"))
                            {
                                c = dlivv[0]["mr_libelle"].ToString().Trim();
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                c = dlivv[0]["fam_libelle"].ToString().Trim();
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            }
                            else
                            {
                                // "NOTE DE PRIX / FACTURE" is 22 characters long, so it gets
                                // floor((30 - 22) / 2) = 4 leading spaces.
                                c = "NOTE DE PRIX / FACTURE";
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c = w + c;
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                            }
                        }
                        else if (dlivv[0]["v_bl"].ToString().Trim() != "")
                        {
                            bl = true;
                            // "BON DE LIVRAISON " is 17 characters long. With a 6-character number
                            // the title is 23 characters and is indented by floor(7 / 2) = 3
                            // spaces.
                            c = "BON DE LIVRAISON " + dlivv[0]["v_bl"].ToString().Trim();
                            nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        }
                        else if (dlivv[0]["v_fac"].ToString().Trim() != "")
                        {
                            c = "FACTURE " + dlivv[0]["v_fac"].ToString().Trim();
                            nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                            w = "";
                            while (w.Length < nb)
                            {
                                w = w + " ";
                            }
                            c = w + c;
                            bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        }
                        bw.Write(command2, 0, 2);
                        char[] commandVDouble = new char[] { (char)27, (char)'!', (char)33 };
                        bw.Write(commandVDouble, 0, 3);
                        // ToShortDateString and ToShortTimeString follow the current culture, so
                        // the printed date format depends on the workstation's regional settings.
                        // The line is written after commandVDouble, and commandTab follows it.
                        c = "le " + date_vente.ToShortDateString() + " " + date_vente.ToShortTimeString();
                        bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        bw.Write(commandTab, 0, 3);
                        bw.Write("----------------------------------------".ToCharArray(), 0, ("----------------------------------------".ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        // The item lines below are padded to sit under these headings. The label
                        // takes up to 22 characters and the quantity ends at column 29. Then come
                        // two spaces and the VAT code, and finally the TTC amount right-aligned in
                        // 8 columns.
                        c = "ARTICLE                   QTE TVA   MTTC";
                        bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        bw.Write("----------------------------------------".ToCharArray(), 0, ("----------------------------------------".ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        string str6 = "";
                        // htTva maps each VAT code, as text, to one Mt_tva that collects base and
                        // VAT over all lines with that code. Hashtable keeps no insertion order,
                        // so the rows of the VAT table can appear in any order. totvTttc sums the
                        // per-line TTC amounts, and the two flags record whether any line is one
                        // of the listed fuels.
                        Hashtable htTva = new Hashtable();
                        decimal totvTttc = 0;
                        bool b_station_gasoil = false;
                        bool b_super = false;
                        foreach (DataRow dr in dlivv)
                        {
                            decimal mttc = 0;
                            // For a delivery note with _prix_client_credit set, the line amount is
                            // v_ht + v_tva + v_remise. Base and VAT are then re-derived from that
                            // amount using the rate in gestion_comm.TVA. Example: 120.00 at rate
                            // 20 gives ht = 120 / 1.20 = 100.00 and VAT 20.00.
                            if (Class_params._prix_client_credit && bl)
                            {
                                mttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]) + Convert.ToDecimal(dr["v_remise"]);
                                if (!htTva.ContainsKey(dr["v_ctva"].ToString()))
                                {
                                    htTva.Add(dr["v_ctva"].ToString(), new Mt_tva(dr["v_ctva"].ToString()));
                                }
                                // The base is rounded to two decimals with midpoints away from
                                // zero, and VAT is taken as the remainder, so base plus VAT always
                                // equals mttc. Example: 10.00 at rate 8.5 gives 9.2166, rounded to
                                // 9.22, and VAT 0.78. A code missing from the TVA table makes [0]
                                // throw.
                                decimal ht = Math.Round(mttc / (1 + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).base_ht += ht;
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).tva += mttc - ht;
                            }
                            else
                            {
                                // In every other case the stored v_ht and v_tva are added to the
                                // code's totals as they are, and the line amount is their sum,
                                // without v_remise.
                                if (!htTva.ContainsKey(dr["v_ctva"].ToString()))
                                {
                                    htTva.Add(dr["v_ctva"].ToString(), new Mt_tva(dr["v_ctva"].ToString()));
                                }
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).base_ht += Convert.ToDecimal(dr["v_ht"]);
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).tva += Convert.ToDecimal(dr["v_tva"]);
                                mttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                            }
                            totvTttc += mttc; ;
                            // b_station_gasoil is set when the label, trimmed and upper-cased,
                            // equals FOD, FUEL, GNR or GAZOLE NON ROUTIER, or when the raw label
                            // starts with one of these followed by " 1". The StartsWith tests are
                            // case-sensitive and untrimmed, so "FUEL 10" matches and "fuel 10"
                            // does not. Once set, the flag stays true for the rest of the ticket.
                            if (Class_params.station)
                            {
                                if (dr["v_libelle"].ToString().Trim().ToUpper() == "FOD" || dr["v_libelle"].ToString().Trim().ToUpper() == "FUEL" || dr["v_libelle"].ToString().Trim().ToUpper() == "GNR" || dr["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" || dr["v_libelle"].ToString().StartsWith("FUEL 1") || dr["v_libelle"].ToString().StartsWith("FOD 1") || dr["v_libelle"].ToString().StartsWith("GNR 1") || dr["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1"))
                                {
                                    b_station_gasoil = true;
                                }
                            }
                            if (Class_params.station)
                            {
                                // b_super uses the same scheme for the labels SANS PLOMB BLEU, SP
                                // BLEU, GAZOLE BLEU and GO BLEU.
                                if (dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"
                                    || dr["v_libelle"].ToString().StartsWith("SP BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("GO BLEU 1"))
                                {
                                    b_super = true;
                                }
                            }
                            // When _type_societe is exactly "pieces detachees", each item is
                            // preceded by its article reference taken from the first matching
                            // ref_article row. An article with no such row makes [0] throw.
                            if (Class_societe._type_societe == "pieces detachees")
                            {
                                c = gestion_comm.ref_article.Select("ra_art=" + dr["v_art"].ToString())[0]["ra_ref"].ToString();
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            // Label, colour and size are joined by single spaces and cut to 22
                            // characters. Empty colour and size leave trailing spaces that still
                            // count toward the length.
                            str6 = dr["v_libelle"].ToString().Trim() + " " + dr["Couleur"].ToString().Trim() + " " + dr["Taille"].ToString().Trim();
                            if (str6.Length > 22)
                            {
                                str6 = str6.Substring(0, 22);
                            }
                            w = " ";
                            // Padding starts at one space and grows until label, padding and
                            // quantity together reach 29 characters. Example: "GAZOLE" with empty
                            // colour and size is 8 characters, and a quantity of 12.50 is 5, so w
                            // becomes 16 spaces. A 22-character label with "1000.00" already
                            // totals 30, so it keeps a single space and the rest of the row moves
                            // one column right.
                            while (((str6.Length + w.Length) + (Convert.ToDecimal(dr["v_qte"])).ToString("0.00").Length) < 29)
                            {
                                w = w + " ";
                            }
                            str6 = str6 + w + (Convert.ToDecimal(dr["v_qte"])).ToString("0.00");
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            // The VAT code is printed exactly as stored after two spaces. A code
                            // longer than one character widens the row by the extra characters.
                            str6 = "  " + dr["v_ctva"].ToString();
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            w = " ";
                            // The TTC amount is right-aligned in 8 columns with at least one
                            // leading space. "45.00" gets 3 spaces, while "12345.00" keeps one and
                            // makes the row one column longer.
                            while ((w.Length + mttc.ToString("0.00").Length) < 8)
                            {
                                w = w + " ";
                            }
                            str6 = w + mttc.ToString("0.00");
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            // The discount line appears only when _affiche_remise is on and
                            // v_remise is both non-blank and non-zero. The value is printed with
                            // the column's default ToString, not the "0.00" format.
                            if (Class_params._affiche_remise && (dr["v_remise"].ToString().Trim() != "") && (Convert.ToDecimal(dr["v_remise"]) != 0))
                            {
                                str6 = "remise : " + dr["v_remise"].ToString();
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            // ClassArticle is constructed for each line only to read garantie. A
                            // positive value adds a "garantie : N mois" line under the item.
                            ClassArticle a = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, null);
                            if (a.garantie > 0)
                            {
                                str6 = "garantie : " + a.garantie.ToString() + " mois ";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                        }
                        // This line of dashes is written under the amount column, below the last
                        // item.
                        str6 = "                                --------";
                        bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        // The first block, holding the header and item lines, is sent here.
                        // Everything that follows goes into a new MemoryStream and BinaryWriter
                        // with the same Latin-1 encoding. The port is closed and reopened before
                        // that second block is built, and the block is sent in one write at the
                        // end.
                        Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);
                        ms = new MemoryStream();
                        bw = new BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                        Class_params.port_tik.Close();
                        Class_params.port_tik.Open();
                        // The label is 29 characters long, so the padding grows until 29 plus the
                        // padding plus the "0.00" form of the total reaches 40. For a total of
                        // 45.50 that gives 6 spaces.
                        str6 = "        TOTAL TTC EN EUROS : ";
                        w = " ";
                        while (((str6.Length + w.Length) + totvTttc.ToString("0.00").Length) < 40)
                        {
                            w = w + " ";
                        }
                        str6 = str6 + w + totvTttc.ToString();
                        bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        bw.Write("----------------------------------------".ToCharArray(), 0, ("----------------------------------------".ToCharArray()).Length);
                        bw.Write(command2, 0, 2);
                        // sommthtva is the VAT summed over all rates. The VAT table prints when
                        // the ticket has more than one line or any VAT, so a single zero-VAT line
                        // leaves it out.
                        decimal sommthtva = 0;
                        foreach (Mt_tva mtva in htTva.Values)
                        {
                            sommthtva += mtva.tva;
                        }
                        if (dlivv.Length>1||sommthtva>0)
                        {
                            // Each row of the table holds a space, the code, three spaces and the
                            // rate label from gestion_comm.TVA. The base follows, padded until the
                            // row reaches 24 characters, then the VAT right-aligned in 10. tva and
                            // mbht sum the figures for the TOTAUX line, which uses the same
                            // widths.
                            str6 = "TVA  Taux        Base HT   Mt. TVA";
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            bw.Write("----------------------------------------".ToCharArray(), 0, ("----------------------------------------".ToCharArray()).Length);
                            decimal tva = 0;
                            decimal mbht = 0;
                            foreach (Mt_tva mtva in htTva.Values)
                            {
                                tva += mtva.tva;
                                mbht += mtva.base_ht;
                                str6 = " " + mtva.code + "   " + gestion_comm.TVA.Select("tva_id=" + mtva.code)[0]["tva_libelle"].ToString();
                                w = " ";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                while (((str6.Length + w.Length) + mtva.base_ht.ToString("0.00").Length) < 24)
                                {
                                    w = w + " ";
                                }
                                str6 = w + mtva.base_ht.ToString("0.00");
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                w = " ";
                                while ((w.Length + mtva.tva.ToString("0.00").Length) < 10)
                                {
                                    w = w + " ";
                                }
                                str6 = w + mtva.tva.ToString("0.00");
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            str6 = "     TOTAUX : ";
                            w = " ";
                            while (((str6.Length + w.Length) + mbht.ToString("0.00").Length) < 24)
                            {
                                w = w + " ";
                            }
                            str6 = str6 + w + mbht.ToString("0.00");
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            str6 = tva.ToString("0.00");
                            w = " ";
                            while ((w.Length + str6.Length) < 10)
                            {
                                w = w + " ";
                            }
                            str6 = w + tva.ToString("0.00");
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                            str6 = "----------------------------------------";
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                        }
                        // The payment method line is added only when the first row has a non-blank
                        // mr_libelle.
                        if (dlivv[0]["mr_libelle"].ToString().Trim() != "")
                        {
                            str6 = "Regle par " + dlivv[0]["mr_libelle"].ToString().Trim();
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                        }
                        //Dans le cas d'un bl facturé, on peut imprimmer des infos sur le client
                        if (dlivv[0]["v_bl"].ToString().Trim() != "" || dlivv[0]["v_fac"].ToString().Trim() != "")
                        {
                            //On remet ici à jour le client_credit_solde pour tenir compte notamment des ventes du jour ...
                            Class_params.data.client_credit_soldeTableAdapter1.Fill(Class_params.data.gestion_comm1.client_credit_solde);

                            // The client line is written after commandVDouble as "cc_id name".
                            // When v_divers is filled, it replaces the client name after the id.
                            bw.Write(command2, 0, 2);
                            bw.Write(commandVDouble, 0, 3);
                            str6 = dlivv[0]["cc_id"].ToString() + " " + dlivv[0]["Client"].ToString();
                            if (dlivv[0]["v_divers"].ToString().Trim() != "")
                            {
                                str6 = dlivv[0]["cc_id"].ToString() + " " + dlivv[0]["v_divers"].ToString();
                            }
                            bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                            bw.Write(commandTab, 0, 3);
                            bw.Write(command2, 0, 2);
                            if (b_station_gasoil || b_super)
                            {
                                // The postal address is printed only when a fuel flag is set. It
                                // comes from the client_credit_solde row for the first row's
                                // cc_id, refreshed just above. The second address line and the
                                // postcode and town line are skipped when blank, and a cc_id with
                                // no row makes [0] throw.
                                DataRow drcli = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + dlivv[0]["cc_id"].ToString())[0];
                                str6 = drcli["pers_adr1"].ToString();
                                bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                bw.Write(command2, 0, 2);
                                str6 = drcli["pers_adr2"].ToString();
                                if (str6.Trim().Length > 0)
                                {
                                    bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                    bw.Write(command2, 0, 2);
                                }
                                str6 = drcli["pers_cpost"].ToString().Trim() + " " + drcli["pers_bdis"].ToString().Trim();
                                if (str6.Trim().Length > 0)
                                {
                                    bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                    bw.Write(command2, 0, 2);
                                }
                                bw.Write(commandCut, 0, 3);
                            }
                            //Les crédits clients
                            if (Class_params.affiche_credit_tiket && !dlivv[0]["Client"].ToString().ToLower().Contains("divers"))
                            {
                                // The rouge bytes are written before the credit figures and the
                                // command sequence after them. The station notices below are
                                // framed the same way.
                                bw.Write(rouge);
                                bw.Write(command2, 0, 2);
                                DataRow dr = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + dlivv[0]["cc_id"].ToString())[0];
                                // dette = Impayé - regle, totalCl = A facturer, and totalClDette =
                                // Impayé + A facturer - regle. Blank columns count as zero.
                                // Example: Impayé 100, A facturer 50 and regle 30 give dette 70,
                                // so the ticket prints "A REGULARISER : 70", "CREDIT EN COURS :
                                // 50" and "SOLDE : 120".
                                decimal totalClDette = 0;
                                decimal dette = 0;
                                decimal totalCl = 0;
                                if (dr["Impayé"].ToString().Trim() != "")
                                {
                                    dette = Convert.ToDecimal(dr["Impayé"]);
                                    totalClDette = Convert.ToDecimal(dr["Impayé"]);
                                }
                                if (dr["A facturer"].ToString().Trim() != "")
                                {
                                    totalClDette = totalClDette + Convert.ToDecimal(dr["A facturer"]);
                                    totalCl = Convert.ToDecimal(dr["A facturer"]);
                                }
                                if (dr["regle"].ToString().Trim() != "")
                                {
                                    dette = dette - Convert.ToDecimal(dr["regle"]);
                                    totalClDette = totalClDette - Convert.ToDecimal(dr["regle"]);
                                }
                                // When dette is zero or negative, only the current credit prints,
                                // followed by the amount already paid if there is one. Example:
                                // Impayé 100, A facturer 50 and regle 150 give dette -50, so the
                                // ticket prints "CREDIT EN COURS : 50", "DEJA REGLE : 50" and
                                // "SOLDE : 0".
                                if (dette > 0)
                                {
                                    str6 = "A REGULARISER : " + dette.ToString(); ;
                                    bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                    bw.Write(command2, 0, 2);
                                    str6 = "CREDIT EN COURS : " + totalCl.ToString();
                                    bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                    bw.Write(command2, 0, 2);
                                }
                                else
                                {
                                    str6 = "CREDIT EN COURS : " + totalCl.ToString();
                                    bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                    bw.Write(command2, 0, 2);
                                    if (dette < 0)
                                    {
                                        str6 = "DEJA REGLE : " + (-dette).ToString();
                                        bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                        bw.Write(command2, 0, 2);
                                    }
                                }
                                str6 = "SOLDE : " + totalClDette;
                                bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                bw.Write(command2, 0, 2);
                                bw.Write(command);
                            }
                            // The credit block is printed only for clients whose name does not
                            // contain "divers" in any letter case. A commandCut closes the whole
                            // client section in every case.
                            bw.Write(commandCut, 0, 3);
                        }
                        else if (t.Trim() != "")
                        {
                            //Commentaire de livraison imprimé sur le ticket
                            bw.Write(command2, 0, 2);
                            bw.Write(commandVDouble, 0, 3);
                            str6 = t;
                            bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                            bw.Write(commandTab, 0, 3);
                            bw.Write(commandCut, 0, 3);
                        }
                        // km holds the vc_immat value matched at the start, and KmInt holds its
                        // ic_km. The registration is printed after commandVDouble, and the mileage
                        // line is added only when KmInt is positive.
                        if (km.Trim() != "")
                        {
                            bw.Write(command2, 0, 2);
                            bw.Write(commandVDouble, 0, 3);
                            str6 = km.Trim();
                            bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                            bw.Write(commandTab, 0, 3);
                            if (KmInt > 0)
                            {
                                bw.Write(command2, 0, 2);
                                bw.Write(commandVDouble, 0, 3);
                                str6 = "Km = " + KmInt.ToString().Trim();
                                bw.Write(str6.ToCharArray(), 0, str6.ToCharArray().Length);
                                bw.Write(commandTab, 0, 3);
                            }
                            bw.Write(commandCut, 0, 3);
                        }
                        if (text.Trim() != "")
                        {
                            str6 = "livre dans " + text;
                            bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                        }
                        // The regulated-fuel notices are printed only in station mode, between the
                        // rouge bytes and the command sequence. The four-line notice follows a
                        // b_station_gasoil line. The longer notice, framed by commandCut before
                        // and after, follows a b_super line. A ticket with both kinds of fuel gets
                        // both notices.
                        if (Class_params.station)
                        {
                            bw.Write(rouge);
                            if (b_station_gasoil)
                            {
                                bw.Write(command2, 0, 2);
                                str6 = "PRODUIT A FISCALITE SPECIFIQUE";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "ET AUX USAGES REGLEMENTES,";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "INTERDIT A TOUS AUTRES USAGES";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "NON SPECIALEMENT AUTORISES";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                bw.Write(command2, 0, 2);
                            }
                            if (b_super)
                            {
                                bw.Write(commandCut, 0, 3);
                                str6 = "PRODUIT DETAXE AUX USAGES REGLEMENTES";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "INTERDIT COMME CARBURANT DANS LES";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "MOTEURS DE VEHICULES ROUTIERS !";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "Arrete du ministre de l'economie,";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "des finances et de l'industrie";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "du 1er Juillet 2004 et décision";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "n°2876 du directeur regional des";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "douanes et droits indirects de la";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "Reunion en date du 04 octobre 2007.";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "Emploi interdit en tout lieu dans";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                str6 = "les bateaux de plaisance prives.";
                                bw.Write(str6.ToCharArray(), 0, (str6.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                bw.Write(commandCut, 0, 3);
                            }
                            bw.Write(command);
                        }
                        bw.Write(command2, 0, 2);
                        // The char[] overload writes the whole array, so no length is passed. No
                        // CR LF follows directly, and the commandCut sequence comes next.
                        bw.Write(("Vous avez ete servi par : " + Class_user._login).ToCharArray());
                        bw.Write(commandCut, 0, 3);
                        bw.Write(commandBold, 0, 3);
                        // The trimmed message is split at 30 characters. The first 30 are printed
                        // unpadded, and the rest is centred in 30. Example: a 45-character message
                        // leaves 15, which get floor(15 / 2) = 7 leading spaces. A remainder
                        // longer than 30 gets no padding and stays on one line.
                        if (Class_params._mess_tiket.Trim() != "")
                        {
                            c = Class_params._mess_tiket.Trim();
                            if (c.Length > 30)
                            {
                                string c1 = c.Substring(30, c.Length - 30);
                                c = c.Substring(0, 30);
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                                nb = (int)Math.Floor(((decimal)(30 - c1.Length)) / 2);
                                w = "";
                                while (w.Length < nb)
                                {
                                    w = w + " ";
                                }
                                c1 = w + c1;
                                bw.Write(c1.ToCharArray(), 0, (c1.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                            else
                            {
                                bw.Write(c.ToCharArray(), 0, (c.ToCharArray()).Length);
                                bw.Write(command2, 0, 2);
                            }
                        }
                        // Four commandCut sequences follow the message. When
                        // Class_vente.kdoAleatoire is set, one more is written before the gift
                        // line.
                        bw.Write(commandCut, 0, 3);
                        bw.Write(commandCut, 0, 3);
                        bw.Write(commandCut, 0, 3);
                        bw.Write(commandCut, 0, 3);
                        if (Class_vente.kdoAleatoire)
                        {
                            bw.Write(commandCut, 0, 3);
                            bw.Write("VOUS AVEZ GAGNE UN CADEAU ".ToCharArray(), 0, ("VOUS AVEZ GAGNE UN CADEAU ".ToCharArray()).Length);
                            bw.Write(command2, 0, 2);
                        }
                        // The two-character cd sequence is the last content of the second block.
                        // That block goes out in the single write below, and finally then closes
                        // the port.
                        char[] cd = new char[] { '\u001b', 'i' };
                        bw.Write(cd, 0, 2);
                        Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);
                    }
                    else
                    {
                        //USB
                        string ImpMonnaie = "";
                        string lsp = "";
                        int nb = 0;
                        //Imprimer le nom de la société
                        ImpMonnaie = Class_params.Entete_soc_usb();
                        ImpMonnaie += "\n";
                        ImpMonnaie += Class_ticket.dbh;
                        bool bl = false;

                        string c = "";
                        lsp = "";
                        // The title is chosen by the same rules as in the serial branch and
                        // centred in 30 columns, and bl is set only for a delivery note.
                        if (dlivv[0]["v_bl"].ToString().Trim() == "" && dlivv[0]["v_fac"].ToString().Trim() == "")
                        {
                            if (dlivv[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX"))
                            {
                                c = dlivv[0]["mr_libelle"].ToString().Trim();
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                lsp = "";
                                while (lsp.Length < nb)
                                {
                                    lsp = lsp + " ";
                                }
                                c = lsp + c;
                                ImpMonnaie += c;
                                c = dlivv[0]["fam_libelle"].ToString().Trim();
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                lsp = "";
                                while (lsp.Length < nb)
                                {
                                    lsp = lsp + " ";
                                }
                                c = lsp + c;
                                ImpMonnaie += c;
                            }
                            else
                            {
                                c = "NOTE DE PRIX / FACTURE";
                                nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                                lsp = "";
                                while (lsp.Length < nb)
                                {
                                    lsp = lsp + " ";
                                }
                                c = lsp + c;
                                ImpMonnaie += c;
                            }
                        }
                        else if (dlivv[0]["v_bl"].ToString().Trim() != "")
                        {
                            bl = true;
                            c = "BON DE LIVRAISON " + dlivv[0]["v_bl"].ToString().Trim();
                            nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                            lsp = "";
                            while (lsp.Length < nb)
                            {
                                lsp = lsp + " ";
                            }
                            c = lsp + c;
                            ImpMonnaie += c;
                        }
                        else if (dlivv[0]["v_fac"].ToString().Trim() != "")
                        {
                            c = "FACTURE " + dlivv[0]["v_fac"].ToString().Trim();
                            nb = (int)Math.Floor(((decimal)(30 - c.Length)) / 2);
                            lsp = "";
                            while (lsp.Length < nb)
                            {
                                lsp = lsp + " ";
                            }
                            c = lsp + c;
                            ImpMonnaie += c;
                        }
                        ImpMonnaie += "\n";
                        ImpMonnaie += Class_ticket.dbl;
                        c = "le " + date_vente.ToShortDateString() + " " + date_vente.ToShortTimeString();
                        ImpMonnaie = ImpMonnaie + c + "\n";
                        ImpMonnaie += Class_ticket.mode_simple;
                        // The column headings and dashed rules are the same as on the serial
                        // ticket, each ending with "\n".
                        ImpMonnaie += "----------------------------------------\n";
                        ImpMonnaie += "ARTICLE                   QTE TVA   MTTC\n";
                        ImpMonnaie += "----------------------------------------\n";

                        string str6 = "";
                        Hashtable htTva = new Hashtable();
                        decimal totvTttc = 0;
                        bool b_station_gasoil = false;
                        bool b_super = false;
                        // The amount, VAT and fuel-flag logic repeats the serial loop step for
                        // step, so a pricing or flag change has to be made in both loops.
                        foreach (DataRow dr in dlivv)
                        {
                            decimal mttc = 0;
                            if (Class_params._prix_client_credit && bl)
                            {
                                mttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]) + Convert.ToDecimal(dr["v_remise"]);
                                if (!htTva.ContainsKey(dr["v_ctva"].ToString()))
                                {
                                    htTva.Add(dr["v_ctva"].ToString(), new Mt_tva(dr["v_ctva"].ToString()));
                                }
                                decimal ht = Math.Round(mttc / (1 + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).base_ht += ht;
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).tva += mttc - ht;
                            }
                            else
                            {
                                if (!htTva.ContainsKey(dr["v_ctva"].ToString()))
                                {
                                    htTva.Add(dr["v_ctva"].ToString(), new Mt_tva(dr["v_ctva"].ToString()));
                                }
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).base_ht += Convert.ToDecimal(dr["v_ht"]);
                                ((Mt_tva)htTva[dr["v_ctva"].ToString()]).tva += Convert.ToDecimal(dr["v_tva"]);
                                mttc = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                            }
                            totvTttc += mttc; ;
                            if (Class_params.station)
                            {
                                if (dr["v_libelle"].ToString().Trim().ToUpper() == "FOD" || dr["v_libelle"].ToString().Trim().ToUpper() == "FUEL" || dr["v_libelle"].ToString().Trim().ToUpper() == "GNR" || dr["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" || dr["v_libelle"].ToString().StartsWith("FUEL 1") || dr["v_libelle"].ToString().StartsWith("FOD 1") || dr["v_libelle"].ToString().StartsWith("GNR 1") || dr["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1"))
                                {
                                    b_station_gasoil = true;
                                }
                            }
                            if (Class_params.station)
                            {
                                if (dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU"
                                    || dr["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU"
                                    || dr["v_libelle"].ToString().StartsWith("SP BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1")
                                    || dr["v_libelle"].ToString().StartsWith("GO BLEU 1"))
                                {
                                    b_super = true;
                                }
                            }
                            if (Class_societe._type_societe == "pieces detachees")
                            {
                                ImpMonnaie = ImpMonnaie + gestion_comm.ref_article.Select("ra_art=" + dr["v_art"].ToString())[0]["ra_ref"].ToString() + "\n";
                            }
                            str6 = dr["v_libelle"].ToString().Trim() + " " + dr["Couleur"].ToString().Trim() + " " + dr["Taille"].ToString().Trim();
                            if (str6.Length > 22)
                            {
                                str6 = str6.Substring(0, 22);
                            }
                            lsp = " ";
                            while (((str6.Length + lsp.Length) + (Convert.ToDecimal(dr["v_qte"])).ToString("0.00").Length) < 29)
                            {
                                lsp = lsp + " ";
                            }
                            // The quantity and VAT code are appended with the same 29-column
                            // padding. The TTC amount follows, right-aligned in 8, before the line
                            // break.
                            ImpMonnaie = ImpMonnaie + str6 + lsp + (Convert.ToDecimal(dr["v_qte"])).ToString("0.00");
                            ImpMonnaie = ImpMonnaie + "  " + dr["v_ctva"].ToString();

                            lsp = " ";
                            while ((lsp.Length + mttc.ToString("0.00").Length) < 8)
                            {
                                lsp = lsp + " ";
                            }
                            ImpMonnaie = ImpMonnaie + lsp + mttc.ToString("0.00") + "\n";
                            if (Class_params._affiche_remise && (dr["v_remise"].ToString().Trim() != "") && (Convert.ToDecimal(dr["v_remise"]) != 0))
                            {
                                ImpMonnaie = ImpMonnaie + "remise : " + dr["v_remise"].ToString() + "\n";
                            }
                            ClassArticle a = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, null);
                            if (a.garantie > 0)
                            {
                                ImpMonnaie = ImpMonnaie + "garantie : " + a.garantie.ToString() + " mois\n";
                            }
                        }
                        ImpMonnaie += "                                --------\n";
                        // The total line uses the same 40-column padding as the serial ticket.
                        str6 = "        TOTAL TTC EN EUROS : ";
                        lsp = " ";
                        while (((str6.Length + lsp.Length) + totvTttc.ToString("0.00").Length) < 40)
                        {
                            lsp = lsp + " ";
                        }
                        str6 = str6 + lsp + totvTttc.ToString();
                        ImpMonnaie = ImpMonnaie + str6 + "\n";
                        ImpMonnaie += "----------------------------------------\n";
                        decimal sommthtva = 0;
                        foreach (Mt_tva mtva in htTva.Values)
                        {
                            sommthtva += mtva.tva;
                        }
                        // The VAT table prints under the same condition as on the serial ticket:
                        // more than one line, or any VAT.
                        if (dlivv.Length > 1 || sommthtva > 0)
                        {
                            ImpMonnaie += "TVA  Taux        Base HT   Mt. TVA\n";
                            ImpMonnaie += "----------------------------------------\n";
                            decimal tva = 0;
                            decimal mbht = 0;
                            foreach (Mt_tva mtva in htTva.Values)
                            {
                                tva += mtva.tva;
                                mbht += mtva.base_ht;
                                str6 = " " + mtva.code + "   " + gestion_comm.TVA.Select("tva_id=" + mtva.code)[0]["tva_libelle"].ToString();
                                lsp = " ";
                                ImpMonnaie += str6;
                                while (((str6.Length + lsp.Length) + mtva.base_ht.ToString("0.00").Length) < 24)
                                {
                                    lsp = lsp + " ";
                                }
                                str6 = lsp + mtva.base_ht.ToString("0.00");
                                ImpMonnaie += str6 ;
                                lsp = " ";
                                while ((lsp.Length + mtva.tva.ToString("0.00").Length) < 10)
                                {
                                    lsp = lsp + " ";
                                }
                                str6 = lsp + mtva.tva.ToString("0.00");
                                ImpMonnaie = ImpMonnaie + str6 + "\n";
                            }
                            str6 = "     TOTAUX : ";
                            lsp = " ";
                            while (((str6.Length + lsp.Length) + mbht.ToString("0.00").Length) < 24)
                            {
                                lsp = lsp + " ";
                            }
                            str6 = str6 + lsp + mbht.ToString("0.00");
                            ImpMonnaie += str6;
                            str6 = tva.ToString("0.00");
                            lsp = " ";
                            while ((lsp.Length + str6.Length) < 10)
                            {
                                lsp = lsp + " ";
                            }
                            str6 = lsp + tva.ToString("0.00");
                            ImpMonnaie = ImpMonnaie + str6 + "\n";
                            ImpMonnaie += "----------------------------------------\n";
                        }
                        if (dlivv[0]["mr_libelle"].ToString().Trim() != "")
                        {
                            str6 = "Regle par " + dlivv[0]["mr_libelle"].ToString().Trim();
                            ImpMonnaie = ImpMonnaie + str6 + "\n";
                            // When drs2 has a row, the amount tendered is regl_montant +
                            // regl_rendu, printed next to the change. Example: 20 and 5 give
                            // "Regle : 25 - Rendu : 5".
                            if (drs2.Length > 0)
                            {
                                decimal somme = Convert.ToDecimal(drs2[0]["regl_montant"])+Convert.ToDecimal(drs2[0]["regl_rendu"]);
                                str6 = "Regle : " + somme.ToString().Trim() + " - Rendu : " + drs2[0]["regl_rendu"].ToString().Trim();
                                ImpMonnaie = ImpMonnaie + str6 + "\n";
                            }
                        }
                        //Dans le cas d'un bl facturé, on peut imprimmer des infos sur le client
                        if (dlivv[0]["v_bl"].ToString().Trim() != "" || dlivv[0]["v_fac"].ToString().Trim() != "")
                        {
                            //On remet ici à jour le client_credit_solde pour tenir compte notamment des ventes du jour ...
                            Class_params.data.client_credit_soldeTableAdapter1.Fill(Class_params.data.gestion_comm1.client_credit_solde);
                            // The client line uses v_divers in place of the client name when
                            // v_divers is filled, as on the serial ticket.
                            ImpMonnaie += "\n";
                            ImpMonnaie += Class_ticket.dbh;
                            if (dlivv[0]["v_divers"].ToString().Trim() != "")
                            {
                                ImpMonnaie = ImpMonnaie + dlivv[0]["cc_id"].ToString() + " " + dlivv[0]["v_divers"].ToString() + "\n";
                            }
                            else
                            {
                                ImpMonnaie = ImpMonnaie + dlivv[0]["cc_id"].ToString() + " " + dlivv[0]["Client"].ToString() + "\n";
                            }
                            if (b_station_gasoil || b_super)
                            {
                                DataRow drcli = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + dlivv[0]["cc_id"].ToString())[0];
                                str6 = drcli["pers_adr1"].ToString();
                                ImpMonnaie = ImpMonnaie + str6 + "\n";
                                str6 = drcli["pers_adr2"].ToString();
                                if (str6.Trim().Length > 0 && ImpMonnaie.Trim().Length > 0)
                                {
                                    ImpMonnaie = ImpMonnaie + str6 + "\n";
                                }
                                str6 = drcli["pers_cpost"].ToString().Trim() + " " + drcli["pers_bdis"].ToString().Trim();
                                // Unlike the serial branch, the postcode and town line is appended
                                // even when blank, followed by an empty line.
                                ImpMonnaie = ImpMonnaie + str6 + "\n\n";

                            }
                            //Les crédits clients
                            ImpMonnaie += Class_ticket.mode_simple;
                            // The USB ticket prints a single credit figure, Impayé + A facturer -
                            // regle, with blanks counted as zero. Example: 100 + 50 - 30 prints
                            // "CREDIT  EN COURS : 120". Clients whose name contains "divers" are
                            // skipped.
                            if (Class_params.affiche_credit_tiket && !dlivv[0]["Client"].ToString().ToLower().Contains("divers"))
                            {
                                DataRow dr = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + dlivv[0]["cc_id"].ToString())[0];
                                decimal totalClDette = 0;
                                if (dr["Impayé"].ToString().Trim() != "")
                                {
                                    totalClDette = Convert.ToDecimal(dr["Impayé"]);
                                }
                                if (dr["A facturer"].ToString().Trim() != "")
                                {
                                    totalClDette = totalClDette + Convert.ToDecimal(dr["A facturer"]);
                                }
                                if (dr["regle"].ToString().Trim() != "")
                                {
                                    totalClDette = totalClDette - Convert.ToDecimal(dr["regle"]);
                                }

                                ImpMonnaie += "CREDIT  EN COURS : " + (totalClDette) + "\n";
                            }
                            ImpMonnaie += "\n";
                        }
                        else if (t.Trim() != "")
                        {
                            //Commentaire de livraison imprimé sur le ticket
                            ImpMonnaie += Class_ticket.dbh;
                            ImpMonnaie = ImpMonnaie + t + "\n";
                        }
                        // The registration is printed between dbl and mode_simple. The mileage
                        // line is added only when KmInt is positive.
                        if (km.Trim() != "")
                        {
                            ImpMonnaie += "\n";
                            ImpMonnaie += Class_ticket.dbl;
                            ImpMonnaie = ImpMonnaie + km.Trim() + "\n";
                            ImpMonnaie += Class_ticket.mode_simple;
                            if (KmInt > 0)
                            {
                                ImpMonnaie = ImpMonnaie + "Km = " + KmInt.ToString().Trim() + "\n";
                            }
                            ImpMonnaie += "\n";
                        }
                        if (text.Trim() != "")
                        {
                            ImpMonnaie = ImpMonnaie + "livre dans " + text + "\n";
                        }
                        // These are the same regulated-fuel notices as on the serial ticket, each
                        // framed by dbh and mode_simple.
                        if (Class_params.station)
                        {
                            if (b_station_gasoil)
                            {
                                ImpMonnaie += "\n";
                                ImpMonnaie += Class_ticket.dbh;
                                ImpMonnaie += "PRODUIT A FISCALITE SPECIFIQUE\n";
                                ImpMonnaie += "ET AUX USAGES REGLEMENTES,\n";
                                ImpMonnaie += "INTERDIT A TOUS AUTRES USAGES\n";
                                ImpMonnaie += "NON SPECIALEMENT AUTORISES\n";
                                ImpMonnaie += Class_ticket.mode_simple;
                            }
                            if (b_super)
                            {
                                ImpMonnaie += Class_ticket.dbh;
                                ImpMonnaie += "\nPRODUIT DETAXE AUX USAGES REGLEMENTES";
                                ImpMonnaie += "\nINTERDIT COMME CARBURANT DANS LES";
                                ImpMonnaie += "\nMOTEURS DE VEHICULES ROUTIERS !";
                                ImpMonnaie += "\nArrete du ministre de l'economie,";
                                ImpMonnaie += "\ndes finances et de l'industrie";
                                ImpMonnaie += "\ndu 1er Juillet 2004 et décision";
                                ImpMonnaie += "\nn°2876 du directeur regional des";
                                ImpMonnaie += "\ndouanes et droits indirects de la";
                                ImpMonnaie += "\nReunion en date du 04 octobre 2007.";
                                ImpMonnaie += "\nEmploi interdit en tout lieu dans";
                                ImpMonnaie += "\nles bateaux de plaisance prives.\n";
                                ImpMonnaie += Class_ticket.mode_simple;
                            }
                        }
                        ImpMonnaie = ImpMonnaie + "\nVous avez ete servi par : " + Class_user._login + "\n";
                        if (Class_params._mess_tiket.Trim() != "")
                        {
                            ImpMonnaie += "\n";

                            c = Class_params._mess_tiket.Trim();
                            // The USB ticket splits the message at 40 characters instead of 30.
                            // Example: a 55-character message prints its first 40, and the last 15
                            // are centred with floor((40 - 15) / 2) = 12 spaces.
                            int limit_mess = 40;
                            if (c.Length > limit_mess)
                            {
                                string c1 = c.Substring(limit_mess, c.Length - limit_mess);
                                c = Class_params._mess_tiket.Trim().Substring(0, limit_mess);
                                ImpMonnaie = ImpMonnaie + c + "\n";
                                nb = (int)Math.Floor(((decimal)(limit_mess - c1.Length)) / 2);
                                lsp = "";
                                while (lsp.Length < nb)
                                {
                                    lsp = lsp + " ";
                                }
                                c1 = lsp + c1;
                                ImpMonnaie = ImpMonnaie + c1 + "\n";
                            }
                            else
                            {
                                ImpMonnaie = ImpMonnaie + c + "\n";
                            }
                        }
                        if (Class_vente.kdoAleatoire)
                        {
                            ImpMonnaie += "VOUS AVEZ GAGNE UN CADEAU\n ";
                        }
                        // Three blank lines are added before Class_ticket.cut, which ends the
                        // string.
                        ImpMonnaie += "\n\n\n";
                        ImpMonnaie = ImpMonnaie + Class_ticket.cut + "\n";
                        // The same string is sent to the main USB printer and, when _usb_tik2 is
                        // non-blank, to a second printer as well, so both get identical tickets.
                        ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, ImpMonnaie);
                        if (Class_params._usb_tik2.Trim().Length > 0)
                        {
                            ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, ImpMonnaie);
                        }
                    }
                }
                else
                {
                    // This message is shown when no sale line matched the ble argument.
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
            }
            catch (Exception exce)
            {
                // Every exception from either path ends up here and is logged with the exception
                // text, the trade name and Program.maj. Output already sent to a printer is not
                // taken back.
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // port_tik is closed on every exit from the try whenever it is set, so the next
                // call always finds a closed port to open.
                if (Class_params.port_tik != null)
                {
                    Class_params.port_tik.Close();
                }
            }
        }

        #endregion


    }
}
