/*
 * Mixed collection of a technology's transformation descriptions, with typed AddNew methods for
 * end-to-end, SOME/IP and user-defined descriptions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationTechnology_TransformationDescriptionsCollection : IAutosarObjectCollection<ITransformationTechnology_TransformationDescription>
    {
        /// <summary>
        /// Read-only lookup that returns IAutosarReferrableObject, so the result needs a cast to
        /// the concrete description type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITransformationTechnology_TransformationDescription;
        /// <summary>
        /// Takes no short name; TT must be a reference type implementing
        /// ITransformationTechnology_TransformationDescription.
        /// </summary>
        TT AddNew<TT>() where TT : class, ITransformationTechnology_TransformationDescription;
        V4xx.IEndToEndTransformationDescription AddNewEndToEndTransformationDescription();
        V4xx.ISomeipTransformationDescription AddNewSomeipTransformationDescription();
        V4xx.IUserDefinedTransformationDescription AddNewUserDefinedTransformationDescription();
    }
}
