/*
 * Maps each row of the dbo.Wacom_table table to an object for LINQ to SQL. Every private field
 * backs one property, and the Column attribute on that property names the field as its storage and
 * gives the database type. Setters store a value only when it differs from the current one, and
 * they raise no change events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace Wacom_signature.Dbml
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Wacom_table")]
	public partial class Wacom_table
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
		
		private System.Nullable<int> _wac_caisse;
		
		private System.Nullable<int> _wac_sous_caisse;
		
		private System.Nullable<int> _wac_poste;
		
		public Wacom_table()
		{
		}
		
		/// <summary>
		/// The key is an identity column filled in by the database. With AutoSync set to Always,
		/// the generated value is read back into _wac_id after an insert, so a value set before
		/// inserting is not the one that gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_id", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long wac_id
		{
			get
			{
				return this._wac_id;
			}
			set
			{
				// Assigning the same value again does nothing, and every setter in the class
				// repeats this comparison before it stores a value.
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
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null name cannot be stored, even
		/// though the CLR type is a nullable string.
		/// </summary>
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
		
		/// <summary>
		/// The ticket date is nullable on both the CLR side and the database side, so it may be
		/// missing. wac_datesync below is a plain DateTime mapped to a NOT NULL column and always
		/// carries a value.
		/// </summary>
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
		
		/// <summary>
		/// UpdateCheck.Never leaves the image bytes out of the optimistic concurrency check when a
		/// row is updated, so this large column is never compared against its original value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_image", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// This column and the two Int columns after it are nullable both here and in the database,
		/// so any of them may be absent on a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_caisse", DbType="Int")]
		public System.Nullable<int> wac_caisse
		{
			get
			{
				return this._wac_caisse;
			}
			set
			{
				if ((this._wac_caisse != value))
				{
					this._wac_caisse = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_sous_caisse", DbType="Int")]
		public System.Nullable<int> wac_sous_caisse
		{
			get
			{
				return this._wac_sous_caisse;
			}
			set
			{
				if ((this._wac_sous_caisse != value))
				{
					this._wac_sous_caisse = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_poste", DbType="Int")]
		public System.Nullable<int> wac_poste
		{
			get
			{
				return this._wac_poste;
			}
			set
			{
				if ((this._wac_poste != value))
				{
					this._wac_poste = value;
				}
			}
		}
	}
}
