using System;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ce que la fiche article habitat lit et enregistre d'un article en plus de sa ligne : poids,
    /// temps de montage, texte de description et fin de vie (article_habitat), vendable
    /// (article_vendable) ; import_local est le code d'édition de l'article (I import, L local).
    /// Lus dans la base au premier usage ; enregistrés par Enregistrer quand habitat est vrai.
    /// </summary>
    public partial class ClassArticle
    {
        /// <summary>Vrai : l'article vient de la fiche habitat, Enregistrer écrit ses données habitat.</summary>
        public bool habitat;

        private bool habitat_charge;
        private decimal _poids;
        private int _temps_montage;
        private string _texte_description = "";
        private bool _fin_de_vie;
        private bool _vendable;

        public string import_local
        {
            get { return art_edition; }
            set { art_edition = value; }
        }

        public decimal poids
        {
            get { ChargerHabitat(); return _poids; }
            set { ChargerHabitat(); _poids = value; }
        }

        /// <summary>Temps de montage (minutes).</summary>
        public int temps_montage
        {
            get { ChargerHabitat(); return _temps_montage; }
            set { ChargerHabitat(); _temps_montage = value; }
        }

        public string texte_description
        {
            get { ChargerHabitat(); return _texte_description; }
            set { ChargerHabitat(); _texte_description = value ?? ""; }
        }

        public bool fin_de_vie
        {
            get { ChargerHabitat(); return _fin_de_vie; }
            set { ChargerHabitat(); _fin_de_vie = value; }
        }

        public bool Vendable
        {
            get { ChargerHabitat(); return _vendable; }
            set { ChargerHabitat(); _vendable = value; }
        }

        /// <summary>
        /// Lit une fois les données habitat d'un article enregistré.
        /// </summary>
        private void ChargerHabitat()
        {
            if (habitat_charge)
                return;
            habitat_charge = true;
            if (art_id <= 0)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                DataRow r = Ligne(bd, "select ah_poids, ah_temps_montage, ah_description, ah_fin_de_vie from article_habitat where ah_art=@art");
                if (r != null)
                {
                    _poids = Dec(r["ah_poids"]);
                    _temps_montage = Ent(r["ah_temps_montage"]);
                    _texte_description = r["ah_description"].ToString();
                    _fin_de_vie = r["ah_fin_de_vie"] != DBNull.Value && Convert.ToBoolean(r["ah_fin_de_vie"]);
                }
                r = Ligne(bd, "select av_tva_fix from article_vendable where av_article=@art");
                _vendable = r != null;
                if (!_tva_fix_saisi.HasValue)
                    _tva_fix_saisi = r != null && r["av_tva_fix"] != DBNull.Value && Convert.ToBoolean(r["av_tva_fix"]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Enregistre les données habitat dans la transaction de Enregistrer : la ligne
        /// article_habitat, et la ligne article_vendable (avec le taux de TVA fixe) d'un article
        /// vendable.
        /// </summary>
        private void EnregistrerHabitat(ClassBD bd)
        {
            if (!habitat)
                return;
            Remplacer(bd, "article_habitat", "ah_art", true, "ah_poids", _poids, "ah_temps_montage", _temps_montage,
                "ah_description", _texte_description ?? "", "ah_fin_de_vie", _fin_de_vie);
            Remplacer(bd, "article_vendable", "av_article", _vendable, "av_tva_fix", _tva_fix_saisi ?? false);
        }
    }
}
