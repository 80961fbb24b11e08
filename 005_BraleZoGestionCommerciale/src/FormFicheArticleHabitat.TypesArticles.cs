/*
 * Keeps a two-way lookup between article type names and their one-character type codes, shared by
 * every form instance through a static table. The nested class fills one Hashtable from name to
 * code and a second from code back to name, pair for pair, so a name turned into a code and back
 * returns the same name. The table is built once, when the form class's static fields are
 * initialized.
 */
using BraleZo.Norme;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.Entity;

namespace BraleZo.GestionCommerciale
{  
    public partial class FormFicheArticleHabitat : Form
    {
        public class Tableau_types_articles
        {
            /// <summary>
            /// Both tables are public and mutable, and they must stay exact inverses, so any entry
            /// added to one needs its mirror in the other.
            /// </summary>
            public Hashtable tab_type_nom, tab_type_code;

            public Tableau_types_articles()
            {
                tab_type_nom = new Hashtable();

                // Hashtable.Add throws ArgumentException on a repeated key, so two type names
                // sharing one value would abort construction. Because this runs from a static
                // initializer, that failure would surface as a TypeInitializationException.
                tab_type_nom.Add(vetement, "V");
                // A single space maps to itself in both tables, so a blank type passes through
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
                tab_type_nom.Add(sur_mesure, "H");
                tab_type_nom.Add(frais_transport_1, "t");
                tab_type_nom.Add(frais_transport_d, "T");

                tab_type_code = new Hashtable();

                // String keys are compared case-sensitively here, which lets "P" and "p", or "T"
                // and "t", name different types, so lookups must keep the exact case.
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
                tab_type_code.Add("H", sur_mesure);
                tab_type_code.Add("t", frais_transport_1);
                tab_type_code.Add("T", frais_transport_d);

            }

        }
        public static Tableau_types_articles tab_types = new Tableau_types_articles();
        /// <summary>
        /// Static, so a change made through one form is seen by every other form in the process.
        /// </summary>
        public static Boolean chargerToutArt=true;
    }
}
