/*
 * Declares a model object whose only own member is the settable string Value, with the same base
 * interfaces as other model objects, including IComparable and IXmlFormat.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IVerbatimStringPlainObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        string Value { get; set; }

    }
}
