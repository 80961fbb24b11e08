using System;
using System.Collections.Generic;
using System.Data;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Une vente mise en attente par F12 : son écran de vente, l'heure, le nom donné, le montant
    /// et le nombre de lignes au moment où elle a été quittée.
    /// </summary>
    public class VenteMemoire
    {
        public DateTime heure;
        public decimal montant;
        public string nom;
        public Form_vente form;
        public int nbligne;

        public VenteMemoire(DateTime heure, decimal montant, string nom, Form_vente form, int nbligne)
        {
            this.heure = heure;
            this.montant = montant;
            this.nom = nom;
            this.form = form;
            this.nbligne = nbligne;
        }
    }
}

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Liste des ventes en attente (F12) : la vente choisie est rendue dans formV.
    /// </summary>
    public class FormListeMenusVentesF12 : Form_liste_choix
    {
        /// <summary>
        /// Ventes en attente de tous les écrans de vente ouverts.
        /// </summary>
        public static List<VenteMemoire> Lvente = new List<VenteMemoire>();

        public Form_vente formV;

        public FormListeMenusVentesF12()
        {
            Text = "VENTES EN ATTENTE";
            titre_label.Text = "VENTES EN ATTENTE";
            Shown += (s, e) => Remplir();
        }

        private void Remplir()
        {
            table = new DataTable();
            table.Columns.Add("N°", typeof(int));
            table.Columns.Add("Heure", typeof(string));
            table.Columns.Add("Nom", typeof(string));
            table.Columns.Add("Lignes", typeof(int));
            table.Columns.Add("Montant", typeof(decimal));
            Lvente.RemoveAll(v => v.form == null || v.form.IsDisposed);
            for (int i = 0; i < Lvente.Count; i++)
                table.Rows.Add(i, Lvente[i].heure.ToString("HH:mm:ss"), Lvente[i].nom, Lvente[i].nbligne, Lvente[i].montant);
            liste_dataGridView.DataSource = table;
            Cacher("N°");
        }

        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null) return false;
            formV = Lvente[Convert.ToInt32(ligne["N°"])].form;
            return formV != null && !formV.IsDisposed;
        }
    }
}
