/*
 * Declares a private nested record of three string values inside the CSV article import form's
 * partial class.
 */
using BraleZo.Data.Modele;
using BraleZo.Norme;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Importer le fichier CSV d'un articles
    /// </summary>
    public partial class FormImportArticleCSVold : Form
    {
        #region Private class

        /// <summary>
        /// Only the form's own code can reach this type; each property starts as null until
        /// assigned.
        /// </summary>
        private class memoref
        {
            public string lib { get; set; }

            public string memo { get; set; }

            public string refer { get; set; }
        }

        #endregion Private class
    }
}
