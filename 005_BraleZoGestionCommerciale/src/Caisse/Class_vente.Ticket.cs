using System;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public static partial class Class_vente
    {
        /// <summary>
        /// Imprime le dernier ticket enregistré par le poste sur la caisse, comme la liste des
        /// ventes de la caisse le réimprime (Form_visu_ventes_regl_2).
        /// </summary>
        public static void ImprimerDernierTicket(bool appel_cuisine, int poste, int caisse, string fod_nom, string fod_conteneur, bool duplicata)
        {
            try
            {
                using (Form_visu_ventes_regl_2 visu = new Form_visu_ventes_regl_2(caisse))
                {
                    visu.Impr_dernier_tiket(poste, fod_nom, fod_conteneur);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}
