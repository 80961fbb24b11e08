/*
 * Records one payment against a contract. ajouter takes a ClassBD supplied by the caller and works
 * out the next order number for the contract from the reglement table. It then hands a one-item
 * Reglement list to ClassFonctions.EnregistrerReglement and returns true when that call gives a
 * positive number. Parameters are updated in place when they already exist, so the same command
 * can serve several calls. ajouter_params checks the fields one by one and binds them, stopping
 * with a message box at the first missing value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;

namespace BraleZo.Autogest
{
    public class Class_reglement
    {
        public decimal montant;
        public int mode;
        /// <summary>
        /// Class_var.date_null marks a date that is not set, and ajouter_params refuses a payment
        /// whose date still equals it.
        /// </summary>
        public DateTime date = Class_var.date_null;
        public int contrat;
        /// <summary>
        /// Starts at -1, so a client that was never set fails the cli&lt;=0 check in ajouter.
        /// </summary>
        public int cli = -1;
        public int ordre;
        public Class_reglement() { }

        /// <summary>
        /// cli is not among the parameters, so it stays -1 until the caller assigns it.
        /// </summary>
        public Class_reglement(int contrat, decimal montant, int mode, DateTime date)
        {
            this.mode = mode;
            this.montant = montant;
            this.date = date;
            this.contrat = contrat;
        }

        public bool ajouter(ref ClassBD bd)
        {
            try
            {
                // The next order number is max+1 for this contract, and a contract with no rows
                // gives 0. Existing orders 1 and 2 give 3, and an empty contract gives 1.
                bd.Cmd.CommandText =
                @"select case when max(regl_ordre) is null then 0 else max(regl_ordre)end as max from reglement where regl_fac=@regl_fac";


                // Checked before the query runs, so a zero contract never reaches the database.
                if (contrat == 0) { MessageBox.Show("Le n° du contrat n'a pas été renseigné !"); return false; }
                // Contains avoids adding a duplicate parameter when the same bd was already used
                // by an earlier call.
                if (bd.Cmd.Parameters.Contains("@regl_fac")) bd.Cmd.Parameters["@regl_fac"].Value = contrat;
                else bd.AjouterParam("@regl_fac", contrat);
                if(cli<=0) { MessageBox.Show("Le numero de client n'a pas été déterminé, veuillez contacter votre fournisseur"); }
                if (bd.Cmd.Parameters.Contains("@regl_cli")) bd.Cmd.Parameters["@regl_cli"].Value = cli;
                else bd.AjouterParam("@regl_cli", cli);

                int ordre_max = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // ordre is kept on the object as well as passed inside the Reglement.
                ordre = ordre_max + 1;

                List<Reglement> lregl = new List<Reglement>();
                Reglement regl = new Reglement(mode, montant, "", false, ordre,0);
                lregl.Add(regl);

                long n_reglement = ClassFonctions.EnregistrerReglement(bd, null, false, -1, -1, Class_parametres._num_poste, Utilisateur.Class_user._id, cli, contrat, true, 0, Class_agence.ag_id, "",
                1, lregl, "autogest "+Class_societe._nom_courant+" "+ BraleZo.Autogest.Class_var.Nversion_programme.ToString());
                // A result of zero or below is reported as false, the same as an exception.
                if (n_reglement > 0) return true;
                return false;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
                return false;
            }
        }

        /// <summary>
        /// Checks run in this order: amount, date, mode, contract, then order number. The first
        /// failure shows its message and returns false, while the parameters bound before it stay
        /// on the command.
        /// </summary>
        private bool ajouter_params(ref ClassBD bd)
        {
            if (montant != 0)
            {
                if (bd.Cmd.Parameters.Contains("@regl_montant"))
                    bd.Cmd.Parameters["@regl_montant"].Value = montant;
                else bd.AjouterParam("@regl_montant", montant);
            }
            else
            {
                MessageBox.Show("Vous ne pouvez pas entrer un montant nul !"); return false;
            }

            if (date == Class_var.date_null) { MessageBox.Show("La date n'a pas été renseignée !"); return false; }
            if (bd.Cmd.Parameters.Contains("@regl_date")) bd.Cmd.Parameters["@regl_date"].Value = date;
            else bd.AjouterParam("@regl_date", date);

            if (mode != 0)
            {
                if (bd.Cmd.Parameters.Contains("@regl_mode")) bd.Cmd.Parameters["@regl_mode"].Value = mode;
                else bd.AjouterParam("@regl_mode", mode);
            }
            else
            {
                MessageBox.Show("Le mode de règlement n'a pas été renseigné !"); return false;
            }

            if (contrat == 0) { MessageBox.Show("Le n° du contrat n'a pas été renseigné !"); return false; }
            if (bd.Cmd.Parameters.Contains("@regl_fac")) bd.Cmd.Parameters["@regl_fac"].Value = contrat;
            else bd.AjouterParam("@regl_fac", contrat);

            if (ordre > 0)
            {
                if (bd.Cmd.Parameters.Contains("@regl_ordre")) bd.Cmd.Parameters["@regl_ordre"].Value = ordre;
                else bd.AjouterParam("@regl_ordre", ordre);
            }
            else { MessageBox.Show("Le n° d'ordre n'a pas été renseigné !"); return false; }

            // The current user's id is bound with no check.
            if (bd.Cmd.Parameters.Contains("@regl_util")) bd.Cmd.Parameters["@regl_util"].Value = Utilisateur.Class_user._id;
            else bd.AjouterParam("@regl_util", Utilisateur.Class_user._id);

            return true;
        }
    }
}
