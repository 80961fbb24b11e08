using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Situations des fiches SAV (situation_sav) : libellé et couleur de chaque situation,
    /// ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class Form_situation : Form_liste_libelles
    {
        public Form_situation()
            : base("Form_situation", "SITUATIONS SAV",
                   "select ss_id, ss_libelle, ss_couleur from situation_sav order by ss_id",
                   "situation_sav", "ss_id", typeof(short), new[] { "ss_libelle", "ss_couleur" }, new[] { "@libelle", "@couleur" }, "ss_couleur")
        {
        }
    }
}
