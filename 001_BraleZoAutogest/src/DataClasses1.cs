using System.Data.Linq.Mapping;

namespace BraleZo.Autogest
{
    // Tables de DataClasses1DataContext (Linq to SQL) : la clé de chaque table du schéma livré.

    [Table(Name = "dbo.client_fidele")]
    public partial class client_fidele
    {
        [Column(IsPrimaryKey = true)]
        public int cf_pers;
    }

    [Table(Name = "dbo.personne")]
    public partial class personne
    {
        [Column(IsPrimaryKey = true)]
        public int pers_id;
    }

    [Table(Name = "dbo.client_credit")]
    public partial class client_credit
    {
        [Column(IsPrimaryKey = true)]
        public long cc_id;
    }
}
