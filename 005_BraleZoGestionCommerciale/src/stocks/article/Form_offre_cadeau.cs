using System;
using System.Data;
using BraleZo.BD;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Offres cadeaux (offre_cadeau) : libellé, période, montant d'achat qui donne droit au
    /// cadeau, famille concernée et famille où le cadeau est imputé ; une offre ajoutée porte
    /// l'utilisateur qui la crée.
    /// </summary>
    public class Form_offre_cadeau : divers.Form_liste_libelles
    {
        public Form_offre_cadeau()
            : base("Form_offre_cadeau", "OFFRES CADEAUX",
                "select oc_id, oc_libelle, oc_debut, oc_fin, oc_montant, oc_famille, oc_famille_imput, oc_util from offre_cadeau order by oc_debut desc, oc_id",
                "offre_cadeau", "oc_id", typeof(int),
                new[] { "oc_libelle", "oc_debut", "oc_fin", "oc_montant", "oc_famille", "oc_famille_imput", "oc_util" },
                new[] { "@oc_libelle", "@oc_debut", "@oc_fin", "@oc_montant", "@oc_famille", "@oc_famille_imput", "@oc_util" },
                null)
        {
        }

        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            r["oc_util"] = Class_user._id;
            return base.Numeroter(bd, r);
        }
    }
}
