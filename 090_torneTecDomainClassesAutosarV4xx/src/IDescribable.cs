using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDescribable'.
    /// </summary>
    /// <remarks>
    /// This element permits structured and hierarchical text blocks (including tables and pictures). It also permits a general categorization of AUTOSAR structural elements.
    /// 
    /// "Describable" supports both (roughly) a Headline, a Subheadline, and the actual description in three different ways that are also discriminated by the attribute Category. The Category is used to explain or determine the meaning of the description. For example there may be category for Summary, General Description, Technical Description, Issue, History, Status, Legal, Intellectual Property.
    /// 
    /// In case that desc, introduction and adminData are all specified the desc must be considered as most important and introduction as less important.
    /// 
    /// Tags: atp.recommendedPackage=StructuringElements
    /// </remarks>
    public interface IDescribable : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the object 'Desc' of type 'MultiLanguageOverviewParagraph'.
        /// </summary>
        /// <value>
        /// The optional content is intended for a short description of the containing elment. For example the headline of the description.
        /// 
        /// Tags: xml.role=desc
        /// </value>
        IMultiLanguageOverviewParagraph Desc { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'Category'.
        /// </summary>
        /// <value>
        /// Category of the &lt;tt&gt;Describable&lt;/tt&gt; element.
        /// 
        /// Tags: xml.enumeration.literal.desc.tagName=CATEGORY
        /// </value>
        string Category { get; set; }

        /// <summary>
        /// Gets or sets the object 'Introduction' of type 'DocumentationBlock'.
        /// </summary>
        /// <value>
        /// This element is the introduction of an arbitrary AUTOSAR model element. Supplementary information for the element may be provided within an adminData e.g. referring document.
        /// 
        /// Tags: xml.role=introduction, xml.sequenceOffset=-80
        /// </value>
        IDocumentationBlock Introduction { get; set; }

        /// <summary>
        /// Gets or sets the object 'AdminData' of type 'AdminData'.
        /// </summary>
        /// <value>
        /// A container including all kinds of information which is not related to the software development i.e. project and purpose design relevant information.
        /// 
        /// Tags: xml.role=adminData, xml.sequenceOffset=-70, atp.recommendedPackage=ModelBasedDocu
        /// </value>
        IAdminData AdminData { get; set; }

        /// <summary>
        /// Creates the object 'Desc'.
        /// </summary>
        /// <returns>The created object 'Desc' of type 'MultiLanguageOverviewParagraph'.</returns>
        IMultiLanguageOverviewParagraph CreateDesc();

        /// <summary>
        /// Creates the object 'Introduction'.
        /// </summary>
        /// <returns>The created object 'Introduction' of type 'DocumentationBlock'.</returns>
        IDocumentationBlock CreateIntroduction();

        /// <summary>
        /// Creates the object 'AdminData'.
        /// </summary>
        /// <returns>The created object 'AdminData' of type 'AdminData'.</returns>
        IAdminData CreateAdminData();
    }
}
