namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Defines a reference to the value of another parameter.
    /// </summary>
    public partial interface IEcucQueryObjectRef : IAutosarObjectRef, IRef, IBlueprintFormula_MixedContentItem, IEcucConditionFormula_MixedContentItem, IEcucParameterDerivationFormula_MixedContentItem
    {
        #region Properties

        /// <summary>
        /// Gets the subtype of the object.
        /// </summary>
        /// <value>Object subtype.</value>
        EcucQuerySubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        /// <value>The target object.</value>
        IEcucQuery Target { get; set; }
        #endregion
    }
}
