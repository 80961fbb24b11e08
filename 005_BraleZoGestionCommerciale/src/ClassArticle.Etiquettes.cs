using System.Collections.Generic;

namespace BraleZo.GestionCommerciale
{
    public partial class ClassArticle
    {
        /// <summary>
        /// Références de l'article (ref_article) dans l'ordre de tab_ref, pour les étiquettes.
        /// </summary>
        public List<string> liste_ref
        {
            get
            {
                List<string> liste = new List<string>();
                foreach (ClassRef r in tab_ref)
                {
                    liste.Add(r.ra_ref);
                }
                return liste;
            }
        }
    }
}
