namespace LightSwitchApplication
{
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Base;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class ApplicationDataService : Microsoft.LightSwitch.Framework.Base.DataService<ApplicationDataService, ApplicationDataService.DetailsClass>
    {
        
        public ApplicationDataService()
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Microsoft.LightSwitch.Framework.EntitySet<Person> People
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationDataService, ApplicationDataService.DetailsClass>.GetValue<Person>(this, ApplicationDataService.DetailsClass.PropertySetProperties.People);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Microsoft.LightSwitch.Framework.EntitySet<Vacation> Vacations
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationDataService, ApplicationDataService.DetailsClass>.GetValue<Vacation>(this, ApplicationDataService.DetailsClass.PropertySetProperties.Vacations);
            }
        }
        
        /// <summary>
        /// The vacations that overlap the range: an EndDate on or after StartDate and a StartDate on or before EndDate.
        /// A parameter left null leaves that side of the range open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<Vacation> GetVacationsBetweenDates(System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate)
        {
            return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationDataService, ApplicationDataService.DetailsClass>.ExecuteQuery<Vacation>(this, "GetVacationsBetweenDates", new object[] { StartDate, EndDate }, v => ((!StartDate.HasValue || v.EndDate >= StartDate.Value) && (!EndDate.HasValue || v.StartDate <= EndDate.Value)));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationDataService, ApplicationDataService.DetailsClass, ApplicationDataService.DetailsClass.PropertySet>
        {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Data _People;
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>.Data _Vacations;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Entry __PeopleEntry1 = ApplicationDataService.DetailsClass.PropertySetProperties.People;
            }
            
            public DetailsClass()
            {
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
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationDataService, ApplicationDataService.DetailsClass>
            {
                
                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person> People
                {
                    get
                    {
                        return (this.GetItem(ApplicationDataService.DetailsClass.PropertySetProperties.People) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>);
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation> Vacations
                {
                    get
                    {
                        return (this.GetItem(ApplicationDataService.DetailsClass.PropertySetProperties.Vacations) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>);
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            internal class PropertySetProperties
            {
                
                private static void _People_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationDataService.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Data> c, ApplicationDataService.DetailsClass d, object sf)
                {
                    c(d, ref d._People, sf);
                }
                
                private static void _Vacations_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationDataService.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>.Data> c, ApplicationDataService.DetailsClass d, object sf)
                {
                    c(d, ref d._Vacations, sf);
                }
                
                public PropertySetProperties()
                {
                }
                
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Entry People = 
                    new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Entry("People", new DetailsStub<ApplicationDataService.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Person>.Data>(ApplicationDataService.DetailsClass.PropertySetProperties._People_Stub));
                
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>.Entry Vacations = 
                    new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>.Entry("Vacations", new DetailsStub<ApplicationDataService.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationDataService, ApplicationDataService.DetailsClass, Vacation>.Data>(ApplicationDataService.DetailsClass.PropertySetProperties._Vacations_Stub));
            }
        }
    }
}
