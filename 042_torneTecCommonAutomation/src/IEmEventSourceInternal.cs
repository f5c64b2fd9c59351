using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement.Internal
    {
        #region IEmEventSource (Internal)
        /// <summary>
        /// This interface is to access a tool automation event source.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.EventManagement", "IEmEventSource", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface is to access a tool automation event source.")]
        public interface IEmEventSourceInternal
        {
            /// <summary>
            /// Gets the name of the event source.
            /// </summary>
            string Name
            {
                // This interface is not COM-visible; the public IEmEventSource is generated from
                // it. A change to a member or description here must be matched on that twin.
                [System.ComponentModel.DescriptionAttribute("Gets the name of the event source.")]
                get;
            }

            /// <summary>
            /// Gets the events of the event source.
            /// </summary>
            IEmEvents Events
            {
                // Each source carries its own events; Children opens the next level down.
                [System.ComponentModel.DescriptionAttribute("Gets the events of the event source.")]
                get;
            }

            /// <summary>
            /// Gets the child event sources of the event source.
            /// </summary>
            IEmEventSources Children
            {
                // Children returns the same collection type recursively, so sources form a tree
                // whose root is IEmEventContext.EventSource.
                [System.ComponentModel.DescriptionAttribute("Gets the child event sources of the event source.")]
                get;
            }
        }

        #endregion
    }
    #endregion
}
