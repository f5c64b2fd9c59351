/*
 * Describes a transformer: protocol, version, transformer class, buffer properties and a
 * collection of transformation descriptions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationTechnology : IIdentifiable, IMultilanguageReferrable, IHasVariationPoint
    {
        V4xx.IBufferProperties BufferProperties { get; set; }
        /// <summary>
        /// HasInternalState is a string property, not a companion bool flag like
        /// HasTransformerClass below.
        /// </summary>
        string HasInternalState { get; set; }
        string NeedsOriginalData { get; set; }
        string Protocol { get; set; }
        V4xx.ITransformationTechnology_TransformationDescriptionsCollection TransformationDescriptions { get; }
        V4xx.TransformerClassEnum TransformerClass { get; set; }
        bool HasTransformerClass { get; set; }
        string Version { get; set; }
        /// <summary>
        /// Returns a new IBufferProperties, alongside the settable BufferProperties.
        /// </summary>
        V4xx.IBufferProperties CreateBufferProperties();
    }
}
