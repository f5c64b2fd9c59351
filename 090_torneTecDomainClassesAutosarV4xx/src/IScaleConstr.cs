using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Constrains the physical or internal range of a scale with optional validity and label.
    /// </summary>
    public interface IScaleConstr : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        /// <summary>
        /// Only meaningful while HasValidity is true.
        /// </summary>
        ScaleConstrValidityEnum Validity
        {
            get;
            set;
        }
        /// <summary>
        /// Checks if the Validity exists according to the multiplicity of the property. If false is returned, no Validity is defined.
        /// </summary>
        /// <remarks>See property Validity</remarks>
        bool HasValidity
        {
            get;
            set;
        }
        IIdentifier ShortLabel
        {
            get;
            set;
        }
        IMultiLanguageOverviewParagraph Desc
        {
            get;
            set;
        }
        /// <summary>
        /// Either limit may be null, leaving that side of the range open.
        /// </summary>
        ILimit LowerLimit
        {
            get;
            set;
        }
        ILimit UpperLimit
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new Identifier named ShortLabel.
        /// </summary>
        IIdentifier CreateShortLabel();
        /// <summary>
        /// Creates a new MultilanguageOverviewParagraph named Desc.
        /// </summary>
        IMultiLanguageOverviewParagraph CreateDesc();
        /// <summary>
        /// Creates a new Limit named LowerLimit.
        /// </summary>
        ILimit CreateLowerLimit();
        /// <summary>
        /// Creates a new Limit named UpperLimit.
        /// </summary>
        ILimit CreateUpperLimit();
    }
}
