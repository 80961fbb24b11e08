using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.depot
{
    /// <summary>
    /// Manoeuvres des livraisons de meubles (table manoeuvre) : nom de chaque manoeuvre, ajout,
    /// modification et suppression, enregistrés ensemble. Le pendant de Form_chauffeur.
    /// </summary>
    public class Form_manoeuvre : Form_liste_libelles
    {
        public Form_manoeuvre()
            : base("Form_manoeuvre", "MANOEUVRES",
                   "select man_id, man_nom from manoeuvre order by man_nom",
                   "manoeuvre", "man_id", typeof(short), new[] { "man_nom" }, new[] { "@nom" }, null)
        {
        }
    }
}
