/*
 * Records one movement in mvt_caisse, either directly or through
 * ClassFonctions.EnregistrerEncaissement, together with optional cheque rows in cheque_encaiss,
 * posts the matching ecriture_comptable, ecriture_client and payroll rows, and then prints or
 * shows a receipt. The constructor fills the object once, and one of two Enregistrer overloads
 * consumes it. The parameterless overload opens its own connection and transaction and commits
 * them. The ref ClassBD overload writes into a caller's transaction and leaves the commit to the
 * caller. Both bind every value as named parameters on a single command, then keep reusing that
 * command by changing its CommandText and parameter values for each insert. mc_code, the sign of
 * mc_montant and the flags in Class_params and FormParamsDivers decide which ledger lines are
 * written. Movements that are not posted at once keep an mc_transf other than X, and the static
 * ComptabiliserMvts later posts every such row of one caisse in a single transaction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Norme.FONCTIONS;
using BraleZo.GestionCommerciale.societe_parametres;
using System.Data;
using System.Data.Common;
using BraleZo.GestionFacture;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse
{
   /// <summary>
   /// Carries one movement from the constructor to a single Enregistrer call. The fields are never
   /// reset, and Enregistrer itself rewrites mc_libelle and mc_trans, so reusing an instance for a
   /// second save starts from those altered values. The caller sets the public fields cli_reg,
   /// infos_cheq and recu after construction. cli_reg and infos_cheq decide which extra rows are
   /// written, and recu decides whether the parameterless overload prints anything after its
   /// commit.
   /// </summary>
   public class Class_mvt_caisse
    {
        /// <summary>
        /// Drives every branch below. E and M go through client accounts, F through a supplier, A
        /// through an account and optionally payroll, J and P pair mc_imput_cpt with 53000000, B
        /// pairs the payment-mode account with a client account, and S only selects a receipt. Any
        /// code outside E, F, A, J, P, B and M reaches the default of whichever posting switch
        /// runs, which rolls back and returns false.
        /// </summary>
        private string mc_code="";
        private int mc_client;
        /// <summary>
        /// Its sign chooses the sides of each posting. In E, F, M, B and the sign-tested A cases, a
        /// value above zero takes the first branch, and zero or below takes the second branch,
        /// which binds -mc_montant. J and P test below zero instead, so a zero amount there is
        /// written as a C line of 0 on mc_imput_cpt and a D line of 0 on 53000000.
        /// </summary>
        private decimal mc_montant;
        private DateTime mc_date_mvt;
        /// <summary>
        /// Id of the caisse row. It feeds the cloture and cais_fin lookups, the duplicate count,
        /// ch_caisse on a cheque, and ec_ref in the posting block that runs with
        /// Class_params.caisse on. It is also passed unchanged to EnregistrerEncaissement and to
        /// the supplier receipt.
        /// </summary>
        private int mc_caisse;
        /// <summary>
        /// Bound as NULL when it is 0, or when option_sous_caisse is N or blank, so a nonzero value
        /// only reaches mvt_caisse and cheque_encaiss while that option is on.
        /// EnregistrerEncaissement and Imprim_reg_fourn always receive the raw value, whatever the
        /// option says.
        /// </summary>
        private int mc_sous_caisse;
        private int mc_util;
        /// <summary>
        /// Limit applied only to the two labels built for a cli_reg transfer. The first cut of
        /// mc_libelle in both overloads uses the literal 25, so changing this field alone changes
        /// only those two labels.
        /// </summary>
        private int long_max_libelle = 25;
        /// <summary>
        /// Stored label, cut to its first 25 characters before it is bound. When cli_reg is set, it
        /// is overwritten first with a ' REGLT PAR ...' text and then with a ' REGLT POUR ...'
        /// text. Postings, the Z-row label source and receipts further down read the field, so they
        /// see the last of those texts.
        /// </summary>
        private string mc_libelle="";
        /// <summary>
        /// Payment mode key, looked up as mr_id in mode_reglement to find mr_poste for E, M and B
        /// postings. For E and M, the value V sends the bank side to mc_imput_cpt instead. This
        /// class writes two values of its own: X on the extra row of a dated cheque, and 1 on both
        /// cli_reg encaissements.
        /// </summary>
        private string mc_mode_p="";
        private int mc_ref;
        /// <summary>
        /// Held as text, and its meaning depends on the code. For F it is the id given to
        /// Class_fournisseur. For J and P it is an account parsed into ec_poste. For A it is an
        /// account written as text and the base of the salary number. For E and M, a 512 prefix
        /// selects a BANQUE_societe journal. Where a number is needed Convert.ToInt32 is used, so a
        /// blank or non-numeric value throws FormatException on those paths.
        /// </summary>
        private string mc_imput_cpt="";
        private string mc_trans="";
        private int mc_poste;
        /// <summary>
        /// When set, an E or M movement with a client is recorded as two EnregistrerEncaissement
        /// calls. The first is for mc_client with +mc_montant, and the second is for this client
        /// with -mc_montant, each with its own generated label. The transfer is refused with a
        /// message unless FormParamsDivers.vente_reglement_client_credit is on.
        /// </summary>
        public Class_client_credit cli_reg;
        /// <summary>
        /// When set, a cheque_encaiss row is written after the movement row, inside the same
        /// transaction. A cheque whose echeance differs from Class_params.date_null also adds a
        /// second mvt_caisse row coded Z with mode X and ref 99999.
        /// </summary>
        public Class_cheq_encaiss infos_cheq;
        /// <summary>
        /// Mode text passed only to the receipt printers and the receipt form. No insert in this
        /// class writes it to the database.
        /// </summary>
        private string lib_mode="";
        /// <summary>
        /// Name placed in labels and receipts instead of the client's stored nom and prenom
        /// whenever the client's cc_detail, upper-cased, equals D.
        /// </summary>
        private string _nom="";
       /// <summary>
       /// Read only by the parameterless Enregistrer: when false, that method returns true right
       /// after committing and closing, so nothing is printed or shown. The ref overload never
       /// reads this field and prints in every case.
       /// </summary>
       public bool recu = true;
        /// <summary>
        /// Stores the arguments unchanged, with no trimming, length limit or check on the code.
        /// NULL mapping, the 25-character cut and all code validation happen later in Enregistrer.
        /// The mod_lib argument becomes lib_mode and the nom argument becomes _nom.
        /// </summary>
        public Class_mvt_caisse(string mc_code, int mc_client, decimal mc_montant, DateTime mc_date_mvt, int mc_caisse, int mc_sous_caisse, int mc_util, string mc_libelle, string mc_mode_p, int mc_ref, string mc_imput_cpt, string mc_trans, int mc_poste, string mod_lib,string nom)
        {
            this.mc_code = mc_code;
            this.mc_client = mc_client;
            this.mc_montant = mc_montant;
            this.mc_date_mvt = mc_date_mvt;
            this.mc_caisse = mc_caisse;
            this.mc_sous_caisse = mc_sous_caisse;
            this.mc_util = mc_util;
            this.mc_libelle = mc_libelle;
            this.mc_mode_p = mc_mode_p;
            this.mc_ref = mc_ref;
            this.mc_imput_cpt = mc_imput_cpt;
            this.mc_trans = mc_trans;
            this.mc_poste = mc_poste;
            this.lib_mode = mod_lib;
            this._nom = nom;
        }
        /// <summary>
        /// Saves the movement in its own transaction. It connects, then with Class_params.caisse on
        /// it checks cloture and duplicates, writes the mvt_caisse row (directly or through
        /// EnregistrerEncaissement), writes the optional cheque rows and the entries of at most one
        /// of the two posting blocks, commits, and prints. It returns true on success. It returns
        /// false when the user declines a duplicate, a rule stops the save, or an exception is
        /// logged by the catch.
        /// </summary>
        public bool Enregistrer()
        {
            // A fresh connection for each call, built from the Class_var settings. Every query
            // below goes through this one command object, whose CommandText and parameter values
            // are rewritten step by step, so the order of assignments matters throughout the
            // method.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Becomes true only after Commit, so the catch can tell whether a rollback still
            // applies or the data is already committed.
            bool trans_validee = false;
            try
            {
               
                // The connection is opened explicitly because the transaction below needs it open.
                // The finally block closes it on every exit path.
                bd.Cmd.Connection.Open();
               

                // Attaching the transaction to the shared command puts every later
                // ExecuteNonQuery, ExecuteScalar and adapter Fill on bd.Cmd into one unit, which
                // is committed together near the end or rolled back in the catch.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@mc_caisse", mc_caisse);
                // Worked cases: mc_sous_caisse 4 with any option value other than N or blank binds
                // 4. mc_sous_caisse 4 with option N or blank binds NULL. mc_sous_caisse 0 binds
                // NULL whatever the option is.
                if (mc_sous_caisse == 0 || Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                {

                    bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                }
                else
                {

                    bd.AjouterParam("@mc_sous_caisse", mc_sous_caisse);
                }
                bd.AjouterParam("@mc_date_mvt",mc_date_mvt);
                bd.AjouterParam("@mc_util", mc_util);
                // The cut comes before binding, so the duplicate count, the stored row and every
                // later label use the same text. A 30-character label keeps its first 25
                // characters, and a label of 25 or fewer is unchanged.
                if (mc_libelle.Length > 25)
                {
                    mc_libelle = mc_libelle.Substring(0, 25);
                }
                bd.AjouterParam("@mc_libelle", mc_libelle);
                // Zero or a negative id binds NULL. The cheque block repeats the same rule for
                // @ch_client, so a movement without a client writes a cheque without a client too.
                if (mc_client>0)
                {
                  bd.AjouterParam("@mc_client", mc_client);
                }
                else
                    bd.AjouterParam("@mc_client", DBNull.Value);
                bd.AjouterParam("@mc_montant", mc_montant);
                bd.AjouterParam("@mc_mode_p", mc_mode_p);
                bd.AjouterParam("@mc_ref", mc_ref);
                bd.AjouterParam("@mc_code", mc_code);
                bd.AjouterParam("@mc_imput_cpt", mc_imput_cpt);
                
                    // A blank or whitespace-only mc_trans binds NULL. Such a row is one that
                    // ComptabiliserMvts selects later, unless the next step marks it X for
                    // immediate posting.
                    if (mc_trans.Trim()=="")
                    {
                        bd.AjouterParam("@mc_transf", DBNull.Value);
                    }
                    else
                        bd.AjouterParam("@mc_transf", mc_trans);
                bd.AjouterParam("@mc_poste", mc_poste);
                // With immediate posting on (vente_compta_mvt_caisse) and not _degrade, the
                // movement is marked X here. One of the posting blocks below then writes its
                // entries in this same transaction, and ComptabiliserMvts will skip the row.
                // mc_trans is also changed because it is passed on to EnregistrerEncaissement.
                if (societe_parametres.FormParamsDivers.vente_compta_mvt_caisse && Class_params._degrade == false)
                {
                    mc_trans = "X";
                    bd.AjouterParam("@mc_transf", "X");
                }
                
                // Both checks run only with Class_params.caisse on. Without it, a movement can be
                // saved into a caisse whose cloture date is set, and identical entries are not
                // looked for.
                if (Class_params.caisse)
                {
                    // Reuses the @mc_caisse parameter bound above. The adapter fills through the
                    // same command, so this read runs inside the open transaction.
                    bd.Cmd.CommandText = "select cais_date_cloture from caisse where cais_id=@mc_caisse";
                    DataTable dtcaisse = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcaisse);
                    if (dtcaisse.Rows.Count > 0)
                    {
                        // A non-blank cais_date_cloture stops the save with a message and a false
                        // result. A caisse id with no row (Rows.Count 0) lets the save continue,
                        // and the later cais_fin lookup is the one that would fail.
                        if (dtcaisse.Rows[0]["cais_date_cloture"].ToString().Trim().Length > 0)
                        {
                            MessageBox.Show("La caisse a déjà été cloturée .... vous ne pouvez plus saisir de mouvement de caisse dans celle ci...");
                            return false;
                        }
                    }
                    // Counts stored rows that equal the new movement on caisse, label, client,
                    // amount, mode, code and imputation. mc_ref must be equal or NULL in the
                    // stored row. Date and sous-caisse are not compared, so the same payment
                    // entered on another day also counts.
                    bd.Cmd.CommandText = "select count(1) from mvt_caisse where  mc_caisse=@mc_caisse and   mc_libelle=@mc_libelle and mc_client=@mc_client and   mc_montant=@mc_montant and mc_mode_p=@mc_mode_p and (mc_ref=@mc_ref or mc_ref is null) and mc_code=@mc_code  and mc_imput_cpt=@mc_imput_cpt  ";
                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                    {
                        // Any count above zero asks for confirmation. Yes continues and saves an
                        // identical movement. No rolls back, closes and returns false.
                        if (MessageBox.Show("Une écriture identique a déjà été passée dans cette caisse !\nÊtes vous sûr(e) de vouloir saisir une écriture identique ?", "CONFIRMATION DOUBLON", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                    }
                }
                // Prepared here but executed only on the plain path further down. On the
                // EnregistrerEncaissement path this text is still on the command when bd is handed
                // to the helper. The cheque block, if it runs, replaces it.
                bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";
                // && binds tighter than ||, so this reads (E and client > 0 and mc_ref <= 0) or (M
                // and client > 0). Traces: E with client 15 and ref 0 goes to
                // EnregistrerEncaissement. E with client 15 and ref 7 takes the plain insert. M
                // with client 15 and ref 7 goes to the helper. M with client 0 takes the plain
                // insert.
                if (mc_code =="E" && mc_client>0 && mc_ref <=0 || mc_code=="M" && mc_client>0 )
                {
                    ClassBD poste_bd =null;
                       // On a caisse station that is not _degrade, a second ClassBD on the degrade
                       // catalog at server '.' is built and handed to EnregistrerEncaissement. In
                       // every other case that argument is null.
                       if (Class_params.est_poste_caisse && Class_params._degrade==false )
                       {
                          poste_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                       }
                // A cli_reg transfer is refused when vente_reglement_client_credit is off. A
                // message is shown and false is returned before this branch writes any
                // encaissement.
                if (cli_reg!=null && !societe_parametres.FormParamsDivers.vente_reglement_client_credit) 
                {
                   MessageBox.Show("Problème client reglement non null alors que option reglement par compte client non active");
                   return false;
                 }
                 
                    // Without cli_reg, there is a single encaissement for mc_client with the
                    // movement's own label, mode, amount and imputation. A false result from the
                    // helper ends the save with false.
                    if (cli_reg==null)
                    {
                     
                        if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd, poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, mc_client, mc_libelle, mc_code, mc_ref, mc_mode_p, mc_montant, mc_imput_cpt, mc_trans, Class_agence.ag_id, Class_societe._nom_courant+" "+Program.maj, out _) == false)
                           return false;
                    }else{
                    // Worked label: cli_reg.cli_id 1024 and trimmed nom ABCDEFGHIJKL give ' REGLT
                    // PAR 1024 ABCDEFGHIJKL', 28 characters, which long_max_libelle 25 cuts to '
                    // REGLT PAR 1024 ABCDEFGHI'. The leading space is part of the text and counts
                    // toward the limit.
                    mc_libelle = " REGLT PAR " + cli_reg.cli_id.ToString() + " " + cli_reg.nom.Trim();
                    if(mc_libelle.Length>long_max_libelle)
                    {
                        mc_libelle = mc_libelle.Substring(0, long_max_libelle);
                    }            
                      
                        // First leg: recorded for mc_client with +mc_montant, mode 1 and the REGLT
                        // PAR label instead of the movement's own mode and label. A false result
                        // stops the save before the second leg.
                        if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd,poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, mc_client, mc_libelle,mc_code,mc_ref, "1", mc_montant, mc_imput_cpt, mc_trans, Class_agence.ag_id,Class_societe._nom_courant + " " + Program.maj, out _) == false)
                          return false;
                    // Reads mc_client's stored nom through bd so that the second leg's label can
                    // name the client the payment was made for.
                    string cli_nom = new Class_client_credit(mc_client, bd).nom.Trim();
                      
                      
                      // mc_libelle is overwritten again, and this REGLT POUR text is what the
                      // posting labels and receipts below read. Example: mc_client 88 with name
                      // WXYZ gives ' REGLT POUR 88 WXYZ', 19 characters, which is kept whole.
                      mc_libelle = " REGLT POUR " + mc_client + " " + cli_nom;
                      if (mc_libelle.Length > long_max_libelle)
                      {
                          mc_libelle = mc_libelle.Substring(0, long_max_libelle);
                      }

                      // Second leg: recorded for cli_reg.cli_id with -mc_montant, so the two legs
                      // sum to zero. A movement of 50 gives +50 for mc_client and -50 for the
                      // paying client, both with mode 1.
                      if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd, poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, cli_reg.cli_id, mc_libelle, mc_code, mc_ref, "1", -mc_montant, mc_imput_cpt, mc_trans, Class_agence.ag_id, Class_societe._nom_courant + " " + Program.maj, out _) == false)

                          return false;
                    }    
                }
                else
                {
                  
                    // Plain path: runs the mvt_caisse insert prepared above, with every parameter
                    // bound at the top of the method.
                    bd.Cmd.ExecuteNonQuery();
                    
                    
                }
                // Runs after the movement on every route, inside the same transaction, so a
                // failure here also discards the movement row.
                if (infos_cheq != null)
                {
                    // Reuses @mc_date_mvt, @mc_montant, @mc_caisse and @mc_sous_caisse from the
                    // movement. The cheque row therefore carries the movement's date, amount and
                    // caisse, with sous-caisse NULL under the same rule as above.
                    bd.Cmd.CommandText = "insert into cheque_encaiss (ch_id,ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_a_echanger,ch_caisse,ch_sous_caisse )  values(@ch_id,@mc_date_mvt,@mc_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque, @ch_num_cheq,@ch_encaiss,@ch_a_echanger,@mc_caisse,@mc_sous_caisse)";
                  
                    // The defaults describe a cheque without a due date: no echeance and
                    // ch_encaiss O. The branch below switches both values for a dated cheque.
                    bd.AjouterParam("@ch_date_echeance",DBNull.Value);
                    bd.AjouterParam("@ch_encaiss", "O");
                   
                   
                    // A due date different from date_null sets ch_date_echeance and clears
                    // ch_encaiss to NULL. That NULL is the signal tested right after the insert.
                    if (infos_cheq.echeance!=Class_params.date_null)
                    {
                   
                        bd.Cmd.Parameters["@ch_date_echeance"].Value = infos_cheq.echeance;
                        bd.Cmd.Parameters["@ch_encaiss"].Value = DBNull.Value;
                    }
                    // Same client rule as for the movement: a positive id is stored, anything else
                    // becomes NULL.
                    if (mc_client > 0)
                    {
                        bd.AjouterParam("@ch_client", mc_client);
                    }
                    else
                        bd.AjouterParam("@ch_client", DBNull.Value);
                    bd.AjouterParam("@ch_nom",infos_cheq.nom);
                    bd.AjouterParam("@ch_banque",infos_cheq.banq);
                    bd.AjouterParam("@ch_num_cheq",infos_cheq.num_cheq);
                    // a_echanger true stores O, and false stores NULL.
                    if (infos_cheq.a_echanger)
                    {
                        bd.AjouterParam("@ch_a_echanger", "O");
                    }
                    else
                        bd.AjouterParam("@ch_a_echanger", DBNull.Value);

                    int val = 1;
                    // The cheque id packs the station number above a 12-digit timestamp and a
                    // trailing counter digit. With num_poste 3 and a timestamp string
                    // 250314093015, it is 3 * 100000000000000 + 250314093015 * 10 + 1 =
                    // 302503140930151. The "HH" format gives the hour as 00 to 23, so a morning
                    // and an afternoon entry at the same clock reading get distinct ids.
                    long id =Class_params.num_poste * 100000000000000 + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss"))*10+val ;
                    bd.AjouterParam("@ch_id", id);
                    bd.AjouterParam("@ch_id", id);
                  
                    // Writes the cheque row. The ch_encaiss value tested next is the one assigned
                    // before this call.
                    bd.Cmd.ExecuteNonQuery();
                    // Comparing with the DBNull.Value singleton is true only when the due-date
                    // branch ran, so only dated cheques get the extra mvt_caisse row.
                    if (bd.Cmd.Parameters["@ch_encaiss"].Value == DBNull.Value)
                    {
                        bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";

                        // The extra row keeps the movement's caisse, date, amount, client and
                        // transfer parameters but replaces label, mode, code and ref. The label is
                        // the cheque nom cut to 20 characters: a 12-character nom stays whole, and
                        // a 26-character one keeps 20. The postings below read fields, not these
                        // parameters, so they still follow the original movement.
                        bd.Cmd.Parameters["@mc_libelle"].Value = infos_cheq.nom.Substring(0, Math.Min(infos_cheq.nom.Length, 20));
                        // The row carries mode X, code Z and ref 99999. Z is not one of the codes
                        // ComptabiliserMvts marks or posts, so that method never produces entries
                        // for this row.
                        bd.Cmd.Parameters["@mc_mode_p"].Value = "X";
                        bd.Cmd.Parameters["@mc_code"].Value = "Z";
                        bd.Cmd.Parameters["@mc_ref"].Value = 99999;
                        bd.Cmd.ExecuteNonQuery();

                   }

                }

                //enregistrement compta
               
                if (Class_params.caisse == false)
                {
                   
                        // First posting block, used when Class_params.caisse is off. Entries are
                        // dated mc_date_mvt and carry ref1 as ec_ref. When Class_params.caisse is
                        // on, the second block further down runs instead, so the two blocks never
                        // both add their parameters in one call.
                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";

                        // Baseline values for every ledger insert: journal CA, NULL account,
                        // label, ref and side, mc_montant as the amount, the current user and
                        // time, and ec_ag 0. @client and @ec_date_valid are bound for the
                        // ecriture_client inserts in the E, M and B cases.
                        bd.AjouterParam("@intitule", DBNull.Value);
                        bd.AjouterParam("@date_ecr", mc_date_mvt);
                        bd.AjouterParam("@journal", "CA");
                        bd.AjouterParam("@code_ana", DBNull.Value);
                        bd.AjouterParam("@num_cpt", DBNull.Value);
                        bd.AjouterParam("@libelle", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        // Stays at the signed mc_montant for positive branches. The
                        // zero-or-negative branches overwrite it with the absolute value, and it
                        // is not reset afterwards.
                        bd.AjouterParam("@montant", mc_montant);
                        bd.AjouterParam("@deb_cred", DBNull.Value);
                        bd.AjouterParam("@agent", Class_user._id);
                        bd.AjouterParam("@date_agent", DateTime.Now);
                        bd.AjouterParam("@ec_ag", 0);
                        bd.AjouterParam("@ec_date_valid", DateTime.Now);
                        bd.AjouterParam("@client", mc_client);
                        // ref1 is the day of mc_date_mvt padded to two digits, followed by the
                        // current hour, minute and second without padding. Day 5 at 14:07:09 gives
                        // '05' + '14' + '7' + '9' = '051479'. Day 23 at 9:30:00 gives '239300'.
                        string ref1 = "";
                        
                       if ( mc_date_mvt.Day.ToString().Length < 2)
                        {
                            ref1 = ref1 + "0"+mc_date_mvt.Day.ToString();
                        }
                        else
                            ref1 = ref1 +mc_date_mvt.Day.ToString();
                        // Because hour, minute and second are plain ToString values, ref1 is
                        // between 5 and 8 characters long, depending on the time of day.
                        ref1 = ref1 + DateTime.Now.Hour.ToString();
                        ref1 = ref1 + DateTime.Now.Minute.ToString();
                        ref1 = ref1 + DateTime.Now.Second.ToString();
                        bd.Cmd.Parameters["@ref"].Value = ref1;
                       // Each case sets CommandText itself before inserting, because the cheque
                       // block and earlier inserts leave other SQL on the command. Cases also
                       // switch between ecriture_comptable and ecriture_client as they go. Only E,
                       // F, A, J, P, B and M are handled. Any other code, S included, rolls the
                       // whole save back.
                       switch (mc_code )
                        {
                            case "E":
                                {
                                    // Loaded through bd for cc_detail, nom, prenom and cli_poste.
                                    // When cc_detail, upper-cased, equals D, the caller's _nom
                                    // replaces the stored name in labels.
                                    Class_client_credit cli_cred = new Class_client_credit(mc_client,bd);
                                    string nom = "";
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        nom = this._nom;
                                    }
                                    else
                                        nom = cli_cred.nom + " " + cli_cred.prenom;
                                        // The label is 'Reglt. ' plus the name, cut to 30. A
                                        // 28-character name gives 35 characters, of which the
                                        // first 30 are kept.
                                        string lib = "Reglt. " + nom;
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@ref"].Value = ref1;
                                    int poste_banq = 0;
                                    // Chooses the account for the bank side. V mode, or a
                                    // mc_imput_cpt starting with 512, uses mc_imput_cpt and takes
                                    // ec_journal from the BANQUE_societe row whose bs_poste
                                    // matches. Otherwise mr_poste of the payment mode is used.
                                    if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                    {
                                        poste_banq = Convert.ToInt32(mc_imput_cpt);
                                        // Select(...)[0] throws IndexOutOfRangeException when no
                                        // BANQUE_societe row matches. The catch turns that into a
                                        // rollback and a false result. The same applies to a mode
                                        // with no mode_reglement row.
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                    }
                                    else
                                    {
                                        // mr_poste of the mode whose mr_id equals the trimmed
                                        // mc_mode_p. Convert.ToInt32 also throws if that column
                                        // holds NULL.
                                        poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                        // Only an mr_poste starting with 512 replaces the journal.
                                        // Any other account leaves @journal at CA from the
                                        // baseline above.
                                        if (poste_banq.ToString().StartsWith("512"))
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                        }

                                    }
                                    // Positive amount: a D line on the bank-side account, then a C
                                    // line on the client side, both for mc_montant. Zero and
                                    // negative amounts take the else branch.
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        // First line of the pair. Its date, journal, label, ref
                                        // and amount stay bound, so the next line only changes
                                        // side, account and, with client_gene, the label.
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        // With client_gene, the C line goes straight to the
                                        // client's own cli_poste with a client label, and no
                                        // ecriture_client row follows. Without it, the C line goes
                                        // to poste_client_centralisateur and the client detail
                                        // goes to ecriture_client.
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        // Writes the client-side line with side C, on either
                                        // cli_poste or the centralisateur account, for the same
                                        // amount as the bank line.
                                        bd.Cmd.ExecuteNonQuery();
                                        // The detail row for the client ledger. It shares date,
                                        // journal, ref1, amount and side C with the centralisateur
                                        // line, and its ec_client comes from @client, which is
                                        // bound to mc_client.
                                        if (Class_params.client_gene==false)
                                        {
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }

                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // Zero or negative amount: the absolute value is posted
                                        // with sides swapped, C on the bank side and D on the
                                        // client side. mc_montant -40 posts 40 C, then 40 D.
                                        // mc_montant 0 posts two lines of 0.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }

                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }

                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    break;
                                }
                            case "F":
                                {
                                    // F: the label is 'Reglt. ' plus mc_libelle, cut to 30. The
                                    // two lines pair 53000000 with the supplier's fourn_poste,
                                    // which is obtained by parsing mc_imput_cpt as the
                                    // Class_fournisseur id.
                                    string lib = "Reglt. " + mc_libelle;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }

                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        // Positive amount: C on 53000000, then D on the supplier
                                        // account, both for mc_montant.
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        // Class_fournisseur is built from the parsed imputation
                                        // without bd, and only its fourn_poste is used here.
                                        bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // mc_montant -75 posts 75 as D on 53000000 and 75 as C on
                                        // the supplier account. Zero also lands here and posts two
                                        // lines of 0.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    break;
                                }
                            case "A":
                                {

                                    // A: in this block both lines post mc_montant as bound,
                                    // without a sign test, C on 53000000 and D on mc_imput_cpt.
                                    // The A cases of the second block and of ComptabiliserMvts do
                                    // test the sign.
                                    string lib = "Avance " + mc_libelle;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }

                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    // mc_imput_cpt is passed as text here rather than parsed, so a
                                    // blank imputation reaches the insert as an empty string.
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                    // With payroll on, an advance can also become a payroll
                                    // element. The month comes from the caisse's cais_fin, not
                                    // from mc_date_mvt.
                                    if (Class_params.paye)
                                    {
                                        bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
                                        DataTable caisse_date = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(caisse_date);
                                        // Rows[0] throws when the caisse row is missing, and a
                                        // NULL cais_fin makes Convert.ToDateTime throw
                                        // InvalidCastException. Both end in the catch and a
                                        // rollback.
                                        DateTime mois_paye = Convert.ToDateTime(caisse_date.Rows[0]["cais_fin"]);

                                        // Tests the upper-cased label. In this block, AVANCE or
                                        // REMB anywhere in the text triggers the payroll row. The
                                        // other A cases in this class test AVANCE only.
                                        if (mc_libelle.ToUpper().Contains("AVANCE") || mc_libelle.ToUpper().Contains("REMB"))
                                        {
                                            bd.Cmd.CommandText = "select * from paye";
                                            DataTable paye_dt = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            // Loads the whole paye table, then filters it in
                                            // memory with DataTable.Select on the period bounds.
                                            bd.DataAdapter.Fill(paye_dt);

                                            int num_paye = 0;
                                            // If no period contains the cais_fin day, a new paye
                                            // row is created for that calendar month. Otherwise
                                            // the existing period's paye_id is reused.
                                            if (paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'").Length == 0)
                                            {
                                                // The first day is built from the text
                                                // '01/month/year' and parsed with the current
                                                // culture, so it reads as day 1 only under a
                                                // day-first date format. A cais_fin in month 3
                                                // yields '01/3/' followed by the year.
                                                DateTime d_paye = Convert.ToDateTime("01/" + mois_paye.Date.Month.ToString() + "/" + mois_paye.Year.ToString());
                                                // The last day of the month is one month after the
                                                // first, minus one day: day 30 for a 30-day month,
                                                // and day 29 for February of a leap year.
                                                DateTime d_fpaye = d_paye.Date.AddMonths(1).AddDays(-1);
                                                bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                                try
                                                {
                                                    // The next id is max(paye_id) + 1. On an empty
                                                    // table, max returns DBNull, Convert.ToInt32 throws
                                                    // InvalidCastException, and the catch below starts
                                                    // numbering at 1.
                                                    num_paye = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                                                }
                                                catch (InvalidCastException)
                                                {
                                                    num_paye = 1;
                                                }

                                                // The same command may already hold these names from
                                                // an earlier use, so they are added only once and
                                                // otherwise just reassigned.
                                                if (bd.Cmd.Parameters.Contains("@num_paye") == false)
                                                {
                                                    bd.AjouterParam("@num_paye", num_paye);
                                                    bd.AjouterParam("@debut_periode", d_paye);
                                                    bd.AjouterParam("@fin_periode", d_fpaye);
                                                    bd.AjouterParam("@date_paye", d_fpaye);
                                                }
                                                else
                                                {
                                                    bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                    bd.Cmd.Parameters["@debut_periode"].Value = d_paye;
                                                    bd.Cmd.Parameters["@fin_periode"].Value = d_fpaye;
                                                    bd.Cmd.Parameters["@date_paye"].Value = d_fpaye;
                                                }
                                                // Inserts the new month, with its pay date equal to
                                                // its last day.
                                                bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                // Takes the id of the first stored period covering
                                                // the cais_fin day.
                                                num_paye = Convert.ToInt32(paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'")[0]["paye_id"]);
                                            }
                                            // Finds the employment valid on @date_ecr, which is
                                            // mc_date_mvt in this block: it must have started on
                                            // or before that day and not ended before it.
                                            bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala  and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                            if (bd.Cmd.Parameters.Contains("@num_sala"))
                                            {
                                                // num_sala is mc_imput_cpt minus 42100000, so an
                                                // imputation of 42100057 gives 57. A non-numeric
                                                // imputation throws FormatException.
                                                bd.Cmd.Parameters["@num_sala"].Value = (Convert.ToInt32(mc_imput_cpt) - 42100000);
                                            }
                                            else
                                                bd.AjouterParam("@num_sala", (Convert.ToInt32(mc_imput_cpt) - 42100000));
                                            // ExecuteScalar returns null when no employment
                                            // matches, and Convert.ToInt32(null) gives 0, so 0
                                            // means not found. The message is then shown and false
                                            // returned.
                                            int num_emploi = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                            if (num_emploi == 0)
                                            {
                                                MessageBox.Show("Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE");
                                                return false;
                                            }
                                            // Payroll element for the employment and period, with
                                            // rubric 600 and the label fixed in the SQL. Its
                                            // amount is @montant, which still holds mc_montant in
                                            // this block.
                                            bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,  ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance',  null,null,null,@montant,null) ";
                                            if (bd.Cmd.Parameters.Contains("@num_emploi"))
                                            {
                                                bd.Cmd.Parameters["@num_emploi"].Value = num_emploi;
                                            }
                                            else
                                                bd.AjouterParam("@num_emploi", num_emploi);
                                            if (bd.Cmd.Parameters.Contains("@num_paye"))
                                            {
                                                bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                            }
                                            else
                                                bd.AjouterParam("@num_paye", num_paye);
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }

                                    break;
                                }
                            case "J":
                                {
                                    // J: a pair between the account parsed from mc_imput_cpt and
                                    // 53000000, always in journal CA. A negative amount posts its
                                    // absolute value as D on mc_imput_cpt and C on 53000000. Zero
                                    // or positive posts C on mc_imput_cpt and D on 53000000.
                                    // mc_montant 120 gives C 120, then D 120.
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    // The label here is mc_libelle itself without any prefix, cut
                                    // to 30 characters.
                                    string lib = mc_libelle;
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.ExecuteNonQuery();
                                    // Second line: the account changes to 53000000 and the side
                                    // flips. The amount is assigned again with the same absolute
                                    // value.
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    break;
                                }
                            case "P":
                                {
                                    // P: writes the same two lines as J, on mc_imput_cpt and
                                    // 53000000, with opposite sides and the absolute amount. Only
                                    // the order in which account and side are assigned differs.
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                   
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    string lib=mc_libelle;
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();

                                    break;
                                }
                            case "B":
                                {
                                    // B: the payment-mode account (mr_poste of mc_mode_p) faces
                                    // either the client's cli_poste or, when there is no client,
                                    // the fixed account 41020000. The journal is CA.
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    // Set once for the first line. A mode with no mode_reglement
                                    // row makes [0] throw, and the save is rolled back.
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p)[0]["mr_poste"]);
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        // The label is mc_libelle, a space and mc_ref. 'DEPOT'
                                        // with ref 42 gives 'DEPOT 42', and anything longer than
                                        // 30 keeps its first 30 characters.
                                        string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib ;
                                        bd.Cmd.ExecuteNonQuery();
                                        // With a client, the C line goes to its cli_poste, and
                                        // without client_gene an ecriture_client row repeats it
                                        // for mc_client.
                                        if (mc_client > 0)
                                        {
                                            Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene == false)
                                            {
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.Parameters["@client"].Value = mc_client;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            // Without a client, the counterpart is the fixed
                                            // account 41020000 and no client-ledger row is
                                            // written.
                                            bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // Zero or negative amount: the absolute value goes C on
                                        // the payment-mode account, then D on the client account
                                        // or 41020000.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                      string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)                                
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib ;
                                        bd.Cmd.ExecuteNonQuery();
                                        if (mc_client > 0)
                                        {
                                            Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene == false)
                                            {
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.Parameters["@client"].Value = mc_client;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    break;
                                }
                            case "M":
                                {
                                    // M: same layout as E, with the prefix 'ACOMPTE ' in labels.
                                    // The bank-side account and journal follow the same V and 512
                                    // rules.
                                    Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                    string nom = "";
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        nom = this._nom;
                                    }
                                    else
                                        nom = cli_cred.nom + " " + cli_cred.prenom;
                                    // 'ACOMPTE ' takes 8 characters, leaving 22 for the name
                                    // before the 30-character cut.
                                    string lib = "ACOMPTE " + nom;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@ref"].Value = ref1;
                                    int poste_banq = 0;
                                    if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                    {
                                        poste_banq = Convert.ToInt32(mc_imput_cpt);
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                    }
                                    else
                                    {
                                        poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                        if (poste_banq.ToString().StartsWith("512"))
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                        }

                                    }
                                    // Positive amount: D on the bank side, then C on cli_poste or
                                    // the centralisateur account, plus a client-ledger row without
                                    // client_gene.
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene == false)
                                        {

                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }

                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                       
                                    }
                                    else
                                    {
                                        // Zero or negative: absolute value with sides swapped,
                                        // mirroring the E case.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    break;
                                }
                            // Reached for S, Z or any other unlisted code. It shows a message,
                            // rolls back, closes and returns false, so with Class_params.caisse
                            // off nothing of such a movement is kept.
                            default:
                                {
                                    MessageBox.Show("Enregistrement Mouvement non prévu sans module de caisse !");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                        }



                }
                // Second posting block. It runs with Class_params.caisse on, immediate posting on
                // and not _degrade, which are the same flags that set mc_transf to X above.
                // Entries are dated with the caisse's cais_fin and carry mc_caisse as ec_ref.
                if (Class_params.caisse == true && societe_parametres.FormParamsDivers.vente_compta_mvt_caisse==true && Class_params._degrade==false)
                {
                    // A separate @cais_id parameter is added for this lookup. The posting
                    // parameters follow, which is possible without clashing because this block and
                    // the first one never both run.
                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@cais_id";
                    bd.AjouterParam("@cais_id", mc_caisse);
                    DataTable caisse_date = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(caisse_date);
                    // cais_fin is required. A missing caisse row or a NULL value throws, and the
                    // whole save is rolled back.
                    DateTime periode = Convert.ToDateTime(caisse_date.Rows[0]["cais_fin"]);
                    DateTime datejour = periode.Date;
                  
                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";

                    bd.AjouterParam("@intitule", DBNull.Value);
                    // Every entry of this block is dated on the cais_fin day, whatever mc_date_mvt
                    // is.
                    bd.AjouterParam("@date_ecr",datejour);
                    bd.AjouterParam("@journal", "CA");
                    bd.AjouterParam("@code_ana", DBNull.Value);
                    bd.AjouterParam("@num_cpt", DBNull.Value);
                    bd.AjouterParam("@libelle", DBNull.Value);
                    bd.AjouterParam("@ref", DBNull.Value);
                    bd.AjouterParam("@montant", mc_montant);
                    bd.AjouterParam("@deb_cred", DBNull.Value);
                    bd.AjouterParam("@agent", Class_user._id);
                    bd.AjouterParam("@date_agent", DateTime.Now);
                    bd.AjouterParam("@ec_ag", 0);
                    bd.AjouterParam("@ec_date_valid", DateTime.Now);
                    bd.AjouterParam("@client", mc_client);
                    // ec_ref holds the caisse id in this block instead of ref1.
                    bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                    switch (mc_code)
                    {
                        case "E":
                            {
                                Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli_cred.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli_cred.nom + " " + cli_cred.prenom;
                                string lib = "Reglt. " + nom;
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                                int poste_banq = 0;
                                // Same bank-side rules as in the first block: V mode or a 512
                                // imputation uses mc_imput_cpt and its BANQUE_societe journal.
                                // Otherwise mr_poste is used, with its journal when it starts with
                                // 512.
                                if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                {
                                    poste_banq = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                }
                                else
                                {
                                    poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                    if (poste_banq.ToString().StartsWith("512"))
                                    {
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                    }
                                }


                                if (mc_montant > 0)
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        // In this block the 30-character cut applies to both label
                                        // variants, so 'Reglt. ' plus _nom plus mc_libelle is
                                        // always cut.
                                        lib = "Reglt. " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "Reglt. " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "Reglt. " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "Reglt. " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        lib = "Reglt. " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "Reglt. " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "Reglt. " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "Reglt. " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                break;
                            }
                        case "F":
                            {
                                // Removes every 'REG.' occurrence (case-sensitive) before
                                // prefixing, so the label 'REG.ABC' becomes 'Reglt. ABC'.
                                string lib = "Reglt. " + mc_libelle.Replace("REG.", "");
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                break;
                            }
                        case "A":
                            {
                                // The label is upper-cased and every AVANCE removed before the
                                // prefix: 'avance 12' becomes 'AVANCE 12', then ' 12', then
                                // 'Avance  12' with two spaces.
                                string lib = "Avance " + mc_libelle.ToUpper().Replace("AVANCE", "");
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                // The sign is tested here. A negative amount posts its absolute
                                // value with D on 53000000 and C on mc_imput_cpt.
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                if (Class_params.paye)
                                {
                                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
                                    DataTable caisse_date2 = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(caisse_date2);
                                    DateTime mois_paye = Convert.ToDateTime(caisse_date2.Rows[0]["cais_fin"]);

                                    // Only AVANCE triggers the payroll row in this block. A
                                    // negative advance reaches the elem_paye insert with @montant
                                    // already set to its absolute value by the branch above.
                                    if (mc_libelle.ToUpper().Contains("AVANCE"))
                                    {
                                        bd.Cmd.CommandText = "select * from paye";
                                        DataTable paye_dt = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(paye_dt);

                                        int num_paye = 0;
                                        if (paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'").Length == 0)
                                        {
                                            DateTime d_paye = Convert.ToDateTime("01/" + mois_paye.Date.Month.ToString() + "/" + mois_paye.Year.ToString());
                                            DateTime d_fpaye = d_paye.Date.AddMonths(1).AddDays(-1);
                                            bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                            try
                                            {
                                                num_paye = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                                            }
                                            catch (InvalidCastException)
                                            {
                                                num_paye = 1;
                                            }

                                            if (bd.Cmd.Parameters.Contains("@num_paye") == false)
                                            {
                                                bd.AjouterParam("@num_paye", num_paye);
                                                bd.AjouterParam("@debut_periode", d_paye);
                                                bd.AjouterParam("@fin_periode", d_fpaye);
                                                bd.AjouterParam("@date_paye", d_fpaye);
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                bd.Cmd.Parameters["@debut_periode"].Value = d_paye;
                                                bd.Cmd.Parameters["@fin_periode"].Value = d_fpaye;
                                                bd.Cmd.Parameters["@date_paye"].Value = d_fpaye;
                                            }
                                            bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            num_paye = Convert.ToInt32(paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'")[0]["paye_id"]);
                                        }
                                        // @date_ecr is the cais_fin day in this block, so the
                                        // employment must be valid on that day rather than on
                                        // mc_date_mvt.
                                        bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala  and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                        if (bd.Cmd.Parameters.Contains("@num_sala"))
                                        {
                                            bd.Cmd.Parameters["@num_sala"].Value = (Convert.ToInt32(mc_imput_cpt) - 42100000);
                                        }
                                        else
                                            bd.AjouterParam("@num_sala", (Convert.ToInt32(mc_imput_cpt) - 42100000));
                                        int num_emploi = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                        if (num_emploi == 0)
                                        {
                                            MessageBox.Show("Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE");
                                            return false;
                                        }
                                        // Same payroll element insert as in the first block,
                                        // linked to the period found or created above.
                                        bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,  ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance',  null,null,null,@montant,null) ";
                                        if (bd.Cmd.Parameters.Contains("@num_emploi"))
                                        {
                                            bd.Cmd.Parameters["@num_emploi"].Value = num_emploi;
                                        }
                                        else
                                            bd.AjouterParam("@num_emploi", num_emploi);
                                        if (bd.Cmd.Parameters.Contains("@num_paye"))
                                        {
                                            bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                        }
                                        else
                                            bd.AjouterParam("@num_paye", num_paye);
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }

                                break;
                            }
                        // J in the second block: same pair and sides as in the first block, dated
                        // cais_fin and carrying mc_caisse as ec_ref.
                        case "J":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                string lib = mc_libelle;
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                bd.Cmd.ExecuteNonQuery();
                                break;
                            }
                        // P: the same pair as J, dated cais_fin with mc_caisse as ec_ref.
                        case "P":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                string lib = mc_libelle;
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                bd.Cmd.ExecuteNonQuery();
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                bd.Cmd.ExecuteNonQuery();

                                break;
                            }
                        // B: same accounts, labels and client handling as in the first block. Only
                        // the date and ec_ref differ.
                        case "B":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p)[0]["mr_poste"]);
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    // Label 'label ref' cut to 30, for example 'DEPOT 42'.
                                    string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_client > 0)
                                    {
                                        Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.Parameters["@client"].Value = mc_client;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                       string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)                               
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));

                                    bd.Cmd.Parameters["@libelle"].Value = lib ;
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_client > 0)
                                    {
                                        Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.Parameters["@client"].Value = mc_client;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                break;
                            }
                        // M: same as the first block's M, with mc_caisse as ec_ref and the
                        // 30-character cut applied to every label variant.
                        case "M":
                            {
                                Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli_cred.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli_cred.nom + " " + cli_cred.prenom;
                                string lib = "ACOMPTE " + nom;
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                // ec_ref is the caisse id, as for every entry of this block.
                                bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                                int poste_banq = 0;
                                if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                {
                                    poste_banq = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                }
                                else
                                {
                                    poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                    if (poste_banq.ToString().StartsWith("512"))
                                    {
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                    }

                                }


                                if (mc_montant > 0)
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                break;
                            }
                        // Any code outside the seven handled ones, S included, rolls back the
                        // whole save when this block runs.
                        default:
                            {
                                MessageBox.Show("Comptabilisation Mouvement non prévu pour ce type de mouvement !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                    }
                    
                }
                //fin enregistrement compta

                bd.Trans.Commit();
                // Set right after Commit so that an exception during printing does not attempt a
                // rollback in the catch.
                trans_validee = true;
                //fin enregistrement mouvement caisse
               
                //impression pour certains mouvements
                bd.Cmd.Connection.Close();
               

                // With recu false the method ends here with true, and nothing is printed or shown.
                if (recu == false)
                {
                    return true;
                }
                // Printing happens after the commit and outside the transaction. Codes other than
                // F, A, S, E and M print nothing.
                switch (mc_code)
                {
                    case "F":
                        {
                            Class_fournisseur fourn = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt));
                            // Searches the supplier's nom as stored plus its upper-cased prenom
                            // for DIVERS. On a match, the movement label is printed instead of the
                            // supplier's name.
                            if ((fourn.nom + " " + fourn.prenom.ToUpper()).Contains("DIVERS"))
                            {
                                Class_params.Imprim_reg_fourn(mc_libelle, mc_montant, mc_date_mvt, mc_caisse, mc_sous_caisse, Convert.ToInt32(mc_imput_cpt));
                            }
                            else
                            {
                                Class_params.Imprim_reg_fourn(fourn.nom + " " + fourn.prenom, mc_montant, mc_date_mvt, mc_caisse, mc_sous_caisse, Convert.ToInt32(mc_imput_cpt));
                            }
                            break;
                        }
                    case "A":
                        {
                            // The default printed name is the upper-cased label with AVANCE
                            // removed. PAYE anywhere in the label sets the paye flag passed to
                            // Imprim_avance.
                            string nom = mc_libelle.ToUpper().Replace("AVANCE", "");
                            bool paye = false;
                            if (mc_libelle.ToUpper().Contains("PAYE"))
                            {
                                paye = true;
                            }
                            if (mc_imput_cpt.Trim().Length > 0)
                            {
                                // A numeric imputation becomes a salarie id by subtracting
                                // 42100000, so 42100057 gives 57. A blank imputation skips the
                                // lookup and keeps the label-based name.
                                int no = Convert.ToInt32(mc_imput_cpt) - 42100000;
                                // Only results below 10000 are looked up. An imputation of
                                // 42110000 or more keeps the label-based name.
                                if (no < 10000)
                                {
                                    // Runs on bd.Cmd after the commit and Close. When the salarie
                                    // row exists, its upper-cased 'nom prenom' replaces the
                                    // printed name.
                                    bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join salarie on sal_pers=pers_id where sal_id=@salid";
                                    bd.AjouterParam("@salid", no);
                                    DataTable dt_salarie = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt_salarie);
                                    if (dt_salarie.Rows.Count > 0)
                                    {
                                        nom = dt_salarie.Rows[0]["nom"].ToString().ToUpper();
                                    }
                                }
                            }
                            Class_params.Imprim_avance(nom, mc_montant, mc_date_mvt, paye);
                            break;
                        }
                    // S: only a station-card receipt is printed, with mc_ref, _nom, the amount,
                    // lib_mode and the movement date.
                    case "S":
                        {
                            Class_params.Imprim_recu_carte_station(mc_ref, this._nom, mc_montant, lib_mode, mc_date_mvt);
                            break;
                        }
                    case "E":
                    case "M":
                        {
                            // A configured ticket port or a non-blank USB ticket name prints
                            // directly. Otherwise the receipt form opens. Both use _nom when the
                            // client's cc_detail is D, and nom plus prenom otherwise.
                            if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                            {
                                Class_client_credit cli = new Class_client_credit(mc_client, bd);
                                if (cli.cc_detail.ToUpper() == "D")
                                {
                                    Class_params.Imprim_recu_client(cli.cli_id, this._nom, mc_montant, lib_mode, mc_date_mvt, true);
                                }
                                else
                                    Class_params.Imprim_recu_client(cli.cli_id, cli.nom + " " + cli.prenom, mc_montant, lib_mode, mc_date_mvt, true);
                            }
                            else
                            {
                                Class_client_credit cli = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli.nom + " " + cli.prenom;
                                // ShowDialog blocks until the user closes the form, so Enregistrer
                                // returns only after that.
                                caisse.mvts.Form_edit_recu_client form_recu = new GestionCommerciale.caisse.mvts.Form_edit_recu_client(cli.cli_id, nom, mc_montant, mc_date_mvt, lib_mode);
                                form_recu.ShowDialog();
                            }

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                //fin impression
               
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only if the commit has not happened yet. An exception thrown while
                // printing therefore leaves the movement and its entries committed, yet the method
                // still logs the error and returns false.
                if (trans_validee == false)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closes the connection on every exit, including the returns inside the try.
                // Calling Close on an already closed connection raises no error.
                bd.Cmd.Connection.Close();
            }
           
        }
        /// <summary>
        /// Runs the same saving steps as the parameterless overload, but inside the caller's
        /// ClassBD. The caller opens the connection, starts bd.Trans (which the rollbacks here use)
        /// and commits after a true result. This overload skips the cloture check, never commits,
        /// ignores recu and prints before the caller's commit. Its catch only logs and returns
        /// false. On a declined duplicate or an unhandled posting code, it rolls back bd.Trans and
        /// closes the caller's connection itself.
        /// </summary>
        public bool Enregistrer(ref ClassBD bd)
        {
        
            try
            {

                 // Parameters are added to the caller's command, alongside any it already holds
                 // from the caller's own work.
                 bd.AjouterParam("@mc_caisse", mc_caisse);
                if (mc_sous_caisse == 0 || Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                {

                    bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                }
                else
                {

                    bd.AjouterParam("@mc_sous_caisse", mc_sous_caisse);
                }
                bd.AjouterParam("@mc_date_mvt",mc_date_mvt);
                bd.AjouterParam("@mc_util", mc_util);
                if (mc_libelle.Length > 25)
                {
                    mc_libelle = mc_libelle.Substring(0, 25);
                }
                bd.AjouterParam("@mc_libelle", mc_libelle);
                if (mc_client>0)
                {
                  bd.AjouterParam("@mc_client", mc_client);
                }
                else
                    bd.AjouterParam("@mc_client", DBNull.Value);
                bd.AjouterParam("@mc_montant", mc_montant);
                bd.AjouterParam("@mc_mode_p", mc_mode_p);
                bd.AjouterParam("@mc_ref", mc_ref);
                bd.AjouterParam("@mc_code", mc_code);
                bd.AjouterParam("@mc_imput_cpt", mc_imput_cpt);
                
                    if (mc_trans.Trim()=="")
                    {
                        bd.AjouterParam("@mc_transf", DBNull.Value);
                    }
                    else
                        bd.AjouterParam("@mc_transf", mc_trans);
                bd.AjouterParam("@mc_poste", mc_poste);
                if (societe_parametres.FormParamsDivers.vente_compta_mvt_caisse && Class_params._degrade == false)
                {
                    mc_trans = "X";
                    bd.AjouterParam("@mc_transf", "X");
                }
                
                // No cais_date_cloture test in this overload: with Class_params.caisse on, only
                // the duplicate prompt runs.
                if (Class_params.caisse)
                {
                    bd.Cmd.CommandText = "select count(1) from mvt_caisse where  mc_caisse=@mc_caisse and   mc_libelle=@mc_libelle and mc_client=@mc_client and   mc_montant=@mc_montant and mc_mode_p=@mc_mode_p and (mc_ref=@mc_ref or mc_ref is null) and mc_code=@mc_code  and mc_imput_cpt=@mc_imput_cpt  ";
                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                    {
                        if (MessageBox.Show("Une écriture identique a déjà été passée dans cette caisse !\nÊtes vous sûr(e) de vouloir saisir une écriture identique ?", "CONFIRMATION DOUBLON", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Declining rolls back the caller's transaction and closes its
                            // connection, so the caller's own earlier inserts on that transaction
                            // are discarded as well.
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }

                    }
                }
                bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";
                // Same routing rule as the other overload: (E, client > 0, mc_ref <= 0) or (M,
                // client > 0) goes through EnregistrerEncaissement with the caller's bd.
                if (mc_code =="E" && mc_client>0 && mc_ref <=0 || mc_code=="M" && mc_client>0)
                {
                    ClassBD poste_bd = null;
                       if (Class_params.est_poste_caisse && Class_params._degrade == false)
                       {
                           poste_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                       }
                // Returns false without touching bd.Trans, leaving the caller to decide what
                // happens to its transaction.
                if (cli_reg!=null && !societe_parametres.FormParamsDivers.vente_reglement_client_credit) 
                {
                   MessageBox.Show("Problème client reglement non null alors que option reglement par compte client non active");
                   return false;
                 }
                 
                    if (cli_reg==null)
                    {
                     
                        if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd, poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, mc_client, mc_libelle, mc_code, mc_ref, mc_mode_p, mc_montant, mc_imput_cpt, mc_trans, Class_agence.ag_id, Class_societe._nom_courant + " " + Program.maj, out _) == false)
                           return false;
                    }else{
                    // The same REGLT PAR, then REGLT POUR, rewriting of mc_libelle as in the other
                    // overload. The posting labels and receipts below read the REGLT POUR text.
                    mc_libelle = " REGLT PAR " + cli_reg.cli_id.ToString() + " " + cli_reg.nom.Trim();
                    if(mc_libelle.Length>long_max_libelle)
                    {
                        mc_libelle = mc_libelle.Substring(0, long_max_libelle);
                    }            
                      
                        if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd,poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, mc_client, mc_libelle, mc_code, mc_ref, "1", mc_montant, mc_imput_cpt, mc_trans, Class_agence.ag_id, Class_societe._nom_courant + " " + Program.maj, out _) == false)
                           return false;
                    string cli_nom = new Class_client_credit(mc_client, bd).nom.Trim();
                      
                      
                      mc_libelle = " REGLT POUR " + mc_client + " " + cli_nom;
                      if (mc_libelle.Length > long_max_libelle)
                      {
                          mc_libelle = mc_libelle.Substring(0, long_max_libelle);
                      }

                      if (ClassFonctions.EnregistrerEncaissement(mc_date_mvt, bd,poste_bd, false, mc_caisse, mc_sous_caisse, Class_params.num_poste, Class_user._id, cli_reg.cli_id, mc_libelle, mc_code, mc_ref, "1", -mc_montant, mc_imput_cpt, mc_trans,Class_agence.ag_id,Class_societe._nom_courant+" "+Program.maj, out _) == false)
                    
                          return false;
                    }    
                }
                else
                {
                  
                    // Plain insert into the caller's transaction.
                    bd.Cmd.ExecuteNonQuery();
                    
                    
                }
                // The cheque row, and the Z row for a dated cheque, are written exactly as in the
                // other overload.
                if (infos_cheq != null)
                {
                    bd.Cmd.CommandText = "insert into cheque_encaiss (ch_id,ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_a_echanger,ch_caisse,ch_sous_caisse )  values(@ch_id,@mc_date_mvt,@mc_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque, @ch_num_cheq,@ch_encaiss,@ch_a_echanger,@mc_caisse,@mc_sous_caisse)";
                  
                    bd.AjouterParam("@ch_date_echeance",DBNull.Value);
                    bd.AjouterParam("@ch_encaiss", "O");
                   
                   
                    if (infos_cheq.echeance!=Class_params.date_null)
                    {
                   
                        bd.Cmd.Parameters["@ch_date_echeance"].Value = infos_cheq.echeance;
                        bd.Cmd.Parameters["@ch_encaiss"].Value = DBNull.Value;
                    }
                    if (mc_client > 0)
                    {
                        bd.AjouterParam("@ch_client", mc_client);
                    }
                    else
                        bd.AjouterParam("@ch_client", DBNull.Value);
                    bd.AjouterParam("@ch_nom",infos_cheq.nom);
                    bd.AjouterParam("@ch_banque",infos_cheq.banq);
                    bd.AjouterParam("@ch_num_cheq",infos_cheq.num_cheq);
                    if (infos_cheq.a_echanger)
                    {
                        bd.AjouterParam("@ch_a_echanger", "O");
                    }
                    else
                        bd.AjouterParam("@ch_a_echanger", DBNull.Value);

                    int val = 1;
                    // Same id layout as in the other overload: num_poste times 10^14, plus the
                    // yyMMddHHmmss value times 10, plus 1. For station 2 at 250101103000 this
                    // gives 200000000000000 + 2501011030000 + 1 = 202501011030001.
                    long id =Class_params.num_poste * 100000000000000 + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss"))*10+val ;
                    bd.AjouterParam("@ch_id", id);
                    bd.AjouterParam("@ch_id", id);
                  
                    bd.Cmd.ExecuteNonQuery();
                    // True only for a dated cheque, as in the other overload.
                    if (bd.Cmd.Parameters["@ch_encaiss"].Value ==DBNull.Value)
                    {
                        bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";

                        bd.Cmd.Parameters["@mc_libelle"].Value = infos_cheq.nom.Substring(0, Math.Min(infos_cheq.nom.Length, 20));
                        bd.Cmd.Parameters["@mc_mode_p"].Value = "X";
                        bd.Cmd.Parameters["@mc_code"].Value = "Z";
                        bd.Cmd.Parameters["@mc_ref"].Value = 99999;
                        bd.Cmd.ExecuteNonQuery();

                   }

                }

                //enregistrement compta
               
                if (Class_params.caisse == false)
                {
                   

                        // First posting block (Class_params.caisse off), identical to the other
                        // overload's: entries dated mc_date_mvt with ec_ref ref1.
                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                        

                        bd.AjouterParam("@intitule", DBNull.Value);
                        bd.AjouterParam("@date_ecr", mc_date_mvt);
                        bd.AjouterParam("@journal", "CA");
                        bd.AjouterParam("@code_ana", DBNull.Value);
                        bd.AjouterParam("@num_cpt", DBNull.Value);
                        bd.AjouterParam("@libelle", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        bd.AjouterParam("@montant", mc_montant);
                        bd.AjouterParam("@deb_cred", DBNull.Value);
                        bd.AjouterParam("@agent", Class_user._id);
                        bd.AjouterParam("@date_agent", DateTime.Now);
                        bd.AjouterParam("@ec_ag", 0);
                        bd.AjouterParam("@ec_date_valid", DateTime.Now);
                        bd.AjouterParam("@client", mc_client);
                        // ref1 is the padded day plus the unpadded hour, minute and second. Day 9
                        // at 10:05:30 gives '09' + '10' + '5' + '30' = '0910530'.
                        string ref1 = "";
                        
                       if ( mc_date_mvt.Day.ToString().Length < 2)
                        {
                            ref1 = ref1 + "0"+mc_date_mvt.Day.ToString();
                        }
                        else
                            ref1 = ref1 +mc_date_mvt.Day.ToString();
                        ref1 = ref1 + DateTime.Now.Hour.ToString();
                        ref1 = ref1 + DateTime.Now.Minute.ToString();
                        ref1 = ref1 + DateTime.Now.Second.ToString();
                        bd.Cmd.Parameters["@ref"].Value = ref1;
                       // The seven handled codes match the other overload. S and other codes roll
                       // back the caller's transaction and close its connection.
                       switch (mc_code )
                        {
                            case "E":
                                {
                                    Class_client_credit cli_cred = new Class_client_credit(mc_client,bd);
                                    string nom = "";
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        nom = this._nom;
                                    }
                                    else
                                        nom = cli_cred.nom + " " + cli_cred.prenom;
                                    string lib = "Reglt. " + nom;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@ref"].Value = ref1;
                                    int poste_banq = 0;
                                    // Bank-side account and journal follow the V and 512 rules of
                                    // the other overload. A missing BANQUE_societe or
                                    // mode_reglement row throws, and the catch only logs.
                                    if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                    {
                                        poste_banq = Convert.ToInt32(mc_imput_cpt);
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                    }
                                    else
                                    {
                                        poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                        if (poste_banq.ToString().StartsWith("512"))
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                        }
                                    }
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        // client_gene decides between the client's own account on
                                        // the C line and the centralisateur account plus an
                                        // ecriture_client row.
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {

                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // Zero or negative: absolute amount with sides swapped.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            lib = "Reglt. " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "Reglt. " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }

                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    break;
                                }
                            // F: 53000000 against the supplier account found through
                            // Class_fournisseur, built from the parsed mc_imput_cpt.
                            case "F":
                                {
                                    string lib = "Reglt. " + mc_libelle;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    break;
                                }
                            case "A":
                                {

                                    // A in this block posts mc_montant without a sign test, like
                                    // the other overload's first block.
                                    string lib = "Avance " + mc_libelle;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                    // With payroll on, the period comes from the caisse's
                                    // cais_fin, read through the caller's transaction.
                                    if (Class_params.paye)
                                    {
                                        bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
                                        DataTable caisse_date = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(caisse_date);
                                        DateTime mois_paye=Convert.ToDateTime(caisse_date.Rows[0]["cais_fin"]);

                                        // Only AVANCE triggers the payroll row here; a label with
                                        // REMB alone does not.
                                        if (mc_libelle.ToUpper().Contains("AVANCE") )
                                        {
                                            bd.Cmd.CommandText = "select * from paye";
                                            DataTable paye_dt = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(paye_dt);

                                            int num_paye=0;
                                            // Finds or creates the paye period that contains the
                                            // cais_fin day, numbering a new one max + 1, or 1 on
                                            // an empty table.
                                            if (paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'").Length == 0)
                                            {
                                                DateTime d_paye=Convert.ToDateTime("01/"+mois_paye.Date.Month.ToString()+"/"+mois_paye.Year.ToString());
                                                DateTime d_fpaye=d_paye.Date.AddMonths(1).AddDays(-1);
                                                bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                                try
                                                {
                                                    num_paye=Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
                                                }
                                                catch (InvalidCastException)
                                                {
                                                    num_paye= 1;
                                                }
                                                
                                                if(bd.Cmd.Parameters.Contains("@num_paye")==false)
                                                {   
                                                    bd.AjouterParam("@num_paye",num_paye);
                                                    bd.AjouterParam("@debut_periode", d_paye);
                                                    bd.AjouterParam("@fin_periode",d_fpaye );
                                                    bd.AjouterParam("@date_paye",d_fpaye );
                                                }
                                                else
                                                 {
                                                     bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                     bd.Cmd.Parameters["@debut_periode"].Value=d_paye ;
                                                     bd.Cmd.Parameters["@fin_periode"].Value=d_fpaye ;
                                                     bd.Cmd.Parameters["@date_paye"].Value=d_fpaye ;
                                                 }
                                                bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                num_paye = Convert.ToInt32(paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'")[0]["paye_id"]);
                                            }

                                           
                                                // Employment lookup by mc_imput_cpt minus 42100000,
                                                // valid on mc_date_mvt. A 0 result shows the message
                                                // and returns false, leaving bd.Trans to the caller.
                                                bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala  and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                                if (bd.Cmd.Parameters.Contains("@num_sala"))
                                                {
                                                    bd.Cmd.Parameters["@num_sala"].Value = (Convert.ToInt32(mc_imput_cpt) - 42100000);
                                                }
                                                else
                                                    bd.AjouterParam("@num_sala", (Convert.ToInt32(mc_imput_cpt) - 42100000));
                                                int num_emploi = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                                if (num_emploi == 0)
                                                {
                                                    MessageBox.Show("Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE");
                                                    return false;
                                                }
                                                // Payroll element with rubric 600, its amount taken
                                                // from @montant.
                                                bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,  ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance',  null,null,null,@montant,null) ";
                                                if(bd.Cmd.Parameters.Contains("@num_emploi"))
                                                {
                                                    bd.Cmd.Parameters["@num_emploi"].Value=num_emploi;
                                                }
                                                else
                                                    bd.AjouterParam("@num_emploi",num_emploi);
                                                if(bd.Cmd.Parameters.Contains("@num_paye"))
                                                {
                                                    bd.Cmd.Parameters["@num_paye"].Value=num_paye;
                                                }
                                                else
                                                    bd.AjouterParam("@num_paye",num_paye);
                                                bd.Cmd.ExecuteNonQuery();
                                            
                                        }
                                    }

                                    break;
                                }
                            // J: mc_imput_cpt against 53000000 in journal CA, with sides chosen by
                            // the sign and the absolute amount on both lines.
                            case "J":
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    string lib = mc_libelle;
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    break;
                                }
                            // P: the same pair as J.
                            case "P":
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                   
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    string lib=mc_libelle;
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    }
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();

                                    break;
                                }
                            // B: payment-mode account against the client's cli_poste or 41020000,
                            // labelled with mc_libelle and mc_ref.
                            case "B":
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p)[0]["mr_poste"]);
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib ;
                                        bd.Cmd.ExecuteNonQuery();
                                        // With a client, the C line goes to cli_poste, plus the
                                        // client-ledger row without client_gene.
                                        if (mc_client > 0)
                                        {
                                            Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.Parameters["@client"].Value = mc_client;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            // No client: the counterpart is the fixed account
                                            // 41020000.
                                            bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // Zero or negative: the absolute amount goes C on the mode
                                        // account and D on the counterpart.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                       string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)                                
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib ;
                                        bd.Cmd.ExecuteNonQuery();
                                        if (mc_client > 0)
                                        {
                                            Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.Parameters["@client"].Value = mc_client;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    break;
                                }
                            // M: as E with the ACOMPTE prefix. The bank side follows the same V
                            // and 512 rules.
                            case "M":
                                {
                                    Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                    string nom = "";
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        nom = this._nom;
                                    }
                                    else
                                        nom = cli_cred.nom + " " + cli_cred.prenom;
                                    string lib = "ACOMPTE " + nom;
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@ref"].Value = ref1;
                                    int poste_banq = 0;
                                    if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                    {
                                        poste_banq = Convert.ToInt32(mc_imput_cpt);
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                    }
                                    else
                                    {
                                        poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                        if (poste_banq.ToString().StartsWith("512"))
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                        }

                                    }
                                    // Positive: D on the bank side, C on cli_poste or the
                                    // centralisateur account.
                                    if (mc_montant > 0)
                                    {
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {

                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        // Zero or negative: absolute amount with sides swapped.
                                        bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                        if (Class_params.client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            lib = "ACOMPTE " + mc_libelle;
                                            if (cli_cred.cc_detail.ToUpper() == "D")
                                            {
                                                lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                            }
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    break;
                                }
                            // Unhandled code: rolls back the caller's transaction, closes its
                            // connection and returns false.
                            default:
                                {
                                    MessageBox.Show("Enregistrement Mouvement non prévu sans module de caisse !");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                        }



                }
                // Second posting block, with the same guard as the other overload: entries dated
                // cais_fin with ec_ref mc_caisse.
                if (Class_params.caisse==true && societe_parametres.FormParamsDivers.vente_compta_mvt_caisse == true && Class_params._degrade == false)
                {
                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@cais_id";
                    // @cais_id is added for the cais_fin lookup, which runs on the caller's
                    // command.
                    bd.AjouterParam("@cais_id", mc_caisse);
                    DataTable caisse_date = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(caisse_date);
                    DateTime periode= Convert.ToDateTime(caisse_date.Rows[0]["cais_fin"]);
                    DateTime datejour=periode.Date;
                  
                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";

                    bd.AjouterParam("@intitule", DBNull.Value);
                    bd.AjouterParam("@date_ecr",datejour);
                    bd.AjouterParam("@journal", "CA");
                    bd.AjouterParam("@code_ana", DBNull.Value);
                    bd.AjouterParam("@num_cpt", DBNull.Value);
                    bd.AjouterParam("@libelle", DBNull.Value);
                    bd.AjouterParam("@ref", DBNull.Value);
                    bd.AjouterParam("@montant", mc_montant);
                    bd.AjouterParam("@deb_cred", DBNull.Value);
                    bd.AjouterParam("@agent", Class_user._id);
                    bd.AjouterParam("@date_agent", DateTime.Now);
                    bd.AjouterParam("@ec_ag", 0);
                    bd.AjouterParam("@ec_date_valid", DateTime.Now);
                    bd.AjouterParam("@client", mc_client);
                    // ec_ref holds the caisse id for every entry of this block.
                    bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                    switch (mc_code)
                    {
                        // E in this block differs from the other overload in where the client
                        // label is assigned; see the C line below.
                        case "E":
                            {
                                Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli_cred.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli_cred.nom + " " + cli_cred.prenom;
                                string lib = "Reglt. " + nom;
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                                int poste_banq = 0;
                                // Same bank-side rules: V mode or a 512 imputation uses
                                // mc_imput_cpt and its journal, otherwise mr_poste.
                                if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                {
                                    poste_banq = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                }
                                else
                                {
                                    poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                    if (poste_banq.ToString().StartsWith("512"))
                                    {
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                    }
                                }


                                if (mc_montant > 0)
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                    }
                                    // The C line runs before the label is rebuilt, so it keeps
                                    // 'Reglt. ' plus the name assigned above. The rebuilt label,
                                    // cut to 30 in both variants, only reaches the ecriture_client
                                    // row, which is written only without client_gene.
                                    bd.Cmd.ExecuteNonQuery();
                                    lib = "Reglt. " + mc_libelle;
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        lib = "Reglt. " + this._nom + " " + mc_libelle;
                                    }
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib  ;

                                    if (Class_params.client_gene==false)
                                    {
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                    }
                                    // Same ordering in the negative branch: the D line keeps the
                                    // earlier label, and the rebuilt one only goes to
                                    // ecriture_client.
                                    bd.Cmd.ExecuteNonQuery();
                                    lib = "Reglt. " + mc_libelle;
                                    if (cli_cred.cc_detail.ToUpper() == "D")
                                    {
                                        lib = "Reglt. " + this._nom + " " + mc_libelle;
                                    }
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib ;

                                    if (Class_params.client_gene==false)
                                    {
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                break;
                            }
                        // F: 'REG.' is removed from the label, as in the other overload's second
                        // block.
                        case "F":
                            {
                                string lib = "Reglt. " + mc_libelle.Replace("REG.", "");
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                break;
                            }
                        // A with the sign test and the upper-cased AVANCE removal, as in the other
                        // overload's second block.
                        case "A":
                            {
                                string lib = "Avance " + mc_libelle.ToUpper().Replace("AVANCE", "");
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Payroll element for an AVANCE label, with the employment looked
                                // up on the cais_fin day.
                                if (Class_params.paye)
                                {
                                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
                                    DataTable caisse_date2 = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(caisse_date2);
                                    DateTime mois_paye = Convert.ToDateTime(caisse_date2.Rows[0]["cais_fin"]);

                                    if (mc_libelle.ToUpper().Contains("AVANCE"))
                                    {
                                        bd.Cmd.CommandText = "select * from paye";
                                        DataTable paye_dt = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(paye_dt);

                                        int num_paye = 0;
                                        if (paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'").Length == 0)
                                        {
                                            DateTime d_paye = Convert.ToDateTime("01/" + mois_paye.Date.Month.ToString() + "/" + mois_paye.Year.ToString());
                                            DateTime d_fpaye = d_paye.Date.AddMonths(1).AddDays(-1);
                                            bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                            try
                                            {
                                                num_paye = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                                            }
                                            catch (InvalidCastException)
                                            {
                                                num_paye = 1;
                                            }

                                            if (bd.Cmd.Parameters.Contains("@num_paye") == false)
                                            {
                                                bd.AjouterParam("@num_paye", num_paye);
                                                bd.AjouterParam("@debut_periode", d_paye);
                                                bd.AjouterParam("@fin_periode", d_fpaye);
                                                bd.AjouterParam("@date_paye", d_fpaye);
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                bd.Cmd.Parameters["@debut_periode"].Value = d_paye;
                                                bd.Cmd.Parameters["@fin_periode"].Value = d_fpaye;
                                                bd.Cmd.Parameters["@date_paye"].Value = d_fpaye;
                                            }
                                            bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            num_paye = Convert.ToInt32(paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'")[0]["paye_id"]);
                                        }


                                        bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala  and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                        if (bd.Cmd.Parameters.Contains("@num_sala"))
                                        {
                                            bd.Cmd.Parameters["@num_sala"].Value = (Convert.ToInt32(mc_imput_cpt) - 42100000);
                                        }
                                        else
                                            bd.AjouterParam("@num_sala", (Convert.ToInt32(mc_imput_cpt) - 42100000));
                                        // 0 means no employment was found, and the method returns
                                        // false without touching bd.Trans.
                                        int num_emploi = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                        if (num_emploi == 0)
                                        {
                                            MessageBox.Show("Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE");
                                            return false;
                                        }
                                        bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,  ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance',  null,null,null,@montant,null) ";
                                        if (bd.Cmd.Parameters.Contains("@num_emploi"))
                                        {
                                            bd.Cmd.Parameters["@num_emploi"].Value = num_emploi;
                                        }
                                        else
                                            bd.AjouterParam("@num_emploi", num_emploi);
                                        if (bd.Cmd.Parameters.Contains("@num_paye"))
                                        {
                                            bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                        }
                                        else
                                            bd.AjouterParam("@num_paye", num_paye);
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                }

                                break;
                            }
                        // J: same pair as above, dated cais_fin.
                        case "J":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                string lib = mc_libelle;
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                bd.Cmd.ExecuteNonQuery();
                                break;
                            }
                        // P: same pair as J.
                        case "P":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                string lib = mc_libelle;
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                bd.Cmd.ExecuteNonQuery();
                                if (mc_montant < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                }
                                bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                bd.Cmd.ExecuteNonQuery();

                                break;
                            }
                        // B: mode account against cli_poste or 41020000, dated cais_fin.
                        case "B":
                            {
                                bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p)[0]["mr_poste"]);
                                if (mc_montant > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                    string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                    if (lib.Length > 30)
                                    {
                                        lib = lib.Substring(0, 30);
                                    }
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_client > 0)
                                    {
                                        Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.Parameters["@client"].Value = mc_client;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                       string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                        if (lib.Length > 30)                               
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));

                                    bd.Cmd.Parameters["@libelle"].Value = lib ;
                                    bd.Cmd.ExecuteNonQuery();
                                    if (mc_client > 0)
                                    {
                                        Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                        if (Class_params.client_gene==false)
                                        {
                                            bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd.Cmd.Parameters["@client"].Value = mc_client;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                break;
                            }
                        // M: the ACOMPTE labels are cut to 30 in every variant.
                        case "M":
                            {
                                Class_client_credit cli_cred = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli_cred.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli_cred.nom + " " + cli_cred.prenom;
                                string lib = "ACOMPTE " + nom;
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                // ec_ref is the caisse id.
                                bd.Cmd.Parameters["@ref"].Value = mc_caisse;
                                int poste_banq = 0;
                                if (mc_mode_p == "V" || mc_imput_cpt.StartsWith("512"))
                                {
                                    poste_banq = Convert.ToInt32(mc_imput_cpt);
                                    bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + mc_imput_cpt)[0]["bs_journal"].ToString();
                                }
                                else
                                {
                                    poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                    if (poste_banq.ToString().StartsWith("512"))
                                    {
                                        bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                    }

                                }


                                if (mc_montant > 0)
                                {
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                    bd.Cmd.CommandText = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                    if (Class_params.client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.client_gene==false)
                                    {
                                        lib = "ACOMPTE " + mc_libelle;
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            lib = "ACOMPTE " + this._nom + " " + mc_libelle;
                                        }
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                break;
                            }
                        // Unhandled code: rolls back the caller's transaction and closes its
                        // connection.
                        default:
                            {
                                MessageBox.Show("Comptabilisation Mouvement non prévu pour ce type de mouvement !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                    }
                    
                }
                
                

                //fin enregistrement compta

                //impression pour certains mouvements
               
                switch (mc_code)
                {
                    // Receipts print here, before the caller has committed, and whatever the value
                    // of recu.
                    case "F":
                        {
                            Class_fournisseur fourn = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt));
                            if ((fourn.nom + " " + fourn.prenom.ToUpper()).Contains("DIVERS"))
                            {
                                Class_params.Imprim_reg_fourn(mc_libelle, mc_montant, mc_date_mvt, mc_caisse, mc_sous_caisse, Convert.ToInt32(mc_imput_cpt));
                            }
                            else
                            {
                                Class_params.Imprim_reg_fourn(fourn.nom + " " + fourn.prenom, mc_montant, mc_date_mvt, mc_caisse, mc_sous_caisse, Convert.ToInt32(mc_imput_cpt));
                            }
                            break;
                        }
                    // Advance receipt: the name comes from the label or from the salarie lookup,
                    // as in the other overload. The lookup runs on the caller's command.
                    case "A":
                        {
                            string nom = mc_libelle.ToUpper().Replace("AVANCE", "");
                            bool paye = false;
                            if (mc_libelle.ToUpper().Contains("PAYE"))
                            {
                                paye = true;
                            }
                            if (mc_imput_cpt.Trim().Length > 0)
                            {
                                int no = Convert.ToInt32(mc_imput_cpt) - 42100000;
                                if (no < 10000)
                                {
                                    bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join salarie on sal_pers=pers_id where sal_id=@salid";
                                    bd.AjouterParam("@salid", no);
                                    DataTable dt_salarie = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt_salarie);
                                    if (dt_salarie.Rows.Count > 0)
                                    {
                                        nom = dt_salarie.Rows[0]["nom"].ToString().ToUpper();
                                    }
                                }
                            }
                            Class_params.Imprim_avance(nom, mc_montant, mc_date_mvt, paye);
                            break;
                        }
                    // S: station-card receipt with mc_ref, _nom, amount, lib_mode and date.
                    case "S":
                        {
                            Class_params.Imprim_recu_carte_station(mc_ref, this._nom, mc_montant, lib_mode, mc_date_mvt);
                            break;
                        }
                    // E and M: the ticket printer when configured, otherwise the modal receipt
                    // form.
                    case "E":
                    case "M":
                        {
                            if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                            {
                                Class_client_credit cli = new Class_client_credit(mc_client, bd);
                                if (cli.cc_detail.ToUpper() == "D")
                                {
                                    Class_params.Imprim_recu_client(cli.cli_id, this._nom, mc_montant, lib_mode, mc_date_mvt, true);
                                }
                                else
                                    Class_params.Imprim_recu_client(cli.cli_id, cli.nom + " " + cli.prenom, mc_montant, lib_mode, mc_date_mvt, true);
                            }
                            else
                            {
                                Class_client_credit cli = new Class_client_credit(mc_client, bd);
                                string nom = "";
                                if (cli.cc_detail.ToUpper() == "D")
                                {
                                    nom = this._nom;
                                }
                                else
                                    nom = cli.nom + " " + cli.prenom;
                                caisse.mvts.Form_edit_recu_client form_recu = new GestionCommerciale.caisse.mvts.Form_edit_recu_client(cli.cli_id, nom, mc_montant, mc_date_mvt, lib_mode);
                                form_recu.ShowDialog();
                            }

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                //fin impression
            
              return true;
            }
            catch (Exception ex)
            {
                // Only logs and returns false. bd.Trans is neither rolled back nor committed, and
                // the connection stays as it was, so rolling back is up to the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
           
        }
        /// <summary>
        /// Posts every not-yet-posted movement of one caisse in one transaction. It reads rows
        /// whose mc_transf is NULL or not X, marks each handled code X, turns it into ledger lines
        /// dated with the caisse's cais_fin and referenced by the caisse id, and commits everything
        /// at once. It runs only with Class_params.caisse on and not _degrade, after a Yes/No
        /// confirmation; otherwise it returns without doing anything.
        /// </summary>
        public static void ComptabiliserMvts(int caisse)
        {
            try
            {
                if (Class_params.caisse == true && Class_params._degrade==false)
                {

                    // No shows a cancellation message and returns before any connection is made.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir comptabiliser les mouvements de cette caisse ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Comptabilisation annulée...");
                        return;
                    }
                    // Own connection. The row list is filled before Open; DataAdapter.Fill opens
                    // and closes a closed connection by itself.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        // Selects the rows still to post. Rows marked X by an immediate posting in
                        // Enregistrer are excluded here.
                        bd.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and (mc_transf is null or mc_transf<>'X') ";
                        bd.AjouterParam("@caisse", caisse);
                        DataTable mvts = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(mvts);
                        // The transaction starts after the rows are read, and every update and
                        // insert below goes through it.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@cais_id";
                        bd.AjouterParam("@cais_id", caisse);
                        DataTable caisse_date = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(caisse_date);
                        // Rows[0] throws when the caisse id has no row, and the general catch logs
                        // it before any row is posted.
                        DateTime periode = Convert.ToDateTime(caisse_date.Rows[0]["cais_fin"]);
                        DateTime datejour = periode.Date;
                        // The ecriture_comptable insert text is kept in req_rem because the loop
                        // switches CommandText to updates, selects and ecriture_client inserts,
                        // and each case must switch back.
                        string req_rem = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";

                        // Shared parameters for every row: the journal starts at CA, the date is
                        // the cais_fin day, and ec_ref is the caisse id. Cases overwrite values,
                        // and a value set for one row stays in place for the next unless that
                        // row's case sets it again.
                        bd.AjouterParam("@intitule", DBNull.Value);
                        bd.AjouterParam("@date_ecr",datejour);
                        bd.AjouterParam("@journal", "CA");
                        bd.AjouterParam("@code_ana", DBNull.Value);
                        bd.AjouterParam("@num_cpt", DBNull.Value);
                        bd.AjouterParam("@libelle", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        bd.AjouterParam("@deb_cred", DBNull.Value);
                        bd.AjouterParam("@agent", Class_user._id);
                        bd.AjouterParam("@date_agent", DateTime.Now);
                        bd.AjouterParam("@ec_ag", 0);
                        bd.AjouterParam("@ec_date_valid", DateTime.Now);
                        bd.AjouterParam("@mc_caisse", caisse);
                        bd.Cmd.Parameters["@ref"].Value = caisse;
                        // Each row is handled from the snapshot read before the transaction began.
                        foreach (DataRow caisse_r in mvts.Rows)
                        {
                            decimal mc_montant = Convert.ToDecimal(caisse_r["mc_montant"]);
                            string mc_mode_p = caisse_r["mc_mode_p"].ToString();
                            string mc_imput_cpt = caisse_r["mc_imput_cpt"].ToString();
                            string mc_libelle = caisse_r["mc_libelle"].ToString();
                            string mc_ref = caisse_r["mc_ref"].ToString().Trim();
                            // client is 0 when mc_client is NULL. B and M use this value, while E
                            // converts mc_client directly.
                            int client = 0;
                            if (caisse_r["mc_client"].ToString().Trim().Length > 0)
                            {
                                client = Convert.ToInt32(caisse_r["mc_client"]);
                            }
                            // @montant starts as the row's signed amount. Zero-or-negative
                            // branches replace it with the absolute value.
                            bd.AjouterParam("@montant", mc_montant);
                            string mc_code = caisse_r["mc_code"].ToString().Trim();
                            if (caisse_r["mc_client"].ToString().Trim().Length > 0)
                            {
                                bd.AjouterParam("@client", caisse_r["mc_client"]);
                            }
                            // Only these seven codes are marked X and posted. Other codes (S, Z
                            // and anything else) stay unmarked and produce no entries, so every
                            // later run selects them again.
                            if (mc_code == "E" || mc_code == "F" || mc_code == "A"
                                || mc_code == "J" || mc_code == "P" || mc_code == "B" || mc_code == "M")
                            {
                                // The mark is written before the entries, in the same transaction,
                                // so a DbException during posting rolls the mark back together
                                // with the entries.
                                bd.Cmd.CommandText = " update mvt_caisse set mc_transf='X' where mc_id=@mc_id";
                                bd.AjouterParam("@mc_id", caisse_r["mc_id"]);
                                bd.Cmd.ExecuteNonQuery();
                            }
                            switch (mc_code)
                            {

                                case "E":
                                    {

                                        // E converts mc_client directly. A NULL client makes
                                        // Convert.ToInt32 throw InvalidCastException, which is not
                                        // a DbException and therefore ends in the second catch
                                        // below.
                                        Class_client_credit cli_cred = new Class_client_credit(Convert.ToInt32(caisse_r["mc_client"]), bd);
                                        string nom = "";
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            // With cc_detail D, the stored row label replaces the
                                            // client's name, since no _nom exists in this method.
                                            nom = caisse_r["mc_libelle"].ToString();
                                        }
                                        else
                                            nom = cli_cred.nom + " " + cli_cred.prenom;
                                        string lib = "Reglt. " + nom;
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        int poste_banq = 0;
                                        // Same bank-side rules: V mode (compared after Trim) or a
                                        // 512 imputation uses the row's mc_imput_cpt and its
                                        // BANQUE_societe journal; otherwise mr_poste of the mode
                                        // is used.
                                        if (caisse_r["mc_mode_p"].ToString().Trim() == "V" || caisse_r["mc_imput_cpt"].ToString().StartsWith("512"))
                                        {
                                            poste_banq = Convert.ToInt32(caisse_r["mc_imput_cpt"]);
                                            // @journal is set only on these bank paths. On other
                                            // rows of E, F, A and M it keeps whatever the previous
                                            // row left, since only J, P and B reset it to CA.
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + caisse_r["mc_imput_cpt"].ToString())[0]["bs_journal"].ToString();
                                        }
                                        else
                                        {
                                         
                                                poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                            if (poste_banq.ToString().StartsWith("512"))
                                            {
                                                bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                            }
                                        }
                                        // Positive: D on the bank side and C on the client side,
                                        // as in Enregistrer.
                                        if (mc_montant > 0)
                                        {
                                            bd.Cmd.CommandText = req_rem;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                            if (Class_params.client_gene)
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                // Both outcomes of the cc_detail test give 'Reglt. '
                                                // plus the row label here, cut to 30.
                                                lib = "Reglt. " + mc_libelle;
                                                if (cli_cred.cc_detail.ToUpper() == "D")
                                                {
                                                    lib = "Reglt. " + mc_libelle;
                                                }
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {

                                                lib = "Reglt. " + mc_libelle;
                                                if (cli_cred.cc_detail.ToUpper() == "D")
                                                {
                                                    lib = "Reglt. " + mc_libelle;
                                                }
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }

                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            // Zero or negative: absolute amount with sides
                                            // swapped.
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                            bd.Cmd.CommandText = req_rem;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                            if (Class_params.client_gene)
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                lib = "Reglt. " + mc_libelle;
                                                if (cli_cred.cc_detail.ToUpper() == "D")
                                                {
                                                    lib = "Reglt. " + mc_libelle;
                                                }
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {
                                                lib = "Reglt. " + mc_libelle;
                                                if (cli_cred.cc_detail.ToUpper() == "D")
                                                {
                                                    lib = "Reglt. " + mc_libelle;
                                                }
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }

                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        break;
                                    }
                                case "F":
                                    {
                                        // F: 'REG.' is removed from the label, and mc_imput_cpt is
                                        // parsed as the supplier id for Class_fournisseur.
                                        string lib = "Reglt. " + mc_libelle.Replace("REG.", "");
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = req_rem;
                                        if (mc_montant > 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = new Class_fournisseur(Convert.ToInt32(mc_imput_cpt)).fourn_poste;
                                            bd.Cmd.ExecuteNonQuery();

                                        }
                                        break;
                                    }
                                case "A":
                                    {

                                        // A: the upper-cased label with AVANCE removed, prefixed
                                        // 'Avance ', with the sign test as in Enregistrer's second
                                        // block.
                                        string lib = "Avance " + mc_libelle.ToUpper().Replace("AVANCE", "");
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.CommandText = req_rem;
                                        if (mc_montant > 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = mc_imput_cpt;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        // Payroll element for an AVANCE label, per row. @mc_caisse
                                        // was added above for this lookup.
                                        if (Class_params.paye)
                                        {
                                            bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
                                            DataTable caisse_date2 = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(caisse_date2);
                                            DateTime mois_paye = Convert.ToDateTime(caisse_date2.Rows[0]["cais_fin"]);

                                            if (mc_libelle.ToUpper().Contains("AVANCE"))
                                            {
                                                bd.Cmd.CommandText = "select * from paye";
                                                DataTable paye_dt = new DataTable();
                                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                                bd.DataAdapter.Fill(paye_dt);

                                                int num_paye = 0;
                                                // Period lookup and creation as in Enregistrer: a
                                                // new month is created when no paye row covers the
                                                // cais_fin day.
                                                if (paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'").Length == 0)
                                                {
                                                    DateTime d_paye = Convert.ToDateTime("01/" + mois_paye.Date.Month.ToString() + "/" + mois_paye.Year.ToString());
                                                    DateTime d_fpaye = d_paye.Date.AddMonths(1).AddDays(-1);
                                                    bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                                    try
                                                    {
                                                        // max(paye_id) + 1, or 1 when the table is empty and
                                                        // the conversion of DBNull throws.
                                                        num_paye = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                                                    }
                                                    catch (InvalidCastException)
                                                    {
                                                        num_paye = 1;
                                                    }

                                                    if (bd.Cmd.Parameters.Contains("@num_paye") == false)
                                                    {
                                                        bd.AjouterParam("@num_paye", num_paye);
                                                        bd.AjouterParam("@debut_periode", d_paye);
                                                        bd.AjouterParam("@fin_periode", d_fpaye);
                                                        bd.AjouterParam("@date_paye", d_fpaye);
                                                    }
                                                    else
                                                    {
                                                        bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                        bd.Cmd.Parameters["@debut_periode"].Value = d_paye;
                                                        bd.Cmd.Parameters["@fin_periode"].Value = d_fpaye;
                                                        bd.Cmd.Parameters["@date_paye"].Value = d_fpaye;
                                                    }
                                                    bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    num_paye = Convert.ToInt32(paye_dt.Select("paye_debut_periode<='" + mois_paye.Date + "' and paye_fin_periode>='" + mois_paye.Date + "'")[0]["paye_id"]);
                                                }


                                                // @date_ecr is the cais_fin day here, so the
                                                // employment must be valid on that day.
                                                bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala  and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                                if (bd.Cmd.Parameters.Contains("@num_sala"))
                                                {
                                                    bd.Cmd.Parameters["@num_sala"].Value = (Convert.ToInt32(mc_imput_cpt) - 42100000);
                                                }
                                                else
                                                    bd.AjouterParam("@num_sala", (Convert.ToInt32(mc_imput_cpt) - 42100000));
                                                int num_emploi = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                                // A missing employment rolls back the whole run,
                                                // including rows already marked and posted, and
                                                // returns. The finally then closes the connection.
                                                if (num_emploi == 0)
                                                {
                                                    MessageBox.Show("Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE");
                                                    bd.Trans.Rollback();
                                                    return;
                                                }
                                                bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,  ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix)  values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance',  null,null,null,@montant,null) ";
                                                if (bd.Cmd.Parameters.Contains("@num_emploi"))
                                                {
                                                    bd.Cmd.Parameters["@num_emploi"].Value = num_emploi;
                                                }
                                                else
                                                    bd.AjouterParam("@num_emploi", num_emploi);
                                                if (bd.Cmd.Parameters.Contains("@num_paye"))
                                                {
                                                    bd.Cmd.Parameters["@num_paye"].Value = num_paye;
                                                }
                                                else
                                                    bd.AjouterParam("@num_paye", num_paye);
                                                bd.Cmd.ExecuteNonQuery();

                                            }
                                        }

                                        break;
                                    }
                                case "J":
                                    {
                                        // J: the account from mc_imput_cpt against 53000000, with
                                        // the journal reset to CA.
                                        bd.Cmd.CommandText = req_rem;
                                        bd.Cmd.Parameters["@journal"].Value = "CA";
                                        if (mc_montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        }
                                        string lib = mc_libelle;
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        if (mc_montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                        break;
                                    }
                                case "P":
                                    {
                                        // P: the same pair as J.
                                        bd.Cmd.CommandText = req_rem;

                                        bd.Cmd.Parameters["@journal"].Value = "CA";
                                        if (mc_montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        }
                                        string lib = mc_libelle;
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(mc_imput_cpt);
                                        bd.Cmd.ExecuteNonQuery();
                                        if (mc_montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                        }
                                        bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                        bd.Cmd.ExecuteNonQuery();

                                        break;
                                    }
                                // B: mode account against the client's cli_poste or 41020000. It
                                // uses the local client value, so a NULL mc_client takes the
                                // 41020000 path.
                                case "B":
                                    {
                                        bd.Cmd.CommandText = req_rem;
                                        bd.Cmd.Parameters["@journal"].Value = "CA";
                                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p)[0]["mr_poste"]);
                                        if (mc_montant > 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = mc_montant;
                                            string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                            if (lib.Length > 30)
                                            {
                                                lib = lib.Substring(0, 30);
                                            }
                                            lib = lib.Substring(0, Math.Min(30, lib.Length));
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.ExecuteNonQuery();
                                            // With a client: C on cli_poste, plus an
                                            // ecriture_client row without client_gene.
                                            if (client > 0)
                                            {
                                                Class_client_credit cli_cred = new Class_client_credit(client, bd);
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                                bd.Cmd.ExecuteNonQuery();
                                                if (Class_params.client_gene==false)
                                                {
                                                    bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                    bd.Cmd.Parameters["@client"].Value = client;
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                              // mc_ref here is the trimmed text of the stored
                                              // value, empty when NULL, so 'DEPOT' with a NULL ref
                                              // gives 'DEPOT ' with a trailing space.
                                              string lib = mc_libelle + " " + mc_ref.ToString().Trim();
                                                if (lib.Length > 30)                                  
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.ExecuteNonQuery();
                                            if (client > 0)
                                            {
                                                Class_client_credit cli_cred = new Class_client_credit(client, bd);
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                                bd.Cmd.ExecuteNonQuery();
                                                if (Class_params.client_gene==false)
                                                {
                                                    bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                    bd.Cmd.Parameters["@client"].Value = client;
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = 41020000;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        break;
                                    }
                                // M: as E with the ACOMPTE prefix; the client comes from the local
                                // client value.
                                case "M":
                                    {
                                        Class_client_credit cli_cred = new Class_client_credit(client, bd);
                                        string nom = "";
                                        if (cli_cred.cc_detail.ToUpper() == "D")
                                        {
                                            // With cc_detail D, the row label stands in for the
                                            // name.
                                            nom = caisse_r["mc_libelle"].ToString();
                                        }
                                        else
                                            nom = cli_cred.nom + " " + cli_cred.prenom;
                                        string lib = "ACOMPTE " + nom;
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.Parameters["@ref"].Value = caisse;
                                        int poste_banq = 0;
                                        if (mc_mode_p == "V" || caisse_r["mc_imput_cpt"].ToString().StartsWith("512"))
                                        {
                                            poste_banq = Convert.ToInt32(caisse_r["mc_imput_cpt"]);
                                            bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + caisse_r["mc_imput_cpt"].ToString())[0]["bs_journal"].ToString();
                                        }
                                        else
                                        {
                                            poste_banq = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mc_mode_p.ToString().Trim())[0]["mr_poste"]);
                                            if (poste_banq.ToString().StartsWith("512"))
                                            {
                                                bd.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_banq.ToString())[0]["bs_journal"].ToString();
                                            }

                                        }
                                        if (mc_montant > 0)
                                        {
                                            bd.Cmd.CommandText = req_rem;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                            if (Class_params.client_gene)
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                // In this method the ACOMPTE labels use the row
                                                // label only, with no name variant, cut to 30.
                                                lib = "ACOMPTE " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {
                                                lib = "ACOMPTE " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -mc_montant;
                                            bd.Cmd.CommandText = req_rem;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_banq;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
                                            if (Class_params.client_gene)
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = cli_cred.cli_poste;
                                                lib = "ACOMPTE " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                            }
                                            bd.Cmd.ExecuteNonQuery();
                                            if (Class_params.client_gene==false)
                                            {
                                                lib = "ACOMPTE " + mc_libelle;
                                                if (lib.Length > 30)
                                                {
                                                    lib = lib.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                                bd.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                                bd.Cmd.ExecuteNonQuery();
                                            }

                                        }
                                        break;
                                    }
                            }
                        }
                        // A single commit for the whole run, so every marked row and its entries
                        // become visible together.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Comptabilisation effectuée avec succès!");
                        return;
                    }
                    catch (DbException ex)
                    {
                        // A DbException anywhere in the loop rolls back all marks and entries of
                        // the run.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions, such as conversion errors, are only logged here, and
                        // the finally then closes the connection.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        // Runs after commit, rollback or return. Closing an already closed
                        // connection raises no error.
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown before or around the inner try, such as while building
                // the ClassBD or showing the confirmation, and logs it.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
