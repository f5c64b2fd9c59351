/*
 * Attribute value variation point and formula expression that adds two string members, Base and
 * EnumTable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractEnumerationValueVariationPoint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAttributeValueVariationPoint, IFormulaExpression
    {
        string Base { get; set; }

        string EnumTable { get; set; }
    }
}
