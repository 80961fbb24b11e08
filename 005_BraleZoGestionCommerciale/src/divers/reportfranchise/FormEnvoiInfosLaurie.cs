/*
 * On a button click, five lookup tables are loaded into fields, then the last seven days are
 * processed one by one, newest first. For each day, the day's sales are queried and two
 * semicolon-separated ASCII CSV files are written to the working directory: a header file with one
 * line per ticket, and a line file with one line per sale of nonzero quantity. Each file is
 * uploaded by SFTP as soon as it is closed. GenererFichierVentes reads the lookup tables that
 * CreerFichiers fills, so CreerFichiers must run first. Generation errors go to ClassErreur, and
 * upload errors go to REPORT_ETIQUETTE.TXT and a message box.
 */
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using Renci.SshNet;
using static BraleZo.GestionCommerciale.ClassTechnique;

namespace BraleZo.GestionCommerciale.divers.reportfranchise
{
    public class FormEnvoiInfosLaurie : Form
    {

        int num_fourn_laurie = 0;

        private System.ComponentModel.IContainer components = null;
        private Button button1;

        /// <summary>
        /// This value starts both CSV file names and is the second field of every written row.
        /// </summary>
        string codsite = "S003";//7 num site fourni
        /// <summary>
        /// GenererFichierVentes resets this to "01" before building each row, so every row carries
        /// "01" whatever the field held before.
        /// </summary>
        string caisse = "01";//2 caisse fixe
        string separateur = ";";
        /// <summary>
        /// These five tables are replaced by CreerFichiers and then queried with DataTable.Select
        /// for each sales row in GenererFichierVentes.
        /// </summary>
        DataTable dtclients = new DataTable();
        DataTable dtutil = new DataTable();
        DataTable dtarticleLaurie = new DataTable();
        DataTable dttva = new DataTable();
        DataTable dtref = new DataTable();

