/*
 * Exports business and accounting data from the database to semicolon-separated CSV files, one
 * file per dataset, either one at a time from its own button or all in a row through Exporter.
 * Each export method follows the same path: it proposes a file name in saveFileDialog1, opens a
 * new ClassBD, fills a DataTable from a select, writes a header line and then one line per row,
 * and on any exception logs through ClassErreur and closes the writer. The fields debut and fin
 * are the only state the methods share. Fixer_bornes sets them after the user confirms, and the
 * article, accounting entry, client entry, cheque and invoice exports turn them into date
 * conditions in their SQL. The other exports ignore them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;



namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Keeps no data between exports apart from the two period bounds; every export reads the
    /// database at the moment its dialog is confirmed, so each file shows the data as it is then.
    /// </summary>
    public class FormExportDonneesVeldavan : Form
    {
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraButton art_ultraButton1;
        private Infragistics.Win.Misc.UltraButton fam_ultraButton1;
        private Infragistics.Win.Misc.UltraButton cli_ultraButton1;
        private Infragistics.Win.Misc.UltraButton fourn_ultraButton1;
        private Infragistics.Win.Misc.UltraButton plan_comptable_ultraButton2;
        private Infragistics.Win.Misc.UltraButton journaux_ultraButton3;
        private Infragistics.Win.Misc.UltraButton ecr_cli_ultraButton4;
        private Infragistics.Win.Misc.UltraButton ecr_comptables_ultraButton5;
        private Infragistics.Win.Misc.UltraButton immos_ultraButton6;
        private Infragistics.Win.Misc.UltraButton soc_ultraButton7;
        private Infragistics.Win.Misc.UltraButton agences_ultraButton8;
        private Infragistics.Win.Misc.UltraButton stock_ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        /// <summary>
        /// Default lower bound, equal to the cut-off the export methods compare against. While
        /// debut is not later than that cut-off, no lower date condition is added, so records of
        /// any age are exported. Only Fixer_bornes changes it.
        /// </summary>
        private DateTime debut = Convert.ToDateTime("01/01/2010");
        private DateTime fin = DateTime.Today.AddDays(100);
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        /// <summary>
        /// Only builds the controls; the editors get their starting dates later, in the Load
        /// handler through Raz.
        /// </summary>
        public FormExportDonneesVeldavan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raz des dates de la période
        /// </summary>
        private void Raz()
        {
            // Sets only the two editors on screen. debut and fin keep their values until
            // Fixer_bornes runs, so the dates shown and the dates the exports use can differ until
            // OK is confirmed.
            try
            {
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/2010");
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

            }
            catch (Exception er)
            {
                // The error is logged with the current company name and Program.maj and is not
                // rethrown, so the form still opens.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Fixe les bornes pour l'extraction des données
        /// si date debut < 01/01/2010 récupération depuis debut
        /// </summary>
        private void Fixer_bornes()
        {
            try
            {
                // Shows both chosen dates for confirmation; answering No leaves debut and fin as
                // they were. The order of the two dates is not checked, and a start later than the
                // end makes the exports that apply both bounds return no rows.
                if (MessageBox.Show("Vous voulez fixer les bornes de l'extration du  " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                    + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Date drops the time part, so the lower bound starts at midnight of the
                    // chosen first day.
                    this.debut = deb_ultraDateTimeEditor2.DateTime.Date;
                    // One day is added because every query tests "< @fin". For an end day D, fin
                    // becomes D+1 at 00:00, so records at any time on D are kept and none from D+1
                    // are.
                    this.fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);


                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Export de l'intégralité des données sur des fichiers différents
        /// articles,familles,clients,fournisseurs,compte,journaux,ecritures comptables,ecritures clients,immos, societe , agences,stock,
        /// chèques en portefeuille,factures reste à payer,reçus factures non livrées
        /// </summary>
        private void Exporter()
        {
            // Each export opens its own save dialog. Cancelling one dialog only skips that file
            // and the sequence goes on. Each method catches its own errors, so a failure in one
            // export does not stop the ones that follow.
            ExportClients();
            ExportFournisseurs();
            ExportFamilles();
            ExportArticles();
            ExportComptes();
            ExportJournaux();
            ExportEcrituresComptables();
            ExportEcrituresClients();
            ExportImmos();
            ExportSociete();
            ExportAgences();
            ExportStock();
            ExportChequesportefeuille();
            ExportFacturesResteAPayer();
            ExportRecusFacturesNonLivrees();
            // Shown once the whole sequence ends, even when dialogs were cancelled or exports
            // failed, so it does not prove that any file was written.
            MessageBox.Show("Export effectué");

        }


/// <summary>
/// Export des clients
/// </summary>
        private void ExportClients()
        {


            // Declared outside the try so the finally block can close it. It stays null when the
            // dialog is cancelled or the query fails before the file is created.
            StreamWriter fichier = null;
            try
            {


                // Only proposes a default name; the user may choose any path. File.CreateText
                // replaces an existing file at that path.
                saveFileDialog1.FileName = "Clients.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A new ClassBD is built from the Class_var connection settings for each
                    // export, so no connection or command is shared between exports.
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Joined with personne for identity and address, and ordered by cc_id so
                    // clients appear in ascending reference order.
                    base_.Cmd.CommandText = "select * from client_credit join personne on cc_pers=pers_id  ";
                    base_.Cmd.CommandText += "order by cc_id asc ";

                    // The adapter runs whatever text base_.Cmd holds when Fill is called, so the
                    // command text must be complete before this point.
                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    // The whole result is loaded into memory before the file is opened, so a
                    // failing query leaves no new file behind.
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    // File.CreateText writes UTF-8 text. The header fixes 15 columns, and every
                    // data line below must keep the same count and order.
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("ref;civ;nom;prenom;adr1;adr2;code_postal;ville;tel;mobile;courriel;douteux;compte_tiers;actif;REMARQUE");


                    // An empty result still produces a file that holds only the header line.
                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // Semicolons are removed from the name, first name, address, town and
                        // phone fields so they cannot create extra columns; for example a name
                        // "A;B" is written "AB". compte_tiers takes the same
                        // Class_parametres.poste_client_centralisateur value on every line, and
                        // cc_actif is upper-cased.
                        string r = dr["cc_id"].ToString() + ";" + dr["pers_civ"].ToString() + ";" + dr["pers_nom"].ToString().Replace(";", "") + ";"+
                            dr["pers_prenom"].ToString().Replace(";", "") + ";" + dr["pers_adr1"].ToString().Replace(";", "") + ";" + dr["pers_adr2"].ToString().Replace(";", "") + ";" 
                            + dr["pers_cpost"]+";"+dr["pers_bdis"].ToString().Replace(";", "")+";"+dr["pers_tel"].ToString().Replace(";", "")+";"+dr["pers_gsm"].ToString().Replace(";", "")+";" + dr["pers_email"] + ";"+
                            dr["cc_douteux"]+";"+Class_parametres.poste_client_centralisateur+";" + dr["cc_actif"].ToString().ToUpper() + ";" + dr["cc_remarque"];
                        fichier.WriteLine(r);
                    }
                    // Pushes the buffered text to disk before the finally block closes the writer.
                    fichier.Flush();
                    
                }
            }
            catch (Exception er)
            {
                // The exception text, with the current company name and Program.maj, goes to
                // ClassErreur. It is not rethrown, so callers such as Exporter and the button
                // handlers carry on.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // Runs after success and after failure alike. After an error partway through the
                // loop, the file keeps the lines already written.
                if (fichier != null)
                {
                    fichier.Close();
                }
            }

        }
        /// <summary>
        /// Export sur un fichier csv les fournisseurs
        /// </summary>
        private void ExportFournisseurs()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Fournisseurs.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Suppliers are ordered by fourn_id. Unlike the client export, compte_tiers
                    // here comes from each supplier's own fourn_poste.
                    base_.Cmd.CommandText = "select * from fournisseur join personne on fourn_pers=pers_id order by fourn_id asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                   fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("ref;civ;nom;adr1;adr2;code_postal;ville;tel;mobile;courriel;compte_tiers");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // Name and first name share one column, joined by a space, which is why
                        // the header has 11 columns and no first-name column. For example "X" and
                        // "Y" become "X Y".
                        string r = dr["fourn_id"].ToString() + ";" + dr["pers_civ"].ToString() + ";" + dr["pers_nom"].ToString().Replace(";", "") + 
                            " " + dr["pers_prenom"].ToString().Replace(";", "") + ";" + dr["pers_adr1"].ToString().Replace(";", "") + ";" + dr["pers_adr2"].ToString().Replace(";", "") + ";"
                            + dr["pers_cpost"] + ";" + dr["pers_bdis"].ToString().Replace(";", "") + ";" + dr["pers_tel"].ToString().Replace(";", "") + ";" + dr["pers_gsm"].ToString().Replace(";", "") + ";" + dr["pers_email"] + ";" +
                            dr["fourn_poste"];
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }

        }
        /// <summary>
        /// Export des familles sue fichier csv
        /// </summary>
        private void ExportFamilles()
        {


            StreamWriter fichier = null;
            try
            {


                saveFileDialog1.FileName = "Familles.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    base_.Cmd.CommandText = "select * from famille order by fam_id asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("ID;NOM");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // Each family gives one two-column line, id then label, in fam_id order.
                        string r = dr["fam_id"].ToString() + ";" + dr["fam_libelle"].ToString();
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }

        }
        /// <summary>
        /// Export des articles dans un fichier csv
        /// </summary>
        private void ExportArticles()
        {


            StreamWriter fichier = null;
            try
            {
                

                saveFileDialog1.FileName = "Articles.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // The left joins keep articles that have no guarantee, shelf, sub-shelf,
                    // furniture details, parcel count or eco-furniture code. The missing values
                    // come back as DBNull and are written as empty columns.
                    base_.Cmd.CommandText = "select * from article " +
                       "left join garantie_article on ga_art=art_id " +
                        " left join rayon on ray_id=art_rayon " +
                            " left join article_sous_rayon on art_id=asr_art " +
                            " left join sous_rayon on asr_sous_rayon=sray_id " +
                                " left join meuble on m_art=art_id " +
                        " left join  meuble_specifique on m_specifique=ms_id " +
                        " left join meuble_procede_mise_oeuvre on mpmo_id=m_procede_mise_oeuvre " +
                        " left join meuble_nature_finition on mnf_id=m_nature_finition " +
                        " left join meuble_textile on mt_id=m_textile " +
                        " left join meuble_cuir_animal on mca_id=m_cuir_animal " +
                        " left join meuble_cuir_etat_surface on mces_id=m_cuir_etat_surface " +
                        " left join meuble_cuir_type_finition on mctf_id=m_cuir_type_finition " +
                        " left join meuble_style_copie on msc_id=m_style_copie " +
                        " left join meuble_imitation on mi_id=m_imitation " +
                        " left join colis_article on ca_art=art_id "+
                        " left join  code_art_ecomobilier on cae_art=art_id ";

                    // Both parameters are bound before the condition text is built, so @debut is
                    // attached even when the text below does not use it.
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    base_.Cmd.CommandText += " where art_date_creation<@fin ";
                    // When the confirmed start is later than the cut-off, only articles created in
                    // [debut, fin) are kept, and articles with no creation date drop out.
                    if (debut>Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and art_date_creation>=@debut " ;
                    }
                    else
                    {
                        // Otherwise the filter reads "created before fin, or with no creation
                        // date", so articles that were never dated are still exported.
                        base_.Cmd.CommandText += " or art_date_creation is null ";   
                    }
                    base_.Cmd.CommandText += " order by art_id asc ";
                  
                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    // All reference rows are loaded once and filtered per article in memory below,
                    // rather than querying ref_article once per article.
                    DataTable table_ref = new DataTable();
                    base_.Cmd.CommandText = "select * from ref_article ";
                  
                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(table_ref);
                    // The file is created only after both queries have succeeded.
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("ACTIF;ID;LIBELLE;GARANTIE;FAMILLE;FOURNISSEUR;PUAHT;PUVTTC;REFERENCES;RAYON;SOUS-RAYON;TYPE_ARTICLE;COMPOSITION(ID_ARTICLE:QTE!);NOMBRE_COLIS;ECO_TAXE;ECO_MOBILIER;CODE_ECO_MOBILIER;DIMENSION;MATERIAU;A_MONTER_SOI_MEME;DIMENSIONS_APRES_TRANSFORMATION;SPECIFIQUE;PROCEDE_MISE_EN_OEUVRE;NATURE_FINITION;TEXTILE;CUIR_ANIMAL;CUIR_ETAT_SURFACE;CUIR_TYPE_FINITION;STYLE_COPIE;IMITATION");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {
                        // References are packed into one column and delimited by "!". An article
                        // with references A1 and B2 gives "!A1!B2!", and one with none gives "!".
                        string refs = "!";
                        // DataTable.Select filters table_ref in memory, keeping the rows whose
                        // ra_art equals the current art_id.
                        foreach (DataRow reference in table_ref.Select("ra_art=" + dr["art_id"]))
                        {
                            refs += reference["ra_ref"].ToString() + "!";
                        }
                        string r = dr["art_actif"].ToString() + ";" + dr["art_id"].ToString()
                            + ";" + dr["art_libelle"].ToString().Replace(";","") + ";" + dr["ga_garantie"] + ";" + dr["art_famille"] + ";" 
                            + dr["art_fournisseur"]+";" + dr["art_puaht"].ToString()+ ";" + dr["art_puvttc"] + ";" + refs + ";" + dr["ray_libelle"].ToString()
                            + ";" + dr["sray_libelle"].ToString();
                        // art_type is upper-cased before the tests, so a lower-case code matches
                        // in the same way as its upper-case form.
                        String articleType = dr["art_type"].ToString().ToUpper();
                        String composition = "";
                        // Pack, lot and recipe articles read their components from elem_lot where
                        // el_lot is the article id. Each component becomes "id:qty!", with the
                        // quantity rounded to a whole number by the "0" format; for example
                        // components 12 x 2.000 and 15 x 3.000 give "12:2!15:3!". Any other type
                        // keeps its upper-cased code and an empty composition.
                        if (articleType == "P")
                        {
                            articleType = "PACK";
                            // Reuses base_.Cmd by replacing its text. The outer result is already
                            // fully loaded in tab_req_1, so the loop over it is not affected. The
                            // id goes through Int64 before it is placed in the SQL text.
                            base_.Cmd.CommandText = "select * from elem_lot where el_lot=" + Convert.ToInt64(dr["art_id"]).ToString();
                            DataTable tab_elem_compose = new DataTable();
                          
                            base_.DataAdapter.SelectCommand = base_.Cmd;
                            base_.DataAdapter.Fill(tab_elem_compose);
                            foreach(DataRow elem in tab_elem_compose.Rows)
                    {
                                var valeur = Convert.ToDecimal(elem["el_qte"]);
                                composition += elem["el_art"]+":"+valeur.ToString("0")+"!";
                    }
                        }
                        else if (articleType == "M")
                        {
                            // "M" is written as LOT, with the same composition format as packs.
                            articleType = "LOT";
                            base_.Cmd.CommandText = "select * from elem_lot where el_lot=" + Convert.ToInt64(dr["art_id"]).ToString();
                            DataTable tab_elem_compose = new DataTable();
                          
                            base_.DataAdapter.SelectCommand = base_.Cmd;
                            base_.DataAdapter.Fill(tab_elem_compose);
                            foreach(DataRow elem in tab_elem_compose.Rows)
                    {
                                var valeur = Convert.ToDecimal(elem["el_qte"]);
                                composition += elem["el_art"]+":"+valeur.ToString("0")+"!";

                    }
                        }
                        else if (articleType == "R")
                        {
                            // "R" is written as RECETTE, again with the same composition format.
                            articleType = "RECETTE";
                            base_.Cmd.CommandText = "select * from elem_lot where el_lot=" + Convert.ToInt64(dr["art_id"]).ToString();
                            DataTable tab_elem_compose = new DataTable();
                          
                            base_.DataAdapter.SelectCommand = base_.Cmd;
                            base_.DataAdapter.Fill(tab_elem_compose);
                            foreach(DataRow elem in tab_elem_compose.Rows)
                    {
                                var valeur = Convert.ToDecimal(elem["el_qte"]);
                                composition += elem["el_art"] + ":" + valeur.ToString("0") + "!";

                    }

                        }
                       
                        // Columns are appended in header order: type and composition first, then
                        // parcel count, eco tax, eco-furniture amount and code, then the furniture
                        // details. Adding a column means changing both the header and this
                        // sequence.
                        r=r+";"+articleType+";"+composition;
                        r = r +";"+ dr["ca_nb"].ToString()+";"+dr["art_ecotaxe"].ToString()+";"+ dr["m_eco_mobilier"].ToString();
                        r = r + ";" + dr["cae_code"].ToString() + ";" + dr["m_dimensions"].ToString() + ";" + dr["m_materiau"].ToString() + 
                            ";" + dr["m_a_monter_soi_meme"].ToString() + ";" + dr["m_dimension_apres_transformation"].ToString() + ";" + dr["ms_libelle"].ToString()
                            + ";" + dr["mpmo_libelle"].ToString() + ";" + dr["mnf_libelle"].ToString() + ";" + dr["mt_libelle"].ToString() +
                            ";" + dr["mca_libelle"].ToString() + ";" + dr["mces_libelle"].ToString() + ";" + dr["mctf_libelle"].ToString() +
                            ";" + dr["msc_libelle"].ToString() + ";" + dr["mi_libelle"].ToString();
                        // One line per row of tab_req_1, so the line count follows the joined
                        // result, not the number of articles.
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }

        }
        /// <summary>
        /// Export de la plan comptable dans un fichier 
        /// </summary>
        private void ExportComptes()
        {


            StreamWriter fichier = null;
            try
            {


                saveFileDialog1.FileName = "Plan_Comptable.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Accounts are sorted by pc_poste.
                    base_.Cmd.CommandText = "select * from plan_comptable order by pc_poste asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("NUMERO;NOM;TYPE");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // The trailing semicolon keeps an empty TYPE column, so each line has the
                        // three columns of the header.
                        string r = dr["pc_poste"].ToString() + ";" + dr["pc_intitule"].ToString()+";";
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des journaux comptables dans un fihcier csv
        /// </summary>
        private void ExportJournaux()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Journaux_comptables.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // No ORDER BY here, so journals appear in whatever order the database returns
                    // them.
                    base_.Cmd.CommandText = "select * from journal_comptable  ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("NOM;CODE");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        string r = dr["jc_intitule"].ToString() + ";" + dr["jc_code"].ToString() ;
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des écritures compatbles dans un csv
        /// </summary>
        private void ExportEcrituresComptables()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Ecritures_comptables.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Only entries whose ec_lt is null, empty or a single space are selected.
                    base_.Cmd.CommandText = "select * from ecriture_comptable" +
                        "  where (ec_lt is null or ec_lt='' or ec_lt=' ') ";
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    // The upper bound always applies. The lower one is added only when debut is
                    // later than the cut-off, as in every period-filtered export.
                    base_.Cmd.CommandText += " and ec_date_ecr<@fin ";
                    if (debut > Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and ec_date_ecr>=@debut ";
                    }
                    
                    // Sorted by fiscal year, then by entry date within each year.
                    base_.Cmd.CommandText += " order by ec_exo_cpt,ec_date_ecr asc ";



                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("COMPTE;LIBELLE;JOURNAL;REF;DATE;MONTANT;DEB_CRED;EXO_CPT;DATE VALIDATION;NUMERO ECRITURE");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // Only the label has semicolons removed. Dates and amounts are written
                        // with ToString, so their text follows the current culture settings.
                        string r = dr["ec_poste"].ToString() + ";" + dr["ec_libelle"].ToString().Replace(";", "") + ";"
                            + dr["ec_journal"].ToString() + ";" + dr["ec_ref"].ToString() + ";" + dr["ec_date_ecr"].ToString() + ";"
                            + dr["ec_montant"].ToString() + ";" + dr["ec_deb_cred"].ToString() + ";" + dr["ec_exo_cpt"].ToString()
                            +";"+ dr["ec_date_valid"].ToString()+";"+ dr["ec_num_ecr"].ToString();

                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des écritures clients dans un fichier dans un fichier csv
        /// </summary>
        private void ExportEcrituresClients()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Ecritures_clients.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Same selection rule, bounds and order as the general ledger export, but read
                    // from ecriture_client.
                    base_.Cmd.CommandText = "select * from ecriture_client " +
                        " where (ec_lt is null or ec_lt='' or ec_lt=' ') ";
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    base_.Cmd.CommandText += " and ec_date_ecr<@fin ";
                    if (debut > Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and ec_date_ecr>=@debut ";
                    }
                    
                    base_.Cmd.CommandText += " order by ec_exo_cpt,ec_date_ecr asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("COMPTE;LIBELLE;JOURNAL;REF;DATE;MONTANT;DEB_CRED;EXO_CPT");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // COMPTE holds ec_client. The file has 8 columns, without the validation
                        // date and entry number of the general ledger export.
                        string r = dr["ec_client"].ToString() + ";" + dr["ec_libelle"].ToString().Replace(";", "") + ";"
                            + dr["ec_journal"].ToString() + ";" + dr["ec_ref"].ToString() + ";" + dr["ec_date_ecr"].ToString() + ";"
                            + dr["ec_montant"].ToString() + ";" + dr["ec_deb_cred"].ToString() + ";" + dr["ec_exo_cpt"].ToString();

                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des immos dans un fichier csv
        /// </summary>
        private void ExportImmos()
        {


            StreamWriter fichier = null;
            try
            {


                saveFileDialog1.FileName = "Immobilisations.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Fixed assets ignore the chosen period: all of them are exported, ordered by
                    // fiscal year.
                    base_.Cmd.CommandText = "select * from immobilisation  order by immo_exo_cpt  asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("COde;LIBELLE;date_acquisition;valeur_a_amortir;duree;amorti;derniere_dotation;imputation;taux_tva;fournisseur;reference;date_cession;valeur_cession;EXO_CPT");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // One line of 14 columns per asset, in header order; only the label has
                        // semicolons removed.
                        string r = dr["immo_code"].ToString() + ";" + dr["immo_libelle_immo"].ToString().Replace(";", "") + ";" + dr["immo_date_acquis"].ToString() + ";" + dr["immo_valeur_a_amortir"].ToString() + ";" + dr["immo_duree"].ToString() + ";" +
                             dr["immo_amorti"].ToString() + ";" + dr["immo_dern_dot"].ToString() + ";" + dr["immo_imputation"].ToString() + ";" + dr["immo_taux_tva"].ToString() + ";"
                             + dr["immo_fournisseur"].ToString() + ";" + dr["immo_reference"].ToString() + ";" + dr["immo_date_cession"].ToString() + ";" + dr["immo_valeur_cession_ht"].ToString() + ";" +
                             dr["immo_exo_cpt"].ToString();
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export de la société dans un fichier csv
        /// </summary>
        private void ExportSociete()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Societe.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Every row of societe is exported, one line each, without any date condition.
                    base_.Cmd.CommandText = "select * from societe " ;

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("NOM;ADR1;ADR2;CODE_POSTAL;VILLE;COURRIEL;REGISTRE;SIRET;VAT");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        string r = dr["soc_raison_sociale"].ToString() + ";" + dr["soc_adresse1"].ToString().Replace(";", "") + ";"
                            + dr["soc_adresse2"].ToString() + ";" + dr["soc_cpost"].ToString() + ";" + dr["soc_bdis"].ToString() + ";" + dr["soc_email"].ToString() +
                            ";" + dr["soc_registre_com"].ToString() + ";" + dr["soc_siret"].ToString() + ";" + dr["soc_numero_tva"].ToString();
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des agences dans un fichier csv
        /// </summary>
        private void ExportAgences()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Agences.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Agencies ignore the period; the last column carries ag_stock_vente as
                    // stored.
                    base_.Cmd.CommandText = "select * from agence ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("NOM;ADR1;ADR2;CODE_POSTAL;VILLE;COURRIEL;STOCK VENTE");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        string r = dr["ag_nom_courant"].ToString() + ";" + dr["ag_adresse1"].ToString().Replace(";", "") + ";" + dr["ag_adresse2"].ToString() + ";" +
                            dr["ag_cpost"].ToString() + ";" + dr["ag_bdis"].ToString() + ";" + dr["ag_email"].ToString() + ";"+dr["ag_stock_vente"].ToString();
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export du stock dans un fichier csv
        /// </summary>
        private void ExportStock()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Stocks.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Stocks ignore the period and come in the order the database returns them.
                    base_.Cmd.CommandText = "select * from stock  ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    // Same two-column layout as the family file: id, then label with semicolons
                    // removed.
                    fichier.WriteLine("ID;NOM");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        string r = dr["stk_id"].ToString() + ";" + dr["stk_libelle"].ToString().Replace(";", "");
                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des chèques en portefeuille dans un fichier csv
        /// </summary>
        private void ExportChequesportefeuille()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Cheques_portefeuille.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Cheques are filtered on their entry date ch_date but listed by due date, so
                    // a cheque entered inside the period is exported whatever its due date.
                    base_.Cmd.CommandText = "select * from cheque_encaiss ";
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    base_.Cmd.CommandText += " where ch_date<@fin ";
                    if (debut > Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and ch_date>=@debut ";
                    }
                    
                    base_.Cmd.CommandText += " order by ch_date_echeance asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("ID;DATE_SAISIE;MONTANT;DATE_ECHEANCE;NUM_CLIENT;NOM;BANQUE;NUM_CHEQUE;DEJA_ENCAISSE;TRAITE;CAISSE;SOUS_CAISSE;FACTURE;ORDRE;CAISSE_SORTIE;DATE_SORTIE;NB_REPORTS");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // 17 columns in header order, each written with ToString, so a null value
                        // gives an empty column.
                        string r = dr["ch_id"].ToString() + ";" + dr["ch_date"].ToString() + ";" + dr["ch_montant"].ToString() + ";" + dr["ch_date_echeance"].ToString() + ";"
                            + dr["ch_client"].ToString() + ";" + dr["ch_nom"].ToString() + ";" + dr["ch_banque"].ToString() + ";" + dr["ch_num_cheq"].ToString() + ";"
                            + dr["ch_encaiss"].ToString() + ";" + dr["ch_traite"].ToString() + ";" + dr["ch_caisse"].ToString() + ";" + dr["ch_sous_caisse"].ToString() + ";"
                            + dr["ch_facture"].ToString() + ";" + dr["ch_ordre"].ToString() + ";" + dr["ch_caisse_sortie"].ToString() + ";" + dr["ch_date_sortie"].ToString()
                            + ";" + dr["ch_nb_reports"].ToString();

                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des reçéus factures non livrées
        /// </summary>
        private void ExportRecusFacturesNonLivrees()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Recus_factures_non_livrees.csv";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Invoices qualify when at least one of their vente_stock_fac rows is not
                    // marked delivered (vsf_livre null or not 'O'). All their lines joined to
                    // vente_stock_fac are then exported, including lines already delivered, which
                    // show LIVRE "O". montant_fac sums v_ht+v_tva over every line of the invoice
                    // and repeats on each line. montant_regl is the payment total and comes out
                    // empty when there is no payment.
                    base_.Cmd.CommandText = "select fv_date,fv_fac_num,fv_date_valid,fv_cli, pers_nom+' '+pers_prenom as nom_cli " +
                        " ,(select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num ) as montant_fac " +
                        " ,(select sum(regl_montant) from reglement where regl_fac=fv_fac_num ) as montant_regl " +
                        " ,v_art,v_libelle,v_qte,v_ht,v_tva "+
                        " , vsf_stock,vsf_code_liv,vsf_livre "+
                        " from facture_vente  " +
                        " join vente on v_fac=fv_fac_num "+
                        " join client_credit on cc_id=fv_cli" +
                        "  join personne on pers_id=cc_pers" +
                        "  join vente_stock_fac on vsf_art=v_art and vsf_fac=v_fac  "+
                        " where fv_fac_num in (select vsf_fac from vente_stock_fac where (vsf_livre is null or vsf_livre<>'O') ) "+
                        " and fv_date>'01/01/2018' ";

                    // The period conditions on fv_date are added after the fixed literal lower
                    // date already in the text, so the effective start is the later of the two.
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    base_.Cmd.CommandText += " and fv_date<@fin ";
                    if (debut > Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and fv_date>=@debut ";
                    }
                    
                    // Ordered by invoice number, so all lines of one invoice are grouped together.
                    base_.Cmd.CommandText += " order by fv_fac_num asc ";

                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    fichier.WriteLine("NUM_FACTURE;DATE_FACTURE;DATE_LIVRAISON;NUM_CLIENT;NOM_CLIENT;MONTANT_FACTURE;MONTANT_REGLEMENT;ID_ARTICLE;LIBELLE_ARTICLE;QTE;HT;TVA;LIVRE;MODE_LIVRAISON");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {
                       
                        // Default label, kept for any code that the switch does not list.
                        string mode_liv = "RETRAIT DEPOT";
                        // vsf_code_liv must hold a number. A null value makes Convert.ToInt32
                        // throw, and the export ends in the catch block with the lines written so
                        // far.
                        int mode_liv_typeint= Convert.ToInt32(dr["vsf_code_liv"]);
                        // For example a line with code 300 is written LIVRAISON, and one with code
                        // 250 keeps RETRAIT DEPOT.
                        switch (mode_liv_typeint)
                        {
                            case 0: 
                                mode_liv = "MAGASIN";
                                break;
                            case 200:
                                mode_liv = "DEPOT";
                                break;
                            case 300:
                                mode_liv = "LIVRAISON";
                                break;
                            case 400:
                                mode_liv = "LIV+MONTAGE";
                                break;
                                case 500:
                                mode_liv = "LIV.MAG";
                                break;
                               case 600:
                                mode_liv = "L+D";
                                 break;
                        }
                        // LIVRE is "O" only when vsf_livre upper-cases to "O", so "o" also counts
                        // as delivered, while null or any other value gives "N".
                        String livre = "N";
                        if(dr["vsf_livre"].ToString().ToUpper() =="O")
                        {
                            livre = "O";
                        }

                        // 14 columns in header order, ending with the delivered flag and the
                        // delivery-mode label.
                        string r = dr["fv_fac_num"].ToString() + ";" + dr["fv_date"].ToString() + ";" +
                             dr["fv_date_valid"].ToString() + ";" + dr["fv_cli"].ToString() + ";" +
                         dr["nom_cli"].ToString() + ";" + dr["montant_fac"].ToString() + ";" + dr["montant_regl"].ToString() + ";" +
                         dr["v_art"].ToString()+";"+ dr["v_libelle"].ToString() + ";" + dr["v_qte"].ToString() + ";" + dr["v_ht"].ToString() + ";" +
                         dr["v_tva"].ToString()+";"+livre+";"+mode_liv;

                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export des factures avec reste á payer dans un fichier csv
        /// </summary>
        private void ExportFacturesResteAPayer()
        {


            StreamWriter fichier = null;
            try
            {

                saveFileDialog1.FileName = "Factures_reste_a_payer.csv";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ClassBD base_ = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    DataTable tab_req_1 = new DataTable();
                    // Selects every line of the invoices that are not fully paid. The CASE turns a
                    // missing payment sum into 0, so an invoice with no payment qualifies whenever
                    // its total is positive and shows 0 in MONTANT_REGLEMENT. The invoices of the
                    // four client ids listed in the join condition are left out.
                    base_.Cmd.CommandText = "select fv_date,fv_fac_num,fv_date_valid,fv_cli, pers_nom+' '+pers_prenom as nom_cli " +
                        " ,(select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num ) as montant_fac " +
                        " ,(select case when sum(regl_montant) is null then 0 else sum(regl_montant) end " +
                        " from reglement where regl_fac=fv_fac_num ) as montant_regl " +
                        " ,v_art,v_libelle,v_qte,v_ht,v_tva from facture_vente  " +
                        " join client_credit on cc_id=fv_cli and (fv_cli<>132 and fv_cli<>1  and fv_cli<>630 and fv_cli<>631)  " +
                        " join vente on v_fac=fv_fac_num " +
                        " join personne on pers_id=cc_pers" +
                        "  where (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end  from reglement where regl_fac=fv_fac_num)<(select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) ";

                    // Example: lines totalling 120 with payments of 100 are kept, payments of 120
                    // drop the invoice, and no payment keeps it with 0.
                    base_.AjouterParam("@fin", fin);
                    base_.AjouterParam("@debut", debut);
                    base_.Cmd.CommandText += " and fv_date<@fin ";
                    if (debut > Convert.ToDateTime("01/01/2010"))
                    {
                        base_.Cmd.CommandText += " and fv_date>=@debut ";
                    }
                    
                    base_.Cmd.CommandText += " order by fv_fac_num asc ";



                    base_.DataAdapter.SelectCommand = base_.Cmd;
                    base_.DataAdapter.Fill(tab_req_1);
                    
                    fichier = File.CreateText(saveFileDialog1.FileName);
                    // Same 12 columns as the undelivered-invoice file, without LIVRE and
                    // MODE_LIVRAISON.
                    fichier.WriteLine("NUM_FACTURE;DATE_FACTURE;DATE_LIVRAISON;NUM_CLIENT;NOM_CLIENT;MONTANT_FACTURE;MONTANT_REGLEMENT;ID_ARTICLE;LIBELLE_ARTICLE;QTE;HT;TVA");


                    foreach (DataRow dr in tab_req_1.Rows)
                    {

                        // The invoice total and payment total repeat on every line of the same
                        // invoice. Summing MONTANT_FACTURE over the file therefore counts each
                        // invoice once per line.
                        string r = dr["fv_fac_num"].ToString() + ";" + dr["fv_date"].ToString() + ";" +
                             dr["fv_date_valid"].ToString() + ";" + dr["fv_cli"].ToString() + ";" +
                         dr["nom_cli"].ToString() + ";" + dr["montant_fac"].ToString() + ";" + dr["montant_regl"].ToString() + ";" +
                         dr["v_art"].ToString()+";"+ dr["v_libelle"].ToString() + ";" + dr["v_qte"].ToString() + ";" + dr["v_ht"].ToString() + ";" +
                         dr["v_tva"].ToString();

                        fichier.WriteLine(r);
                    }
                    fichier.Flush();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichier != null)
                {
                    fichier.Close();
                }
            }
        }
        /// <summary>
        /// Export manuel de tous les éléments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Runs the full sequence. The confirmed period applies only to the exports that read
            // debut and fin.
            Exporter();

        }
        /// <summary>
        /// Export de clients
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cli_ultraButton1_Click(object sender, EventArgs e)
        {
            // The message appears whatever happened inside the export, including a cancelled
            // dialog or a logged error; every single-export button below works this way.
            ExportClients();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des familles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fam_ultraButton1_Click(object sender, EventArgs e)
        {
            ExportFamilles();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des articles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void art_ultraButton1_Click(object sender, EventArgs e)
        {
            ExportArticles();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export de fournisseurs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fourn_ultraButton1_Click(object sender, EventArgs e)
        {
            ExportFournisseurs();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export de plan comptable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plan_comptable_ultraButton2_Click(object sender, EventArgs e)
        {
            ExportComptes();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des journaux
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void journaux_ultraButton3_Click(object sender, EventArgs e)
        {
            ExportJournaux();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export ecritures clients
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ecr_cli_ultraButton4_Click(object sender, EventArgs e)
        {
            ExportEcrituresClients();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des ecritures comtables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ecr_comptables_ultraButton5_Click(object sender, EventArgs e)
        {
            ExportEcrituresComptables();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export de immos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void immos_ultraButton6_Click(object sender, EventArgs e)
        {
            ExportImmos();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export de la societe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void soc_ultraButton7_Click(object sender, EventArgs e)
        {
            ExportSociete();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des agences
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void agences_ultraButton8_Click(object sender, EventArgs e)
        {
            ExportAgences();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export des stocks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Stock_ultraButton1_Click(object sender, EventArgs e)
        {
            ExportStock();
            MessageBox.Show("Export effectué");

        }
        /// <summary>
        /// Export chèques en portefeuille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Bound to ultraButton1, the cheques button in the second column.
            ExportChequesportefeuille();
            MessageBox.Show("Export effectué");
        }
        /// <summary>
        /// Export reçus factures non livrées
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            // Bound to ultraButton2, the button for invoices with items still to deliver.
            ExportRecusFacturesNonLivrees();
            MessageBox.Show("Export effectué");
        }
        /// <summary>
        /// Export factures avec reste à payer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            // Bound to ultraButton3, the button for invoices with an unpaid balance.
            ExportFacturesResteAPayer();
            MessageBox.Show("Export effectué");
        }
        /// <summary>
        /// Chargement de la fiche
        /// Raz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormExportDonneesVeldavan_Load(object sender, EventArgs e)
        {
            // Called on Load so the editors show the default range before the user edits them.
            Raz();
        }

        private void ultraButton4_Click(object sender, EventArgs e)
        {
            // Bound to ultraButton4, the OK button beside the period editors. This is the only
            // path that changes debut and fin.
            Fixer_bornes();
        }

        /// <summary>
        /// components is disposed only when it is non-null. base.Dispose then releases the form and
        /// the controls in its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires each button's Click to its handler. The start
        /// values given to the date editors here are replaced by Raz when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.art_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fam_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fourn_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.plan_comptable_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.journaux_ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ecr_cli_ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ecr_comptables_ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.immos_ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.soc_ultraButton7 = new Infragistics.Win.Misc.UltraButton();
            this.agences_ultraButton8 = new Infragistics.Win.Misc.UltraButton();
            this.stock_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(12, 182);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(313, 43);
            this.ok_date_ultraButton1.TabIndex = 6;
            this.ok_date_ultraButton1.Text = "Exporter tout";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // art_ultraButton1
            // 
            this.art_ultraButton1.Location = new System.Drawing.Point(12, 301);
            this.art_ultraButton1.Name = "art_ultraButton1";
            this.art_ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.art_ultraButton1.TabIndex = 7;
            this.art_ultraButton1.Text = "Exporter articles";
            this.art_ultraButton1.Click += new System.EventHandler(this.art_ultraButton1_Click);
            // 
            // fam_ultraButton1
            // 
            this.fam_ultraButton1.Location = new System.Drawing.Point(12, 266);
            this.fam_ultraButton1.Name = "fam_ultraButton1";
            this.fam_ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.fam_ultraButton1.TabIndex = 8;
            this.fam_ultraButton1.Text = "Exporter familles";
            this.fam_ultraButton1.Click += new System.EventHandler(this.fam_ultraButton1_Click);
            // 
            // cli_ultraButton1
            // 
            this.cli_ultraButton1.Location = new System.Drawing.Point(12, 231);
            this.cli_ultraButton1.Name = "cli_ultraButton1";
            this.cli_ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.cli_ultraButton1.TabIndex = 9;
            this.cli_ultraButton1.Text = "Exporter clients";
            this.cli_ultraButton1.Click += new System.EventHandler(this.cli_ultraButton1_Click);
            // 
            // fourn_ultraButton1
            // 
            this.fourn_ultraButton1.Location = new System.Drawing.Point(12, 336);
            this.fourn_ultraButton1.Name = "fourn_ultraButton1";
            this.fourn_ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.fourn_ultraButton1.TabIndex = 10;
            this.fourn_ultraButton1.Text = "Exporter fournisseurs";
            this.fourn_ultraButton1.Click += new System.EventHandler(this.fourn_ultraButton1_Click);
            // 
            // plan_comptable_ultraButton2
            // 
            this.plan_comptable_ultraButton2.Location = new System.Drawing.Point(12, 371);
            this.plan_comptable_ultraButton2.Name = "plan_comptable_ultraButton2";
            this.plan_comptable_ultraButton2.Size = new System.Drawing.Size(313, 29);
            this.plan_comptable_ultraButton2.TabIndex = 11;
            this.plan_comptable_ultraButton2.Text = "Exporter plan comptable";
            this.plan_comptable_ultraButton2.Click += new System.EventHandler(this.plan_comptable_ultraButton2_Click);
            // 
            // journaux_ultraButton3
            // 
            this.journaux_ultraButton3.Location = new System.Drawing.Point(12, 406);
            this.journaux_ultraButton3.Name = "journaux_ultraButton3";
            this.journaux_ultraButton3.Size = new System.Drawing.Size(313, 29);
            this.journaux_ultraButton3.TabIndex = 12;
            this.journaux_ultraButton3.Text = "Exporter journaux";
            this.journaux_ultraButton3.Click += new System.EventHandler(this.journaux_ultraButton3_Click);
            // 
            // ecr_cli_ultraButton4
            // 
            this.ecr_cli_ultraButton4.Location = new System.Drawing.Point(12, 441);
            this.ecr_cli_ultraButton4.Name = "ecr_cli_ultraButton4";
            this.ecr_cli_ultraButton4.Size = new System.Drawing.Size(313, 29);
            this.ecr_cli_ultraButton4.TabIndex = 13;
            this.ecr_cli_ultraButton4.Text = "Exporter écritures clients";
            this.ecr_cli_ultraButton4.Click += new System.EventHandler(this.ecr_cli_ultraButton4_Click);
            // 
            // ecr_comptables_ultraButton5
            // 
            this.ecr_comptables_ultraButton5.Location = new System.Drawing.Point(12, 476);
            this.ecr_comptables_ultraButton5.Name = "ecr_comptables_ultraButton5";
            this.ecr_comptables_ultraButton5.Size = new System.Drawing.Size(313, 29);
            this.ecr_comptables_ultraButton5.TabIndex = 14;
            this.ecr_comptables_ultraButton5.Text = "Exporter écritures comptables";
            this.ecr_comptables_ultraButton5.Click += new System.EventHandler(this.ecr_comptables_ultraButton5_Click);
            // 
            // immos_ultraButton6
            // 
            this.immos_ultraButton6.Location = new System.Drawing.Point(12, 511);
            this.immos_ultraButton6.Name = "immos_ultraButton6";
            this.immos_ultraButton6.Size = new System.Drawing.Size(313, 29);
            this.immos_ultraButton6.TabIndex = 15;
            this.immos_ultraButton6.Text = "Exporter immos";
            this.immos_ultraButton6.Click += new System.EventHandler(this.immos_ultraButton6_Click);
            // 
            // soc_ultraButton7
            // 
            this.soc_ultraButton7.Location = new System.Drawing.Point(12, 546);
            this.soc_ultraButton7.Name = "soc_ultraButton7";
            this.soc_ultraButton7.Size = new System.Drawing.Size(313, 29);
            this.soc_ultraButton7.TabIndex = 16;
            this.soc_ultraButton7.Text = "Exporter société";
            this.soc_ultraButton7.Click += new System.EventHandler(this.soc_ultraButton7_Click);
            // 
            // agences_ultraButton8
            // 
            this.agences_ultraButton8.Location = new System.Drawing.Point(12, 581);
            this.agences_ultraButton8.Name = "agences_ultraButton8";
            this.agences_ultraButton8.Size = new System.Drawing.Size(313, 29);
            this.agences_ultraButton8.TabIndex = 17;
            this.agences_ultraButton8.Text = "Exporter agences";
            this.agences_ultraButton8.Click += new System.EventHandler(this.agences_ultraButton8_Click);
            // 
            // stock_ultraButton1
            // 
            this.stock_ultraButton1.Location = new System.Drawing.Point(12, 616);
            this.stock_ultraButton1.Name = "stock_ultraButton1";
            this.stock_ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.stock_ultraButton1.TabIndex = 18;
            this.stock_ultraButton1.Text = "Exporter stocks";
            this.stock_ultraButton1.Click += new System.EventHandler(this.Stock_ultraButton1_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(384, 231);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(313, 29);
            this.ultraButton1.TabIndex = 19;
            this.ultraButton1.Text = "Exporter cheques en portefeuille";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(384, 266);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(313, 29);
            this.ultraButton2.TabIndex = 20;
            this.ultraButton2.Text = "Exporter recus factures reste a livrer";
            this.ultraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(384, 301);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(313, 29);
            this.ultraButton3.TabIndex = 21;
            this.ultraButton3.Text = "Exporter factures reste a payer";
            this.ultraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraButton4);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(924, 145);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(411, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(438, 40);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(74, 36);
            this.ultraButton4.TabIndex = 5;
            this.ultraButton4.Text = "OK";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(557, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(333, 57);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Cliquer sur OK pour fixer les bornes pour extraction ( si debut <  01/01/2010 ) récupération depuis debut";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 84);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(491, 46);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Ne s'applique qu'aux articles , ecritures comptables et clients, cheques portefeuilles et factures";
            // 
            // FormExportDonneesVeldavan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 705);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.stock_ultraButton1);
            this.Controls.Add(this.agences_ultraButton8);
            this.Controls.Add(this.soc_ultraButton7);
            this.Controls.Add(this.immos_ultraButton6);
            this.Controls.Add(this.ecr_comptables_ultraButton5);
            this.Controls.Add(this.ecr_cli_ultraButton4);
            this.Controls.Add(this.journaux_ultraButton3);
            this.Controls.Add(this.plan_comptable_ultraButton2);
            this.Controls.Add(this.fourn_ultraButton1);
            this.Controls.Add(this.cli_ultraButton1);
            this.Controls.Add(this.fam_ultraButton1);
            this.Controls.Add(this.art_ultraButton1);
            this.Controls.Add(this.ok_date_ultraButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormExportDonneesVeldavan";
            this.Text = "FormExportDonneesVeldavan";
            this.Load += new System.EventHandler(this.FormExportDonneesVeldavan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
