namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This adds a specific reference to class Ref specific to EcucValueCollection.
    /// </summary>
    public partial interface IEcucValueCollectionObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Gets the subtype of the object.
        /// </summary>
        /// <value>Object subtype.</value>
        EcucValueCollectionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        /// <value>The target object.</value>
        IEcucValueCollection Target { get; set; }
        #endregion
    }
}
