/*
 * Works as a choice list of spare parts for one vehicle model, built on the base choice form. A
 * model combo is added above the grid and filled on Load from veh_modele with its make label. Each
 * change of model reloads the grid with the articles that prop_piece_auto_vehicule links to that
 * model. Validating a row stores its art_id in _art_id for the caller to read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.caisse.ventes;

namespace BraleZo.GestionCommerciale.stocks.piece_detachees
{
    /// <summary>
    /// Pièces détachées d'un modèle de véhicule : le modèle choisi, la liste montre les articles
    /// qui lui sont rattachés (prop_piece_auto_vehicule) ; l'article choisi est rendu dans _art_id.
    /// </summary>
    public class Form_liste_piece_type_vehicule : Form_liste_choix
    {
        public int _art_id;
        private ComboBox modele_comboBox;

        public Form_liste_piece_type_vehicule(bool p_encours)
        {
            Text = "PIÈCES PAR MODÈLE DE VÉHICULE";
            titre_label.Text = "PIÈCES PAR MODÈLE DE VÉHICULE";
            modele_comboBox = new ComboBox();
            modele_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            modele_comboBox.Location = new Point(12, 36);
            modele_comboBox.Size = new Size(560, 21);
            modele_comboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            modele_comboBox.Name = "modele_comboBox";
            Controls.Add(modele_comboBox);
            // Moves the grid down and shortens it by the same 27 pixels, making room for the combo
            // placed at y 36.
            liste_dataGridView.Top = 63;
            liste_dataGridView.Height -= 27;
            Load += (s, e) => ChargerModeles();
            modele_comboBox.SelectedIndexChanged += (s, e) => ChargerPieces();
        }

        private void ChargerModeles()
        {
            Charger("select vmo_id, rtrim(coalesce(vm_libelle,'')) + ' ' + rtrim(coalesce(vmo_libelle,'')) as modele " +
                    "from veh_modele left join veh_marque on vm_id=vmo_marque order by vm_libelle, vmo_libelle");
            // Takes the models from the table field that Charger fills, before ChargerPieces loads
            // the parts through the same call.
            DataTable modeles = table;
            modele_comboBox.DisplayMember = "modele";
            modele_comboBox.ValueMember = "vmo_id";
            modele_comboBox.DataSource = modeles;
            ChargerPieces();
        }

        private void ChargerPieces()
        {
            // While the combo is being bound, SelectedValue can still be the row view rather than
            // the id. The grid is cleared in that case, and also when no model is selected.
            if (modele_comboBox.SelectedValue == null || modele_comboBox.SelectedValue is DataRowView)
            {
                liste_dataGridView.DataSource = null;
                return;
            }
            // Référence is the smallest of the article's references in ref_article, so an article
            // with several references still gives one row.
            Charger("select art_id, (select min(ra_ref) from ref_article where ra_art=art_id) as \"Référence\", art_libelle as \"Libellé\", art_puvttc as \"Prix TTC\" " +
                    "from prop_piece_auto_vehicule join article on art_id=ppav_art where ppav_modele=@modele order by art_libelle",
                    "@modele", Convert.ToInt32(modele_comboBox.SelectedValue));
            Cacher("art_id");
        }

        /// <summary>
        /// A null row returns false and leaves _art_id unchanged; otherwise the chosen article id
        /// is stored and the choice is accepted.
        /// </summary>
        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null) return false;
            _art_id = Convert.ToInt32(ligne["art_id"]);
            return true;
        }
    }
}
