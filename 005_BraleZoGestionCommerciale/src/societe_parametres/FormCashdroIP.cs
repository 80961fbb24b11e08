using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Adresses IP des machines CashDro (table cashdro_ip) dont le contrôle de caisse additionne
    /// les ventes et paiements : ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class FormCashdroIP : Form_liste_libelles
    {
        public FormCashdroIP()
            : base("FormCashdroIP", "ADRESSES IP CASHDRO",
                   "select ci_id, ci_ip from cashdro_ip order by ci_id",
                   "cashdro_ip", "ci_id", typeof(int), new[] { "ci_ip" }, new[] { "@ip" }, null)
        {
        }
    }
}
