using System;
using System.Data;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2
    {
        /// <summary>
        /// Imprime le dernier ticket du poste sur la caisse de la liste (la vente la plus récente
        /// que Raz a chargée pour ce poste), au nom du client en compte donné (nom_fod, conteneur_fod).
        /// </summary>
        public void Impr_dernier_tiket(int poste, string nom_fod, string conteneur_fod)
        {
            Raz();
            DateTime derniere = DateTime.MinValue;
            foreach (DataRow r in dataSet1.visu_vente.Rows)
            {
                if (r["v_poste"] != DBNull.Value && Convert.ToInt32(r["v_poste"]) == poste
                    && r["v_date"] != DBNull.Value && Convert.ToDateTime(r["v_date"]) > derniere)
                {
                    derniere = Convert.ToDateTime(r["v_date"]);
                }
            }
            if (derniere == DateTime.MinValue) return;
            Impr_tiket(derniere, nom_fod ?? "", conteneur_fod ?? "", "", 0, poste, BraleZo.Utilisateur.Class_user._id, "", 0, 0, 0);
        }
    }
}
