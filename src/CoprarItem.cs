#pragma warning disable 1591

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CoprarItem")]
	public partial class CoprarItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property. PropertyChanging is always raised with this
		/// one argument object, whose property name is empty, so listeners learn that some column
		/// is about to change but not which one. No new argument object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _scn;
		
		private string _refno;
		
		private string _containerno;
		
		private string _loadport;
		
		private string _discport;
		
		private string _destport;
		
		/// <summary>
		/// Nullable, so a NULL column round-trips as null rather than 0. Decimal(20,4) keeps four
		/// places after the point and at most sixteen digits before it (20 minus 4).
		/// </summary>
		private System.Nullable<decimal> _gross_weight;
		
		private string _gross_weight_unit;
		
		private string _seal_no;
		
		private string _goods_desc;
		
		private string _consignee;
		
		private string _consignee_name;
		
		private string _cont_status;
		
		private string _cont_type;
		
		private string _cont_size;
		
		private string _hs_code;
		
		private string _roc_no;
		
		private System.Nullable<bool> _confirm_loaded;
		
		private string _remark;
		
		/// <summary>
		/// The key member that is not marked as database-generated. Whatever value it holds when
		/// the row is written is what gets stored, and a fresh instance holds 0.
		/// </summary>
		private long _id;
		
		private System.Nullable<bool> _transhipment;
		
		/// <summary>
		/// Decimal(18,4) allows at most fourteen digits before the point (18 minus 4) and four
		/// after it. A NULL column reads back as null rather than zero.
		/// </summary>
		private System.Nullable<decimal> _temperature;
		
		private System.Nullable<bool> _stuffing;
		
		private System.Nullable<bool> _restow;
		
		private string _operator;
		
		private System.Nullable<bool> _isDG;
		
		private string _imo;
		
		private string _unno;
		
		private System.Nullable<bool> _fumigation;
		
		private System.Nullable<bool> _customs;
		
		private System.Nullable<bool> _refer;
		
		private string _BLNo;
		
		private string _trx_type;

		private string _DG_Remark;

		private string _dg_class;

		private string _ISO_CTType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods have no body here. When no other part of the partial class
		/// implements one, each call to it in the constructor and setters does nothing, and its
		/// argument expression is not evaluated.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one.
		/// Each Changed hook takes no argument and runs after the field write and both events.
		/// </summary>
		partial void Onscn_Changing(string value);
		partial void Onscn_Changed();
		partial void Onrefno_Changing(string value);
		partial void Onrefno_Changed();
		partial void Oncontainerno_Changing(string value);
		partial void Oncontainerno_Changed();
		partial void Onloadport_Changing(string value);
		partial void Onloadport_Changed();
		partial void Ondiscport_Changing(string value);
		partial void Ondiscport_Changed();
		partial void Ondestport_Changing(string value);
		partial void Ondestport_Changed();
		partial void Ongross_weight_Changing(System.Nullable<decimal> value);
		partial void Ongross_weight_Changed();
		partial void Ongross_weight_unit_Changing(string value);
		partial void Ongross_weight_unit_Changed();
		partial void Onseal_no_Changing(string value);
		partial void Onseal_no_Changed();
		partial void Ongoods_desc_Changing(string value);
		partial void Ongoods_desc_Changed();
		partial void Onconsignee_Changing(string value);
		partial void Onconsignee_Changed();
		partial void Onconsignee_name_Changing(string value);
		partial void Onconsignee_name_Changed();
		partial void Oncont_status_Changing(string value);
		partial void Oncont_status_Changed();
		partial void Oncont_type_Changing(string value);
		partial void Oncont_type_Changed();
		partial void Oncont_size_Changing(string value);
		partial void Oncont_size_Changed();
		partial void Onhs_code_Changing(string value);
		partial void Onhs_code_Changed();
		partial void Onroc_no_Changing(string value);
		partial void Onroc_no_Changed();
		partial void Onconfirm_loaded_Changing(System.Nullable<bool> value);
		partial void Onconfirm_loaded_Changed();
		partial void Onremark_Changing(string value);
		partial void Onremark_Changed();
		partial void Onid_Changing(long value);
		partial void Onid_Changed();
		partial void Ontranshipment_Changing(System.Nullable<bool> value);
		partial void Ontranshipment_Changed();
		partial void Ontemperature_Changing(System.Nullable<decimal> value);
		partial void Ontemperature_Changed();
		partial void Onstuffing_Changing(System.Nullable<bool> value);
		partial void Onstuffing_Changed();
		partial void Onrestow_Changing(System.Nullable<bool> value);
		partial void Onrestow_Changed();
		partial void Onoperator_Changing(string value);
		partial void Onoperator_Changed();
		partial void OnisDG_Changing(System.Nullable<bool> value);
		partial void OnisDG_Changed();
		partial void Onimo_Changing(string value);
		partial void Onimo_Changed();
		partial void Onunno_Changing(string value);
		partial void Onunno_Changed();
		partial void Onfumigation_Changing(System.Nullable<bool> value);
		partial void Onfumigation_Changed();
		partial void Oncustoms_Changing(System.Nullable<bool> value);
		partial void Oncustoms_Changed();
		partial void Onrefer_Changing(System.Nullable<bool> value);
		partial void Onrefer_Changed();
		partial void OnBLNo_Changing(string value);
		partial void OnBLNo_Changed();
		partial void Ontrx_type_Changing(string value);
		partial void Ontrx_type_Changed();
		partial void OnDG_Remark_Changing(string value);
		partial void OnDG_Remark_Changed();
		partial void Ondg_class_Changing(string value);
		partial void Ondg_class_Changed();
		partial void OnISO_CTType_Changing(string value);
		partial void OnISO_CTType_Changed();
		#endregion
		
		/// <summary>
		/// Sets no fields itself and only gives an OnCreated implementation a chance to set
		/// defaults. Without one, every string and nullable starts as null and id starts as 0,
		/// including the NOT NULL key columns.
		/// </summary>
		public CoprarItem()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey appears on scn, refno, roc_no and id, so LINQ to SQL identifies a row by
		/// all four values together. Two items that share scn, refno and roc_no are still distinct
		/// rows when their id values differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_scn", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string scn
		{
			get
			{
				return this._scn;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string from a
				// different instance raises nothing. A case change such as "ABC" to "abc", or
				// going from null to the empty string, counts as a change and runs the full
				// sequence.
				if ((this._scn != value))
				{
					// Order matters. The hook and PropertyChanging run before the write, so their
					// handlers still see the old value in the field. PropertyChanged and the
					// Changed hook run after it, so they see the new one.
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
		
		/// <summary>
		/// NOT NULL and CanBeNull=false describe the column only. The setter accepts null and does
		/// not check the 17-character limit, so a violation shows up only when the database
		/// receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false)]
		public string containerno
		{
			get
			{
				return this._containerno;
			}
			set
			{
				if ((this._containerno != value))
				{
					this.Oncontainerno_Changing(value);
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
					this.Oncontainerno_Changed();
				}
			}
		}
		
		/// <summary>
		/// The port columns here and in the next two properties hold at most five characters. The
		/// setter passes longer strings through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loadport", DbType="NVarChar(5)")]
		public string loadport
		{
			get
			{
				return this._loadport;
			}
			set
			{
				if ((this._loadport != value))
				{
					this.Onloadport_Changing(value);
					this.SendPropertyChanging();
					this._loadport = value;
					this.SendPropertyChanged("loadport");
					this.Onloadport_Changed();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gross_weight", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> gross_weight
		{
			get
			{
				return this._gross_weight;
			}
			set
			{
				// The lifted != on Nullable<decimal> treats null and any number as different and
				// compares numbers by value. Replacing 1.0 with 1.00 is therefore not a change and
				// raises no events, even though the scale differs.
				if ((this._gross_weight != value))
				{
					this.Ongross_weight_Changing(value);
					this.SendPropertyChanging();
					this._gross_weight = value;
					this.SendPropertyChanged("gross_weight");
					this.Ongross_weight_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gross_weight_unit", DbType="NVarChar(3)")]
		public string gross_weight_unit
		{
			get
			{
				return this._gross_weight_unit;
			}
			set
			{
				if ((this._gross_weight_unit != value))
				{
					this.Ongross_weight_unit_Changing(value);
					this.SendPropertyChanging();
					this._gross_weight_unit = value;
					this.SendPropertyChanged("gross_weight_unit");
					this.Ongross_weight_unit_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seal_no", DbType="NVarChar(30)")]
		public string seal_no
		{
			get
			{
				return this._seal_no;
			}
			set
			{
				if ((this._seal_no != value))
				{
					this.Onseal_no_Changing(value);
					this.SendPropertyChanging();
					this._seal_no = value;
					this.SendPropertyChanged("seal_no");
					this.Onseal_no_Changed();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of LINQ to SQL's optimistic concurrency
		/// comparison, so a difference in this column alone does not produce a change conflict on
		/// submit. remark and DG_Remark carry the same setting, while the other columns use the
		/// default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goods_desc", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string goods_desc
		{
			get
			{
				return this._goods_desc;
			}
			set
			{
				if ((this._goods_desc != value))
				{
					this.Ongoods_desc_Changing(value);
					this.SendPropertyChanging();
					this._goods_desc = value;
					this.SendPropertyChanged("goods_desc");
					this.Ongoods_desc_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_consignee", DbType="NVarChar(20)")]
		public string consignee
		{
			get
			{
				return this._consignee;
			}
			set
			{
				if ((this._consignee != value))
				{
					this.Onconsignee_Changing(value);
					this.SendPropertyChanging();
					this._consignee = value;
					this.SendPropertyChanged("consignee");
					this.Onconsignee_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_consignee_name", DbType="NVarChar(50)")]
		public string consignee_name
		{
			get
			{
				return this._consignee_name;
			}
			set
			{
				if ((this._consignee_name != value))
				{
					this.Onconsignee_name_Changing(value);
					this.SendPropertyChanging();
					this._consignee_name = value;
					this.SendPropertyChanged("consignee_name");
					this.Onconsignee_name_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cont_status", DbType="NVarChar(3)")]
		public string cont_status
		{
			get
			{
				return this._cont_status;
			}
			set
			{
				if ((this._cont_status != value))
				{
					this.Oncont_status_Changing(value);
					this.SendPropertyChanging();
					this._cont_status = value;
					this.SendPropertyChanged("cont_status");
					this.Oncont_status_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cont_type", DbType="NVarChar(10)")]
		public string cont_type
		{
			get
			{
				return this._cont_type;
			}
			set
			{
				if ((this._cont_type != value))
				{
					this.Oncont_type_Changing(value);
					this.SendPropertyChanging();
					this._cont_type = value;
					this.SendPropertyChanged("cont_type");
					this.Oncont_type_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cont_size", DbType="NVarChar(3)")]
		public string cont_size
		{
			get
			{
				return this._cont_size;
			}
			set
			{
				if ((this._cont_size != value))
				{
					this.Oncont_size_Changing(value);
					this.SendPropertyChanging();
					this._cont_size = value;
					this.SendPropertyChanged("cont_size");
					this.Oncont_size_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hs_code", DbType="NVarChar(20)")]
		public string hs_code
		{
			get
			{
				return this._hs_code;
			}
			set
			{
				if ((this._hs_code != value))
				{
					this.Onhs_code_Changing(value);
					this.SendPropertyChanging();
					this._hs_code = value;
					this.SendPropertyChanged("hs_code");
					this.Onhs_code_Changed();
				}
			}
		}
		
		/// <summary>
		/// The third key member. In the header table a same-named column is required but not part
		/// of the key; here it takes part in row identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_roc_no", DbType="NVarChar(35) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_confirm_loaded", DbType="Bit")]
		public System.Nullable<bool> confirm_loaded
		{
			get
			{
				return this._confirm_loaded;
			}
			set
			{
				// For Nullable<bool>, null, false and true are all distinct, so moving from null
				// to false counts as a change and raises both events.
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
		/// The only non-string key member. Because it is not database-generated, the caller must
		/// assign it before insert to tell apart rows that share scn, refno and roc_no.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				// long is not nullable, so this is a plain value test. An item whose id was never
				// assigned holds 0, and setting it to 0 raises nothing.
				if ((this._id != value))
				{
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transhipment", DbType="Bit")]
		public System.Nullable<bool> transhipment
		{
			get
			{
				return this._transhipment;
			}
			set
			{
				if ((this._transhipment != value))
				{
					this.Ontranshipment_Changing(value);
					this.SendPropertyChanging();
					this._transhipment = value;
					this.SendPropertyChanged("transhipment");
					this.Ontranshipment_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temperature", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> temperature
		{
			get
			{
				return this._temperature;
			}
			set
			{
				if ((this._temperature != value))
				{
					this.Ontemperature_Changing(value);
					this.SendPropertyChanging();
					this._temperature = value;
					this.SendPropertyChanged("temperature");
					this.Ontemperature_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stuffing", DbType="Bit")]
		public System.Nullable<bool> stuffing
		{
			get
			{
				return this._stuffing;
			}
			set
			{
				if ((this._stuffing != value))
				{
					this.Onstuffing_Changing(value);
					this.SendPropertyChanging();
					this._stuffing = value;
					this.SendPropertyChanged("stuffing");
					this.Onstuffing_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_restow", DbType="Bit")]
		public System.Nullable<bool> restow
		{
			get
			{
				return this._restow;
			}
			set
			{
				if ((this._restow != value))
				{
					this.Onrestow_Changing(value);
					this.SendPropertyChanging();
					this._restow = value;
					this.SendPropertyChanged("restow");
					this.Onrestow_Changed();
				}
			}
		}
		
		/// <summary>
		/// The property needs the @ prefix because operator is a C# keyword. Name="operator" states
		/// the column name explicitly, while Storage still points at _operator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="operator", Storage="_operator", DbType="NVarChar(10)")]
		public string @operator
		{
			get
			{
				return this._operator;
			}
			set
			{
				if ((this._operator != value))
				{
					this.Onoperator_Changing(value);
					this.SendPropertyChanging();
					this._operator = value;
					this.SendPropertyChanged("@operator");
					this.Onoperator_Changed();
				}
			}
		}
		
		/// <summary>
		/// Like the other Bit columns in this class, isDG maps to Nullable&lt;bool&gt;, so a NULL
		/// column stays separate from 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDG", DbType="Bit")]
		public System.Nullable<bool> isDG
		{
			get
			{
				return this._isDG;
			}
			set
			{
				if ((this._isDG != value))
				{
					this.OnisDG_Changing(value);
					this.SendPropertyChanging();
					this._isDG = value;
					this.SendPropertyChanged("isDG");
					this.OnisDG_Changed();
				}
			}
		}
		
		/// <summary>
		/// imo and unno are NVarChar(20) and independent of isDG. The class does not tie them
		/// together, so any of the three may be set without the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imo", DbType="NVarChar(20)")]
		public string imo
		{
			get
			{
				return this._imo;
			}
			set
			{
				if ((this._imo != value))
				{
					this.Onimo_Changing(value);
					this.SendPropertyChanging();
					this._imo = value;
					this.SendPropertyChanged("imo");
					this.Onimo_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unno", DbType="NVarChar(20)")]
		public string unno
		{
			get
			{
				return this._unno;
			}
			set
			{
				if ((this._unno != value))
				{
					this.Onunno_Changing(value);
					this.SendPropertyChanging();
					this._unno = value;
					this.SendPropertyChanged("unno");
					this.Onunno_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fumigation", DbType="Bit")]
		public System.Nullable<bool> fumigation
		{
			get
			{
				return this._fumigation;
			}
			set
			{
				if ((this._fumigation != value))
				{
					this.Onfumigation_Changing(value);
					this.SendPropertyChanging();
					this._fumigation = value;
					this.SendPropertyChanged("fumigation");
					this.Onfumigation_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customs", DbType="Bit")]
		public System.Nullable<bool> customs
		{
			get
			{
				return this._customs;
			}
			set
			{
				if ((this._customs != value))
				{
					this.Oncustoms_Changing(value);
					this.SendPropertyChanging();
					this._customs = value;
					this.SendPropertyChanged("customs");
					this.Oncustoms_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_refer", DbType="Bit")]
		public System.Nullable<bool> refer
		{
			get
			{
				return this._refer;
			}
			set
			{
				if ((this._refer != value))
				{
					this.Onrefer_Changing(value);
					this.SendPropertyChanging();
					this._refer = value;
					this.SendPropertyChanged("refer");
					this.Onrefer_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BLNo", DbType="NVarChar(35)")]
		public string BLNo
		{
			get
			{
				return this._BLNo;
			}
			set
			{
				if ((this._BLNo != value))
				{
					this.OnBLNo_Changing(value);
					this.SendPropertyChanging();
					this._BLNo = value;
					this.SendPropertyChanged("BLNo");
					this.OnBLNo_Changed();
				}
			}
		}
		
		/// <summary>
		/// Same name, type and length as trx_type in Web_CoprarHdr. No association is declared
		/// between the two classes, so any link goes through matching values in queries.
		/// </summary>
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

		/// <summary>
		/// NText with UpdateCheck.Never, like goods_desc and remark, so it is not part of the
		/// concurrency comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DG_Remark", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string DG_Remark
		{
			get
			{
				return this._DG_Remark;
			}
			set
			{
				if ((this._DG_Remark != value))
				{
					this.OnDG_Remark_Changing(value);
					this.SendPropertyChanging();
					this._DG_Remark = value;
					this.SendPropertyChanged("DG_Remark");
					this.OnDG_Remark_Changed();
				}
			}
		}

		/// <summary>
		/// dg_class holds at most two characters in the column. Longer strings pass through this
		/// setter unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dg_class", DbType="NVarChar(2)")]
		public string dg_class
		{
			get
			{
				return this._dg_class;
			}
			set
			{
				if ((this._dg_class != value))
				{
					this.Ondg_class_Changing(value);
					this.SendPropertyChanging();
					this._dg_class = value;
					this.SendPropertyChanged("dg_class");
					this.Ondg_class_Changed();
				}
			}
		}

		/// <summary>
		/// ISO_CTType is limited to four characters and is stored separately from cont_type and
		/// cont_size. Setting one does not update the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO_CTType", DbType="NVarChar(4)")]
		public string ISO_CTType
		{
			get
			{
				return this._ISO_CTType;
			}
			set
			{
				if ((this._ISO_CTType != value))
				{
					this.OnISO_CTType_Changing(value);
					this.SendPropertyChanging();
					this._ISO_CTType = value;
					this.SendPropertyChanged("ISO_CTType");
					this.OnISO_CTType_Changed();
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter before the field is overwritten, always with the shared
		/// empty-name arguments. Implementing INotifyPropertyChanging lets LINQ to SQL change
		/// tracking learn of an edit before the old value is lost.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the write with the name string passed by the setter, so a handler reading
		/// the property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how notification happens. The subscriber check
		/// means an instance with no listeners pays only a null test per set.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on every call, because each
		/// one carries the name string given by the calling setter.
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
