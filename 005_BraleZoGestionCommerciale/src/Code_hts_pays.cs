namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Code douanier (HTS) d'un article pour un pays de destination (fiche article mibenix).
    /// </summary>
    public class Code_hts_pays
    {
        public int _pays_id;
        public string _pays_libelle;
        public string _code_hts;

        public Code_hts_pays(int pays_id, string pays_libelle, string code_hts)
        {
            _pays_id = pays_id;
            _pays_libelle = pays_libelle ?? "";
            _code_hts = code_hts ?? "";
        }
    }
}
