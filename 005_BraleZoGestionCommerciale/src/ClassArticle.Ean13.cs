using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    public partial class ClassArticle
    {
        /// <summary>
        /// Dernier numéro EAN13 donné (param_ean13.pe13_num_cour) à enregistrer avec l'article quand
        /// sa fiche en a généré un ; -1 : rien à enregistrer.
        /// </summary>
        public int _ean13 = -1;

        /// <summary>
        /// Charge l'article art (sans le stock) avec pour première référence celle de numéro ra_id.
        /// </summary>
        public ClassArticle(int art, int ra_id)
            : this(art, ra_id, false, null)
        {
        }

        /// <summary>
        /// Dans la transaction d'Enregistrer : met le compteur EAN13 à _ean13 quand il est renseigné.
        /// </summary>
        private void EnregistrerEan13(ClassBD bd)
        {
            if (_ean13 < 0)
                return;
            Executer(bd, "update param_ean13 set pe13_num_cour=@num", "@num", _ean13);
            Class_params._ean13_num_cour = _ean13;
        }
    }
}
