#pragma warning disable 1591

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImportItem")]
	public class ImportItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _refno;

		private string _scn;

		private string _inwardno;

		private string _cycleno;

		private string _hblno;

		private string _containerno;

		private string _contStatus;

		private string _Operator;

		private string _contAgent;

		private string _importer;

		private System.Nullable<int> _size;

		private string _contType;

		private System.Nullable<int> _width;

		private System.Nullable<int> _height;

		private System.Nullable<double> _tonnage;

		private System.Nullable<bool> _transhipment;

		private System.Nullable<bool> _restow;

		private System.Nullable<bool> _custom;

		private string _dgclass;

		private string _imo;

		private string _unno;

		private System.Nullable<double> _temperature;

		private string _planLocation;

		private string _physicalRight;

		private string _physicalLeft;

		private string _cylocation;

		private System.Nullable<System.DateTime> _dateInCY;

		private System.Nullable<bool> _shortOut;

		private string _reason;

		private System.Nullable<bool> _unloaded;

		private System.Nullable<System.DateTime> _unloadon;

		private string _shiptow;

		private string _stowage;

		private System.Nullable<int> _disc_seq;

		private System.Nullable<bool> _wicpicked;

		private System.Nullable<bool> _cicpicked;

		private System.Nullable<bool> _Cancel;

		private System.Nullable<bool> _EDIgenerated;

		private System.Nullable<System.DateTime> _GenerateDate;

		private string _EDIFileName;

		private string _CustomK1No;

		private string _K4_RegNo;

		private string _BL_No;

		private string _EMS_BLNo;

		public ImportItem()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_refno", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._refno = value;
					this.SendPropertyChanged("refno");
				}
			}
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
				if ((this._scn != value))
				{
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inwardno", DbType="NVarChar(10)")]
		public string inwardno
		{
			get
			{
				return this._inwardno;
			}
			set
			{
				if ((this._inwardno != value))
				{
					this.SendPropertyChanging();
					this._inwardno = value;
					this.SendPropertyChanged("inwardno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cycleno", DbType="NVarChar(10)")]
		public string cycleno
		{
			get
			{
				return this._cycleno;
			}
			set
			{
				if ((this._cycleno != value))
				{
					this.SendPropertyChanging();
					this._cycleno = value;
					this.SendPropertyChanged("cycleno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hblno", DbType="NVarChar(30)")]
		public string hblno
		{
			get
			{
				return this._hblno;
			}
			set
			{
				if ((this._hblno != value))
				{
					this.SendPropertyChanging();
					this._hblno = value;
					this.SendPropertyChanged("hblno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contStatus", DbType="NVarChar(3)")]
		public string contStatus
		{
			get
			{
				return this._contStatus;
			}
			set
			{
				if ((this._contStatus != value))
				{
					this.SendPropertyChanging();
					this._contStatus = value;
					this.SendPropertyChanged("contStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="NVarChar(10)")]
		public string Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contAgent", DbType="NVarChar(10)")]
		public string contAgent
		{
			get
			{
				return this._contAgent;
			}
			set
			{
				if ((this._contAgent != value))
				{
					this.SendPropertyChanging();
					this._contAgent = value;
					this.SendPropertyChanged("contAgent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_importer", DbType="NVarChar(50)")]
		public string importer
		{
			get
			{
				return this._importer;
			}
			set
			{
				if ((this._importer != value))
				{
					this.SendPropertyChanging();
					this._importer = value;
					this.SendPropertyChanged("importer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="Int")]
		public System.Nullable<int> size
		{
			get
			{
				return this._size;
			}
			set
			{
				if ((this._size != value))
				{
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contType", DbType="NVarChar(6)")]
		public string contType
		{
			get
			{
				return this._contType;
			}
			set
			{
				if ((this._contType != value))
				{
					this.SendPropertyChanging();
					this._contType = value;
					this.SendPropertyChanged("contType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_width", DbType="Int")]
		public System.Nullable<int> width
		{
			get
			{
				return this._width;
			}
			set
			{
				if ((this._width != value))
				{
					this.SendPropertyChanging();
					this._width = value;
					this.SendPropertyChanged("width");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_height", DbType="Int")]
		public System.Nullable<int> height
		{
			get
			{
				return this._height;
			}
			set
			{
				if ((this._height != value))
				{
					this.SendPropertyChanging();
					this._height = value;
					this.SendPropertyChanged("height");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tonnage", DbType="Float")]
		public System.Nullable<double> tonnage
		{
			get
			{
				return this._tonnage;
			}
			set
			{
				if ((this._tonnage != value))
				{
					this.SendPropertyChanging();
					this._tonnage = value;
					this.SendPropertyChanged("tonnage");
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
					this.SendPropertyChanging();
					this._transhipment = value;
					this.SendPropertyChanged("transhipment");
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
					this.SendPropertyChanging();
					this._restow = value;
					this.SendPropertyChanged("restow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_custom", DbType="Bit")]
		public System.Nullable<bool> custom
		{
			get
			{
				return this._custom;
			}
			set
			{
				if ((this._custom != value))
				{
					this.SendPropertyChanging();
					this._custom = value;
					this.SendPropertyChanged("custom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dgclass", DbType="NVarChar(2)")]
		public string dgclass
		{
			get
			{
				return this._dgclass;
			}
			set
			{
				if ((this._dgclass != value))
				{
					this.SendPropertyChanging();
					this._dgclass = value;
					this.SendPropertyChanged("dgclass");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._imo = value;
					this.SendPropertyChanged("imo");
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
					this.SendPropertyChanging();
					this._unno = value;
					this.SendPropertyChanged("unno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temperature", DbType="Float")]
		public System.Nullable<double> temperature
		{
			get
			{
				return this._temperature;
			}
			set
			{
				if ((this._temperature != value))
				{
					this.SendPropertyChanging();
					this._temperature = value;
					this.SendPropertyChanged("temperature");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_planLocation", DbType="NVarChar(10)")]
		public string planLocation
		{
			get
			{
				return this._planLocation;
			}
			set
			{
				if ((this._planLocation != value))
				{
					this.SendPropertyChanging();
					this._planLocation = value;
					this.SendPropertyChanged("planLocation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_physicalRight", DbType="NVarChar(10)")]
		public string physicalRight
		{
			get
			{
				return this._physicalRight;
			}
			set
			{
				if ((this._physicalRight != value))
				{
					this.SendPropertyChanging();
					this._physicalRight = value;
					this.SendPropertyChanged("physicalRight");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_physicalLeft", DbType="NVarChar(10)")]
		public string physicalLeft
		{
			get
			{
				return this._physicalLeft;
			}
			set
			{
				if ((this._physicalLeft != value))
				{
					this.SendPropertyChanging();
					this._physicalLeft = value;
					this.SendPropertyChanged("physicalLeft");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cylocation", DbType="NVarChar(10)")]
		public string cylocation
		{
			get
			{
				return this._cylocation;
			}
			set
			{
				if ((this._cylocation != value))
				{
					this.SendPropertyChanging();
					this._cylocation = value;
					this.SendPropertyChanged("cylocation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateInCY", DbType="DateTime")]
		public System.Nullable<System.DateTime> dateInCY
		{
			get
			{
				return this._dateInCY;
			}
			set
			{
				if ((this._dateInCY != value))
				{
					this.SendPropertyChanging();
					this._dateInCY = value;
					this.SendPropertyChanged("dateInCY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shortOut", DbType="Bit")]
		public System.Nullable<bool> shortOut
		{
			get
			{
				return this._shortOut;
			}
			set
			{
				if ((this._shortOut != value))
				{
					this.SendPropertyChanging();
					this._shortOut = value;
					this.SendPropertyChanged("shortOut");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reason", DbType="NVarChar(100)")]
		public string reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				if ((this._reason != value))
				{
					this.SendPropertyChanging();
					this._reason = value;
					this.SendPropertyChanged("reason");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unloaded", DbType="Bit")]
		public System.Nullable<bool> unloaded
		{
			get
			{
				return this._unloaded;
			}
			set
			{
				if ((this._unloaded != value))
				{
					this.SendPropertyChanging();
					this._unloaded = value;
					this.SendPropertyChanged("unloaded");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unloadon", DbType="DateTime")]
		public System.Nullable<System.DateTime> unloadon
		{
			get
			{
				return this._unloadon;
			}
			set
			{
				if ((this._unloadon != value))
				{
					this.SendPropertyChanging();
					this._unloadon = value;
					this.SendPropertyChanged("unloadon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shiptow", DbType="NVarChar(20)")]
		public string shiptow
		{
			get
			{
				return this._shiptow;
			}
			set
			{
				if ((this._shiptow != value))
				{
					this.SendPropertyChanging();
					this._shiptow = value;
					this.SendPropertyChanged("shiptow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stowage", DbType="NVarChar(20)")]
		public string stowage
		{
			get
			{
				return this._stowage;
			}
			set
			{
				if ((this._stowage != value))
				{
					this.SendPropertyChanging();
					this._stowage = value;
					this.SendPropertyChanged("stowage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_disc_seq", DbType="Int")]
		public System.Nullable<int> disc_seq
		{
			get
			{
				return this._disc_seq;
			}
			set
			{
				if ((this._disc_seq != value))
				{
					this.SendPropertyChanging();
					this._disc_seq = value;
					this.SendPropertyChanged("disc_seq");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wicpicked", DbType="Bit")]
		public System.Nullable<bool> wicpicked
		{
			get
			{
				return this._wicpicked;
			}
			set
			{
				if ((this._wicpicked != value))
				{
					this.SendPropertyChanging();
					this._wicpicked = value;
					this.SendPropertyChanged("wicpicked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cicpicked", DbType="Bit")]
		public System.Nullable<bool> cicpicked
		{
			get
			{
				return this._cicpicked;
			}
			set
			{
				if ((this._cicpicked != value))
				{
					this.SendPropertyChanging();
					this._cicpicked = value;
					this.SendPropertyChanged("cicpicked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel", DbType="Bit")]
		public System.Nullable<bool> Cancel
		{
			get
			{
				return this._Cancel;
			}
			set
			{
				if ((this._Cancel != value))
				{
					this.SendPropertyChanging();
					this._Cancel = value;
					this.SendPropertyChanged("Cancel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIgenerated", DbType="Bit")]
		public System.Nullable<bool> EDIgenerated
		{
			get
			{
				return this._EDIgenerated;
			}
			set
			{
				if ((this._EDIgenerated != value))
				{
					this.SendPropertyChanging();
					this._EDIgenerated = value;
					this.SendPropertyChanged("EDIgenerated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenerateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> GenerateDate
		{
			get
			{
				return this._GenerateDate;
			}
			set
			{
				if ((this._GenerateDate != value))
				{
					this.SendPropertyChanging();
					this._GenerateDate = value;
					this.SendPropertyChanged("GenerateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDIFileName", DbType="NVarChar(35)")]
		public string EDIFileName
		{
			get
			{
				return this._EDIFileName;
			}
			set
			{
				if ((this._EDIFileName != value))
				{
					this.SendPropertyChanging();
					this._EDIFileName = value;
					this.SendPropertyChanged("EDIFileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomK1No", DbType="NVarChar(35)")]
		public string CustomK1No
		{
			get
			{
				return this._CustomK1No;
			}
			set
			{
				if ((this._CustomK1No != value))
				{
					this.SendPropertyChanging();
					this._CustomK1No = value;
					this.SendPropertyChanged("CustomK1No");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K4_RegNo", DbType="NVarChar(35)")]
		public string K4_RegNo
		{
			get
			{
				return this._K4_RegNo;
			}
			set
			{
				if ((this._K4_RegNo != value))
				{
					this.SendPropertyChanging();
					this._K4_RegNo = value;
					this.SendPropertyChanged("K4_RegNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BL_No", DbType="NVarChar(20)")]
		public string BL_No
		{
			get
			{
				return this._BL_No;
			}
			set
			{
				if ((this._BL_No != value))
				{
					this.SendPropertyChanging();
					this._BL_No = value;
					this.SendPropertyChanged("BL_No");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMS_BLNo", DbType="NVarChar(20)")]
		public string EMS_BLNo
		{
			get
			{
				return this._EMS_BLNo;
			}
			set
			{
				if ((this._EMS_BLNo != value))
				{
					this.SendPropertyChanging();
					this._EMS_BLNo = value;
					this.SendPropertyChanged("EMS_BLNo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomsRelease_Hold")]
	public class CustomsRelease_Hold : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _scn;

		private string _masterbl;

		private string _containerno;

		private System.Nullable<int> _size;

		private string _type;

		private string _contStatus;

		private string _sealno;

		private string _remark;

		private string _updated_by;

		private System.Nullable<System.DateTime> _updated_date;

		private string _status;

		public CustomsRelease_Hold()
		{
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
				if ((this._scn != value))
				{
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_masterbl", DbType="NVarChar(30)")]
		public string masterbl
		{
			get
			{
				return this._masterbl;
			}
			set
			{
				if ((this._masterbl != value))
				{
					this.SendPropertyChanging();
					this._masterbl = value;
					this.SendPropertyChanged("masterbl");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_size", DbType="Int")]
		public System.Nullable<int> size
		{
			get
			{
				return this._size;
			}
			set
			{
				if ((this._size != value))
				{
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="NVarChar(10)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contStatus", DbType="NVarChar(3)")]
		public string contStatus
		{
			get
			{
				return this._contStatus;
			}
			set
			{
				if ((this._contStatus != value))
				{
					this.SendPropertyChanging();
					this._contStatus = value;
					this.SendPropertyChanged("contStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sealno", DbType="NVarChar(50)")]
		public string sealno
		{
			get
			{
				return this._sealno;
			}
			set
			{
				if ((this._sealno != value))
				{
					this.SendPropertyChanging();
					this._sealno = value;
					this.SendPropertyChanged("sealno");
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
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updated_by", DbType="NVarChar(35)")]
		public string updated_by
		{
			get
			{
				return this._updated_by;
			}
			set
			{
				if ((this._updated_by != value))
				{
					this.SendPropertyChanging();
					this._updated_by = value;
					this.SendPropertyChanged("updated_by");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updated_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> updated_date
		{
			get
			{
				return this._updated_date;
			}
			set
			{
				if ((this._updated_date != value))
				{
					this.SendPropertyChanging();
					this._updated_date = value;
					this.SendPropertyChanged("updated_date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="NVarChar(2)")]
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
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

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
