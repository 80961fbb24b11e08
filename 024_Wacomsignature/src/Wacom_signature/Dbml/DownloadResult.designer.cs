namespace Wacom_signature.Dbml
{
	using System.Data.Linq;

	public class DownloadResult
	{
		
		private long _wac_id;
		
		private int _wac_numclient;
		
		private string _wac_nomclient;
		
		private System.Nullable<System.DateTime> _wac_dateticket;
		
		private System.DateTime _wac_datesync;
		
		private int _wac_montant;
		
		private string _wac_remarque;
		
		private bool _wac_actif;
		
		private System.Data.Linq.Binary _wac_image;
		
		public DownloadResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_id", DbType="BigInt NOT NULL")]
		public long wac_id
		{
			get
			{
				return this._wac_id;
			}
			set
			{
				if ((this._wac_id != value))
				{
					this._wac_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_numclient", DbType="Int NOT NULL")]
		public int wac_numclient
		{
			get
			{
				return this._wac_numclient;
			}
			set
			{
				if ((this._wac_numclient != value))
				{
					this._wac_numclient = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_nomclient", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string wac_nomclient
		{
			get
			{
				return this._wac_nomclient;
			}
			set
			{
				if ((this._wac_nomclient != value))
				{
					this._wac_nomclient = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_dateticket", DbType="DateTime2")]
		public System.Nullable<System.DateTime> wac_dateticket
		{
			get
			{
				return this._wac_dateticket;
			}
			set
			{
				if ((this._wac_dateticket != value))
				{
					this._wac_dateticket = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_datesync", DbType="DateTime2 NOT NULL")]
		public System.DateTime wac_datesync
		{
			get
			{
				return this._wac_datesync;
			}
			set
			{
				if ((this._wac_datesync != value))
				{
					this._wac_datesync = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_montant", DbType="Int NOT NULL")]
		public int wac_montant
		{
			get
			{
				return this._wac_montant;
			}
			set
			{
				if ((this._wac_montant != value))
				{
					this._wac_montant = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_remarque", DbType="VarChar(50)")]
		public string wac_remarque
		{
			get
			{
				return this._wac_remarque;
			}
			set
			{
				if ((this._wac_remarque != value))
				{
					this._wac_remarque = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_actif", DbType="Bit NOT NULL")]
		public bool wac_actif
		{
			get
			{
				return this._wac_actif;
			}
			set
			{
				if ((this._wac_actif != value))
				{
					this._wac_actif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_image", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary wac_image
		{
			get
			{
				return this._wac_image;
			}
			set
			{
				if ((this._wac_image != value))
				{
					this._wac_image = value;
				}
			}
		}
	}
}
