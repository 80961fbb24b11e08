/*
 * Declares the garage DataSet with seven named tables and links them in parent-child relations:
 * vehicle models under their brand and under a parent model, prop_piece_auto_vehicule rows under a
 * model, and the chain piece family, sub-family, type, prop_piece_auto_piece. The constructor adds
 * every table before relating them, and Relier creates any key column a table lacks and gives the
 * child link the parent's type. The adapters supply select queries, most with the table name and
 * key columns alongside.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé garageDataset : les tables que le code remplit.
    /// </summary>
    public partial class garageDataset : DataSet
    {
        public partial class piece_typeDataTable : ClassDataTable { public piece_typeDataTable() : base("piece_type") { } }
        public partial class prop_piece_auto_pieceDataTable : ClassDataTable { public prop_piece_auto_pieceDataTable() : base("prop_piece_auto_piece") { } }
        public partial class veh_marqueDataTable : ClassDataTable { public veh_marqueDataTable() : base("veh_marque") { } }
        public partial class veh_modeleDataTable : ClassDataTable { public veh_modeleDataTable() : base("veh_modele") { } }
        public partial class piece_familleDataTable : ClassDataTable { public piece_familleDataTable() : base("piece_famille") { } }
        public partial class piece_sous_familleDataTable : ClassDataTable { public piece_sous_familleDataTable() : base("piece_sous_famille") { } }
        public partial class prop_piece_auto_vehiculeDataTable : ClassDataTable { public prop_piece_auto_vehiculeDataTable() : base("prop_piece_auto_vehicule") { } }

        /// <summary>
        /// Set once by the constructor; the relations below use these same instances.
        /// </summary>
        public piece_typeDataTable piece_type { get; private set; }
        public prop_piece_auto_pieceDataTable prop_piece_auto_piece { get; private set; }
        public veh_marqueDataTable veh_marque { get; private set; }
        public veh_modeleDataTable veh_modele { get; private set; }
        public piece_familleDataTable piece_famille { get; private set; }
        public piece_sous_familleDataTable piece_sous_famille { get; private set; }
        public prop_piece_auto_vehiculeDataTable prop_piece_auto_vehicule { get; private set; }

        public garageDataset()
        {
            // Every table must be in Tables before the relations are added, since a DataSet's
            // relation can only link tables that belong to it.
            DataSetName = "garageDataset";
            Tables.Add(piece_type = new piece_typeDataTable());
            Tables.Add(prop_piece_auto_piece = new prop_piece_auto_pieceDataTable());
            Tables.Add(veh_marque = new veh_marqueDataTable());
            Tables.Add(veh_modele = new veh_modeleDataTable());
            Tables.Add(piece_famille = new piece_familleDataTable());
            Tables.Add(piece_sous_famille = new piece_sous_familleDataTable());
            Tables.Add(prop_piece_auto_vehicule = new prop_piece_auto_vehiculeDataTable());
            // Les bandes du catalogue véhicules (Form_catalogue_veh) : les modèles sous leur marque, les sous-modèles sous
            // leur modèle, les pièces sous le modèle ; des types de pièces (Form_grille_type_piece) : les sous-familles
            // sous leur famille, les types sous leur sous-famille, les pièces sous leur type.
            Relier("veh_modele_ref_marque", veh_marque, "vm_id", veh_modele, "vmo_marque");
            // Self relation: vmo_modele points to another veh_modele row's vmo_id, so sub-models
            // hang under their model; vmo_id is created here if missing, before the next relation
            // reuses it.
            Relier("veh_modele_ref_modele", veh_modele, "vmo_id", veh_modele, "vmo_modele");
            // Rows of prop_piece_auto_vehicule sit under their model; ppav_modele takes vmo_id's
            // type.
            Relier("ppav_ref_vehmodele", veh_modele, "vmo_id", prop_piece_auto_vehicule, "ppav_modele");
            // These relations form a chain, so each child's own key is the next relation's parent
            // key: psf_id below lives in the same table as psf_famille.
            Relier("piece_sous_famille_ref_famille", piece_famille, "pf_id", piece_sous_famille, "psf_famille");
            Relier("piece_type_ref_sous_famille", piece_sous_famille, "psf_id", piece_type, "pt_sous_famille");
            Relier("ppap_ref_piece", piece_type, "pt_id", prop_piece_auto_piece, "ppap_piece");
        }

        /// <summary>
        /// Le lien prend le type de la clé parente (smallint dans le schéma, qui garde le lien en int, ou en texte pour
        /// vmo_modele, le numéro du modèle parent) : les tables sont encore vides.
        /// </summary>
        private void Relier(string nom, DataTable parent, string cle, DataTable enfant, string colonne)
        {
            // An existing key column keeps its type; a missing one is created as short.
            DataColumn p = parent.Columns[cle] ?? parent.Columns.Add(cle, typeof(short));
            DataColumn e = enfant.Columns[colonne] ?? enfant.Columns.Add(colonne, p.DataType);
            // Aligning the child to the parent's type is what lets the relation be built, since
            // DataRelation rejects columns of different types.
            if (e.DataType != p.DataType) e.DataType = p.DataType;
            // With createConstraints false no unique or foreign key constraint is added, so a
            // child whose link matches no parent, or a duplicate parent key, is still accepted.
            Relations.Add(nom, p, e, false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters
{
    public partial class piece_familleTableAdapter : ClassTableAdapter { public piece_familleTableAdapter() : base("select * from piece_famille", "piece_famille", "pf_id") { } }
    public partial class piece_sous_familleTableAdapter : ClassTableAdapter { public piece_sous_familleTableAdapter() : base("select * from piece_sous_famille", "piece_sous_famille", "psf_id") { } }
    public partial class piece_typeTableAdapter : ClassTableAdapter { public piece_typeTableAdapter() : base("select * from piece_type", "piece_type", "pt_id") { } }
    public partial class prop_piece_auto_pieceTableAdapter : ClassTableAdapter
    {
        public prop_piece_auto_pieceTableAdapter() : base("select * from prop_piece_auto_piece") { }
        /// <summary>
        /// Rows for one ppap_art value only.
        /// </summary>
        public int FillBy_art(DataTable dataTable, object pdt) { return Remplir(dataTable, "select * from prop_piece_auto_piece where ppap_art=@pdt", "@pdt", pdt); }
    }
    public partial class prop_piece_auto_vehiculeTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Unlike the single-key adapters, two column names follow the table name here, ppav_art
        /// and ppav_modele.
        /// </summary>
        public prop_piece_auto_vehiculeTableAdapter() : base("select * from prop_piece_auto_vehicule", "prop_piece_auto_vehicule", "ppav_art", "ppav_modele") { }
        /// <summary>
        /// Same table filtered on ppav_art, giving the model rows linked to one article.
        /// </summary>
        public int FillBy(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from prop_piece_auto_vehicule where ppav_art=@art_id", "@art_id", art_id); }
    }
    public partial class veh_marqueTableAdapter : ClassTableAdapter { public veh_marqueTableAdapter() : base("select * from veh_marque", "veh_marque", "vm_id") { } }
    public partial class veh_modeleTableAdapter : ClassTableAdapter { public veh_modeleTableAdapter() : base("select * from veh_modele", "veh_modele", "vmo_id") { } }
}
