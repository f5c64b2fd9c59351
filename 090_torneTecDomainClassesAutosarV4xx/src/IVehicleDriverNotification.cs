using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///Definition of IVehicleDriverNotification
    ///This element specifies notifications that may be presented to the driver in the course of a package campaign.
    ///
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVehicleDriverNotification : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        /// <summary>
        /// Specifies that this notification requires the driver to approve it, backwards
        /// compatible to 4.1.1, whenever this notification is displayed.
        /// Consequently authorization by the driver is required.
        /// </summary>
        string ApprovalRequired { get; set; }

        /// <summary>
        /// Specifies whether the driver is notified of the presence of a package (vehicleDriverInformationViewAlerted),
        /// or has been presented with the details pertaining to this particular campaign
        /// (vehicleDriverInformationInspected), backwards compatible to 4.1.1
        /// Determines whether to make the campaign visible to the driver
        /// (this is esp. useful for critical campaigns).
        /// </summary>
        VehicleDriverNotificationEnum NotificationState { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVehicleDriverNotification.NotificationState"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasNotificationState { get; set; }

    } 

    /// <summary>
    /// Collection of driver notifications that belongs to a vehicle package. Notifications have no
    /// shortName, so there is no name indexer. AddNew creates a notification and appends it.
    /// </summary>
    public interface IVehicleDriverNotificationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVehicleDriverNotification>, IList<IVehicleDriverNotification>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Creates an element of type <see cref="IVehicleDriverNotification"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVehicleDriverNotification"/>.</returns>
        IVehicleDriverNotification AddNew();

   } 
}
