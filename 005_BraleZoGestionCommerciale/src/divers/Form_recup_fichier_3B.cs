/*
 * Imports flat text files from a fixed folder into the commercial database, empties the related
 * tables, or loads stock quantities and values, with one button for each of the three operations.
 * recup reads FAMILLE.txt, FOURN.txt, ARTICLES.txt and CLI.txt in that order inside one
 * transaction. Most ids come from per-file line counters, so earlier files feed later ones: the
 * family lookup built first is used by the articles, and the supplier count offsets the client
 * person ids. maj_stock matches ARTICLES.txt lines to the references that recup stored. raz, recup
 * and maj_stock each create their own ClassBD, commit at the end, roll back on DbException, report
 * errors through ClassErreur with the text of the record being handled, and close the connection
 * in finally.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_recup_fichier_3B : Form
    {
        /// <summary>
        /// Builds the designer controls first, then passes the finished form to
        /// Utilisateur.Class_var.Appliquer_couleur.
        /// </summary>
        public Form_recup_fichier_3B()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Ends with a backslash so file names can be appended directly, e.g. "c:\3B\" +
        /// "FAMILLE.txt". Both recup and maj_stock read from here.
        /// </summary>
        string _rep = @"c:\3B\";
        /// <summary>
        /// Inserts families, accounts, suppliers, articles, equivalences and clients. Every
        /// statement reuses the single command of cBD. Each parameter is added once with DBNull and
        /// only has its Value overwritten afterwards, so the supplier parameters defined below are
        /// reused by the client block.
        /// </summary>
        private void recup()
        {
            // Holds a description of the record being processed; it is prefixed to the error
            // report so a failing line can be found in the source files.
            string texte = "";
            BD.ClassBD cBD = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                // All statements join this transaction, so nothing imported is kept unless the
                // commit after the client block is reached.
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
              
                // Maps the family code in column 0 of FAMILLE.txt to the generated fam_id, which
                // is the line number. Add throws on a duplicate code; that ArgumentException is
                // not a DbException, so the general catch reports it.
                Hashtable tab_fam = new Hashtable();
                String nom_fichier = _rep + "FAMILLE.txt";
                int nb_ligne_lu = 0;
                // The family file is optional. Without it tab_fam stays empty, and each article's
                // family lookup returns null, which Convert.ToInt32 turns into 0.
                if (System.IO.File.Exists(nom_fichier))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(nom_fichier);
                    string sql_fam = "insert into famille " +
                    "(fam_id,fam_libelle,fam_poste_produit," +
                    " fam_poste_charge,fam_actif) values " +
                    "(@fam_id,@fam_libelle,@fam_poste_produit, " +
                    " @fam_poste_charge,'O')";
                    // Upserts the product account: it inserts the account when missing, or
                    // otherwise renames it to the family label. This lets a rerun after raz, which
                    // leaves plan_comptable untouched, reuse existing accounts. The statement
                    // below does the same for the charge account.
                    string sql_pc_prod = "if not exists ( " +
                               "select pc_poste from plan_comptable " +
                               " where pc_poste=@fam_poste_produit)" +
                               " insert into plan_comptable (pc_poste,pc_intitule)" +
                               " values (@fam_poste_produit,@fam_libelle) " +
                               " else update plan_comptable set pc_intitule=@fam_libelle " +
                               " where pc_poste=@fam_poste_produit ";
                    string sql_pc_charge = "if not exists ( " +
                               "select pc_poste from plan_comptable " +
                               " where pc_poste=@fam_poste_charge)" +
                               " insert into plan_comptable (pc_poste,pc_intitule)" +
                               " values (@fam_poste_charge,@fam_libelle) " +
                               " else update plan_comptable set pc_intitule=@fam_libelle " +
                               " where pc_poste=@fam_poste_charge ";
                    // Placeholders only; the real values are set per line inside the loop.
                    cBD.AjouterParam("@fam_id", DBNull.Value);
                    cBD.AjouterParam("@fam_libelle", DBNull.Value);
                    cBD.AjouterParam("@fam_poste_produit", DBNull.Value);
                    cBD.AjouterParam("@fam_poste_charge", DBNull.Value);
                    while (sr.Peek() >= 0)
                    {
                        nb_ligne_lu++;
                        string ligne = sr.ReadLine();
                        // Semicolon-separated: column 0 is the family code and column 1 is the
                        // label.
                        string[] champ = ligne.Split(';');
                        tab_fam.Add(champ[0], nb_ligne_lu);
                        int poste_charg = 60700000 + nb_ligne_lu * 100;
                        int poste_produ = 70700000 + nb_ligne_lu * 100;
                        string libel = champ[1];
                        // Labels are cut to 30 characters, and the cut label is also used as the
                        // account title.
                        if (libel.Length > 30)
                            libel = libel.Substring(0, 30);
                        cBD.Cmd.Parameters["@fam_id"].Value = nb_ligne_lu;
                        cBD.Cmd.Parameters["@fam_libelle"].Value = libel;
                          texte = libel;
                        cBD.Cmd.Parameters["@fam_poste_produit"].Value = poste_produ;
                        cBD.Cmd.Parameters["@fam_poste_charge"].Value = poste_charg;
                        // Both account rows are written before the family row that names them.
                        cBD.Cmd.CommandText = sql_pc_prod;
                        cBD.Cmd.ExecuteNonQuery();
                        cBD.Cmd.CommandText = sql_pc_charge;
                        cBD.Cmd.ExecuteNonQuery();
                        cBD.Cmd.CommandText = sql_fam;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                    sr.Close();
                }
                #region recup fournisseur
                // Unlike the family file, this file is required: the StreamReader throws when it
                // is absent, and the general catch reports the error.
                String nom_fichier_F = _rep + "FOURN.txt";
                // The counter restarts, so supplier person ids and account suffixes start again at
                // 1.
                nb_ligne_lu = 0;
                System.IO.StreamReader sr_F = new System.IO.StreamReader(nom_fichier_F);
                string sql_fourn_pers = "if not exists ( " +
                               "select pc_poste from plan_comptable " +
                               " where pc_poste=@fourn_poste)" +
                               " insert into plan_comptable (pc_poste,pc_intitule)" +
                               " values (@fourn_poste,@pers_nom) " +
                               " else update plan_comptable set pc_intitule=@pers_nom " +
                               " where pc_poste=@fourn_poste";
                // Person row with pers_civ fixed to '4' and an empty first name; the client block
                // later runs this same statement.
                string sql_fourn_pers2 = "insert into personne " +
                       "(pers_id,pers_civ" +
                       ",pers_nom,pers_prenom,pers_adr1, pers_cpost" +
                       ",pers_bdis) " +
                       " values (@pers_id,'4',@pers_nom,@pers_prenom,@pers_adr1, @pers_cpost" +
                       ",@pers_bdis) ";
                // fourn_pers and fourn_id both take the person id, so the two numberings coincide.
                string sql_fourn_fourn = "insert into fournisseur " +
                       "(fourn_pers,fourn_id,fourn_poste,fourn_actif) " +
                       " values (@pers_id,@pers_id,@fourn_poste,'O') ";
                cBD.AjouterParam("@pers_id", DBNull.Value);
                cBD.AjouterParam("@pers_nom", DBNull.Value);
                cBD.AjouterParam("@pers_prenom", DBNull.Value);
                cBD.AjouterParam("@pers_adr1", DBNull.Value);
                cBD.AjouterParam("@pers_cpost", DBNull.Value);
                cBD.AjouterParam("@pers_bdis", DBNull.Value);
                cBD.AjouterParam("@fourn_poste", DBNull.Value);
                while (sr_F.Peek() >= 0)
                {
                    nb_ligne_lu++;
                    string ligne = sr_F.ReadLine();
                    // Columns: 1 is the name, 2 the address, 3 the postal code, and 4 is copied
                    // unchanged into pers_bdis.
                    string[] champ = ligne.Split(';');
                    string p2 = champ[1];
                    string p3 = champ[2];
                    string bdpost = champ[3];
                    string bdis = champ[4];
                    int poste_fournisseurX = 40100000 + nb_ligne_lu;
                    if (p2.Length > 30)
                        p2 = p2.Substring(0, 30);
                    if (p3.Length > 30)
                        p3 = p3.Substring(0, 30);
                    cBD.Cmd.Parameters["@pers_id"].Value = nb_ligne_lu;
                    cBD.Cmd.Parameters["@pers_nom"].Value = p2;
                    cBD.Cmd.Parameters["@pers_prenom"].Value = "";
                    cBD.Cmd.Parameters["@pers_adr1"].Value = p3;
                    texte = bdpost;
                    // A postal code made only of spaces becomes NULL. Any other value must parse
                    // as an integer, otherwise Convert.ToInt32 throws a FormatException, which the
                    // general catch handles.
                    if (bdpost.Replace(" ", "").Trim() == "")
                        cBD.Cmd.Parameters["@pers_cpost"].Value = DBNull.Value;
                    else
                        cBD.Cmd.Parameters["@pers_cpost"].Value = Convert.ToInt32(bdpost);
                    cBD.Cmd.Parameters["@pers_bdis"].Value = bdis;
                    cBD.Cmd.Parameters["@fourn_poste"].Value = poste_fournisseurX;
                    // Order per supplier: account, then person, then supplier row.
                    cBD.Cmd.CommandText = sql_fourn_pers;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = sql_fourn_pers2;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = sql_fourn_fourn;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // Kept so that client person ids continue after the suppliers; with 40 suppliers,
                // the first client gets pers_id 41.
                int nb_fourn = nb_ligne_lu;
                sr_F.Close();
                #endregion recup fourni

                #region recup article

                String nom_fichier_A = _rep + "ARTICLES.txt";
                nb_ligne_lu = 0;
                System.IO.StreamReader sr_A = new System.IO.StreamReader(nom_fichier_A);


                // Fixed values for every imported article: art_code_gestion 'O', art_actif 'O', an
                // empty art_type, art_valorisation_stock 'O', art_util 0 and art_coeff_port 1.
                string sql_art = "insert into article " +
                       " (art_id,art_libelle,art_famille,art_puaht," +
                       "art_pruht,art_puvttc,art_tva, " +
                       " art_code_gestion,art_date_creation,art_actif,art_type,art_valorisation_stock,art_util,art_coeff_port) " +
                       "values (@art_id,@art_libelle,@art_famille,@art_puaht, " +
                       "@art_pruht,@art_puvttc,@art_tva, " +
                       " 'O',@art_date_creation,'O','','O',0,1)";
                // Reference row with ra_id fixed to 1. The same statement is run again for a
                // second reference.
                string sql_art_ref = "insert into ref_article (ra_art,ra_id,ra_ref) " +
                    " values (@art_id,1,@ra_ref)";
                // Every article starts with quantity 0 in stock 1; maj_stock later sets the real
                // quantities.
                string sql_art_stk = "insert into stock_article (sa_art,sa_stock,sa_qte) " +
                    " values (@art_id,1,0) ";
                string sql_art_pm = "insert into prix_mini (pm_art,pm_prix) " +
                    " values (@art_id,@pm_prix)";
                // Set once, so all articles of one run share the same creation timestamp.
                cBD.AjouterParam("@art_date_creation", System.DateTime.Now);
                cBD.AjouterParam("@art_id", DBNull.Value);
                cBD.AjouterParam("@art_libelle", DBNull.Value);
                cBD.AjouterParam("@art_famille", DBNull.Value);
                cBD.AjouterParam("@art_puaht", DBNull.Value);
                cBD.AjouterParam("@art_pruht", DBNull.Value);
                cBD.AjouterParam("@art_puvttc", DBNull.Value);
                cBD.AjouterParam("@art_tva", DBNull.Value);
              
                cBD.AjouterParam("@ra_ref", DBNull.Value);
                cBD.AjouterParam("@pm_prix", DBNull.Value);
                // Creates stock 1 before any stock_article row that points to it.
                cBD.Cmd.CommandText = "insert into stock values(1,'STOCK MAGASIN') ";
                cBD.Cmd.ExecuteNonQuery();
                // tab_equi maps an article's line number (as a string) to the equivalent reference
                // it names, and tab_refer maps each reference to its line number. Equivalences are
                // resolved after the loop because the referenced article may appear later in the
                // file.
                Hashtable tab_equi = new Hashtable();
                Hashtable tab_refer = new Hashtable();
                while (sr_A.Peek() >= 0)
                {
                    // Counted for every line, including skipped ones, so art_id is the physical
                    // line number and can have gaps.
                    nb_ligne_lu++;
                    string ligne = sr_A.ReadLine();
                    // This file is comma-separated. Columns: 0 reference, 1 label, 2 family code,
                    // 3 second reference, 4 purchase price, 7 equivalent reference, 8 and 9 two
                    // selling prices, 11 VAT code.
                    string[] champ = ligne.Split(',');
                    string ref_art = champ[0].Trim();
                    string ref_art2 = champ[3].Trim();
                    string p2 = champ[1].Trim();

                    // A label starting with '*' drops the whole line, which then appears in
                    // neither lookup table.
                    if (!p2.StartsWith("*"))
                    {
                        if (p2.Length > 30)
                            p2 = p2.Substring(0, 30);
                        // References are cut to 15 characters before being stored and added to
                        // tab_refer. Two references sharing their first 15 characters make
                        // tab_refer.Add throw.
                        if (ref_art.Length > 15)
                            ref_art = ref_art.Substring(0, 15);
                        if (ref_art2.Length > 15)
                            ref_art2 = ref_art2.Substring(0, 15);

                        string fam_num = champ[2];
                        string tva = champ[11];
                        // The dot is swapped for a comma so Convert.ToDecimal parses under a
                        // comma-decimal culture; "12.5" becomes "12,5". The purchase price keeps 4
                        // decimals rounded away from zero (1.23455 becomes 1.2346), and the
                        // selling prices keep 2.
                        decimal pu_achat = Math.Round(Convert.ToDecimal(champ[4].ToString().Replace(".", ",")), 4, MidpointRounding.AwayFromZero);
                        decimal pu_15 = Math.Round(Convert.ToDecimal(champ[8].ToString().Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
                        decimal pu_8 = Math.Round(Convert.ToDecimal(champ[9].ToString().Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
                        string ref_equi = champ[7].Trim();
                        if (ref_equi.Length > 15)
                            ref_equi = ref_equi.Substring(0, 15);
                        // An empty equivalent reference is not recorded.
                        if (ref_equi != "")
                            tab_equi.Add(nb_ligne_lu.ToString(), ref_equi);
                        tab_refer.Add(ref_art, nb_ligne_lu);
                        texte = "article :" + nb_ligne_lu.ToString() + "; refer :" + ref_art + ";refer2:" + ref_art2 +";lib:"+p2+ ";fam:"+fam_num;
                        cBD.Cmd.Parameters["@art_id"].Value = nb_ligne_lu;
                        cBD.Cmd.Parameters["@art_libelle"].Value = p2;
                        
                        // Hashtable returns null for an unknown family code, and
                        // Convert.ToInt32(null) gives 0.
                        cBD.Cmd.Parameters["@art_famille"].Value = Convert.ToInt32(tab_fam[fam_num]);
                        cBD.Cmd.Parameters["@art_puaht"].Value = pu_achat;
                        // The purchase price fills both art_puaht and art_pruht.
                        cBD.Cmd.Parameters["@art_pruht"].Value = pu_achat;
                        // The larger price becomes the selling price and the smaller becomes the
                        // minimum price; for 8.50 and 9.90, art_puvttc is 9.90 and pm_prix is
                        // 8.50. Equal prices take the else branch with the same result.
                        if (pu_15 < pu_8)
                        {
                            cBD.Cmd.Parameters["@art_puvttc"].Value = pu_8;
                            cBD.Cmd.Parameters["@pm_prix"].Value = pu_15;
                        }
                        else
                        {
                            cBD.Cmd.Parameters["@art_puvttc"].Value = pu_15;
                            cBD.Cmd.Parameters["@pm_prix"].Value = pu_8;
                        }
                        
                        // The VAT code is the first character of column 11 read as an integer; "2"
                        // gives 2. An empty column makes Substring throw.
                        cBD.Cmd.Parameters["@art_tva"].Value = Convert.ToInt32(tva.Substring(0, 1));
                        

                        // Reset on every line because the second-reference branch below overwrites
                        // it.
                        cBD.Cmd.Parameters["@ra_ref"].Value = ref_art;
                        // A line with an empty label or family code is still in tab_refer, but
                        // none of its rows are written.
                        if (p2.Trim() != "" && fam_num.Trim()!="")
                        {
                            cBD.Cmd.CommandText = sql_art;
                            cBD.Cmd.ExecuteNonQuery();
                            cBD.Cmd.CommandText = sql_art_ref;
                            cBD.Cmd.ExecuteNonQuery();
                            if (ref_art2.Trim() != "")
                            {
                                cBD.Cmd.Parameters["@ra_ref"].Value = ref_art2;
                                cBD.Cmd.CommandText = sql_art_ref;
                                cBD.Cmd.ExecuteNonQuery();
                            }
                            cBD.Cmd.CommandText = sql_art_pm;
                            cBD.Cmd.ExecuteNonQuery();
                            cBD.Cmd.CommandText = sql_art_stk;
                            cBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Both existence checks cover references kept in tab_refer whose article rows were
                // skipped above.
                cBD.Cmd.CommandText = "if exists (select art_id from article where art_id=@pe_art) " +
                                 " and   exists  (select art_id from article where art_id=@pe_equiv) "+
                                 " insert into piece_equiv values(@pe_art,@pe_equiv)";
                cBD.AjouterParam("@pe_art", DBNull.Value);
                cBD.AjouterParam("@pe_equiv", DBNull.Value);
                int num_tab = 0;
                foreach (string clef in tab_equi.Keys)
                {
                    if (tab_refer.ContainsKey(tab_equi[clef]))
                    {
                        num_tab++;
                        texte = num_tab.ToString() + ";equiv art:" + clef + ";tab_equi:" + tab_equi[clef].ToString();
                        cBD.Cmd.Parameters["@pe_art"].Value = (int)tab_refer[tab_equi[clef]];
                       cBD.Cmd.Parameters["@pe_equiv"].Value = Convert.ToInt32 (clef);
                        texte = num_tab.ToString() + ";equiv art:" + clef + ";tab_equi:" + tab_equi[clef].ToString()+";pe_art="+tab_refer[tab_equi[clef]].ToString()+";pe_equiv="+clef;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }


               sr_A.Close();
                #endregion recup article

                #region recup client

               // The counter restarts for cc_id, while nb_fourn keeps growing for pers_id.
               String nom_fichier_C = _rep + "CLI.txt";
                nb_ligne_lu = 0;
                System.IO.StreamReader sr_C = new System.IO.StreamReader(nom_fichier_C);


                // Each client points at the centralising account; @pers_id and the other person
                // parameters are shared with the supplier block.
                string sql_cli =  "insert into client_credit ( cc_pers,cc_id,cc_poste,cc_detail,cc_actif,cc_caution,cc_nb_fac)  "+
                    "values (@pers_id,@cc_id,@centr,@cc_detail,'O',0,1) ";
                cBD.AjouterParam("@centr", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);
                cBD.AjouterParam("@cc_id", DBNull.Value);
                cBD.AjouterParam("@cc_detail", DBNull.Value);
                // Creates the centralising account only if it is missing.
                cBD.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where pc_poste=@centr) insert into plan_comptable values(@centr,'CENTRALISATEUR CLIENTS')";
                cBD.AjouterParam("@centr", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);
                cBD.Cmd.ExecuteNonQuery();
                while (sr_C.Peek() >= 0)
                {
                    string ligne = sr_C.ReadLine();
                    string[] champ = ligne.Split(';');
                    // Lines whose column 0 contains '*' are skipped before the counters move, so
                    // cc_id stays consecutive, unlike art_id.
                    if (!champ[0].Contains("*"))
                    {
                        nb_fourn++;
                        nb_ligne_lu++;
                        string p2 = champ[1];
                        string p3 = champ[2];
                        string bdpost = champ[3];
                        string bdis = champ[4];
                        if (p2.Length > 30)
                            p2 = p2.Substring(0, 30);
                        if (p3.Length > 30)
                            p3 = p3.Substring(0, 30);
                        // A one-character name sets cc_detail to "D". An empty name is replaced by
                        // column 0 and also gets "D". Any longer name gets "O".
                        if (p2.Length == 1)
                            cBD.Cmd.Parameters["@cc_detail"].Value = "D";
                        else
                            if (p2.Length == 0)
                        {
                            p2 = champ[0];
                            cBD.Cmd.Parameters["@cc_detail"].Value = "D";
                        }
                        else
                            cBD.Cmd.Parameters["@cc_detail"].Value = "O";
                        texte = "Client:" + p2;
                        cBD.Cmd.Parameters["@cc_id"].Value = nb_ligne_lu;
                        cBD.Cmd.Parameters["@pers_id"].Value = nb_fourn;
                        cBD.Cmd.Parameters["@pers_nom"].Value = p2;
                        cBD.Cmd.Parameters["@pers_prenom"].Value = "";
                        cBD.Cmd.Parameters["@pers_adr1"].Value = p3;
                        // The postal code is blank only after trimming; any other text is parsed
                        // as an integer.
                        if (bdpost.Trim() == "")
                            cBD.Cmd.Parameters["@pers_cpost"].Value = DBNull.Value;
                        else
                            cBD.Cmd.Parameters["@pers_cpost"].Value = Convert.ToInt32(bdpost);
                        cBD.Cmd.Parameters["@pers_bdis"].Value = bdis;

                        // When the error text contains "UNIQ", the person is inserted again with
                        // "1" appended to the name, so "DUPONT" becomes "DUPONT1". Other errors
                        // roll back, close the connection and are reported with texte.
                        try
                        {
                            cBD.Cmd.CommandText = sql_fourn_pers2;
                            cBD.Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            if (ex.ToString().Contains("UNIQ"))
                            {
                                cBD.Cmd.Parameters["@pers_nom"].Value = p2 + "1";
                                cBD.Cmd.CommandText = sql_fourn_pers2;
                                cBD.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                cBD.Trans.Rollback();
                                cBD.Cmd.Connection.Close();
                               
                                RecupErreur.ClassErreur.Erreur(texte + "\n" + ex.ToString(),Class_societe._nom_courant+ " "+MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
                                
                            }
                        }
                        // Inserted after the person row that @pers_id refers to.
                        cBD.Cmd.CommandText = sql_cli;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }
                sr_C.Close();
                #endregion recup client
                // Reached only after all four files have been read without an unhandled error.
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Recuperation terminée");

            }
            catch (DbException ex)
            {
                // Trans is still null when opening the connection failed, so it is checked before
                // rolling back.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
               
                RecupErreur.ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
            
            }
            catch (Exception ex)
            {
                // Non-database errors, such as a missing file, a bad number or a duplicate key,
                // are only reported here; the finally block closes the connection.
                RecupErreur.ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
          
            }
            finally
            {
                // Also runs after the explicit closes above; DbConnection.Close can be called on
                // an already closed connection.
                cBD.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Empties sales, till, stock, article, family, client, supplier and person tables together
        /// with their j_ tables, in one transaction. Rows such as stock_article, ref_article and
        /// prix_mini are deleted before article, and client_credit and fournisseur before personne.
        /// plan_comptable is not touched.
        /// </summary>
        private void raz()
        {
            // Never updated in this method, so error reports carry only the exception text.
            string texte = "";
            BD.ClassBD cBD = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
              

                
                cBD.Cmd.CommandText = "delete from ecriture_client ";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_ecriture_client ";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from vente ";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_vente";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from facture_vente";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_facture_vente";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from mvt_caisse";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_mvt_caisse";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from sous_caisse";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_sous_caisse";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from caisse";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from stock_article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_stock_article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from ref_article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_ref_article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from stock";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_stock";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from piece_equiv";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from prix_mini";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_prix_mini";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_article";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from famille";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_famille";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_caisse";
                
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from client_credit";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_client_credit";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from fournisseur";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_fournisseur";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from personne";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "delete from j_personne";
                cBD.Cmd.ExecuteNonQuery();
              
                // Committed only after every delete has succeeded; a database error rolls all of
                // them back in the catch below.
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("RAZ terminée");

            }
            catch (DbException ex)
            {
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
               
                RecupErreur.ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
             
            }
            catch (Exception ex)
            {
                
                RecupErreur.ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
              
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Loads every stored reference, then, for each ARTICLES.txt line with a positive quantity,
        /// writes the article's stock value, its quantity in stock 1 and a stock-change row at a
        /// fixed date, all in one transaction.
        /// </summary>
        private void maj_stock()
        {
            int nb_lignes_lues = 0;
            string texte = "";
                BD.ClassBD cBD = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;

                // Read inside the transaction so the lookups see the current reference rows.
                cBD.Cmd.CommandText = "select ra_art,ra_ref from ref_article";
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                DataTable table = new DataTable();
                cBD.DataAdapter.Fill(table);
                String nom_fichier_A = _rep + "ARTICLES.txt";
               int nb_ligne_lu = 0;
                System.IO.StreamReader sr_A = new System.IO.StreamReader(nom_fichier_A);


                cBD.AjouterParam("@id", DBNull.Value);
                // A fixed control date parsed from text with the current culture. It is also the
                // key of the stock-change upsert below.
                cBD.AjouterParam("@date", Convert.ToDateTime ("01/01/2011"));
                cBD.AjouterParam("@qte",DBNull.Value);
                cBD.AjouterParam("@val",DBNull.Value);
                // Counts lines whose reference matches no stored article.
                int art_manq = 0;
                
        
                while (sr_A.Peek() >= 0)
                {
                    nb_lignes_lues++;
                    string ligne = sr_A.ReadLine();
                    string[] champ = ligne.Split(',');
                        
                        // Unlike recup, the reference is not cut to 15 characters and '*' lines
                        // are not skipped, so a reference longer than 15 characters does not match
                        // and is counted in art_manq.
                        string ref_art = champ[0].Trim();
                        
                        decimal val;
                        // Column 10 is the quantity and column 13 the value, converted with the
                        // same dot-to-comma swap as in recup.
                        decimal qte=Convert.ToDecimal(champ[10].Replace(".", ","));
                        val = 0;
                        texte = ref_art + ";qte=" + champ[10] + ";Vale=" + champ[13];
                        // Lines with zero or negative quantity are ignored and are not counted as
                        // missing.
                        if (qte > 0)
                        {
                                val = Convert.ToDecimal(champ[13].Replace(".", ","));
                            
                            // Quotes are doubled so the DataTable filter parses; O'K becomes
                            // 'O''K'.
                            string filtre_ref = "ra_ref='" + ref_art.Replace("'", "''") + "'";
                            if (table.Select(filtre_ref).Length == 0)
                            {
                                art_manq++;
                                
                            }
                            else
                            {
                                // When several rows share a reference, the first match's article
                                // id is used.
                                cBD.Cmd.Parameters["@id"].Value = Convert.ToInt32(table.Select(filtre_ref)[0]["ra_art"]);
                                cBD.Cmd.Parameters["@val"].Value = val;
                                cBD.Cmd.Parameters["@qte"].Value = qte;
                                cBD.Cmd.CommandText = "update article set art_valeur_stk=@val where art_id=@id";
                                cBD.Cmd.ExecuteNonQuery();
                                // Upserts the quantity of the article in stock 1, setting both the
                                // control date and the last-movement date to @date.
                                cBD.Cmd.CommandText = "if not exists (select sa_art from stock_article where sa_art=@id) insert into stock_article (sa_stock,sa_art,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                                  " values (1,@id,@qte,@date,@date) " +
                                                  " else update stock_article set " +
                                                  " sa_qte=@qte,sa_date_control=@date, " +
                                                  " sa_dernier_mvt=@date where sa_art=@id";
                                cBD.Cmd.ExecuteNonQuery();
                                // Keyed on article and date, so running it again overwrites the
                                // quantity instead of adding a row.
                                cBD.Cmd.CommandText = "if not exists (select msa_art from " +
                                         " modif_stock_article where msa_art=@id and msa_date_modif=@date) " +
                                        " insert into modif_stock_article " +
                                        " (msa_art,msa_ref,msa_stock,msa_qte, " +
                                       " msa_date_appli,msa_date_modif,msa_util) " +
                                        " values (@id,null,1,@qte, " +
                                       " @date,@date,0) " +
                                       " else " +
                                        " update modif_stock_article " +
                                        " set msa_qte=@qte where msa_art=@id and msa_date_modif=@date";
                                cBD.Cmd.ExecuteNonQuery();
                            }
                        }



                    
                }
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                string msg = "Maj stock terminée !";
                // The missing count is shown only when it is nonzero.
                if (art_manq > 0)
                    msg += "\n" + art_manq.ToString() + " articles non rajoutés";
                MessageBox.Show(msg);
            }
            catch (DbException ex)
            {
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                
                // Includes the line count so the failing line of ARTICLES.txt can be located.
                RecupErreur.ClassErreur.Erreur(texte + "\nligne " + nb_lignes_lues.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
               
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(texte + "\nligne " + nb_lignes_lues.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Each button runs its operation on the UI thread, and the form waits until the operation
        /// finishes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            recup();
        }

        private void raz_button_Click(object sender, EventArgs e)
        {
            raz();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            maj_stock();
        }
    }
}
