using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This metaclass represents the ability to define a requirement in a structured, attribute-based way.
    /// 
    /// Tags: atp.ARIdentifier=SREQ atp.recommendedPackage=SwComponentRequirements
    /// </summary>
    public partial interface IStructuredReq : IDocumentViewSelectable, IPaginateable, ITraceable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        /// <summary>
        /// Defines the date on which the content of the requirement attributes was defined.
        /// 
        /// Note, that no special string format restrictions apply as this attribute shall be
        /// used for the documentation only.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// Defines the organization issuing the requirement (RequirementsBody name).
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string IssuedBy { get; set; }

        /// <summary>
        /// Defines the requirement's type of this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Defines a string that represents the level of importance of this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Importance { get; set; }

        /// <summary>
        /// Specifies a general high-level description that shortly describes the content and intent of
        /// the requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock Description { get; set; }

        /// <summary>
        /// Specifies additional information on the requirement: the rationale that provides the reasons
        /// on why the requirement is there.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock Rationale { get; set; }

        /// <summary>
        /// Specifies which standards and versions this requirement applies to.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        System.Collections.Generic.IList<StandardNameEnum> AppliesToDependencies { get; }

        /// <summary>
        /// Defines additionally required dependencies of this requirement on IT system or process
        /// configurations.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock Dependencies { get; set; }

        /// <summary>
        /// Defines the description of one or more use cases being related to this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock UseCase { get; set; }

        /// <summary>
        /// Specifies potential conflicts between this requirement and other (maybe even
        /// non-AUTOSAR) requirements.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock Conflicts { get; set; }

        /// <summary>
        /// Specifies additionally available supporting material (e.g. like standards, links to
        /// corresponding tool help pages etc.) used by the requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock SupportingMaterial { get; set; }

        /// <summary>
        /// Specifies some more remarks associated with this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock Remark { get; set; }

        /// <summary>
        /// This association captures the elements that shall be tested by this certain test
        /// specifying item.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ITraceableObjectRefCollection TestedItemRefs { get; }

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the Description property.
        /// 
        /// <BR />Specifies a general high-level description that shortly describes the content and intent of
        /// the requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateDescription();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the Rationale property.
        /// 
        /// <BR />Specifies additional information on the requirement: the rationale that provides the reasons
        /// on why the requirement is there.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateRationale();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the Dependencies property.
        /// 
        /// <BR />Defines additionally required dependencies of this requirement on IT system or process
        /// configurations.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateDependencies();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the UseCase property.
        /// 
        /// <BR />Defines the description of one or more use cases being related to this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateUseCase();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the Conflicts property.
        /// 
        /// <BR />Specifies potential conflicts between this requirement and other (maybe even
        /// non-AUTOSAR) requirements.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateConflicts();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the SupportingMaterial property.
        /// 
        /// <BR />Specifies additionally available supporting material (e.g. like standards, links to
        /// corresponding tool help pages etc.) used by the requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateSupportingMaterial();

        /// <summary>
        /// Convenience method to create a new sub element of type IDocumentationBlock
        /// for assigning its property value to the Remark property.
        /// 
        /// <BR />Specifies some more remarks associated with this requirement.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDocumentationBlock CreateRemark();
    }
}
