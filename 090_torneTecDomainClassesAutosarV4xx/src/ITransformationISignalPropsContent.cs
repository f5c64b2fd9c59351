/*
 * Groups transformer settings: a read-only TransformerRef to an ITransformationTechnology, data
 * prototype transformation props, an Ident, and a non-nullable CsErrorReaction with its
 * HasCsErrorReaction flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationISignalPropsContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.CsTransformerErrorReactionEnum CsErrorReaction { get; set; }
        bool HasCsErrorReaction { get; set; }
        V4xx.IDataPrototypeTransformationPropsCollection DataPrototypeTransformationPropss { get; }
        V4xx.ITransformationISignalPropsIdent Ident { get; set; }
        V4xx.ITransformationTechnologyObjectRef TransformerRef { get; }
        /// <summary>
        /// The short name is optional, and omitting it passes null.
        /// </summary>
        V4xx.ITransformationISignalPropsIdent CreateIdent(string shortName = null);
    }
}
