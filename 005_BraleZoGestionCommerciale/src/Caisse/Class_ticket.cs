/*
 * Builds printer control strings for receipts. Static fields hold escape sequences that start with
 * character 27 and are concatenated into ticket text. Other fields hold message templates for a
 * per-litre state discount, in two layouts: one for tickets and one for invoices. EcrireCodeBarre
 * and EcrireQRCode each wrap a string in the command characters for a centred barcode or QR code
 * and return the whole sequence for the caller to append. Neither method writes to a printer. On
 * failure they log the exception and return what was built so far.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Data.SqlTypes;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.caisse
{
    public class Class_ticket
    {
        #region variables
        
        
        /// <summary>
        /// Each sequence is character 27 followed by command characters. It takes effect where it
        /// is inserted inline in ticket text.
        /// </summary>
        public static string noir = Convert.ToString((char)(27)) + ((char)(114)) + ((char)(0));
        
        
        public static string dbhl = Convert.ToString((char)(27)) + ((char)(33)) + ((char)(49));
        
        
        public static string dbh = Convert.ToString((char)(27)) + ((char)(33)) + ((char)(16));
        
        
        public static string dbl = Convert.ToString((char)(27)) + ((char)(33)) + ((char)(33));
        
        
        public static string mode_simple = Convert.ToString((char)(27)) + ((char)(33)) + ((char)(2));
        
        
        public static string rouge = Convert.ToString((char)(27)) + ((char)(114)) + ((char)(1));
        
        
        /// <summary>
        /// The six line feeds advance the paper before the escape sequence is sent.
        /// </summary>
        public static string cut = "\n\n\n\n\n\n" + Convert.ToString((char)(27)) + ((char)(105)); // couper le ticket
        
        
        public static string esc = Convert.ToString((char)(27));
        
        
        public static string etoile = Convert.ToString((char)(42));
        
        
        /// <summary>
        /// Uses the same six-line feed as cut, followed by a different escape sequence that ends in
        /// a zero parameter.
        /// </summary>
        public static string cutStar = "\n\n\n\n\n\n" + Convert.ToString((char)(27)) + ((char)(100)) + ((char)(0));

        /// <summary>
        /// The _ticket variants are split with \n into short lines and avoid accented letters. The
        /// _fac variants keep accents and run on single lines.
        /// </summary>
        public static string st_remise_etat = "Depuis le 01/04/2022, vous beneficiez d’une remise de 15c€/l prise en charge par l’Etat";
        public static string st_remise_etat_ticket_avril = "Depuis le 01/04/2022, vous beneficiez\nd une remise de 15 cts d Euro/Litre\nprise en charge par l'Etat.";
        /// <summary>
        /// Composite format placeholders: from the wording, {0} takes the euro amount and {1} the
        /// litre count.
        /// </summary>
        public static string st_montant_remise_etat_ticket = "Vous beneficiez de {0} Euros de remise\nau total pour cet achat de {1} litres.";

        public static string st_remise_etat_fac_avril = "Depuis le 01/04/2022, vous bénéficiez d'une remise de 15 cts d'Euro/Litre prise en charge par l'Etat.";
        public static string st_montant_remise_etat_fac = "Vous bénéficiez de {0} Euros de remise au total pour cet achat de {1} litres.";

        public static string st_remise_etat_ticket_sept = "Depuis le 01/09/2022, vous beneficiez\nd une remise de 25 cts d Euro/Litre\nprise en charge par l'Etat.";
        /// <summary>
        /// The September invoice text also carries the November sentence on a second line, unlike
        /// the September ticket text.
        /// </summary>
        public static string st_remise_etat_fac_sept = "Depuis le 01/09/2022, vous bénéficiez d'une remise de 25 cts d'Euro/Litre prise en charge par l'Etat.\n" +
            "Depuis le 16/11/2022, vous bénéficiez d'une remise de 8.33 cts d'Euro/Litre prise en charge par l'Etat.";

        public static string st_remise_etat_ticket_nov = "Depuis le 16/11/2022, vous beneficiez\nd une remise de 8.33 cts d Euro/Litre\nprise en charge par l'Etat.";
        public static string st_remise_etat_fac_nov = "Depuis le 16/11/2022, vous bénéficiez d'une remise de 8.33 cts d'Euro/Litre prise en charge par l'Etat.";


        #endregion variables
        #region     Ecrire code barre
        /// <summary>
        /// Builds the sequence in a fixed order: simple mode, centring, three GS settings each with
        /// one parameter, the data, then a closing GS command. Every step ends with st_rtn.
        /// </summary>
        public static string EcrireCodeBarre (string s)
        {
            string st_code = "";
            try
            {
                String GS = Convert.ToString((char)29);
                String GSw = Convert.ToString((char)119);
                String GSH = Convert.ToString((char)72);
                String GSk = Convert.ToString((char)107);
                String GSh = Convert.ToString((char)104);
                String GSL = Convert.ToString((char)76);
                string st_esc = Convert.ToString((char)27);


                string st_rtn = st_esc + Convert.ToString((char)74) + Convert.ToString((char)0);
                string st_centre = st_esc + "a" + Convert.ToString((char)1);

                st_code += mode_simple + st_rtn;

                st_code += st_centre + st_rtn;

                st_code += GS + GSw + "\x02" + st_rtn;
                st_code += GS + GSH + "\x02" + st_rtn;
                st_code += GS + GSh + "F" + st_rtn;


                // The length of s is sent as a single character before the data. For "12345678"
                // the prefix is (char)8, followed by the eight characters. A null s throws here,
                // so the catch returns the sequence only up to the settings.
                st_code += GS + GSk + "H" + ((char)s.Length).ToString() + s + st_rtn;

                st_code += GS + GSL + Convert.ToChar(0) + Convert.ToChar(0) + st_rtn;

                return st_code;
            }
            catch (Exception ex)
            {

                // Logs with the current company name and Program.maj, then returns the partial
                // string instead of rethrowing.
                BraleZo.RecupErreur.ClassErreur.Erreur
                     (ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return st_code;
            }


            
        }
        #endregion ecrire code barre

        #region     Ecrire code QR

        /// <summary>
        /// Places s between a reset-and-centre prefix and a return to left alignment. ISO-8859-1
        /// maps each byte 0-255 to exactly one character, so the byte groups keep their values once
        /// they are turned into text.
        /// </summary>
        public static string EcrireQRCode(string s)
        {
            string st_code = "";

            try
            {
                String st_url = s;

                string ESC = Convert.ToString((char)27);
                string GS = Convert.ToString((char)29);
                string st_centre = ESC + "a" + "\x01";
                string st_left = ESC + "a" + "\x00";
                string st_reset = ESC + "@";
                System.Text.Encoding encod = System.Text.Encoding.GetEncoding("iso-8859-1");


                // The store command's length field counts the data plus the three bytes that
                // follow it, split into a low and a high byte. For a 300-character s this gives
                // 303, so pL = 47 and pH = 1.
                int store_len = st_url.Length + 3;
                byte store_pL = (byte)(store_len % 256);
                byte store_pH = (byte)(store_len / 256);

                st_code = st_reset
                    +st_centre
                    +encod.GetString(new byte[]{29, 40,107,4,0,49,65, 50,0})
                    + encod.GetString(new byte[] { 29, 40, 107, 3, 0, 49, 67, 3 })
                    + encod.GetString(new byte[] { 29, 40, 107, 3, 0, 49, 69, 48 })
                    + encod.GetString(new byte[] { 29, 40, 107, store_pL, store_pH, 49, 80, 48 })
                    + st_url
                    + encod.GetString(new byte[] { 29, 40, 107, 3, 0, 49, 81, 48 })
                + st_left;

                return st_code;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur
                     (ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return st_code;
            }
           
        }
        #endregion ecrire code qr





    }
}
