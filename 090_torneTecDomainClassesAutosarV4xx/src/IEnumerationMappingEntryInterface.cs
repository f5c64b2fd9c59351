using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class allows to specify each mapping between a single enumerator or numeric value and the respective other enumerator or numeric value.
    /// </summary>
    public partial interface IEnumerationMappingEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'NumericalValue' of object class 'EnumerationMappingEntry'
        /// </summary>
        System.String NumericalValue
        {
            // Text; an entry holds either a numeric value or an enumerator, and nothing here
            // prevents setting both.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'EnumeratorValue' of object class 'EnumerationMappingEntry'
        /// </summary>
        System.String EnumeratorValue
        {
            // Free text; not checked against an enumeration.
            get;
            set;
        }

    }
}
