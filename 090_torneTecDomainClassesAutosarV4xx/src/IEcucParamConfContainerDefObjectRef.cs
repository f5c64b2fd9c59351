namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This represents the ability to reference a specific <c>EcucParamConfContainerDef</c> within the ECUC
    /// meta-model. It is defined as a child of class Ref.
    /// </summary>
    public partial interface IEcucParamConfContainerDefObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Gets the subtype of the object.
        /// </summary>
        /// <value>Object subtype.</value>
        EcucParamConfContainerDefSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        /// <value>The target object.</value>
        IEcucParamConfContainerDef Target { get; set; }

        #endregion
    }
}
