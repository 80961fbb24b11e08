/*
 * Builds two lookup tables that translate between article-type name values and one-character type
 * codes, one table for each direction, and keeps a single shared instance of them for the whole
 * form class. The instance comes from a static field initializer, so both tables are filled once,
 * when the class is first used, and every form then reads the same tables.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// Because this is a static field initializer, any exception thrown by the constructor
        /// appears as a TypeInitializationException the first time FormFicheArticle is used.
        /// </summary>
        public static Tableau_types_articles tab_types = new Tableau_types_articles();
        /// <summary>
        /// Static, so every instance of the form shares one value; it starts as true.
        /// </summary>
        public static bool chargerToutArt = true;


        public class Tableau_types_articles
        {
            /// <summary>
            /// Maps a type name value to its code; looking up the value of menu gives "M".
            /// </summary>
            public Hashtable tab_type_nom;
            /// <summary>
            /// Reverse of tab_type_nom, keyed by code, so "M" gives back the value of menu; any
            /// pair added to one table must also be added, reversed, to the other.
            /// </summary>
            public Hashtable tab_type_code;

            public Tableau_types_articles()
            {
                // Hashtable.Add throws ArgumentException on a repeated key, so every name value
                // added here must differ from the others and from " "; one clash makes the
                // constructor fail.
                tab_type_nom = new Hashtable();
                tab_type_nom.Add(vetement, "V");
                // The blank entry maps to itself in both tables, so a blank type round-trips
                // unchanged.
                tab_type_nom.Add(" ", " ");
                tab_type_nom.Add(recette, "R");
                tab_type_nom.Add(menu, "M");
                tab_type_nom.Add(pack, "P");
                tab_type_nom.Add(carburant, "C");
                tab_type_nom.Add(livre, "L");
                tab_type_nom.Add(ardp, "A");
                tab_type_nom.Add(piece_detachee, "D");
                tab_type_nom.Add(poids_variable, "o");
                tab_type_nom.Add(prix_variable, "i");
                tab_type_nom.Add(pneu, "n");
                tab_type_nom.Add(meuble, "B");
                tab_type_nom.Add(menu_variable, "m");
                tab_type_nom.Add(grattage, "G");
                tab_type_nom.Add(preparation, "p");
                tab_type_nom.Add(prix_dim, "d");
                tab_type_nom.Add(snack, "S");
                tab_type_nom.Add(copie_ref_comm, "E");
                tab_type_nom.Add(carte_fidelite, "F");
                tab_type_nom.Add(remboursement, "1");
                tab_type_nom.Add(frais_transport_1, "t");
                tab_type_nom.Add(frais_transport_d, "T");

                // String keys are compared case-sensitively, so "M" and "m", "P" and "p", "D" and
                // "d", and "T" and "t" stay separate types.
                tab_type_code = new Hashtable();
                tab_type_code.Add("V", vetement);
                tab_type_code.Add(" ", " ");
                tab_type_code.Add("R", recette);
                tab_type_code.Add("M", menu);
                tab_type_code.Add("P", pack);
                tab_type_code.Add("C", carburant);
                tab_type_code.Add("L", livre);
                tab_type_code.Add("A", ardp);
                tab_type_code.Add("D", piece_detachee);
                tab_type_code.Add("o", poids_variable);
                tab_type_code.Add("i", prix_variable);
                tab_type_code.Add("n", pneu);
                tab_type_code.Add("B", meuble);
                tab_type_code.Add("m", menu_variable);
                tab_type_code.Add("G", grattage);
                tab_type_code.Add("p", preparation);
                tab_type_code.Add("d", prix_dim);
                tab_type_code.Add("S", snack);
                tab_type_code.Add("E", copie_ref_comm);
                tab_type_code.Add("F", carte_fidelite);
                tab_type_code.Add("1", remboursement);
                tab_type_code.Add("t", frais_transport_1);
                tab_type_code.Add("T", frais_transport_d);
            }
        }
    }
}
