/*
 * Keeps process-wide session settings (company, user id, login, workstation number and the shared
 * ClassBD) as static properties set by SetParams. It also builds the static list of supplier
 * models: a fixed set of built-in model objects followed by one object per row of
 * modele_fournisseur_doc_attente. SetParams has to run before RecuperationModeles and before any
 * Modele_fournisseur_doc_attente database method, because they all use Bd. The version constant is
 * appended to every error report in these classes.
 */
using BraleZo.BD;
using BraleZo.GestionFacture.Modeles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionFacture.Class
{
    /// <summary>
    /// Paramétrages personnalisé de la Gestion Facture de l'utilisateur
    /// </summary>
    public class Params
    {
        #region variables
        /// <summary>
        /// The constant's value is copied into each caption "Gestion Facture v." + version passed
        /// to ClassErreur.Erreur.
        /// </summary>
        public const string version = "1.12"; //pour recuperation erreur
        /// <summary>
        /// Null until RecuperationModeles runs; each run assigns a new list, so other references to
        /// an earlier list keep its old contents.
        /// </summary>
        public static List<Modele_fournisseur_doc_attente> liste_modele_fournisseur_attente;
        #endregion
        #region properties
        public static int Soc_id
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to ClassBD.ChargerUtilCour inside the transaction of each model save.
        /// </summary>
        public static int Util_id
        {
            get;
            set;
        }

        public static string Util_login
        {
            get;
            set;
        }

        public static int Num_poste
        {
            get;
            set;
        }

        /// <summary>
        /// Every database call in these classes uses this one object and its single Cmd, so those
        /// calls must not overlap.
        /// </summary>
        public static ClassBD Bd
        {
            get;
            set;
        }

        #endregion

        #region methodes

        /// <summary>
        /// Met à jour les paramètres de l'utilisateur
        /// </summary>
        /// <param name="soc_id"></param>
        /// <param name="util_id"></param>
        /// <param name="util_login"></param>
        /// <param name="num_poste"></param>
        /// <param name="bd"></param>
        public static void SetParams(int soc_id, int util_id, string util_login, int num_poste, ClassBD bd)
        {
            try
            {
                Soc_id = soc_id;
                Util_id = util_id;
                Util_login = util_login;
                Num_poste = num_poste;
                // Bd is stored as given, without a null check; later database calls depend on it.
                Bd = bd;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version);
            }
        }

        /// <summary>
        /// Récupération des modèles de traitement de factures
        /// Réalise les instantiations nécessaires pour l'affichage des éléments de la Gestion Facture
        /// </summary>
        /// <returns>True en cas de succes sinon false</returns>
        public static bool RecuperationModeles()
        {
            try
            {
                // A fresh list on each call means repeated calls do not duplicate entries.
                liste_modele_fournisseur_attente = new List<Modele_fournisseur_doc_attente>();

                //Ajour des modèles de base
                liste_modele_fournisseur_attente.Add(new BAT_Model());
                // The built-in models come first in this fixed order, ahead of every database
                // model; each type has to derive from Modele_fournisseur_doc_attente for the list
                // to accept it.
                liste_modele_fournisseur_attente.Add(new Promocash_Model());
                liste_modele_fournisseur_attente.Add(new Alatadis_Model());
                liste_modele_fournisseur_attente.Add(new BrasserieDeBourbon_Model());
                liste_modele_fournisseur_attente.Add(new Codisma_Model());
                liste_modele_fournisseur_attente.Add(new Castel_Model());
                liste_modele_fournisseur_attente.Add(new CHaneHive_Model());
                liste_modele_fournisseur_attente.Add(new Chocorun_Model());
                liste_modele_fournisseur_attente.Add(new Condipro_Model());
                liste_modele_fournisseur_attente.Add(new Delice_Model());
                liste_modele_fournisseur_attente.Add(new Equipauto_Model());
                liste_modele_fournisseur_attente.Add(new PointChr_Model());
                liste_modele_fournisseur_attente.Add(new PremiomOI_Model());
                liste_modele_fournisseur_attente.Add(new RTF_Model());
                liste_modele_fournisseur_attente.Add(new Semittel_Model());
                liste_modele_fournisseur_attente.Add(new Sidisrun_Model());
                liste_modele_fournisseur_attente.Add(new Sodirel_Model());
                liste_modele_fournisseur_attente.Add(new Solo_Model());
                liste_modele_fournisseur_attente.Add(new Soric_Model());
                liste_modele_fournisseur_attente.Add(new Zebra_Model());
                liste_modele_fournisseur_attente.Add(new Phoenix_Model());
                liste_modele_fournisseur_attente.Add(new PhilipMorris_Model());
                liste_modele_fournisseur_attente.Add(new FriandImport_Model());
                liste_modele_fournisseur_attente.Add(new GlacieresReunion_Model());
                liste_modele_fournisseur_attente.Add(new Ingenico_Model());
                liste_modele_fournisseur_attente.Add(new JB_Distri_Model());
                liste_modele_fournisseur_attente.Add(new JD_Distri_Model());
                liste_modele_fournisseur_attente.Add(new Magho_Model());
                liste_modele_fournisseur_attente.Add(new Maorun_Model());
                liste_modele_fournisseur_attente.Add(new Boulangerie_Yong_Model());
                liste_modele_fournisseur_attente.Add(new CHAN_OU_TEUNG_Model());
                liste_modele_fournisseur_attente.Add(new SRPP_Model());
                liste_modele_fournisseur_attente.Add(new Supercash_Model());
                liste_modele_fournisseur_attente.Add(new SudServiceTraiteur_Model());
                liste_modele_fournisseur_attente.Add(new Accurun_Model());
                liste_modele_fournisseur_attente.Add(new Adelis_Model());
                liste_modele_fournisseur_attente.Add(new RoyalCanin_Model());
                liste_modele_fournisseur_attente.Add(new Clabo_Model());
                liste_modele_fournisseur_attente.Add(new Elteto_Model());
                liste_modele_fournisseur_attente.Add(new DistriProxyOi_Model());
                liste_modele_fournisseur_attente.Add(new Facabura_Model());
                liste_modele_fournisseur_attente.Add(new AhYon_Model());
                liste_modele_fournisseur_attente.Add(new Total_Model());
                liste_modele_fournisseur_attente.Add(new BPA_Model());
                liste_modele_fournisseur_attente.Add(new Reu_Model());
                liste_modele_fournisseur_attente.Add(new Lordis_Model());
                //Ajout des modèles sauvegardé en base de données
                Bd.Cmd.CommandText = "SELECT * FROM modele_fournisseur_doc_attente";
                // The connection is not opened here; DataAdapter.Fill opens a closed connection
                // for the query and closes it again.
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                DataTable dtRecuperation = new DataTable();
                Bd.DataAdapter.Fill(dtRecuperation);

                foreach (DataRow row in dtRecuperation.Rows)
                {
                    Modele_fournisseur_doc_attente mf = new Modele_fournisseur_doc_attente();
                    // A null mfda_id gives empty text and Int32.Parse throws FormatException,
                    // which is caught below; the list then keeps the built-ins plus the rows added
                    // so far.
                    mf.mfda_id = Int32.Parse(row["mfda_id"].ToString());
                    mf.mfda_intitule = row["mfda_intitule"].ToString();
                    // Single-element arrays mirror EnregistrerModele, which saves only element [0]
                    // of each array.
                    mf.mfda_libelle = new string[] { row["mfda_libelle"].ToString() };
                    mf.mfda_date_fac_type = row["mfda_date_fac_type"].ToString();
                    mf.mfda_num_fac_type = row["mfda_num_fac_type"].ToString();
                    mf.mfda_total_ht_type = row["mfda_total_ht_type"].ToString();
                    mf.mfda_total_tva_type = row["mfda_total_tva_type"].ToString();
                    mf.mfda_total_ttc_type = row["mfda_total_ttc_type"].ToString();
                    mf.mfda_date_fac_label = row["mfda_date_fac_label"].ToString();
                    mf.mfda_num_fac_label = row["mfda_num_fac_label"].ToString();
                    mf.mfda_total_ht_label = row["mfda_total_ht_label"].ToString();
                    mf.mfda_total_tva_label = row["mfda_total_tva_label"].ToString();
                    mf.mfda_total_ttc_label = row["mfda_total_ttc_label"].ToString();
                    mf.mfda_ref = new string[] { row["mfda_ref"].ToString() };
                    // The column mfda_libelle_art feeds the field mfda_lib_art.
                    mf.mfda_lib_art = new string[] { row["mfda_libelle_art"].ToString() };
                    mf.mfda_qte = new string[] { row["mfda_qte"].ToString() };
                    mf.mfda_ht = new string[] { row["mfda_ht"].ToString() };
                    mf.mfda_tva = new string[] { row["mfda_tva"].ToString() };
                    mf.mfda_ttc = new string[] { row["mfda_ttc"].ToString() };
                    mf.mfda_eco = new string[] { row["mfda_eco"].ToString() };
                    // Database models are appended after the built-ins; nothing filters out rows
                    // that repeat an id or intitule.
                    liste_modele_fournisseur_attente.Add(mf);
                }

                if (liste_modele_fournisseur_attente == null || (liste_modele_fournisseur_attente != null && liste_modele_fournisseur_attente.Count <= 0))
                {
                    MessageBox.Show("INFO", "Aucun modèle de fournisseur n'a été trouvé.");
                    return false;
                }
                // True means the list holds the built-ins and one model per database row.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in the query or the parsing is logged and returns false, leaving the
                // list partly filled.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Params.version);
                return false;
            }
        }

        #endregion
    }
}
