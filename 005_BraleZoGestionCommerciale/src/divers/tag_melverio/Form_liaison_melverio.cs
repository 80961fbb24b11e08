namespace BraleZo.GestionCommerciale.divers.tag_melverio
{
    /// <summary>
    /// Ruban "Params tag melverio" : la liaison des familles et des articles aux catégories
    /// MELVERIO (table liaison_categorie_melverio, dont la caisse tire les montants envoyés au
    /// lecteur de tags) ; c'est la fenêtre stocks.categorie_melverio.Form_attrib_fam_cat, que rien
    /// d'autre n'ouvre.
    /// </summary>
    public class Form_liaison_melverio : stocks.categorie_melverio.Form_attrib_fam_cat
    {
        public Form_liaison_melverio()
        {
            Text = "Liaison catégories MELVERIO";
        }
    }
}
