using System;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public static partial class Class_vente
    {
        /// <summary>
        /// Imprime, sur l'imprimante par défaut, la facture de meubles num_fac que la vente vient de créer.
        /// </summary>
        public static void Imprimer_fac_meuble(int num_fac)
        {
            try
            {
                using (Form_edit_fac_meuble f = new Form_edit_fac_meuble(num_fac))
                {
                    f.Imprimer(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}
