using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Jeu de données de l'agenda, écrit à la main avec les seules tables que le code emploie
    /// (colonnes prises à la lecture, adaptateurs de DataSet1TableAdapters).
    /// </summary>
    public partial class DataSet1 : DataSet
    {
        public calendrierDataTable calendrier { get; private set; }
        public dest_messageDataTable dest_message { get; private set; }

        public DataSet1()
        {
            this.DataSetName = "DataSet1";
            this.calendrier = new calendrierDataTable();
            this.Tables.Add(this.calendrier);
            this.dest_message = new dest_messageDataTable();
            this.Tables.Add(this.dest_message);
            Init_tables_compta();
        }

        /// <summary>
        /// Tables de la compta, enregistrées par DataSet1.Compta.cs.
        /// </summary>
        partial void Init_tables_compta();

        /// <summary>
        /// Rendez-vous et messages de l'agenda (table calendrier).
        /// </summary>
        public partial class calendrierDataTable : DataTable
        {
            public calendrierDataTable() : base("calendrier") { }
        }

        /// <summary>
        /// Utilisateurs auteurs ou destinataires des messages : id, login.
        /// </summary>
        public partial class dest_messageDataTable : DataTable
        {
            public dest_messageDataTable() : base("dest_message") { }
        }
    }
}
