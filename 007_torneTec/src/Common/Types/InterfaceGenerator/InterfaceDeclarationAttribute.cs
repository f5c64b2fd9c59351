/*
 * Marks an interface with a namespace, a dispatch interface name and a COM interface type, all set
 * once at construction and exposed read-only.
 */
using System;
using System.Runtime.InteropServices;


namespace torneTec.Common.Types.InterfaceGenerator
{
    /// <summary>
    /// This attribute describes, that an interface is a generated (.net) COM Interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class InterfaceDeclarationAttribute : Attribute
    {
        private string dispatchInterfaceName;
        private string nameSpace;
        private ComInterfaceType comInterfaceType;

        /// <summary>
        /// The namespace comes first, then the dispatch interface name. All three values are stored
        /// as given, so null names pass through unchanged.
        /// </summary>
        public InterfaceDeclarationAttribute(string nameSpace, string dispatchInterfaceName, ComInterfaceType interfaceType)
        {
            this.dispatchInterfaceName = dispatchInterfaceName;
            this.nameSpace = nameSpace;
            this.comInterfaceType = interfaceType;
        }

        public ComInterfaceType ComInterfaceType => this.comInterfaceType;

        public string DispatchInterfaceName => this.dispatchInterfaceName;

        public string NameSpace => this.nameSpace;
    }
}
