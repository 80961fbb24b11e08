/*
 * One stored declaration line. dl_dsn and dl_ligne number it, the rubric, label and value are
 * text, and the employee and job numbers are optional.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_ligne
    {
        public int dl_dsn { get; set; }

        public short dl_ligne { get; set; }

        public string dl_rubrique { get; set; }

        public string dl_libelle { get; set; }

        public string dl_valeur { get; set; }

        public short? dl_num_sala { get; set; }

        public short? dl_num_emploi { get; set; }

        public int ID { get; set; }
    }
}
