namespace LightSwitchApplication
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Base;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Person : EntityObject<Person, Person.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Person() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Person(Microsoft.LightSwitch.Framework.EntitySet<Person> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.Initialize(this);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<int>(this, Person.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.SetValue<int>(this, Person.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<byte[]>(this, Person.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.SetValue<byte[]>(this, Person.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<string>(this, Person.DetailsClass.PropertySetProperties.Name);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.SetValue<string>(this, Person.DetailsClass.PropertySetProperties.Name, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Phone
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<string>(this, Person.DetailsClass.PropertySetProperties.Phone);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.SetValue<string>(this, Person.DetailsClass.PropertySetProperties.Phone, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Email
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<string>(this, Person.DetailsClass.PropertySetProperties.Email);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.SetValue<string>(this, Person.DetailsClass.PropertySetProperties.Email, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.Vacation> Vacations
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetValue<LightSwitchApplication.Vacation>(this, Person.DetailsClass.PropertySetProperties.Vacations);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.Vacation> VacationsQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Person, Person.DetailsClass>.GetQuery<LightSwitchApplication.Vacation>(this, Person.DetailsClass.PropertySetProperties.Vacations);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : EntityDetails<Person, Person.DetailsClass, Person.DetailsClass.IImplementation, Person.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Person, Person.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Person, Person.DetailsClass>>
        {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly EntityDetails<Person, Person.DetailsClass>.Entry __PersonEntry;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>.Data _RowVersion;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data _Name;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data _Phone;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data _Email;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>.Data _Vacations;
            
            static DetailsClass()
            {
                Person.DetailsClass.__PersonEntry = new EntityDetails<Person, Person.DetailsClass>.Entry(Person.DetailsClass.__Person_CreateNew, Person.DetailsClass.__Person_Created, Person.DetailsClass.__Person_AllowSaveWithErrors);
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Entry __IdEntry1 = Person.DetailsClass.PropertySetProperties.Id;
            }
            
            private static Person __Person_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Person> es)
            {
                return new Person(es);
            }
            
            private static void __Person_Created(Person e)
            {
            }
            
            private static bool __Person_AllowSaveWithErrors(Person e)
            {
                return false;
            }
            
            public DetailsClass()
            {
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Person, Person.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Person, Person.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            public sealed class PropertySet : EntityPropertySet<Person, Person.DetailsClass>
            {
                
                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int> Id
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.RowVersion) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string> Name
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.Name) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string> Phone
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.Phone) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string> Email
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.Email) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation> Vacations
                {
                    get
                    {
                        return (this.GetItem(Person.DetailsClass.PropertySetProperties.Vacations) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>);
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }

                private static bool _Id_ComputeIsReadOnly(Person e)
                {
                    return false;
                }
                
                private static void _Id_Validate(Person e, EntityValidationResultsBuilder r)
                {
                }

                private static int _Id_GetImplementationValue(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(Person.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(Person e)
                {
                }

                private static void _RowVersion_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._RowVersion, sf);
                }

                private static bool _RowVersion_ComputeIsReadOnly(Person e)
                {
                    return false;
                }
                
                private static void _RowVersion_Validate(Person e, EntityValidationResultsBuilder r)
                {
                }

                private static byte[] _RowVersion_GetImplementationValue(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                
                private static void _RowVersion_SetImplementationValue(Person.DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                
                private static void _RowVersion_OnValueChanged(Person e)
                {
                }

                private static void _Name_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Name, sf);
                }

                private static bool _Name_ComputeIsReadOnly(Person e)
                {
                    return false;
                }
                
                private static void _Name_Validate(Person e, EntityValidationResultsBuilder r)
                {
                }

                private static string _Name_GetImplementationValue(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Name;
                }
                
                private static void _Name_SetImplementationValue(Person.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Name = v;
                }
                
                private static void _Name_OnValueChanged(Person e)
                {
                }

                private static void _Phone_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Phone, sf);
                }

                private static bool _Phone_ComputeIsReadOnly(Person e)
                {
                    return false;
                }
                
                private static void _Phone_Validate(Person e, EntityValidationResultsBuilder r)
                {
                }

                private static string _Phone_GetImplementationValue(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Phone;
                }
                
                private static void _Phone_SetImplementationValue(Person.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Phone = v;
                }
                
                private static void _Phone_OnValueChanged(Person e)
                {
                }

                private static void _Email_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Email, sf);
                }

                private static bool _Email_ComputeIsReadOnly(Person e)
                {
                    return false;
                }
                
                private static void _Email_Validate(Person e, EntityValidationResultsBuilder r)
                {
                }

                private static string _Email_GetImplementationValue(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Email;
                }
                
                private static void _Email_SetImplementationValue(Person.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Email = v;
                }
                
                private static void _Email_OnValueChanged(Person e)
                {
                }

                private static void _Vacations_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>.Data> c, Person.DetailsClass d, object sf)
                {
                    c(d, ref d._Vacations, sf);
                }

                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.Vacation> _Vacations_GetReferencedEntities(Person.DetailsClass d)
                {
                    return d.GetReferencedEntities<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>(Person.DetailsClass.PropertySetProperties.Vacations, ref d._Vacations);
                }
                
                private static System.Collections.IEnumerable _Vacations_GetEntityCollection(Person.DetailsClass d)
                {
                    return d.ImplementationEntity.Vacations;
                }
                
                public PropertySetProperties()
                {
                }
                
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Entry Id = 
                    new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Entry("Id", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, int>.Data>(Person.DetailsClass.PropertySetProperties._Id_Stub), new Func<Person, bool>(Person.DetailsClass.PropertySetProperties._Id_ComputeIsReadOnly), new Action<Person, EntityValidationResultsBuilder>(Person.DetailsClass.PropertySetProperties._Id_Validate), new Func<Person.DetailsClass, int>(Person.DetailsClass.PropertySetProperties._Id_GetImplementationValue), new Action<Person.DetailsClass, int>(Person.DetailsClass.PropertySetProperties._Id_SetImplementationValue), new Action<Person>(Person.DetailsClass.PropertySetProperties._Id_OnValueChanged));

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>.Entry RowVersion = 
                    new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>.Entry("RowVersion", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, byte[]>.Data>(Person.DetailsClass.PropertySetProperties._RowVersion_Stub), new Func<Person, bool>(Person.DetailsClass.PropertySetProperties._RowVersion_ComputeIsReadOnly), new Action<Person, EntityValidationResultsBuilder>(Person.DetailsClass.PropertySetProperties._RowVersion_Validate), new Func<Person.DetailsClass, byte[]>(Person.DetailsClass.PropertySetProperties._RowVersion_GetImplementationValue), new Action<Person.DetailsClass, byte[]>(Person.DetailsClass.PropertySetProperties._RowVersion_SetImplementationValue), new Action<Person>(Person.DetailsClass.PropertySetProperties._RowVersion_OnValueChanged));

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry Name = 
                    new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry("Name", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data>(Person.DetailsClass.PropertySetProperties._Name_Stub), new Func<Person, bool>(Person.DetailsClass.PropertySetProperties._Name_ComputeIsReadOnly), new Action<Person, EntityValidationResultsBuilder>(Person.DetailsClass.PropertySetProperties._Name_Validate), new Func<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Name_GetImplementationValue), new Action<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Name_SetImplementationValue), new Action<Person>(Person.DetailsClass.PropertySetProperties._Name_OnValueChanged));

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry Phone = 
                    new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry("Phone", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data>(Person.DetailsClass.PropertySetProperties._Phone_Stub), new Func<Person, bool>(Person.DetailsClass.PropertySetProperties._Phone_ComputeIsReadOnly), new Action<Person, EntityValidationResultsBuilder>(Person.DetailsClass.PropertySetProperties._Phone_Validate), new Func<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Phone_GetImplementationValue), new Action<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Phone_SetImplementationValue), new Action<Person>(Person.DetailsClass.PropertySetProperties._Phone_OnValueChanged));

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry Email = 
                    new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Entry("Email", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Person, Person.DetailsClass, string>.Data>(Person.DetailsClass.PropertySetProperties._Email_Stub), new Func<Person, bool>(Person.DetailsClass.PropertySetProperties._Email_ComputeIsReadOnly), new Action<Person, EntityValidationResultsBuilder>(Person.DetailsClass.PropertySetProperties._Email_Validate), new Func<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Email_GetImplementationValue), new Action<Person.DetailsClass, string>(Person.DetailsClass.PropertySetProperties._Email_SetImplementationValue), new Action<Person>(Person.DetailsClass.PropertySetProperties._Email_OnValueChanged));

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>.Entry Vacations = 
                    new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>.Entry("Vacations", new DetailsStub<Person.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Person, Person.DetailsClass, LightSwitchApplication.Vacation>.Data>(Person.DetailsClass.PropertySetProperties._Vacations_Stub), new Func<Person.DetailsClass, System.Collections.Generic.IEnumerable<LightSwitchApplication.Vacation>>(Person.DetailsClass.PropertySetProperties._Vacations_GetReferencedEntities), new Func<Person.DetailsClass, System.Collections.IEnumerable>(Person.DetailsClass.PropertySetProperties._Vacations_GetEntityCollection));
            }

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                
                int Id
                {
                    get;
                    set;
                }

                byte[] RowVersion
                {
                    get;
                    set;
                }

                string Name
                {
                    get;
                    set;
                }

                string Phone
                {
                    get;
                    set;
                }

                string Email
                {
                    get;
                    set;
                }

                System.Collections.IEnumerable Vacations
                {
                    get;
                }
            }
        }
    }
}
