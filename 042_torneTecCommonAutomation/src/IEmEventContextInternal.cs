using System.Linq;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement.Internal
    {
        #region IEmEventContext (Internal)
        /// <summary>
        /// This interface is to access a tool automation event context.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.EventManagement", "IEmEventContext", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event context.")]
        public interface IEmEventContextInternal
        {
            /// <summary>
            /// Gets the name of the event context.
            /// </summary>
            string Name
            {
                // This interface is not COM-visible and only describes the public twin. Its
                // members and descriptions are mirrored there, so a change here needs the same
                // change on that twin.
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event context.")]
                get;
            }

            /// <summary>
            /// Gets the root event source of the event context.
            /// </summary>
            IEmEventSource EventSource
            {
                // The public type IEmEventSource is returned rather than an internal one, so
                // callers can walk the source tree through the public interfaces.
                [System.ComponentModel.DescriptionAttribute("Gets the root event source of the event context.")]
                get;
            }

            /// <summary>
            /// Gets or sets the complete source code of all event handlers of the event context.
            /// </summary>
            string Code
            {
                // This text covers all event handlers of the context at once; each IEmEvent also
                // exposes the code of its own single handler.
                [System.ComponentModel.DescriptionAttribute("Gets or sets the complete source code of all event handlers of the event context.")]
                get;
                // A setter paired with Resynchronize implies that the context code and the handler
                // code can drift apart until Resynchronize is called.
                set;
            }

            /// <summary>
            /// Resynchronizes the source code of the event context with its event handlers.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Resynchronizes the source code of the event context with its event handlers.")]
            void Resynchronize();

            /// <summary>
            /// Exports the configuration of the event context to file.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Exports the configuration of the event context to file.")]
            void Export(string FileName);

            /// <summary>
            /// Imports the configuration of the event context from file.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Imports the configuration of the event context from file.")]
            void Import(string FileName);
        }

        #endregion
    }
    #endregion
}
