using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Remises par type de client (remise_type_client) : pourcentage de remise du type et remise
    /// supplémentaire autorisée, ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class FormRemiseTypeClient : Form_liste_libelles
    {
        public FormRemiseTypeClient()
            : base("FormRemiseTypeClient", "REMISES PAR TYPE DE CLIENT",
                   "select rtc_type_cli, rtc_pourc, rtc_remise_sup_aut from remise_type_client order by rtc_type_cli",
                   "remise_type_client", "rtc_type_cli", null,
                   new[] { "rtc_pourc", "rtc_remise_sup_aut" }, new[] { "@libelle", "@ordre" }, null)
        {
        }

        /// <summary>
        /// Le type de client est la clé, saisie avec la remise : une ligne sans type n'est pas
        /// enregistrée.
        /// </summary>
        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            if (r["rtc_type_cli"] == DBNull.Value || r["rtc_type_cli"].ToString().Trim() == "")
            {
                MessageBox.Show("Saisissez le type de client de chaque remise.");
                return false;
            }
            return true;
        }
    }
}
