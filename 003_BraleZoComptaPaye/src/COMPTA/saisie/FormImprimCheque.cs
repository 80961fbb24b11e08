/*
 * Builds a cheque preview and prints it as raw printer commands. The constructor stores the
 * amount, payee, date and bank code, then Raz fills the labels laid over the cheque image: amount
 * in figures, amount in words split over two asterisk-padded lines, payee, place and date. The
 * toolbar button calls ImprimEpson, which reads those label texts back, wraps them in the escape
 * sequences declared at the end of the class and sends the string to a matching installed printer.
 * The label texts are therefore the shared state between the preview and the printed output.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using System.Drawing.Printing;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class FormImprimCheque : Form
    {
        #region Variables

        /// <summary>
        /// Carriage return plus line feed; the command string in ImprimEpson uses lf alone.
        /// </summary>
        public string ligne = '\r'.ToString() + '\n'.ToString();
        public string lf = '\n'.ToString();

        decimal mtc;
        string fourn="";
        DateTime date= DateTime.Today;
        string banq="BR";
        /// <summary>
        /// Bank codes compared with banq; only BR selects a layout in Raz and ImprimEpson.
        /// </summary>
        string BR = "BR", CA = "CA", CE = "CE", BRED = "BRED", BNP = "BNP", BFC = "BFC";

        decimal coeffPixVersCm=0.82m;
        /// <summary>
        /// Maximum width, in characters, of the first and second lines of the amount in words; both
        /// lines are padded with '*' up to these lengths.
        /// </summary>
        int longMax1=53,longMax2 = 53;

        #endregion


        public FormImprimCheque(decimal mtc,string fournisseur,DateTime date,string banq)
        {
            // Must run before Raz, which writes into the labels created here.
            InitializeComponent();

            this.mtc = mtc;
            this.fourn = fournisseur;
            this.date = date;
            this.banq = banq;
            Raz();
        }


        private void Raz()
        {
            // Any exception is reported through ClassErreur with the current company name and code
            // 602 instead of being rethrown.
            try
            {
                datelabel1.Text = date.ToShortDateString();
                lieulabel1.Text = Class_societe._bdis;
                fournlabel3.Text = "**"+fourn+"***";

                // For an amount of 12.5 this shows "*12.50*".
                mtchiffrelabel2.Text = "*" + mtc.ToString("0.00") + "*";
                string mtLet1 = Form_saisie_cheque.Convertir(Convert.ToDouble(mtc));
                string mtLet = mtLet1;
                string s="";
                char[] c ={ ' ', '-' };

                if (banq == BR)
                {
                    longMax1 = 53;
                    longMax2 = 53;
                }

                // Only amounts in words longer than the first line are split at a word boundary;
                // shorter ones stay whole on the first line.
                if (mtLet1.Length > longMax1)
                {
                    int i = 0;
                  
                // Advances i while the next space or hyphen at or after i lies before longMax1, so
                // i stops one past the last such separator. Example: separators at 5, 10 and 60
                // with longMax1 = 53; i stops at 11, the first line takes 11 characters and the
                // rest starts at index 11.
                while(mtLet1.IndexOfAny(c, i) >= 0 && mtLet1.IndexOfAny(c, i) < longMax1)
                    {
                        i++;
                    }
                    mtLet ="**"+ mtLet1.Substring(0, i);
                    // When no split happens, s stays empty and the second line becomes all
                    // asterisks.
                    s = mtLet1.Substring(i, mtLet1.Length - i);
                }
                while (mtLet.Length < longMax1) mtLet += "*";




                while (s.Length < longMax2) s += "*";


                mtLet1label2.Text = mtLet;
                mtLet2label1.Text = s;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + @" " + @"602");
            }
        }

        private void Imprimer()
        {
            // Hides the background picture so it is not printed with the labels.
            pictureBox1.Hide();
            PrintForm printForm = new PrintForm(this, true);
            printForm.Print(this, true); 
        }

        /// <summary>
        /// Envoie le chèque à l'imprimante sous forme de commandes brutes
        /// </summary>
        private void ImprimEpson()
        {
            try
            {
                string printer="";
                string localCMD="";

                if (banq == BR)
                { 
                    int l1 = 61;
                    // l2 and l3 are the blank indents that push the place and the date to the
                    // right.
                    int l2 = 62;
                    int l3 = 62;
                    // Six spaces plus the payee, padded to 61 characters, so the double-height
                    // amount that follows starts at column 61 on the same line.
                    string s = "      " + fournlabel3.Text.Trim();

                    //Formatage pour imprimer dans les espaces impartis.
                    while (s.Length < l1) s += " ";

                    //Formatage pour imprimer dans les espaces impartis.
                    string s1 = " ";
                    while (s1.Length < l2) s1 += " ";

                    //Formatage pour imprimer dans les espaces impartis.
                    string s2 = " ";
                    while (s2.Length < l3) s2 += " ";

                    // Sequence: reset, slip mode, page mode with direction, area and origin, then
                    // the two word lines, the payee line with the amount in double height, place
                    // and date with their own line spacing, form feed, slip release and standard
                    // mode.
                    localCMD = reset + slip + esc + "c1" + (char)4 + page_mode +
                    top_to_bottom + print_area + origineX + origineY + dx + dy +
                    lspace + '&' + lf +
                    lf + mtLet1label2.Text.Trim() + lf + mtLet2label1.Text.Trim() + lf + s + dbh +
                    mtchiffrelabel2.Text.Trim() + mode_simple + defaultlspace + lf + lf + s1 + lieulabel1.Text.Trim()
                    + lspace + '&' + lf + s2 + datelabel1.Text.Trim() + defaultlspace + ff + release + mode_normal;
                }

                   // Keeps the last installed printer whose lower-cased name contains the model
                   // string.
                   foreach (string printer1 in PrinterSettings.InstalledPrinters)
                   {
                       //Détecter l'imprimante Epson.
                       if (printer1.ToLower().Contains("epson tmh-h6000iv"))
                       {
                           printer = printer1;
                       }
                   }

                   // Sends the string as raw data, bypassing the form's own drawing.
                   ClassImpressionDonneesBrutes.SendStringToPrinter(printer, localCMD);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + @" " + @"602");
            }
        }

        #region Evènement ImprimEpson

        /// <summary>
        /// Envoi des données brutes à l'imprimante
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimEpson();
        }
        #endregion


        #region commandes pour Epson tm-69    (à valider suivant les versions de pilotes)

        /// <summary>
        /// string control codes
        /// </summary>
        public static string reset = "\x1B" + "@"; // printer reset
        public static string slip = "\x1B" + "c0" + (char)4; // slip waits until load, slip mode        
        public static string release = "\x1B" + "c0" + (char)2; // release slip from printing potion (the printed area)

        /// <summary>
        /// Selects black color
        /// </summary>
        public static string noir = "\x1B" + "r" + (char)0;

        /// <summary>
        /// Double high + large.
        /// </summary>
        public static string dbhl = "\x1B" + "!" + "1";

        /// <summary>
        /// Double high print.
        /// </summary>
        public static string dbh = "\x1B" + "!" + (char)16;

        /// <summary>
        /// Double large.
        /// </summary>
        public static string dbl = "\x1B" + "!" + "!";

        /// <summary>
        /// Simple mode (12 x 24, 20 chars per line).
        /// </summary>
        public static string mode_simple = "\x1B" + "!" + (char)2;

        /// <summary>
        /// Red color (if applicable, when red ribbon installed).
        /// </summary>
        public static string rouge = "\x1B" + "r" + (char)1;

        public static string cut = "\n\n\n\n\n\n" + "\x1B" + "i";

        /// <summary>
        /// Static fields initialise in textual order, so esc must stay above page_mode, lspace and
        /// the others built from it, or they would start with an empty string instead of ESC.
        /// </summary>
        public static string esc = "\x1B";

        /// <summary>
        /// Page mode (top to bottom)
        /// </summary>
        public static string page_mode = esc + @"L";
        public static string top_to_bottom = esc + @"T" + (char)3;
        public static string print_area = esc + @"W";

        /// <summary>
        /// origine cordonnées
        /// </summary>
        public static string origineX = (char)0 + "" + (char)0;
        public static string origineY = (char)0 + "" + (char)0;

        /// <summary>
        /// longueur en pixel de l'imprimé
        /// </summary>
        public static string dx = (char)250 + "" + (char)2;

        /// <summary>
        ///  hauteur en pixel de l'imprimé
        /// </summary>
        public static string dy = (char)170 + "" + (char)3;


        /// <summary>
        /// Form feed, which ends the page-mode block before the slip is released.
        /// </summary>
        public static string ff = ((char)12).ToString();
        public static string defaultlspace = esc + "2";
        /// <summary>
        /// ESC '3' sets the line spacing from the byte that follows, supplied as '&amp;' in
        /// ImprimEpson; ESC '2' restores the default spacing.
        /// </summary>
        public static string lspace = esc + "3";
        public static string mode_normal = esc + "S";


        #endregion

    }
}
