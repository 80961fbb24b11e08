/*
 * Holds a shared two-way lookup between article type names and their one-character product codes.
 * A single static instance fills one Hashtable from name to code and a second from code back to
 * name, using the same thirteen pairs. A type can therefore be stored as its letter and shown
 * again as its name.
 */
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Data.Entity;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using System.Data.Sql;
using Panel = Infragistics.Win.Misc.UltraPanel;
using Button = Infragistics.Win.Misc.UltraButton;
using ComboBox = Infragistics.Win.UltraWinEditors.UltraComboEditor;
using Label = System.Windows.Forms.Label;
using TextBox = Infragistics.Win.UltraWinEditors.UltraTextEditor;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Reflection.Emit;
using BraleZo.Norme;
using Syncfusion.Licensing;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinToolbars;
using Syncfusion.XlsIO;
using System.Data.OleDb;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_article_vet : Form
    {
        /// <summary>
        /// Because Hashtable.Add throws on a duplicate key, two type-name constants with the same
        /// value would make this initializer, and so the form class's static setup, fail.
        /// </summary>
        public static tableau_types_articles tab_types = new tableau_types_articles();
        public class tableau_types_articles
        {
            /// <summary>
            /// Keyed by type name, with the code as value; for example the vetement entry yields
            /// "V". A name that is not listed gives null from the indexer.
            /// </summary>
            public System.Collections.Hashtable tab_type_nom;     // Le nom associé à chaque nom,en fonction de la table concernée 
            /// <summary>
            /// Reverse of tab_type_nom. Keys compare case-sensitively, so "o", "i" and "n" are
            /// distinct from any uppercase letter code.
            /// </summary>
            public System.Collections.Hashtable tab_type_code;     // Le code produit associé à chaque nom,en fonction de la table concernée      

            public tableau_types_articles()
            {
                tab_type_nom = new System.Collections.Hashtable();
                tab_type_nom.Add(Form_fiche_article_vet.vetement, "V");
                // The blank entry maps a single space to itself in both tables, so an article with
                // no type round-trips unchanged.
                tab_type_nom.Add(" ", " ");
                tab_type_nom.Add(Form_fiche_article_vet.recette, "R");
                tab_type_nom.Add(Form_fiche_article_vet.menu, "M");
                tab_type_nom.Add(Form_fiche_article_vet.pack, "P");
                tab_type_nom.Add(Form_fiche_article_vet.carburant, "C");
                tab_type_nom.Add(Form_fiche_article_vet.livre, "L");
                tab_type_nom.Add(Form_fiche_article_vet.ardp, "A");
                tab_type_nom.Add(Form_fiche_article_vet.piece_detachee, "D");
                tab_type_nom.Add(Form_fiche_article_vet.poids_variable, "o");
                tab_type_nom.Add(Form_fiche_article_vet.prix_variable, "i");
                tab_type_nom.Add(Form_fiche_article_vet.pneu, "n");
                tab_type_nom.Add(Form_fiche_article_vet.meuble, "B");

                // Every pair here must mirror one above. Adding a type to only one table breaks
                // the round trip from name to code and back.
                tab_type_code = new System.Collections.Hashtable();
                tab_type_code.Add("V", Form_fiche_article_vet.vetement);
                tab_type_code.Add(" ", " ");
                tab_type_code.Add("R", Form_fiche_article_vet.recette);
                tab_type_code.Add("M", Form_fiche_article_vet.menu);
                tab_type_code.Add("P", Form_fiche_article_vet.pack);
                tab_type_code.Add("C", Form_fiche_article_vet.carburant);
                tab_type_code.Add("L", Form_fiche_article_vet.livre);
                tab_type_code.Add("A", Form_fiche_article_vet.ardp);
                tab_type_code.Add("D", Form_fiche_article_vet.piece_detachee);
                tab_type_code.Add("o", Form_fiche_article_vet.poids_variable);
                tab_type_code.Add("i", Form_fiche_article_vet.prix_variable);
                tab_type_code.Add("n", Form_fiche_article_vet.pneu);
                tab_type_code.Add("B", Form_fiche_article_vet.meuble);
            }
        }
    }
}
