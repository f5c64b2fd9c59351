namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives

    using torneTec;

    using torneTec.DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// This element is a block of mixed content with reference to an
    /// element (Referrable) in the Described Elements meta-model in
    /// order to mark-up XHTML content. This element can only be used as
    /// a part of a mixed content meta-class.
    /// </summary>
    public partial interface IXref : ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ILVerbatim_MixedContentItem
    {
        #region ResolutionPolicy

        /// <summary>
        /// Gets or sets the value of the attribute RESOLUTION-POLICY.
        /// </summary>
        /// <value>
        /// The value of the attribute RESOLUTION-POLICY.
        /// </value>
        ResolutionPolicyEnum ResolutionPolicy { get; set; }

        /// <summary>
        /// Has-flag paired with ResolutionPolicy: a value-type enum cannot be null, so this flag is
        /// the only way to tell an unset attribute from one set to the enum's default member.
        /// </summary>
        bool HasResolutionPolicy { get; set; }

        #endregion

        #region ShowContent

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-CONTENT.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-CONTENT.
        /// </value>
        ShowContentEnum ShowContent { get; set; }

        /// <summary>
        /// Marks whether SHOW-CONTENT is present; read ShowContent only when this is true, since
        /// the enum property always yields some member even when the attribute is absent.
        /// </summary>
        bool HasShowContent { get; set; }

        #endregion

        #region ShowResourceAliasName

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-ALIAS-NAME.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-ALIAS-NAME.
        /// </value>
        ShowResourceAliasNameEnum ShowResourceAliasName { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-ALIAS-NAME; clearing it lets the attribute be omitted
        /// regardless of what ShowResourceAliasName currently holds.
        /// </summary>
        bool HasShowResourceAliasName { get; set; }

        #endregion

        #region ShowResourceCategory

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-CATEGORY.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-CATEGORY.
        /// </value>
        ShowResourceCategoryEnum ShowResourceCategory { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-CATEGORY, needed because ShowResourceCategoryEnum has no
        /// null state of its own.
        /// </summary>
        bool HasShowResourceCategory { get; set; }

        #endregion

        #region ShowResourceLongName

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-LONG-NAME.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-LONG-NAME.
        /// </value>
        ShowResourceLongNameEnum ShowResourceLongName { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-LONG-NAME; keep it in step with ShowResourceLongName
        /// when copying or comparing elements, or an unset attribute reads as a set default.
        /// </summary>
        bool HasShowResourceLongName { get; set; }

        #endregion

        #region ShowResourceNumber

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-NUMBER.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-NUMBER.
        /// </value>
        ShowResourceNumberEnum ShowResourceNumber { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-NUMBER; the enum value alone cannot show absence.
        /// </summary>
        bool HasShowResourceNumber { get; set; }

        #endregion

        #region ShowResourcePage

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-PAGE.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-PAGE.
        /// </value>
        ShowResourcePageEnum ShowResourcePage { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-PAGE; ShowResourcePage is meaningful only while this is
        /// true.
        /// </summary>
        bool HasShowResourcePage { get; set; }

        #endregion

        #region ShowResourceShortName

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-SHORT-NAME.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-SHORT-NAME.
        /// </value>
        ShowResourceShortNameEnum ShowResourceShortName { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-SHORT-NAME, distinguishing an omitted attribute from the
        /// enum's default member.
        /// </summary>
        bool HasShowResourceShortName { get; set; }

        #endregion

        #region ShowResourceType

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-RESOURCE-TYPE.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-RESOURCE-TYPE.
        /// </value>
        ShowResourceTypeEnum ShowResourceType { get; set; }

        /// <summary>
        /// Presence flag for SHOW-RESOURCE-TYPE; the setter allows clearing the attribute without
        /// changing ShowResourceType.
        /// </summary>
        bool HasShowResourceType { get; set; }

        #endregion

        #region ShowSee

        /// <summary>
        /// Gets or sets the value of the attribute SHOW-SEE.
        /// </summary>
        /// <value>
        /// The value of the attribute SHOW-SEE.
        /// </value>
        ShowSeeEnum ShowSee { get; set; }

        /// <summary>
        /// Presence flag for SHOW-SEE; without it an element that never had SHOW-SEE would be
        /// indistinguishable from one set to the default member.
        /// </summary>
        bool HasShowSee { get; set; }

        #endregion

        #region Label1

        #region getter

        /// <summary>
        /// Gets or sets the aggregated instance of type <see cref="ISingleLanguageLongName"/>.
        /// </summary>
        /// <value>
        /// The aggregated instance of type <see cref="ISingleLanguageLongName"/>
        /// or <c>null</c> if it is not set.
        /// </value>
        ISingleLanguageLongName Label1 { get; set; }

        #endregion

        #region create

        /// <summary>
        /// Creates a new instance of <see cref="ISingleLanguageLongName"/>
        /// which is used in the current instance of <see cref="IXref"/>.
        /// </summary>
        /// <returns>
        /// The newly created instance of <see cref="ISingleLanguageLongName"/>.
        /// </returns>
        ISingleLanguageLongName CreateLabel1();

        #endregion

        #endregion

        #region ReferrableRef

        #region getter

        /// <summary>
        /// Gets the aggregated instance of type <see cref="IReferrableObjectRef"/>.
        /// </summary>
        /// <value>
        /// The aggregated instance of type <see cref="IReferrableObjectRef"/>
        /// or <c>null</c> if it is not set.
        /// </value>
        IReferrableObjectRef ReferrableRef { get; }

        #endregion

        #endregion
    }
}
