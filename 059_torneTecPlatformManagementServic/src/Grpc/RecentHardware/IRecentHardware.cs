using System;
using System.Collections.Generic;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// The representation of common collection operations for methods, properties and events
    /// for Recend Hardware collection.
    /// </summary>
    public interface IRecentHardware : IEnumerable<PlatformRegistrationInfo>
    {
        /// <summary>
        /// Declares a Counter of Recnt Hardware elements.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// An event to indicate that something changed in the Recend Hardware collection.
        /// </summary>
        event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Declares a property to indicate if the Recend Hardware is changed and its modification should be stored.
        /// </summary>
        bool Modified { get; }

        /// <summary>
        /// Adds the platform register information items to the Recend Hardware collection.
        /// </summary>
        /// <param name="items">Enumeration of platform register information.</param>
        void Add(IEnumerable<PlatformRegistrationInfo> items);

        /// <summary>
        /// Adds a platform register information to the Recend Hardware collection.
        /// </summary>
        /// <param name="item">The platform register informations.</param>
        /// <returns>true, when this instance was updated successfully.</returns>
        bool Add(PlatformRegistrationInfo item);

        /// <summary>
        /// Removes all entries from the Recend Hardware collection.
        /// </summary>
        void Clear();

        /// <summary>
        /// Determines whether an element is in the Recend Hardware collection.
        /// </summary>
        /// <param name="item">The platform register informations.</param>
        /// <returns>true, if item is found in the Recend Hardware collection; otherwise, false.</returns>
        bool Contains(PlatformRegistrationInfo item);

        /// <summary>
        /// Gets platform from recend hardware entries that match a given filter.
        /// </summary>
        /// <param name="filter">Callback function.</param>
        /// <param name="createPeripherals">Indicates if peripherals should be created (if existing always created)</param>
        /// <returns>All platforms from recend hardware that match a given filter.</returns>
        IEnumerable<PlatformRegistrationInfo> GetPlatformsByFilter(Func<PlatformRegistrationInfo, bool> filter, bool createPeripherals);

        /// <summary>
        /// Gets platforms from recend hardware entries that match a given platform names.
        /// </summary>
        /// <param name="platformNames">An enumeration of platform names to match.</param>
        /// <param name="includePeripherals">Flag to indicate that peripheral management units shall be included or not.</param>
        /// <returns>Recend hardware platform entries that match list of platformnames.</returns>
        IEnumerable<PlatformRegistrationInfo> GetPlatformsByName(IEnumerable<string> platformNames, bool includePeripherals);

        /// <summary>
        /// Gets platforms from recend hardware entries that match a given platform names.
        /// </summary>
        /// <param name="platformTypes">An enumeration of platform types to match.</param>
        /// <param name="includePeripherals">Flag to indicate that peripheral management units shall be included or not.</param>
        /// <returns>Recend hardware platform entries that match list of platformnames.</returns>
        IEnumerable<PlatformRegistrationInfo> GetPlatformsByType(IEnumerable<string> platformTypes, bool includePeripherals);

        /// <summary>
        /// Removes the specified platform register information items from the Recend Hardware collection.
        /// </summary>
        /// <param name="items">Enumeration of platform register information.</param>
        void Remove(IEnumerable<PlatformRegistrationInfo> items);

        /// <summary>
        /// Removes the specified platform register information from the Recend Hardware collection.
        /// </summary>
        /// <param name="item">The platform register information.</param>
        /// <returns>true, when this instance was updated successfully.</returns>
        bool Remove(PlatformRegistrationInfo item);

        /// <summary>
        /// Updates the specified recent hardware platform register information of the remote or local hardware.
        /// </summary>
        /// <param name="items">Enumeration of platform register information.</param>
        void Update(IEnumerable<PlatformRegistrationInfo> items);

        /// <summary>
        /// Updates the specified recent hardware platform register information of the remote or local hardware.
        /// </summary>
        /// <param name="item">Platform register information.</param>
        /// <returns>true, when this instance was updated successfully.</returns>
        bool Update(PlatformRegistrationInfo item);
    }
}
