/*
 * Declares an identifiable checkpoint feature whose only own data is a string checkpoint
 * identifier.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmCheckpoint : IIdentifiable, IAtpFeature
    {
        string CheckpointId { get; set; }
    }
}
