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
        #region IEmEvents
        /// <summary>
        /// This interface is to access the events of a tool automation event source.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface is to access the events of a tool automation event source.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("D351154D-DA5B-49E4-9AD5-C1776551D719")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IEmEvents
        {
            /// <summary>
            /// Gets the number of events.
            /// </summary>
            [MethodOriginAttribute(typeof(IEmEventsInternal))]
            int Count
            {
                [System.ComponentModel.DescriptionAttribute("Gets the number of events.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            [MethodOriginAttribute(typeof(IEmEventsInternal))]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Returns an event specified by its index or name.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Returns an event specified by its index or name.")]
            [MethodOriginAttribute(typeof(IEmEventsInternal))]
            IEmEvent Item(object Index);

            /// <summary>
            /// Checks whether an event with the specified name is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether an event with the specified name is contained in the collection.")]
            [MethodOriginAttribute(typeof(IEmEventsInternal))]
            bool Contains(string Name);
        }
        #endregion
    }
    #endregion
}
