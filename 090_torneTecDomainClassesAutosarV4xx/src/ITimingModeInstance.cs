using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A timingModeInstance represents the triggering on a mode or mode transition. A timingModeInstance represents a cross-area reference for a mode in a mode declaration group prototype.Tags: atp.Status=draft</para>
    /// </summary>
    public interface ITimingModeInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the content of the ModeInstance XML element.
        /// </summary>
        ITimingModeInstance_ModeInstance ModeInstance
        {
            // Three properties view one XML choice. Go through the Create methods below, which
            // replace any previous element; a Create method returns null if the choice cannot be
            // set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the ModeInBswInstanceRef XML element.
        /// </summary>
        IModeInBswInstanceRef ModeInBswInstanceRef
        {
            // One of the concrete forms that the ModeInstance choice can hold.
            // CreateModeInstanceAsModeInBswInstanceRef produces this type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the content of the ModeInSwcInstanceRef XML element.
        /// </summary>
        IModeInSwcInstanceRef ModeInSwcInstanceRef
        {
            // One of the concrete forms that the ModeInstance choice can hold.
            // CreateModeInstanceAsModeInSwcInstanceRef produces this type.
            get;
            set;
        }


        /// <summary>
        /// Creates a new instance of ModeInstance and assigns it to the ModeInstance property replacing any previous element.
        /// </summary>
        /// <returns>The created element if the choice setting was possible, null otherwise.</returns>
        IModeInBswInstanceRef CreateModeInstanceAsModeInBswInstanceRef();

        /// <summary>
        /// Creates a new instance of ModeInstance and assigns it to the ModeInstance property replacing any previous element.
        /// </summary>
        /// <returns>The created element if the choice setting was possible, null otherwise.</returns>
        IModeInSwcInstanceRef CreateModeInstanceAsModeInSwcInstanceRef();
    }
}
