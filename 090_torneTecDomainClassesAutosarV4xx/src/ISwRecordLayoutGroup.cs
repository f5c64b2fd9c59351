namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-record-layout-group.</summary>
  [GuidAttribute("039A820F-B4EE-4f48-BCFC-DA716C6A6199")]
  public interface ISwRecordLayoutGroup : ISwRecordLayoutGroup_ChoiceItem, ISwRecordLayoutGroupContent_ChoiceItem
  {
    /// <summary>Gets or sets Identifier element type value.</summary>
    /// <value>A Identifier to set.</value>
    IIdentifier ShortLabel { get; set; }

    /// <summary>Gets or sets Category attribute value.</summary>
    /// <value>A String to set.</value>
    string Category { get; set; }

    /// <summary>Gets or sets Multi-language-overview-paragraph element type value.</summary>
    /// <value>A MultiLanguageOverviewParagraph to set.</value>
    IMultiLanguageOverviewParagraph Desc { get; set; }

    /// <summary>Gets or sets Sw-record-layout-group-axis element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutGroupAxis { get; set; }

    /// <summary>Gets or sets Sw-record-layout-group-index element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutGroupIndex { get; set; }

    /// <summary>Gets Sw-generic-axis-param-type-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwGenericAxisParamType"/>.</value>
    ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef { get; }

    /// <summary>Gets or sets Sw-record-layout-group-from element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutGroupFrom { get; set; }

    /// <summary>Gets or sets Sw-record-layout-group-to element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutGroupTo { get; set; }

    /// <summary>Gets or sets Sw-record-layout-group-step element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutGroupStep { get; set; }

    /// <summary>Gets or sets Identifier element type value.</summary>
    /// <value>A Identifier to set.</value>
    IIdentifier SwRecordLayoutComponent { get; set; }

    /// <summary>Gets Choice-items : a required list of elements.</summary>
    /// <value>A collection of type \\BR:wDME.Autosar.V4xx.ISwRecordLayoutGroup_ChoiceItemsCollection.</value>
    ISwRecordLayoutGroup_ChoiceItemsCollection ChoiceItems { get; }

    /// <summary>
    /// Creates a Short-label.
    /// </summary>
    IIdentifier CreateShortLabel();

    /// <summary>
    /// Creates a Desc.
    /// </summary>
    IMultiLanguageOverviewParagraph CreateDesc();

    /// <summary>
    /// Creates a Sw-record-layout-component.
    /// </summary>
    IIdentifier CreateSwRecordLayoutComponent();
  }

  /// <summary>Sw-record-layout-group-content.</summary>
  [GuidAttribute("F862E394-A29A-470c-B855-CA61AC7896F1")]
  public interface ISwRecordLayoutGroupContent : IXmlFormat
  {
    /// <summary>Gets Choice-items : a required list of elements.</summary>
    /// <value>A collection of type \\BR:wDME.Autosar.V4xx.ISwRecordLayoutGroupContent_ChoiceItemsCollection.</value>
    ISwRecordLayoutGroupContent_ChoiceItemsCollection ChoiceItems { get; }
  }

  /// <summary>Sw-record-layout-group-content-choice-items Collection.</summary>
  [GuidAttribute("362A7B65-25E8-488c-B234-121C67E7EA57")]
  public interface ISwRecordLayoutGroupContent_ChoiceItemsCollection : IAutosarObjectCollection<ISwRecordLayoutGroupContent_ChoiceItem>, IList<ISwRecordLayoutGroupContent_ChoiceItem>, ICollection<ISwRecordLayoutGroupContent_ChoiceItem>, IEnumerable<ISwRecordLayoutGroupContent_ChoiceItem>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Gets a subcollection from TSub type
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwRecordLayoutGroupContent_ChoiceItem;

    /// <summary>
    /// Creates new ISwRecordLayoutGroupContent_ChoiceItem element of TT type and adds it to the collection.
    /// </summary>
    new TT AddNew<TT>() where TT : class, ISwRecordLayoutGroupContent_ChoiceItem;

    /// <summary>
    /// Creates new ISwRecordLayoutGroupContent_ChoiceItem element of ISwRecordLayoutObjectRef type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutObjectRef AddNewSwRecordLayoutObjectRef();

    /// <summary>
    /// Creates new ISwRecordLayoutGroupContent_ChoiceItem element of ISwRecordLayoutV type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutV AddNewSwRecordLayoutV();

    /// <summary>
    /// Creates new ISwRecordLayoutGroupContent_ChoiceItem element of ISwRecordLayoutGroup type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutGroup AddNewSwRecordLayoutGroup();
  }

  /// <summary>Sw-record-layout-group-choice-items Collection.</summary>
  [GuidAttribute("12129602-F2E4-4569-BB71-0F2D93EF0636")]
  public interface ISwRecordLayoutGroup_ChoiceItemsCollection : IAutosarObjectCollection<ISwRecordLayoutGroup_ChoiceItem>, IList<ISwRecordLayoutGroup_ChoiceItem>, ICollection<ISwRecordLayoutGroup_ChoiceItem>, IEnumerable<ISwRecordLayoutGroup_ChoiceItem>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Gets a subcollection from TSub type
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwRecordLayoutGroup_ChoiceItem;

    /// <summary>
    /// Creates new ISwRecordLayoutGroup_ChoiceItem element of TT type and adds it to the collection.
    /// </summary>
    new TT AddNew<TT>() where TT : class, ISwRecordLayoutGroup_ChoiceItem;

    /// <summary>
    /// Creates new ISwRecordLayoutGroup_ChoiceItem element of ISwRecordLayoutObjectRef type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutObjectRef AddNewSwRecordLayoutObjectRef();

    /// <summary>
    /// Creates new ISwRecordLayoutGroup_ChoiceItem element of ISwRecordLayoutV type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutV AddNewSwRecordLayoutV();

    /// <summary>
    /// Creates new ISwRecordLayoutGroup_ChoiceItem element of ISwRecordLayoutGroup type and adds it to the collection.
    /// </summary>
    new ISwRecordLayoutGroup AddNewSwRecordLayoutGroup();

  }

  /// <summary>Sw-record-layout-object-ref.</summary>
  [GuidAttribute("8B69C615-E87B-4a70-A011-63F6A7FB285E")]
  public interface ISwRecordLayoutObjectRef : IAutosarObjectRef, IRef, ISwRecordLayoutGroup_ChoiceItem, ISwRecordLayoutGroupContent_ChoiceItem
  {
    /// <summary>Gets or sets Swrecordlayoutsubtypesenum type value.</summary>
    /// <value>A SwRecordLayoutSubtypesEnum type value to set.</value>
    new SwRecordLayoutSubtypesEnum Dest { get; set; }

    /// <summary>Gets or sets the IAutosarReferrableObject object in memory identified by this ISwRecordLayout.</summary>
    /// <value>An object of IAutosarReferrableObject type.</value>
    new ISwRecordLayout Target { get; set; }
  }

  /// <summary>Sw-record-layout-v.</summary>
  [GuidAttribute("70620A8F-A1AF-4be2-9400-2B47E6B51C48")]
  public interface ISwRecordLayoutV : ISwRecordLayoutGroup_ChoiceItem, ISwRecordLayoutGroupContent_ChoiceItem
  {
    /// <summary>Gets or sets Identifier element type value.</summary>
    /// <value>A Identifier to set.</value>
    IIdentifier ShortLabel { get; set; }

    /// <summary>Gets or sets Category attribute value.</summary>
    /// <value>A String to set.</value>
    string Category { get; set; }

    /// <summary>Gets or sets Multi-language-overview-paragraph element type value.</summary>
    /// <value>A MultiLanguageOverviewParagraph to set.</value>
    IMultiLanguageOverviewParagraph Desc { get; set; }

    /// <summary>Gets Sw-base-type-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwBaseType"/>.</value>
    ISwBaseTypeObjectRef BaseTypeRef { get; }

    /// <summary>Gets or sets Sw-record-layout-v-axis element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutVAxis { get; set; }

    /// <summary>Gets or sets Sw-record-layout-v-prop element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutVProp { get; set; }

    /// <summary>Gets or sets Sw-record-layout-v-index element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutVIndex { get; set; }

    /// <summary>Gets Sw-generic-axis-param-type-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwGenericAxisParamType"/>.</value>
    ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef { get; }

    /// <summary>Gets or sets Sw-record-layout-v-fix-value element type value.</summary>
    /// <value>A String to set.</value>
    string SwRecordLayoutVFixValue { get; set; }

    /// <summary>
    /// Creates a Short-label.
    /// </summary>
    IIdentifier CreateShortLabel();

    /// <summary>
    /// Creates a Desc.
    /// </summary>
    IMultiLanguageOverviewParagraph CreateDesc();
  }
} 
