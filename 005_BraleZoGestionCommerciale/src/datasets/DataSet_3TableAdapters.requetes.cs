using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    // Requêtes des TableAdapters de DataSet_3 que le code appelle, sur les tables du schéma livré.
    public partial class CA_FOURN_FAMTableAdapter : ClassTableAdapter
    {
        public CA_FOURN_FAMTableAdapter() : base("select * from ca_fourn_fam") { }
        public int FillBy_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from ca_fourn_fam", "@debut", debut, "@fin", fin); }
    }
    public partial class achats_famTableAdapter : ClassTableAdapter
    {
        public achats_famTableAdapter() : base("select * from achats_fam") { }
        public int FillBy_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from achats_fam", "@debut", debut, "@fin", fin); }
    }
    public partial class bl_ARDPTableAdapter : ClassTableAdapter { public bl_ARDPTableAdapter() : base("select * from bl_ardp") { } }
    public partial class famille_carte_petrolierTableAdapter : ClassTableAdapter { public famille_carte_petrolierTableAdapter() : base("select * from famille_carte_petrolier") { } }
    public partial class famille_totalTableAdapter : ClassTableAdapter { public famille_totalTableAdapter() : base("select * from famille_total") { } }
    public partial class garantie_articleTableAdapter : ClassTableAdapter { public garantie_articleTableAdapter() : base("select * from garantie_article") { } }
    public partial class prop_ARDPTableAdapter : ClassTableAdapter { public prop_ARDPTableAdapter() : base("select * from prop_ardp") { } }
    public partial class ref_articleTableAdapter : ClassTableAdapter { public ref_articleTableAdapter() : base("select * from ref_article") { } }
    public partial class vente_ARDPTableAdapter : ClassTableAdapter { public vente_ARDPTableAdapter() : base("select * from vente_ardp") { } }
    public partial class vente_articleTableAdapter : ClassTableAdapter
    {
        public vente_articleTableAdapter() : base("select vente.*, art_id, art_libelle, art_puvttc, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht*v_qte as pruht from vente inner join article on art_id=v_art") { }
        public int FillByUnivers(DataTable dataTable, object debut, object fin, object ft_id) { return Remplir(dataTable, "select vente.*, art_id, art_libelle, art_puvttc, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht*v_qte as pruht from vente inner join article on art_id=v_art where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin, "@ft_id", ft_id); }
        public int FillBy_fam_date(DataTable dataTable, object debut, object fin, object fam) { return Remplir(dataTable, "select vente.*, art_id, art_libelle, art_puvttc, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht*v_qte as pruht from vente inner join article on art_id=v_art where v_date>=@debut and v_date<=@fin and v_famille=@fam", "@debut", debut, "@fin", fin, "@fam", fam); }
        public int Fill_tout_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select vente.*, art_id, art_libelle, art_puvttc, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht*v_qte as pruht from vente inner join article on art_id=v_art where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
    }
}
