/*
 * Builds the cash-register control report for one caisse and its sous caisse and sends it to
 * whichever output applies. Imprimer tries three routes in turn: raw bytes through the serial port
 * held in Class_params.port_tik, one text string sent to the USB printer named in
 * Class_params._usb_tik, and otherwise a PrintForm capture of the window itself. Both ticket
 * routes read the same grids and labels of the form (entries and exits, payment-mode recap, fuel
 * index, fuel sales, family sales) and fit each row to fixed column widths. They may also query
 * the database through ClassBD for loyalty points or negative sales. Ctrl+P and the toolbar button
 * both call Imprimer, the billetage button calls Billetage, and the Load handler shows that button
 * only when sous_caisse is above zero.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Zen.Barcode;
using System.Drawing.Text;
using Infragistics.Win.UltraWinTabControl;
using System.Net.Mail;

using System.Management;

using System.Runtime.InteropServices.ComTypes;




using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;

using BraleZo.Printings;
using System.Security.Cryptography;



namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {
        /// <summary>
        /// Prints the report through the first route whose conditions hold. Both ticket routes also
        /// require sous_caisse above zero and _edit_caisse_ticket equal to "O", so a sous_caisse of
        /// zero or below always falls through to the PrintForm route. After the chosen route, the
        /// purchase-price form may be opened by the check at the end. Any exception is caught and
        /// reported, so callers get no failure signal.
        /// </summary>
        public void Imprimer( Boolean pdf)
        {
            try
            {
                // The serial route wins whenever port_tik is not null and the other two conditions
                // hold. The USB route has the same two conditions, so it is used only when
                // port_tik is null.
                if (Class_params.port_tik != null && sous_caisse > 0 && Class_params._edit_caisse_ticket=="O")
                {
                    string titre1 = "=======================================" + "\n";
                    String ligne = "";
                    
                    
                    // SerialPort.Open throws InvalidOperationException on a port that is already
                    // open, hence the IsOpen check.
                    if (!Class_params.port_tik.IsOpen)
                    {
                        Class_params.port_tik.Open();
                    }

                    // The first part of the ticket is assembled in memory and written to the port
                    // in one call further down. A BinaryWriter with Encoding.ASCII turns each
                    // character outside ASCII into '?', which is why grid and label text has é, è,
                    // ç and à replaced before it is written.
                    MemoryStream stream = new MemoryStream();
                    BinaryWriter streamWriter = new BinaryWriter(stream, Encoding.ASCII);

                    // retline is carriage return plus line feed, written on its own as an extra
                    // blank line between sections.
                    Char[] retline = { (char)0x0D, (char)0x0A };
                    Char[] sautpage = { (char)0x1B, (char)0x4A, (char)0xFA };
                    Char[] grosplus = { (char)0x1B, (char)0x21, (char)0x01 };
                    Char[] couleurnoir = { (char)0x1B, (char)0x72, (char)0x00 };

                    // grosplus and couleurnoir are written once, ahead of any text of the first
                    // part.
                    streamWriter.Write(grosplus, 0, 3);

                    streamWriter.Write(couleurnoir, 0, 3);


                    // titre1 is the separator row reused around each heading and already ends with
                    // "\n".
                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    // The heading shows the caisse number and the current local date and time in
                    // the culture's short date and long time formats. It then shows the sous
                    // caisse and the form's _login.
                    ligne = "    CONTROLE SOUS CAISSE " + caisse.ToString() + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "      (" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ")\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "   Sous caisse " + sous_caisse.ToString() +" de " + _login +"\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "ENTREES ET SORTIES DE CAISSE CHEQ+ESP" + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);



                    
                    // Rows where both lib and montant are null are skipped. A row with only one of
                    // them is still printed, with the missing side left blank or dotted.
                    foreach (DataGridViewRow rw in entrees_sorties_dataGridView1.Rows)
                    {


                        if (rw.Cells["lib"].Value != null || rw.Cells["montant"].Value != null)
                        {

                            // Default for a row with no label, a run of spaces, so an amount-only
                            // row keeps a blank label area instead of dots.
                            String lib_re = "                              ";

                            if (rw.Cells["lib"].Value != null)
                            {
                                // Accents are stripped for the ASCII writer and colons are removed
                                // before trimming.
                                lib_re = (rw.Cells["lib"].Value.ToString()).Replace("é", "e").Replace("è", "e").Trim().Replace("ç", "c").Replace(":","");


                            }

                            
                            // A label over 28 characters is shortened. The first known long phrase
                            // found is replaced by its abbreviation, and only a label with none of
                            // these phrases is cut to 28. For example, "Encaisst cheque cadeau
                            // ticket 000123" (36 characters) becomes "Chq kdo ticket 000123" (21).
                            // A replaced label is not cut again, so it can stay longer than 28.
                            if (lib_re.Length > 28)
                            {
                                if (lib_re.Contains("Encaisst cheque cadeau"))
                                {
                                    lib_re = lib_re.Replace("Encaisst cheque cadeau", "Chq kdo");

                                }
                                else if (lib_re.Contains("Echange cheque portefeuille"))
                                {
                                    lib_re = lib_re.Replace("Echange cheque portefeuille", "Ech cheq diff");
                                }
                                else if (lib_re.Contains("Echange cheque diff"))
                                {
                                    lib_re = lib_re.Replace("Echange cheque diff", "Ech cheq diff");
                                }
                                else
                                {
                                    lib_re = lib_re.Substring(0, 28);
                                }

                            }

                                // An empty amount cell prints as dots only. Labels up to 28
                                // characters go past the
                                // 27-wide dot padding and push the amount right.
                                ligne= lib_re.PadRight(27, '.') + Convert.ToString(rw.Cells["montant"].Value).Trim().PadLeft(11, '.') + "\n";


                            streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                            
                         
                        }

                       

                    }




                    // Blank line between the entries list and the cheque and difference labels.
                    streamWriter.Write(retline, 0, retline.Length);

                    // cheque_echeance_label and diff_label9 are copied as shown on screen; only
                    // the first gets its accents replaced.
                    ligne = cheque_echeance_label.Text.Trim().Replace("é", "e").Replace("è", "e").Replace("à", "a").Trim() + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = diff_label9.Text;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "RECAPITULATIF PAR MODE DE PAIEMENT" + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length); ;
                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                                   
                    // Heading for rows laid out as 12 for the mode, then a space and 8, a space
                    // and 7, a space and 8, which is 38 characters in all.
                    ligne = "MODE           VENTES  AUTRES    TOTAL" + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);



                    // Rows with a null recap_mode are skipped, whatever their amounts.
                    foreach (DataGridViewRow rw in recap_dataGridView1.Rows)
                    {
                        if (rw.Cells["recap_mode"].Value != null)
                        {
                            // The mode is cut or padded to exactly 12 characters so the numeric
                            // columns line up. For example, "Cheque" becomes "Cheque" followed by
                            // 6 spaces.
                            if (rw.Cells["recap_mode"].Value.ToString().Trim().Length > 12)
                            {
                                ligne = rw.Cells["recap_mode"].Value.ToString().Replace("é","e").Replace("è", "e").Replace("à","a").Trim().Substring(0,12);

                            }
                            else
                            {
                                ligne = rw.Cells["recap_mode"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("à", "a").Trim().PadRight(12, ' ');

                            }

                            // A missing amount is replaced by blanks of the column width, so the
                            // later columns keep their place. A value longer than its width is not
                            // cut and shifts the rest of the row right.
                            if (rw.Cells["recap_vente"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_vente"].Value.ToString().Trim().PadLeft(8, ' ');

                                
                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(8, ' ');

                            }
                            if (rw.Cells["recap_autres"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_autres"].Value.ToString().Trim().PadLeft(7, ' ');

                               
                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(7, ' ');

                            }
                            if (rw.Cells["recap_total"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_total"].Value.ToString().Trim().PadLeft(8, ' ');

                                
                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(8, ' ');

                            }

                            ligne = ligne + "\n";

                            streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                        }
                        
                    }




                    // Blank line before the summary figures.
                    streamWriter.Write(retline, 0, retline.Length);

                    // Summary rows use 25 for the label, padded right with dots, and 13 for the
                    // value, padded left with dots, 38 in all. For example, remise 12.5 prints
                    // "TOTAL REMISES" plus 12 dots, then 8 dots and "12.50". The decimal separator
                    // follows the current culture.
                    ligne = "TOTAL REMISES".PadRight(25, '.') + this.remise.ToString("0.00").PadLeft(13, '.');
                    ligne = ligne + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "NB DE VENTES".PadRight(25, '.') + this.nb_ventes.ToString().PadLeft(13, '.');
                    ligne = ligne + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "PANIER MOYEN".PadRight(25, '.') + this.panier_moyen.ToString("0.00").PadLeft(13, '.');
                    ligne = ligne + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    // The sales-index and transformation lines are printed only when their label
                    // is visible and not blank. The visitor count is printed only together with
                    // the transformation line.
                    if(indiceVenteLabel9.Visible && indiceVenteLabel9.Text.Trim().Length > 0 )
                    {

                        ligne = indiceVenteLabel9.Text.Trim();
                        ligne = ligne + "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                    }
                    if (toTransformationlabel9.Visible && toTransformationlabel9.Text.Trim().Length > 0)
                    {
                        ligne = toTransformationlabel9.Text.Trim();
                        ligne = ligne + "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                        ligne = "nb visiteurs : " + nbVisiteurs.ToString();
                        ligne = ligne + "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);


                    }
                    streamWriter.Write(retline, 0, retline.Length);

                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);




                    // stream.ToArray returns the whole buffer, so its length equals stream.Length
                    // and the whole first part goes to the port in one write.
                    byte[] buffer = stream.ToArray();

                    Class_params.port_tik.Write(buffer, 0, (int)stream.Length);



                    //Deuxième partie du ticket
                    stream = new MemoryStream();
                    // The second part gets its own buffer and writer; the earlier ones are
                    // replaced rather than reset.
                    streamWriter = new BinaryWriter(stream, Encoding.ASCII);

                    // The port is closed and opened again between the two parts, so the second
                    // write goes through a fresh open of the same port.
                    Class_params.port_tik.Close();
                    Class_params.port_tik.Open();

                    // The fuel index section appears only while indice_carb_panel is visible. Its
                    // table is printed only when index_litrage is anything other than "I";
                    // otherwise the section has only its heading and separator.
                    if (indice_carb_panel.Visible)
                    {
                        ligne = "INDEX CARBURANTS" + "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                        ligne = titre1;
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                        if (Class_params.index_litrage != "I")
                        {
                            ligne = "Carburant          Verif.       Volume" + "\n";
                            streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);



                            // Rows with a null carb cell are skipped.
                            foreach (DataGridViewRow rw in indice_carb_dataGridView1.Rows)
                            {
                                if (rw.Cells["carb"].Value != null)
                                {
                                    string carb_re = rw.Cells["carb"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();
                                    if (carb_re.Length > 15)
                                    {
                                        carb_re = carb_re.Substring(0, 15);

                                    }

                                    // Each fuel row has the name cut to 15 and padded to 17, then
                                    // a space and verif right-aligned in 7, then a space and
                                    // litrage right-aligned in 12, which totals 38.
                                    ligne = carb_re.PadRight(17, ' ');

                                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                                    // A missing verif is written as blanks of the same width so
                                    // the volume column keeps its place.
                                    if (rw.Cells["verif"].Value != null)
                                    {
                                        ligne = " " + rw.Cells["verif"].Value.ToString().Trim().PadLeft(7, ' ');

                                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                                    }
                                    else
                                    {
                                        ligne = " " + "".PadLeft(7, ' ');

                                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                                    }

                                    if (rw.Cells["litrage"].Value != null)
                                    {
                                        ligne = " " + rw.Cells["litrage"].Value.ToString().Trim().PadLeft(12, ' ');

                                        ligne = ligne + "\n";

                                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                                    }

                                }
                            }


                          
                        }

                      
                        ligne = ligne + titre1;


                    }
                   
                    // cumulCA sums the fuel sales (vcarb_ttvente) and family totals (vent_ttc) of
                    // the rows that are printed. It is shown as CUMUL CA TOTAL only when
                    // vcarb_panel is visible.
                    decimal cumulCA=0;
                    // When the fuel sales panel is hidden, this section is replaced by a single
                    // blank line.
                    if (vcarb_panel.Visible)
                    {
                        ligne = titre1;
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                        ligne = "RECAPITULATIF DES VENTES CARBURANT" + "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                        ligne = titre1;
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                        // Rows without a vcarb_produit, or without a vcarb_ttvente, are neither
                        // printed nor added to cumulCA.
                        foreach (DataGridViewRow rw in vcarb_dataGridView.Rows)
                        {
                            if (rw.Cells["vcarb_produit"].Value != null)
                            {
                                string vcarb_produit_re = rw.Cells["vcarb_produit"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();
                                // Product names are cut to 25 so a long name fills the dotted
                                // label column exactly. A 30-character product keeps its first 25
                                // characters and gets no dots before the 13-wide amount.
                                if (vcarb_produit_re.Length > 25)
                                {
                                    vcarb_produit_re = vcarb_produit_re.Substring(0, 25);

                                }

                                if (rw.Cells["vcarb_ttvente"].Value != null)
                                {
                                    ligne = vcarb_produit_re.PadRight(25, '.') + rw.Cells["vcarb_ttvente"].Value.ToString().Trim().PadLeft(13, '.');
                                    ligne = ligne + "\n";
                                    cumulCA += Convert.ToDecimal(rw.Cells["vcarb_ttvente"].Value);
                                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                                }
                            }



                        }
                        ligne = titre1;
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    }
                    else
                    {
                        streamWriter.Write(retline, 0, retline.Length);
                    }

                    // A _type_societe of "station" changes only the heading wording; the family
                    // rows below are the same.
                    if (Class_societe._type_societe == "station")
                        ligne = "RECAPITULATIF DES VENTES BOUTIQUE" + "\n";
                    else
                        ligne = "RECAPITULATIF DES VENTES PAR FAMILLE" + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                    ligne = titre1;
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    ligne = "FAMILLE                         Mt TTC" + "\n";
                    streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);


                    // Rows with a null vent_fam are skipped.
                    foreach (DataGridViewRow rw in vfam_dataGridView.Rows)
                    {

                        if (rw.Cells["vent_fam"].Value != null)
                        {
                            string vent_fam_re = rw.Cells["vent_fam"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();




                            // When the family row has a vent_totva value that is neither null nor
                            // DBNull, the name is cut to 20 and a space plus that value is
                            // appended before padding. Otherwise the name alone is cut to 25. For
                            // example, "Boissons" with vent_totva 20 becomes "Boissons 20"
                            // followed by 14 dots, then the amount right-aligned in 13.
                            if (rw.Cells["vent_totva"].Value != null && rw.Cells["vent_totva"].Value != System.DBNull.Value)
                            {
                                if (vent_fam_re.Length > 20)
                                {
                                    vent_fam_re = vent_fam_re.Substring(0, 20);

                                }

                                vent_fam_re = vent_fam_re + " " + rw.Cells["vent_totva"].Value.ToString(); 

                            }
                            else
                            {
                                if (vent_fam_re.Length > 25)
                                {
                                    vent_fam_re = vent_fam_re.Substring(0, 25);

                                }
                            }

                            // Rows without vent_ttc are neither printed nor added to cumulCA.
                            if (rw.Cells["vent_ttc"].Value != null)
                            {
                                cumulCA += Convert.ToDecimal(rw.Cells["vent_ttc"].Value);
                               ligne = vent_fam_re.PadRight(25, '.') + rw.Cells["vent_ttc"].Value.ToString().Trim().PadLeft(13, '.');
                                ligne = ligne + "\n";

                                streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);
                            }
                        }
                    }


                    // Blank line after the family list.
                    streamWriter.Write(retline, 0, retline.Length);

                    if (vcarb_panel.Visible)
                    {
                        ligne = "\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                        // Fuel rows totalling 1000 and family rows totalling 250.5 print "CUMUL CA
                        // TOTAL" with 11 dots, then 6 dots and "1250.50".
                        ligne = "CUMUL CA TOTAL".PadRight(25, '.') + cumulCA.ToString("0.00").Trim().PadLeft(13, '.');
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);

                    }


                    // The loyalty points list is printed only when _type_societe is "vetement" and
                    // the upper-cased company name contains a fixed text. Both ticket routes use
                    // the same test.
                    if ("vetement" == Class_societe._type_societe && Class_societe._raison_sociale.ToUpper().Contains("KORVELIA"))
                    {
                        ligne = titre1;
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);


                        ligne = "LISTE AJOUTS ET RETRAITS POINTS FIDELES\n";
                        streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);


                        // A new ClassBD is built from the connection settings in Class_var for
                        // this one query.
                        ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // The left joins keep point movements whose agent or client has no
                        // matching user or person; their name fields then print empty.
                        BD.Cmd.CommandText = " select  pf_client ,pers_nom+' '+pers_prenom as nom, pf_date, pf_agent,util_login, pf_raison, pf_points " +
                           " from points_fidelite " +
                           " left join utilisateur on pf_agent=util_id " +
                           " left join personne on pf_client=pers_id " +
                           " where pf_date>=@deb and pf_date<@fin " +
                           " order by pf_date asc";
                                            // The range covers the whole calendar day of
                                            // _date_fin_caisse, from its midnight inclusive to the
                                            // next midnight exclusive. A value at 14:30 therefore
                                            // still selects every movement of that day.
                                            BD.AjouterParam("@deb", this._date_fin_caisse.Date);
                                            BD.AjouterParam("@fin", this._date_fin_caisse.Date.AddDays(1));
                        DataTable dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        // Each movement is printed as name, points, reason, date and agent login,
                        // separated by spaces, in date order.
                        foreach (DataRow r in dt.Rows)
                        {


                            ligne = r["nom"].ToString() + " : " + r["pf_points"].ToString() + " " + r["pf_raison"].ToString() + " " + r["pf_date"].ToString()+" "+r["util_login"].ToString() ;

                            streamWriter.Write(ligne.ToCharArray(), 0, ligne.Length);


                        }




                    }


                   
                    // Five sautpage sequences and then cutpage are written at the tail of the
                    // second buffer, so they follow the last section.
                    streamWriter.Write(sautpage, 0, sautpage.Length);
                    streamWriter.Write(sautpage, 0, sautpage.Length);
                    streamWriter.Write(sautpage, 0, sautpage.Length);
                    streamWriter.Write(sautpage, 0, sautpage.Length);
                    streamWriter.Write(sautpage, 0, sautpage.Length);

                    Char[] cutpage = { (char)0x1b, (char)0x69 };
                    streamWriter.Write(cutpage, 0, 2);



                    // The second part is written to the port in one call, like the first.
                    buffer = stream.ToArray();
                    Class_params.port_tik.Write(buffer, 0, (int)stream.Length);

                }

                //impression usb thermique
                else if (Class_params._usb_tik.Trim()!="" && sous_caisse > 0 && Class_params._edit_caisse_ticket == "O")
                {
                     // On the USB route the whole ticket is accumulated in the single string ligne
                     // and sent once at the end. Accents and column widths follow the serial
                     // route.
                     string titre1 = "=======================================" + "\n";
                     string ligne = "";

                     ligne = titre1;
                     ligne = ligne + "    CONTROLE SOUS CAISSE " + caisse.ToString() + "\n";

                     ligne = ligne + "      (" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ")\n";

                     ligne = ligne + "   Sous caisse " + sous_caisse.ToString() +" de " + _login +"\n";
                     // Only this route prints the agency line, when Class_params.agence_id is
                     // above zero.
                     if (Class_params.agence_id > 0)
                     {
                         ligne = ligne + " Agence : " + Class_agence.ag_nom_courant + "\n";
                     }

                    ligne = ligne + titre1;

                    ligne = ligne + "ENTREES ET SORTIES DE CAISSE CHEQ+ESP" + "\n";
                    ligne = ligne + titre1;

                    foreach (DataGridViewRow rw in entrees_sorties_dataGridView1.Rows)
                    {


                        if (rw.Cells["lib"].Value != null || rw.Cells["montant"].Value != null)
                        {

                            String lib_re = "                              ";

                            if (rw.Cells["lib"].Value != null)
                            {
                                lib_re = (rw.Cells["lib"].Value.ToString()).Replace("é", "e").Replace("è", "e").Trim().Replace("ç", "c").Replace(":", "");


                            }
                            if (lib_re.Length > 28)
                            {
                                if (lib_re.Contains("Encaisst cheque cadeau"))
                                {
                                    lib_re = lib_re.Replace("Encaisst cheque cadeau", "Chq kdo");

                                }
                                else if (lib_re.Contains("Echange cheque portefeuille"))
                                {
                                    lib_re = lib_re.Replace("Echange cheque portefeuille", "Ech cheq diff");
                                }
                                else if (lib_re.Contains("Echange cheque diff"))
                                {
                                    lib_re = lib_re.Replace("Echange cheque diff", "Ech cheq diff");
                                }
                                else
                                {
                                    lib_re = lib_re.Substring(0, 28);
                                }

                            }

                            // Same layout as the serial branch: 27 for the label, 11 for the
                            // amount, 38 characters plus newline; a null amount prints as dots
                            // only.
                            ligne = ligne + lib_re.PadRight(27, '.') + Convert.ToString(rw.Cells["montant"].Value).Trim().PadLeft(11, '.') + "\n";



                        }



                    }

                    ligne = ligne + cheque_echeance_label.Text.Trim().Replace("é", "e").Replace("è", "e").Replace("à", "a").Trim() + "\n";

                    ligne = ligne + diff_label9.Text + "\n";

                    ligne = ligne + titre1;

                    ligne = ligne + "RECAPITULATIF PAR MODE DE PAIEMENT" + "\n";
                    ligne = ligne + titre1;

                    ligne = ligne + "MODE           VENTES  AUTRES    TOTAL" + "\n";



                    foreach (DataGridViewRow rw in recap_dataGridView1.Rows)
                    {
                        if (rw.Cells["recap_mode"].Value != null)
                        {
                            if (rw.Cells["recap_mode"].Value.ToString().Trim().Length > 12)
                            {
                                // Each recap row is appended with the same 12, 8, 7 and 8 layout
                                // used on the serial route.
                                ligne += rw.Cells["recap_mode"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("à", "a").Trim().Substring(0, 12);

                            }
                            else
                            {
                                ligne += rw.Cells["recap_mode"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("à", "a").Trim().PadRight(12, ' ');

                            }

                            if (rw.Cells["recap_vente"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_vente"].Value.ToString().Trim().PadLeft(8, ' ');


                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(8, ' ');

                            }
                            if (rw.Cells["recap_autres"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_autres"].Value.ToString().Trim().PadLeft(7, ' ');


                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(7, ' ');

                            }
                            if (rw.Cells["recap_total"].Value != null)
                            {
                                ligne = ligne + " " + rw.Cells["recap_total"].Value.ToString().Trim().PadLeft(8, ' ');


                            }
                            else
                            {
                                ligne = ligne + " " + "".PadLeft(8, ' ');

                            }

                            ligne = ligne + "\n";



                        }

                    }




                    // libelle is reused for each summary label; the layout is the same dotted 25
                    // plus 13 columns.
                    string libelle = "TOTAL REMISES";
                    ligne =  ligne + libelle.PadRight(25, '.') + this.remise.ToString("0.00").PadLeft(13, '.');
                    ligne = ligne + "\n";

                    libelle = "NB DE VENTES";
                    ligne = ligne + libelle.PadRight(25, '.') + this.nb_ventes.ToString().PadLeft(13, '.');
                    ligne = ligne + "\n";

                    libelle = "PANIER MOYEN" ;
                    ligne = ligne + libelle.PadRight(25, '.') + this.panier_moyen.ToString("0.00").PadLeft(13, '.');
                    ligne = ligne + "\n";


                    if (indiceVenteLabel9.Visible && indiceVenteLabel9.Text.Trim().Length > 0)
                    {
                        libelle = indiceVenteLabel9.Text.Trim();
                        ligne = ligne + libelle + "\n";
                       
                    }
                    if (toTransformationlabel9.Visible && toTransformationlabel9.Text.Trim().Length > 0)
                    {



                        libelle = toTransformationlabel9.Text.Trim();
                        ligne = ligne + libelle + "\n";

                        ligne = ligne + "nb Visiteurs : " + nbVisiteurs.ToString();
                        ligne = ligne  + "\n";
                    }

                    ligne = ligne + titre1;

                    // Same fuel index section as on the serial route, here appended to the string.
                    if (indice_carb_panel.Visible)
                    {
                       ligne = ligne + "INDEX CARBURANTS" + "\n";
                      ligne = ligne+ titre1;

                        if (Class_params.index_litrage != "I")
                        {
                            ligne = ligne + "Carburant          Verif.       Volume" + "\n";
                            
                            foreach (DataGridViewRow rw in indice_carb_dataGridView1.Rows)
                            {
                                if (rw.Cells["carb"].Value != null)
                                {
                                    string carb_re = rw.Cells["carb"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();
                                    if (carb_re.Length > 15)
                                    {
                                        carb_re = carb_re.Substring(0, 15);

                                    }

                                    ligne = ligne + carb_re.PadRight(17, ' ');

                                    if (rw.Cells["verif"].Value != null)
                                    {
                                        ligne = ligne + " " + rw.Cells["verif"].Value.ToString().Trim().PadLeft(7, ' ');

                                        
                                    }
                                    else
                                    {
                                        ligne = ligne + " " + "".PadLeft(7, ' ');

                                    }

                                    if (rw.Cells["litrage"].Value != null)
                                    {
                                        ligne = ligne + " " + rw.Cells["litrage"].Value.ToString().Trim().PadLeft(12, ' ');

                                        ligne = ligne + "\n";

                                    }

                                }
                            }



                        }


                        ligne = ligne+ titre1;


                    }


                    // cumulCA is built again here from the same grids, summing vcarb_ttvente and
                    // vent_ttc of the printed rows.
                    decimal cumulCA = 0;
                    if (vcarb_panel.Visible)
                    {
                        ligne = ligne+ "RECAPITULATIF DES VENTES CARBURANT" + "\n";
                        ligne = ligne+ titre1;
                        foreach (DataGridViewRow rw in vcarb_dataGridView.Rows)
                        {
                            if (rw.Cells["vcarb_produit"].Value != null)
                            {
                                string vcarb_produit_re = rw.Cells["vcarb_produit"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();
                                if (vcarb_produit_re.Length > 25)
                                {
                                    vcarb_produit_re = vcarb_produit_re.Substring(0, 25);

                                }

                                if (rw.Cells["vcarb_ttvente"].Value != null)
                                {
                                    ligne = ligne + vcarb_produit_re.PadRight(25, '.') + rw.Cells["vcarb_ttvente"].Value.ToString().Trim().PadLeft(13, '.');
                                    ligne = ligne + "\n";
                                    cumulCA += Convert.ToDecimal(rw.Cells["vcarb_ttvente"].Value);
                                    
                                }
                            }



                        }
                        ligne = ligne+ titre1;

                    }
              

                    if (Class_societe._type_societe == "station")
                        ligne = ligne + "RECAPITULATIF DES VENTES BOUTIQUE" + "\n";
                    else
                        ligne = ligne + "RECAPITULATIF DES VENTES PAR FAMILLE" + "\n";
                    ligne = ligne + titre1;

                    ligne = ligne + "FAMILLE                         Mt TTC" + "\n";


                    foreach (DataGridViewRow rw in vfam_dataGridView.Rows)
                    {

                        if (rw.Cells["vent_fam"].Value != null)
                        {
                            string vent_fam_re = rw.Cells["vent_fam"].Value.ToString().Replace("é", "e").Replace("è", "e").Replace("ç", "c").Trim();




                            if (rw.Cells["vent_totva"].Value != null && rw.Cells["vent_totva"].Value != System.DBNull.Value)
                            {
                                if (vent_fam_re.Length > 20)
                                {
                                    vent_fam_re = vent_fam_re.Substring(0, 20);

                                }

                                vent_fam_re = vent_fam_re + " " + rw.Cells["vent_totva"].Value.ToString();

                            }
                            else
                            {
                                if (vent_fam_re.Length > 25)
                                {
                                    vent_fam_re = vent_fam_re.Substring(0, 25);

                                }
                            }

                            if (rw.Cells["vent_ttc"].Value != null)
                            {
                                ligne = ligne + vent_fam_re.PadRight(25, '.') + rw.Cells["vent_ttc"].Value.ToString().Trim().PadLeft(13, '.');
                                ligne = ligne + "\n";
                                cumulCA += Convert.ToDecimal(rw.Cells["vent_ttc"].Value);
                            }
                        }
                    }



                  
                    // The cumulative total has no trailing newline of its own; the "\n\n\n"
                    // appended further down ends that line.
                    if (vcarb_panel.Visible)
                    {
                        ligne = ligne+ titre1;

                        string titreMVP = "CUMUL CA TOTAL";

                        ligne = ligne + titreMVP.PadRight(25, '.') + cumulCA.ToString("0.00").Trim().PadLeft(13, '.');


                    }




                    // Same loyalty points condition and query as on the serial route; here each
                    // movement starts on a new line.
                    if ("vetement" == Class_societe._type_societe && Class_societe._raison_sociale.ToUpper().Contains("KORVELIA"))
                    {
                        ligne = ligne+ titre1;


                        ligne = ligne+ "\nLISTE AJOUTS ET RETRAITS POINTS FIDELES\n";

                        ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        BD.Cmd.CommandText = " select  pf_client ,pers_nom+' '+pers_prenom as nom, pf_date, pf_agent,util_login, pf_raison, pf_points " +
                           " from points_fidelite " +
                           " left join utilisateur on pf_agent=util_id " +
                           " left join personne on pf_client=pers_id " +
                           " where pf_date>=@deb and pf_date<@fin " +
                           " order by pf_date asc";

                                            BD.AjouterParam("@deb", this._date_fin_caisse.Date);
                                            BD.AjouterParam("@fin", this._date_fin_caisse.Date.AddDays(1));

                        DataTable dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        foreach (DataRow r in dt.Rows)
                        {


                            ligne = ligne + "\n" + r["nom"].ToString() + " : " + r["pf_points"].ToString() + " " + r["pf_raison"].ToString() + " " + r["pf_date"].ToString()+" "+r["util_login"].ToString();

                           


                        }




                    }





                    // Three newlines close the report body before the optional negative sales list
                    // and the cut.
                    ligne = ligne + "\n\n\n";
                    // The negative sales list is added only when the
                    // ventes_negatives_auto_controle setting is on.
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.ventes_negatives_auto_controle)
                    {
                        ligne = ligne + titre1;

                        ligne = ligne + "\nVENTES NEGATIVES EN ESPECES";
                        ligne =ligne+ "\n" + titre1;

                        ligne = ligne+ "\n";

                        ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Selects sales of this caisse that have a negative quantity or a negative
                        // amount excluding tax. The query computes ttc as v_ht plus v_tva.
                        BD.Cmd.CommandText = "select v_date,v_libelle,v_qte,v_ht+v_tva as ttc from vente"+
                        " where  (v_qte<0"+
                        " or"+
                        "   v_ht<0)" +
                        "  and v_caisse=@caisse";

                        BD.AjouterParam("@caisse",caisse);

                        // Within this route sous_caisse is always above zero, so the query is
                        // always narrowed to the current sous caisse.
                        if (sous_caisse > 0 )
                        {
                            BD.Cmd.CommandText += " and v_sous_caisse=@sous_caisse ";
                                             BD.AjouterParam("@sous_caisse", sous_caisse);
                        }

                        BD.Cmd.CommandText += " order by v_date asc";

                        DataTable dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        // Each negative sale takes two lines: "- " with its label, which is blank
                        // when v_libelle is DBNull, then day/month, short time, quantity with two
                        // decimals and ttc right-aligned in 13. For example, a quantity of -1
                        // prints "qte: -1.00".
                        foreach (DataRow r in dt.Rows)
                        {

                          DateTime d = Convert.ToDateTime(r["v_date"]);
                          string libelle_vente="";
                          if (r["v_libelle"] != System.DBNull.Value)
                          {
                            libelle_vente = r["v_libelle"].ToString().Trim() ;
                          }
                          ligne=ligne + "\n- "+libelle_vente; 
                          ligne=ligne + "\n"+d.ToString("dd/MM") +" "+ d.ToShortTimeString();
                          ligne=ligne+"  qte: "+ Convert.ToDecimal(r["v_qte"]).ToString("0.00")+ " mt: "+r["ttc"].ToString().Trim().PadLeft(13, ' ');

                        }

                    }


                    // Class_ticket.cut is appended so the cut reaches the printer in the same
                    // string as the report.
                    ligne = ligne+Class_ticket.cut+"\n";

                    ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, ligne);




                    // Under the same company test, a loyalty passage form is shown, prints its own
                    // USB ticket after the report, and is disposed straight away.
                    if ("vetement" == Class_societe._type_societe && Class_societe._raison_sociale.ToUpper().Contains("KORVELIA"))
                    {

                        //Ajout de la liste des points fidèles
                                        FormListePAssageClientsFideles formPA_PF = new FormListePAssageClientsFideles(caisse, -1, false);
                                        formPA_PF.Show();
                                        formPA_PF.ImprimerTicketUsb();
                                        formPA_PF.Dispose();

                    }
                    


                }
                else 
                    {
                        // This route is used when no ticket printer applies. The window is
                        // scrolled back to the toolbar and handed to PrintForm, which is named
                        // after the two title labels.
                        toolStrip1.Focus();
                        this.ScrollToControl(toolStrip1);

                        PrintForm printForm1 = new PrintForm(this, false);
                        printForm1.Name = titre1_label.Text + " " + titre2_label.Text;
                        printForm1.pdf = false;

                        // PDF output is chosen only when the controle_sc_edition_pdf setting is on
                        // and a sous caisse is selected.
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.controle_sc_edition_pdf && sous_caisse > 0)
                        {
                            printForm1.pdf = true;
                        }

                        printForm1.Print(this, false, 0, 1);

                        // On this route the negative sales are shown in Form_visu_ventes_regl_2
                        // for the caisse and sous caisse instead of being printed.
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.ventes_negatives_auto_controle)
                        {
                            Form_visu_ventes_regl_2 form_ventes = new Form_visu_ventes_regl_2(caisse, sous_caisse, true);
                            form_ventes.Show();

                        }
                    }


               
                 
                // After any route, a negative sous_caisse with _achat_caisse enabled opens
                // Form_modif_puaht for the caisse. A sous_caisse of zero never opens it.
                if (this.sous_caisse<0 && Class_params._achat_caisse)
                {
                    Form_modif_puaht formm = new Form_modif_puaht(caisse);
                    formm.Show();


                }


              

            }
            catch (Exception ex)
            {
                // The full exception text is reported with the current company name and
                // Program.maj and is not rethrown.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }


        }


       /// <summary>
       /// Opens Form_billetage_2 for the current caisse and sous caisse, with a title naming both.
       /// With a sous_caisse of zero or below it only shows a message. Errors are reported as in
       /// Imprimer.
       /// </summary>
       private void Billetage()
        {
            try
            {

          if (this.sous_caisse > 0)
          {

              // The form is shown modeless, so this method returns at once and the count is
              // handled by Form_billetage_2.
              BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 formb = new BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 (0 , caisse, sous_caisse, "", "Billetage Caisse " + caisse.ToString() + " sous-caisse : " + sous_caisse.ToString());
                formb.Show();

            }
            else
            {
                MessageBox.Show("Il faut sélectionner une sous caisse !");
            }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
            }
        }




  

     

        /// <summary>
        /// Ctrl+P prints with the same call as the toolbar button; any other key is ignored.
        /// </summary>
        private void Form_edit_controle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control )
            {
                Imprimer(false);


            }

        }
       

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }

        

        /// <summary>
        /// Each time the form is activated, focus goes back to toolStrip1.
        /// </summary>
        private void Form_edit_controle_Activated(object sender, EventArgs e)
        {
            this.ActiveControl = this.toolStrip1;
        }

        private void Remise_panel3_Paint(object sender, PaintEventArgs e)
        {

        }


        private void bil_toolStripButton2_Click(object sender, EventArgs e)
        {
            Billetage();
        }

        /// <summary>
        /// The billetage button is visible only for a sous_caisse above zero, the same rule that
        /// Billetage checks.
        /// </summary>
        private void Form_edit_controle_Load(object sender, EventArgs e)
        {
            if (this.sous_caisse > 0)
            {
                this.bil_toolStripButton2.Visible = true;
            }
            else
            {
                this.bil_toolStripButton2.Visible = false;
            }

        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, then the base Form
        /// does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    }
