/*
 * Reference to an ITransformationProps with typed Dest and Target, plus TargetAs properties for
 * three concrete kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationPropsObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        new V4xx.TransformationPropsSubtypesEnum Dest { get; set; }
        new V4xx.ITransformationProps Target { get; set; }
        /// <summary>
        /// These three kinds match the typed AddNew methods of
        /// ITransformationPropsSet_TransformationPropssCollection.
        /// </summary>
        V4xx.IApSomeipTransformationProps TargetAsApSomeipTransformationProps { get; set; }
        V4xx.ISomeipTransformationProps TargetAsSomeipTransformationProps { get; set; }
        V4xx.IUserDefinedTransformationProps TargetAsUserDefinedTransformationProps { get; set; }
    }
}
