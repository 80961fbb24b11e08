/*
 * Describes one supplier model for pending invoices: type and label strings for the invoice date,
 * number and totals, plus arrays for the line-item columns. EnregistrerModele writes the model to
 * table modele_fournisseur_doc_attente. It inserts with a new id of max+1 when mfda_id is 0 and
 * updates the row otherwise. GetFournisseur reads one row back by id. Only element [0] of each
 * array goes to and comes from the database. Both methods work through the shared Params.Bd, so
 * Params.SetParams must have run first.
 */
using BraleZo.BD;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionFacture.Class
{
    /// <summary>
    /// Classe contenant les informations nécessaires à la récupération des factures en attentes ("Fac et Avoirs en attente"), permettant de distinguer les fournisseurs.
    /// </summary>
    public partial class Modele_fournisseur_doc_attente
    {
        /// <summary>
        /// 0 means the model has not been saved yet: EnregistrerModele replaces it with max+1
        /// before inserting, and GetFournisseur refuses it.
        /// </summary>
        public int mfda_id;
        public string mfda_intitule;
        /// <summary>
        /// Only element [0] is written to column mfda_libelle; a null or empty array makes the save
        /// fail in the general catch, which returns false.
        /// </summary>
        public string[] mfda_libelle;

        public string mfda_date_fac_type, mfda_num_fac_type, mfda_total_ht_type, mfda_total_tva_type, mfda_total_ttc_type;
        public string mfda_date_fac_label, mfda_num_fac_label, mfda_total_ht_label, mfda_total_tva_label, mfda_total_ttc_label;

        /// <summary>
        /// Each array is saved and reloaded through element [0] only; mfda_lib_art maps to the
        /// column mfda_libelle_art.
        /// </summary>
        public string[] mfda_ref, mfda_lib_art, mfda_qte, mfda_ht, mfda_ttc, mfda_tva, mfda_eco;

        /// <summary>
        /// Sauvegarde d'un modele en particulier
        /// si l'id = 0 alors on fera un insert
        /// sinon met à jour en base de données le modele dont l'identifiant est mfda_id.
        /// </summary>
        public bool EnregistrerModele()
        {
            // Params.Bd is shared, so its single Cmd has its CommandText, connection and
            // transaction changed here for every call.
            ClassBD bd = Params.Bd;
            try
            {
                // The transaction is attached to the command so that both the id lookup and the
                // write run inside it until the Commit below.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Params.Util_id);
                if (this.mfda_id == 0)
                {
                    // The CASE turns the NULL max of an empty table into 0, so the first model
                    // gets id 1; with ids 1, 2 and 5 present, idmax is 5 and the new id is 6.
                    bd.Cmd.CommandText = "select case when max(mfda_id) is null then 0 else max(mfda_id) end as idmax from modele_fournisseur_doc_attente";
                    DataTable dtCompteur = new DataTable();
                    // Fill goes through the same command, so the lookup runs on the open
                    // connection inside the transaction.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtCompteur);
                    int compteur = Convert.ToInt32(dtCompteur.Rows[0]["idmax"]) + 1;
                    // The new id is kept on the object, so a later save of the same instance takes
                    // the update branch.
                    this.mfda_id = compteur;
                    bd.Cmd.CommandText = " insert into modele_fournisseur_doc_attente  " +
                        "(mfda_id,mfda_libelle,mfda_date_fac_type,mfda_num_fac_type,mfda_total_ht_type,mfda_total_tva_type,mfda_total_ttc_type,mfda_date_fac_label,mfda_num_fac_label,mfda_total_ht_label,mfda_total_tva_label,mfda_total_ttc_label,mfda_ref,mfda_libelle_art,mfda_qte,mfda_ht,mfda_tva,mfda_ttc,mfda_eco,mfda_intitule) " +
                        " values " +
                        "(@mfda_id,@mfda_libelle,@mfda_date_fac_type,@mfda_num_fac_type,@mfda_total_ht_type,@mfda_total_tva_type,@mfda_total_ttc_type,@mfda_date_fac_label,@mfda_num_fac_label,@mfda_total_ht_label,@mfda_total_tva_label,@mfda_total_ttc_label,@mfda_ref,@mfda_libelle_art,@mfda_qte,@mfda_ht,@mfda_tva,@mfda_ttc,@mfda_eco,@mfda_intitule) ";
                }
                else
                {
                    bd.Cmd.CommandText = " update modele_fournisseur_doc_attente  " +
                            "set mfda_libelle=@mfda_libelle,mfda_date_fac_type=@mfda_date_fac_type,mfda_num_fac_type=@mfda_num_fac_type  " +
                            ",mfda_total_ht_type=@mfda_total_ht_type,mfda_total_tva_type=@mfda_total_tva_type,mfda_total_ttc_type=@mfda_total_ttc_type  " +
                            ",mfda_date_fac_label=@mfda_date_fac_label,mfda_num_fac_label=@mfda_num_fac_label,mfda_total_ht_label=@mfda_total_ht_label  " +
                            ",mfda_total_tva_label=@mfda_total_tva_label,mfda_total_ttc_label=@mfda_total_ttc_label,mfda_ref=@mfda_ref  " +
                            ",mfda_libelle_art=@mfda_libelle_art,mfda_qte=@mfda_qte,mfda_ht=@mfda_ht,mfda_tva=@mfda_tva,mfda_ttc=@mfda_ttc,mfda_eco=@mfda_eco " +
                            ",mfda_intitule=@mfda_intitule where mfda_id=@mfda_id";
                }
                // Parameters are bound after the branch so that the INSERT and the UPDATE share
                // them; their names must match the placeholders of both statements.
                bd.AjouterParam("@mfda_id", mfda_id);
                bd.AjouterParam("@mfda_libelle", mfda_libelle[0]);
                bd.AjouterParam("@mfda_date_fac_type", mfda_date_fac_type);
                bd.AjouterParam("@mfda_num_fac_type", mfda_num_fac_type);
                bd.AjouterParam("@mfda_total_ht_type", mfda_total_ht_type);
                bd.AjouterParam("@mfda_total_tva_type", mfda_total_tva_type);
                bd.AjouterParam("@mfda_total_ttc_type", mfda_total_ttc_type);
                bd.AjouterParam("@mfda_date_fac_label", mfda_date_fac_label);
                bd.AjouterParam("@mfda_num_fac_label", mfda_num_fac_label);
                bd.AjouterParam("@mfda_total_ht_label", mfda_total_ht_label);
                bd.AjouterParam("@mfda_total_tva_label", mfda_total_tva_label);
                bd.AjouterParam("@mfda_total_ttc_label", mfda_total_ttc_label);
                bd.AjouterParam("@mfda_ref", mfda_ref[0]);
                bd.AjouterParam("@mfda_libelle_art", mfda_lib_art[0]);
                bd.AjouterParam("@mfda_qte", mfda_qte[0]);
                bd.AjouterParam("@mfda_ht", mfda_ht[0]);
                bd.AjouterParam("@mfda_tva", mfda_tva[0]);
                bd.AjouterParam("@mfda_ttc", mfda_ttc[0]);
                bd.AjouterParam("@mfda_eco", mfda_eco[0]);
                bd.AjouterParam("@mfda_intitule", mfda_intitule);
                bd.Cmd.ExecuteNonQuery();
                // The write becomes permanent only here; an error before this point leaves it
                // uncommitted.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The success dialog is modal, so the caller waits until it is dismissed before
                // getting true.
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Rollback sits in its own try because it can throw InvalidOperationException when
                // the transaction is already finished; ignoring it lets the error still be
                // reported.
                try { if (bd.Trans != null) bd.Trans.Rollback(); }
                catch (InvalidOperationException) { }
                bd.Cmd.Connection.Close();
                // Database errors are logged with a caption such as "Gestion Facture v.1.12",
                // built from Params.version.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Other errors, such as a null array field, are logged without an explicit
                // rollback, and the method returns false.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version.ToString());
                return false;
            }
            finally
            {
                // Close runs again in finally for every path; an ADO.NET connection accepts
                // repeated Close calls without error.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// récupère un modele en fonction de valeur passée en parametre
        /// </summary>
        /// <param name="id"></param>
        /// <returns>un objet Modele_fournisseur_doc_attente</returns>
        public static Modele_fournisseur_doc_attente GetFournisseur(int id)
        {
            // The connection and transaction are opened before the id is checked, so the id 0 path
            // still goes through the finally below.
            ClassBD bd = Params.Bd;
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Id 0 marks an unsaved model, so it is reported and null is returned without
                // querying.
                if (id == 0)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur("Il est impossible d'essayer de récupérer un modèle avec un ID de 0.", "Gestion Facture v." + Params.version.ToString());
                    return null;
                }

                // The id is an int, so only its decimal text enters the SQL; for example, 7 gives
                // "where mfda_id = 7".
                bd.Cmd.CommandText = "select * from modele_fournisseur_doc_attente where mfda_id = " + id;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The query first runs without reading results, and the transaction is committed;
                // it then runs again through ExecuteReader to fetch the rows.
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                System.Data.Common.DbDataReader dr = bd.Cmd.ExecuteReader();

                Modele_fournisseur_doc_attente mf = new Modele_fournisseur_doc_attente();

                // If several rows match, each one overwrites the fields, so the last row wins; if
                // none match, mfda_id stays 0.
                while (dr.Read())
                {
                    mf.mfda_id = id;
                    // Each column is wrapped in a one-element array, matching what
                    // EnregistrerModele stores from element [0].
                    mf.mfda_libelle = new string[] { dr["mfda_libelle"].ToString() };
                    mf.mfda_date_fac_type = dr["mfda_date_fac_type"].ToString();
                    mf.mfda_num_fac_type = dr["mfda_num_fac_type"].ToString();
                    mf.mfda_total_ht_type = dr["mfda_total_ht_type"].ToString();
                    mf.mfda_total_tva_type = dr["mfda_total_tva_type"].ToString();
                    mf.mfda_total_ttc_type = dr["mfda_total_ttc_type"].ToString();
                    mf.mfda_date_fac_label = dr["mfda_date_fac_label"].ToString();
                    mf.mfda_num_fac_label = dr["mfda_num_fac_label"].ToString();
                    mf.mfda_total_ht_label = dr["mfda_total_ht_label"].ToString();
                    mf.mfda_total_tva_label = dr["mfda_total_tva_label"].ToString();
                    mf.mfda_total_ttc_label = dr["mfda_total_ttc_label"].ToString();
                    mf.mfda_ref = new string[] { dr["mfda_ref"].ToString() };
                    mf.mfda_lib_art = new string[] { dr["mfda_libelle_art"].ToString() };
                    mf.mfda_qte = new string[] { dr["mfda_qte"].ToString() };
                    mf.mfda_ht = new string[] { dr["mfda_ht"].ToString() };
                    mf.mfda_tva = new string[] { dr["mfda_tva"].ToString() };
                    mf.mfda_ttc = new string[] { dr["mfda_ttc"].ToString() };
                    mf.mfda_eco = new string[] { dr["mfda_eco"].ToString() };
                    mf.mfda_intitule = dr["mfda_intitule"].ToString();
                }
                bd.Cmd.Connection.Close();
                // mfda_id is set only inside the loop, so a missing id leaves it at 0 and null is
                // returned.
                if (mf != null && mf.mfda_id > 0)
                {
                    return mf;
                }
                else
                {
                    return null;
                }
            }
            catch (DbException ex)
            {
                try { if (bd.Trans != null) bd.Trans.Rollback(); }
                catch (InvalidOperationException) { }
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version.ToString());
                // Database errors return null after the rollback attempt and logging, so callers
                // must handle a null model.
                return null;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version.ToString());
                // Other errors are logged and also return null.
                return null;
            }
            finally
            {
                // The connection is closed on every path, including the early return for id 0.
                bd.Cmd.Connection.Close();
            }
        }
    }
}
