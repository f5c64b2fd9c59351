using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents sematics suitable for making an Environment available to BuildActions as well as a setup action.
    /// </summary>
    public interface IBuildActionEnvironment : Foundation.IAutosarObject, Foundation.IXmlFormat, IIdentifiable, IAtpBlueprint, IAtpBlueprintable, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        /// <summary>
        /// Special data groups attached to the environment, held alongside its setup invocation.
        /// </summary>
        ISdgCollection Sdgs { get; }
    }
}
