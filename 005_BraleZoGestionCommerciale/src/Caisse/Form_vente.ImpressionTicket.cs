/*
 * Builds and outputs a sale receipt from the rows of vente_ultraGrid. The receipt has a header
 * with company or agency details, then either one line per article or a single covers line, then
 * the TTC total, a per-tax breakdown of base and tax, optional fuel legal notices, the server's
 * login and a custom message. When the static serial port Class_params.port_tik is set, the
 * receipt is encoded as Latin-1 bytes with printer escape sequences and written to that port in
 * two chunks. Otherwise the same content is assembled as plain text, framed by strings from
 * Class_ticket, and shown in a message box. Both paths read shared static settings (Class_params,
 * Class_societe, Class_agence, Class_user) and the form's TVA table, and any exception goes to
 * ClassErreur.Erreur.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinToolbars;
using System.Management;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Asks for detail or global mode, totals the grid rows by tax id, and prints or displays
        /// the ticket; it returns early without output when a counted row has a zero quantity.
        /// </summary>
        private void ImprimTicketEcran()
        {
            try
            {
                // Commits any pending cell edit of the grid to its data, so the loops below read
                // the values the user just typed.
                this.vente_ultraGrid.UpdateData();
                int nbRepas = 1;
                bool detail = true;
                // Yes keeps detail=true and nbRepas=1. No switches to a global ticket and asks
                // FormNbRepas for the cover count, which stays 1 if that dialog is not closed with
                // OK.
                if (MessageBox.Show("Imprimer le détail [Oui] ou global pour un nombre de couverts [Non] ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    detail = false;
                    // The dialog is disposed by the using block once its value has been read.
                    using (ventes.FormNbRepas frm = new ventes.FormNbRepas())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            nbRepas = frm.nbRepas;
                        }
                    }
                }

                // Per-row working values: mttc is the row amount, pht its base excluding tax, and
                // ptva their difference. mt_tot is summed later from the tax buckets.
                decimal mttc;
                int tva;
                decimal pht, ptva, mt_tot;
                // A configured serial port selects the byte-level printer path; a null port falls
                // through to the text path in the else branch.
                if (Class_params.port_tik != null)
                {
                    // ligne holds the line being built and esp its padding; both are rebuilt for
                    // every line.
                    string ligne = "";
                    string esp = "";

                    // Opens the port only when it is closed, so calling this method while the port
                    // is already open does not fail on Open.
                    if (!Class_params.port_tik.IsOpen)
                    {
                        Class_params.port_tik.Open();
                    }

                    // All printer bytes are collected in memory and sent in a single Write. The
                    // Latin-1 encoding sends each character below 256 as that byte.
                    MemoryStream MS = new MemoryStream();
                    System.IO.BinaryWriter BW = new System.IO.BinaryWriter(MS, System.Text.Encoding.GetEncoding("iso-8859-1"));

                    // Every line on this path ends with this CR LF pair; the tinted-fuel notice
                    // further down uses bare '\n' inside its strings instead.
                    char[] CR = new char[] { (char)13, (char)10 };
                    // Sequence written wherever the code marks "avance papier"; the same array is
                    // reused several times at the end of the ticket.
                    char[] cut = new char[] { (char)0x1B, (char)(74), (char)250 };

                    char[] ALG_GAUCHE = { (char)0x1B, (char)114, (char)0 }; // ALG_GAUCHE
                    // Sent once at the very start of the ticket and again after the station
                    // notices.
                    BW.Write(ALG_GAUCHE, 0, 3);
                    // HTSL and HTSS are two print modes chosen by the header code. Text sent after
                    // HTSL is centred in 20 columns, text after HTSS in 30, against 40 for normal
                    // text.
                    char[] HTSL = { (char)0x1B, (char)33, (char)49 }; // hauteur entre lignes
                    char[] HTSS = { (char)0x1B, (char)33, (char)16 }; // hauteur entre lignes

                    // Reused for every centring: the number of leading spaces, computed as
                    // floor((width - length) / 2).
                    Int32 esp2 = 0;

                    // Company display name: names of at most 20 characters take the HTSL mode and
                    // are centred in 20 columns; longer ones take HTSS and are centred in 30.
                    ligne = BraleZo.ComptaPaye.Class_societe._nom_courant;
                    if (ligne.Length <= 20)
                    {
                        BW.Write(HTSL, 0, 3); // hauteur en plus

                        // Example: a 9-character name gives floor((20 - 9) / 2) = 5 leading
                        // spaces.
                        esp2 = (Int32)(Math.Floor((20 - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                    }
                    else
                    {
                        BW.Write(HTSS, 0, 3); // hauteur en plus

                        // When the name is longer than 30 characters the result is negative, the
                        // padding loop never runs and the name is sent as is.
                        esp2 = (Int32)(Math.Floor((30 - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                    }


                    // The name is sent before HTNORMAL, so only this line is printed in the larger
                    // mode.
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);

                    // HTNORMAL restores the mode used for the 40-column text that follows.
                    char[] HTNORMAL = { (char)0x1B, (char)33, (char)1 };
                    BW.Write(HTNORMAL, 0, 3); // hauteur normale
                    BW.Write(CR, 0, 2);

                    // Legal name and legal form share one line centred in 40 columns; for example,
                    // a 28-character line gets floor(12 / 2) = 6 spaces.
                    ligne = BraleZo.ComptaPaye.Class_societe._raison_sociale + " " + BraleZo.ComptaPaye.Class_societe._forme_juridique;
                    Decimal taille = (Decimal)40;
                    esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                    esp = "";
                    while (esp.Length < esp2)
                    {
                        esp = esp + " ";
                    }
                    ligne = esp + ligne;
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    // The SIRET line is left out when the field is blank or holds only spaces.
                    if (BraleZo.ComptaPaye.Class_societe._siret.Trim() != "")
                    {
                        ligne = "Siret : " + BraleZo.ComptaPaye.Class_societe._siret;
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                    }
                    // A positive agency id replaces the company address block with the agency's
                    // name, address lines, postal code with town, phone and fax. Otherwise the
                    // company's own address is printed.
                    if (Class_params.agence_id > 0)
                    {
                        ligne = BraleZo.ComptaPaye.Class_agence.ag_nom_courant;
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                        // The first agency address line is printed even when empty, as 20 spaces;
                        // only the optional lines below are tested for blanks.
                        ligne = BraleZo.ComptaPaye.Class_agence.ag_adresse1;
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                        if (BraleZo.ComptaPaye.Class_agence.ag_adresse2.Trim() != "")
                        {
                            ligne = BraleZo.ComptaPaye.Class_agence.ag_adresse2;
                            esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne = esp + ligne;
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }

                        // The postal code is turned into text before the blank test, and the line
                        // joins it to ag_bdis with one space.
                        if (BraleZo.ComptaPaye.Class_agence.ag_cpost.ToString().Trim() != "")
                        {
                            ligne = BraleZo.ComptaPaye.Class_agence.ag_cpost.ToString() + " " + BraleZo.ComptaPaye.Class_agence.ag_bdis;
                            esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne = esp + ligne;
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }

                        if (BraleZo.ComptaPaye.Class_agence.ag_tel.Trim() != "")
                        {
                            ligne = "Tel : " + BraleZo.ComptaPaye.Class_agence.ag_tel.Trim();
                            esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne = esp + ligne;
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }

                        if (BraleZo.ComptaPaye.Class_agence.ag_fax.Trim() != "")
                        {
                            ligne = "Fax : " + BraleZo.ComptaPaye.Class_agence.ag_fax.Trim();
                            esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne = esp + ligne;
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }

                    }
                    else
                    {
                        // Company address block, used when no agency is selected; the first
                        // address line and the postal-code line are always printed.
                        ligne = BraleZo.ComptaPaye.Class_societe._adresse1;
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                        if (BraleZo.ComptaPaye.Class_societe._adresse2.Trim() != "")
                        {
                            ligne = BraleZo.ComptaPaye.Class_societe._adresse2;
                            esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne = esp + ligne;
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }

                        // Postal code and town are joined by one space and centred in 40 columns,
                        // even when both are empty.
                        ligne = BraleZo.ComptaPaye.Class_societe._cpost + " " + BraleZo.ComptaPaye.Class_societe._bdis;
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                        // Phone and fax share one line, separated by a space only when both exist.
                        // If both are blank, the line is 20 spaces, since floor((40 - 0) / 2) =
                        // 20.
                        ligne = "";
                        if (BraleZo.ComptaPaye.Class_societe._tel.Trim() != "")
                        {
                            ligne = "Tel: " + BraleZo.ComptaPaye.Class_societe._tel.Trim();
                        }
                        if (BraleZo.ComptaPaye.Class_societe._fax.Trim() != "")
                        {
                            if (ligne != "")
                            {
                                ligne = ligne + " ";
                            }
                            ligne = ligne + "Fax: " + BraleZo.ComptaPaye.Class_societe._fax.Trim();
                        }
                        esp2 = (Int32)(Math.Floor((taille - (Decimal)ligne.Length) / 2));
                        esp = "";
                        while (esp.Length < esp2)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + ligne;
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);
                    }

                    // Extra empty line between the address block and the title.
                    BW.Write(CR, 0, CR.Length);

                    // The title is centred in 30 columns to match the HTSS mode: "NOTE DE PRIX /
                    // FACTURE" has 22 characters, so floor(8 / 2) = 4 spaces.
                    BW.Write(HTSS, 0, 3);// hauteur en plus
                    ligne = "NOTE DE PRIX / FACTURE";
                    esp2 = (Int32)(Math.Floor((30 - (Decimal)ligne.Length) / 2));
                    esp = "";
                    while (esp.Length < esp2)
                    {
                        esp = esp + " ";
                    }
                    ligne = esp + ligne;
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    // The date line is sent in TLARGE mode without centring; the short date and
                    // time formats follow the current culture.
                    char[] TLARGE = { (char)0x1B, (char)33, (char)33 };
                    BW.Write(TLARGE, 0, 3);// caractère en plus gros
                    ligne = "le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    // Back to normal mode for the 40-column body; the dash rule is exactly 40
                    // characters.
                    BW.Write(HTNORMAL, 0, 3);//hauteur normale
                    ligne = "----------------------------------------";
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    // The column header appears only in detail mode; its positions match the
                    // padding rules of the article lines below.
                    if (detail)
                    {
                        ligne = "ARTICLE                   QTE TVA   MTTC";
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);

                        ligne = "----------------------------------------";
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);
                    }

                    // Tax buckets keyed by the tax id as a string; each Mt_tva accumulates base_ht
                    // and tva for all rows with that id. Hashtable enumeration order is not
                    // defined, so the breakdown lines are not sorted by id.
                    Hashtable htva = new Hashtable(); ;
                    decimal ttc = (decimal)0;
                    // ticketPU and ticketPV record whether any row calls for the two legal notices
                    // printed after the totals; they change only in station mode.
                    bool ticketPU = false;
                    bool ticketPV = false;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne_c in this.vente_ultraGrid.Rows)
                    {
                        // Rows with no article id are skipped entirely: they are neither totalled
                        // nor printed.
                        if (ligne_c.Cells["art_id"].Text.Trim().Length > 0)
                        {
                            tva = Convert.ToInt32((ligne_c.Cells["tva_id"].Value));
                            if (!htva.ContainsKey(tva.ToString()))
                            {
                                htva.Add(tva.ToString(), new Mt_tva(tva.ToString()));
                            }
                            pht = (decimal)0;
                            ptva = (decimal)0;
                            Convert.ToDecimal(ligne_c.Cells["PU"].Value);

                            // The TVA row is looked up by id; if none matches, indexing [0] throws
                            // and the outer catch reports it. A label containing "np" in any case
                            // makes the whole amount count as base, so the row adds zero tax.
                            if (gestion_commercialeDataSet11.TVA.Select("tva_id=" + (tva.ToString()))[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                pht = Convert.ToDecimal(ligne_c.Cells["Montant"].Value);
                                // A zero quantity stops printing unless the row's Tag is "comm".
                                // The user is warned, the quantity cell is put in edit mode, and
                                // the method returns before anything reaches the port, since the
                                // first port Write comes after this loop.
                                if (Convert.ToDecimal(ligne_c.Cells["Qté"].Value) == (Decimal)0 && ligne_c.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    ligne_c.Cells["Qté"].Activate();
                                    this.vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                    return;
                                }
                            }
                            else
                            {
                                // The base excluding tax is the TTC amount divided by 1 +
                                // rate/100, rounded to cents with halves away from zero. Example:
                                // 12.00 at rate 20 gives 12.00 / 1.20 = 10.00, so the tax part is
                                // 2.00.
                                pht = Math.Round(Convert.ToDecimal(ligne_c.Cells["Montant"].Value) / (1 + Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + (tva.ToString()))[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                if (Convert.ToDecimal(ligne_c.Cells["Qté"].Value) == (Decimal)0 && ligne_c.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    ligne_c.Cells["Qté"].Activate();
                                    this.vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                    return;
                                }

                            }
                            // mttc is read once per row and used for the tax split, the ticket
                            // total and the printed amount.
                            mttc = Convert.ToDecimal(ligne_c.Cells["Montant"].Value);
                            // Tax is taken as the difference, so base plus tax for a row always
                            // equals its TTC amount, even after the base is rounded.
                            ptva = mttc - pht;
                            ((Mt_tva)htva[tva.ToString()]).base_ht += pht;
                            ((Mt_tva)htva[tva.ToString()]).tva += ptva;
                            // ttc sums the TTC amounts of all counted rows, in both detail and
                            // global modes.
                            ttc += mttc;
                            // First notice flag: in station mode, a row of type "C" sets ticketPU
                            // when its label, trimmed and upper-cased, equals FOD, FUEL, GNR or
                            // GAZOLE NON ROUTIER, or when its raw label starts with one of those
                            // words followed by " 1".
                            if (Class_params.station)
                            {
                                if (ligne_c.Cells["type"].Text == "C")
                                {
                                    if (ligne_c.Cells["Libelle"].Text.Trim().ToUpper() == "FOD" || ligne_c.Cells["Libelle"].Text.Trim().ToUpper() == "FUEL"
                                        || ligne_c.Cells["Libelle"].Text.Trim().ToUpper() == "GNR" || ligne_c.Cells["Libelle"].Text.Trim().ToUpper() == "GAZOLE NON ROUTIER"
                                        || ligne_c.Cells["Libelle"].Text.StartsWith("FUEL 1") || ligne_c.Cells["Libelle"].Text.StartsWith("FOD 1")
                                        || ligne_c.Cells["Libelle"].Text.StartsWith("GNR 1") || ligne_c.Cells["Libelle"].Text.StartsWith("GAZOLE NON ROUTIER 1"))
                                    {
                                        ticketPU = true;
                                    }
                                }
                            }
                            // Second notice flag: in station mode, a row of any type whose label
                            // is one of the blue fuel names, by the same exact-or-prefix test,
                            // sets ticketPV.
                            if (Class_params.station)
                            {
                                if (ligne_c.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || ligne_c.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SP BLEU"
                                || ligne_c.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GAZOLE BLEU" || ligne_c.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GO BLEU"
                                || ligne_c.Cells["Libelle"].Text.StartsWith("SP BLEU 1") || ligne_c.Cells["Libelle"].Text.StartsWith("GAZOLE BLEU 1")
                                || ligne_c.Cells["Libelle"].Text.StartsWith("SANS PLOMB BLEU 1") || ligne_c.Cells["Libelle"].Text.StartsWith("GO BLEU 1"))
                                {
                                    ticketPV = true;
                                }
                            }

                            if (detail)
                            {
                                // The label is cut to 22 characters to leave room for quantity,
                                // tax id and amount.
                                ligne = ligne_c.Cells["Libelle"].Text.Trim();
                                if (ligne.Length > 22)
                                {
                                    ligne = ligne.Substring(0, 22);
                                }
                                // With a non-zero quantity, the label is padded (at least one
                                // space) so that label, spaces and the two-decimal quantity reach
                                // 29 columns; "  " and the tax id follow. Example: "CAFE" with
                                // quantity 2 gives 4 + 21 + 4 = 29 columns.
                                if (Convert.ToDecimal(ligne_c.Cells["Qté"].Value) != (decimal)0)
                                {
                                    esp = " ";
                                    while (ligne.Length + esp.Length + (Convert.ToDecimal(ligne_c.Cells["Qté"].Value)).ToString("0.00").Length < 29)
                                    {
                                        esp = esp + " ";
                                    }
                                    ligne = ligne + esp + (Convert.ToDecimal(ligne_c.Cells["Qté"].Value)).ToString("0.00");
                                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);

                                    // ligne now holds only the tax-id part, which the next write
                                    // sends. With a zero quantity, ligne still holds the label, so
                                    // that row shows the label without quantity or tax id.
                                    ligne = "  " + tva.ToString();
                                }
                                BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                                // The amount is right-aligned in 8 columns, e.g. "3.40" gets 4
                                // spaces; with a one-digit tax id the line totals 29 + 3 + 8 = 40
                                // columns. A zero amount prints nothing here.
                                if (mttc != (decimal)0)
                                {
                                    esp = " ";
                                    while (esp.Length + (mttc).ToString("0.00").Length < 8)
                                    {
                                        esp = esp + " ";
                                    }
                                    ligne = esp + (mttc).ToString("0.00");
                                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                                }
                                BW.Write(CR, 0, 2);
                            }

                        }
                    }

                    // Global mode prints one "N REPAS" line in place of the article lines; the
                    // totals and tax breakdown below still cover every counted row.
                    if (!detail)
                    {
                        ligne = nbRepas.ToString() + " REPAS ";
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);
                    }

                    // The header and article part is sent now. A fresh stream and writer collect
                    // the rest, and the port is closed and reopened before the second chunk is
                    // built.
                    Class_params.port_tik.Write(MS.ToArray(), 0, (int)MS.Length);
                    // The old stream was only read through ToArray above; from here every write
                    // goes to the new one, so bytes already sent are not repeated.
                    MS = new MemoryStream();
                    BW = new System.IO.BinaryWriter(MS, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    Class_params.port_tik.Close();
                    Class_params.port_tik.Open();
                    if (detail)
                    {
                        ligne = "                                --------";
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);
                    }
                    // The total label is 29 characters; spaces are added until label, spaces and
                    // the two-decimal form of the total reach 40 columns.
                    ligne = "        TOTAL TTC EN EUROS : ";
                    esp = " ";
                    while (ligne.Length + esp.Length + ttc.ToString("0.00").Length < 40)
                    {
                        esp = esp + " ";
                    }
                    ligne = ligne + esp + ttc.ToString();

                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    ligne = "----------------------------------------";
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);
                    // mt_tot collects the sum of tax across all buckets.
                    mt_tot = 0;
                    foreach (Mt_tva mt in htva.Values)
                    {
                        mt_tot += mt.tva;
                    }

                    // The breakdown header is 34 columns wide, matching the rows below: the label
                    // part is padded to 24 columns, then the tax amount is right-aligned in 10.
                    ligne = "TVA  Taux        Base HT   Mt. TVA";
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);
                    ligne = "----------------------------------------";
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    decimal ttva = (decimal)0;
                    decimal tbase_ht = (decimal)0;
                    // Second pass over the buckets: prints one line per tax id and accumulates the
                    // sums used by the TOTAUX line.
                    foreach (Mt_tva mt in htva.Values)
                    {
                        ttva += mt.tva;
                        tbase_ht += mt.base_ht;
                        // Each row shows the tax id and its label from the TVA table. The label
                        // part is sent here, and the padding below is counted from it so the base
                        // ends at column 24. Example: an 8-character label part with base "10.00"
                        // gets 11 spaces.
                        ligne = " " + mt.code + "   " + gestion_commercialeDataSet11.TVA.Select("tva_id=" + (mt.code))[0]["tva_libelle"].ToString();
                        esp = " ";
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);

                        while (ligne.Length + esp.Length + mt.base_ht.ToString("0.00").Length < 24)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + (mt.base_ht).ToString("0.00");
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        esp = " ";
                        // The tax amount is right-aligned in 10 columns, e.g. "2.00" after 6
                        // spaces.
                        while (esp.Length + mt.tva.ToString("0.00").Length < 10)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + (mt.tva).ToString("0.00");
                        BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        BW.Write(CR, 0, 2);
                    }


                    // The totals line uses the same 24 + 10 layout. Since each row's tax is TTC
                    // minus base, tbase_ht plus ttva equals the TTC total.
                    ligne = "     TOTAUX : ";
                    esp = " ";
                    while (ligne.Length + esp.Length + tbase_ht.ToString("0.00").Length < 24)
                    {
                        esp = esp + " ";
                    }
                    ligne = ligne + esp + (tbase_ht).ToString("0.00");
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);

                    // Total tax is formatted once so the padding loop can use its length directly.
                    ligne = (ttva).ToString("0.00");
                    esp = " ";
                    while (esp.Length + ligne.Length < 10)
                    {
                        esp = esp + " ";
                    }
                    ligne = esp + (ttva).ToString("0.00");
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);

                    ligne = "----------------------------------------";
                    BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    BW.Write(CR, 0, 2);
                    // Station notices go after the totals.
                    if (Class_params.station)
                    {
                        if (ticketPU)
                        {
                            // Empty line before the first notice, and another after its last line;
                            // its lines end with CR LF.
                            BW.Write(CR, 0, 2);
                            ligne = "PRODUIT A FISCALITE SPECIFIQUE";
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                            ligne = "ET AUX USAGES REGLEMENTES,";
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                            ligne = "INTERDIT A TOUS AUTRES USAGES";
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                            ligne = "NON SPECIALEMENT AUTORISES";
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                            BW.Write(CR, 0, 2);
                        }
                        // The second notice is framed by the feed sequence and uses '\n' inside
                        // the strings rather than CR LF. Its accented characters encode as single
                        // Latin-1 bytes.
                        if (ticketPV)
                        {
                            BW.Write(cut, 0, 3); // avance papier
                            BW.Write("\nPRODUIT DETAXE AUX USAGES REGLEMENTES".ToCharArray());
                            BW.Write("\nINTERDIT COMME CARBURANT DANS LES".ToCharArray());
                            BW.Write("\nMOTEURS DE VEHICULES ROUTIERS !".ToCharArray());
                            BW.Write("\nArrete du ministre de l'economie,".ToCharArray());
                            BW.Write("\ndes finances et de l'industrie".ToCharArray());
                            BW.Write("\ndu 1er Juillet 2004 et décision".ToCharArray());
                            BW.Write("\nn°2876 du directeur regional des".ToCharArray());
                            BW.Write("\ndouanes et droits indirects de la".ToCharArray());
                            BW.Write("\nReunion en date du 04 octobre 2007.".ToCharArray());
                            BW.Write("\nEmploi interdit en tout lieu dans".ToCharArray());
                            BW.Write("\nles bateaux de plaisance prives.".ToCharArray());
                            BW.Write(cut, 0, 3); // avance papier
                        }
                        // Written without a count, so all three characters of ALG_GAUCHE are sent.
                        BW.Write(ALG_GAUCHE);
                    }

                    BW.Write(CR, 0, 2);
                    // The server line carries no line ending of its own; the feed sequence follows
                    // it, then HTSS for the closing message.
                    BW.Write(("Vous avez ete servi par : " + BraleZo.Utilisateur.Class_user._login).ToCharArray());
                    BW.Write(cut, 0, 3); // avance papier
                    BW.Write(HTSS, 0, 3);// hauteur en plus

                    // Custom message in HTSS mode: up to 30 characters go on one line. Longer text
                    // is split after character 30 and the rest is centred in 30 columns; e.g. 45
                    // characters give a second line of 15 with 7 leading spaces. A remainder over
                    // 30 characters is not split again.
                    if (Class_params._mess_tiket.Trim() != "")
                    {
                        ligne = Class_params._mess_tiket.Trim();
                        if (ligne.Length > 30)
                        {
                            // Substring from index 30 to the end takes all remaining characters
                            // for the second line.
                            string ligne2 = ligne.Substring(30, ligne.Length - 30);
                            ligne = ligne.Substring(0, 30);
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                            esp2 = (Int32)(Math.Floor((30 - (Decimal)ligne2.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne2 = esp + ligne2;
                            BW.Write(ligne2.ToCharArray(), 0, ligne2.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }
                        else
                        {
                            BW.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            BW.Write(CR, 0, 2);
                        }
                    }

                    // Four feed sequences and the two-byte retract sequence close the ticket
                    // before the second chunk is written.
                    BW.Write(cut, 0, 3);//avance papier
                    BW.Write(cut, 0, 3);//avance papier
                    BW.Write(cut, 0, 3);//avance papier
                    BW.Write(cut, 0, 3);//avance papier

                    char[] retract = { (char)0x1B, (char)(105) };
                    BW.Write(retract, 0, 2);
                    // Second and last port write; the port is left open after it.
                    Class_params.port_tik.Write(MS.ToArray(), 0, (int)MS.Length);
                }

                else
                {
                    //IMPRIMANTE USB
                    string imp = "";
                    // Text path: the receipt is one string with '\n' line ends. The header comes
                    // from Class_params.Entete_soc_usb, and Class_ticket strings are inserted as
                    // is.
                    string esp = "";
                    Int32 esp2 = 0;
                    imp = Class_params.Entete_soc_usb();
                    imp = imp + Class_ticket.dbh;
                    // The title is centred in 30 columns, as on the serial path, with 4 leading
                    // spaces.
                    string ligne = "NOTE DE PRIX / FACTURE";
                    esp2 = (Int32)(Math.Floor((30 - (Decimal)ligne.Length) / 2));
                    esp = "";
                    while (esp.Length < esp2)
                    {
                        esp = esp + " ";
                    }
                    ligne = esp + ligne;
                    imp = imp + ligne;
                    imp += "\n";
                    imp += Class_ticket.dbl;
                    // Date and time, in the current culture's short formats.
                    imp += "le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\n";
                    imp += Class_ticket.mode_simple;
                    imp += "----------------------------------------\n";
                    if (detail)
                    {
                        imp += "ARTICLE                   QTE TVA   MTTC\n";
                        imp += "----------------------------------------\n";
                    }
                    // Same aggregation as the serial path: buckets by tax id, the ttc total and
                    // the two notice flags.
                    Hashtable htva = new Hashtable(); ;
                    decimal ttc = (decimal)0;
                    bool ticketPU = false;
                    bool ticketPV = false;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Text.Trim().Length > 0)
                        {
                            // Here the tax id is parsed from the cell's text.
                            int tvaId = Convert.ToInt32(row.Cells["tva_id"].Text);
                            pht = 0;
                            ptva = 0;
                            Convert.ToDecimal(row.Cells["PU"].Value);
                            // Same "np" rule and same zero-quantity stop; returning here leaves
                            // the built text unused, so nothing is displayed.
                            if (gestion_commercialeDataSet11.TVA.Select("tva_id=" + (tvaId.ToString()))[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                pht = Convert.ToDecimal(row.Cells["Montant"].Value);
                                if (Convert.ToDecimal(row.Cells["Qté"].Value) == (Decimal)0 && row.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    row.Cells["Qté"].Activate();
                                    this.vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                    return;
                                }
                            }
                            else
                            {
                                // Same base computation and rounding as the serial path: TTC
                                // divided by 1 + rate/100, rounded to cents.
                                pht = Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + (tvaId.ToString()))[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                if (Convert.ToDecimal(row.Cells["Qté"].Value) == (Decimal)0 && row.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    row.Cells["Qté"].Activate();
                                    this.vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                    return;
                                }

                            }

                            if (!htva.ContainsKey(tvaId.ToString()))
                            {

                                htva.Add(tvaId.ToString(), new Mt_tva(tvaId.ToString()));
                            }
                            mttc = Convert.ToDecimal(row.Cells["Montant"].Value);
                            ptva = mttc - pht;
                            ((Mt_tva)htva[tvaId.ToString()]).base_ht += pht;
                            ((Mt_tva)htva[tvaId.ToString()]).tva += ptva;
                            ttc += mttc;
                            if (Class_params.station)
                            {
                                if (row.Cells["type"].Text == "C")
                                {
                                    if (row.Cells["Libelle"].Text.Trim().ToUpper() == "FOD" || row.Cells["Libelle"].Text.Trim().ToUpper() == "FUEL"
                                        || row.Cells["Libelle"].Text.Trim().ToUpper() == "GNR" || row.Cells["Libelle"].Text.Trim().ToUpper() == "GAZOLE NON ROUTIER"
                                        || row.Cells["Libelle"].Text.StartsWith("FUEL 1") || row.Cells["Libelle"].Text.StartsWith("FOD 1")
                                        || row.Cells["Libelle"].Text.StartsWith("GNR 1") || row.Cells["Libelle"].Text.StartsWith("GAZOLE NON ROUTIER 1"))
                                    {
                                        ticketPU = true;
                                    }
                                }
                            }
                            if (Class_params.station)
                            {
                                if (row.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || row.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SP BLEU"
                                || row.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GAZOLE BLEU" || row.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GO BLEU"
                                || row.Cells["Libelle"].Text.StartsWith("SP BLEU 1") || row.Cells["Libelle"].Text.StartsWith("GAZOLE BLEU 1")
                                || row.Cells["Libelle"].Text.StartsWith("SANS PLOMB BLEU 1") || row.Cells["Libelle"].Text.StartsWith("GO BLEU 1"))
                                {
                                    ticketPV = true;
                                }
                            }
                            if (detail)
                            {
                                // The label is cut to 22 characters for the column layout; the
                                // _pu_ticket branch below replaces it.
                                ligne = row.Cells["Libelle"].Text.Trim();
                                if (ligne.Length > 22)
                                {
                                    ligne = ligne.Substring(0, 22);
                                }
                                // When _pu_ticket is set, the full label (up to 40 characters)
                                // gets its own line and the column text becomes the unit price.
                                // With a zero quantity, the unit price is the amount itself.
                                // Example: 7.50 for quantity 3 gives " PU TTC=2.50".
                                if (Class_params._pu_ticket)
                                {
                                    ligne = row.Cells["Libelle"].Text.Trim();
                                    if (ligne.Length > 40)
                                    {
                                        ligne = ligne.Substring(0, 40);
                                    }
                                    imp = imp + ligne + "\n";
                                    decimal pu = mttc;
                                    if (Convert.ToDecimal(row.Cells["Qté"].Value) != (decimal)0)
                                    {
                                        // Division happens only when the quantity is non-zero.
                                        pu = mttc / Convert.ToDecimal(row.Cells["Qté"].Value);
                                    }
                                    ligne = " PU TTC=" + pu.ToString("0.00");
                                }
                                esp = " ";
                                // Same 29-column quantity padding and tax id as the serial path;
                                // with a zero quantity only the label or unit-price text is added.
                                if (Convert.ToDecimal(row.Cells["Qté"].Value) != (decimal)0)
                                {
                                    while (ligne.Length + esp.Length + (Convert.ToDecimal(row.Cells["Qté"].Value)).ToString("0.00").Length < 29)
                                    {
                                        esp = esp + " ";
                                    }
                                    imp = imp + ligne + esp + (Convert.ToDecimal(row.Cells["Qté"].Value)).ToString("0.00");

                                    imp = imp + "  " + tvaId.ToString();
                                }
                                else
                                {
                                    imp = imp + ligne;
                                }
                                // The amount is right-aligned in 8 columns, then one '\n' ends the
                                // article line.
                                if (mttc != (decimal)0)
                                {
                                    esp = " ";
                                    while (esp.Length + (mttc).ToString("0.00").Length < 8)
                                    {
                                        esp = esp + " ";
                                    }
                                    imp = imp + esp + (mttc).ToString("0.00");
                                }
                                imp = imp + "\n";
                            }
                        }
                    }
                    // Global mode adds the covers line; detail mode instead adds the rule over the
                    // amount column.
                    if (!detail)
                    {
                        imp = imp + nbRepas.ToString() + " REPAS\n";
                    }
                    else
                    {
                        imp += "                                --------\n";
                    }
                    // Same 40-column total line as on the serial path.
                    ligne = "        TOTAL TTC EN EUROS : ";
                    esp = " ";
                    while (ligne.Length + esp.Length + ttc.ToString("0.00").Length < 40)
                    {
                        esp = esp + " ";
                    }
                    ligne = ligne + esp + ttc.ToString();
                    imp = imp + ligne + "\n";

                    imp += "----------------------------------------\n";

                    mt_tot = 0;
                    foreach (Mt_tva mt in htva.Values)
                    {
                        mt_tot += mt.tva;
                    }

                    // Same 34-column breakdown; here the label part and the padded base are added
                    // as one piece.
                    imp += "TVA  Taux        Base HT   Mt. TVA\n";
                    imp += "----------------------------------------\n";

                    decimal ttva = (decimal)0;
                    decimal tbase_ht = (decimal)0;
                    foreach (Mt_tva mt in htva.Values)
                    {
                        ttva += mt.tva;
                        tbase_ht += mt.base_ht;
                        // The label part is padded so the base ends at column 24, then the tax
                        // amount is right-aligned in 10 columns.
                        ligne = " " + mt.code + "   " + gestion_commercialeDataSet11.TVA.Select("tva_id=" + (mt.code))[0]["tva_libelle"].ToString();
                        esp = " ";

                        while (ligne.Length + esp.Length + mt.base_ht.ToString("0.00").Length < 24)
                        {
                            esp = esp + " ";
                        }
                        ligne = ligne + esp + (mt.base_ht).ToString("0.00");
                        imp += ligne;
                        esp = " ";
                        while (esp.Length + mt.tva.ToString("0.00").Length < 10)
                        {
                            esp = esp + " ";
                        }
                        ligne = esp + (mt.tva).ToString("0.00");
                        imp = imp + ligne + "\n";
                    }

                    // The totals line sums the buckets, so base plus tax equals the TTC total.
                    ligne = "     TOTAUX : ";
                    esp = " ";
                    while (ligne.Length + esp.Length + tbase_ht.ToString("0.00").Length < 24)
                    {
                        esp = esp + " ";
                    }
                    ligne = ligne + esp + (tbase_ht).ToString("0.00");
                    imp += ligne;

                    ligne = (ttva).ToString("0.00");
                    esp = " ";
                    while (esp.Length + ligne.Length < 10)
                    {
                        esp = esp + " ";
                    }
                    ligne = esp + (ttva).ToString("0.00");
                    imp = imp + ligne + "\n";
                    imp += "----------------------------------------\n";
                    // Station notices as text; the first notice puts blank lines between its
                    // lines.
                    if (Class_params.station)
                    {
                        if (ticketPU)
                        {
                            imp += "\n";
                            imp += "PRODUIT A FISCALITE SPECIFIQUE \n";
                            imp += "\nET AUX USAGES REGLEMENTES,\n";
                            imp += "\nINTERDIT A TOUS AUTRES USAGES\n";
                            imp += "\nNON SPECIALEMENT AUTORISES";
                        }
                        if (ticketPV)
                        {
                            imp += "\nPRODUIT DETAXE AUX USAGES REGLEMENTES";
                            imp += "\nINTERDIT COMME CARBURANT DANS LES";
                            imp += "\nMOTEURS DE VEHICULES ROUTIERS !";
                            imp += "\nArrete du ministre de l'economie,";
                            imp += "\ndes finances et de l'industrie";
                            imp += "\ndu 1er Juillet 2004 et décision";
                            imp += "\nn°2876 du directeur regional des";
                            imp += "\ndouanes et droits indirects de la";
                            imp += "\nReunion en date du 04 octobre 2007.";
                            imp += "\nEmploi interdit en tout lieu dans";
                            imp += "\nles bateaux de plaisance prives.\n";
                        }

                    }
                    // Server login, then the optional custom message, split after 30 characters
                    // the same way as on the serial path.
                    imp = imp + "\nVous avez ete servi par : " + BraleZo.Utilisateur.Class_user._login + "\n";
                    if (Class_params._mess_tiket.Trim() != "")
                    {
                        imp += "\n";
                        ligne = Class_params._mess_tiket.Trim();
                        if (ligne.Length > 30)
                        {
                            string ligne2 = ligne.Substring(30, ligne.Length - 30);
                            // First 30 characters, then the rest centred in 30 columns.
                            imp = imp + ligne.Substring(0, 30) + "\n";
                            esp2 = (Int32)(Math.Floor((30 - (Decimal)ligne2.Length) / 2));
                            esp = "";
                            while (esp.Length < esp2)
                            {
                                esp = esp + " ";
                            }
                            ligne2 = esp + ligne2;
                            imp = imp + ligne2 + "\n";
                        }
                        else
                        {
                            imp = imp + ligne + "\n";
                        }
                    }
                    // Three blank lines and Class_ticket.cut close the text.
                    imp += "\n\n\n";
                    imp = imp + Class_ticket.cut + "\n";
                    // The finished text is shown to the user in a message box; this branch sends
                    // nothing to a port.
                    MessageBox.Show(imp);
                }
            }
            catch (Exception exp)
            {
                // Any exception, including a missing TVA row or a port error, is passed with its
                // full text to ClassErreur.Erreur, together with the company name and Program.maj;
                // nothing is rethrown.
                ClassErreur.Erreur(exp.ToString(), (BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj));
            }
        }
    }
}
