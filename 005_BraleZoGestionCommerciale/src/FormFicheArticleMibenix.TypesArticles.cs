/*
 * Holds a shared, two-way lookup between article type names and their one-letter codes, built once
 * as a static instance when the form class is initialized. Each code table also maps a single
 * space to itself.
 */
using BraleZo.Cashlogy;
using BraleZo.Data;
using BraleZo.Data.Modele;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.VisualBasic.CompilerServices;
#region
using System.Collections;
using System.IO;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using File = System.IO.File;
#endregion

namespace BraleZo.GestionCommerciale
{
    #region Others
    public partial class FormFicheArticleMibenix : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it starts as true.
        /// </summary>
        public static bool chargerToutArt = true;

        public class Tableau_types_articles
        {
            /// <summary>
            /// Maps a type name to its code; the five names must be distinct, non-null and unequal
            /// to a single space, or Add throws a duplicate or null key exception.
            /// </summary>
            public Hashtable tab_type_nom;

            /// <summary>
            /// Reverse table, mapping each code back to its name.
            /// </summary>
            public Hashtable tab_type_code;

            public Tableau_types_articles()
            {
                tab_type_nom = new Hashtable();
                tab_type_nom.Add((object)" ", (object)" ");
                tab_type_nom.Add((object)recette, (object)"R");
                tab_type_nom.Add((object)menu, (object)"M");
                tab_type_nom.Add((object)pack, (object)"P");
                // The codes "t" and "T" are separate keys because string keys compare
                // case-sensitively.
                tab_type_nom.Add((object)frais_transport_1, (object)"t");
                tab_type_nom.Add((object)frais_transport_d, (object)"T");
                tab_type_code = new Hashtable();
                tab_type_code.Add((object)" ", (object)" ");
                tab_type_code.Add((object)"R", (object)recette);
                tab_type_code.Add((object)"M", (object)menu);
                tab_type_code.Add((object)"P", (object)pack);
                tab_type_code.Add((object)"t", (object)frais_transport_1);
                tab_type_code.Add((object)"T", (object)frais_transport_d);

            }
        }

        /// <summary>
        /// Built during static initialization, so a failing Add in the constructor surfaces as a
        /// TypeInitializationException.
        /// </summary>
        public static Tableau_types_articles tab_types = new Tableau_types_articles();
        #endregion
    }
}
