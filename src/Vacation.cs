using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Vacation : EntityObject<Vacation, Vacation.DetailsClass>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Vacation() : 
                this(null)
        {
        }
        /// <summary>
        /// Constructor accepting the owning entity set as an argument
        /// </summary>
        /// <param name="entitySet">Entity set containing this entity</param>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Vacation(Microsoft.LightSwitch.Framework.EntitySet<Vacation> entitySet) : 
                base(entitySet)
        {
            DetailsClass.Initialize(this);
        }
        #region Generated Code
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        private global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        /// <summary>
        /// The unique identifier of the Vacation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        /// <summary>
        /// The row version number is used to determine conflicts and is required for all optimistic concurrency checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<byte[]>(this, DetailsClass.PropertySetProperties.RowVersion);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<byte[]>(this, DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        /// <summary>
        /// The start date for the Vacation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public System.DateTime StartDate
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.StartDate);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.StartDate, value);
            }
        }
        /// <summary>
        /// The end date of the vacation
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public System.DateTime EndDate
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.EndDate);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.EndDate, value);
            }
        }
        /// <summary>
        /// Any additional notes for the vacation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public string Notes
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.Notes);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.Notes, value);
            }
        }
        /// <summary>
        /// The associated Person.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public LightSwitchApplication.Person Person
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.GetValue<LightSwitchApplication.Person>(this, DetailsClass.PropertySetProperties.Person);
            }

            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass>.SetValue<LightSwitchApplication.Person>(this, DetailsClass.PropertySetProperties.Person, value);
            }
        }
        #region Details class
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Vacation, Vacation.DetailsClass, Vacation.DetailsClass.IImplementation, Vacation.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Vacation, Vacation.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Vacation, Vacation.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>.Entry __VacationEntry;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Data _Id;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>.Data _RowVersion;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data _StartDate;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data _EndDate;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>.Data _Notes;
            [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>.Data _Person;
            static DetailsClass()
            {
                DetailsClass.__VacationEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>.Entry(new System.Func<Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Vacation>, LightSwitchApplication.Vacation>(DetailsClass.__Vacation_CreateNew), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.__Vacation_Created), new System.Func<LightSwitchApplication.Vacation, bool>(DetailsClass.__Vacation_AllowSaveWithErrors));
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Entry __IdEntry1 = DetailsClass.PropertySetProperties.Id;
            }
            /// <summary>
            /// This method is called during construction of a new instance of Vacation.EntitySet.
            /// </summary>
            private static LightSwitchApplication.Vacation __Vacation_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Vacation> es)
            {
                return new LightSwitchApplication.Vacation(es);
            }
            /// <summary>
            /// This method is called at the end of Vacation.EntitySet.Create.
            /// </summary>
            private static void __Vacation_Created(LightSwitchApplication.Vacation e)
            {
            }
            /// <summary>
            /// This method determines whether a save operation can save this entity with validation errors.
            /// </summary>
            private static bool __Vacation_AllowSaveWithErrors(LightSwitchApplication.Vacation e)
            {
                return false;
            }
            /// <summary>
            /// Default constructor
            /// </summary>
            public DetailsClass()
            {
            }
            /// <summary>
            /// Contains all data command methods associated with this entity type
            /// For invoked operations, use Details.Methods.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            /// <summary>
            /// Contains all methods defined associated with this entity type, whether declared
            /// or generated.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            /// <summary>
            /// Entity properties.
            /// </summary>
            public new LightSwitchApplication.Vacation.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            /// <summary>
            /// This class contains the property accessors for all data entries
            /// of this entity.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>
            {
                /// <summary>
                /// For internal use only.
                /// </summary>
                public PropertySet()
                {
                }
                /// <summary>
                /// The unique identifier of the Vacation.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int> Id
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>;
                    }
                }
                /// <summary>
                /// The row version number is used to determine conflicts and is required for all optimistic concurrency checks.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.RowVersion) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>;
                    }
                }
                /// <summary>
                /// The start date for the Vacation.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime> StartDate
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.StartDate) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>;
                    }
                }
                /// <summary>
                /// The end date of the vacation
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime> EndDate
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.EndDate) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>;
                    }
                }
                /// <summary>
                /// Any additional notes for the vacation.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string> Notes
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Notes) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>;
                    }
                }
                /// <summary>
                /// The associated Person.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person> Person
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Person) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>;
                    }
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                /// <summary>
                /// The unique identifier of the Vacation.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Data>(DetailsClass.PropertySetProperties._Id_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._Id_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._Id_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, int>(DetailsClass.PropertySetProperties._Id_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, int>(DetailsClass.PropertySetProperties._Id_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._Id_OnValueChanged));
                /// <summary>
                /// The row version number is used to determine conflicts and is required for all optimistic concurrency checks.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>.Entry RowVersion = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>.Entry("RowVersion", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>.Data>(DetailsClass.PropertySetProperties._RowVersion_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._RowVersion_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._RowVersion_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, byte[]>(DetailsClass.PropertySetProperties._RowVersion_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, byte[]>(DetailsClass.PropertySetProperties._RowVersion_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._RowVersion_OnValueChanged));
                /// <summary>
                /// The start date for the Vacation.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Entry StartDate = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Entry("StartDate", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data>(DetailsClass.PropertySetProperties._StartDate_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._StartDate_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._StartDate_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, System.DateTime>(DetailsClass.PropertySetProperties._StartDate_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, System.DateTime>(DetailsClass.PropertySetProperties._StartDate_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._StartDate_OnValueChanged));
                /// <summary>
                /// The end date of the vacation
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Entry EndDate = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Entry("EndDate", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data>(DetailsClass.PropertySetProperties._EndDate_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._EndDate_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._EndDate_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, System.DateTime>(DetailsClass.PropertySetProperties._EndDate_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, System.DateTime>(DetailsClass.PropertySetProperties._EndDate_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._EndDate_OnValueChanged));
                /// <summary>
                /// Any additional notes for the vacation.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>.Entry Notes = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>.Entry("Notes", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>.Data>(DetailsClass.PropertySetProperties._Notes_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._Notes_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._Notes_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, string>(DetailsClass.PropertySetProperties._Notes_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, string>(DetailsClass.PropertySetProperties._Notes_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._Notes_OnValueChanged));
                /// <summary>
                /// The associated Person.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>.Entry Person = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>.Entry("Person", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>.Data>(DetailsClass.PropertySetProperties._Person_Stub), new Func<LightSwitchApplication.Vacation, bool>(DetailsClass.PropertySetProperties._Person_ComputeIsReadOnly), new System.Action<LightSwitchApplication.Vacation, Microsoft.LightSwitch.EntityValidationResultsBuilder>(DetailsClass.PropertySetProperties._Person_Validate), new Func<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Internal.IEntityImplementation>(DetailsClass.PropertySetProperties._Person_GetCoreImplementationValue), new Func<LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>(DetailsClass.PropertySetProperties._Person_GetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>(DetailsClass.PropertySetProperties._Person_SetImplementationValue), new System.Action<LightSwitchApplication.Vacation.DetailsClass>(DetailsClass.PropertySetProperties._Person_Refresh), new System.Action<LightSwitchApplication.Vacation>(DetailsClass.PropertySetProperties._Person_OnValueChanged));
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, int>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._Id, stubCookie);
                }
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _Id_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static int _Id_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.Id;
                }
                private static void _Id_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, int value)
                {
                    details.ImplementationEntity.Id = value;
                }
                private static void _Id_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }
                private static void _RowVersion_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, byte[]>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._RowVersion, stubCookie);
                }
                private static bool _RowVersion_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _RowVersion_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static byte[] _RowVersion_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.RowVersion;
                }
                private static void _RowVersion_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, byte[] value)
                {
                    details.ImplementationEntity.RowVersion = value;
                }
                private static void _RowVersion_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }
                private static void _StartDate_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._StartDate, stubCookie);
                }
                private static bool _StartDate_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _StartDate_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static System.DateTime _StartDate_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.StartDate;
                }
                private static void _StartDate_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, System.DateTime value)
                {
                    details.ImplementationEntity.StartDate = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>.ClearDateTimeKind(value);
                }
                private static void _StartDate_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }
                private static void _EndDate_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, System.DateTime>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._EndDate, stubCookie);
                }
                private static bool _EndDate_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _EndDate_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static System.DateTime _EndDate_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.EndDate;
                }
                private static void _EndDate_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, System.DateTime value)
                {
                    details.ImplementationEntity.EndDate = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass>.ClearDateTimeKind(value);
                }
                private static void _EndDate_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }
                private static void _Notes_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, string>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._Notes, stubCookie);
                }
                private static bool _Notes_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _Notes_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static string _Notes_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.Notes;
                }
                private static void _Notes_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, string value)
                {
                    details.ImplementationEntity.Notes = value;
                }
                private static void _Notes_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }

                private static void _Person_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Vacation.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Vacation, LightSwitchApplication.Vacation.DetailsClass, LightSwitchApplication.Person>.Data> stubPassthrough, LightSwitchApplication.Vacation.DetailsClass details, object stubCookie)
                {
                    stubPassthrough.Invoke(details, ref details._Person, stubCookie);
                }
                private static bool _Person_ComputeIsReadOnly(LightSwitchApplication.Vacation e)
                {
                    return false;
                }
                private static void _Person_Validate(LightSwitchApplication.Vacation e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Person_GetCoreImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.ImplementationEntity.Person;
                }
                private static LightSwitchApplication.Person _Person_GetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    return details.GetImplementationValue<LightSwitchApplication.Person, LightSwitchApplication.Person.DetailsClass>(DetailsClass.PropertySetProperties.Person, ref details._Person);
                }
                private static void _Person_SetImplementationValue(LightSwitchApplication.Vacation.DetailsClass details, LightSwitchApplication.Person value)
                {
                    details.SetImplementationValue<LightSwitchApplication.Person, LightSwitchApplication.Person.DetailsClass>(DetailsClass.PropertySetProperties.Person, ref details._Person, (d, ev) => d.Person = ev, value);
                }
                private static void _Person_Refresh(LightSwitchApplication.Vacation.DetailsClass details)
                {
                    details.RefreshNavigationProperty<LightSwitchApplication.Person>(DetailsClass.PropertySetProperties.Person, ref details._Person);
                }
                private static void _Person_OnValueChanged(LightSwitchApplication.Vacation e)
                {
                }
            }
            /// <summary>
            /// This interface declares the implementation members available on the Vacation entity.
            /// </summary>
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
                System.DateTime StartDate
                {
                    get;
                    set;
                }
                System.DateTime EndDate
                {
                    get;
                    set;
                }
                string Notes
                {
                    get;
                    set;
                }
                Microsoft.LightSwitch.Internal.IEntityImplementation Person
                {
                    get;
                    set;
                }
            }
        }
        #endregion
        #endregion
    }
}
