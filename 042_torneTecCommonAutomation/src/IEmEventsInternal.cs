using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement.Internal
    {
        #region IEmEvents (Internal)
        /// <summary>
        /// This interface is to access the events of a tool automation event source.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.EventManagement", "IEmEvents", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface is to access the events of a tool automation event source.")]
        public interface IEmEventsInternal
        {
            /// <summary>
            /// Gets the number of events.
            /// </summary>
            int Count
            {
                // This interface is not COM-visible; the public IEmEvents is generated from it,
                // and its members and descriptions are kept identical.
                [System.ComponentModel.DescriptionAttribute("Gets the number of events.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Returns an event specified by its index or name.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Returns an event specified by its index or name.")]
            IEmEvent Item(object Index);

            /// <summary>
            /// Checks whether an event with the specified name is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether an event with the specified name is contained in the collection.")]
            bool Contains(string Name);
        }

        #endregion
    }
    #endregion
}
