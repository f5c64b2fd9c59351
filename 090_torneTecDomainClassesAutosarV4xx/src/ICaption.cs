/*
 * Describes a referrable caption whose description is a multi-language overview paragraph.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::DocumentContent::Caption.
    [ComVisible(true), Guid("60c3c0e6-260b-51b7-8af9-78aa6e92cc29")]
    public interface ICaption : Fo.IAutosarObject, Autosar.IReferrable
    {
        Autosar.IMultiLanguageOverviewParagraph Desc { get; set; }
        /// <summary>
        /// Returns a new paragraph object of the same type as Desc.
        /// </summary>
        Autosar.IMultiLanguageOverviewParagraph CreateDesc();
    }
}
