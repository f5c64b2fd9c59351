/*
 * Maps one indexed array element to a system signal, with an optional nested complex type mapping.
 * ComplexTypeMapping is typed by an interface that both ISenderRecArrayTypeMapping and
 * ISenderRecRecordTypeMapping implement, so it can hold either one. The two
 * CreateComplexTypeMappingAs methods choose which form to build, and separate typed properties for
 * each form sit beside it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISenderRecArrayElementMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.IIndexedArrayElement IndexedArrayElement { get; set; }

        torneTec.DomainClasses.Autosar.V4xx.ISystemSignalObjectRef SystemSignalRef { get; }

        torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping SenderRecArrayTypeMapping { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping SenderRecRecordTypeMapping { get; set; }

        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecArrayTypeMapping CreateComplexTypeMappingAsSenderRecArrayTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.ISenderRecRecordTypeMapping CreateComplexTypeMappingAsSenderRecRecordTypeMapping();
        new torneTec.DomainClasses.Autosar.V4xx.IIndexedArrayElement CreateIndexedArrayElement();
    }
}
