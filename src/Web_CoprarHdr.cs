/*
 * Maps one row of dbo.Web_CoprarHdr to a LINQ to SQL entity with the same change-notification
 * pattern as CoprarItem. Only scn and refno form the key, so there is at most one header per scn
 * and refno pair. Several columns share their names, types and lengths with CoprarItem: scn,
 * refno, roc_no, destport, discport, trx_type, remark and confirm_loaded. No association is
 * declared, so headers and items are linked only by matching values in queries. Each setter skips
 * equal values; otherwise it calls the Changing hook, raises PropertyChanging, writes the field,
 * raises PropertyChanged and calls the Changed hook, in that order.
 */
#pragma warning disable 1591

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Web_CoprarHdr")]
	public partial class Web_CoprarHdr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object for all instances. PropertyChanging never says which property
		/// is changing, and raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with refno, the whole primary key. Both columns match CoprarItem's scn and
		/// refno in type and length, NVarChar(10) and NVarChar(30).
		/// </summary>
		private string _scn;
		
		private string _refno;
		
		/// <summary>
		/// This and the other DateTime columns are nullable, so a NULL column reads back as null
		/// rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _created_date;
		
		private string _agent;
		
		private string _voyno;
		
		private string _callsign;
		
		private string _vesselname;
		
		private System.Nullable<System.DateTime> _eta;
		
		private System.Nullable<System.DateTime> _etd;
		
		private string _cont_operator;
		
		/// <summary>
		/// A nullable int that this class never computes from item rows. It holds only what is
		/// assigned or loaded, and it is null on a new instance.
		/// </summary>
		private System.Nullable<int> _ttlctn;
		
		private string _created_by;
		
		private string _submitted_by;
		
		private System.Nullable<System.DateTime> _submitted_date;
		
		private string _trx_type;
		
		private string _status;
		
		private string _remark;
		
		private string _roc_no;
		
		private string _destport;
		
		private string _discport;
		
		private System.Nullable<bool> _confirm_loaded;
		
		private System.Nullable<System.DateTime> _open_date;
		
		private System.Nullable<System.DateTime> _closing_date;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no body in this class. An unimplemented hook makes its calls in the
		/// constructor and setters do nothing.
		/// </summary>
		partial void OnCreated();
		partial void Onscn_Changing(string value);
		partial void Onscn_Changed();
		partial void Onrefno_Changing(string value);
		partial void Onrefno_Changed();
		partial void Oncreated_date_Changing(System.Nullable<System.DateTime> value);
		partial void Oncreated_date_Changed();
		partial void Onagent_Changing(string value);
		partial void Onagent_Changed();
		partial void Onvoyno_Changing(string value);
		partial void Onvoyno_Changed();
		partial void Oncallsign_Changing(string value);
		partial void Oncallsign_Changed();
		partial void Onvesselname_Changing(string value);
		partial void Onvesselname_Changed();
		partial void Oneta_Changing(System.Nullable<System.DateTime> value);
		partial void Oneta_Changed();
		partial void Onetd_Changing(System.Nullable<System.DateTime> value);
		partial void Onetd_Changed();
		partial void Oncont_operator_Changing(string value);
		partial void Oncont_operator_Changed();
		partial void Onttlctn_Changing(System.Nullable<int> value);
		partial void Onttlctn_Changed();
		partial void Oncreated_by_Changing(string value);
		partial void Oncreated_by_Changed();
		partial void Onsubmitted_by_Changing(string value);
		partial void Onsubmitted_by_Changed();
		partial void Onsubmitted_date_Changing(System.Nullable<System.DateTime> value);
		partial void Onsubmitted_date_Changed();
		partial void Ontrx_type_Changing(string value);
		partial void Ontrx_type_Changed();
		partial void Onstatus_Changing(string value);
		partial void Onstatus_Changed();
		partial void Onremark_Changing(string value);
		partial void Onremark_Changed();
		partial void Onroc_no_Changing(string value);
		partial void Onroc_no_Changed();
		partial void Ondestport_Changing(string value);
		partial void Ondestport_Changed();
		partial void Ondiscport_Changing(string value);
		partial void Ondiscport_Changed();
		partial void Onconfirm_loaded_Changing(System.Nullable<bool> value);
		partial void Onconfirm_loaded_Changed();
		partial void Onopen_date_Changing(System.Nullable<System.DateTime> value);
		partial void Onopen_date_Changed();
		partial void Onclosing_date_Changing(System.Nullable<System.DateTime> value);
		partial void Onclosing_date_Changed();
		#endregion

		/// <summary>
		/// Only calls OnCreated. Without an implementation, every field starts as null, including
		/// the NOT NULL columns scn, refno and roc_no.
		/// </summary>
		public Web_CoprarHdr()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
				// Ordinal string comparison. Assigning the same text raises nothing, while null to
				// "" or a change of letter case counts as a change.
				if ((this._scn != value))
				{
					// The hook and PropertyChanging run while the field still has the old value.
					// PropertyChanged and the Changed hook run after the write.
					this.Onscn_Changing(value);
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
					this.Onscn_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_refno", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string refno
		{
			get
			{
				return this._refno;
			}
			set
			{
				if ((this._refno != value))
				{
					this.Onrefno_Changing(value);
					this.SendPropertyChanging();
					this._refno = value;
					this.SendPropertyChanged("refno");
					this.Onrefno_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_created_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> created_date
		{
			get
			{
				return this._created_date;
			}
			set
			{
				// The lifted comparison of Nullable<DateTime> compares ticks only. Two values at
				// the same instant but with a different DateTimeKind are equal, and the setter
				// does nothing; null against any date is a change.
				if ((this._created_date != value))
				{
					this.Oncreated_date_Changing(value);
					this.SendPropertyChanging();
					this._created_date = value;
					this.SendPropertyChanged("created_date");
					this.Oncreated_date_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_agent", DbType="NVarChar(10)")]
		public string agent
		{
			get
			{
				return this._agent;
			}
			set
			{
				if ((this._agent != value))
				{
					this.Onagent_Changing(value);
					this.SendPropertyChanging();
					this._agent = value;
					this.SendPropertyChanged("agent");
					this.Onagent_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voyno", DbType="NVarChar(17)")]
		public string voyno
		{
			get
			{
				return this._voyno;
			}
			set
			{
				if ((this._voyno != value))
				{
					this.Onvoyno_Changing(value);
					this.SendPropertyChanging();
					this._voyno = value;
					this.SendPropertyChanged("voyno");
					this.Onvoyno_Changed();
				}
			}
		}
		
		/// <summary>
		/// callsign allows fifty characters, longer than vesselname's thirty-five. The setter
		/// checks neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_callsign", DbType="NVarChar(50)")]
		public string callsign
		{
			get
			{
				return this._callsign;
			}
			set
			{
				if ((this._callsign != value))
				{
					this.Oncallsign_Changing(value);
					this.SendPropertyChanging();
					this._callsign = value;
					this.SendPropertyChanged("callsign");
					this.Oncallsign_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vesselname", DbType="NVarChar(35)")]
		public string vesselname
		{
			get
			{
				return this._vesselname;
			}
			set
			{
				if ((this._vesselname != value))
				{
					this.Onvesselname_Changing(value);
					this.SendPropertyChanging();
					this._vesselname = value;
					this.SendPropertyChanged("vesselname");
					this.Onvesselname_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eta", DbType="DateTime")]
		public System.Nullable<System.DateTime> eta
		{
			get
			{
				return this._eta;
			}
			set
			{
				if ((this._eta != value))
				{
					this.Oneta_Changing(value);
					this.SendPropertyChanging();
					this._eta = value;
					this.SendPropertyChanged("eta");
					this.Oneta_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etd", DbType="DateTime")]
		public System.Nullable<System.DateTime> etd
		{
			get
			{
				return this._etd;
			}
			set
			{
				if ((this._etd != value))
				{
					this.Onetd_Changing(value);
					this.SendPropertyChanging();
					this._etd = value;
					this.SendPropertyChanged("etd");
					this.Onetd_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cont_operator", DbType="NVarChar(20)")]
		public string cont_operator
		{
			get
			{
				return this._cont_operator;
			}
			set
			{
				if ((this._cont_operator != value))
				{
					this.Oncont_operator_Changing(value);
					this.SendPropertyChanging();
					this._cont_operator = value;
					this.SendPropertyChanged("cont_operator");
					this.Oncont_operator_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ttlctn", DbType="Int")]
		public System.Nullable<int> ttlctn
		{
			get
			{
				return this._ttlctn;
			}
			set
			{
				// Lifted int comparison. Going from null to 0 is a change that raises both events;
				// assigning 0 over 0 is not.
				if ((this._ttlctn != value))
				{
					this.Onttlctn_Changing(value);
					this.SendPropertyChanging();
					this._ttlctn = value;
					this.SendPropertyChanged("ttlctn");
					this.Onttlctn_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_created_by", DbType="NVarChar(35)")]
		public string created_by
		{
			get
			{
				return this._created_by;
			}
			set
			{
				if ((this._created_by != value))
				{
					this.Oncreated_by_Changing(value);
					this.SendPropertyChanging();
					this._created_by = value;
					this.SendPropertyChanged("created_by");
					this.Oncreated_by_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_submitted_by", DbType="NVarChar(35)")]
		public string submitted_by
		{
			get
			{
				return this._submitted_by;
			}
			set
			{
				if ((this._submitted_by != value))
				{
					this.Onsubmitted_by_Changing(value);
					this.SendPropertyChanging();
					this._submitted_by = value;
					this.SendPropertyChanged("submitted_by");
					this.Onsubmitted_by_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_submitted_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> submitted_date
		{
			get
			{
				return this._submitted_date;
			}
			set
			{
				if ((this._submitted_date != value))
				{
					this.Onsubmitted_date_Changing(value);
					this.SendPropertyChanging();
					this._submitted_date = value;
					this.SendPropertyChanged("submitted_date");
					this.Onsubmitted_date_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_trx_type", DbType="NVarChar(10)")]
		public string trx_type
		{
			get
			{
				return this._trx_type;
			}
			set
			{
				if ((this._trx_type != value))
				{
					this.Ontrx_type_Changing(value);
					this.SendPropertyChanging();
					this._trx_type = value;
					this.SendPropertyChanged("trx_type");
					this.Ontrx_type_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="NVarChar(10)")]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.Onstatus_Changing(value);
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
					this.Onstatus_Changed();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the concurrency comparison used when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remark", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.Onremark_Changing(value);
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
					this.Onremark_Changed();
				}
			}
		}
		
		/// <summary>
		/// Required but not marked IsPrimaryKey. Two headers cannot share scn and refno and differ
		/// only in roc_no, unlike items, where roc_no is part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_roc_no", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string roc_no
		{
			get
			{
				return this._roc_no;
			}
			set
			{
				if ((this._roc_no != value))
				{
					this.Onroc_no_Changing(value);
					this.SendPropertyChanging();
					this._roc_no = value;
					this.SendPropertyChanged("roc_no");
					this.Onroc_no_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_destport", DbType="NVarChar(5)")]
		public string destport
		{
			get
			{
				return this._destport;
			}
			set
			{
				if ((this._destport != value))
				{
					this.Ondestport_Changing(value);
					this.SendPropertyChanging();
					this._destport = value;
					this.SendPropertyChanged("destport");
					this.Ondestport_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discport", DbType="NVarChar(5)")]
		public string discport
		{
			get
			{
				return this._discport;
			}
			set
			{
				if ((this._discport != value))
				{
					this.Ondiscport_Changing(value);
					this.SendPropertyChanging();
					this._discport = value;
					this.SendPropertyChanged("discport");
					this.Ondiscport_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_confirm_loaded", DbType="Bit")]
		public System.Nullable<bool> confirm_loaded
		{
			get
			{
				return this._confirm_loaded;
			}
			set
			{
				// Null, false and true are distinct here, so clearing the flag back to null also
				// raises both events.
				if ((this._confirm_loaded != value))
				{
					this.Onconfirm_loaded_Changing(value);
					this.SendPropertyChanging();
					this._confirm_loaded = value;
					this.SendPropertyChanged("confirm_loaded");
					this.Onconfirm_loaded_Changed();
				}
			}
		}
		
		/// <summary>
		/// The setter does not compare open_date with closing_date. Any ordering between the two
		/// dates is left to callers or the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_open_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> open_date
		{
			get
			{
				return this._open_date;
			}
			set
			{
				if ((this._open_date != value))
				{
					this.Onopen_date_Changing(value);
					this.SendPropertyChanging();
					this._open_date = value;
					this.SendPropertyChanged("open_date");
					this.Onopen_date_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_closing_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> closing_date
		{
			get
			{
				return this._closing_date;
			}
			set
			{
				if ((this._closing_date != value))
				{
					this.Onclosing_date_Changing(value);
					this.SendPropertyChanging();
					this._closing_date = value;
					this.SendPropertyChanged("closing_date");
					this.Onclosing_date_Changed();
				}
			}
		}
		
		/// <summary>
		/// Raised before each field write with the shared empty-name arguments. This lets LINQ to
		/// SQL change tracking see an edit before the old value is overwritten.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each write with the name string passed by the setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change notification. It does nothing when there are no
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call, because each call carries the name of the property
		/// being set.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