        public FormEnvoiInfosLaurie()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Gives twelve digits: year, month, day, hour and minute on a 24-hour clock, with no
        /// separators, for the date field of each row.
        /// </summary>
        private string DateToString(DateTime date)
        {
            try
            {
                return date.ToString("yyyyMMddHHmm");

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + version);
                return "";
            }

        }
        /// <summary>
        /// The "0.0000" format always gives four decimals and no thousands separator. Replacing the
        /// comma means a culture with a comma decimal mark still writes a dot, so 12.5 becomes
        /// "12.5000" rather than "12,5000".
        /// </summary>
        private string Monetaire(decimal mt)
        {
            try
            {
                return mt.ToString("0.0000").Replace(",", ".");
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + version);
                return "";
            }

        }

        /// <summary>
        /// One connection serves all five lookup queries. Each table is replaced by a new DataTable
        /// before Fill, so clicking the button twice does not append duplicate rows. An exception
        /// in any query or day stops the remaining days.
        /// </summary>
        void CreerFichiers()
        {
            try
            {

                var cnbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnbd.Cmd.CommandText = "select * from client_credit join personne on pers_id=cc_pers ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                dtclients = new DataTable();
                cnbd.DataAdapter.Fill(dtclients);

                cnbd.Cmd.CommandText = "select * from utilisateur ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                dtutil = new DataTable();
                cnbd.DataAdapter.Fill(dtutil);

                cnbd.Cmd.CommandText = "select * from article_laurie ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                dtarticleLaurie = new DataTable();
                cnbd.DataAdapter.Fill(dtarticleLaurie);

                cnbd.Cmd.CommandText = "select * from tva ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                dttva = new DataTable();
                cnbd.DataAdapter.Fill(dttva);

                cnbd.Cmd.CommandText = "select * from ref_article ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                dtref = new DataTable();
                cnbd.DataAdapter.Fill(dtref);

                DateTime date=DateTime.Today;
                // i runs from 0 to 6, so the files cover today and the six days before
                // it, newest first.
                for (int i=0;i<7;i++)
                {
                    GenererFichierVentes(date.AddDays(-i));
                }
                

                
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + version);
            }
            
        }
        /// <summary>
        /// Returns true once both files are written and an upload has been attempted. Envoyer_fic
        /// catches its own errors, so a failed upload still yields true.
        /// </summary>
        private bool GenererFichierVentes(DateTime date)
        {
            StreamWriter sw = null;
            try
            {
                var cnbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                DateTime debut = date.Date;
                // The date comes from DateTime.Today at midnight, so debut to fin is the half-open
                // range from that midnight to the next one.
                DateTime fin = date.AddDays(1);
                cnbd.AjouterParam("@fournisseur", num_fourn_laurie);
                cnbd.AjouterParam("@deb", debut);
                cnbd.AjouterParam("@fin", fin);
                // Sorting by v_ticket keeps each ticket's rows together, which both loops rely on:
                // they detect a new ticket only when the value changes from the previous row.
                cnbd.Cmd.CommandText = "select *  from vente join article on v_art=art_id "
                                + " left join facture_vente on v_fac=fv_fac_num "
                                + " left join bon_liv_vente on v_bl=blv_id "
                                + " where v_date>=@deb and v_date<@fin "
                                + " order by v_ticket, v_id_seq, v_date asc ";
                cnbd.DataAdapter.SelectCommand = cnbd.Cmd;
                DataTable dtven = new DataTable();
                cnbd.DataAdapter.Fill(dtven);


                string nomfic = codsite + "_VENTE_ENTETE_" + date.ToString("yyyyMMdd") + ".csv";
                // The file name is relative, so it is created in the current working directory.
                // Passing false overwrites a file from an earlier run for the same day.
                sw = new StreamWriter(nomfic, false, Encoding.ASCII);

                // Starting from 0, the first row always opens a header unless its ticket is itself
                // 0. Rows with ticket 0 never produce a header line.
                double ticket = 0;
                foreach (DataRow dr in dtven.Rows)
                {
                    if (ticket != Convert.ToDouble(dr["v_ticket"]))
                    {
                        ticket = Convert.ToDouble(dr["v_ticket"]);

                        string date_ticket = DateToString(Convert.ToDateTime(dr["v_date"]));
                        caisse = "01";

                        // If v_util has no matching user, indexing [0] throws, which ends the
                        // whole day in the catch and returns false.
                        string num_commercial = dtutil.Select("util_id=" + dr["v_util"])[0]["util_login"].ToString().Trim();

                        //un numero identifiabel du ticket de caisse - chaque info different des autres dans le fichier doit etre considéré comme un ticket
                        string numticket = ticket.ToString().Trim();
                        // Keeps only the last ten characters, so ticket 123456789012 becomes
                        // "3456789012".
                        if (numticket.Length > 10)
                        {
                            numticket = numticket.Substring(numticket.Length - 10, 10);
                        }
                        string client = "";
                        string code_postal = "";
                        // The invoice customer takes priority over the delivery-note customer.
                        // With neither, both the client field and the postal-code field stay
                        // empty.
                        if (dr["fv_cli"].ToString().Trim().Length > 0)
                        {
                            client = dr["fv_cli"].ToString().Trim();

                        }
                        else if (dr["blv_cli"].ToString().Trim().Length > 0)
                        {
                            client = dr["blv_cli"].ToString().Trim();
                        }
                        if (client.Trim().Length > 0 && dtclients.Select("cc_id=" + client).Length > 0)
                        {
                            code_postal = dtclients.Select("cc_id=" + client)[0]["pers_cpost"].ToString();

                        }
                        // The header has eight fields: the literal LAURIE, the site code, date,
                        // till, user login, ticket, customer and postal code.
                        string label_entete = "LAURIE" + separateur + codsite + separateur + date_ticket + separateur + caisse + separateur + num_commercial + separateur + numticket + separateur + client + separateur + code_postal;
                        sw.WriteLine(label_entete);
                    }

                }
                // A lone ";" line is always written, so a day with no sales still produces and
                // uploads a file containing only that line.
                sw.WriteLine(";");
                sw.Flush();
                sw.Close();
                sw = null;
                // The header file is uploaded before the line file is built, so a later failure
                // still leaves the header sent.
                Envoyer_fic(nomfic);


                nomfic= codsite + "_VENTE_LIGNE_" + date.ToString("yyyyMMdd") + ".csv";
                sw = new StreamWriter(nomfic, false, Encoding.ASCII);

                ticket = 0;
                int numligne = 0; ;
                foreach (DataRow dr in dtven.Rows)
                {
                    if (ticket != Convert.ToDouble(dr["v_ticket"]))
                    {
                        ticket = Convert.ToDouble(dr["v_ticket"]);
                        numligne = 0;
                    }
                    decimal qte = Convert.ToDecimal(dr["v_qte"]);

                    // Skipping zero quantities also keeps the divisions by qte below from throwing
                    // DivideByZeroException.
                    if (qte!=0)
                    {
                        numligne++;

                        string date_ticket = DateToString(Convert.ToDateTime(dr["v_date"]));
                        caisse = "01";

                        string num_commercial = dtutil.Select("util_id=" + dr["v_util"])[0]["util_login"].ToString().Trim();

                        //un numero identifiabel du ticket de caisse - chaque info different des autres dans le fichier doit etre considéré comme un ticket
                        string numticket = ticket.ToString().Trim();
                        if (numticket.Length > 10)
                        {
                            numticket = numticket.Substring(numticket.Length - 10, 10);
                        }

                        string numligneart = numligne.ToString();
                        // The internal article id is used as the code unless article_laurie maps
                        // the article to its own al_code.
                        string gencode = dr["v_art"].ToString();
                        if (dtarticleLaurie.Select("al_art=" + dr["v_art"].ToString()).Length > 0)
                        {
                            gencode = dtarticleLaurie.Select("al_art=" + dr["v_art"].ToString())[0]["al_code"].ToString().Trim();
                        }
                        // Per-unit prices are derived by dividing row totals by the quantity. With
                        // v_ht 30, v_tva 6 and qte 3, pnht is 10, pttc is 12 and montant is 36.
                        decimal puht = Convert.ToDecimal(dr["v_pruht"])/qte;
                        decimal pnht = Convert.ToDecimal(dr["v_ht"])/qte;
                        decimal tva = Convert.ToDecimal(dttva.Select("tva_id="+dr["v_ctva"])[0]["tva_taux"]);
                        decimal pttc = (Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]))/qte;
                        decimal artpuvttc= Convert.ToDecimal(dr["art_puvttc"]);

                        decimal remise = Convert.ToDecimal(dr["v_remise"]);
                        decimal montant= Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);

                        // The reference is al_gencode_principal for a mapped article, otherwise
                        // the first ra_ref found for the article, otherwise empty.
                        string refer = "";
                        if (dtarticleLaurie.Select("al_art=" + dr["v_art"].ToString()).Length>0)
                        {
                            refer = dtarticleLaurie.Select("al_art=" + dr["v_art"].ToString())[0]["al_gencode_principal"].ToString().Trim();
                        }
                        else if(dtref.Select("ra_art="+ dr["v_art"].ToString()).Length>0)
                        {
                            refer = dtref.Select("ra_art=" + dr["v_art"].ToString())[0]["ra_ref"].ToString();
                        }
                        // Sixteen fields: the eight header fields (minus customer and postal
                        // code), plus line number, article code, quantity, unit price before
                        // discount, net unit price, tax rate, unit price with tax, catalogue price
                        // with tax, discount, line total with tax, and reference.
                        string labelavecqte = "LAURIE" + separateur + codsite + separateur + date_ticket + separateur + caisse + separateur + num_commercial + separateur
                                + numticket + separateur + numligneart + separateur + gencode + separateur + Monetaire(qte)+ separateur 
                                + Monetaire(puht)+ separateur + Monetaire(pnht) + separateur + Monetaire(tva) + separateur + Monetaire(pttc) + separateur
                                + Monetaire(artpuvttc) + separateur + Monetaire(remise)+ separateur + Monetaire(montant) + separateur + refer
                                ;
                        sw.WriteLine(labelavecqte);
                    }
                }
                sw.Flush();
                sw.Close();
                sw = null;
                Envoyer_fic(nomfic);

                return true;
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + version);
                return false;
            }
            finally
            {
                // After a normal close sw is null, so this only closes a writer left open by an
                // exception.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Uploads one file to a fixed host with fixed credentials, under "/s003-prod-out/"
        /// followed by the given name. Callers pass a bare file name, so the remote name matches
        /// the local one. Exceptions are caught here and never reach the caller.
        /// </summary>
        public static void Envoyer_fic(string fil)
        {
            string inputfil = fil;
            
            try
            {

                var host = "203.0.113.10";
                var username = "S003";
                var password = "<SFTP_PASSWORD>";
                using (var client = new SftpClient(new ConnectionInfo(host, "sftp", new AuthenticationMethod[] { new PasswordAuthenticationMethod(username, password) })))
                {
                    client.Connect();
                    using (FileStream fs = File.OpenRead(fil))
                    {
                        client.UploadFile(fs, "/s003-prod-out/"+fil, true);
                    }
                    client.Disconnect();

                }

            }
            catch (IOException ioe)
            {
                // In this branch the failure is logged before the message box appears. In the
                // general branch below it is logged only after the user closes the box.
                ecrire_echec(inputfil, ioe.ToString());

                System.Windows.Forms.MessageBox.Show(ioe.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                ecrire_echec(inputfil, ex.ToString());
            }

        }

        /// <summary>
        /// Appends a timestamped success line, then deletes the file and the companion whose name
        /// has every "dat" replaced by "flg".
        /// </summary>
        private static void ecrire_succes(string fil)
        {
            string inputfil1 = fil;
            System.IO.StreamWriter file = System.IO.File.AppendText("REPORT_ETIQUETTE.TXT");
            file.WriteLine("succès " + fil + " : " + DateTime.Now.ToString());
            file.Flush();
            file.Close();
            System.IO.File.Delete(inputfil1.Replace("dat", "flg"));
            System.IO.File.Delete(inputfil1);
        }

        /// <summary>
        /// File.AppendText creates REPORT_ETIQUETTE.TXT in the working directory if it is absent.
        /// It records the file name, the time, then the full exception text.
        /// </summary>
        private static void ecrire_echec(string fil, string mess)
        {
            System.IO.StreamWriter file = System.IO.File.AppendText("REPORT_ETIQUETTE.TXT");
            file.WriteLine("Echec " + fil + " : " + DateTime.Now.ToString());
            file.WriteLine(mess);
            file.Flush();
            file.Close();
        }

        /// <summary>
        /// Runs on the UI thread, so the window stops responding while all fourteen files are built
        /// and uploaded.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {

            CreerFichiers();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The only control is the button that starts file creation through Button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(240, 55);
            this.button1.TabIndex = 0;
            this.button1.Text = "creer fichiers";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // FormEnvoiInfosLaurie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.button1);
            this.Name = "FormEnvoiInfosLaurie";
            this.Text = "FormEnvoiInfosLaurie";
            this.ResumeLayout(false);
        }
    }
}
