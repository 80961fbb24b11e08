/*
 * Prints the receipt for one sale, stamped at heure, on the till's ticket printer. The sale,
 * payment, menu-order, consumption and tag-transaction rows are all read from in-memory tables
 * through the same ±20 ms time filter. If a serial port is set, the ticket is built as ASCII bytes
 * in a MemoryStream and written to Class_params.port_tik in two blocks. Otherwise it is built as
 * one text string, sent to the USB printer, and copied to a second USB printer when one is set.
 * Both paths print the same sections in the same order: header, title, item lines with tax
 * grouping, totals, tax breakdown, payment, customer and credit block, regulated-fuel notices,
 * loyalty points, tag transaction, extra lines and footer. A matching menu order then gets its own
 * ticket, and demandeNom is reset on the way out so the name prompt covers one sale only.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using System.IO.Ports;
using System.IO;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.caisse;
using System.Data.SqlClient;
using BraleZo.Printings;
using System.Linq;
using BraleZo.Data.Modele;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using WindowsFormsApplicationWebServiceJson;
using Zen.Barcode;
using WacomSignature;
using System.IO.Compression;
using pdfgenerateur;
using BraleZo.Outils;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Syncfusion.XlsIO;
using AutoUpdaterDotNET;
using BraleZo.FormulairePDF;


namespace BraleZo.GestionCommerciale {
    public partial class Form_visu_ventes : Form {

        /// <summary>
        /// Prints the receipt for the sale stamped at heure, from poste and agent, either as a byte
        /// stream on the serial port Class_params.port_tik or as a text string sent to the USB
        /// printer Class_params._usb_tik. The sale, payment, order and tag rows are all found by
        /// matching their timestamp to heure. The finally block always closes the serial port and
        /// clears demandeNom, even after an early return or an exception.
        /// </summary>
        void Impr_tiket(DateTime heure, string nom_fod, string conteneur_fod, string immat, int km, int poste, int agent, string cli_fidele, int pts_depart, int pts_retires, int pts_acquis, string[] zotSpotString = null) {

            // The name prompt, the port opening and every table lookup all sit inside this try. An
            // exception from any of them is logged by the catch and is not passed on to the
            // caller.
            try {

                // These stay empty when demandeNom is off or the dialog is cancelled. The name
                // block further down then prints nothing.
                string nom = "", adr1 = "", adr2 = "";
                if(demandeNom) {
                   // The using block disposes the dialog once its result has been read. The three
                   // values are copied into locals before that happens.
                   using(var f=new BraleZo.GestionCommerciale.caisse.Form_demande_nom_adresse_date(false,heure)) {
                        // Only an OK result copies the values. Any other result leaves nom, adr1
                        // and adr2 empty.
                        if(f.ShowDialog()==DialogResult.OK) {
                            nom = f._nom;
                            adr1 = f._adr1;
                            adr2 = f._adr2;
                        }
                    }
                }
                // A tick is 100 ns, so AddTicks(±200000) opens a window of 20 ms either side of
                // heure. Sale, payment and order rows saved in the same operation are matched this
                // way, so the format keeps milliseconds. Rows outside the window are not on the
                // ticket.
                string part1 = " v_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_poste=" + poste.ToString() + " and v_util=" + agent.ToString();
                // The order filter, unlike the sale filter, does not restrict by till or user. Any
                // menu order saved in the same 40 ms window matches it.
                string part2 = " com_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and com_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                // Payments are also matched by time alone. Only the first matching row is read
                // later.
                string part3 = " regl_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and regl_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                // This check runs before any row is read. The early return still goes through
                // finally, so demandeNom is reset and no prompt is carried over to the next sale.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "") {
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                    return;
                }
                // Each matching row becomes one printed item line. Row 0 also supplies the header
                // fields read throughout the method: v_bl, v_fac, mr_libelle, cc_id, Client,
                // v_divers and v_poste.
                var vente_ticket = gestion_comm.vente_vetement.Select(part1);
                // Only reglt_ticket[0] is used, for the paid and change figures. When no payment
                // row matches, that line is left out.
                var reglt_ticket = gestion_comm.reglement.Select(part3);
                // When no registration is passed in, the registration and mileage are taken from
                // the first consumption row in the same 20 ms window, if there is one.
                if(immat.Trim().Length == 0) {
                    // This is the same 20 ms window, applied to the consumption table's ic_date
                    // column.
                    var partInfos = " ic_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and ic_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                    // Checking Rows.Count first skips the filter on an empty table. The filter is
                    // then evaluated again for each value read.
                    if(dtInfosConsos.Rows.Count > 0 && dtInfosConsos.Select(partInfos).Length > 0) {
                        immat = dtInfosConsos.Select(partInfos)[0]["vc_immat"].ToString();
                        // Convert.ToInt32 on the text of ic_km throws for an empty or non-integer
                        // value. The catch then logs it and no ticket is printed.
                        km = Convert.ToInt32(dtInfosConsos.Select(partInfos)[0]["ic_km"].ToString());
                    }
                }
                // Only coms[0] is used. Its id later triggers the separate order ticket.
                var coms = DataSet_menus.commande_menu.Select(part2);
                // total_bl1 holds the running sum of sub-lines (v_imput = -1) until an article of
                // type "m" prints it. Only that print resets it to zero.
                decimal total_bl1 = 0;
                // The value stays 0 when no menu order matched. The order ticket is then skipped
                // at the end of either branch.
                int id_commande = 0;
                // Every later access to vente_ticket[0] depends on this check; with no sale rows
                // the user only gets a message.
                if(vente_ticket.Length > 0) {
                    // A configured serial port takes priority. The USB string is built only when
                    // port_tik is null, and the earlier check has already ensured a USB name
                    // exists in that case.
                    if(Class_params.port_tik != null) {
                        string partie1 = "";
                        string partie2 = "";
                        // SerialPort.Open throws when the port is already open, so the port is
                        // opened only when it is closed.
                        if(!Class_params.port_tik.IsOpen) {
                            Class_params.port_tik.Open();
                        }
                        // The serial ticket is built in memory and written in two blocks (after
                        // the items, then at the end), not line by line.
                        MemoryStream ms = new MemoryStream();
                        // With the ASCII encoding, each char written becomes a single byte in ms.
                        // That includes the control arrays declared below.
                        BinaryWriter bw = new BinaryWriter(ms, System.Text.Encoding.ASCII);
                        // Carriage return then line feed. Most writes pass a count of 2 to send
                        // both.
                        char[] tableau_retour_ligne = new char[] { (char)13, (char)10 };
                        // This array is written between many later blocks and three times in a row
                        // just before the cut.
                        char[] tableau_tiroir_caisse = new char[] { (char)27, (char)74, (char)250 };
                        char[] tableau_largeur24 = new char[] { (char)27, (char)114, (char)0 };
                        // This is the first data in the buffer, so it precedes the company name.
                        // It is written again after the credit block and after the station
                        // notices.
                        bw.Write(tableau_largeur24, 0, tableau_largeur24.Length);
                        char[] tableau_double_hauteur = new char[] { (char)27, (char)33, (char)(1 + 16 + 32) };
                        char[] tableau_double_largeur = new char[] { (char)27, (char)33, (char)16 };
                        // reste is reused for every centred line as the number of leading spaces
                        // to add.
                        int reste = 0;
                        partie1 = Class_societe._nom_courant;
                        // A name of up to 20 characters gets the tableau_double_hauteur mode and
                        // is centred on 20 columns; a longer name gets tableau_double_largeur and
                        // is centred on 30. For example, a 14-character name gets floor((20-14)/2)
                        // = 3 leading spaces. When the text is wider than the width, reste is
                        // negative and the loop adds no space.
                        if(partie1.Length <= 20) {
                            bw.Write(tableau_double_hauteur, 0, tableau_double_hauteur.Length);
                            reste = (int)Math.Floor(((decimal)20 - partie1.Length) / 2);
                            partie2 = "";
                            // The empty for loop adds one space per pass until partie2 holds reste
                            // spaces. The same pattern centres every later line.
                            for(; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                        } else {
                            bw.Write(tableau_double_largeur, 0, tableau_double_largeur.Length);
                            // For a 26-character name, floor((30-26)/2) = 2 spaces are added. A
                            // 35-character name gives -2, so no space is added.
                            reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                        }
                        // The name is written before the mode change and the line break, so the
                        // whole name prints in the mode chosen above.
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        char[] tableau_play_mode_double_largeur = new char[] { (char)27, (char)33, (char)1 };
                        // This mode array is written after the name. It is written again after
                        // each emphasised block later on, before normal text resumes.
                        bw.Write(tableau_play_mode_double_largeur, 0, tableau_play_mode_double_largeur.Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // Legal name and legal form share one line.
                        partie1 = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                        // The normal print mode is treated as 40 columns. Every centred header
                        // line below uses floor((40 - length) / 2) leading spaces.
                        decimal largeur_ticket = 40;
                        // For a 24-character line, floor((40-24)/2) = 8 leading spaces are added.
                        reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                        partie2 = "";
                        for(; partie2.Length < reste; partie2 += " ") { }
                        partie1 = partie2 + partie1;
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // The Siret line is left out when the number is blank.
                        if(Class_societe._siret.Trim() != "") {
                            partie1 = "Siret : " + Class_societe._siret;
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        // With an agency set, the agency address and phone block replaces the
                        // company address block.
                        if(Class_params.agence_id > 0)
                        {
                            // The agency name is always printed on this path. The second address
                            // line, postal line, phone and fax are each skipped when blank.
                            partie1 = Class_agence.ag_nom_courant;
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for (; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // The first agency address line is printed even when it is empty. A
                            // blank line then still takes up space on the ticket.
                            partie1 = Class_agence.ag_adresse1;
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for (; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            if (Class_agence.ag_adresse2.Trim() != "")
                            {
                                partie1 = Class_agence.ag_adresse2;
                                reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                                partie2 = "";
                                for (; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            // ag_cpost is converted with ToString, so a value that is neither null
                            // nor blank always prints the postal code line.
                            if (Class_agence.ag_cpost.ToString().Trim() != "")
                            {
                                partie1 = Class_agence.ag_cpost.ToString() + " " + Class_agence.ag_bdis;
                                reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                                partie2 = "";
                                for (; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            // On the agency path, phone and fax each get their own line. On the
                            // company path, they share one.
                            if (Class_agence.ag_tel.Trim() != "")
                            {
                                partie1 = "Tel : " + Class_agence.ag_tel.Trim();
                                reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                                partie2 = "";
                                for (; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            if (Class_agence.ag_fax.Trim() != "")
                            {
                                partie1 = "Fax : " + Class_agence.ag_fax.Trim();
                                reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                                partie2 = "";
                                for (; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                        }
                        else
                        {
                            // The first company address line and the postal line are always
                            // printed. Only the second address line is optional.
                            partie1 = Class_societe._adresse1;
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for (; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            if (Class_societe._adresse2.Trim() != "")
                            {
                                partie1 = Class_societe._adresse2;
                                reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                                partie2 = "";
                                for (; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            // When both postal code and town are blank, this line holds a single
                            // space, which is padded with 19 spaces and printed.
                            partie1 = Class_societe._cpost + " " + Class_societe._bdis;
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for (; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // Phone and fax share one centred line. Even when both are blank, an
                            // empty line is still written.
                            partie1 = "";
                            if (Class_societe._tel.Trim() != "")
                            {
                                partie1 = "Tel: " + Class_societe._tel.Trim();
                            }
                            if (Class_societe._fax.Trim() != "")
                            {
                                if (partie1 != "")
                                {
                                    partie1 += " ";
                                }
                                // Example: phone "0102" and fax "0304" give "Tel: 0102 Fax: 0304".
                                // With only the fax set, no leading space is added.
                                partie1 = partie1 + "Fax: " + Class_societe._fax.Trim();
                            }
                            reste = (int)Math.Floor(((decimal)largeur_ticket - partie1.Length) / 2);
                            partie2 = "";
                            for (; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        // This blank line separates the address block from the title.
                        bw.Write(tableau_retour_ligne, 0, tableau_retour_ligne.Length);
                        // The title lines that follow are written in this mode and centred on 30
                        // columns.
                        bw.Write(tableau_double_largeur, 0, tableau_double_largeur.Length);
                        // The flag is set only on the delivery-note path. Together with
                        // _prix_client_credit, it switches the way line amounts are computed in
                        // both item loops.
                        bool trouve_liv_fac = false;
                        // With neither a delivery note nor an invoice number, the title is either
                        // the payment label block (for "FRAIS GENERAUX") or "NOTE DE PRIX /
                        // FACTURE" followed by a number made from the till and the time.
                        // trouve_liv_fac is set only for a delivery note, and it controls the way
                        // line amounts are computed below.
                        if(vente_ticket[0]["v_bl"].ToString().Trim() == "" && vente_ticket[0]["v_fac"].ToString().Trim() == "") {
                            // The test runs on uppercased text, so any letter case of "frais
                            // generaux" in the payment label selects this path.
                            if(vente_ticket[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX")) {
                                partie1 = vente_ticket[0]["mr_libelle"].ToString().Trim();
                                reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = vente_ticket[0]["fam_libelle"].ToString().Trim();
                                reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                // v_divers is written without centring.
                                partie1 = vente_ticket[0]["v_divers"].ToString().Trim();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            } else {
                                partie1 = "NOTE DE PRIX / FACTURE";
                                reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);

                                // Example: till 3 at 14:05:09 on 2 March 2024 gives
                                // "3240302140509". No line break follows on this path; the break
                                // comes after the if/else chain.
                                partie1 = vente_ticket[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss");
                                reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                partie1 = partie2 + partie1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            }
                        } else if(vente_ticket[0]["v_bl"].ToString().Trim() != "") {
                            trouve_liv_fac = true;
                            // Example: "BON DE LIVRAISON 1234" is 21 characters, so
                            // floor((30-21)/2) = 4 spaces are added.
                            partie1 = "BON DE LIVRAISON " + vente_ticket[0]["v_bl"].ToString().Trim();
                            reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        } else if(vente_ticket[0]["v_fac"].ToString().Trim() != "") {
                            partie1 = "FACTURE " + vente_ticket[0]["v_fac"].ToString().Trim();
                            reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            partie1 = partie2 + partie1;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        }
                        // This break ends whichever title line was written. On the "FRAIS
                        // GENERAUX" path, it adds a second, empty line after v_divers.
                        bw.Write(tableau_retour_ligne, 0, 2);
                        char[] tableau_play_mode_double_hauteur = new char[] { (char)27, (char)33, (char)(1 + 32) };
                        // The date line prints in this mode. The same array is used before the
                        // customer, fuel-name, registration and mileage lines.
                        bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                        // ToShortDateString and ToShortTimeString follow the current culture's
                        // formats.
                        partie1 = "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString();
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        bw.Write(tableau_play_mode_double_largeur, 0, tableau_play_mode_double_largeur.Length);
                        // Both tests must pass before the name block prints. Address lines are
                        // added only when they are not blank, and the block is framed by an empty
                        // line before and after.
                        if(demandeNom && nom.Trim().Length > 0) {
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = nom;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            if(adr1.Trim().Length > 0) {
                                partie1 = adr1;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            if(adr2.Trim().Length > 0) {
                                partie1 = adr2;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        partie1 = "----------------------------------------";
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // The heading matches the padding used in the item loops: the quantity
                        // ends at column 29, then the tax code, then the amount in 8 columns.
                        partie1 = "ARTICLE                   QTE TVA   MTTC";
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        partie1 = "----------------------------------------";
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // The keys are the v_ctva codes as text. Each value is a Mt_tva whose
                        // base_ht and tva are summed over every line with that code.
                        Hashtable tva_litted = new Hashtable();
                        // total_ttc sums the line amounts exactly as computed per line. Under
                        // credit pricing on a delivery note, it therefore includes the discounts.
                        decimal total_ttc = 0;
                        bool presence_gnr = false;
                        bool presence_gnr_separe = false;
                        // A matching menu order adds its customer, table and number above the
                        // items, and later triggers the separate order ticket.
                        if(coms.Length != 0) {

                            // Only the first matching order is used, even when several fall in the
                            // window.
                            DataRow com = coms[0];
                            // A non-zero com_id later sends this order to Impr_ticket_menu_COM
                            // after the receipt.
                            id_commande = Convert.ToInt32(com["com_id"]);
                            partie1 = "CLIENT : " + com["com_nom"].ToString();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // The table number is left out when it is blank or "0". The order
                            // number below follows the same rule.
                            if(com["com_table"].ToString().Trim() != "" && com["com_table"].ToString().Trim() != "0") {
                                partie1 = "TABLE : " + com["com_table"].ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);

                            }
                            if(com["com_num"].ToString().Trim() != "" && com["com_num"].ToString().Trim() != "0") {
                                partie1 = "NUM : " + com["com_num"].ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);

                            }
                            // The blank line separates the order details from the items.
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // This loop handles sub-lines (v_imput = -1) and "m" articles. Unlike
                            // the loop without an order, it keeps zero quantities and zero amounts
                            // and prints no warranty line.
                            foreach(var item in vente_ticket) {
                                decimal total_item = 0;
                                // For credit-customer pricing on a delivery note, the line amount
                                // includes the discount. The amount before tax is derived back
                                // from the rate, and the tax is the difference, so base plus tax
                                // equals the line amount exactly. Example: 12.00 at 20 % gives
                                // 10.00 before tax and 2.00 of tax.
                                if(Class_params._prix_client_credit && trouve_liv_fac) {
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]) + Convert.ToDecimal(item["v_remise"]);
                                    // The first line with a given tax code creates its
                                    // accumulator. Later lines with that code add to it.
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    // The tax rate row is looked up by v_ctva. A code with no row
                                    // in TVA throws here, and the catch at the end of the method
                                    // logs it.
                                    decimal ht_item = Math.Round(total_item / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + item["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + ht_item;
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + (total_item - ht_item);
                                } else {
                                    // Outside credit pricing, the stored v_ht and v_tva are added
                                    // as they are, with no rounding or derivation.
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + Convert.ToDecimal(item["v_ht"]);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + Convert.ToDecimal(item["v_tva"]);
                                    // The line amount is the stored base plus tax. Any discount is
                                    // not included here.
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]);
                                }
                                total_ttc = total_ttc + total_item;
                                // Any line whose label marks a regulated fuel (exact name, or name
                                // followed by " 1") sets presence_gnr. That flag later prints the
                                // regulated-use notice, the customer address and the fuel name.
                                if(Class_params.station) {
                                    // The equality tests trim and uppercase the label. The
                                    // StartsWith tests are case-sensitive and untrimmed, so "GNR
                                    // 15" matches but "gnr 15" matches none of them.
                                    if(item["v_libelle"].ToString().Trim().ToUpper() == "FOD" || item["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                                        item["v_libelle"].ToString().Trim().ToUpper() == "GNR" || item["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                                        item["v_libelle"].ToString().StartsWith("FUEL 1") || item["v_libelle"].ToString().StartsWith("FOD 1") ||
                                        item["v_libelle"].ToString().StartsWith("GNR 1") || item["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")) {
                                        presence_gnr = true;
                                    }
                                }
                                // The "BLEU" fuels set a separate flag, which prints the longer
                                // duty-free notice.
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                                        item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                                        item["v_libelle"].ToString().StartsWith("SP BLEU 1") || item["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") ||
                                        item["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") || item["v_libelle"].ToString().StartsWith("GO BLEU 1")) {
                                        presence_gnr_separe = true;
                                    }
                                }

                                // In parts-shop mode, the article reference prints on its own line
                                // above the label. An article with no ref_article row throws at
                                // [0], and the catch logs it.
                                if(BraleZo.ComptaPaye.Class_societe._type_societe == "pieces detachees") {
                                    partie1 = gestion_comm.ref_article.Select("ra_art=" + item["v_art"].ToString())[0]["ra_ref"].ToString();
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                                // Lines with v_imput = -1 print a leading "-" and no amount. Their
                                // amounts build up in total_bl1, and the next article of type "m"
                                // prints that sum in place of its own amount. Example: two
                                // sub-lines of 4.00 and 6.00 followed by the "m" article print
                                // 10.00 on the "m" line.
                                if(item["v_imput"].ToString().Trim() == "-1") {
                                    // The leading "-" counts towards the 22-character cut applied
                                    // next.
                                    partie1 = "-" + item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                } else {
                                    partie1 = item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                }
                                // The label is cut to 22 characters. The quantity is then padded
                                // so that it ends at column 29. Example: a 10-character label and
                                // "2.00" give 15 spaces.
                                if(partie1.Length > 22) {
                                    // Labels longer than 22 characters are cut.
                                    partie1 = partie1.Substring(0, 22);
                                }
                                partie2 = " ";
                                // partie2 starts as one space, so at least one space always
                                // separates the label from the quantity, even when 22 + 1 + the
                                // quantity length passes 29.
                                while(partie1.Length + partie2.Length + Convert.ToDecimal(item["v_qte"]).ToString("0.00").Length < 29) {
                                    partie2 = partie2 + " ";
                                }
                                // Example: a 10-character label and quantity "12.50" (5
                                // characters) take 14 spaces, so the quantity ends at column 29.
                                partie1 = partie1 + partie2 + Convert.ToDecimal(item["v_qte"]).ToString("0.00");
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);

                                // A sub-line prints its tax code but no amount. Its total goes
                                // into total_bl1 and shows up later on the next "m" article.
                                if(item["v_imput"].ToString().Trim() == "-1") {
                                    partie1 = "  " + item["v_ctva"].ToString();
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                    total_bl1 += total_item;
                                } else {
                                    // A ClassArticle is built for each non-sub-line to read
                                    // art_type.
                                    if(new BraleZo.GestionCommerciale.ClassArticle(Convert.ToInt32(item["v_art"])).art_type == "m") {
                                        total_item = total_bl1;
                                        // Resetting here lets the next group of sub-lines start
                                        // again from zero.
                                        total_bl1 = 0;
                                        // Three spaces stand in for the tax code, so the amount
                                        // stays in its column.
                                        partie1 = "   ";
                                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                        partie2 = " ";
                                        // The amount is right-aligned in 8 columns after the tax
                                        // code.
                                        while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                            partie2 = partie2 + " ";
                                        }
                                        // Example: "10.00" has 5 characters, so partie2 grows to 3
                                        // spaces and the amount fills exactly 8 columns.
                                        partie1 = partie2 + total_item.ToString("0.00");
                                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                        bw.Write(tableau_retour_ligne, 0, 2);
                                    } else {
                                        partie1 = "  " + item["v_ctva"].ToString();
                                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                        partie2 = " ";
                                        while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                            partie2 = partie2 + " ";
                                        }
                                        partie1 = partie2 + total_item.ToString("0.00");
                                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                        bw.Write(tableau_retour_ligne, 0, 2);
                                        // The && order stops Convert.ToDecimal from running on a
                                        // blank discount. The discount line follows the amount
                                        // only for articles that are not of type "m".
                                        if(Class_params._affiche_remise && item["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(item["v_remise"]) != 0) {
                                            partie1 = "remise : " + item["v_remise"].ToString();
                                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                            bw.Write(tableau_retour_ligne, 0, 2);
                                        }
                                    }
                                }
                            }
                        } else {
                            // This loop, for sales without a menu order, does not look at v_imput.
                            // It leaves out zero quantities and zero amounts and adds a warranty
                            // line per article.
                            foreach(var item in vente_ticket) {
                                decimal total_item = 0;
                                if(Class_params._prix_client_credit && trouve_liv_fac) {
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]) + Convert.ToDecimal(item["v_remise"]);
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    decimal ht_item = Math.Round(total_item / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + item["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + ht_item;
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + (total_item - ht_item);
                                } else {
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + Convert.ToDecimal(item["v_ht"]);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + Convert.ToDecimal(item["v_tva"]);
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]);
                                }
                                total_ttc = total_ttc + total_item;
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper() == "FOD" || item["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                                        item["v_libelle"].ToString().Trim().ToUpper() == "GNR" || item["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                                        item["v_libelle"].ToString().StartsWith("FUEL 1") || item["v_libelle"].ToString().StartsWith("FOD 1") || item["v_libelle"].ToString().StartsWith("GNR 1") ||
                                        item["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")) {
                                        presence_gnr = true;
                                    }
                                }
                                if(Class_params.station) {
                                if(item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                                        item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                                        item["v_libelle"].ToString().StartsWith("SP BLEU 1") || item["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") ||
                                        item["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") || item["v_libelle"].ToString().StartsWith("GO BLEU 1")) {
                                        presence_gnr_separe = true;
                                    }
                                }

                                if(BraleZo.ComptaPaye.Class_societe._type_societe == "pieces detachees") {
                                    partie1 = gestion_comm.ref_article.Select("ra_art=" + item["v_art"].ToString())[0]["ra_ref"].ToString();
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                                partie1 = item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                if(partie1.Length > 22) {
                                    partie1 = partie1.Substring(0, 22);
                                }
                                // For a zero quantity the quantity and tax code are left out, so
                                // only the label and any amount are printed.
                                if(Convert.ToDecimal(item["v_qte"]) != 0) {
                                    // Padding works as in the order loop. The quantity ends at
                                    // column 29 and the tax code follows after two spaces.
                                    partie2 = " ";
                                    while(partie1.Length + partie2.Length + Convert.ToDecimal(item["v_qte"]).ToString("0.00").Length < 29) {
                                        partie2 = partie2 + " ";
                                    }
                                    partie1 = partie1 + partie2 + Convert.ToDecimal(item["v_qte"]).ToString("0.00");
                                    partie1 = partie1 + "  " + item["v_ctva"].ToString();
                                }
                                // The label, with its quantity and tax code when the quantity is
                                // non-zero, is written first. The amount is then added on the same
                                // line.
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                // A zero amount is not printed.
                                if(total_item != 0) {
                                    partie2 = " ";
                                    while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                        partie2 = partie2 + " ";
                                    }
                                    partie1 = partie2 + total_item.ToString("0.00");
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                }
                                bw.Write(tableau_retour_ligne, 0, 2);
                                if(Class_params._affiche_remise && item["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(item["v_remise"]) != 0) {
                                    partie1 = "remise : " + item["v_remise"].ToString();
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                                // A warranty line is printed when the article has a warranty of
                                // more than 0 months.
                                BraleZo.GestionCommerciale.ClassArticle _clstest = new BraleZo.GestionCommerciale.ClassArticle(Convert.ToInt32(item["v_art"]));
                                // A new ClassArticle is built for every line to read garantie. A
                                // value of 0 or less prints nothing.
                                if(_clstest.garantie > 0) {
                                    partie1 = "garantie : " + _clstest.garantie.ToString() + " mois ";
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                            }
                        }
                        // The first half is sent here, then the port is closed and reopened before
                        // the totals are written into a fresh buffer.
                        Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);
                        // A new stream and writer are set up here. Everything from the totals to
                        // the cut goes into this second buffer.
                        ms = new MemoryStream();
                        bw = new BinaryWriter(ms, System.Text.Encoding.ASCII);
                        Class_params.port_tik.Close();
                        Class_params.port_tik.Open();
                        // Thirty-two spaces and eight dashes add up to 40 columns, which puts the
                        // rule under the amount column.
                        partie1 = "                                --------";
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // Example: the label has 29 characters and a total of 123.45 has 6, so
                        // partie2 grows to 5 spaces and the line ends at column 40.
                        partie1 = "        TOTAL TTC EN EUROS : ";
                        partie2 = " ";
                        // The total is right-aligned to column 40, using the "0.00" length to size
                        // the padding.
                        while(partie1.Length + partie2.Length + total_ttc.ToString("0.00").Length < 40) {
                            partie2 = partie2 + " ";
                        }
                        partie1 = partie1 + partie2 + total_ttc.ToString();
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        partie1 = "----------------------------------------";
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_retour_ligne, 0, 2);
                        decimal verif_mt_tva = 0;
                        // verif_mt_tva adds up the tax over all codes. It decides whether the
                        // breakdown below is printed.
                        foreach(Mt_tva item in tva_litted.Values) {
                            verif_mt_tva = verif_mt_tva + item.tva;
                        }
                        // The tax breakdown is printed when there is more than one line or when
                        // any tax was collected. A single line with no tax skips it.
                        if(vente_ticket.Length > 1 || verif_mt_tva > 0) {
                            // The heading spacing follows the column rules used below: the base
                            // ends at column 24 and the tax takes 10 columns.
                            partie1 = "TVA  Taux        Base HT   Mt. TVA";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "----------------------------------------";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            decimal total_tva = 0;
                            decimal total_ht = 0;
                            foreach(Mt_tva item in tva_litted.Values) {
                                total_tva = total_tva + item.tva;
                                total_ht = total_ht + item.base_ht;
                                // Tax codes come out in Hashtable order, not in the order they
                                // appear on the ticket. The base before tax ends at column 24 and
                                // the tax amount is right-aligned in 10 columns.
                                partie1 = " " + item.code + "   " + gestion_comm.TVA.Select("tva_id=" + item.code)[0]["tva_libelle"].ToString();
                                partie2 = " ";
                                // The label part is written before the padding is computed. Its
                                // length is then used to make the base end at column 24.
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                // Example: with a 9-character label part and a base of "10.00",
                                // partie2 grows to 10 spaces, since 9 + 10 + 5 = 24.
                                while(partie1.Length + partie2.Length + item.base_ht.ToString("0.00").Length < 24) {
                                    partie2 = partie2 + " ";
                                }
                                partie1 = partie2 + item.base_ht.ToString("0.00");
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                partie2 = " ";
                                // Example: a tax of "2.00" gets 6 spaces, filling 10 columns.
                                while(partie2.Length + item.tva.ToString("0.00").Length < 10) {
                                    partie2 = partie2 + " ";
                                }
                                partie1 = partie2 + item.tva.ToString("0.00");
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            partie1 = "     TOTAUX : ";
                            partie2 = " ";
                            while(partie1.Length + partie2.Length + total_ht.ToString("0.00").Length < 24) {
                                partie2 = partie2 + " ";
                            }
                            // The totals line uses the same column ends as the per-code lines, so
                            // the sums sit under their columns.
                            partie1 = partie1 + partie2 + total_ht.ToString("0.00");
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            partie1 = total_tva.ToString("0.00");
                            partie2 = " ";
                            while(partie2.Length + partie1.Length < 10) {
                                partie2 = partie2 + " ";
                            }
                            partie1 = partie2 + total_tva.ToString("0.00");
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "----------------------------------------";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        // The payment block prints only when row 0 has a payment-mode label. A
                        // blank label leaves out both payment lines.
                        if(vente_ticket[0]["mr_libelle"].ToString().Trim() != "") {
                            partie1 = "Regle par " + vente_ticket[0]["mr_libelle"].ToString().Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            if(reglt_ticket.Length > 0) {
                                // The amount shown as paid is the amount settled plus the change
                                // given back, which is what the customer handed over.
                                decimal trereglemonetique = Convert.ToDecimal(reglt_ticket[0]["regl_montant"]) + Convert.ToDecimal(reglt_ticket[0]["regl_rendu"]);
                                // Example: a settled amount of 18.50 with 1.50 change prints
                                // "Regle : 20.00 - Rendu : 1.50".
                                partie1 = "Regle : " + trereglemonetique.ToString().Trim() + " - Rendu : " + reglt_ticket[0]["regl_rendu"].ToString().Trim();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                        }
                        // The customer block and the credit balance print only for a delivery note
                        // or an invoice. Otherwise, only the fuel-name line can print, from
                        // nom_fod or v_divers.
                        if(vente_ticket[0]["v_bl"].ToString().Trim() != "" || vente_ticket[0]["v_fac"].ToString().Trim() != "") {

                        // The credit-balance table is refilled before it is read, so the balance
                        // includes the sale just recorded.
                        Class_params.data.client_credit_soldeTableAdapter1.Fill(Class_params.data.gestion_comm1.client_credit_solde);
                        // This blank line separates the payment lines from the customer block.
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // The customer line, or the fuel name, prints in this emphasised mode.
                        bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                        // With a regulated fuel and a fuel name given, the name is printed in
                        // place of the customer identity.
                        if(presence_gnr && nom_fod.Trim() != "") {
                            bw.Write(tableau_retour_ligne, 0, 2);
                            bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                            partie1 = nom_fod;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_play_mode_double_largeur, 0, 3);
                            // On this path, no customer address is printed. The fuel name stands
                            // alone.
                            bw.Write(tableau_tiroir_caisse, 0, 3);

                        } else {
                            // v_divers, when filled in, replaces the customer name after cc_id.
                            partie1 = vente_ticket[0]["cc_id"].ToString() + " " + vente_ticket[0]["Client"].ToString();
                            // When v_divers is blank, the customer name from the Client column is
                            // kept.
                            if(vente_ticket[0]["v_divers"].ToString().Trim() != "") {
                                partie1 = vente_ticket[0]["cc_id"].ToString() + " " + vente_ticket[0]["v_divers"].ToString();
                            }
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_play_mode_double_largeur, 0, 3);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // A regulated or "BLEU" fuel line adds the customer's postal address
                            // under the name.
                            if(presence_gnr || presence_gnr_separe) {
                                // The first credit row for the customer is used. When no row
                                // exists, indexing [0] throws and the catch logs it.
                                DataRow clie = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + vente_ticket[0]["cc_id"].ToString())[0];
                                partie1 = clie["pers_adr1"].ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = clie["pers_adr2"].ToString();
                                // The second address line is printed only when it is not blank.
                                if(partie1.Trim().Length > 0) {
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                                partie1 = clie["pers_cpost"].ToString().Trim() + " " + clie["pers_bdis"].ToString().Trim();
                                // The single space between postal code and town is trimmed away in
                                // the test. When both are blank, the line is skipped.
                                if(partie1.Trim().Length > 0) {
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                                bw.Write(tableau_tiroir_caisse, 0, 3);
                            }
                        }
                        // Customers whose name contains "divers" never get the balance block.
                        if(Class_params.affiche_credit_tiket && !vente_ticket[0]["Client"].ToString().ToLower().Contains("divers")) {
                            bw.Write(rouge);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            // The credit row is looked up again from the refreshed table. A
                            // customer with no row throws at [0], and the catch logs it.
                            DataRow clie_att = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + vente_ticket[0]["cc_id"].ToString())[0];
                            // All three figures start at zero. A blank column therefore counts as
                            // zero in the sums below.
                            decimal min_att = 0;
                            decimal min_attente = 0;
                            decimal max_att = 0;
                            // min_att is unpaid minus paid. min_attente adds the amount still to
                            // invoice. Example: 50 unpaid, 30 to invoice, 20 paid give 30 to
                            // settle, a current credit of 30 and a balance of 60.
                            if(clie_att["Impayé"].ToString().Trim() != "") {
                                min_att = Convert.ToDecimal(clie_att["Impayé"]);
                                min_attente = Convert.ToDecimal(clie_att["Impayé"]);
                            }
                            if(clie_att["A facturer"].ToString().Trim() != "") {
                                min_attente += Convert.ToDecimal(clie_att["A facturer"]);
                                max_att = Convert.ToDecimal(clie_att["A facturer"]);
                            }
                            if(clie_att["regle"].ToString().Trim() != "") {
                                min_att -= Convert.ToDecimal(clie_att["regle"]);
                                min_attente -= Convert.ToDecimal(clie_att["regle"]);
                            }
                            // When min_att is positive, there is an amount to settle, and the
                            // current credit is printed after it.
                            if(min_att > 0) {
                                partie1 = "A REGULARISER : " + min_att.ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = "CREDIT EN COURS : " + max_att.ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            } else {
                                partie1 = "CREDIT EN COURS : " + max_att.ToString();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                // A negative min_att means the customer paid more than was unpaid,
                                // and that overpayment is printed as a positive amount.
                                if(min_att < 0) {
                                    partie1 = "DEJA REGLE : " + (-min_att).ToString();
                                    bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                    bw.Write(tableau_retour_ligne, 0, 2);
                                }
                            }
                            // min_attente is added with the default decimal formatting, so its
                            // number of decimals follows the stored values.
                            partie1 = "SOLDE : " + min_attente;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            bw.Write(tableau_largeur24);
                        }
                        // This is written once at the end of the customer block on every
                        // delivery-note or invoice ticket.
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                    } else if(nom_fod.Trim() != "") {
                        bw.Write(tableau_retour_ligne, 0, 2);
                        bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                        partie1 = nom_fod;
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_play_mode_double_largeur, 0, 3);
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                    } else if(presence_gnr && vente_ticket[0]["v_divers"].ToString().Trim() != "") {
                        bw.Write(tableau_retour_ligne, 0, 2);
                        bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                        partie1 = vente_ticket[0]["v_divers"].ToString().Trim();
                        bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        bw.Write(tableau_play_mode_double_largeur, 0, 3);
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                    }
                        // The registration, and the mileage when above zero, print whatever the
                        // document type is.
                        if(immat.Trim() != "") {
                            // The registration is written in the emphasised mode, then the writer
                            // switches back.
                            bw.Write(tableau_retour_ligne, 0, 2);
                            bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                            partie1 = immat.Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_play_mode_double_largeur, 0, 3);
                            // A mileage of 0 or less is not printed. This includes a km value left
                            // at 0 when no consumption row matched.
                            if(km > 0) {
                                bw.Write(tableau_retour_ligne, 0, 2);
                                bw.Write(tableau_play_mode_double_hauteur, 0, 3);
                                partie1 = "Km = " + km.ToString().Trim();
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_play_mode_double_largeur, 0, 3);
                            }
                            bw.Write(tableau_tiroir_caisse, 0, 3);
                        }
                        // No line break is written after this line, so the next output starts
                        // right after it on the same line.
                        if(conteneur_fod.Trim() != "") {
                            partie1 = "livre dans " + conteneur_fod;
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                        }
                        // The regulated-use notices print only at a fuel station, and only when a
                        // matching fuel line set the flag.
                        if(Class_params.station) {
                            bw.Write(rouge);
                            // The four notice lines are followed by an empty line.
                            if(presence_gnr) {
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = "PRODUIT A FISCALITE SPECIFIQUE";
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = "ET AUX USAGES REGLEMENTES,";
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = "INTERDIT A TOUS AUTRES USAGES";
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                partie1 = "NON SPECIALEMENT AUTORISES";
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                            // The lines of this notice start with "\n" alone, not with
                            // tableau_retour_ligne. The block is framed by tableau_tiroir_caisse
                            // on both sides.
                            if(presence_gnr_separe) {
                                bw.Write(tableau_tiroir_caisse, 0, 3);
                                bw.Write("\nPRODUIT DETAXE AUX USAGES REGLEMENTES".ToCharArray());
                                bw.Write("\nINTERDIT COMME CARBURANT DANS LES".ToCharArray());
                                bw.Write("\nMOTEURS DE VEHICULES ROUTIERS !".ToCharArray());
                                bw.Write("\nArrete du ministre de l'economie,".ToCharArray());
                                bw.Write("\ndes finances et de l'industrie".ToCharArray());
                                bw.Write("\ndu 1er Juillet 2004 et décision".ToCharArray());
                                bw.Write("\nn°2876 du directeur regional des".ToCharArray());
                                bw.Write("\ndouanes et droits indirects de la".ToCharArray());
                                bw.Write("\nReunion en date du 04 octobre 2007.".ToCharArray());
                                bw.Write("\nEmploi interdit en tout lieu dans".ToCharArray());
                                bw.Write("\nles bateaux de plaisance prives.".ToCharArray());
                                bw.Write(tableau_tiroir_caisse, 0, 3);
                            }
                            // This is written at the end of every station block, whether or not a
                            // notice was printed.
                            bw.Write(tableau_largeur24);
                        }
                        // The loyalty block is written into the same buffer. bw is passed by ref,
                        // so the writer used below is the one that comes back.
                        Form_visu_ventes_regl_2.Points_fideles(total_ttc, cli_fidele, pts_depart, pts_retires, ref bw);
                        // This is the same 20 ms window, applied to the tag-transaction table.
                        string partTransactionTag = " ttt_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and ttt_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                        // A tag payment row in the same 20 ms window adds the tag transaction
                        // details.
                        if(gestion_comm.transaction_tag_melverio.Select(partTransactionTag).Length > 0) {
                            // Only the first tag transaction in the window is printed.
                            var dtrot = gestion_comm.transaction_tag_melverio.Select(partTransactionTag)[0];
                            bw.Write(tableau_tiroir_caisse, 0, 3);
                            partie1 = "    TRANSACTION TAG : PAIEMENT";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "CLIENT : " + dtrot["ttt_nom_cli"].ToString().Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "Tag N : " + dtrot["ttt_tag_id"].ToString().Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "N Transaction : " + dtrot["ttt_trx_id"].ToString().Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "N Ticket : " + dtrot["ttt_ticket_id"].ToString().Trim();
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                            partie1 = "Solde restant : " + dtrot["ttt_solde_restant"].ToString().Trim() + " Euros";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        // Extra lines print only when the array is present, non-empty, and its
                        // first entry is not empty. The entries after the first are printed as
                        // they are, including empty ones.
                        if(zotSpotString != null && zotSpotString.Length > 0 && zotSpotString[0].Length > 0) {
                            // The extra lines are preceded by tableau_tiroir_caisse and each one
                            // ends with a line break.
                            bw.Write(tableau_tiroir_caisse, 0, 3);
                            foreach(var item in zotSpotString) {
                                partie1 = item;
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }
                        }
                        bw.Write(tableau_retour_ligne, 0, 2);
                        // The login of the current user is written without a line break.
                        // tableau_tiroir_caisse follows it directly.
                        bw.Write(("Vous avez ete servi par : " + BraleZo.Utilisateur.Class_user._login).ToCharArray());
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                        bw.Write(tableau_double_largeur, 0, tableau_double_largeur.Length);
                        // A blank or whitespace-only message prints nothing.
                        if(Class_params._mess_tiket.Trim() != "") {
                            partie1 = Class_params._mess_tiket.Trim();
                            // A message longer than 30 characters is split once: the first 30 are
                            // printed as is and the rest is centred on 30. Text past 60 characters
                            // is not wrapped again.
                            if(partie1.Length > 30) {
                                // Example: for a 45-character message, the first 30 characters
                                // print as they are, and the other 15 get floor((30-15)/2) = 7
                                // leading spaces.
                                string seconde_partie = partie1.Substring(30, partie1.Length - 30);
                                partie1 = partie1.Substring(0, 30);
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                                reste = (int)Math.Floor(((decimal)30 - seconde_partie.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                seconde_partie = partie2 + seconde_partie;
                                bw.Write(seconde_partie.ToCharArray(), 0, seconde_partie.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            } else {
                                bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                                bw.Write(tableau_retour_ligne, 0, 2);
                            }

                        }
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                        // The gift line prints only when Class_vente.kdoAleatoire is set.
                        if(Class_vente.kdoAleatoire) {
                            bw.Write(tableau_tiroir_caisse, 0, 3);
                            partie1 = "VOUS AVEZ GAGNE UN CADEAU ";
                            bw.Write(partie1.ToCharArray(), 0, partie1.ToCharArray().Length);
                            bw.Write(tableau_retour_ligne, 0, 2);
                        }
                        // Three more tableau_tiroir_caisse writes come before the cut.
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                        bw.Write(tableau_tiroir_caisse, 0, 3);
                        // The cut command is the last thing in the buffer and is sent in the final
                        // write.
                        char[] tableau_decoupe = new char[] { (char)27, (char)'i' };
                        bw.Write(tableau_decoupe, 0, 2);
                        // This second write sends everything from the totals to the cut. The port
                        // is then closed by finally.
                        Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);

                        // The menu order ticket is printed after the receipt, on its own.
                        if(id_commande > 0) {
                            // An exception from the order ticket is caught by the same catch,
                            // after the receipt has already been sent.
                            Impr_ticket_menu_COM(id_commande);
                        }

                    } else {
                        // These are the USB counterparts of the serial locals. Everything is
                        // appended to msg and sent at the very end.
                        string msg = "";
                        string partie1 = "";
                        string partie2 = "";
                        int reste = 0;
                        // The USB ticket is one string. Control strings from Class_ticket (dbh,
                        // dbl, mode_simple, cut) switch the print modes inside it.
                        msg = Class_params.Entete_soc_usb();
                        // The company header comes from Entete_soc_usb. The title then follows in
                        // the dbh mode.
                        msg = msg + "\n" + Class_ticket.dbh;
                        bool trouve_liv_fac = false;
                        // The same title rules apply as on the serial path. The first title line
                        // is appended right after dbh, with no line break before it.
                        if(vente_ticket[0]["v_bl"].ToString().Trim() == "" && vente_ticket[0]["v_fac"].ToString().Trim() == "") {
                            string part_ = "";
                            if(vente_ticket[0]["mr_libelle"].ToString().ToUpper().Contains("FRAIS GENERAUX")) {
                                part_ = vente_ticket[0]["mr_libelle"].ToString().Trim();
                                reste = (int)Math.Floor(((decimal)30 - part_.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                msg = msg + partie2 + part_;
                                part_ = vente_ticket[0]["fam_libelle"].ToString().Trim();
                                reste = (int)Math.Floor(((decimal)30 - part_.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                msg = msg + "\n" + partie2 + part_;
                                // v_divers is added uncentred, as on the serial path.
                                msg = msg + "\n" + vente_ticket[0]["v_divers"].ToString().Trim();
                            } else {
                                part_ = "NOTE DE PRIX / FACTURE";
                                reste = (int)Math.Floor(((decimal)30 - part_.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                msg = msg + partie2 + part_;
                            }

                            // Unlike the serial branch, this till-and-time number also prints
                            // under the "FRAIS GENERAUX" block.
                            part_ = vente_ticket[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss");
                            // Example: till 3 at 14:05:09 on 2 March 2024 gives 13 characters, so
                            // floor((30-13)/2) = 8 spaces are added.
                            reste = (int)Math.Floor(((decimal)30 - part_.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            msg = msg + "\n" + partie2 + part_;
                        } else if(vente_ticket[0]["v_bl"].ToString().Trim() != "") {
                            trouve_liv_fac = true;
                            partie1 = "BON DE LIVRAISON " + vente_ticket[0]["v_bl"].ToString().Trim();
                            reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            msg = msg + partie2 + partie1;
                        } else if(vente_ticket[0]["v_fac"].ToString().Trim() != "") {
                            partie1 = "FACTURE " + vente_ticket[0]["v_fac"].ToString().Trim();
                            reste = (int)Math.Floor(((decimal)30 - partie1.Length) / 2);
                            partie2 = "";
                            for(; partie2.Length < reste; partie2 += " ") { }
                            msg = msg + partie2 + partie1;
                        }
                        // The dbl mode string comes right before the date line. mode_simple
                        // follows the date.
                        msg = msg + "\n" + Class_ticket.dbl;
                        msg = msg + "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString() + "\n";
                        msg = msg + Class_ticket.mode_simple;
                        // The name and non-blank address lines each start on a new line, and an
                        // extra line break closes the block.
                        if(demandeNom && nom.Trim().Length > 0) {
                            msg = msg + "\n" + nom;
                            if(adr1.Trim().Length > 0) {
                                msg = msg + "\n" + adr1;
                            }
                            if(adr2.Trim().Length > 0) {
                                msg = msg + "\n" + adr2;
                            }
                            msg = msg + "\n";
                        }
                        // These are the same 40-column rules and heading as on the serial ticket.
                        msg = msg + "----------------------------------------\n";
                        msg = msg + "ARTICLE                   QTE TVA   MTTC\n";
                        msg = msg + "----------------------------------------\n";
                        Hashtable tva_litted = new Hashtable();
                        decimal total_ttc = 0;
                        bool presence_gnr = false;
                        bool presence_gnr_separe = false;
                        // The same order details are printed as on the serial path, each ending
                        // with "\n".
                        if(coms.Length != 0) {
                            DataRow com = coms[0];
                            id_commande = Convert.ToInt32(com["com_id"]);
                            msg = msg + "CLIENT : " + com["com_nom"].ToString() + "\n";
                            if(com["com_table"].ToString().Trim() != "" && com["com_table"].ToString().Trim() != "0") {
                                msg = msg + "TABLE : " + com["com_table"].ToString() + "\n";
                            }
                            if(com["com_num"].ToString().Trim() != "" && com["com_num"].ToString().Trim() != "0") {
                                msg = msg + "NUM : " + com["com_num"].ToString() + "\n";
                            }
                            msg = msg + "\n";
                            // The amount computation and the fuel flags match the serial loop.
                            // Line assembly uses appends to msg.
                            foreach(var item in vente_ticket) {
                                decimal total_item = 0;
                                if(Class_params._prix_client_credit && trouve_liv_fac) {
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]) + Convert.ToDecimal(item["v_remise"]);
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    decimal ht_item = Math.Round(total_item / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + item["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + ht_item;
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + (total_item - ht_item);
                                } else {
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + Convert.ToDecimal(item["v_ht"]);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + Convert.ToDecimal(item["v_tva"]);
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]);
                                }
                                total_ttc = total_ttc + total_item;
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper() == "FOD" || item["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                                        item["v_libelle"].ToString().Trim().ToUpper() == "GNR" || item["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                                        item["v_libelle"].ToString().StartsWith("FUEL 1") || item["v_libelle"].ToString().StartsWith("FOD 1") || item["v_libelle"].ToString().StartsWith("GNR 1") ||
                                        item["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")) {
                                        presence_gnr = true;
                                    }
                                }
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                                        item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                                        item["v_libelle"].ToString().StartsWith("SP BLEU 1") || item["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") ||
                                        item["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") || item["v_libelle"].ToString().StartsWith("GO BLEU 1")) {
                                        presence_gnr_separe = true;
                                    }
                                }

                                if(BraleZo.ComptaPaye.Class_societe._type_societe == "pieces detachees") {
                                    msg = msg + gestion_comm.ref_article.Select("ra_art=" + item["v_art"].ToString())[0]["ra_ref"].ToString() + "\n";
                                }
                                partie1 = item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                if(partie1.Length > 22) {
                                    partie1 = partie1.Substring(0, 22);
                                }
                                partie2 = " ";
                                while(partie1.Length + partie2.Length + Convert.ToDecimal(item["v_qte"]).ToString("0.00").Length < 29) {
                                    partie2 = partie2 + " ";
                                }
                                // The quantity ends at column 29. The tax code and amount follow
                                // on the same line.
                                msg = msg + partie1 + partie2 + Convert.ToDecimal(item["v_qte"]).ToString("0.00");

                                // The comparison here is not trimmed, so only an exact "-1" starts
                                // a sub-line, while the serial branch trims first.
                                if(item["v_imput"].ToString() == "-1") {
                                    // A sub-line gets its tax code and a line break but no amount.
                                    // Its total goes into total_bl1.
                                    msg = msg + "  " + item["v_ctva"].ToString();
                                    msg = msg + "\n";
                                    total_bl1 += total_item;
                                } else {
                                    // An "m" article takes the total_bl1 sum as its amount and
                                    // resets it. Three spaces stand in for its tax code.
                                    if(new BraleZo.GestionCommerciale.ClassArticle(Convert.ToInt32(item["v_art"])).art_type == "m") {
                                        msg = msg + "   ";
                                        partie2 = " ";
                                        total_item = total_bl1;
                                        total_bl1 = 0;
                                        while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                            partie2 = partie2 + " ";
                                        }
                                    } else {
                                        msg = msg + "  " + item["v_ctva"].ToString();
                                        partie2 = " ";
                                        while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                            partie2 = partie2 + " ";
                                        }
                                    }
                                    // This single append prints the amount for both "m" and
                                    // ordinary articles, right-aligned in 8 columns.
                                    msg = msg + partie2 + total_item.ToString("0.00") + "\n";
                                }
                                // Here the discount check runs for every line, sub-lines and "m"
                                // articles included. On the serial path, it runs only for ordinary
                                // articles.
                                if(Class_params._affiche_remise && item["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(item["v_remise"]) != 0) {
                                    msg = msg + "remise : " + item["v_remise"].ToString() + "\n";
                                }
                            }
                        } else {
                            // This USB loop follows the serial no-order loop and adds an optional
                            // unit-price layout.
                            foreach(var item in vente_ticket) {
                                decimal total_item = 0;
                                if(Class_params._prix_client_credit && trouve_liv_fac) {
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]) + Convert.ToDecimal(item["v_remise"]);
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    decimal ht_item = Math.Round(total_item / (1 + (Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + item["v_ctva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + ht_item;
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + (total_item - ht_item);
                                } else {
                                    if(!tva_litted.ContainsKey(item["v_ctva"].ToString())) {
                                        tva_litted.Add(item["v_ctva"].ToString(), new Mt_tva(item["v_ctva"].ToString()));
                                    }
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).base_ht + Convert.ToDecimal(item["v_ht"]);
                                    ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva = ((Mt_tva)tva_litted[item["v_ctva"].ToString()]).tva + Convert.ToDecimal(item["v_tva"]);
                                    total_item = Convert.ToDecimal(item["v_ht"]) + Convert.ToDecimal(item["v_tva"]);
                                }
                                total_ttc = total_ttc + total_item;
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper() == "FOD" || item["v_libelle"].ToString().Trim().ToUpper() == "FUEL" ||
                                        item["v_libelle"].ToString().Trim().ToUpper() == "GNR" || item["v_libelle"].ToString().Trim().ToUpper() == "GAZOLE NON ROUTIER" ||
                                        item["v_libelle"].ToString().StartsWith("FUEL 1") || item["v_libelle"].ToString().StartsWith("FOD 1") || item["v_libelle"].ToString().StartsWith("GNR 1") ||
                                        item["v_libelle"].ToString().StartsWith("GAZOLE NON ROUTIER 1")) {
                                        presence_gnr = true;
                                    }
                                }
                                if(Class_params.station) {
                                    if(item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "SP BLEU" ||
                                        item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GAZOLE BLEU" || item["v_libelle"].ToString().Trim().ToUpper().Trim() == "GO BLEU" ||
                                        item["v_libelle"].ToString().StartsWith("SP BLEU 1") || item["v_libelle"].ToString().StartsWith("GAZOLE BLEU 1") ||
                                        item["v_libelle"].ToString().StartsWith("SANS PLOMB BLEU 1") || item["v_libelle"].ToString().StartsWith("GO BLEU 1")) {
                                        presence_gnr_separe = true;
                                    }
                                }

                                if(BraleZo.ComptaPaye.Class_societe._type_societe == "pieces detachees") {
                                    msg = msg + gestion_comm.ref_article.Select("ra_art=" + item["v_art"].ToString())[0]["ra_ref"].ToString() + "\n";
                                }
                                partie1 = item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                if(partie1.Length > 22) {
                                    partie1 = partie1.Substring(0, 22);
                                }
                                // With unit prices turned on, the label takes its own line of up
                                // to 40 characters. The quantity line then starts with the unit
                                // price including tax; a zero quantity keeps the line total as the
                                // unit price.
                                if(Class_params._pu_ticket) {
                                    // The label is rebuilt from the full text. The 22-character
                                    // cut above is replaced by a 40-character one.
                                    partie1 = item["v_libelle"].ToString().Trim() + " " + item["Couleur"].ToString().Trim() + " " + item["Taille"].ToString().Trim();
                                    if(partie1.Length > 40) {
                                        partie1 = partie1.Substring(0, 40);
                                    }
                                    msg = msg + partie1 + "\n";
                                    var pu_ = total_item;
                                    if(Convert.ToDecimal(item["v_qte"]) != 0) {
                                        // Example: a line total of 12.00 for a quantity of 3 gives
                                        // "PU TTC=4.00". That text then stands where the label
                                        // would be, with the quantity padded to column 29.
                                        pu_ = total_item / Convert.ToDecimal(item["v_qte"]);
                                    }
                                    partie1 = " PU TTC=" + pu_.ToString("0.00");
                                }
                                partie2 = " ";
                                // A zero quantity leaves out the quantity and tax code. With unit
                                // prices on, the " PU TTC=" text is then not added either.
                                if(Convert.ToDecimal(item["v_qte"]) != 0) {
                                    while(partie1.Length + partie2.Length + Convert.ToDecimal(item["v_qte"]).ToString("0.00").Length < 29) {
                                        partie2 = partie2 + " ";
                                    }
                                    msg = msg + partie1 + partie2 + Convert.ToDecimal(item["v_qte"]).ToString("0.00");
                                    msg = msg + "  " + item["v_ctva"].ToString();
                                }
                                // A zero amount is not printed. The line still ends with "\n".
                                if(total_item != 0) {
                                    partie2 = " ";
                                    while(partie2.Length + total_item.ToString("0.00").Length < 8) {
                                        partie2 = partie2 + " ";
                                    }
                                    msg = msg + partie2 + total_item.ToString("0.00");
                                }
                                msg = msg + "\n";
                                if(Class_params._affiche_remise && item["v_remise"].ToString().Trim() != "" && Convert.ToDecimal(item["v_remise"]) != 0) {
                                    msg = msg + "remise : " + item["v_remise"].ToString() + "\n";
                                }
                                // The warranty line follows the same rule as on the serial path,
                                // with "mois" at the end of the line.
                                BraleZo.GestionCommerciale.ClassArticle _clstest = new BraleZo.GestionCommerciale.ClassArticle(Convert.ToInt32(item["v_art"]));
                                if(_clstest.garantie > 0) {
                                    msg = msg + "garantie : " + _clstest.garantie.ToString() + " mois\n";
                                }
                            }
                        }
                        // The rule sits under the amount column, as on the serial ticket.
                        msg = msg + "                                --------\n";
                        string strTotal = "        TOTAL TTC EN EUROS : ";
                        string strPartSpecial = " ";
                        while(strTotal.Length + strPartSpecial.Length + total_ttc.ToString("0.00").Length < 40) {
                            strPartSpecial = strPartSpecial + " ";
                        }
                        // The padding is sized on the "0.00" form, and the line is appended with a
                        // line break.
                        strTotal = strTotal + strPartSpecial + total_ttc.ToString();
                        msg = msg + strTotal + "\n";
                        msg = msg + "----------------------------------------\n";
                        decimal verif_mt_tva = 0;
                        foreach(Mt_tva item in tva_litted.Values) {
                            verif_mt_tva = verif_mt_tva + item.tva;
                        }
                        // The breakdown condition and column ends are the same as on the serial
                        // path.
                        if(vente_ticket.Length > 1 || verif_mt_tva > 0) {
                            msg = msg + "TVA  Taux        Base HT   Mt. TVA\n";
                            msg = msg + "----------------------------------------\n";
                            decimal total_tva = 0;
                            decimal total_ht = 0;
                            foreach(Mt_tva item in tva_litted.Values) {

                                total_tva = total_tva + item.tva;
                                total_ht = total_ht + item.base_ht;
                                // A tax code with no TVA row throws at [0] here too, and the catch
                                // logs it.
                                partie1 = " " + item.code + "   " + gestion_comm.TVA.Select("tva_id=" + item.code)[0]["tva_libelle"].ToString();
                                partie2 = " ";
                                while(partie1.Length + partie2.Length + item.base_ht.ToString("0.00").Length < 24) {
                                    partie2 = partie2 + " ";
                                }
                                // On this path, the label part and the base are joined into one
                                // string before being appended.
                                partie1 = partie1 + partie2 + item.base_ht.ToString("0.00");
                                msg = msg + partie1;
                                partie2 = " ";
                                while(partie2.Length + item.tva.ToString("0.00").Length < 10) {
                                    partie2 = partie2 + " ";
                                }
                                partie1 = partie2 + item.tva.ToString("0.00");
                                msg = msg + partie1 + "\n";
                            }
                            partie1 = "     TOTAUX : ";
                            partie2 = " ";
                            while(partie1.Length + partie2.Length + total_ht.ToString("0.00").Length < 24) {
                                partie2 = partie2 + " ";
                            }
                            partie1 = partie1 + partie2 + total_ht.ToString("0.00");
                            msg = msg + partie1;
                            partie1 = total_tva.ToString("0.00");
                            partie2 = " ";
                            while(partie2.Length + partie1.Length < 10) {
                                partie2 = partie2 + " ";
                            }
                            partie1 = partie2 + total_tva.ToString("0.00");
                            msg = msg + partie1 + "\n";
                            msg = msg + "----------------------------------------\n";
                        }
                        // Payment lines follow the same rule as on the serial path. The amount
                        // paid adds the change back.
                        if(vente_ticket[0]["mr_libelle"].ToString().Trim() != "") {
                            msg = msg + "Regle par " + vente_ticket[0]["mr_libelle"].ToString().Trim() + "\n";
                            if(reglt_ticket.Length > 0) {
                                decimal trereglemonetique = Convert.ToDecimal(reglt_ticket[0]["regl_montant"]) + Convert.ToDecimal(reglt_ticket[0]["regl_rendu"]);
                                msg = msg + "Regle : " + trereglemonetique.ToString().Trim() + " - Rendu : " + reglt_ticket[0]["regl_rendu"].ToString().Trim() + "\n";
                            }
                        }
                        // The same rule as the serial branch applies: customer details and the
                        // balance print only for a delivery note or an invoice.
                        if(vente_ticket[0]["v_bl"].ToString().Trim() != "" || vente_ticket[0]["v_fac"].ToString().Trim() != "") {
                        // The balance table is refreshed before it is read, as on the serial path.
                        Class_params.data.client_credit_soldeTableAdapter1.Fill(Class_params.data.gestion_comm1.client_credit_solde);
                        msg = msg + "\n";
                        msg = msg + Class_ticket.dbh;
                        // With a regulated fuel line and a fuel name, the name replaces the
                        // customer line and is followed by an empty line.
                        if(presence_gnr && nom_fod.Trim() != "") {
                            msg = msg + nom_fod + "\n\n";
                            msg = msg + Class_ticket.mode_simple;
                        } else {
                            // cc_id is followed by v_divers when it is filled in, and otherwise by
                            // the Client name.
                            if(vente_ticket[0]["v_divers"].ToString().Trim() != "") {
                                msg = msg + vente_ticket[0]["cc_id"].ToString() + " " + vente_ticket[0]["v_divers"].ToString() + "\n";
                            } else {
                                msg = msg + vente_ticket[0]["cc_id"].ToString() + " " + vente_ticket[0]["Client"].ToString() + "\n";
                            }
                            msg = msg + Class_ticket.mode_simple;
                            if(presence_gnr || presence_gnr_separe) {
                                // A customer with no credit row throws at [0], and the catch logs
                                // it.
                                DataRow clie = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + vente_ticket[0]["cc_id"].ToString())[0];
                                msg = msg + clie["pers_adr1"].ToString() + "\n";
                                // msg already holds the header text here, so its trim is never
                                // empty. Only pers_adr2 decides whether the line prints.
                                if(clie["pers_adr2"].ToString().Trim().Length > 0 && msg.Trim().Length > 0) {
                                    msg = msg + clie["pers_adr2"].ToString() + "\n";
                                }
                                // The postal line is always appended on this path, even when
                                // blank, followed by an empty line.
                                msg = msg + clie["pers_cpost"].ToString().Trim() + " " + clie["pers_bdis"].ToString().Trim() + "\n\n";
                            }
                            msg = msg + Class_ticket.mode_simple;
                        }
                        // The USB ticket prints a single net figure (unpaid + to invoice - paid):
                        // owed, settled, or in credit. Example: 50 + 30 - 100 prints COMPTE
                        // CREDITEUR : 20.
                        if(Class_params.affiche_credit_tiket && !vente_ticket[0]["Client"].ToString().ToLower().Contains("divers")) {
                            // Blank columns count as zero in the net figure.
                            DataRow clie_att = Class_params.data.gestion_comm1.client_credit_solde.Select("cc_id=" + vente_ticket[0]["cc_id"].ToString())[0];
                            decimal max_att = 0;
                            if(clie_att["Impayé"].ToString().Trim() != "") {
                                max_att = Convert.ToDecimal(clie_att["Impayé"]);
                            }
                            if(clie_att["A facturer"].ToString().Trim() != "") {
                                max_att = max_att + Convert.ToDecimal(clie_att["A facturer"]);
                            }
                            if(clie_att["regle"].ToString().Trim() != "") {
                                max_att = max_att - Convert.ToDecimal(clie_att["regle"]);
                            }
                            // A positive net figure is printed as credit in progress, zero as a
                            // settled account, and a negative figure as a positive credit amount.
                            if(max_att > 0) {
                                msg = msg + "CREDIT EN COURS : " + max_att + "\n";
                            } else if(max_att == 0) {
                                msg = msg + "COMPTE SOLDE \n";
                            } else {
                                msg = msg + "COMPTE CREDITEUR : " + (-max_att) + "\n";
                            }
                        }

                        // This closing line break ends the customer block.
                        msg = msg + "\n";

                        } else if(nom_fod.Trim() != "") {
                            // For a plain price note, nom_fod prints in dbh mode whether or not a
                            // regulated fuel line was found.
                            msg = msg + Class_ticket.dbh;
                            msg = msg + nom_fod + "\n";
                            msg = msg + Class_ticket.mode_simple;
                        } else if(presence_gnr && vente_ticket[0]["v_divers"].ToString().Trim() != "") {
                            // nom_fod is overwritten with v_divers so that this line matches the
                            // fuel-name line above.
                            nom_fod = vente_ticket[0]["v_divers"].ToString().Trim();
                            msg = msg + Class_ticket.dbh;
                            msg = msg + nom_fod + "\n";
                            msg = msg + Class_ticket.mode_simple;
                        }
                        // The registration prints in dbl mode. The mileage, when above zero,
                        // follows in the simple mode, then an empty line.
                        if(immat.Trim() != "") {
                            msg = msg + "\n";
                            msg = msg + Class_ticket.dbl;
                            msg = msg + immat.Trim() + "\n";
                            msg = msg + Class_ticket.mode_simple;
                            if(km > 0) {
                                msg = msg + "Km = " + km.ToString().Trim() + "\n";
                            }
                            msg = msg + "\n";
                        }
                        // Unlike the serial path, this line ends with a line break.
                        if(conteneur_fod.Trim() != "") {
                            msg = msg + "livre dans " + conteneur_fod + "\n";
                        }
                        // The notices follow the same flags as on the serial path, with dbh and
                        // mode_simple around each block.
                        if(Class_params.station) {
                            if(presence_gnr) {
                                msg = msg + "\n";
                                msg = msg + Class_ticket.dbh;
                                msg = msg + "PRODUIT A FISCALITE SPECIFIQUE \n";
                                msg = msg + "ET AUX USAGES REGLEMENTES,\n";
                                msg = msg + "INTERDIT A TOUS AUTRES USAGES\n";
                                msg = msg + "NON SPECIALEMENT AUTORISES";
                                msg = msg + Class_ticket.mode_simple;
                                msg = msg + "\n";
                            }
                            if(presence_gnr_separe) {
                                msg = msg + Class_ticket.dbh;
                                msg = msg + "\nPRODUIT DETAXE AUX USAGES REGLEMENTES";
                                msg = msg + "\nINTERDIT COMME CARBURANT DANS LES";
                                msg = msg + "\nMOTEURS DE VEHICULES ROUTIERS !";
                                msg = msg + "\nArrete du ministre de l'economie,";
                                msg = msg + "\ndes finances et de l'industrie";
                                msg = msg + "\ndu 1er Juillet 2004 et décision";
                                msg = msg + "\nn°2876 du directeur regional des";
                                msg = msg + "\ndouanes et droits indirects de la";
                                msg = msg + "\nReunion en date du 04 octobre 2007.";
                                msg = msg + "\nEmploi interdit en tout lieu dans";
                                msg = msg + "\nles bateaux de plaisance prives.\n";
                                msg = msg + Class_ticket.mode_simple;
                            }
                        }
                        // This loyalty call gets heure, not the point values that the serial
                        // branch uses.
                        Form_visu_ventes_regl_2.Points_fideles_usb(ref msg, heure);
                        // This is the same 20 ms window, applied to the tag-transaction table.
                        string partTransactionTag = " ttt_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and ttt_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "'";
                        // Only the first tag row in the window is printed, with the same fields as
                        // the serial ticket.
                        if(gestion_comm.transaction_tag_melverio.Select(partTransactionTag).Length > 0) {
                            var dtrot = gestion_comm.transaction_tag_melverio.Select(partTransactionTag)[0];
                            msg = msg + "    TRANSACTION TAG : PAIEMENT\n";
                            msg = msg + "CLIENT : " + dtrot["ttt_nom_cli"].ToString().Trim() + "\n";
                            msg = msg + "Tag N : " + dtrot["ttt_tag_id"].ToString().Trim() + "\n";
                            msg = msg + "N Transaction : " + dtrot["ttt_trx_id"].ToString().Trim() + "\n";
                            msg = msg + "N Ticket : " + dtrot["ttt_ticket_id"].ToString().Trim() + "\n";
                            msg = msg + "Solde restant : " + dtrot["ttt_solde_restant"].ToString().Trim() + " Euros\n";
                        }
                        // The same first-entry test as on the serial path applies. The extra lines
                        // are framed by empty lines.
                        if(zotSpotString != null && zotSpotString.Length>0 && zotSpotString[0].Length > 0) {
                            msg = msg + "\n";
                            foreach(var item in zotSpotString) {
                                msg = msg + item + "\n";
                            }
                            msg = msg + "\n";
                        }
                        // The served-by line is preceded by an empty line and ends with a line
                        // break.
                        msg = msg + "\nVous avez ete servi par : " + BraleZo.Utilisateur.Class_user._login + "\n";
                        if(Class_params._mess_tiket.Trim() != "") {
                            // Here the message is split at 40 columns, not 30 as in the serial
                            // branch.
                            int nombre_car_tiket = 40;
                            msg = msg + "\n";
                            string message_tiket = Class_params._mess_tiket.Trim();
                            // Example: for a 50-character message, the first 40 characters print,
                            // and the other 10 get floor((40-10)/2) = 15 leading spaces.
                            if(message_tiket.Length > nombre_car_tiket) {
                                string seconde_partie = message_tiket.Substring(nombre_car_tiket, message_tiket.Length - nombre_car_tiket);
                                msg = msg + message_tiket.Substring(0, nombre_car_tiket) + "\n";
                                reste = (int)Math.Floor((decimal)(nombre_car_tiket - seconde_partie.Length) / 2);
                                partie2 = "";
                                for(; partie2.Length < reste; partie2 += " ") { }
                                seconde_partie = partie2 + seconde_partie;
                                msg = msg + seconde_partie + "\n";
                            } else {
                                msg = msg + message_tiket + "\n";
                            }

                        }
                        // The gift line prints only when Class_vente.kdoAleatoire is set.
                        if(Class_vente.kdoAleatoire) {
                            msg = msg + "VOUS AVEZ GAGNE UN CADEAU\n ";
                        }
                        msg = msg + "\n\n\n";
                        // Three empty lines come before the cut string, which is the last control
                        // in msg.
                        msg = msg + Class_ticket.cut + "\n";
                        // The whole ticket goes to the printer in this single call.
                        ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, msg);
                        // A second USB printer, when set, gets an identical copy.
                        if(Class_params._usb_tik2.Trim().Length > 0) {
                            // The second printer gets exactly the same string, after the first
                            // send.
                            ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, msg);
                        }
                        if(id_commande > 0) {
                            // The USB order ticket is printed only after both copies of the
                            // receipt have been sent.
                            Impr_ticket_menu_USB(id_commande);
                        }
                    }
                } else {
                    // With no sale rows, nothing is printed. The port may still have been opened,
                    // and finally closes it.
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
                // Normal exit. finally still runs, closing the port and resetting demandeNom.
                return;
            } catch(Exception e) {
                // Any failure while building or printing is logged with the company name and code
                // 603. Nothing more is printed.
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                // The caller gets no exception. The failure shows up only in the error log.
                return;
            } finally {
                // The port is closed on every exit path. The name prompt is reset so that it
                // applies to one ticket only.
                if(Class_params.port_tik != null) {
                    // Closing runs whether the ticket was printed, skipped or failed. A port that
                    // is null, as on the USB path, is left alone.
                    Class_params.port_tik.Close();
                }
                // Resetting here, and not at each return, covers the early return and the catch as
                // well.
                demandeNom = false;
            }
        }
    }
}
