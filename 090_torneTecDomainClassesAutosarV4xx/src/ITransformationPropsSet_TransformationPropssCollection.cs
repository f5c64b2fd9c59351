/*
 * Named collection of transformation props inside a set. It offers a get/set indexer by short
 * name, a typed subcollection view, and AddNew variants that each accept an optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationPropsSet_TransformationPropssCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITransformationPropsSet_TransformationProps>
    {
        /// <summary>
        /// Unlike the choice-item collections, this indexer has a setter and returns the element
        /// type directly, so no cast is needed.
        /// </summary>
        new ITransformationPropsSet_TransformationProps this[string shortName] { get; set; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITransformationPropsSet_TransformationProps;
        TT AddNew<TT>(string shortName = null) where TT : class, ITransformationPropsSet_TransformationProps;
        V4xx.IApSomeipTransformationProps AddNewApSomeipTransformationProps(string shortName = null);
        V4xx.ISomeipTransformationProps AddNewSomeipTransformationProps(string shortName = null);
        V4xx.IUserDefinedTransformationProps AddNewUserDefinedTransformationProps(string shortName = null);
    }
}
