using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement.Internal
    {
        #region IEmEventSources (Internal)
        /// <summary>
        /// This interface is to access tool automation event sources.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.EventManagement", "IEmEventSources", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface is to access tool automation event sources.")]
        public interface IEmEventSourcesInternal
        {
            /// <summary>
            /// Gets the number of event sources.
            /// </summary>
            int Count
            {
                // This interface is not COM-visible; IEmEventSources is generated from it with the
                // same members and the same descriptions.
                [System.ComponentModel.DescriptionAttribute("Gets the number of event sources.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Returns an event source specified by its index or name.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Returns an event source specified by its index or name.")]
            IEmEventSource Item(object Index);

            /// <summary>
            /// Checks whether an event source with the specified name is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether an event source with the specified name is contained in the collection.")]
            bool Contains(string Name);
        }

        #endregion
    }
    #endregion
}
