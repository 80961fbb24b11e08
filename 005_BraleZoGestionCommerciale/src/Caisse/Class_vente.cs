using System;
using System.Collections;
using System.Data;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// What the till screens share about the sale in progress: the Melverio tag exchange (its
    /// folder, the amount left and the categories the tag allows, the products per category),
    /// the sellers' challenge and the random gift. The challenge settings are those that
    /// BraleZo.Norme.ClassVente records with, so they are read and kept there.
    /// </summary>
    public static partial class Class_vente
    {
        /// <summary>Folder of the Melverio tag files (lectag, OK, KO, modif, annul); the working folder when empty.</summary>
        public static string _rep_tag_melverio = "";
        /// <summary>Balance left on the tag read (solde_restant=), -1 when no tag was read.</summary>
        public static decimal _tam_solde_rest = -1;
        /// <summary>Categories the tag read allows (prod=), empty for all.</summary>
        public static string _tam_cat_autorise = "";
        /// <summary>Amount of the sale per Melverio category (Cat_melverio by category code).</summary>
        public static Hashtable _tab_prod_melverio = new Hashtable();
        /// <summary>Random gift drawn for the last sale (copied from ClassVente after recording).</summary>
        public static bool kdoAleatoire = false;
        /// <summary>Name of the sub-till in use, shown to the cash machine.</summary>
        public static string sousCaisseLib = "";

        public static bool _tout_art
        {
            get { return ClassVente._tout_art; }
            set { ClassVente._tout_art = value; }
        }

        public static bool _vente_vendeur
        {
            get { return ClassVente._vente_vendeur; }
            set { ClassVente._vente_vendeur = value; }
        }

        public static DataTable dt_art_challenge
        {
            get { return ClassVente.dt_art_challenge; }
        }

        /// <summary>
        /// Reads the sellers' challenge settings again (param_vente_vendeur, article_challenge).
        /// </summary>
        public static void Raz_challenge()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                ClassVente.Raz_challenge(bd, BraleZo.ComptaPaye.Class_societe._nom_courant);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant);
            }
        }
    }
}
