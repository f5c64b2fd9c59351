namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This represents the ability to reference a specific <c>EcucParameterDef</c> within the ECUC meta-model.
    /// It is defined as a child of class Ref.
    /// </summary>
    public partial interface IEcucParameterDefObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Gets the subtype of the object.
        /// </summary>
        /// <value>Object subtype.</value>
        EcucParameterDefSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        /// <value>The target object.</value>
        IEcucParameterDef Target { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucAddInfoParamDef">EcucAddInfoParamDef</see>.
        /// </summary>
        IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucBooleanParamDef">EcucBooleanParamDef</see>.
        /// </summary>
        IEcucBooleanParamDef TargetAsEcucBooleanParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucEnumerationParamDef">EcucEnumerationParamDef</see>.
        /// </summary>
        IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucFloatParamDef">EcucFloatParamDef</see>.
        /// </summary>
        IEcucFloatParamDef TargetAsEcucFloatParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucFunctionNameDef">EcucFunctionNameDef</see>.
        /// </summary>
        IEcucFunctionNameDef TargetAsEcucFunctionNameDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucIntegerParamDef">EcucIntegerParamDef</see>.
        /// </summary>
        IEcucIntegerParamDef TargetAsEcucIntegerParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucLinkerSymbolDef">EcucLinkerSymbolDef</see>.
        /// </summary>
        IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucMultilineStringParamDef">EcucMultilineStringParamDef</see>.
        /// </summary>
        IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef { get; set; }

        /// <summary>
        /// Gets or sets the target object as an <see cref="IEcucStringParamDef">EcucStringParamDef</see>.
        /// </summary>
        IEcucStringParamDef TargetAsEcucStringParamDef { get; set; }
        #endregion
    }
}
