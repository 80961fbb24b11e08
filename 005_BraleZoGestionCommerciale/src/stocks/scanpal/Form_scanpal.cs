/*
 * Exports article references to a file and drives a Scanpal handheld through external programs in
 * the scanpal folder. Each time the form opens, it writes one "ref,label" line per article
 * reference to scanpal\stk.txt. Two top buttons switch between a loading panel (send the program
 * or the stock file) and a return panel (receive the capture, then process it). Each launcher
 * reads the port and speed editors, builds a comma-joined argument string and starts an executable
 * without waiting. TRAITER therefore needs a finished return file; it copies that file under a
 * timestamped name and opens Form_traitement_scanpal on the copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using System.Diagnostics;

namespace BraleZo.GestionCommerciale.stocks.scanpal
{
    public partial class Form_scanpal : Form
    {
        /// <summary>
        /// Relative folder for the executables and exchanged files, resolved against the current
        /// directory. It is static and writable, so changing it alters later launch paths, but
        /// nom_fichier_retour of an existing form keeps the value from construction.
        /// </summary>
        public static string rep = "scanpal\\";
        /// <summary>
        /// A constant of its own that does not follow rep.
        /// </summary>
        public const string fichier = "scanpal\\stk.txt";
        public const string nom_fichier_retour_base = "scanpal.txt";
        /// <summary>
        /// Built when the form is created: "scanpal\\" + "scanpal.txt" gives
        /// "scanpal\\scanpal.txt". 232_READ.exe is told to write this file and traiter copies it.
        /// </summary>
        string nom_fichier_retour = rep + nom_fichier_retour_base;
        /// <summary>
        /// Port and speed codes as text. Each launcher overwrites both from the editors before
        /// building its arguments, so these starting values are never passed on.
        /// </summary>
        string comport = "1";
        string baudrate = "1";


        public Form_scanpal()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Runs the export at every opening so the stock file matches the database before the
            // user sends it.
            raz();
        }

        private void raz()
        {
            try
            {
               // These texts replace the designer ones, which contain a literal backslash-n
               // instead of line breaks.
               text_charge_prog_ultraLabel3.Text ="PAS UTILE SI VOUS AVEZ DEJA 1.INVENTAIRE\nSur le Scanpal : \n-Sélectionnez : \"3.Utilitaires\"\n-Puis      \"6.Charger programme\"\n\n Enfin cliquez sur le bouton \"Charger\" ci dessous.";
               text_maj_stock_ultraLabel3.Text ="Pour mettre a jour les codes articles sur le Scanpal : \n-Sélectionnez : \"3.Utilitaires\"\n-Puis      \"8.Maj fichier stock\"\n\n Enfin cliquez sur le bouton \"MISE A JOUR\" ci dessous et attendez le message final.";
               text_retour_ultraLabel4.Text = "Pour transférer le résultat de la saisie vers le PC : \n-Cliquez sur le bouton \"RETOUR\"  ci dessous\n\n-Puis   sur le Scanpal   \"2.Transférer\"";
               text_copie_ultraLabel3.Text ="Pour lancer le traitement : \n-Une fois le retour terminé, \n Cliquez sur le bouton \"TRAITER\"  ci dessous";

                charger_articles();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }
        private void charger_articles()
        {
            StreamWriter sw = null;

            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The join yields one row per reference. An article with two references gives two
                // lines, and one with no reference gives none.
                bd.Cmd.CommandText = "select art_libelle  ,art_capacite,art_unite  ,ra_ref  from article join ref_article on ra_art=art_id ";

                DataTable dt = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                string libel = "";

                // The old export is deleted first so that AppendText starts an empty file instead
                // of adding to the previous one.
                if (File.Exists(fichier.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    File.Delete(fichier.Replace('\\', Path.DirectorySeparatorChar));
                }

                sw = File.AppendText(fichier);

                foreach (DataRow ligne in dt.Rows)
                {
                    // Commas become dots in the label and capacity, so the only comma left
                    // separates the reference from the text. For ref "123", label "Vin rouge",
                    // capacity "0,75" and unit "L", the line is "123,Vin rouge 0.75 L". The unit
                    // is not altered.
                    libel = ligne["art_libelle"].ToString().Trim().Replace(",", ".")
                            + " "
                            + ligne["art_capacite"].ToString().Trim().Replace(",", ".")
                            + " "
                            + ligne["art_unite"].ToString().Trim();
                    sw.WriteLine(ligne["ra_ref"].ToString().Trim()  + "," + libel);
                }
                sw.Flush();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
            finally
            {
                // Closing in finally releases the file even when the query or a write throws, so
                // the next opening can delete it.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        private void charger_prog()
        {
            try
            {
                comport = com_ultraNumericEditor1.Value.ToString();
                baudrate = vit_ultraNumericEditor1.Value.ToString();

                // With both editors at 1 this gives "scanpal\\Inventaire.ATX,1,1": program file,
                // port code, speed code.
                string param = rep + "Inventaire.ATX" +
                                       "," + comport +
                                       "," + baudrate;
                // Process.Start returns once the program has started; neither the end of the load
                // nor its result is checked.
                Process.Start(rep + "ATX_Load.exe", param);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }
        private void maj_stk()
        {
            try
            {
                comport = com_ultraNumericEditor1.Value.ToString();
                baudrate = vit_ultraNumericEditor1.Value.ToString();

                // Sends the file written by charger_articles; rep + "stk.txt" matches fichier only
                // while rep is "scanpal\\".
                string param = rep + "stk.txt" +
                                       "," + comport +
                                       "," + baudrate;

                //     8 = stk

                Process.Start(rep + "DLOOKUP.exe", param);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }
        private void retour()
        {
            try
            {
                comport = com_ultraNumericEditor1.Value.ToString();
                baudrate = vit_ultraNumericEditor1.Value.ToString();

                // With defaults this gives "scanpal\\scanpal.txt,1,1,1,1,1,0,0"; the trailing
                // values are passed unchanged.
                string param = nom_fichier_retour +
                                       "," + comport +
                                       "," + baudrate +
                                       ",1,1,1" +
                                       ",0,0";

                Process.Start(rep + "232_READ.exe", param);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }
        private void traiter()
        {
            try
            {
                int type_traitement = 1;
                // Slashes and colons from the date and time become underscores so they are valid
                // in a file name, giving scanpal\scanpal_<date>_<time>.txt. The exact shape
                // follows the culture's date and time formats.
                string nom_fichier2 = nom_fichier_retour.Replace(".txt", "") +
                             "_" + DateTime.Now.ToShortDateString().Replace("/", "_") +
                             "_" + DateTime.Now.ToLongTimeString().Replace(":", "_") + ".txt";

                // Processing works on a copy, so a later RETOUR can overwrite scanpal.txt without
                // losing this capture. File.Copy throws if the return file is missing or the copy
                // name already exists, and the catch below reports it.
                File.Copy(nom_fichier_retour, nom_fichier2);

                Form_traitement_scanpal form = new Form_traitement_scanpal(nom_fichier2, type_traitement);
                // ShowDialog blocks this form until the processing window is closed.
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }


        /// <summary>
        /// Both panels occupy the same area, so showing one and hiding the other leaves a single
        /// set of steps visible.
        /// </summary>
        private void charge_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                charge_ultraPanel1.Show();
                charge_ultraPanel1.BringToFront();
                retour_ultraPanel1.Hide();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }

        

        private void transf_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                retour_ultraPanel1.Show();
                retour_ultraPanel1.BringToFront();
                charge_ultraPanel1.Hide();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Numero_version);
            }
        }

        private void copie_ultraButton1_Click(object sender, EventArgs e)
        {
            traiter();
        }

        

        private void retour_ultraButton2_Click(object sender, EventArgs e)
        {
            retour();
        }

        private void charger_prog_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_prog();
        }

        private void maj_stk_ultraButton1_Click(object sender, EventArgs e)
        {
            maj_stk();
        }
       
    }
}
