/*
 * Replaces the numbers shown in one column of a list form's grid with labels from another table.
 * Lier runs the given query once, fills a value list from it and attaches that list to the grid's
 * current layout. Through InitializeLayout it also attaches the list to every later layout, so
 * reloads keep the labels.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Colonne de numéros d'une liste (Form_liste_libelles) montrée avec les libellés d'une autre
    /// table, à chaque chargement de la grille.
    /// </summary>
    internal static class Class_liste_valeurs
    {
        /// <param name="requete">numéro puis libellé de chaque choix</param>
        internal static void Lier(Form f, string colonne, string requete)
        {
            // The form must hold a control named "ultraGrid" of this type.
            UltraGrid grille = f.Controls["ultraGrid"] as UltraGrid;
            ValueList liste = new ValueList();
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow r in dt.Rows)
                    liste.ValueListItems.Add(r[0], r[1].ToString().Trim());
            }
            catch (Exception ex)
            {
                // After a query error the list is still attached, empty or partly filled.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            grille.InitializeLayout += (s, e) => Appliquer(e.Layout, colonne, liste);
            Appliquer(grille.DisplayLayout, colonne, liste);
        }

        private static void Appliquer(UltraGridLayout layout, string colonne, ValueList liste)
        {
            // Does nothing while the grid has no band or the column is absent.
            if (layout.Bands.Count > 0 && layout.Bands[0].Columns.Exists(colonne))
                layout.Bands[0].Columns[colonne].ValueList = liste;
        }
    }
}
