using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// One entry of a schedule table, with an optional delay and a position.
    /// </summary>
    public interface IScheduleTableEntry : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        IDocumentationBlock Introduction
        {
            get;
            set;
        }
        /// <summary>
        /// Read only when HasDelay is true; a double has no null value, so absence is kept in
        /// HasDelay.
        /// </summary>
        double Delay
        {
            get;
            set;
        }
        /// <summary>
        /// Checks if the Delay exists according to the multiplicity of the property. If false is returned, no Delay is defined.
        /// </summary>
        /// <remarks>See property Delay</remarks>
        bool HasDelay
        {
            get;
            set;
        }
        /// <summary>
        /// Position held as text as written rather than as a number.
        /// </summary>
        string PositionInTable
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new DocumentationBlock named Introduction.
        /// </summary>
        IDocumentationBlock CreateIntroduction();
    }
}
