/*
 * Base contract for identifiable elements, adding description, category, admin data, introduction
 * and annotations on top of being referrable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IIdentifiable : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable
    {
        IMultiLanguageOverviewParagraph Desc { get; set; }
        /// <summary>
        /// Each Create method returns a new instance of the type its neighbouring property accepts.
        /// </summary>
        IMultiLanguageOverviewParagraph CreateDesc();
        string Category { get; set; }
        IAdminData AdminData { get; set; }
        IAdminData CreateAdminData();
        IDocumentationBlock Introduction { get; set; }
        IDocumentationBlock CreateIntroduction();
        /// <summary>
        /// Annotations is get-only and is edited through the returned collection.
        /// </summary>
        IAnnotationCollection Annotations { get; }
    }
}
