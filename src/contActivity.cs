/*
 * Maps one row of the dbo.contActivities table as a LINQ to SQL entity, identified by cycleno, scn
 * and containerno together. Each mapped property keeps its value in the private field named by its
 * Storage setting. A setter acts only when the new value differs from the stored one: it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. A
 * DataContext tracking the object can use these two events to tell which rows need updating.
 */
namespace SolvoRio.BRINENOPortSys.Import_BaseClass {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	/// <summary>
	/// The Table attribute binds every Column-marked property below to this table, so a column's
	/// name defaults to its property name unless a Name is given.
	/// </summary>
	[Table(Name="dbo.contActivities")]
	public class contActivity : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners learn that some value is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cycleno;
		
		private string _scn;
		
		private string _containerno;
		
		private System.Nullable<System.DateTime> _date;
		
		private string _activity;
		
		private string _contStatus;
		
		private System.Nullable<int> _size;
		
		private string _operator;
		
		private string _shipAgent;
		
		private string _cylocation;
		
		private string _remark;
		
		private string _ContAgent;
		
		private string _contType;
		
		private System.Nullable<int> _width;
		
		private System.Nullable<int> _height;
		
		public contActivity() {
		}
		
		/// <summary>
		/// Three columns carry IsPrimaryKey, so they form one composite key and a row is identified
		/// only by all three values together; CanBeNull=false matches the NOT NULL column type.
		/// </summary>
		[Column(Storage="_cycleno", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cycleno {
			get {
				return this._cycleno;
			}
			set {
				// String != compares contents, so assigning the value already held raises no
				// events. For example, setting cycleno to its current text leaves listeners
				// unnotified.
				if ((this._cycleno != value)) {
					this.SendPropertyChanging();
					this._cycleno = value;
					this.SendPropertyChanged("cycleno");
				}
			}
		}
		
		[Column(Storage="_scn", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string scn {
			get {
				return this._scn;
			}
			set {
				if ((this._scn != value)) {
					this.SendPropertyChanging();
					this._scn = value;
					this.SendPropertyChanged("scn");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 17 characters, unlike the other two key columns, which hold at
		/// most 10.
		/// </summary>
		[Column(Storage="_containerno", DbType="NVarChar(17) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string containerno {
			get {
				return this._containerno;
			}
			set {
				if ((this._containerno != value)) {
					this.SendPropertyChanging();
					this._containerno = value;
					this.SendPropertyChanged("containerno");
				}
			}
		}
		
		[Column(Storage="_date", DbType="DateTime")]
		public System.Nullable<System.DateTime> date {
			get {
				return this._date;
			}
			set {
				// Nullable comparison treats two nulls as equal and null against a date as
				// different, so clearing a set date raises both events while re-clearing an empty
				// one raises none.
				if ((this._date != value)) {
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		[Column(Storage="_activity", DbType="NVarChar(3)")]
		public string activity {
			get {
				return this._activity;
			}
			set {
				if ((this._activity != value)) {
					this.SendPropertyChanging();
					this._activity = value;
					this.SendPropertyChanged("activity");
				}
			}
		}
		
		[Column(Storage="_contStatus", DbType="NVarChar(3)")]
		public string contStatus {
			get {
				return this._contStatus;
			}
			set {
				if ((this._contStatus != value)) {
					this.SendPropertyChanging();
					this._contStatus = value;
					this.SendPropertyChanged("contStatus");
				}
			}
		}
		
		[Column(Storage="_size", DbType="Int")]
		public System.Nullable<int> size {
			get {
				return this._size;
			}
			set {
				if ((this._size != value)) {
					this.SendPropertyChanging();
					this._size = value;
					this.SendPropertyChanged("size");
				}
			}
		}
		
		[Column(Name="operator", Storage="_operator", DbType="NVarChar(10)")]
		public string @operator {
			get {
				return this._operator;
			}
			set {
				if ((this._operator != value)) {
					this.SendPropertyChanging();
					this._operator = value;
					this.SendPropertyChanged("operator");
				}
			}
		}
		
		[Column(Storage="_shipAgent", DbType="NVarChar(10)")]
		public string shipAgent {
			get {
				return this._shipAgent;
			}
			set {
				if ((this._shipAgent != value)) {
					this.SendPropertyChanging();
					this._shipAgent = value;
					this.SendPropertyChanged("shipAgent");
				}
			}
		}
		
		[Column(Storage="_cylocation", DbType="NVarChar(10)")]
		public string cylocation {
			get {
				return this._cylocation;
			}
			set {
				if ((this._cylocation != value)) {
					this.SendPropertyChanging();
					this._cylocation = value;
					this.SendPropertyChanged("cylocation");
				}
			}
		}
		
		[Column(Storage="_remark", DbType="NVarChar(200)")]
		public string remark {
			get {
				return this._remark;
			}
			set {
				if ((this._remark != value)) {
					this.SendPropertyChanging();
					this._remark = value;
					this.SendPropertyChanged("remark");
				}
			}
		}
		
		[Column(Storage="_ContAgent", DbType="NVarChar(10)")]
		public string ContAgent {
			get {
				return this._ContAgent;
			}
			set {
				if ((this._ContAgent != value)) {
					this.SendPropertyChanging();
					this._ContAgent = value;
					this.SendPropertyChanged("ContAgent");
				}
			}
		}
		
		[Column(Storage="_contType", DbType="NVarChar(10)")]
		public string contType {
			get {
				return this._contType;
			}
			set {
				if ((this._contType != value)) {
					this.SendPropertyChanging();
					this._contType = value;
					this.SendPropertyChanged("contType");
				}
			}
		}
		
		[Column(Storage="_width", DbType="Int")]
		public System.Nullable<int> width {
			get {
				return this._width;
			}
			set {
				if ((this._width != value)) {
					this.SendPropertyChanging();
					this._width = value;
					this.SendPropertyChanged("width");
				}
			}
		}
		
		[Column(Storage="_height", DbType="Int")]
		public System.Nullable<int> height {
			get {
				return this._height;
			}
			set {
				if ((this._height != value)) {
					this.SendPropertyChanging();
					this._height = value;
					this.SendPropertyChanged("height");
				}
			}
		}
		
		/// <summary>
		/// Both events are null until a listener subscribes; the two Send methods check for that
		/// before raising them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the field is written, so listeners still see the old value in place; with no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new event args that carry the property name,
		/// so listeners can tell which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
