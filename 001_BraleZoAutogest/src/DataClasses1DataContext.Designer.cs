namespace BraleZo.Autogest {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;


	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="gestion_commerciale")]
	public class DataClasses1DataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public DataClasses1DataContext() :
            base(global::BraleZo.Autogest.Properties.Settings.Default.gestion_commercialeConnectionString, mappingSource)
		{

		}
		

		public DataClasses1DataContext(string connection) : 
                base(connection, mappingSource)
		{
            
		}
		

		public DataClasses1DataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{

		}

		public DataClasses1DataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{

		}

		public DataClasses1DataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{

		}

		public System.Data.Linq.Table<client_fidele> client_fidele
		{
			get
			{
				return this.GetTable<client_fidele>();
			}
		}

		public System.Data.Linq.Table<personne> personne
		{
			get
			{
				return this.GetTable<personne>();
			}
		}

		public System.Data.Linq.Table<client_credit> client_credit
		{
			get
			{
				return this.GetTable<client_credit>();
			}
		}
	}
}
