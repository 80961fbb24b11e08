using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Liste d'une table de libellés que la fiche article ouvre pour en créer un : _id est le
    /// numéro de la dernière ligne ajoutée, et la fenêtre rend OK à sa fermeture quand une ligne
    /// a été ajoutée (la fiche recharge alors sa liste et choisit la nouvelle).
    /// </summary>
    public class Form_liste_creation : Form_liste_libelles
    {
        public int _id;
        private readonly string col_numero;

        protected Form_liste_creation(string nom, string titre, string requete, string table, string col_id, Type type_id,
            string[] colonnes, string[] parametres)
            : base(nom, titre, requete, table, col_id, type_id, colonnes, parametres, null)
        {
            col_numero = col_id;
        }

        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            if (!base.Numeroter(bd, r))
                return false;
            _id = Convert.ToInt32(r[col_numero]);
            return true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_id > 0 && Modal)
                DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// Catégories d'articles (categorie).
    /// </summary>
    public class Form_grille_categorie : Form_liste_creation
    {
        public Form_grille_categorie()
            : base("Form_grille_categorie", "CATEGORIES", "select cat_id, cat_libelle from categorie order by cat_libelle",
                   "categorie", "cat_id", typeof(short), new[] { "cat_libelle" }, new[] { "@libelle" })
        {
        }
    }

    /// <summary>
    /// Sous-familles d'articles (sous_famille) : libellé et famille de chacune.
    /// </summary>
    public class Form_grille_sous_famille : Form_liste_creation
    {
        public Form_grille_sous_famille()
            : base("Form_grille_sous_famille", "SOUS FAMILLES", "select soufam_id, soufam_libelle, soufam_famille from sous_famille order by soufam_libelle",
                   "sous_famille", "soufam_id", typeof(int), new[] { "soufam_libelle", "soufam_famille" }, new[] { "@libelle", "@famille" })
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.pneus
{
    /// <summary>
    /// Marques de pneus (pneu_marque).
    /// </summary>
    public class Form_pn_marque : article.Form_liste_creation
    {
        public Form_pn_marque()
            : base("Form_pn_marque", "MARQUES DE PNEUS", "select pnm_id, pnm_libelle from pneu_marque order by pnm_libelle",
                   "pneu_marque", "pnm_id", typeof(int), new[] { "pnm_libelle" }, new[] { "@libelle" })
        {
        }
    }

    /// <summary>
    /// Tailles de pneus (pneu_taille).
    /// </summary>
    public class Form_pn_taille : article.Form_liste_creation
    {
        public Form_pn_taille()
            : base("Form_pn_taille", "TAILLES DE PNEUS", "select pnt_id, pnt_libelle from pneu_taille order by pnt_libelle",
                   "pneu_taille", "pnt_id", typeof(int), new[] { "pnt_libelle" }, new[] { "@libelle" })
        {
        }
    }

    /// <summary>
    /// Dessins de pneus (pneu_dessin).
    /// </summary>
    public class Form_pn_dessin : article.Form_liste_creation
    {
        public Form_pn_dessin()
            : base("Form_pn_dessin", "DESSINS DE PNEUS", "select pnd_id, pnd_libelle from pneu_dessin order by pnd_libelle",
                   "pneu_dessin", "pnd_id", typeof(int), new[] { "pnd_libelle" }, new[] { "@libelle" })
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// Collections de vêtements (collection).
    /// </summary>
    public class Form_collection : article.Form_liste_creation
    {
        public Form_collection()
            : base("Form_collection", "COLLECTIONS", "select col_id, col_collection from collection order by col_collection",
                   "collection", "col_id", typeof(int), new[] { "col_collection" }, new[] { "@libelle" })
        {
        }
    }
}
