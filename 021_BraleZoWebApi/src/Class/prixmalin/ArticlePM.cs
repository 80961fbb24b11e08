/*
 * Article record like ArticleChicha, but with a list of references and raw image bytes in place of
 * a single reference and a sub-family.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.prixmalin
{
    public class ArticlePM
    {
        public Int32 Art_Id { get; set; }
        public Int16 Art_famille { get; set; }
        public String Art_libelle { get; set; }
        public String Art_unite { get; set; }
        public Decimal? Art_capacite { get; set; }
        public Decimal Art_puvttc { get; set; }
        public Int16 Art_tva { get; set; }
        public String Art_actif { get; set; }
        public String Art_type { get; set; }
        public Int16? Art_unite_commande { get; set; }
        /// <summary>
        /// List of strings, null until assigned; code that copies from ArticleChicha.Ref_article
        /// must wrap its single string in a list.
        /// </summary>
        public List<string> Ref_article { get; set; }
        public Byte[] Image_article { get; set; }
        public Decimal? Stock { get; set; }
        public Decimal? Prix2 { get; set; }
    }
}
