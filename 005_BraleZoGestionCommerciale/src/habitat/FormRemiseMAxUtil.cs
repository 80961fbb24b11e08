using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Remise maximale de chaque utilisateur (table remise_max_utilisateur) que la vente habitat
    /// lui laisse accorder : une ligne par utilisateur, ajout, modification et suppression,
    /// enregistrés ensemble.
    /// </summary>
    public class FormRemiseMAxUtil : Form_liste_libelles
    {
        public FormRemiseMAxUtil()
            : base("FormRemiseMAxUtil", "REMISE MAXIMALE PAR UTILISATEUR",
                   "select rmu_util, rmu_pourc from remise_max_utilisateur order by rmu_util",
                   "remise_max_utilisateur", "rmu_util", typeof(int), new[] { "rmu_pourc" }, new[] { "@pourc" }, null)
        {
            Class_liste_valeurs.Lier(this, "rmu_util", "select util_id, util_login from utilisateur order by util_login");
        }

        /// <summary>
        /// La ligne porte l'utilisateur choisi, une seule fois.
        /// </summary>
        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            if (r["rmu_util"] == System.DBNull.Value)
            {
                MessageBox.Show("Vous devez choisir un utilisateur !");
                return false;
            }
            bd.Cmd.CommandText = "select count(*) from remise_max_utilisateur where rmu_util=@id";
            bd.Cmd.Parameters["@id"].Value = r["rmu_util"];
            if (System.Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
            {
                MessageBox.Show("Cet utilisateur a déjà une remise maximale !");
                return false;
            }
            return true;
        }
    }
}
