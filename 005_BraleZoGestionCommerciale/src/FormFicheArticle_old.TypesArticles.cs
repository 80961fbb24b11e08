/*
 * Builds one shared pair of lookup tables that turn article type names into one-character type
 * codes and back. A single static instance is created when the form class is first initialized.
 * Both tables are filled in the same constructor from the same list of pairs, so any type added to
 * one table must also be added to the other for lookups to work both ways.
 */
namespace BraleZo.GestionCommerciale
{
    using BraleZo.BD;
    using BraleZo.Data;
    using BraleZo.Data.Modele;
    using BraleZo.Utilisateur;
    using BraleZo.Outils;
    using BraleZo.GestionFacture;
    using Infragistics.Excel;
    using System.Collections;
    using System.Windows.Forms;

    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Every form instance shares this object, so an exception in the constructor below appears
        /// as a type initialization error the first time the form class is used.
        /// </summary>
        public static FormFicheArticle_old.Tableau_types_articles tab_types = new FormFicheArticle_old.Tableau_types_articles();

        public class Tableau_types_articles
        {
            /// <summary>
            /// Keyed by type name. Hashtable.Add throws on a duplicate or null key, so every name
            /// field used below must be non-null and different from the others and from the blank
            /// entry.
            /// </summary>
            public Hashtable tab_type_nom;
            /// <summary>
            /// Keyed by code. Lookups are case-sensitive, so "P" returns pack while "p" returns
            /// preparation, and "M" and "m" likewise separate menu from menu_variable.
            /// </summary>
            public Hashtable tab_type_code;
            public Tableau_types_articles()
            {
                this.tab_type_nom = new Hashtable();
                this.tab_type_nom.Add(FormFicheArticle_old.vetement, "V");
                // A blank maps to itself in both tables, so a blank value round-trips unchanged.
                this.tab_type_nom.Add(" ", " ");
                this.tab_type_nom.Add(FormFicheArticle_old.recette, "R");
                this.tab_type_nom.Add(FormFicheArticle_old.menu, "M");
                this.tab_type_nom.Add(FormFicheArticle_old.pack, "P");
                this.tab_type_nom.Add(FormFicheArticle_old.carburant, "C");
                this.tab_type_nom.Add(FormFicheArticle_old.livre, "L");
                this.tab_type_nom.Add(FormFicheArticle_old.ardp, "A");
                this.tab_type_nom.Add(FormFicheArticle_old.piece_detachee, "D");
                this.tab_type_nom.Add(FormFicheArticle_old.poids_variable, "o");
                this.tab_type_nom.Add(FormFicheArticle_old.prix_variable, "i");
                this.tab_type_nom.Add(FormFicheArticle_old.pneu, "n");
                this.tab_type_nom.Add(FormFicheArticle_old.meuble, "B");
                this.tab_type_nom.Add(FormFicheArticle_old.menu_variable, "m");
                this.tab_type_nom.Add(FormFicheArticle_old.grattage, "G");
                this.tab_type_nom.Add(FormFicheArticle_old.preparation, "p");
                this.tab_type_nom.Add(FormFicheArticle_old.prix_dim, "d");
                this.tab_type_nom.Add(FormFicheArticle_old.snack, "S");


                this.tab_type_code = new Hashtable();
                this.tab_type_code.Add("V", FormFicheArticle_old.vetement);
                this.tab_type_code.Add(" ", " ");
                this.tab_type_code.Add("R", FormFicheArticle_old.recette);
                this.tab_type_code.Add("M", FormFicheArticle_old.menu);
                this.tab_type_code.Add("P", FormFicheArticle_old.pack);
                this.tab_type_code.Add("C", FormFicheArticle_old.carburant);
                this.tab_type_code.Add("L", FormFicheArticle_old.livre);
                this.tab_type_code.Add("A", FormFicheArticle_old.ardp);
                this.tab_type_code.Add("D", FormFicheArticle_old.piece_detachee);
                this.tab_type_code.Add("o", FormFicheArticle_old.poids_variable);
                this.tab_type_code.Add("i", FormFicheArticle_old.prix_variable);
                this.tab_type_code.Add("n", FormFicheArticle_old.pneu);
                this.tab_type_code.Add("B", FormFicheArticle_old.meuble);
                this.tab_type_code.Add("m", FormFicheArticle_old.menu_variable);
                this.tab_type_code.Add("G", FormFicheArticle_old.grattage);
                this.tab_type_code.Add("p", FormFicheArticle_old.preparation);
                this.tab_type_code.Add("d", FormFicheArticle_old.prix_dim);
                // To add a new type, put its pair here and its inverse in tab_type_nom above.
                this.tab_type_code.Add("S", FormFicheArticle_old.snack);

            }
        }
    }
}
