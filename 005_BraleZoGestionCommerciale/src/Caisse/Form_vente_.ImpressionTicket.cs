/*
 * Builds the customer ticket for the sale shown in vente_ultraGrid, either as printer bytes or as
 * text. It first commits grid edits and asks whether to list each article or print one line for a
 * number of covers. When Class_params.port_tik is set, it writes escape sequences and ISO-8859-1
 * text through a BinaryWriter into a MemoryStream and sends that buffer to the port in two chunks.
 * Otherwise it builds a similar ticket as one string with Class_ticket markers and only shows it
 * in a message box. Both routes read company or agency details and walk the grid rows to total
 * each VAT code in a Hashtable of Mt_tva. They add fuel notices when Class_params.station is set,
 * end with the server login and Class_params._mess_tiket, and send exceptions to
 * ClassErreur.Erreur.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.DefautMail;
using BraleZo.GestionFacture;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// Reads the sale lines from vente_ultraGrid and static settings from Class_params,
        /// Class_societe, Class_agence and Class_user. It returns nothing; its only output is bytes
        /// written to Class_params.port_tik or a message box holding the ticket text.
        /// </summary>
        private void ImprimTicketEcran()
        {


            // Exceptions raised in the body, such as a missing TVA row or a cell that does not
            // convert to a number, are passed to ClassErreur.Erreur in the catch at the end rather
            // than to the caller.
            try
            {


                // Commits any cell still in edit so that the Montant, Qté and Libelle values read
                // below include the cashier's last entry.
                vente_ultraGrid.UpdateData();

                // nb_repas stays 1 when the covers dialog closes without OK, so a global ticket
                // then reads "1 REPAS".
                int nb_repas = 1;
                bool detail_ticket = true;
                // Yes keeps the per-article listing. No gives a global ticket that lists no
                // articles but still totals every row and every VAT code.
                if (MessageBox.Show("Imprimer le détail [Oui] ou global pour un nombre de couverts [Non] ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    detail_ticket = false;
                    // The using block disposes the dialog once nbRepas has been read from it.
                    using (caisse.ventes.FormNbRepas dig_couvert = new ventes.FormNbRepas())
                    {
                        if (dig_couvert.ShowDialog() == DialogResult.OK)
                        {
                            nb_repas = dig_couvert.nbRepas;
                        }
                    }
                }




                // A configured ticket port selects the byte-level route below. With no port, the
                // else branch builds the ticket as text and only displays it.
                if (Class_params.port_tik != null)
                {
                    string nom_soc = "";
                    string blanc = "";
                    // This method ends without closing the port, so a later call may find it
                    // already open. It is therefore opened only when IsOpen is false.
                    if (!Class_params.port_tik.IsOpen)
                    {
                        Class_params.port_tik.Open();
                    }
                    // Everything is first written into this memory buffer. The port receives it
                    // only at the two bulk Write calls further down, so a return from the row
                    // checks leaves the port untouched.
                    MemoryStream stream = new MemoryStream();
                    // ISO-8859-1 maps each char to one byte. Accented text such as "é" goes out as
                    // a single byte, and chars in the escape arrays, including '\xfa', reach the
                    // port with their byte values unchanged.
                    BinaryWriter writer = new BinaryWriter(stream, System.Text.Encoding.GetEncoding("iso-8859-1"));

                    // This CR LF pair ends most lines on this route. The detaxed-fuel notice is
                    // the exception: its lines start with "\n" only.
                    char[] sautligne = { '\r', '\n' };

                    // hbirm1 is written on both sides of the detaxed-fuel notice, once before
                    // deuxfoisplusgros ahead of the closing message, and four times before the cut
                    // sequence.
                    char[] hbirm1 = { '\x1B', 'J', '\xfa' };

                    // Right is the first sequence in the buffer and is sent again at the end of
                    // the station block. Its third char is zero.
                    char[] Right = { '\x1B', 'r', (char)0 };
                    writer.Write(Right, 0, 3);


                    // mode double
                    char[] infoformat = { '\x1B', '!', '1' };



                    // deuxfoisplusgros is used for company names longer than 20 chars, for the
                    // ticket title and for the closing message. Each of these is centred on a
                    // 30-column width.
                    char[] deuxfoisplusgros = { '\x1B', '!', '\x10' };



                    // taillemessage holds the left padding of each centred line: floor((width -
                    // length) / 2). The width is 20, 30 or 40, matching the print mode selected
                    // just before.
                    int taillemessage = 0;
                    // centrer
                    nom_soc = Class_societe._nom_courant;
                    // Names of up to 20 chars use infoformat and a 20-column width, so a 12-char
                    // name gets floor(8 / 2) = 4 spaces. Longer names use deuxfoisplusgros and 30
                    // columns: a 25-char name gets floor(5 / 2) = 2 spaces, and a name over 30
                    // chars gets none because the padding is negative.
                    if (nom_soc.Length <= 20)
                    {
                        writer.Write(infoformat, 0, 3);
                        taillemessage = (int)Math.Floor(((decimal)20 - nom_soc.Length) / 2);
                        blanc = "";
                        // This empty-bodied loop adds one space per pass until blanc reaches
                        // taillemessage. A zero or negative target leaves it empty. The same idiom
                        // is used for every centred or aligned line below.
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                    }
                    else
                    {
                        writer.Write(deuxfoisplusgros, 0, 3);
                        taillemessage = (int)Math.Floor(((decimal)30 - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                    }
                    writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);

                    // infonormale switches back from the larger name mode before the 40-column
                    // address lines.
                    char[] infonormale = { '\x1B', '!', '\x01' };
                    writer.Write(infonormale, 0, 3);
                    writer.Write(sautligne, 0, 2);
                    // From here taille is 40, the normal-mode width. For example, a combined legal
                    // name and form of 30 chars gets floor(10 / 2) = 5 spaces.
                    nom_soc = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                    decimal taille = 40;
                    taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                    blanc = "";
                    for (; blanc.Length < taillemessage; blanc += " ")
                    {
                    }
                    nom_soc = (blanc + nom_soc);
                    writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);

                    // The SIRET line is left out when the stored value is blank after trimming.
                    if (Class_societe._siret.Trim() != "")
                    {
                        nom_soc = "Siret : " + Class_societe._siret;
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }



                    //  choix agence

                    if (Class_params.agence_id > 0)
                    {
                        nom_soc = Class_agence.ag_nom_courant;
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);

                        // The first agency address line is printed even when empty. The second
                        // address line and the postcode, Tel and Fax lines are each skipped when
                        // blank.
                        nom_soc = Class_agence.ag_adresse1;
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);

                        if (Class_agence.ag_adresse2.Trim() != "")
                        {
                            nom_soc = Class_agence.ag_adresse2;
                            taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            nom_soc = (blanc + nom_soc);
                            writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }

                        // ag_cpost goes through ToString before the blank test. The postcode and
                        // ag_bdis then share one centred line.
                        if (Class_agence.ag_cpost.ToString().Trim() != "")
                        {
                            nom_soc = Class_agence.ag_cpost.ToString() + " " + Class_agence.ag_bdis;
                            taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            nom_soc = (blanc + nom_soc);
                            writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }

                        if (Class_agence.ag_tel.Trim() != "")
                        {
                            nom_soc = "Tel : " + Class_agence.ag_tel.Trim();
                            taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            nom_soc = (blanc + nom_soc);
                            writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }

                        if (Class_agence.ag_fax.Trim() != "")
                        {
                            nom_soc = "Fax : " + Class_agence.ag_fax.Trim();
                            taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            nom_soc = (blanc + nom_soc);
                            writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }
                    }
                    else
                    {
                        // In the company branch, address1 and the postcode line are printed
                        // without a blank test; only address2 is conditional.
                        nom_soc = Class_societe._adresse1;
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                        nom_soc = Class_societe._adresse2;
                        if (Class_societe._adresse2.Trim() != "")
                        {
                            taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            nom_soc = (blanc + nom_soc);
                            writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }
                        nom_soc = Class_societe._cpost + " " + Class_societe._bdis;
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                        // Tel and Fax share one line and are joined by a space only when both are
                        // present. When both are blank the string stays empty, so floor(40 / 2) =
                        // 20 spaces are written followed by CR LF.
                        nom_soc = "";
                        if (Class_societe._tel.Trim() != "")
                        {
                            nom_soc = "Tel: " + Class_societe._tel.Trim();
                        }
                        if (Class_societe._fax.Trim() != "")
                        {
                            if (nom_soc != "")
                            {
                                nom_soc += " ";
                            }
                            nom_soc += "Fax: " + Class_societe._fax.Trim();
                        }
                        taillemessage = (int)Math.Floor((taille - nom_soc.Length) / 2);
                        blanc = "";
                        for (; blanc.Length < taillemessage; blanc += " ")
                        {
                        }
                        nom_soc = (blanc + nom_soc);
                        writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }




                    // Adds a blank line between the address block and the title.
                    writer.Write(sautligne, 0, sautligne.Length);
                    writer.Write(deuxfoisplusgros, 0, 3);
                    // The 22-char title is centred on 30 columns in the larger mode: floor(8 / 2)
                    // = 4 spaces.
                    nom_soc = "NOTE DE PRIX / FACTURE";
                    taillemessage = (int)Math.Floor(((decimal)30 - nom_soc.Length) / 2);
                    blanc = "";
                    for (; blanc.Length < taillemessage; blanc += " ")
                    {
                    }
                    nom_soc = (blanc + nom_soc);
                    writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);


                    // The date line is written in the affichecouleurplusgros mode and is not
                    // centred.
                    char[] affichecouleurplusgros = { '\x1B', '!', '!' };
                    writer.Write(affichecouleurplusgros, 0, 3);

                    // Date and time use the current culture's short formats and come from two
                    // separate DateTime.Now reads.
                    nom_soc = "le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                    writer.Write(nom_soc.ToCharArray(), 0, nom_soc.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);




                    // Returns to infonormale for the 40-char separator, the column header and the
                    // item lines.
                    writer.Write(infonormale, 0, 3);

                    string ligne = "----------------------------------------";
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);

                    // The column header is printed only in detail mode, because the global ticket
                    // lists no articles.
                    if (detail_ticket)
                    {
                        ligne = "ARTICLE                   QTE TVA   MTTC";
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                        ligne = "----------------------------------------";
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }


                    // tab_tva maps each article's VAT code, as a string, to an Mt_tva accumulator.
                    // Every line with that code adds to its base_ht and tva, and the table later
                    // drives the VAT summary.
                    System.Collections.Hashtable tab_tva = new System.Collections.Hashtable();
                    decimal totalttc = 0;
                    bool fiscalite = false;
                    bool detaxer = false;
                    // Rows are handled in grid order. Rows without art_id are ignored; each other
                    // row is checked, added to the totals, tested for fuel notices and, in detail
                    // mode, printed.
                    foreach (UltraGridRow ligne_grid in vente_ultraGrid.Rows)
                    {
                        decimal ttcligne = 0;


                        // A blank art_id marks a row that is not an article. Such a row adds
                        // nothing to totalttc or tab_tva and prints nothing.
                        if (ligne_grid.Cells["art_id"].Text.Trim().Length > 0)
                        {
                            // The article is loaded from its id to obtain art_tva. That value keys
                            // tab_tva, the TVA table lookups and the code printed on the item
                            // line.
                            ClassArticle article = new ClassArticle(Convert.ToInt32(ligne_grid.Cells["art_id"].Text), false, null);


                            decimal mt_art_ht = 0, mt_tva = 0;


                            decimal ttc = Convert.ToDecimal(ligne_grid.Cells["PU"].Value);

                            // On this route the accumulator for a new code is created before the
                            // quantity check. tab_tva is local, so an entry left by an aborted
                            // ticket is discarded on return.
                            if (!tab_tva.ContainsKey(article.art_tva.ToString()))
                            {
                                tab_tva.Add(article.art_tva.ToString(), new Mt_tva(article.art_tva.ToString()));
                            }

                            // A VAT label containing "np", in any letter case, makes the base
                            // equal to Montant, so lines with that code add zero tax. The Select
                            // on tva_id expects a matching row; when none exists, [0] throws and
                            // the catch reports it.
                            if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + article.art_tva.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                mt_art_ht = Convert.ToDecimal(ligne_grid.Cells["Montant"].Value);
                                // A zero Qté on an article row stops the whole ticket unless the
                                // row's Tag equals "comm". The Qté cell is activated and put into
                                // edit mode so the cashier can correct it.
                                if (Convert.ToDecimal(ligne_grid.Cells["Qté"].Value) == 0 && ligne_grid.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    ligne_grid.Cells["Qté"].Activate();
                                    vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    // Returning here drops the buffered bytes. Nothing has reached
                                    // the port yet, because its first Write comes after this loop.
                                    return;
                                }

                            }
                            else
                            {
                                // For taxed codes the base is Montant / (1 + rate / 100), rounded
                                // to 2 decimals away from zero. Example: 10.00 at 5.5 gives 10 /
                                // 1.055 = 9.4787, so base 9.48 and tax 0.52. At 20 it gives 8.33,
                                // so tax 1.67.
                                mt_art_ht = decimal.Round(Convert.ToDecimal(ligne_grid.Cells["Montant"].Value) / (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + article.art_tva.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                                if (Convert.ToDecimal(ligne_grid.Cells["Qté"].Value) == 0 && ligne_grid.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    ligne_grid.Cells["Qté"].Activate();
                                    vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }
                            }

                            // Montant is used as the tax-inclusive line amount. The tax is the
                            // remainder after the base, so base plus tax equals the line amount
                            // exactly and the summary totals add up to totalttc.
                            ttcligne = Convert.ToDecimal(ligne_grid.Cells["Montant"].Value);

                            mt_tva = ttcligne - mt_art_ht;

                            (tab_tva[article.art_tva.ToString()] as Mt_tva).base_ht += mt_art_ht;
                            (tab_tva[article.art_tva.ToString()] as Mt_tva).tva += mt_tva;
                            totalttc += ttcligne;

                            // In station mode this flags off-road fuels. Exact labels are compared
                            // after trimming and uppercasing, while the "... 1" prefixes are
                            // matched case-sensitively on the raw text. Once set, fiscalite stays
                            // true for the rest of the ticket.
                            if (Class_params.station)
                            {
                                if (ligne_grid.Cells["Libelle"].Text.Trim().ToUpper() == "FOD" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper() == "FUEL" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper() == "GNR" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper() == "GAZOLE NON ROUTIER" || ligne_grid.Cells["Libelle"].Text.StartsWith("FUEL 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("FOD 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("GNR 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("GAZOLE NON ROUTIER 1"))
                                {
                                    fiscalite = true;
                                }
                            }

                            // The same two matching rules detect the blue fuels, which trigger the
                            // detaxed notice after the VAT table.
                            if (Class_params.station)
                            {
                                if (ligne_grid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SP BLEU" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GAZOLE BLEU" || ligne_grid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GO BLEU" || ligne_grid.Cells["Libelle"].Text.StartsWith("SP BLEU 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("GAZOLE BLEU 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("SANS PLOMB BLEU 1") || ligne_grid.Cells["Libelle"].Text.StartsWith("GO BLEU 1"))
                                {
                                    detaxer = true;
                                }
                            }

                            if (detail_ticket)
                            {
                                ligne = ligne_grid.Cells["Libelle"].Text.Trim();
                                // The label is cut to 22 chars to leave room for quantity, VAT
                                // code and amount on a 40-column line.
                                if (ligne.Length > 22)
                                {
                                    ligne = ligne.Substring(0, 22);
                                }

                                if (Convert.ToDecimal(ligne_grid.Cells["Qté"].Value) != 0)
                                {
                                    blanc = " ";
                                    // blanc starts as one space and grows until label + blanc +
                                    // quantity reach 29 chars, so the quantity ends at column 29.
                                    // Example: "CAFE" with "2.00" gets 21 spaces. A 22-char label
                                    // with "1000.00" already reaches 30, so only the starting
                                    // space is kept.
                                    for (; ligne.Length + blanc.Length + Convert.ToDecimal(ligne_grid.Cells["Qté"].Value).ToString("0.00").Length < 29; blanc += " ")
                                    {
                                    }
                                    ligne = ligne + blanc + Convert.ToDecimal(ligne_grid.Cells["Qté"].Value).ToString("0.00");
                                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length); // libelle, qte
                                    // Once label and quantity are written, ligne is reused for two
                                    // spaces plus the VAT code. When Qté is zero this block is
                                    // skipped, and the next Write prints the trimmed label alone
                                    // with no quantity or code.
                                    ligne = "  " + article.art_tva.ToString();
                                }
                                writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                                // A zero amount leaves the amount column out. Otherwise the amount
                                // is right-aligned in 8 chars; for example, "4.50" gets 4 leading
                                // spaces.
                                if (ttcligne != 0)
                                {
                                    blanc = " ";
                                    for (; blanc.Length + ttcligne.ToString("0.00").Length < 8; blanc += " ")
                                    {
                                    }
                                    ligne = blanc + ttcligne.ToString("0.00");
                                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length); // mtttc
                                }
                                writer.Write(sautligne, 0, 2);
                            }
                        }
                    }


                    // In global mode the covers count is the only body line, for example "3 REPAS
                    // ".
                    if (!detail_ticket)
                    {
                        ligne = nb_repas.ToString() + " REPAS ";
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }

                    // First chunk: the header and item lines are sent. A fresh buffer and writer
                    // are then started for the totals, and the port is closed and reopened before
                    // anything more is written.
                    Class_params.port_tik.Write(stream.ToArray(), 0, (int)stream.Length);
                    stream = new MemoryStream();
                    writer = new BinaryWriter(stream, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    Class_params.port_tik.Close();
                    Class_params.port_tik.Open();



                    // The underline above the amount column is printed only when item lines were
                    // printed.
                    if (detail_ticket)
                    {
                        ligne = "                                --------";
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }
                    // The label is 29 chars long. Padding grows until label + blanc + the
                    // two-decimal total reach 40; for example, 23.50 ("23.50", 5 chars) gets 6
                    // spaces.
                    ligne = "        TOTAL TTC EN EUROS : ";
                    blanc = " ";
                    for (; ligne.Length + blanc.Length + totalttc.ToString("0.00").Length < 40; blanc += " ")
                    {
                    }
                    ligne = ligne + blanc + totalttc.ToString();
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);
                    ligne = "----------------------------------------";
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);
                    decimal total_tva = 0;
                    foreach (Mt_tva tva in tab_tva.Values)
                    {
                        total_tva += tva.tva;
                    }

                    // One summary row per VAT code follows, in the Hashtable's enumeration order,
                    // which need not match the order in which the codes first appeared.
                    ligne = "TVA  Taux        Base HT   Mt. TVA";
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);
                    ligne = "----------------------------------------";
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);

                    // mt_tva2 and mt_base_ht add up the per-code sums for the TOTAUX line. Because
                    // each line's tax is Montant minus its base, their sum equals totalttc.
                    decimal mt_tva2 = 0;
                    decimal mt_base_ht = 0;
                    foreach (Mt_tva tva in tab_tva.Values)
                    {
                        mt_tva2 += tva.tva;
                        mt_base_ht += tva.base_ht;
                        // Each row starts with the code and its TVA label and is written at once.
                        // The base is then padded to end at column 24, and the tax is
                        // right-aligned in the next 10 columns.
                        ligne = " " + tva.code + "   " + rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + tva.code)[0]["tva_libelle"].ToString();
                        blanc = " ";
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        for (; ligne.Length + blanc.Length + tva.base_ht.ToString("0.00").Length < 24; blanc += " ")
                        {
                        }
                        ligne = blanc + tva.base_ht.ToString("0.00");
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        blanc = " ";
                        for (; blanc.Length + tva.tva.ToString("0.00").Length < 10; blanc += " ")
                        {
                        }
                        ligne = blanc + tva.tva.ToString("0.00");
                        writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                        writer.Write(sautligne, 0, 2);
                    }
                    // TOTAUX uses the same 24- and 10-column alignment as the rows above, so the
                    // totals sit under their columns.
                    ligne = "     TOTAUX : ";
                    blanc = " ";
                    for (; ligne.Length + blanc.Length + mt_base_ht.ToString("0.00").Length < 24; blanc += " ")
                    {
                    }
                    ligne = ligne + blanc + mt_base_ht.ToString("0.00");
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    ligne = mt_tva2.ToString("0.00");
                    blanc = " ";
                    for (; blanc.Length + ligne.Length < 10; blanc += " ")
                    {
                    }
                    ligne = blanc + mt_tva2.ToString("0.00");
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);
                    ligne = "----------------------------------------";
                    writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                    writer.Write(sautligne, 0, 2);
                    // Legal notices are printed only in station mode, and only for the flags set
                    // while reading the rows. A ticket holding both fuel kinds gets both notices.
                    if (Class_params.station)
                    {
                        if (fiscalite == true)
                        {
                            writer.Write(sautligne, 0, 2);
                            ligne = "PRODUIT A FISCALITE SPECIFIQUE";
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                            ligne = "ET AUX USAGES REGLEMENTES,";
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                            ligne = "INTERDIT A TOUS AUTRES USAGES";
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                            ligne = "NON SPECIALEMENT AUTORISES";
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                            writer.Write(sautligne, 0, 2);
                        }

                        if (detaxer == true)
                        {
                            // The detaxed notice is written between two hbirm1 sequences, and each
                            // of its lines starts with "\n" instead of ending with CR LF.
                            writer.Write(hbirm1, 0, 3);
                            writer.Write("\nPRODUIT DETAXE AUX USAGES REGLEMENTES".ToCharArray());
                            writer.Write("\nINTERDIT COMME CARBURANT DANS LES".ToCharArray());
                            writer.Write("\nMOTEURS DE VEHICULES ROUTIERS !".ToCharArray());
                            writer.Write("\nArrete du ministre de l'economie,".ToCharArray());
                            writer.Write("\ndes finances et de l'industrie".ToCharArray());
                            writer.Write("\ndu 1er Juillet 2004 et décision".ToCharArray());
                            writer.Write("\nn°2876 du directeur regional des".ToCharArray());
                            writer.Write("\ndouanes et droits indirects de la".ToCharArray());
                            writer.Write("\nReunion en date du 04 octobre 2007.".ToCharArray());
                            writer.Write("\nEmploi interdit en tout lieu dans".ToCharArray());
                            writer.Write("\nles bateaux de plaisance prives.".ToCharArray());
                            writer.Write(hbirm1, 0, 3);
                        }

                        // Right is sent again here, but only in station mode.
                        writer.Write(Right);
                    }


                    writer.Write(sautligne, 0, 2);

                    // Written as a char array, like the other writes, so no length prefix
                    // precedes the characters.
                    writer.Write(("Vous avez ete servi par : " + Class_user._login).ToCharArray());
                    // After the server line come hbirm1 and then deuxfoisplusgros, so the custom
                    // message is laid out on the 30-column width.
                    writer.Write(hbirm1, 0, 3);
                    writer.Write(deuxfoisplusgros, 0, 3);
                    if (Class_params._mess_tiket.Trim() != "")
                    {
                        ligne = Class_params._mess_tiket.Trim();
                        // A message over 30 chars is split once: the first 30 chars print as they
                        // are and the rest is centred. Example: 45 chars leave 15, padded with
                        // floor(15 / 2) = 7 spaces. A remainder over 30 chars gets no padding and
                        // is not split again.
                        if (ligne.Length > 30)
                        {
                            string ligne2 = ligne.Substring(30, ligne.Length - 30);
                            ligne = ligne.Substring(0, 30);
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                            taillemessage = (int)Math.Floor(((decimal)30 - ligne2.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taillemessage; blanc += " ")
                            {
                            }
                            ligne2 = (blanc + ligne2);
                            writer.Write(ligne2.ToCharArray(), 0, ligne2.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }
                        else
                        {
                            writer.Write(ligne.ToCharArray(), 0, ligne.ToCharArray().Length);
                            writer.Write(sautligne, 0, 2);
                        }
                    }
                    // Four hbirm1 sequences come before the two-char cut sequence.
                    writer.Write(hbirm1, 0, 3);
                    writer.Write(hbirm1, 0, 3);
                    writer.Write(hbirm1, 0, 3);
                    writer.Write(hbirm1, 0, 3);

                    char[] cut = { '\x1B', 'i' };
                    writer.Write(cut, 0, 2);








                    // Second chunk: totals, VAT table, notices, server line, message and cut are
                    // sent. The port is not closed here; the IsOpen test at the top of the method
                    // handles that on the next call.
                    Class_params.port_tik.Write(stream.ToArray(), 0, (int)stream.Length);


                }


                else
                {
                    // standard
                    string ligne = "";
                    // On the text route the ticket is built in ligne with "\n" line ends and the
                    // same column widths for the body. Class_ticket strings are appended at the
                    // points where the port route changes mode.
                    string blanc = "";
                    int taille_blanc = 0;
                    // Class_params.Entete_soc_usb supplies the company header as one string, and
                    // everything below is appended to it.
                    ligne = Class_params.Entete_soc_usb();


                    // Class_ticket.dbh goes before the title, dbl before the date and mode_simple
                    // before the separator, all as plain text inside ligne.
                    ligne += Class_ticket.dbh;
                    string n_soc = "NOTE DE PRIX / FACTURE";
                    taille_blanc = (int)Math.Floor(((decimal)30 - n_soc.Length) / 2);
                    blanc = "";
                    for (; blanc.Length < taille_blanc; blanc += " ")
                    {
                    }
                    ligne = ligne + blanc + n_soc + "\n";
                    ligne += Class_ticket.dbl;
                    ligne = ligne + "le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\n";
                    ligne += Class_ticket.mode_simple;
                    ligne += "----------------------------------------\n";


                    if (detail_ticket)
                    {
                        ligne += "ARTICLE                   QTE TVA   MTTC\n";
                        ligne += "----------------------------------------\n";
                    }


                    // Same accumulators as the port route: tab_tva per VAT code, totalttc, and the
                    // two fuel flags.
                    System.Collections.Hashtable tab_tva = new System.Collections.Hashtable();
                    decimal totalttc = 0;
                    bool fiscalite = false;
                    bool detaxer = false;
                    foreach (UltraGridRow lignegrid in vente_ultraGrid.Rows)
                    {
                        decimal ttcligne = 0;


                        if (lignegrid.Cells["art_id"].Text.Trim().Length > 0)
                        {
                            ClassArticle article = new ClassArticle(Convert.ToInt32(lignegrid.Cells["art_id"].Text), false, null);


                            decimal mt_art_ht = 0, mt_tva = 0;


                            decimal ttc = Convert.ToDecimal(lignegrid.Cells["PU"].Value);

                            // Same "np" rule as above: for those codes the base is Montant and the
                            // tax is zero. A tva_id with no TVA row throws and is caught below.
                            if (rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + article.art_tva.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                mt_art_ht = Convert.ToDecimal(lignegrid.Cells["Montant"].Value);
                                if (Convert.ToDecimal(lignegrid.Cells["Qté"].Value) == 0 && lignegrid.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    lignegrid.Cells["Qté"].Activate();
                                    vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    // Returning here stops before the message box, so nothing is
                                    // displayed for this ticket.
                                    return;
                                }

                            }
                            else
                            {
                                // Same rounding to 2 decimals away from zero as the port route.
                                // For example, 12.00 at 20 gives base 10.00 and tax 2.00.
                                mt_art_ht = decimal.Round(Convert.ToDecimal(lignegrid.Cells["Montant"].Value) / (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + article.art_tva.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                                if (Convert.ToDecimal(lignegrid.Cells["Qté"].Value) == 0 && lignegrid.Tag != "comm")
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                    lignegrid.Cells["Qté"].Activate();
                                    vente_ultraGrid.Focus();
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }
                            }

                            // On this route the accumulator is created only after the quantity
                            // checks pass.
                            if (!tab_tva.ContainsKey(article.art_tva.ToString()))
                            {
                                tab_tva.Add(article.art_tva.ToString(), new Mt_tva(article.art_tva.ToString()));
                            }

                            ttcligne = Convert.ToDecimal(lignegrid.Cells["Montant"].Value);

                            mt_tva = ttcligne - mt_art_ht;

                            (tab_tva[article.art_tva.ToString()] as Mt_tva).base_ht += mt_art_ht;
                            (tab_tva[article.art_tva.ToString()] as Mt_tva).tva += mt_tva;
                            totalttc += ttcligne;

                            if (Class_params.station)
                            {
                                if (lignegrid.Cells["Libelle"].Text.Trim().ToUpper() == "FOD" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper() == "FUEL" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper() == "GNR" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper() == "GAZOLE NON ROUTIER" || lignegrid.Cells["Libelle"].Text.StartsWith("FUEL 1") || lignegrid.Cells["Libelle"].Text.StartsWith("FOD 1") || lignegrid.Cells["Libelle"].Text.StartsWith("GNR 1") || lignegrid.Cells["Libelle"].Text.StartsWith("GAZOLE NON ROUTIER 1"))
                                {
                                    fiscalite = true;
                                }
                            }

                            if (Class_params.station)
                            {
                                if (lignegrid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SANS PLOMB BLEU" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "SP BLEU" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GAZOLE BLEU" || lignegrid.Cells["Libelle"].Text.Trim().ToUpper().Trim() == "GO BLEU" || lignegrid.Cells["Libelle"].Text.StartsWith("SP BLEU 1") || lignegrid.Cells["Libelle"].Text.StartsWith("GAZOLE BLEU 1") || lignegrid.Cells["Libelle"].Text.StartsWith("SANS PLOMB BLEU 1") || lignegrid.Cells["Libelle"].Text.StartsWith("GO BLEU 1"))
                                {
                                    detaxer = true;
                                }
                            }

                            if (detail_ticket)
                            {
                                // libelle is used as the start of the item line, cut to 22 chars,
                                // unless _pu_ticket replaces it below.
                                string libelle = lignegrid.Cells["Libelle"].Text.Trim();
                                if (libelle.Length > 22)
                                {
                                    libelle = libelle.Substring(0, 22);
                                }

                                // With _pu_ticket, the full label (cut to 40 chars) gets its own
                                // line. The next line starts with " PU TTC=" and the unit price in
                                // place of the label. Example: Montant 10.00 for Qté 3 gives
                                // 3.333..., printed as "3.33". With Qté 0 the amount itself is
                                // used.
                                if (Class_params._pu_ticket == true)
                                {
                                    libelle = lignegrid.Cells["Libelle"].Text.Trim();
                                    if (libelle.Length > 40)
                                    {
                                        libelle = libelle.Substring(0, 40);
                                    }
                                    ligne = ligne + libelle + "\n";
                                    decimal pu = ttcligne;
                                    if (Convert.ToDecimal(lignegrid.Cells["Qté"].Value) != 0)
                                    {
                                        pu = ttcligne / (Convert.ToDecimal(lignegrid.Cells["Qté"].Value));
                                    }
                                    libelle = " PU TTC=" + pu.ToString("0.00");
                                }


                                // Quantity and VAT code are appended only for a non-zero quantity,
                                // with the quantity ending at column 29 as on the port route.
                                if (Convert.ToDecimal(lignegrid.Cells["Qté"].Value) != 0)
                                {
                                    blanc = " ";
                                    for (; libelle.Length + blanc.Length + Convert.ToDecimal(lignegrid.Cells["Qté"].Value).ToString("0.00").Length < 29; blanc += " ")
                                    {
                                    }
                                    ligne = ligne + libelle + blanc + Convert.ToDecimal(lignegrid.Cells["Qté"].Value).ToString("0.00");

                                    ligne = ligne + "  " + article.art_tva.ToString();
                                }

                                // The amount is right-aligned in 8 chars and left out when zero;
                                // the line then ends with "\n".
                                if (ttcligne != 0)
                                {
                                    blanc = " ";
                                    for (; blanc.Length + ttcligne.ToString("0.00").Length < 8; blanc += " ")
                                    {
                                    }
                                    ligne = ligne + blanc + ttcligne.ToString("0.00");
                                }
                                ligne += "\n";
                            }
                        }
                    }

                    // Global mode adds the covers line. Detail mode adds the underline over the
                    // amount column instead.
                    if (!detail_ticket)
                    {
                        ligne = ligne + nb_repas.ToString() + " REPAS\n";
                    }
                    else
                    {
                        ligne += "                                --------\n";
                    }

                    // Same 40-column layout as the port route: a 29-char label, then padding sized
                    // from the two-decimal total.
                    string total = "        TOTAL TTC EN EUROS : ";
                    blanc = " ";
                    for (; total.Length + blanc.Length + totalttc.ToString("0.00").Length < 40; blanc += " ")
                    {
                    }
                    total = total + blanc + totalttc.ToString();
                    ligne = ligne + total + "\n";
                    ligne += "----------------------------------------\n";
                    decimal total_tva = 0;
                    foreach (Mt_tva tva in tab_tva.Values)
                    {
                        total_tva += tva.tva;
                    }


                    ligne += "TVA  Taux        Base HT   Mt. TVA\n";
                    ligne += "----------------------------------------\n";
                    decimal mt_tva2 = 0;
                    decimal mt_base_ht = 0;
                    foreach (Mt_tva tva in tab_tva.Values)
                    {
                        mt_tva2 += tva.tva;
                        mt_base_ht += tva.base_ht;
                        // Each VAT row joins the code and its TVA label with the base ending at
                        // column 24; the tax, right-aligned in 10 columns, is appended after it.
                        string l = " " + tva.code + "   " + rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + tva.code)[0]["tva_libelle"].ToString();
                        blanc = " ";
                        for (; l.Length + blanc.Length + tva.base_ht.ToString("0.00").Length < 24; blanc += " ")
                        {
                        }
                        l = l + blanc + tva.base_ht.ToString("0.00");
                        ligne += l;

                        blanc = " ";
                        for (; blanc.Length + tva.tva.ToString("0.00").Length < 10; blanc += " ")
                        {
                        }
                        ligne = ligne + blanc + tva.tva.ToString("0.00") + "\n";

                    }

                    // The TOTAUX line is built with the same 24- and 10-column alignment as the
                    // VAT rows.
                    string l2 = "     TOTAUX : ";
                    blanc = " ";
                    for (; l2.Length + blanc.Length + mt_base_ht.ToString("0.00").Length < 24; blanc += " ")
                    {
                    }
                    l2 = l2 + blanc + mt_base_ht.ToString("0.00");
                    ligne += l2;

                    l2 = mt_tva2.ToString("0.00");
                    blanc = " ";
                    for (; blanc.Length + l2.Length < 10; blanc += " ")
                    {
                    }
                    l2 = blanc + mt_tva2.ToString("0.00");
                    ligne = ligne + l2 + "\n";
                    ligne += "----------------------------------------\n";

                    // Same notice rules as the port route, but each fiscal-notice line here is
                    // followed by a blank line.
                    if (Class_params.station)
                    {
                        if (fiscalite == true)
                        {
                            ligne += "\n";
                            ligne += "PRODUIT A FISCALITE SPECIFIQUE \n";
                            ligne += "\nET AUX USAGES REGLEMENTES,\n";
                            ligne += "\nINTERDIT A TOUS AUTRES USAGES\n";
                            ligne += "\nNON SPECIALEMENT AUTORISES";
                        }

                        if (detaxer == true)
                        {
                            ligne += "\nPRODUIT DETAXE AUX USAGES REGLEMENTES";
                            ligne += "\nINTERDIT COMME CARBURANT DANS LES";
                            ligne += "\nMOTEURS DE VEHICULES ROUTIERS !";
                            ligne += "\nArrete du ministre de l'economie,";
                            ligne += "\ndes finances et de l'industrie";
                            ligne += "\ndu 1er Juillet 2004 et décision";
                            ligne += "\nn°2876 du directeur regional des";
                            ligne += "\ndouanes et droits indirects de la";
                            ligne += "\nReunion en date du 04 octobre 2007.";
                            ligne += "\nEmploi interdit en tout lieu dans";
                            ligne += "\nles bateaux de plaisance prives.\n";
                        }
                    }

                    // The server login goes after a blank line, on its own line.
                    ligne = ligne + "\nVous avez ete servi par : " + Class_user._login + "\n";
                    if (Class_params._mess_tiket.Trim() != "")
                    {
                        ligne += "\n";

                        string message = Class_params._mess_tiket.Trim();
                        // Same single split as the port route: the first 30 chars unchanged, then
                        // the remainder centred on 30 columns.
                        if (message.Length > 30)
                        {
                            string ligne2 = message.Substring(30, message.Length - 30);
                            ligne = ligne + message.Substring(0, 30) + "\n";
                            taille_blanc = (int)Math.Floor(((decimal)30 - ligne2.Length) / 2);
                            blanc = "";
                            for (; blanc.Length < taille_blanc; blanc += " ")
                            {
                            }
                            ligne2 = blanc + ligne2;
                            ligne = ligne + ligne2 + "\n";
                        }
                        else
                        {
                            ligne = ligne + message + "\n";
                        }
                    }

                    // Three line ends come before the Class_ticket.cut text, which is appended as
                    // the final line.
                    ligne += "\n\n\n";

                    ligne = ligne + Class_ticket.cut + "\n";

                    // The finished text is only shown in a message box; this route sends nothing
                    // to a printer.
                    MessageBox.Show(ligne);
                }
            }


            catch (System.Exception e)
            {
                // The full exception text, together with the company name and Program.maj, goes to
                // ClassErreur.Erreur. Nothing further is written or shown for this ticket.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
