using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement.Internal
    {
        #region IEmEvent (Internal)
        /// <summary>
        /// This interface is to access a tool automation event.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.EventManagement", "IEmEvent", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event.")]
        public interface IEmEventInternal
        {
            /// <summary>
            /// Gets the name of the event.
            /// </summary>
            string Name
            {
                // The public twin lists these members alphabetically, so their order here does not
                // decide the order COM clients see. Keep the two sets of members identical.
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event.")]
                get;
            }

            /// <summary>
            /// Gets a value indicating whether the event is connected to its event source.
            /// </summary>
            bool IsConnected
            {
                // Connect and Disconnect change the state this property reports.
                [System.ComponentModel.DescriptionAttribute("Gets a value indicating whether the event is connected to its event source.")]
                get;
            }

            /// <summary>
            /// Connects the event to its event source.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Connects the event to its event source.")]
            void Connect();

            /// <summary>
            /// Closes the connection of the event to its event source.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Closes the connection of the event to its event source.")]
            void Disconnect();

            /// <summary>
            /// Gets or sets a value indicating whether the events handler is enabled.
            /// </summary>
            bool Enabled
            {
                // Enabled and IsConnected are separate flags. An event can be connected while its
                // handler is disabled, or the other way round.
                [System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating whether the events handler is enabled.")]
                get;
                // The setter is mirrored onto the public twin, so scripts can switch the handler
                // on and off.
                set;
            }

            /// <summary>
            /// Gets the message of the last error raised by the events handler.
            /// </summary>
            string LastError
            {
                // Only one message is held here: the last error raised by the handler, not a
                // history of errors.
                [System.ComponentModel.DescriptionAttribute("Gets the message of the last error raised by the events handler.")]
                get;
            }

            /// <summary>
            /// Gets or sets the source code of the event handler.
            /// </summary>
            string Code
            {
                // This is the code of a single handler. The code of the whole context is exposed
                // by IEmEventContext.Code.
                [System.ComponentModel.DescriptionAttribute("Gets or sets the source code of the event handler.")]
                get;
                // Both a getter and a setter must stay declared, because the public twin declares
                // both and points back here through MethodOrigin.
                set;
            }

            /// <summary>
            /// Gets the function name of the event handler.
            /// </summary>
            string FunctionName
            {
                // This property is read-only. The handler's function name cannot be set through
                // this interface.
                [System.ComponentModel.DescriptionAttribute("Gets the function name of the event handler.")]
                get;
            }

            /// <summary>
            /// Gets the parameter names of the event.
            /// </summary>
            string[] ParameterNames
            {
                // Parameter names come back as a string array, which COM marshals as a SAFEARRAY
                // of strings.
                [System.ComponentModel.DescriptionAttribute("Gets the parameter names of the event.")]
                get;
            }
        }

        #endregion
    }
    #endregion
}
