#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using Microsoft.LightSwitch.Internal;
using SD = System.Diagnostics;
using SxS = System.Xml.Serialization;
using SCM = System.ComponentModel;
using SR = System.Runtime.Serialization;

namespace LightSwitchApplication.Implementation
{
    public class ApplicationData : ObjectContext
    {
        private System.Data.Objects.ObjectSet<Person> _People;
        private System.Data.Objects.ObjectSet<Vacation> _Vacations;
    
        public ApplicationData() : 
                base("name=ApplicationData", "ApplicationData")
        {
        }
    
        public ApplicationData(string connectionString) : 
                base(connectionString, "ApplicationData")
        {
        }
    
        public ApplicationData(EntityConnection connection) : 
                base(connection, "ApplicationData")
        {
        }
    
        public ObjectSet<Person> People
        {
            get
            {
                if ((this._People == null))
                {
                    this._People = base.CreateObjectSet<Person>("People");
                }
                return this._People;
            }
        }
    
        public ObjectSet<Vacation> Vacations
        {
            get
            {
                if ((this._Vacations == null))
                {
                    this._Vacations = base.CreateObjectSet<Vacation>("Vacations");
                }
                return this._Vacations;
            }
        }
    
        public void AddToPeople(Person person)
        {
            base.AddObject("People", person);
        }
    
        public void AddToVacations(Vacation vacation)
        {
            base.AddObject("Vacations", vacation);
        }
    }
    
    [SR.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Person")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode]
    [Serializable]
    public class Person : EntityObject, LightSwitchApplication.Person.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        public static Person CreatePerson(int id, byte[] rowVersion, string name)
        {
            return new Person()
            {
                Id = id,
                RowVersion = rowVersion,
                Name = name,
            };
        }

        private int _Id;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private Byte[] _RowVersion;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public Byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(this._RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }

        private string _Name;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = value;
                this.ReportPropertyChanged("Name");
            }
        }

        private string _Phone;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                this._Phone = value;
                this.ReportPropertyChanged("Phone");
            }
        }

        private string _Email;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                this._Email = value;
                this.ReportPropertyChanged("Email");
            }
        }

        [SxS.XmlIgnore()]
        [SxS.SoapIgnore()]
        [SR.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "Vacation_Person", "Vacation")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Vacation> Vacations
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Vacation>("LightSwitchApplication.Vacation_Person", "Vacation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Vacation>("LightSwitchApplication.Vacation_Person", "Vacation", value);
                }
            }
        }
        System.Collections.IEnumerable LightSwitchApplication.Person.DetailsClass.IImplementation.Vacations
        {
            get
            {
                return this.Vacations;
            }
        }

        #region IEntityImplementation

        Microsoft.LightSwitch.Internal.IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        void IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        
        Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (null != this.__host)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        
        #endregion

		public Person() { }

    }

    [SR.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Vacation")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode]
    [Serializable]
    public class Vacation : EntityObject, LightSwitchApplication.Vacation.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        public static Vacation CreateVacation(int id, byte[] rowVersion, System.DateTime startDate, System.DateTime endDate, int vacation_Person)
        {
            return new Vacation()
            {
                Id = id,
                RowVersion = rowVersion,
                StartDate = startDate,
                EndDate = endDate,
                Vacation_Person = vacation_Person,
            };
        }

        private int _Id;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private Byte[] _RowVersion;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public Byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(this._RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }

        private System.DateTime _StartDate;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = value;
                this.ReportPropertyChanged("StartDate");
            }
        }

        private System.DateTime _EndDate;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                this._EndDate = value;
                this.ReportPropertyChanged("EndDate");
            }
        }

        private string _Notes;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                this.ReportPropertyChanging("Notes");
                this._Notes = value;
                this.ReportPropertyChanged("Notes");
            }
        }

        private int _Vacation_Person;
        [SR.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Vacation_Person
        {
            get
            {
                return this._Vacation_Person;
            }
            set
            {
                this.ReportPropertyChanging("Vacation_Person");
                this._Vacation_Person = value;
                this.ReportPropertyChanged("Vacation_Person");
                this.OnVacation_PersonChanged();
            }
        }

        [SxS.XmlIgnore()]
        [SxS.SoapIgnore()]
        [SR.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "Vacation_Person", "Person")]
        public LightSwitchApplication.Implementation.Person Person
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LightSwitchApplication.Implementation.Person>("LightSwitchApplication.Vacation_Person", "Person").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LightSwitchApplication.Implementation.Person>("LightSwitchApplication.Vacation_Person", "Person").Value = value;
            }
        }
        
        [SCM.Browsable(false)]
        [SR.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LightSwitchApplication.Implementation.Person> PersonReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LightSwitchApplication.Implementation.Person>("LightSwitchApplication.Vacation_Person", "Person");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LightSwitchApplication.Implementation.Person>("LightSwitchApplication.Vacation_Person", "Person", value);
                }
            }
        }
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Vacation.DetailsClass.IImplementation.Person
        {
            get
            {
                return this.Person;
            }
            set
            {
                this.Person = ((global::LightSwitchApplication.Implementation.Person)(value));
                if ((this.__host != null))
                {
                    this.__host.RaisePropertyChanged("Person");
                }
            }
        }

        private void OnVacation_PersonChanged()
        {
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged("Person");
            }
        }


        #region IEntityImplementation

        Microsoft.LightSwitch.Internal.IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        void IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        
        Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (null != this.__host)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        
        #endregion

		public Vacation() { }

    }
}

namespace LightSwitchApplication.Implementation {
    #region Implementation Classes

