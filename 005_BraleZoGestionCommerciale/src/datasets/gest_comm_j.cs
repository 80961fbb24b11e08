namespace BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters
{
    // TableAdapter du DataSet gest_comm_j : la table est fournie par l'appelant (Form_dataset).
    public partial class dateTableAdapter : ClassTableAdapter { public dateTableAdapter() : base(null) { } }
}
