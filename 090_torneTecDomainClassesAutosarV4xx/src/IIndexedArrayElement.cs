/*
 * Declares an array element chosen by Index and referenced either as an application element or as
 * an implementation element; Index is a string, so no numeric range is fixed here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIndexedArrayElement : IAutosarObject
    {
        IApplicationArrayElementObjectRef ApplicationArrayElementRef {get;}

        IImplementationDataTypeElementObjectRef ImplementationArrayElementRef {get;}

        string Index {get;set;}
    }
}
