using System.Windows.Forms;
using System;
using BraleZo.RecupErreur;
namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Classe des fournisseurs.
    /// </summary>
    public class Class_fournisseur
    {
        /// <summary>
        /// Identifiant d'une personne, ce qui permet d'avoir l'adresse du fournisseur pour pouvoir envoyer les bons de commandes.
        /// </summary>
        public int pers_id;
        /// <summary>
        /// Code postal.
        /// </summary>
        public int cpost;
        /// <summary>
        /// Identifiant du fournisseur.
        /// </summary>
        public int fourn_id;
        /// <summary>
        /// Poste comptable du fournisseur.
        /// </summary>
        public int fourn_poste;
        /// <summary>
        /// Ce type est pour savoir si le poste comptable du fournisseur est déjà pris.
        /// </summary>
        bool poste_trouve;
        /// <summary>
        /// Délai de réglement en jours du fournisseur, ce qui permet de caculer la date d'échéance dans une facture d'achat.
        /// </summary>
        public int delai_reglement;
        /// <summary>
        /// Nom du fournisseur.
        /// </summary>
        public string nom = "";
        /// <summary>
        /// Prenom du fournisseur.
        /// </summary>
        public string prenom = "";
        /// <summary>
        /// Numero de telephone du fournisseur.
        /// </summary>
        public string tel = "";
        /// <summary>
        /// Numero de gsm du fournisseur.
        /// </summary>
        public string gsm = "";
        /// <summary>
        /// Numero du fax du fournisseur, ce qui permet d'envoyer des bons de commandes par fax.
        /// </summary>
        public string fax = "";
        /// <summary>
        /// email du fournisseur, ce qui permet d'envoyer les bons de commandes par email.
        /// </summary>
        public string email = "";
        /// <summary>
        /// Premiere ligne de l'adresse du foursisseur.
        /// </summary>
        public string adr1 = "";
        /// <summary>
        /// Deuxieme ligne de l'adresse du foursisseur.
        /// </summary>
        public string adr2 = "";
        /// <summary>
        /// Ville du fournisseur.
        /// </summary>
        public string ville = "";
        /// <summary>
        /// Libellé du poste du fournisseur.
        /// </summary>
        public string intitule = "";
        /// <summary>
        /// Civilité du fournisseur.
        /// </summary>
        public string civ = "";
        /// <summary>
        /// Champ boolean qui dit si l'on crée une nouvelle personne.
        /// </summary>
        bool nvo_pers;
        /// <summary>
        /// Champ boolean qui dit si l'on crée un nouveau fournisseur.
        /// </summary>
        bool nvo_fourn;
        /// <summary>
        /// Actif du fournisseur.
        /// </summary>
        public string _actif = "O";
        /// <summary>
        /// Mode du réglement du fournisseur, ce qui permet de savoir comment est-ce
        /// que l'entreprise règle ses fournisseurs.
        /// </summary>
        public string mode_reglement = "";

        // mise à jour au 28/8/2013
        BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseur_coordTableAdapter fournisseur_coordTableAdapter =
            new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseur_coordTableAdapter();
        BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_dataset = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();

        /// <summary>
        /// IBAN du fournisseur, ce qui permet de virer le réglement
        /// sur le compte bancaire du fournisseur.
        /// </summary>
        public string bqIban = "";
        /// <summary>
        /// Code banque du fournisseur.
        /// </summary>
        public string bqCodeBanque = "";
        /// <summary>
        /// Code guichet bancaire du fournisseur.
        /// </summary>
        public string bqCodeGuichet = "";
        /// <summary>
        /// Cle RIB du fournisseur.
        /// </summary>
        public string bqCleRib = "";
        /// <summary>
        /// Compte bancaire du fournisseur.
        /// </summary>
        public string bqCompte = "";
        /// <summary>
        /// Code BIC du fournisseur.
        /// </summary>
        public string bqBic = "";
        /// <summary>
        /// Initialise les champs.
        /// </summary>
        public Class_fournisseur(bool nvo_pers, bool nvo_fourn)
        {
            this.nvo_pers=nvo_pers;
            this.nvo_fourn=nvo_fourn;
        }
        /// <summary>
        /// Constructeur avec le N° de fournisseur, ce qui permet de créer le fournisseur.
        /// </summary>
        /// <param name="num_fourn">Est le N° de fournisseur.</param>
        public Class_fournisseur( int num_fourn)
        {
            // j records the last step reached and is prepended to the logged error, which shows
            // how far loading got before the exception.
            string j="";
            try
            {
                // Constraints are switched off so that Fill does not fail on rows of the joined
                // view that break the typed dataset's keys or nullability.
                compta_paye_dataset.EnforceConstraints = false;

                fournisseur_coordTableAdapter.Fill(compta_paye_dataset.fournisseur_coord);
                System.Data.DataRow r = null;

                // The number is first tried as a supplier identifier and only then as a ledger
                // account, so an identifier that equals some supplier's account wins.
                if (compta_paye_dataset.fournisseur_coord.Select("fourn_id=" + num_fourn.ToString()).Length != 0)
                {
                    j="1";
                    r = compta_paye_dataset.fournisseur_coord.Select("fourn_id=" + num_fourn.ToString())[0];
                }
                else if (compta_paye_dataset.fournisseur_coord.Select("fourn_poste=" + num_fourn.ToString()).Length != 0)
                {
                    j="2";
                    r = compta_paye_dataset.fournisseur_coord.Select("fourn_poste=" + num_fourn.ToString())[0];
                }
                else
                {
                    MessageBox.Show("Fournisseur pas trouvé!");
                }

                // If neither lookup matched, r is still null here, so reading it throws and
                // control goes to the catch, which logs the last step marker.
                pers_id = Convert.ToInt32(r["pers_id"]);
                nom = r["pers_nom"].ToString();
                prenom = r["pers_prenom"].ToString();
                tel = r["pers_tel"].ToString();
                gsm = r["pers_gsm"].ToString();
                fax = r["pers_fax"].ToString();
                email = r["pers_email"].ToString();
                adr1 = r["pers_adr1"].ToString();
                adr2 = r["pers_adr2"].ToString();
                _actif = r["fourn_actif"].ToString();
                // An empty postcode is stored as 0 rather than passed to Convert.ToInt32, which
                // would throw on a blank string.
                if (r["pers_cpost"].ToString().Trim() == "")
                {
                    cpost = 0;
                }
                else
                {
                    cpost = Convert.ToInt32(r["pers_cpost"]);
                }
                ville = r["pers_bdis"].ToString();
                fourn_id = Convert.ToInt32(r["fourn_id"]);
                // A supplier without a ledger account gets account 0 and an empty label. On save,
                // a new supplier with account 0 then receives a generated account.
                if (r["fourn_poste"].ToString().Trim() == "")
                {
                    fourn_poste = 0;
                    intitule = "";
                }
                else
                {
                    j="5";
                    fourn_poste = Convert.ToInt32(r["fourn_poste"]);
                    j="6";
                    // mod du 26/3/18
                    System.Data.DataRow[] pc = Class_var.data.compta_paye_DataSet1.plan_comptable.Select
                        ("pc_poste=" + fourn_poste.ToString());
                    intitule = pc.Length > 0 ? pc[0]["pc_intitule"].ToString() : "";
                                       
                }
                j="7";
                civ = r["pers_civ"].ToString();
                // A blank payment delay leaves delai_reglement at its default of 0, and 0 is saved
                // back as NULL.
                if (r["fourn_echeance"].ToString().Trim()!="")
                {
                    delai_reglement = Convert.ToInt32(r["fourn_echeance"]);
                }

                mode_reglement = r["fourn_mode_regl"].ToString();

                // mise à jour des banques fournisseurs

                BraleZo.BD.ClassBD AccesBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only the first bank row of the person is used. With no row, all bank fields are
                // reset to empty strings.
                AccesBd.Cmd.CommandText = "select * from banque_personne where  bp_pers=@bp_pers";
                AccesBd.AjouterParam("@bp_pers", pers_id);

                System.Data.DataTable dt=new System.Data.DataTable();
                AccesBd.DataAdapter.SelectCommand = AccesBd.Cmd;
                AccesBd.DataAdapter.Fill(dt);
            
                if (dt.Rows.Count > 0)
                {

                    System.Data.DataRow r1 = dt.Rows[0];
                    bqIban = r1["bp_iban"].ToString().Trim();                
                    bqCodeBanque = r1["bp_code_banque"].ToString().Trim();
                    bqCodeGuichet = r1["bp_code_guichet"].ToString().Trim();
                    bqCompte = r1["bp_compte"].ToString().Trim();
                    bqCleRib = r1["bp_cle_rib"].ToString().Trim();
                    bqBic = r1["bp_bic"].ToString().Trim();
                }
                else
                {
                    bqIban = "";
                    bqCodeBanque = "";
                    bqCodeGuichet = "";
                    bqCompte = "";
                    bqCleRib = "";
                    bqBic = "";
                }
            }
            catch (System.Exception E)
            {
                ClassErreur.Erreur(j+"\n"+E.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Enregistre le fournisseur.
        /// </summary>
        /// <returns>Si le fournisseur est bien enregistré il renvoit vrai,
        /// sinon il renvoit faux.</returns>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD AccesBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // All writes share one connection and transaction, so the person, account,
                // supplier and bank rows are committed together or not at all.
                AccesBd.Cmd.Connection.Open();//ouvrir la connection pour faire la transation
                AccesBd.Trans = AccesBd.Cmd.Connection.BeginTransaction();//commencer la transaction;
                AccesBd.Cmd.Transaction = AccesBd.Trans;// créer une transaction
                // table personne
                AccesBd.AjouterParam("@mat", Class_agence.ag_id * Class_var._mult_ag);
                AccesBd.AjouterParam("@mat2", (Class_agence.ag_id + 1) * Class_var._mult_ag);
                if (nvo_pers)
                {
                    try
                    {
                        // When the block is still empty, MAX returns NULL and Convert.ToInt32
                        // gives 0, so the result becomes 1. A DBNull instead falls into the catch,
                        // which starts the block at ag_id * _mult_ag + 1.
                        AccesBd.Cmd.CommandText = "select max(pers_id) from personne "
                            + " where pers_id>@mat and pers_id<@mat2 ";
                        pers_id = Convert.ToInt32(AccesBd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (System.Exception)
                    {
                        pers_id = Class_agence.ag_id * Class_var._mult_ag + 1;
                    }
                    AccesBd.Cmd.CommandText = "insert into personne "
                        + "(pers_id,pers_nom,pers_prenom,pers_civ, pers_adr1,"
                        + "pers_adr2,pers_tel,pers_gsm,pers_fax,pers_cpost,pers_bdis, pers_email ) "
                        + " values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost,"
                        + " @ville, @email ) ";
                }
                else
                {
                    AccesBd.Cmd.CommandText = "update personne set pers_nom=@nom,"
                        + "pers_prenom=@prenom, "
                        + " pers_adr1=@adr1,pers_adr2=@adr2,pers_tel=@tel,pers_fax=@fax, "
                        + " pers_gsm=@gsm,pers_email=@email,pers_cpost=@cpost,pers_bdis=@ville,pers_civ=@pers_civ " 
                        + " where pers_id=@pers_id ;";
                }
                // Parameters accumulate on the one command across every statement in this method.
                // Each statement uses only the names it needs, so every AjouterParam name is added
                // only once.
                AccesBd.AjouterParam("@pers_id", pers_id);
                AccesBd.AjouterParam("@nom", nom);
                AccesBd.AjouterParam("@prenom", prenom);
                AccesBd.AjouterParam("@adr1", adr1);
                AccesBd.AjouterParam("@adr2", adr2);
                AccesBd.AjouterParam("@cpost", cpost);
                AccesBd.AjouterParam("@ville", ville);
                // Spaces are stripped from the phone, mobile and fax numbers before saving, for
                // example "01 23 45" becomes "012345".
                AccesBd.AjouterParam("@tel", tel.Replace(" ", ""));
                AccesBd.AjouterParam("@gsm", gsm.Replace(" ", ""));
                AccesBd.AjouterParam("@fax", fax.Replace(" ", ""));// mod du 26/3/18
                AccesBd.AjouterParam("@email", email);
                AccesBd.AjouterParam("@pers_civ", civ);// rajouter le 12/12/17

                // Nothing has been executed yet at this point, so a rollback here discards no
                // data.
                if (pers_id <= 0)
                {
                    MessageBox.Show("Le N° de personne n'a pas été calculé !");
                    AccesBd.Trans.Rollback();
                    AccesBd.Cmd.Connection.Close();
                    return false;
                }
                // This is called before the first write so the database knows the current user for
                // this connection.
                BraleZo.BD.ClassBD.ChargerUtilCour(AccesBd, BraleZo.Utilisateur.Class_user._id);
                AccesBd.Cmd.ExecuteNonQuery();

                //table fournisseur
                if (nvo_fourn)
                {
                    try
                    {
                        AccesBd.Cmd.CommandText = " select max(fourn_id) from fournisseur "
                            + " where fourn_id>@mat and fourn_id<@mat2 ";
                        // This uses the same per-agency block and empty-block fallback as the
                        // person identifier above.
                        fourn_id = Convert.ToInt32(AccesBd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (System.Exception)
                    {
                        fourn_id = Class_agence.ag_id * Class_var._mult_ag + 1;
                    }
                    if (fourn_poste == 0)
                    {
                        // The default account is 40100000 plus the supplier identifier; for
                        // example, identifier 200001 gives 40300001. An account passed in by the
                        // caller is kept as is.
                        fourn_poste = 40100000 + fourn_id;// un poste fournisseur sur 8 chiffres
                    }
                    // A new supplier without a label takes its trimmed name as the account label.
                    if (intitule.Trim().Length == 0)
                    {
                        intitule = nom.Trim();
                    }

                }

                // The count decides below whether the ledger entry is updated or inserted, so the
                // same account is never inserted twice.
                if (fourn_poste > 0)
                {
                    AccesBd.AjouterParam("@fourn_poste", fourn_poste);// mod du 26/3/18
                    AccesBd.Cmd.CommandText = "select count(1) from plan_comptable where pc_poste=@fourn_poste";

                    if (Convert.ToInt32(AccesBd.Cmd.ExecuteScalar()) > 0) 
                    {
                        poste_trouve = true;
                    }
                    else
                    {
                        poste_trouve = false;
                    }

                }
                else
                {
                    // mod du 26/3/18
                    AccesBd.AjouterParam("@fourn_poste", DBNull.Value);
                }

                // mise à jour du poste cptable.
                if (fourn_poste > 0)
                {
                    if (poste_trouve)
                    {
                        AccesBd.Cmd.CommandText = " update plan_comptable set pc_intitule=@intitule "
                            + " where pc_poste=@fourn_poste;";
                    }
                    else
                    {
                        AccesBd.Cmd.CommandText =" insert into plan_comptable (pc_poste,pc_intitule)"
                            +" values(@fourn_poste,@intitule);";
                    }

                }

                // @intitule is added after the CommandText is chosen but before execution, which
                // is still in time because parameters are bound only when the command runs.
                AccesBd.AjouterParam("@intitule", intitule);
                AccesBd.Cmd.ExecuteNonQuery();


                // A delay of 0 and an empty payment mode are stored as NULL, not as 0 or an empty
                // string.
                if (delai_reglement==0)
                {
                    AccesBd.AjouterParam("@fourn_echeance", DBNull.Value);
                }
                else
                {
                    AccesBd.AjouterParam("@fourn_echeance", delai_reglement);
                }

                if (mode_reglement=="")
                {
                    AccesBd.AjouterParam("@fourn_mode_regl", DBNull.Value);
                }
                else
                {
                    AccesBd.AjouterParam("@fourn_mode_regl", mode_reglement);
                }

                // When updating, the row must match both the supplier and the person identifier,
                // so a supplier linked to a different person is left unchanged.
                if (nvo_fourn)
                {
                    AccesBd.Cmd.CommandText = "insert into fournisseur (fourn_pers,fourn_id,"
                        + "fourn_poste,fourn_actif,fourn_echeance,fourn_mode_regl) "
                        + " values(@pers_id,@fourn_id,@fourn_poste,@fourn_actif,"
                        + "@fourn_echeance,@fourn_mode_regl)";
                }
                else
                {
                    AccesBd.Cmd.CommandText = "update fournisseur set fourn_poste=@fourn_poste,"
                        + "fourn_actif=@fourn_actif ,fourn_echeance=@fourn_echeance,"
                        + "fourn_mode_regl=@fourn_mode_regl "
                        + " where fourn_id=@fourn_id and fourn_pers=@pers_id";
                }

                // This check must pass before the supplier statement runs. The person row already
                // written is rolled back with it.
                if (fourn_id <= 0)
                {
                    MessageBox.Show("Le N° de fournisseur n'a pas été calculé !");
                    AccesBd.Trans.Rollback();
                    AccesBd.Cmd.Connection.Close();
                    return false;
                }

                AccesBd.AjouterParam("@fourn_id", fourn_id);

                AccesBd.AjouterParam("@fourn_actif", _actif);
                AccesBd.Cmd.ExecuteNonQuery();

                // compte banque du fournisseur

                if (bqCompte.Trim() != "")
                {
                    AccesBd.AjouterParam("@code_banque", (bqCodeBanque.Trim()).ToString());
                    AccesBd.AjouterParam("@code_guichet", (bqCodeGuichet.Trim()).ToString());
                    AccesBd.AjouterParam("@compte", bqCompte.Trim());
                    AccesBd.AjouterParam("@cle_rib", bqCleRib.Trim());
                    AccesBd.AjouterParam("@bic", bqBic.Trim());
                    AccesBd.AjouterParam("@bp_iban", bqIban.Trim());

                    // One statement either inserts or updates the single bank row of the person.
                    // @PERS_id relies on parameter names matching without regard to case.
                    AccesBd.Cmd.CommandText = " if not exists ( select bp_pers from banque_personne"
                        + " where bp_pers=@PERS_id ) "
                        + " begin insert into banque_personne (bp_pers,bp_code_banque,bp_code_guichet,"
                        + " bp_compte,bp_cle_rib,bp_bic,bp_iban) "
                        + " values(@pers_id,@code_banque,@code_guichet,@compte,@cle_rib,@bic,@bp_iban) end "
                        + " else begin update banque_personne set bp_code_banque=@code_banque,"
                        + " bp_code_guichet=@code_guichet,bp_compte=@compte,bp_cle_rib=@cle_rib "
                        + " ,bp_bic=@bic,bp_iban=@bp_iban "
                        + " where bp_pers=@pers_id END";
                    AccesBd.Cmd.ExecuteNonQuery();
                }

                // on cloture la transaction
                AccesBd.Trans.Commit();
                AccesBd.Cmd.Connection.Close();
                return true;
            }
            catch (System.Data.Common.DbException E)
            {
                if (AccesBd.Trans != null)
                {
                    AccesBd.Trans.Rollback();
                }
                AccesBd.Cmd.Connection.Close();
                ClassErreur.Erreur(E.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (System.Exception E)
            {
                ClassErreur.Erreur(E.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The connection is closed here on every path, including the early returns above
                // that already closed it.
                AccesBd.Cmd.Connection.Close();
            }

        }
    }
}
