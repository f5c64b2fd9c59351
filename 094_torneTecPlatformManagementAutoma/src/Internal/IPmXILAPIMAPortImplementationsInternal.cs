using System.Collections;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents a collection of XIL API model access port implementations that can be enumerated.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmXILAPIMAPortImplementations", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortImplementationsInternal interface (XIL API device).")]
    public interface IPmXILAPIMAPortImplementationsInternal
    {
        #region Methods and Properties

        /// <summary>
        /// Returns the XIL API model access port implementation from the collection specified by the index.
        /// </summary>
        [Description("Returns the XIL model access port implementation from the collection specified by the index.")]
        IPmXILAPIMAPortImplementation Item(int Index);


        /// <summary>
        /// Returns the number of XIL API model access port implementations in the collection.
        /// </summary>
        int Count { [Description("Returns the number of XIL model access port implementations in the collection.")] get; }

        /// <summary>
        /// Returns an enumerator for the XIL API model access port implementation collection.
        /// </summary>
        [Description("Returns an enumerator for the XIL model access port implementation collection.")]
        IEnumerator GetEnumerator();
        #endregion
    }
}
