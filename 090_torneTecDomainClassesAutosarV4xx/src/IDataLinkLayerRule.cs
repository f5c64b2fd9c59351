using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataLinkLayerRule.
    /// </summary>
    public interface IDataLinkLayerRule : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the DestinationMacAddress attribute.
        /// </summary>
        string DestinationMacAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for the DestinationMacAddressMask attribute.
        /// </summary>
        string DestinationMacAddressMask { get; set; }

        /// <summary>
        /// Gets or sets the value for the EtherType attribute.
        /// </summary>
        string EtherType { get; set; }

        /// <summary>
        /// Gets or sets the value for the SourceMacAddress attribute.
        /// </summary>
        string SourceMacAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for the SourceMacAddressMask attribute.
        /// </summary>
        string SourceMacAddressMask { get; set; }

        /// <summary>
        /// Gets or sets the value for the VlanId attribute.
        /// </summary>
        string VlanId { get; set; }

        /// <summary>
        /// Gets or sets the value for the VlanPriority attribute.
        /// </summary>
        string VlanPriority { get; set; }

        #endregion Properties
    }
}
