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

        public piece_typeDataTable piece_type { get; private set; }
        public prop_piece_auto_pieceDataTable prop_piece_auto_piece { get; private set; }
        public veh_marqueDataTable veh_marque { get; private set; }
        public veh_modeleDataTable veh_modele { get; private set; }
        public piece_familleDataTable piece_famille { get; private set; }
        public piece_sous_familleDataTable piece_sous_famille { get; private set; }
        public prop_piece_auto_vehiculeDataTable prop_piece_auto_vehicule { get; private set; }

        public garageDataset()
        {
            DataSetName = "garageDataset";
            Tables.Add(piece_type = new piece_typeDataTable());
            Tables.Add(prop_piece_auto_piece = new prop_piece_auto_pieceDataTable());
            Tables.Add(veh_marque = new veh_marqueDataTable());
            Tables.Add(veh_modele = new veh_modeleDataTable());
            Tables.Add(piece_famille = new piece_familleDataTable());
            Tables.Add(piece_sous_famille = new piece_sous_familleDataTable());
            Tables.Add(prop_piece_auto_vehicule = new prop_piece_auto_vehiculeDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters
{
    public partial class piece_familleTableAdapter : ClassTableAdapter { public piece_familleTableAdapter() : base("select * from piece_famille") { } }
    public partial class piece_sous_familleTableAdapter : ClassTableAdapter { public piece_sous_familleTableAdapter() : base("select * from piece_sous_famille") { } }
    public partial class piece_typeTableAdapter : ClassTableAdapter { public piece_typeTableAdapter() : base("select * from piece_type") { } }
    public partial class prop_piece_auto_pieceTableAdapter : ClassTableAdapter
    {
        public prop_piece_auto_pieceTableAdapter() : base("select * from prop_piece_auto_piece") { }
        public int FillBy_art(DataTable dataTable, object pdt) { return Remplir(dataTable, "select * from prop_piece_auto_piece where ppap_art=@pdt", "@pdt", pdt); }
    }
    public partial class prop_piece_auto_vehiculeTableAdapter : ClassTableAdapter
    {
        public prop_piece_auto_vehiculeTableAdapter() : base("select * from prop_piece_auto_vehicule") { }
        public int FillBy(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from prop_piece_auto_vehicule where ppav_art=@art_id", "@art_id", art_id); }
    }
    public partial class veh_marqueTableAdapter : ClassTableAdapter { public veh_marqueTableAdapter() : base("select * from veh_marque", "veh_marque", "vm_id") { } }
    public partial class veh_modeleTableAdapter : ClassTableAdapter { public veh_modeleTableAdapter() : base("select * from veh_modele", "veh_modele", "vmo_id") { } }
}
