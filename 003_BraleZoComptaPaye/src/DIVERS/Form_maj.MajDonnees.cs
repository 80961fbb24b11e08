/*
 * Static upgrade steps for a SQL Server database, plus a helper that reads a file into bytes. Most
 * steps share one ClassBD whose single command object, Cmd, serves both for selects through
 * DataAdapter and for the updates that follow. Several steps first read rows into a DataTable,
 * then loop, rewriting CommandText and parameter values on that same command for each row. Each
 * Fill must therefore finish before the text is replaced. The steps rename or merge family
 * accounts, stock rows, users and exit codes, reset contribution rates, empty the j_ tables and
 * drop the trig triggers of a degraded-mode station, or ask for a ledger update through a dialog.
 * Failures are logged through ClassErreur.Erreur with the current company name and version; only
 * the user and family steps also roll back an open bd.Trans.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Data.SqlClient;
using BraleZo.Utilisateur;
using System.IO;
using System.Net.Http;
using BraleZo.Printings;
using AutoUpdaterDotNET;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_maj : Form
    {
        /// <summary>
        /// Reads the whole file at imagePath into a new byte array sized from the stream length.
        /// Any failure, such as a missing file or denied access, is logged and becomes a null
        /// return, so callers must test for null rather than catch an exception.
        /// </summary>
        public static byte[] ImageToBinary(string imagePath)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(imagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] buf = new byte[fs.Length];
                fs.Read(buf, 0, (int)fs.Length);
                fs.Close();
                return buf;
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString()); return null; }
        }
        //********************************
        private static bool AjouterUtilisaterBraleZo(string login, string mdp, ClassBD bd)
        {
            try
            {

                // All users are loaded only to find the highest util_id. The insert supplies
                // util_id itself, so the new id is computed here as that maximum plus one.
                bd.Cmd.CommandText = "select * from utilisateur order by util_id asc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // On an empty utilisateur table nothing is inserted, yet the method still returns
                // true.
                if (dt.Rows.Count > 0)
                {
                    // The filter keeps the row holding the maximum id. With ids 1, 2 and 5 it
                    // returns the row with 5, and maxi becomes 6.
                    int maxi = Convert.ToInt32(dt.Select("util_id>=max(util_id)")[0]["util_id"]);
                    maxi++;
                    // The not-exists guard turns a call with an already known login into a no-op,
                    // leaving the computed id unused; a new user always gets util_niveau 1.
                    bd.Cmd.CommandText = "if not exists (select util_id from utilisateur where util_login=@util_login) insert into utilisateur (util_id,util_login,util_pass,util_niveau)  values (@util_id,@util_login,@util_pass,1) ";
                    bd.AjouterParam("@util_id", maxi);
                    bd.AjouterParam("@util_login", login);
                    // The password is stored in the form returned by Class_user.Coder_mdp, not as
                    // typed.
                    bd.AjouterParam("@util_pass", Class_user.Coder_mdp(mdp));
                    bd.Cmd.ExecuteNonQuery();
                }
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Problème dans la création de l'utilisateur !" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
                // On failure an open transaction on bd is rolled back, which discards every
                // earlier change made in it and not only this insert, and the connection shared
                // with later steps is closed.
                if (bd.Trans != null) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); }
                return false;
            }
        }
        //********************************
        private static bool DesactiverUtilisaterBraleZo(string login, ClassBD bd)
        {
            try
            {

                // Deactivation sets util_niveau to 999 on every row with this login; an unknown
                // login updates nothing and the method still returns true.
                bd.Cmd.CommandText = "update utilisateur set util_niveau=999  where util_login=@util_login";
                bd.AjouterParam("@util_login", login);
                bd.Cmd.ExecuteNonQuery();

                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Problème dans la desactivation de l'utilisateur !" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
                // Same rollback-and-close handling as user creation, so earlier work in the shared
                // transaction is lost too.
                if (bd.Trans != null) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); }
                return false;
            }
        }
        //*********************************************
        private static bool MAjFamille(ClassBD bd)
        {
            try
            {
                // Every family is read up front because the loop reuses bd.Cmd for inserts and
                // updates, which replaces the select text.
                bd.Cmd.CommandText = "select * from famille ";

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                foreach (DataRow dbrow in dt.Rows)
                {
                    // @famid is set before the filter, so for a skipped family only its value
                    // changes; it is read only by the final update of a qualifying family.
                    bd.AjouterParam("@famid", dbrow["fam_id"]);
                    // Only non-empty product codes starting with "7" whose 7th and 8th characters
                    // are not "00" are rewritten. A code shorter than 8 characters is left as it
                    // is.
                    if (dbrow["fam_poste_produit"].ToString().Trim().Length > 0 && dbrow["fam_poste_produit"].ToString().StartsWith("7") && dbrow["fam_poste_produit"].ToString().StartsWith("7") && dbrow["fam_poste_produit"].ToString().Length >= 8 && dbrow["fam_poste_produit"].ToString().Substring(6, 2) != "00")
                    {
                        // The last two digits are replaced by 00: 70612345 becomes 70612300.
                        string famprod = dbrow["fam_poste_produit"].ToString().Substring(0, 6) + "00";
                        bd.AjouterParam("@famprod", famprod);
                        bd.AjouterParam("@famlib", dbrow["fam_libelle"].ToString());
                        // By default @famcharge carries the family's charge code unchanged; the
                        // branches below may override it.
                        bd.AjouterParam("@famcharge", dbrow["fam_poste_charge"]);
                        // A charge code starting with 6, at least 8 characters long and whose 7th
                        // and 8th characters are not 00 is truncated the same way, e.g. 60712345
                        // becomes 60712300; a code that is neither this nor empty is kept as it
                        // is.
                        if (dbrow["fam_poste_charge"].ToString().StartsWith("6") && dbrow["fam_poste_charge"].ToString().Length >= 8 && dbrow["fam_poste_charge"].ToString().Substring(6, 2) != "00")
                        {
                            string famcharge = dbrow["fam_poste_charge"].ToString().Substring(0, 6) + "00";
                            bd.AjouterParam("@famcharge", famcharge);
                        }
                        else if (dbrow["fam_poste_charge"].ToString().Trim().Length == 0)
                        { bd.AjouterParam("@famcharge", System.DBNull.Value); }
                        // The product account is created in plan_comptable with the family label,
                        // only if that poste does not exist yet.
                        bd.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where pc_poste=@famprod)  insert into plan_comptable ( pc_poste,pc_intitule) values (@famprod,@famlib)";
                        bd.Cmd.ExecuteNonQuery();
                        // When @famcharge is NULL the text is left on the previous insert, so the
                        // next call reruns the product insert, whose not-exists guard makes it add
                        // nothing.
                        if (bd.Cmd.Parameters["@famcharge"].Value != System.DBNull.Value)
                        { bd.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where pc_poste=@famcharge)  insert into plan_comptable ( pc_poste,pc_intitule) values (@famcharge,@famlib)"; }
                        bd.Cmd.ExecuteNonQuery();
                        // The family is repointed only after both accounts exist. When the charge
                        // code is empty, fam_poste_charge is set to NULL; otherwise it is kept.
                        bd.Cmd.CommandText = "update famille set fam_poste_produit=@famprod,fam_poste_charge=@famcharge where fam_id=@famid";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure on any family rolls back the open transaction on bd, together with the
                // families already rewritten in it earlier in the loop.
                ClassErreur.Erreur("Problème dans la mise a jour des familles !" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
                if (bd.Trans != null) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); }
                return false;
            }
        }
        //*********************************************
        private static bool Maj_codes_sorties(ClassBD bd)
        {
            string requete = "";
            try
            {
                // The foreign key from emploi to code_sortie is dropped first; otherwise the
                // delete below would fail while employments still reference old codes. If the
                // constraint does not exist, this statement throws and the step returns false
                // before anything else changes.
                bd.Cmd.CommandText = @"alter table emploi drop constraint emploi_ref_sortie ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = @"delete from code_sortie";
                bd.Cmd.ExecuteNonQuery();


                // The label column is widened to 150 characters and made NOT NULL before the
                // inserts, so the longest labels below fit.
                bd.Cmd.CommandText = "alter table code_sortie alter column cs_libelle varchar(150) not null";
                bd.Cmd.ExecuteNonQuery();

                // The whole exit-code list is rebuilt from an empty table, one statement per code.
                // The remapping below relies on every target code it uses being in this list.
                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('011' , 'licenciement liquidation judiciaire') ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('012' , 'licenciement fermeture établissement') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('014' , 'licenciement pour motif économique') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('015' , 'licenciement pour fin de chantier') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('020' , 'licenciement pour autre motif') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('025' , 'autre fin motif économique') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('026' , 'rupture pour motif économique dans cadre contrat de sécurisation professionnelle CSP') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('031' , 'fin de contrat à durée déterminée ou fin accueil occasionnel') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('032' , 'fin de mission intérim') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('033' , 'rupture anticipée CDD ou contrat de mission en cas inaptitude physique constatée par le médecin du travail') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('034' , 'fin de période essai à l initiative de l employeur') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('035' , 'fin de période essai à l initiative du salarié') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('036' , 'rupture anticipée CDD, contrat apprentissage ou contrat de mission à l initiative de l employeur') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('037' , 'rupture anticipée CDD, contrat apprentissage ou contrat de mission à l initiative du salarié') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('038' , 'mise à la retraite par l employeur') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('039' , 'départ à la retraite à l initiative du salarié') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('043' , 'rupture conventionnelle') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('058' , 'prise d acte de la rupture de contrat de travail') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('059' , 'démission') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('065' , 'décès de l employeur ou internement / conduit à un licenciement autre motif') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('066' , 'décès du salarié / rupture force majeure') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('081' , 'fin de contrat d apprentissage') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('082' , 'résiliation judiciaire du contrat de travail') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('083' , 'rupture de contrat de travail ou contrat de mission pour force majeure') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('084' , 'rupture d un commun accord du CDD, du contrat d apprentissage ou contrat de mission') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('085' , 'fin de mandat') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('086' , 'licenciement convention CATS') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('087' , 'licenciement pour faute grave') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('088' , 'licenciement pour faute lourde') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('089' , 'licenciement pour force majeure') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('091' , 'licenciement pour inaptitude physique d origine non professionnelle') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('092' , 'licenciement pour inaptitude physique d origine professionnelle') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('093' , 'licenciement suite à décision d une autorité administrative') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('094' , 'rupture anticipée du contrat de travail pour arrêt de tournage') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('095' , 'rupture anticipée du contrat de travail ou contrat de mission pour faute grave') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('096' , 'rupture anticipée du contrat de travail ou contrat de mission pour faute lourde') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('097' , 'rupture anticipée d’un contrat de travail ou contrat de mission suite à fermeture de l établissement') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('098' , 'retrait d enfant') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('998' , 'transfert contrat travail sans rupture contrat vers autre établissement n effectuant pas encore de DSN') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = @" insert into code_sortie (cs_code,cs_libelle ) values ('999' , 'fin relation avec employeur (autres que contrat de travail) pour les cas ne portant aucun impact sur Assurance chômage') ";
                bd.Cmd.ExecuteNonQuery();

                // Old exit codes are translated to their new equivalents, for example '008' to
                // '031' and '138' to '043'. A code of the new list is kept; any other is cleared.
                bd.Cmd.CommandText = @"update emploi set emp_code_motif= case  when emp_code_motif='008' then '031'  when emp_code_motif='010' then '059'  when emp_code_motif='012' then '020'  when emp_code_motif='016' then '038'  when emp_code_motif='018' then '066'  when emp_code_motif='138' then '043' else (select cs_code from code_sortie where cs_code=emp_code_motif) end ";
                bd.Cmd.ExecuteNonQuery();

                // The key can be recreated only because the update above left no emp_code_motif
                // outside code_sortie.
                bd.Cmd.CommandText = @"alter table emploi add constraint emploi_ref_sortie foreign key (emp_code_motif) references code_sortie (cs_code)";
                bd.Cmd.ExecuteNonQuery();

                // A rate change unrelated to exit codes runs in the same step. Both APEC lump-sum
                // fields are zeroed and tc_plafond_gmp_mens is set for periods starting on or
                // after the date literal, which SQL Server converts from the string.
                bd.Cmd.CommandText = @"update taux_cotisation set tc_forf_apec_an_cadre_po=0 ,tc_forf_apec_an_cadre_pp=0,tc_plafond_gmp_mens=3492.82 where tc_debut_periode>='01/01/2015'";
                bd.Cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                // Unlike the user and family steps, this catch does not roll back bd.Trans, so
                // statements already run keep whatever state the caller's transaction gives them.
                ClassErreur.Erreur("Maj codes sorties : " + requete + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
                return false;
            }
        }
        //********************************
        private static bool Maj_stock_article(ref ClassBD bd)
        {
            try
            {

                // Rows with sa_ref = 0 are folded into the row with sa_ref NULL for the same
                // article and stock, or become that row when none exists, and the rest are then
                // deleted. Their quantity is added, not replaced: 5
                // merged into 12 gives 17.
                bd.Cmd.CommandText = " select * from stock_article where sa_ref=0 ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The parameters are created only when bd.Cmd does not already carry them, for
                // instance when this step runs again on the same bd, so each name appears once on
                // the command. They start as DBNull and are filled for each row below.
                if (!bd.Cmd.Parameters.Contains("@sa_art"))
                {
                    bd.AjouterParam("@sa_art", System.DBNull.Value);
                    bd.AjouterParam("@sa_qte", System.DBNull.Value);
                    bd.AjouterParam("@sa_stock", System.DBNull.Value);
                }
                // The text is set once and reused for every row. If no sa_ref NULL row exists for
                // the article and stock, the 0 row itself becomes that row. Otherwise its quantity
                // is added to the NULL row and the 0 row is left for the delete below.
                bd.Cmd.CommandText = " if not exists (select sa_art from stock_article where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref is null) update stock_article set sa_ref=null where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref=0 else update stock_article set sa_qte=sa_qte+@sa_qte where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref is null ";
                foreach (DataRow dbrow in dt.Rows)
                {
                    bd.Cmd.Parameters["@sa_art"].Value = dbrow["sa_art"];
                    bd.Cmd.Parameters["@sa_qte"].Value = dbrow["sa_qte"];
                    bd.Cmd.Parameters["@sa_stock"].Value = dbrow["sa_stock"];
                    bd.Cmd.ExecuteNonQuery();
                }
                // Only merged 0 rows remain to delete here, since renamed rows no longer have
                // sa_ref=0; journal rows with jsa_ref=0 in j_stock_article are removed as well.
                bd.Cmd.CommandText = " delete from stock_article where sa_ref=0 ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = " delete from j_stock_article where jsa_ref=0 ";
                bd.Cmd.ExecuteNonQuery();

                // Position rows are merged per article, stock and date, so one article can have
                // several target rows, one per ps_date.
                bd.Cmd.CommandText = "select * from position_stock where ps_ref=0 ";
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Here a missing target is inserted as a new NULL-ref row carrying the 0 row's
                // values instead of being renamed. An existing target gets both quantity and value
                // added: 10 and 50 plus 2 and 8 give 12 and 58. Every 0 row is therefore deleted
                // afterwards.
                bd.Cmd.CommandText = @" if not exists (select ps_art from position_stock where   ps_art=@ps_art and ps_ref is null and ps_stock=@ps_stock and ps_date=@ps_date)  insert into position_stock (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) values (@ps_art,null,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse)  else  update position_stock set ps_qte=ps_qte+@ps_qte,ps_valeur=ps_valeur+@ps_valeur  where ps_art=@ps_art and ps_ref is null and ps_stock=@ps_stock and ps_date=@ps_date ";
                // Same once-only parameter setup as for stock_article.
                if (!bd.Cmd.Parameters.Contains("@ps_art"))
                {
                    bd.AjouterParam("@ps_art", System.DBNull.Value);
                    bd.AjouterParam("@ps_qte", System.DBNull.Value);
                    bd.AjouterParam("@ps_stock", System.DBNull.Value);
                    bd.AjouterParam("@ps_date", System.DBNull.Value);
                    bd.AjouterParam("@ps_valeur", System.DBNull.Value);
                    bd.AjouterParam("@ps_caisse", System.DBNull.Value);
                }
                foreach (DataRow dbrow in dt.Rows)
                {
                    bd.Cmd.Parameters["@ps_art"].Value = dbrow["ps_art"];
                    bd.Cmd.Parameters["@ps_qte"].Value = dbrow["ps_qte"];
                    bd.Cmd.Parameters["@ps_stock"].Value = dbrow["ps_stock"];
                    bd.Cmd.Parameters["@ps_date"].Value = dbrow["ps_date"];
                    bd.Cmd.Parameters["@ps_valeur"].Value = dbrow["ps_valeur"];
                    // ps_caisse is used only when a new row is inserted; an update keeps the
                    // target row's own ps_caisse.
                    bd.Cmd.Parameters["@ps_caisse"].Value = dbrow["ps_caisse"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = " delete from position_stock where ps_ref=0 ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = " delete from j_position_stock where jps_ref=0 ";
                bd.Cmd.ExecuteNonQuery();


                return true;

            }
            catch (Exception ex)
            {
                // Errors are only logged and false is returned; this catch does not touch
                // bd.Trans.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
                return false;
            }

        }
        //********************************
        private static bool Maj_num_ecr_compta()
        {
            // The ledger dialog opens only on the main workstation, meaning not a till (_caisse),
            // not in degraded mode and with _num_poste 0. On any other station the step is skipped
            // and reports success.
            if (!Class_parametres._caisse && !Class_parametres._degrade && Class_parametres._num_poste == 0)
            {
                COMPTA.FormMajEcrituresComptables f = new COMPTA.FormMajEcrituresComptables();
                // Only an OK result counts as success; closing or cancelling the dialog makes the
                // step return false.
                if (f.ShowDialog() == DialogResult.OK)
                { return true; }
                else
                { return false; }
            }

            return true;
        }
        //********************************
        private static void DeleteDegrade(ref ClassBD bd)
        {
            string requete = "";
            try
            {
                // Only a degraded-mode station numbered above 0 is stripped; a station numbered 0
                // is never touched here.
                if (Class_parametres._degrade && Class_parametres._num_poste > 0) // logiciel en mode dégradé
                {
                    // SqlCommand.CommandTimeout is in seconds, which leaves room for long deletes;
                    // the value stays set on bd.Cmd for whatever runs next.
                    bd.Cmd.CommandTimeout = 5000;
                    // In LIKE the underscore is a wildcard, so it is put in brackets and only
                    // names starting with "j_" match.
                    bd.Cmd.CommandText = "select name from sys.tables where name like 'j[_]%' ";
                    DataTable dtTable = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtTable);
                    // Each matching table is emptied with DELETE, not dropped, so its structure
                    // stays in place.
                    foreach (DataRow tbrow in dtTable.Rows)
                    {
                        // The name is put in brackets with any ] doubled, so a name that contains
                        // ] still forms a single identifier.
                        bd.Cmd.CommandText = " delete from [" + tbrow["name"].ToString().Replace("]", "]]") + "]";
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // Here the underscore stays a wildcard: any trigger whose name starts with
                    // "trig" plus one more character is dropped.
                    bd.Cmd.CommandText = @" SELECT name FROM sys.triggers    WHERE name like 'trig_%' ";
                    dtTable = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtTable);
                    foreach (DataRow tbrow in dtTable.Rows)
                    {
                        // Triggers are dropped by name with the same bracket quoting.
                        bd.Cmd.CommandText = " drop trigger [" + tbrow["name"].ToString().Replace("]", "]]") + "]";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged and nothing is returned, so a caller cannot tell
                // whether the cleanup finished.
                ClassErreur.Erreur("Delete Degradé : " + requete + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
            }
        }
        //********************************
        private static void MajAgircArcco2019(ref ClassBD bd)
        {
            string requete = "";
            try
            {
                // The string is parsed with the current culture; because its day and month are
                // equal, day-first and month-first cultures give the same date.
                bd.AjouterParam("@date", Convert.ToDateTime("01/01/2019"));
                bd.AjouterParam("@T1", 3377);
                // Tranches A and 1 take @T1, and tranches 2 and B take eight times it (8 × 3377 =
                // 27016), while tranche C is zeroed. The AGIRC B and C rates, AGFF B, the APEC
                // lump sums and the GMP fields are set to 0, and the ARRCO, CET, AGFF and APEC B
                // rates get fixed values. Only rows for periods starting on or after @date change.
                bd.Cmd.CommandText = @"update taux_cotisation 
                                        set 
                                        tc_tranche_A=@T1
                                        ,tc_tranche_1=@T1
                                        ,tc_tranche_2=8*@T1
                                        ,tc_tranche_B=8*@T1
                                        ,tc_tranche_C=0
                                        ,tc_arcco_non_cadre_1_po=3.15
                                        ,tc_arcco_non_cadre_1_pp=4.72
                                        ,tc_arcco_non_cadre_2_po=8.64
                                        ,tc_arcco_non_cadre_2_pp=12.95
                                        ,tc_arcco_cadre_A_po=3.15
                                        ,tc_arcco_cadre_A_pp=4.72
                                        ,tc_agirc_cadre_B_po=0
                                        ,tc_agirc_cadre_B_pp=0
                                        ,tc_agirc_cadre_C_po=0
                                        ,tc_agirc_cadre_C_pp=0
                                        ,tc_cet_cadre_ABC_po=0.14
                                        ,tc_cet_cadre_ABC_pp=0.21
                                        ,tc_agff_A_po=0.86
                                        ,tc_agff_A_pp=1.29
                                        ,tc_agff_non_cadre_2_po=1.08
                                        ,tc_agff_non_cadre_2_pp=1.62
                                        ,tc_agff_cadre_B_po=0
                                        ,tc_agff_cadre_B_pp=0
                                        ,tc_apec_B_po=0.024
                                        ,tc_apec_B_pp=0.036
                                        ,tc_forf_apec_an_cadre_po=0
                                        ,tc_forf_apec_an_cadre_pp=0
                                        ,tc_forf_gmp_mens_cadre_po=0
                                        ,tc_forf_gmp_mens_cadre_pp=0
                                        ,tc_plafond_gmp_mens=0 where tc_debut_periode>=@date ";
                bd.Cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are only logged; nothing is rolled back and no result is returned to the
                // caller.
                ClassErreur.Erreur("Maj Agirc Arcco 2019 : " + requete + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version.ToString());
            }
        }
    }
}
