using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// An individual rule for the inspection of a DDS network data packet. 
    /// </summary>
    public interface IDdsRule : IAutosarObject
    {
        /// <summary>
        /// Every rule field is a string with no presence flag, so an unset field is told apart only
        /// by the string's contents.
        /// </summary>
        string AppId { get; set; }
        string HostId { get; set; }
        string InstanceId { get; set; }
        /// <summary>
        /// Major and minor protocol versions are separate strings.
        /// </summary>
        string MajorProtocolVersion { get; set; }
        string MinorProtocolVersion { get; set; }
        string ProductId { get; set; }
        /// <summary>
        /// Reader and writer entity ids are held separately.
        /// </summary>
        string ReaderEntityId { get; set; }
        string SubmessageType { get; set; }
        string VendorId { get; set; }
        string WriterEntityId { get; set; }
    }
}
