using System;
using System.Data;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.DataSet2TableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Ce que les écrans de saisie et de consultation lisent du choix de compte : le plan comptable
    /// chargé (gestion_comm.plan_comptable, pour passer au compte suivant ou précédent), la remise à
    /// zéro du choix, et la limite aux comptes que l'utilisateur a le droit de voir.
    /// </summary>
    public partial class Form_plan_comptable
    {
        private compta_paye_DataSet _gestion_comm;
        private DataSet2 droits;

        /// <summary>
        /// Quand il est vrai, seuls les comptes des plages de droit_util_compta de l'utilisateur sont
        /// proposés (aucune plage : tous les comptes).
        /// </summary>
        public bool interdit_compte = false;

        /// <summary>
        /// Le plan comptable, lu au premier usage.
        /// </summary>
        public compta_paye_DataSet gestion_comm
        {
            get
            {
                if (_gestion_comm == null)
                {
                    _gestion_comm = new compta_paye_DataSet();
                    try
                    {
                        new DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter().Fill(_gestion_comm.plan_comptable);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
                    }
                }
                return _gestion_comm;
            }
        }

        /// <summary>
        /// Efface le choix précédent et le texte cherché ; recharger relit le plan comptable.
        /// </summary>
        public void Raz(bool recharger)
        {
            pc_poste = 0;
            pc_intit = "";
            rech_ultraTextEditor1.Text = "";
            if (recharger)
            {
                _gestion_comm = null;
                Charger();
            }
        }

        private bool Compte_permis(int poste)
        {
            if (droits == null)
            {
                droits = new DataSet2();
                new droit_util_comptaTableAdapter().FillByUtil(droits.droit_util_compta, (short)Class_user._id);
            }
            if (droits.droit_util_compta.Rows.Count == 0) return true;
            foreach (DataRow row in droits.droit_util_compta.Rows)
            {
                if (poste >= Convert.ToInt32(row["duc_cpt_debut"]) && poste <= Convert.ToInt32(row["duc_cpt_fin"])) return true;
            }
            return false;
        }
    }
}
