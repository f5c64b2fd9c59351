/*
 * Links one transformation props object, through the read-only TransformationPropsRef, to service
 * interface elements. Events, fields, method calls, methods, method returns, triggers and TLV data
 * id definition sets are each held in their own read-only reference collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationPropsToServiceInterfaceElementMapping : IIdentifiable, IMultilanguageReferrable, IPackageableElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        V4xx.IVariableDataPrototypeObjectRefCollection EventRefs { get; }
        V4xx.IFieldObjectRefCollection FieldRefs { get; }
        /// <summary>
        /// MethodCallRefs, MethodRefs and MethodReturnRefs share one collection type, so the same
        /// operation type can appear in any of the three.
        /// </summary>
        V4xx.IClientServerOperationObjectRefCollection MethodCallRefs { get; }
        V4xx.IClientServerOperationObjectRefCollection MethodRefs { get; }
        V4xx.IClientServerOperationObjectRefCollection MethodReturnRefs { get; }
        V4xx.ITlvDataIdDefinitionSetObjectRefCollection TlvDataIdDefinitionRefs { get; }
        V4xx.ITransformationPropsObjectRef TransformationPropsRef { get; }
        V4xx.ITriggerObjectRefCollection TriggerRefs { get; }
    }
}
