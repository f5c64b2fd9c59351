/*
 * Declares the string-holding base that IVerbatimString extends, so every IVerbatimString also
 * carries this Value beside its own BlueprintValue and space properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IVerbatimStringSimpleObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        string Value { get; set; }

    }
}
