using System;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class ClassArticle
    {
        private bool? _tva_fix_saisi;

        /// <summary>
        /// Habitat : vrai quand le taux de TVA de l'article vendable reste fixe (pas de TVA réduite
        /// de la pose), article_vendable.av_tva_fix ; lu dans la base à chaque appel, sauf une
        /// fois donné par la fiche (enregistré alors par Enregistrer).
        /// </summary>
        public bool Tva_fix
        {
            set { _tva_fix_saisi = value; }
            get
            {
                if (_tva_fix_saisi.HasValue)
                    return _tva_fix_saisi.Value;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Cmd.CommandText = "select count(1) from article_vendable where av_article=@art and av_tva_fix=1";
                    bd.AjouterParam("@art", art_id);
                    return Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }
    }
}
