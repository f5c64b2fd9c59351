using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.EventManagement.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement
    {
        #region IEmEvent
        /// <summary>
        /// This interface is to access a tool automation event.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("50EFBDF3-3358-46D6-B866-3AA01F65E76F")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IEmEvent
        {
            /// <summary>
            /// Provides access to the source code of the event handler.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            string Code
            {
                [System.ComponentModel.DescriptionAttribute("Gets or sets the source code of the event handler.")]
                get;
                set;
            }

            /// <summary>
            /// Gets or sets a value indicating whether the events handler is enabled.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            bool Enabled
            {
                [System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating whether the events handler is enabled.")]
                get;
                set;
            }

            /// <summary>
            /// Gets the function name of the event handler.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            string FunctionName
            {
                [System.ComponentModel.DescriptionAttribute("Gets the function name of the event handler.")]
                get;
            }

            /// <summary>
            /// Gets a value indicating whether the event is connected to its event source.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            bool IsConnected
            {
                [System.ComponentModel.DescriptionAttribute("Gets a value indicating whether the event is connected to its event source.")]
                get;
            }

            /// <summary>
            /// Gets the message of the last error raised by the events handler.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            string LastError
            {
                [System.ComponentModel.DescriptionAttribute("Gets the message of the last error raised by the events handler.")]
                get;
            }

            /// <summary>
            /// Gets the name of the event.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            string Name
            {
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event.")]
                get;
            }

            /// <summary>
            /// Gets the parameter names of the event.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            string[] ParameterNames
            {
                [System.ComponentModel.DescriptionAttribute("Gets the parameter names of the event.")]
                get;
            }

            /// <summary>
            /// Connects the event to its event source.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Connects the event to its event source.")]
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            void Connect();

            /// <summary>
            /// Closes the connection of the event to its event source.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Closes the connection of the event to its event source.")]
            [MethodOriginAttribute(typeof(IEmEventInternal))]
            void Disconnect();
        }
        #endregion
    }
    #endregion
}
