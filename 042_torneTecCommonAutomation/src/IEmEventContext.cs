using System.Linq;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.EventManagement.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement
    {
        #region IEmEventContext
        /// <summary>
        /// This interface is to access a tool automation event context.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event context.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("F3710B80-EB4A-4D43-A046-593E6931E1DB")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IEmEventContext
        {
            /// <summary>
            /// Gets the name of the event context.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            string Name
            {
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event context.")]
                get;
            }

            /// <summary>
            /// Gets the root event source of the event context.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            IEmEventSource EventSource
            {
                [System.ComponentModel.DescriptionAttribute("Gets the root event source of the event context.")]
                get;
            }

            /// <summary>
            /// Gets or sets the complete source code of all event handlers of the event context.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            string Code
            {
                [System.ComponentModel.DescriptionAttribute("Gets or sets the complete source code of all event handlers of the event context.")]
                get;
                set;
            }

            /// <summary>
            /// Resynchronizes the source code of the event context with its event handlers.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Resynchronizes the source code of the event context with its event handlers.")]
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            void Resynchronize();

            /// <summary>
            /// Exports the configuration of the event context to file.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Exports the configuration of the event context to file.")]
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            void Export(string FileName);

            /// <summary>
            /// Imports the configuration of the event context from file.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Imports the configuration of the event context from file.")]
            [MethodOriginAttribute(typeof(IEmEventContextInternal))]
            void Import(string FileName);
        }
        #endregion
    }
    #endregion
}
