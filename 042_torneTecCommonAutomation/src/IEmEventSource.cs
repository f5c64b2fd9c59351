using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.EventManagement.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement
    {
        #region IEmEventSource
        /// <summary>
        /// This interface is to access a tool automation event source.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event source.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("A9267169-C8DE-4499-B5B9-1A8EE96A4E00")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IEmEventSource
        {
            /// <summary>
            /// Gets the child event sources of the event source.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventSourceInternal))]
            IEmEventSources Children
            {
                [System.ComponentModel.DescriptionAttribute("Gets the child event sources of the event source.")]
                get;
            }

            /// <summary>
            /// Gets the events of the event source.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventSourceInternal))]
            IEmEvents Events
            {
                [System.ComponentModel.DescriptionAttribute("Gets the events of the event source.")]
                get;
            }

            /// <summary>
            /// Gets the name of the event source.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventSourceInternal))]
            string Name
            {
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event source.")]
                get;
            }
        }
        #endregion
    }
    #endregion
}
