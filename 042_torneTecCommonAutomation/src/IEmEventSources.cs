using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.EventManagement.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace EventManagement
    {
        #region IEmEventSources
        /// <summary>
        /// This interface is to access tool automation event sources.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface is to access tool automation event sources.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("D567D099-C2FF-4565-A9F7-F542F4C19B31")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IEmEventSources
        {
            /// <summary>
            /// Gets the number of event sources.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventSourcesInternal))]
            int Count
            {
                [System.ComponentModel.DescriptionAttribute("Gets the number of event sources.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            [MethodOriginAttribute(typeof(IEmEventSourcesInternal))]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Returns an event source specified by its index or name.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Returns an event source specified by its index or name.")]
            [MethodOriginAttribute(typeof(IEmEventSourcesInternal))]
            IEmEventSource Item(object Index);

            /// <summary>
            /// Checks whether an event source with the specified name is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether an event source with the specified name is contained in the collection.")]
            [MethodOriginAttribute(typeof(IEmEventSourcesInternal))]
            bool Contains(string Name);
        }
        #endregion
    }
    #endregion
}
