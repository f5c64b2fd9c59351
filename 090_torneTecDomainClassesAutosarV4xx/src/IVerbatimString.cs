using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVerbatimString
    /// Cstmt is used for the implementation. Specifies a string which is not enclosed in Escaped Text.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVerbatimString : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IVerbatimStringSimpleObject, IRuleArguments_ChoiceItem, ISwValues_ChoiceItem, IValueGroup_ChoiceItem, ICompuConst_ChoiceItem
    {
        /// <summary>
        /// Contains the value for the blueprintValueAssignment.
        /// </summary>
        string BlueprintValue { get; set; }

        /// <summary>
        /// Auto defaulted value property.
        /// </summary>
        [DefaultValue("preserve")]
        string space { get; set; }

    }
}
