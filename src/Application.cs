#pragma warning disable 1591

using System.Linq;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Reflection;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Details.Framework.Implementation.Base;
using Microsoft.LightSwitch.Details.Framework.Implementation.Server;
using Microsoft.LightSwitch.Framework.Implementation;
using Microsoft.LightSwitch.Framework.Implementation.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.ServerGenerated.Implementation;
using Microsoft.LightSwitch.Internal;
using SD = System.Diagnostics;
using SxS = System.Xml.Serialization;
using SR = System.Runtime.Serialization;
using SCM = System.ComponentModel;

namespace LightSwitchApplication 
{
    /// <summary>
    /// The logic/server application definition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Application : ServerApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public static new global::LightSwitchApplication.Application Current
        {
            get
            {
                return ((global::LightSwitchApplication.Application)(global::Microsoft.LightSwitch.Framework.Server.ServerApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Current));
            }
        }
        
        /// <summary>
        /// The details/server application definition.
        /// </summary>
        [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public sealed class DetailsClass : ServerApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass, global::LightSwitchApplication.Application.DetailsClass.PropertySet, global::LightSwitchApplication.Application.DetailsClass.CommandSet, global::LightSwitchApplication.Application.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly static Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry __ApplicationEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized);
            
            private static void __Application_Initialized(global::LightSwitchApplication.Application a)
            {
            }
            
            /// <summary>
            /// The public constructor.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// The properties defined on this application.
            /// </summary>
            public global::LightSwitchApplication.Application.DetailsClass.PropertySet Properties
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// The commands defined on this application.
            /// </summary>
            public global::LightSwitchApplication.Application.DetailsClass.CommandSet Commands
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// The data context methods defined on this application.
            /// </summary>
            public global::LightSwitchApplication.Application.DetailsClass.MethodSet Methods
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Properties defined on this application.
            /// </summary>
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public sealed class PropertySet : ServerApplicationPropertySet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new <see cref="PropertySet"/> to the defined default properties.
                /// </summary>
                public PropertySet() {}
                
            }
            
            /// <summary>
            /// Command execution methods defined on this application.
            /// </summary>
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public sealed class CommandSet : ServerApplicationCommandSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new <see cref="CommandSet"/> to the defined default properties.
                /// </summary>
                public CommandSet() {}
            }
            
            /// <summary>
            /// Data context methods defined on this application.
            /// </summary>
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public sealed class MethodSet : ServerApplicationMethodSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new <see cref="MethodSet"/> to the defined default properties.
                /// </summary>
                public MethodSet() {}
            }
            
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            internal sealed class PropertySetProperties 
            {
                /// <summary>
                /// Initializes a new <see cref="PropertySetProperties"/> to the defined default properties.
                /// </summary>
                public PropertySetProperties() {}
            }
            
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            internal sealed class CommandSetProperties 
            {
                /// <summary>
                /// Initializes a new <see cref="CommandSetProperties"/> to the defined default properties.
                /// </summary>
                public CommandSetProperties() {}
            }
            
            [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            internal sealed class MethodSetProperties 
            {
                /// <summary>
                /// Initializes a new <see cref="MethodSetProperties"/> to the defined default properties.
                /// </summary>
                public MethodSetProperties() {}
            }
            
        }

    }
    
    /// <summary>
    /// The <see cref="IServerApplicationContext"/> class for Application.
    /// </summary>
    /// <remarks>
    /// Use an instance of this class to be able to reference logic and query
    /// methods in your server application using Managed Extensibility Framework (MEF)
    /// dependency injection.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public sealed class ServerApplicationContext : ServerApplicationContext<ServerApplicationContext, global::LightSwitchApplication.Application, global::LightSwitchApplication.DataWorkspace>
    {
    }
}

namespace LightSwitchApplication.Implementation {
    #region Application Factory Class
    /// <summary>
    /// Contract for a factory for the Server Application.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    public sealed class ApplicationFactory : ServerApplicationFactory 
    {
        /// <summary>
        /// Gets the Application that the factory supports.
        /// </summary>
        protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
        }

        /// <summary>
        /// Gets a new <see cref="IServerApplicationContext"/> instance.
        /// </summary>
        /// <returns>
        /// A new instance of the <see cref="IServerApplicationContext"/> extension object.
        /// </returns>        
        public override IServerApplicationContext CreateContext() {
            return new LightSwitchApplication.ServerApplicationContext();
        }
    }
    #endregion

    #region Module Factory Class

    /// <summary>
    /// Contract for a factory for the Server Application.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [SCM.EditorBrowsable(SCM.EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.ComponentModel.Composition.Export(typeof(IModuleFactory))]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchServiceApplication")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory 
    {
        /// <summary>
        /// Returns the module object from the factory.
        /// </summary>
        /// <param name="moduleDefinition">A module definition.</param>
        /// <returns>The module with the given module definition.</returns>
        /// <exclude/>
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return LightSwitchApplication.Application.Current;
        }
    }
    #endregion

}

#pragma warning restore 1591
