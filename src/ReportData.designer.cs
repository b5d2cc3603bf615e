#pragma warning disable 1591

namespace ReportDataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DBReport")]
	public partial class ReportingDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public ReportingDataContext() : 
				base(global::ReportDataAccess.Properties.Settings.Default.DBReportConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ReportingDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<server_availability> server_availabilities
		{
			get
			{
				return this.GetTable<server_availability>();
			}
		}
		
		public System.Data.Linq.Table<system_information> system_informations
		{
			get
			{
				return this.GetTable<system_information>();
			}
		}
		
		public System.Data.Linq.Table<server_monitoring> server_monitorings
		{
			get
			{
				return this.GetTable<server_monitoring>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.server_availability")]
	public partial class server_availability : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;

		private System.Nullable<int> _monitoring_id;
		
		private string _server_type;
		
		private string _server_status;
		
		private EntityRef<server_monitoring> _server_monitoring;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onmonitoring_idChanging(System.Nullable<int> value);
    partial void Onmonitoring_idChanged();
    partial void Onserver_typeChanging(string value);
    partial void Onserver_typeChanged();
    partial void Onserver_statusChanging(string value);
    partial void Onserver_statusChanged();
    #endregion

		public server_availability()
		{
			this._server_monitoring = default(EntityRef<server_monitoring>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monitoring_id", DbType="Int")]
		public System.Nullable<int> monitoring_id
		{
			get
			{
				return this._monitoring_id;
			}
			set
			{
				if ((this._monitoring_id != value))
				{
					if (this._server_monitoring.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmonitoring_idChanging(value);
					this.SendPropertyChanging();
					this._monitoring_id = value;
					this.SendPropertyChanged("monitoring_id");
					this.Onmonitoring_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_server_type", DbType="VarChar(50)")]
		public string server_type
		{
			get
			{
				return this._server_type;
			}
			set
			{
				if ((this._server_type != value))
				{
					this.Onserver_typeChanging(value);
					this.SendPropertyChanging();
					this._server_type = value;
					this.SendPropertyChanged("server_type");
					this.Onserver_typeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_server_status", DbType="VarChar(50)")]
		public string server_status
		{
			get
			{
				return this._server_status;
			}
			set
			{
				if ((this._server_status != value))
				{
					this.Onserver_statusChanging(value);
					this.SendPropertyChanging();
					this._server_status = value;
					this.SendPropertyChanged("server_status");
					this.Onserver_statusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="server_monitoring_server_availability", Storage="_server_monitoring", ThisKey="monitoring_id", OtherKey="monitoring_id", IsForeignKey=true)]
		public server_monitoring server_monitoring
		{
			get
			{
				return this._server_monitoring.Entity;
			}
			set
			{
				server_monitoring previousValue = this._server_monitoring.Entity;
				if (((previousValue != value) 
							|| (this._server_monitoring.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._server_monitoring.Entity = null;
						previousValue.server_availabilities.Remove(this);
					}
					this._server_monitoring.Entity = value;
					if ((value != null))
					{
						value.server_availabilities.Add(this);
						this._monitoring_id = value.monitoring_id;
					}
					else
					{
						this._monitoring_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("server_monitoring");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.system_information")]
	public partial class system_information : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _monitoring_id;
		
		private string _item_name;
		
		private string _item_value;
		
		private EntityRef<server_monitoring> _server_monitoring;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onmonitoring_idChanging(System.Nullable<int> value);
    partial void Onmonitoring_idChanged();
    partial void Onitem_nameChanging(string value);
    partial void Onitem_nameChanged();
    partial void Onitem_valueChanging(string value);
    partial void Onitem_valueChanged();
    #endregion

		public system_information()
		{
			this._server_monitoring = default(EntityRef<server_monitoring>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monitoring_id", DbType="Int")]
		public System.Nullable<int> monitoring_id
		{
			get
			{
				return this._monitoring_id;
			}
			set
			{
				if ((this._monitoring_id != value))
				{
					if (this._server_monitoring.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onmonitoring_idChanging(value);
					this.SendPropertyChanging();
					this._monitoring_id = value;
					this.SendPropertyChanged("monitoring_id");
					this.Onmonitoring_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_item_name", DbType="VarChar(255)")]
		public string item_name
		{
			get
			{
				return this._item_name;
			}
			set
			{
				if ((this._item_name != value))
				{
					this.Onitem_nameChanging(value);
					this.SendPropertyChanging();
					this._item_name = value;
					this.SendPropertyChanged("item_name");
					this.Onitem_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_item_value", DbType="VarChar(255)")]
		public string item_value
		{
			get
			{
				return this._item_value;
			}
			set
			{
				if ((this._item_value != value))
				{
					this.Onitem_valueChanging(value);
					this.SendPropertyChanging();
					this._item_value = value;
					this.SendPropertyChanged("item_value");
					this.Onitem_valueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="server_monitoring_system_information", Storage="_server_monitoring", ThisKey="monitoring_id", OtherKey="monitoring_id", IsForeignKey=true)]
		public server_monitoring server_monitoring
		{
			get
			{
				return this._server_monitoring.Entity;
			}
			set
			{
				server_monitoring previousValue = this._server_monitoring.Entity;
				if (((previousValue != value) 
							|| (this._server_monitoring.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._server_monitoring.Entity = null;
						previousValue.system_information = null;
					}
					this._server_monitoring.Entity = value;
					if ((value != null))
					{
						value.system_information = this;
						this._monitoring_id = value.monitoring_id;
					}
					else
					{
						this._monitoring_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("server_monitoring");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.server_monitoring")]
	public partial class server_monitoring : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _monitoring_id;
		
		private System.Nullable<int> _server_id;
		
		private System.Nullable<System.DateTime> _monitoring_date;
		
		private System.Nullable<System.TimeSpan> _monitoring_time;
		
		private string _hostname;
		
		private EntitySet<server_availability> _server_availabilities;
		
		private EntityRef<system_information> _system_information;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onmonitoring_idChanging(int value);
    partial void Onmonitoring_idChanged();
    partial void Onserver_idChanging(System.Nullable<int> value);
    partial void Onserver_idChanged();
    partial void Onmonitoring_dateChanging(System.Nullable<System.DateTime> value);
    partial void Onmonitoring_dateChanged();
    partial void Onmonitoring_timeChanging(System.Nullable<System.TimeSpan> value);
    partial void Onmonitoring_timeChanged();
    partial void OnhostnameChanging(string value);
    partial void OnhostnameChanged();
    #endregion

		public server_monitoring()
		{
			this._server_availabilities = new EntitySet<server_availability>(new Action<server_availability>(this.attach_server_availabilities), new Action<server_availability>(this.detach_server_availabilities));
			this._system_information = default(EntityRef<system_information>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monitoring_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int monitoring_id
		{
			get
			{
				return this._monitoring_id;
			}
			set
			{
				if ((this._monitoring_id != value))
				{
					this.Onmonitoring_idChanging(value);
					this.SendPropertyChanging();
					this._monitoring_id = value;
					this.SendPropertyChanged("monitoring_id");
					this.Onmonitoring_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_server_id", DbType="Int")]
		public System.Nullable<int> server_id
		{
			get
			{
				return this._server_id;
			}
			set
			{
				if ((this._server_id != value))
				{
					this.Onserver_idChanging(value);
					this.SendPropertyChanging();
					this._server_id = value;
					this.SendPropertyChanged("server_id");
					this.Onserver_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monitoring_date", DbType="Date")]
		public System.Nullable<System.DateTime> monitoring_date
		{
			get
			{
				return this._monitoring_date;
			}
			set
			{
				if ((this._monitoring_date != value))
				{
					this.Onmonitoring_dateChanging(value);
					this.SendPropertyChanging();
					this._monitoring_date = value;
					this.SendPropertyChanged("monitoring_date");
					this.Onmonitoring_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monitoring_time", DbType="Time")]
		public System.Nullable<System.TimeSpan> monitoring_time
		{
			get
			{
				return this._monitoring_time;
			}
			set
			{
				if ((this._monitoring_time != value))
				{
					this.Onmonitoring_timeChanging(value);
					this.SendPropertyChanging();
					this._monitoring_time = value;
					this.SendPropertyChanged("monitoring_time");
					this.Onmonitoring_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hostname", DbType="VarChar(255)")]
		public string hostname
		{
			get
			{
				return this._hostname;
			}
			set
			{
				if ((this._hostname != value))
				{
					this.OnhostnameChanging(value);
					this.SendPropertyChanging();
					this._hostname = value;
					this.SendPropertyChanged("hostname");
					this.OnhostnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="server_monitoring_server_availability", Storage="_server_availabilities", ThisKey="monitoring_id", OtherKey="monitoring_id")]
		public EntitySet<server_availability> server_availabilities
		{
			get
			{
				return this._server_availabilities;
			}
			set
			{
				this._server_availabilities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="server_monitoring_system_information", Storage="_system_information", ThisKey="monitoring_id", OtherKey="monitoring_id", IsUnique=true, IsForeignKey=false)]
		public system_information system_information
		{
			get
			{
				return this._system_information.Entity;
			}
			set
			{
				system_information previousValue = this._system_information.Entity;
				if (((previousValue != value) 
							|| (this._system_information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._system_information.Entity = null;
						previousValue.server_monitoring = null;
					}
					this._system_information.Entity = value;
					if ((value != null))
					{
						value.server_monitoring = this;
					}
					this.SendPropertyChanged("system_information");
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
		
		private void attach_server_availabilities(server_availability entity)
		{
			this.SendPropertyChanging();
			entity.server_monitoring = this;
		}
		
		private void detach_server_availabilities(server_availability entity)
		{
			this.SendPropertyChanging();
			entity.server_monitoring = null;
		}
	}
}
#pragma warning restore 1591
