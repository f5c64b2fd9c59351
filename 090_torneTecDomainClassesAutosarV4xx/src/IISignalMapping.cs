/*
 * Maps one signal triggering to another through source and target references, with an optional
 * documentation introduction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IHasVariationPoint
    {
        IDocumentationBlock Introduction { get; set; }
        IISignalTriggeringObjectRef SourceSignalRef { get; }
        IISignalTriggeringObjectRef TargetSignalRef { get; }
        /// <summary>
        /// Returns a new block of the type Introduction accepts.
        /// </summary>
        IDocumentationBlock CreateIntroduction();
    }
}