    /// <summary>
    /// Implementation of <see cref="Microsoft.LightSwitch.ServerGenerated.Implementation.DataService"/>
    /// that corresponds to the <see href="http://msdn.microsoft.com/en-us/library/ff748129(v=VS.110).aspx">data source</see> 
    /// declared by the application.
    /// </summary>
    /// <remarks>
    /// Use this class on the server side to directly query and update data in the underlying Entity Framework data sources.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class ApplicationDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<ApplicationData> {
        /// <summary>
        /// Gets the matching <see cref="Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation{T}"/> used for consuming data.
        /// </summary>
        /// <param name="dataWorkspace">This given <see href="http://msdn.microsoft.com/en-us/library/ff748070(v=VS.110).aspx">DataWorkspace</see>.</param>
        /// <returns>The matching <see cref="Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation{T}"/>.</returns>
        protected override global::Microsoft.LightSwitch.IDataService GetDataService(global::Microsoft.LightSwitch.IDataWorkspace dataWorkspace)
        {
            return ((global::LightSwitchApplication.DataWorkspace)(dataWorkspace)).ApplicationData;
        }
    } 

    /// <summary>
    /// Implementation of <see cref="Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation{T}"/> that corresponds to the 
    /// <see href="http://msdn.microsoft.com/en-us/library/ff748129(v=VS.110).aspx">data source</see> declared by the application.
    /// </summary>
    /// <remarks>
    /// Use this class on the server side to directly query and update data in the underlying Entity Framework data sources.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<ApplicationData> {
        /// <summary>
        /// Initializes a new <see cref="ApplicationDataServiceImplementation"/> instance.
        /// </summary>
        /// <param name="dataService">The <see cref="Microsoft.LightSwitch.IDataService"/> instance corresponding to 
        /// this <see cref="Microsoft.LightSwitch.Internal.IDataServiceImplementation"/>.</param>    
        public ApplicationDataServiceImplementation(global::Microsoft.LightSwitch.IDataService dataService)
            : base(dataService)
        {
        }

        #region Entity Set Query Methods
        
        /// <summary>
        /// Creates a query for the <see cref="Vacation"/> entities exposed by the GetVacationsBetweenDates query.
        /// </summary>
        /// <param name="StartDate">Start of date range</param>
        /// <param name="EndDate">End of date range</param>
        /// <returns>An <see cref="System.Linq.IQueryable{Vacation}"/> instance that contains the results of the operation.</returns>
        public System.Linq.IQueryable<Vacation> GetVacationsBetweenDates(System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate)
        {
            return this.GetQuery<Vacation>("Vacations", new object[0]);
        }
        
        #endregion

        #region Object Lifecycle
 
        /// <summary>
        /// Creates a new instance of an entity type.
        /// </summary>
        /// <param name="type">The type of entity to create.</param>
        /// <returns>The new entity instance.</returns>
        protected override object CreateObject(System.Type type)
        {
            if ((type == typeof(global::LightSwitchApplication.Implementation.Person)))
            {
                return new global::LightSwitchApplication.Implementation.Person();
            }
            else if ((type == typeof(global::LightSwitchApplication.Implementation.Vacation)))
            {
                return new global::LightSwitchApplication.Implementation.Vacation();
            }
            return base.CreateObject(type);
        }
 
        /// <summary>
        /// Creates a new <see cref="ApplicationData"/> instance.
        /// </summary>
        /// <returns>The new instance of the <see cref="ApplicationData"/> type.</returns>
        protected override global::LightSwitchApplication.Implementation.ApplicationData CreateObjectContext()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            return new global::LightSwitchApplication.Implementation.ApplicationData(base.GetEntityConnectionString("_IntrinsicData", (("res://" + assemblyName + "/ApplicationData.csdl") 
                            + ("|res://" + assemblyName + "/ApplicationData.ssdl") 
                            + ("|res://" + (assemblyName + "/ApplicationData.msl"))), "System.Data.SqlClient", true));
        }
        
        /// <summary>
        /// Creates a new <see href="http://msdn.microsoft.com/en-us/library/ff748099(v=VS.110).aspx">EntityImplementation</see> instance.
        /// </summary>
        /// <returns>The new <see href="http://msdn.microsoft.com/en-us/library/ff748099(v=VS.110).aspx">EntityImplementation</see> instance.</returns>
        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(global::LightSwitchApplication.Person)))
            {
                return new global::LightSwitchApplication.Implementation.Person();
            }
            else if ((typeof(T) == typeof(global::LightSwitchApplication.Vacation)))
            {
                return new global::LightSwitchApplication.Implementation.Vacation();
            }
            return null;
        }
        
        #endregion

    }

    /// <summary>
    /// Provides access to the <see cref="ApplicationDataServiceImplementation"/> implementation object.
    /// </summary>
    /// <exclude/>
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class __DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// Creates the data service implementation object for the given data service type.
        /// </summary>
        /// <param name="dataServiceType">The data service type.</param>
        /// <returns><see cref="IDataService"/>.</returns>
        protected override global::Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if ((dataServiceType == typeof(ApplicationDataService)))
            {
                return new ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        /// <exclude/>
        protected override global::Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) 
        {
            if (typeof(TDataService).Equals(typeof(ApplicationDataService))) {
                return new global::LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((global::Microsoft.LightSwitch.IDataService)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }

        /// <exclude/>
        public __DataServiceFactory() { }
    }

    /// <summary>
    /// Responsible for mapping logic type to implementation.
    /// </summary>
    /// <exclude/>
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if ((typeof(global::LightSwitchApplication.Person) == definitionType))
            {
                return typeof(global::LightSwitchApplication.Implementation.Person);
            }
            else if ((typeof(global::LightSwitchApplication.Vacation) == definitionType))
            {
                return typeof(global::LightSwitchApplication.Implementation.Vacation);
            }
            return null;
        }
    }
    #endregion

}

#pragma warning restore 1591
