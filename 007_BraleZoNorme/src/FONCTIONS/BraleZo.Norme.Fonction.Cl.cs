using BraleZo.BD;
using System;
using System.Data;
using System.Linq;

namespace BraleZo.Norme.FONCTIONS
{
    /// <summary>Classe de C# serveur : recuperation du poste d'un compte client.</summary>
    public class ClassClient
    {       

        /// <summary>
        /// Return 0 si cc_poste=0;
        /// </summary>        
        public static int RecupererPosteClient(int num_cli, out int poste_bl, BD.ClassBD bd, string nomSocetMaj, int numagence)
        {
            // la cc_poste n'exite pas toujours dans le compte client

            string CommandAvant = bd.Cmd.CommandText;
            poste_bl = 0; // le retour
            try
            {
                bd.Cmd.CommandText = "select cc_poste from client_credit where cc_id=@cc_id";
                bd.AjouterParam("@cc_id", num_cli);
                DataTable dtClient = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtClient);
                int cc_poste = 0;
                // Exactly one row is required, so a missing or duplicate account leaves cc_poste
                // at 0.
                if (dtClient.Rows.Count == 1) { cc_poste = Convert.ToInt32(dtClient.Rows[0]["cc_poste"]); }
                // Offsets the global poste_bl by the account's distance from 41100000. Example:
                // poste_bl 2 with cc_poste 41100003 gives 5. With no row or a single match
                // missing, cc_poste is 0, which gives a large negative offset.
                poste_bl = ClassVente.poste_bl + (cc_poste - 41100000); // pour retourner , le poste_bl car a ne pas oublié
                return cc_poste;
            }

            catch (Exception ex)
            {
                ClassVente.mess_erreur = ex.ToString();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), nomSocetMaj);
                return 0; // erreur car ce compte , donc ce restaurant doit avoir un pole
            }
            finally
            {
                // Restores the shared command text because the caller's DataAdapter reuses the
                // same Cmd.
                bd.Cmd.CommandText = CommandAvant; // obligatoire car il n est plus dynamique pcq dataadaptater 
            }
        }
    }
}
