/*
 * Prints and reprints sales documents for the sales view form, and reverses selected sales lines.
 * Two static methods turn a menu order, read from the commande_menu tables, into a kitchen ticket.
 * One buffers raw bytes for a serial port; the other builds a string with Class_ticket markers for
 * one or two raw USB printers. The two Impr_note_de_prix overloads find sale rows in the in-memory
 * vente_vetement table, either by a time window around a timestamp or by delivery note number,
 * then choose a title, client and payment text and open Form_edit_doc or, outside cash-register
 * mode, Form_edit_fac. Contrepasser writes negated copies of the selected grid rows into vente
 * inside one transaction and then refreshes the form through Raz; each method catches exceptions
 * and passes them to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Variables;
using System.IO.Ports;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.Printings;
using System.IO;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes : Form
    {

        #region Fonctions

        /// <summary>
        /// Prints a menu order on the serial ticket printer held in Class_params.port_tik. It reads
        /// the order header, its menus and their chosen articles, writes them into a byte buffer
        /// and sends the buffer in one call; the port is closed in finally whatever happens.
        /// </summary>
        public static void Impr_ticket_menu_COM(int com_id)
        {
            try
            {
                // One ClassBD and its single @com_id parameter serve all three queries. Only
                // CommandText changes between Fill calls, so the parameter is added once, before
                // the first query.
                ClassBD Requete = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Requete.AjouterParam("@com_id", com_id);
                Requete.Cmd.CommandText = "select * from commande_menu where com_id=@com_id";
                DataTable dt_c = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_c);
                // Header row of the order; if com_id matches nothing, Rows[0] throws and the catch
                // below logs it, so nothing is printed.
                DataRow dr_c = dt_c.Rows[0];
                // Menus of the order in the order they were entered; comm_ordre also tells apart
                // two lines of the same menu.
                Requete.Cmd.CommandText = "select * from commande_menu_menu where comm_commande=@com_id order by comm_ordre asc ";
                DataTable dt_m = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_m);
                // All article choices of the order, joined to their rubric so rmg_libelle is
                // available. They are sorted by the menu line's position and then by the rubric's
                // own order, so choices print grouped by menu, with rubrics in their configured
                // sequence.
                Requete.Cmd.CommandText = "select * from commande_menu_menu_article join rubrique_menu_general on rmg_id=cmma_rubrique  where cmma_commande=@com_id order by cmma_ordre_commande asc,rmg_ordre asc ";
                DataTable dt_p = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_p);
                // Checked only after the three queries, so the database is read even when no
                // ticket printer is set on this workstation.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "") { MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !"); return; }
                string texte = "";
                if (Class_params.port_tik.IsOpen == false) { Class_params.port_tik.Open(); }
                // The whole ticket is assembled in memory first and sent to the port in one Write
                // at the end, so an exception while formatting sends nothing.
                System.IO.MemoryStream memorystream = new System.IO.MemoryStream();
                // ASCII is the encoding this writer uses to turn every char array below into
                // bytes.
                System.IO.BinaryWriter binary = new System.IO.BinaryWriter(memorystream, System.Text.Encoding.ASCII);
                // Control sequences are kept as char arrays and always written with an explicit
                // count equal to their length: 3, or 2 for line ends and coupe_simple.
                char[] char_retour_chariot = { '\x0D', '\x0A' };
                char[] char_avance_papier = { '\x1B', 'J', '\xFA' };
                char[] char_coupe_papier = { '\x1B', 'r', (char)0 };
                // The sequence held in char_coupe_papier is the first thing sent, before any text.
                binary.Write(char_coupe_papier, 0, 3);
                char[] doubleheight = { '\x1B', '!', '\x10' };
                char[] char_font_12 = { '\x1B', '!', '\x01' };

                // Each text line is written as its chars followed by char_retour_chariot.
                // char_font_12 is sent again before separators, so the doubleheight sequence used
                // for the title covers only the title line.
                binary.Write(char_font_12, 0, 3);
                binary.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                binary.Write(char_retour_chariot, 0, 2);
                binary.Write(doubleheight, 0, 3);
                texte = "      COMMANDE MENU";
                binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                binary.Write(char_retour_chariot, 0, 2);
                binary.Write(char_font_12, 0, 3);
                binary.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                binary.Write(char_retour_chariot, 0, 2);
                texte = "CLIENT : " + dr_c["com_nom"].ToString();
                binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                binary.Write(char_retour_chariot, 0, 2);
                // Table, number and date print only when the column is neither blank nor "0", so a
                // zero is treated as absent. Example: com_table "0" prints no TABLE line, while
                // "12" prints "TABLE : 12".
                if (dr_c["com_table"].ToString().Trim() != "" && dr_c["com_table"].ToString().Trim() != "0")
                {
                    texte = "TABLE : " + dr_c["com_table"].ToString();
                    binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    binary.Write(char_retour_chariot, 0, 2);
                }
                if (dr_c["com_num"].ToString().Trim() != "" && dr_c["com_num"].ToString().Trim() != "0")
                {
                    texte = "NUM : " + dr_c["com_num"].ToString();
                    binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    binary.Write(char_retour_chariot, 0, 2);
                }
                if (dr_c["com_date"].ToString().Trim() != "" && dr_c["com_date"].ToString().Trim() != "0")
                {
                    // Date and time use the current culture's short formats, separated by two
                    // spaces.
                    DateTime dt = Convert.ToDateTime(dr_c["com_date"]);
                    texte = dt.ToShortDateString() + "  " + dt.ToShortTimeString();
                    binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    binary.Write(char_retour_chariot, 0, 2);

                }
                binary.Write(char_retour_chariot, 0, 2);
                binary.Write(char_font_12, 0, 3);

                binary.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                binary.Write(char_retour_chariot, 0, 2);
                // Each menu line prints its menu name prefixed by "-", followed by its article
                // choices.
                foreach (DataRow dr_m in dt_m.Rows)
                {
                    int comm_menu = Convert.ToInt32(dr_m["comm_menu"]);
                    int ordre = Convert.ToInt32(dr_m["comm_ordre"]);
                    binary.Write(char_retour_chariot, 0, 2);
                    // The menu's name comes from the in-memory article table, keyed by art_id =
                    // comm_menu. An id missing there makes Select return no rows, so [0] throws
                    // and the catch ends the ticket.
                    DataRow dr_menu = Class_params.data.gestion_comm1.article.Select("art_id=" + comm_menu.ToString())[0];
                    texte = "-" + dr_menu["art_libelle"].ToString() + "";
                    binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    binary.Write(char_retour_chariot, 0, 2);
                    // Only choices with the same menu id and the same comm_ordre print under this
                    // line, so ordering one menu twice gives two separate blocks. Example: menu 40
                    // at ordre 1 and again at ordre 3 shows each block's own choices.
                    foreach (DataRow dr_p in dt_p.Select("cmma_menu=" + comm_menu.ToString() + " and cmma_ordre_commande=" + ordre.ToString()))
                    {
                        // Article label: the name, then the capacity text when it is non-blank and
                        // nonzero, then the unit when non-blank. Example: "Coca", 33, "cl" gives
                        // "Coca 33 cl"; with capacity 0 it gives "Coca cl".
                        DataRow dr_article = Class_params.data.gestion_comm1.article.Select("art_id=" + dr_p["cmma_article"].ToString())[0];
                        string libelle = dr_article["art_libelle"].ToString();
                        if (dr_article["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(dr_article["art_capacite"]) != 0)
                            libelle += " " + dr_article["art_capacite"].ToString().Trim();
                        if (dr_article["art_unite"].ToString().Trim() != "")
                            libelle += " " + dr_article["art_unite"].ToString().Trim();

                        // Each choice line is the rubric label followed by the article label, e.g.
                        // "Boisson : Coca 33 cl".
                        texte = dr_p["rmg_libelle"].ToString() + " : " + libelle; ;
                        binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                        binary.Write(char_retour_chariot, 0, 2);
                        // A non-blank comment on the choice gets its own line, with a leading "+".
                        if (dr_p["cmma_commentaire"].ToString().Trim() != "")
                        {
                            texte = "+" + dr_p["cmma_commentaire"].ToString().Trim();
                            binary.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                            binary.Write(char_retour_chariot, 0, 2);

                        }
                    }

                }

                // Four repeats of the char_avance_papier sequence, then coupe_simple, close the
                // ticket after the last line.
                binary.Write(char_avance_papier, 0, 3);
                binary.Write(char_avance_papier, 0, 3);
                binary.Write(char_avance_papier, 0, 3);
                binary.Write(char_avance_papier, 0, 3);
                char[] coupe_simple = { '\x1B', 'i' };
                binary.Write(coupe_simple, 0, 2);




                // Sends the full buffer to the serial port in a single call.
                Class_params.port_tik.Write(memorystream.ToArray(), 0, (int)memorystream.Length);

            }
            catch (Exception ex)
            {
                // Any failure, including a missing header or article row, is logged with the
                // company name and program version; the caller is not told.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
            finally
            {
                // Runs even after the early return for a missing printer; the null check covers
                // workstations with no serial port configured.
                if (Class_params.port_tik != null) Class_params.port_tik.Close();
            }
        }

        /// <summary>
        /// Prints the same content, in the same order, as Impr_ticket_menu_COM. Here the ticket is
        /// built as one string with Class_ticket markers and sent raw to the printer named in
        /// _usb_tik, and a second time to _usb_tik2 when that name is set.
        /// </summary>
        public static void Impr_ticket_menu_USB(int com_id)
        {
            try
            {
                // Same three queries as the serial version, sharing one @com_id parameter.
                ClassBD Requete = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Requete.AjouterParam("@com_id", com_id);
                Requete.Cmd.CommandText = "select * from commande_menu where com_id=@com_id";
                DataTable dt_c = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_c);
                DataRow dr_c = dt_c.Rows[0];
                Requete.Cmd.CommandText = "select * from commande_menu_menu where comm_commande=@com_id order by comm_ordre asc ";
                DataTable dt_m = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_m);
                Requete.Cmd.CommandText = "select * from commande_menu_menu_article join rubrique_menu_general on rmg_id=cmma_rubrique  where cmma_commande=@com_id order by cmma_ordre_commande asc,rmg_ordre asc ";
                DataTable dt_p = new DataTable();
                Requete.DataAdapter.SelectCommand = Requete.Cmd;
                Requete.DataAdapter.Fill(dt_p);
                // This check passes when either a serial port or a USB printer name is set.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "") { MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !"); return; }
                string texte = "";

                // mode_simple and dbh are inserted as text where the serial version writes
                // char_font_12 and doubleheight. Lines end with "\n" instead of CR LF.
                texte += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                texte += "----------------------------------------\n";
                texte += BraleZo.GestionCommerciale.caisse.Class_ticket.dbh;
                texte += "      COMMANDE MENU\n";
                texte += BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple;
                texte += "----------------------------------------\n";
                texte += "CLIENT : " + dr_c["com_nom"].ToString() + "\n";
                // Blank or "0" values are left out, as in the serial version.
                if (dr_c["com_table"].ToString().Trim() != "" && dr_c["com_table"].ToString().Trim() != "0")
                {
                    texte += "TABLE : " + dr_c["com_table"].ToString() + "\n";
                }
                if (dr_c["com_num"].ToString().Trim() != "" && dr_c["com_num"].ToString().Trim() != "0")
                {
                    texte += "NUM : " + dr_c["com_num"].ToString() + "\n";
                }
                if (dr_c["com_date"].ToString().Trim() != "" && dr_c["com_date"].ToString().Trim() != "0")
                {
                    DateTime dt = Convert.ToDateTime(dr_c["com_date"]);
                    texte += dt.ToShortDateString() + "  " + dt.ToShortTimeString() + "\n";

                }

                texte += "----------------------------------------\n";
                foreach (DataRow dr_m in dt_m.Rows)
                {
                    int comm_menu = Convert.ToInt32(dr_m["comm_menu"]);
                    int ordre = Convert.ToInt32(dr_m["comm_ordre"]);

                    DataRow dr_menu = Class_params.data.gestion_comm1.article.Select("art_id=" + comm_menu.ToString())[0];
                    // Each menu block starts with an empty line, then "-" and the menu name.
                    texte += "\n-" + dr_menu["art_libelle"].ToString() + "\n";

                    // Choices are matched by menu id and comm_ordre, so repeated menus stay in
                    // separate blocks.
                    foreach (DataRow dr_p in dt_p.Select("cmma_menu=" + comm_menu.ToString() + " and cmma_ordre_commande=" + ordre.ToString()))
                    {
                        DataRow dr_article = Class_params.data.gestion_comm1.article.Select("art_id=" + dr_p["cmma_article"].ToString())[0];
                        string libelle = dr_article["art_libelle"].ToString();
                        // Same label rule: name, capacity if nonzero, unit if non-blank.
                        if (dr_article["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(dr_article["art_capacite"]) != 0)
                            libelle += " " + dr_article["art_capacite"].ToString().Trim();
                        if (dr_article["art_unite"].ToString().Trim() != "")
                            libelle += " " + dr_article["art_unite"].ToString().Trim();

                        texte += dr_p["rmg_libelle"].ToString() + " : " + libelle + "\n"; ;

                        if (dr_p["cmma_commentaire"].ToString().Trim() != "")
                        {
                            texte += "+" + dr_p["cmma_commentaire"].ToString().Trim() + "\n";


                        }
                    }

                }
                // Three empty lines, then the cut marker, end the ticket.
                texte += "\n\n\n";
                texte += BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                // The same text goes to the first printer and, only when _usb_tik2 is non-blank,
                // to a second one. A failure on the first send skips the second, through the
                // catch.
                ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, texte);
                if (Class_params._usb_tik2.Trim().Length > 0)
                {
                    ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, texte);
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
            finally
            {
                // port_tik is never opened in this method; the close only applies when a serial
                // port is configured.
                if (Class_params.port_tik != null) Class_params.port_tik.Close();
            }
        }


        /// <summary>
        /// Shows the document for the sales recorded at a given moment by one workstation and user,
        /// and prints it when forece is true. heure identifies the sale, and rows are found by a
        /// narrow window around it.
        /// </summary>
        public void Impr_note_de_prix(DateTime heure, Boolean forece, int poste, int agent)
        {
            try
            {
                // AddTicks(±200000) is ±20 ms, since a tick is 100 ns. Example: heure 14:05:30.500
                // matches v_date from 14:05:30.480 to 14:05:30.520 for the given v_poste and
                // v_util. Dates enter the filter as text in dd/MM/yyyy HH:mm:ss.fff.
                string filtre1 = " v_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_date<='" + heure.AddTicks(200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_poste=" + poste.ToString() + " and v_util=" + agent.ToString();
                // Searches the form's in-memory vente_vetement table, not the database, so only
                // sales already loaded in the form can be found.
                DataRow[] rows = gestion_comm.vente_vetement.Select(filtre1);
                if (rows.Length != 0)
                {
                    DateTime date_etat_envoyer = heure;
                    string titre = "";
                    string client = "";
                    string aux = "";
                    int cc_id = 0;
                    // The payment text starts from the first row's payment mode label, when there
                    // is one.
                    if (rows[0]["mr_libelle"].ToString().Trim() != "")
                        aux = "Regle par " + rows[0]["mr_libelle"].ToString().Trim();
                    // A cheque recorded at exactly heure, to the millisecond, adds its bank and
                    // cheque number to the payment text.
                    DataRow[] rows1 = gestion_comm.cheque_encaiss.Select("ch_date='" + heure.ToString("dd/MM/yyyy HH:mm:ss.fff") + "' ");
                    if (rows1.Length != 0)
                        aux += " : " + rows1[0]["ch_banque"].ToString() + " n° " + rows1[0]["ch_num_cheq"].ToString();
                    // Sales attached to a delivery note or invoice build the client from the
                    // customer id plus either the v_divers name or the Client column, and take
                    // cc_id when it is present.
                    if (rows[0]["v_bl"].ToString().Trim() != "" || rows[0]["v_fac"].ToString().Trim() != "")
                    {
                        if (rows[0]["v_divers"].ToString().Trim() != "")
                            client = rows[0]["cc_id"].ToString() + " " + rows[0]["v_divers"].ToString();
                        else
                            client = rows[0]["cc_id"].ToString() + " " + rows[0]["Client"].ToString();
                        if (rows[0]["cc_id"].ToString().Trim() != "")
                            cc_id = System.Convert.ToInt32(rows[0]["cc_id"].ToString());
                    }
                    // With no note and no invoice, the title is a price note carrying the
                    // workstation number followed by heure as yyMMddHHmmss. Example: poste 3 gives
                    // "NOTE DE PRIX / FACTURE (3" followed by twelve digits. A delivery note
                    // number takes precedence over an invoice number.
                    if (rows[0]["v_bl"].ToString().Trim() == "" && rows[0]["v_fac"].ToString().Trim() == "")
                    {
                        titre = "NOTE DE PRIX / FACTURE (" + rows[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss") + ")";
                    }
                    else if (rows[0]["v_bl"].ToString().Trim() != "")
                    {
                        titre = "BON DE LIVRAISON " + rows[0]["v_bl"].ToString().Trim();

                        // With date_liv_bl set, the document date becomes the delivery note's date
                        // instead of heure.
                        if (Class_params.date_liv_bl)
                        {
                            date_etat_envoyer = System.Convert.ToDateTime(rows[0]["blv_date"]);
                        }
                        // Outside cash-register mode, a delivery note opens Form_edit_fac modally
                        // for that note, and the method returns without building Form_edit_doc.
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac edition = new Form_edit_fac(System.Convert.ToInt32(rows[0]["v_bl"]), true);
                            edition.ShowDialog();
                            return;
                        }

                    }
                    else if (rows[0]["v_fac"].ToString().Trim() != "")
                    {
                        titre = "FACTURE N° " + rows[0]["v_fac"].ToString().Trim();

                        if (Class_params.date_liv_bl)
                        {
                            date_etat_envoyer = System.Convert.ToDateTime(rows[0]["fv_date"]);
                        }
                        // Same for an invoice, opened by its number.
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac edition = new Form_edit_fac(System.Convert.ToInt32(rows[0]["v_fac"]));
                            edition.ShowDialog();
                            return;
                        }


                    }
                    // The client text is set again here from the Client column, replacing the
                    // value built above, so only cc_id survives from that block. When v_divers is
                    // filled, the id plus that name is used and cc_id goes back to 0.
                    client = rows[0]["Client"].ToString();
                    if (rows[0]["v_divers"].ToString().Trim() != "")
                    {
                        client = rows[0]["cc_id"].ToString() + " " + rows[0]["v_divers"].ToString();
                        cc_id = 0;
                    }
                    // Form_edit_doc receives all matched rows; the sale time heure and the
                    // possibly changed date_etat_envoyer are passed separately.
                    Form_edit_doc edit_doc = new Form_edit_doc(rows, titre, heure, client, aux, date_etat_envoyer, cc_id);
                    edit_doc.Show();
                    // With forece, the form is shown, printed at once through Imprimer(false) and
                    // disposed; otherwise it stays open for the user.
                    if (forece)
                    {
                        edit_doc.Imprimer(false);
                        edit_doc.Dispose();
                    }

                }
                else
                {
                    // When no row falls in the window, the user is told and nothing opens.
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
        }

        /// <summary>
        /// Reprints by delivery note number: finds the loaded sales rows with v_bl = bl and opens
        /// Form_edit_doc dated by the delivery note.
        /// </summary>
        public void Impr_note_de_prix(int bl)
        {
            try
            {

                string filtre1 = " v_bl=" + bl.ToString();
                DataRow[] rows = gestion_comm.vente_vetement.Select(filtre1);
                if (rows.Length != 0)
                {
                    // Starts from blv_date, so the rows must carry a delivery note date; a DBNull
                    // value makes Convert.ToDateTime throw, and the catch logs it.
                    DateTime date_etat_envoyer = Convert.ToDateTime(rows[0]["blv_date"]);
                    string titre = "";
                    string client = "";
                    string aux = "";
                    int cc_id = 0;
                    if (rows[0]["mr_libelle"].ToString().Trim() != "")
                        aux = "Regle par " + rows[0]["mr_libelle"].ToString().Trim();
                    // The cheque lookup uses the delivery note date to the millisecond, not a sale
                    // time.
                    DataRow[] rows1 = gestion_comm.cheque_encaiss.Select("ch_date='" + date_etat_envoyer.ToString("dd/MM/yyyy HH:mm:ss.fff") + "' ");
                    if (rows1.Length != 0)
                        aux += " : " + rows1[0]["ch_banque"].ToString() + " n° " + rows1[0]["ch_num_cheq"].ToString();
                    // Unlike in the time-based overload, cc_id is converted without a blank check
                    // here, so these rows need a customer id.
                    if (rows[0]["v_bl"].ToString().Trim() != "" || rows[0]["v_fac"].ToString().Trim() != "")
                    {
                        client = rows[0]["cc_id"].ToString() + " " + rows[0]["Client"].ToString();
                        cc_id = System.Convert.ToInt32(rows[0]["cc_id"].ToString());
                    }
                    // The title follows the same precedence as the other overload, without the
                    // workstation and time suffix on the price note.
                    if (rows[0]["v_bl"].ToString().Trim() == "" && rows[0]["v_fac"].ToString().Trim() == "")
                    {
                        titre = "NOTE DE PRIX / FACTURE";
                    }
                    else if (rows[0]["v_bl"].ToString().Trim() != "")
                    {
                        titre = "BON DE LIVRAISON " + rows[0]["v_bl"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            date_etat_envoyer = System.Convert.ToDateTime(rows[0]["blv_date"]);
                        }
                        // Outside cash-register mode, a delivery note opens Form_edit_fac and the
                        // method returns; the invoice branch below has no such redirect.
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac edition = new Form_edit_fac(System.Convert.ToInt32(rows[0]["v_bl"]), true);
                            edition.ShowDialog();
                            return;
                        }

                    }
                    else if (rows[0]["v_fac"].ToString().Trim() != "")
                    {
                        titre = "FACTURE N° " + rows[0]["v_fac"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            date_etat_envoyer = Convert.ToDateTime(rows[0]["fv_date"]);
                        }


                    }
                    client = rows[0]["Client"].ToString();
                    // v_divers replaces the client name only when Client contains "divers" in any
                    // letter case, e.g. "Client Divers"; cc_id is then 0.
                    if (rows[0]["Client"].ToString().ToLower().Contains("divers") && rows[0]["v_divers"].ToString().Trim() != "")
                    {
                        client = rows[0]["cc_id"].ToString() + " " + rows[0]["v_divers"].ToString();
                        cc_id = 0;
                    }
                    // When _prix_client_credit is set, the rows are found but no document is
                    // opened.
                    if (!Class_params._prix_client_credit)
                    {
                        // The delivery date is passed both as the document time and as the
                        // document date.
                        Form_edit_doc edit_doc = new Form_edit_doc(rows, titre, date_etat_envoyer, client, aux, date_etat_envoyer, cc_id);
                        edit_doc.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
        }



        /// <summary>
        /// Opens the invoice payment view for this form's caisse, without blocking, and as an MDI
        /// child of the same parent when there is one.
        /// </summary>
        private void Visu_fac()
        {
            try
            {
                Form_visu_fac_regl v_regl = new Form_visu_fac_regl(caisse);
                if (
                    this.MdiParent != null)
                    v_regl.MdiParent = this.MdiParent;
                v_regl.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
        }

        private void Selectionner_tout()
        {
            try
            {
                // GetFilteredInNonGroupByRows yields the data rows that pass the grid's current
                // filter and skips group-by rows, so rows hidden by the filter stay unselected.
                foreach (UltraGridRow ugr in ultraGrid1.Rows.GetFilteredInNonGroupByRows())
                {
                    ugr.Selected = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
        }
        #endregion


        /// <summary>
        /// Reverses the selected grid lines. For each selected line without an invoice, it inserts
        /// into vente a copy with negated amounts and deletes the matching vente_ardp row, all in
        /// one transaction, then reloads the form through Raz.
        /// </summary>
        private void Contrepasser()
        {
            try
            {
                // Allowed when the form's modifs flag is set or the user level is 1 or less;
                // otherwise the method does nothing and shows no message.
                if (modifs || Class_user._niveau <= 1)
                {
                    if (MessageBox.Show("CONTREPASSER LES LIGNES SELECTIONNEES ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // First pass, before any database access: one controlled fuel line in the
                        // selection cancels the whole operation, because such lines must be
                        // re-entered as negative sales.
                        foreach (UltraGridRow ligne in ultraGrid1.Rows)
                        {
                            if (ligne.Selected)
                            {
                                ClassArticle art = new ClassArticle(Convert.ToInt32(ligne.Cells["v_art"].Value), false, null);
                                if (art.art_type == "C" && art.cuve_controle_vente == "O")
                                {
                                    MessageBox.Show("Opération annulée ! Vous ne pouvez pas supprimer une ligne de carburant controlé à cause du registre ! vous devez la ressaisir en négatif !");
                                    return;
                                }
                            }
                        }
                        // Every parameter is created once, most of them as DBNull. v_caisse keeps
                        // the form's caisse and v_fac stays DBNull for every inserted line; all
                        // other parameters are set again for each row.
                        ClassBD Requete = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        Requete.AjouterParam("@v_caisse", caisse);
                        Requete.AjouterParam("@v_sous_caisse", DBNull.Value);
                        Requete.AjouterParam("@v_date", DBNull.Value);
                        Requete.AjouterParam("@v_art", DBNull.Value);
                        Requete.AjouterParam("@v_ref", DBNull.Value);
                        Requete.AjouterParam("@v_libelle", DBNull.Value);
                        Requete.AjouterParam("@v_famille", DBNull.Value);
                        Requete.AjouterParam("@v_qte", DBNull.Value);
                        Requete.AjouterParam("@v_pruht", DBNull.Value);
                        Requete.AjouterParam("@v_ht", DBNull.Value);
                        Requete.AjouterParam("@v_tva", DBNull.Value);
                        Requete.AjouterParam("@v_ctva ", DBNull.Value);
                        Requete.AjouterParam("@v_modp", DBNull.Value);
                        Requete.AjouterParam("@v_bl", DBNull.Value);
                        Requete.AjouterParam("@v_fac", DBNull.Value);
                        // Initial v_util value; it is replaced by each row's own v_util before
                        // that row's insert.
                        Requete.AjouterParam("@v_util", Class_user._id);
                        Requete.AjouterParam("@v_remise", DBNull.Value);
                        Requete.AjouterParam("@v_poste", DBNull.Value);
                        Requete.AjouterParam("@v_imput", DBNull.Value);
                        try
                        {
                            // The insert and the delete share one connection and transaction, so
                            // on a database error the rollback below undoes the whole run.
                            Requete.Cmd.Connection.Open();

                            Requete.Trans = Requete.Cmd.Connection.BeginTransaction();
                            Requete.Cmd.Transaction = Requete.Trans;
                            // compteur counts the inserted lines and is reported to the user after
                            // the commit.
                            int compteur = 0;
                            ClassBD.ChargerUtilCour(Requete, Class_user._id);


                            // The delete reuses the insert's parameters, matching vente_ardp on
                            // the original line's article and date and on the form's caisse.
                            string strdelete = "delete from vente_ardp where va_art=@v_art and va_date=@v_date and va_caisse=@v_caisse";
                            string strInsert = "insert into vente (v_caisse,v_sous_caisse,v_date," +
                                  " v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,  v_ctva,v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput) Values" +
                                      "(@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva " +
                                      ", @v_modp,@v_bl,@v_fac,@v_util,@v_remise,@v_poste,@v_imput)";


                            foreach (UltraGridRow ligne in ultraGrid1.Rows)
                            {
                                if (ligne.Selected)
                                {

                                    // Only lines without an invoice number are reversed. An
                                    // invoiced line shows a message and is skipped, while the loop
                                    // carries on with the other lines.
                                    if (ligne.Cells["v_fac"].Value == null || ligne.Cells["v_fac"].Value == DBNull.Value || ligne.Cells["v_fac"].Value.ToString().Trim() == "")
                                    {
                                        // The delivery note number is kept when present, so the
                                        // negative line stays tied to the same note.
                                        if (ligne.Cells["v_bl"].Value != null && ligne.Cells["v_bl"].Value != DBNull.Value && ligne.Cells["v_bl"].Value.ToString().Trim() != "")
                                        {
                                            Requete.Cmd.Parameters["@v_bl"].Value = Convert.ToInt32(ligne.Cells["v_bl"].Value.ToString());
                                        }
                                        else
                                        {
                                            Requete.Cmd.Parameters["@v_bl"].Value = DBNull.Value;
                                        }

                                        Requete.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(ligne.Cells["v_art"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_poste"].Value = Convert.ToInt32(ligne.Cells["v_poste"].Value.ToString());
                                        // The negative line keeps the original v_date, which is
                                        // also the date the vente_ardp delete matches on.
                                        Requete.Cmd.Parameters["@v_date"].Value = Convert.ToDateTime(ligne.Cells["v_date"].Value);
                                        Requete.Cmd.Parameters["@v_util"].Value = Convert.ToInt32(ligne.Cells["v_util"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(ligne.Cells["v_art"].Value.ToString());
                                        if (ligne.Cells["v_ref"].Value == null || ligne.Cells["v_ref"].Value == DBNull.Value || ligne.Cells["v_ref"].Value.ToString().Trim() == "")
                                        {
                                            Requete.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                        }
                                        else
                                            Requete.Cmd.Parameters["@v_ref"].Value = ligne.Cells["v_ref"].Value.ToString();

                                        Requete.Cmd.Parameters["@v_libelle"].Value = ligne.Cells["v_libelle"].Value.ToString();
                                        Requete.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(ligne.Cells["v_famille"].Value.ToString());
                                        // Quantity, HT amount, VAT and discount are negated, while
                                        // the unit price and VAT code keep their sign. Example:
                                        // qte 2, v_pruht 5.00, v_ht 10.00, v_tva 2.00 gives -2,
                                        // 5.00, -10.00, -2.00, so each pair of lines sums to zero.
                                        Requete.Cmd.Parameters["@v_qte"].Value = -Convert.ToDecimal(ligne.Cells["v_qte"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(ligne.Cells["v_pruht"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_ht"].Value = -Convert.ToDecimal(ligne.Cells["v_ht"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_tva"].Value = -Convert.ToDecimal(ligne.Cells["v_tva"].Value.ToString());
                                        Requete.Cmd.Parameters["@v_ctva "].Value = Convert.ToInt32(ligne.Cells["v_ctva"].Value.ToString());
                                        if (ligne.Cells["v_modp"].Value != null && ligne.Cells["v_modp"].Value != DBNull.Value && ligne.Cells["v_modp"].Value.ToString().Trim() != "")
                                        {
                                            Requete.Cmd.Parameters["@v_modp"].Value = Convert.ToInt32(ligne.Cells["v_modp"].Value.ToString());
                                        }
                                        else
                                        {
                                            Requete.Cmd.Parameters["@v_modp"].Value = DBNull.Value;
                                        }
                                        Requete.Cmd.Parameters["@v_remise"].Value = -Convert.ToDecimal(ligne.Cells["v_remise"].Value.ToString());
                                        if (ligne.Cells["v_imput"].Value != DBNull.Value && ligne.Cells["v_imput"].Value != null && ligne.Cells["v_imput"].Value.ToString().Trim() != "")
                                        {
                                            Requete.Cmd.Parameters["@v_imput"].Value = Convert.ToInt32(ligne.Cells["v_imput"].Value);
                                        }
                                        else
                                        {
                                            Requete.Cmd.Parameters["@v_imput"].Value = DBNull.Value;
                                        }
                                        if (ligne.Cells["v_sous_caisse"].Value != DBNull.Value && ligne.Cells["v_sous_caisse"].Value != null && ligne.Cells["v_sous_caisse"].Value.ToString().Trim() != "")
                                        {
                                            // The sub-register is copied only when
                                            // option_sous_caisse is neither "N" nor blank;
                                            // otherwise it is stored as DBNull.
                                            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                                Requete.Cmd.Parameters["@v_sous_caisse"].Value = Convert.ToInt32(ligne.Cells["v_sous_caisse"].Value);
                                            else
                                                Requete.Cmd.Parameters["@v_sous_caisse"].Value = DBNull.Value;

                                        }
                                        else
                                        {
                                            Requete.Cmd.Parameters["@v_sous_caisse"].Value = DBNull.Value;
                                        }
                                        // Insert first, then delete, both for the same row and
                                        // with the same parameter values.
                                        Requete.Cmd.CommandText = strInsert;
                                        Requete.Cmd.ExecuteNonQuery();
                                        compteur++;
                                        Requete.Cmd.CommandText = strdelete;
                                        Requete.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Traitement des factures non géré !");
                                    }
                                }
                            }






                            // The commit covers every reversed line; Raz then refreshes the form.
                            Requete.Trans.Commit();
                            Requete.Cmd.Connection.Close();
                            MessageBox.Show("Modifications effectuées avec succès ! " + compteur.ToString() + " lignes modifiées.");
                            Raz();
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // A database error undoes every insert and delete of this run before
                            // it is logged.
                            Requete.Trans.Rollback();
                            Requete.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);

                        }
                        catch (System.Exception ex)
                        {
                            // Other errors are only logged.
                            RecupErreur.ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
                        }
                        finally
                        {
                            // Closes the connection on every path, including after the explicit
                            // closes above.
                            Requete.Cmd.Connection.Close();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_params.version);
            }
        }
    }
}
