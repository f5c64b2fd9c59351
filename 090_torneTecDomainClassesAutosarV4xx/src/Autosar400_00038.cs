using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region Autosar400_00038: Generated interfaces

    #region Interface [Public] ISingleLanguageLongName_MixedContentItemsCollection
    /// <summary>
	/// ISingleLanguageLongName_MixedContentItemsCollection public interface provides access to a collection of ISlLongName objects.
	/// </summary>
    public interface ISingleLanguageLongName_MixedContentItemsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISingleLanguageLongName_MixedContentItem>
    {
        /// <summary>
        /// GetSubcollection
        /// </summary>
    	torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISingleLanguageLongName_MixedContentItem;
        /// <summary>
        /// AddNew
        /// </summary>
        new TT AddNew<TT>() where TT : class, ISingleLanguageLongName_MixedContentItem;
        /// <summary>
        /// AddNewTt
        /// </summary>
        ITt AddNewTt();
        /// <summary>
        /// AddNewEmphasisText
        /// </summary>
        IEmphasisText AddNewEmphasisText();
        /// <summary>
        /// AddNewSupscriptSupObject
        /// </summary>
        ISupscriptSupObject AddNewSupscriptSupObject();
        /// <summary>
        /// AddNewSupscriptSubObject
        /// </summary>
        ISupscriptSubObject AddNewSupscriptSubObject();
        /// <summary>
        /// AddNewIndexEntry
        /// </summary>
        IIndexEntry AddNewIndexEntry();
        /// <summary>
        /// AddNewStringObject
        /// </summary>
        IStringObject AddNewStringObject();
    }
    #endregion

    #region Interface [Public] ISingleLanguageReferrable
    /// <summary>
	/// ISingleLanguageReferrable public interface.
	/// </summary>
    public interface ISingleLanguageReferrable :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IReferrable
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISingleLanguageLongName LongName1 { get; set; }
        /// <summary>
        /// CreateLongName1
        /// </summary>
        ISingleLanguageLongName CreateLongName1();
    }
    #endregion

    #region Interface [Public] ISingleLanguageUnitNames
    /// <summary>
	/// ISingleLanguageUnitNames public interface.
	/// </summary>
    public interface ISingleLanguageUnitNames :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets mixed content container TRef of Reference
        /// </summary>
        ISingleLanguageUnitNames_MixedContentItemsCollection MixedContentItems { get; }

    }

    #endregion

    #region Interface [Public] ISingleLanguageUnitNames_MixedContentItemsCollection
    /// <summary>
	/// ISingleLanguageUnitNames_MixedContentItemsCollection public interface provides access to a collection of ISlUnit objects.
	/// </summary>
    public interface ISingleLanguageUnitNames_MixedContentItemsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISingleLanguageUnitNames_MixedContentItem>
    {
        /// <summary>
        /// GetSubcollection
        /// </summary>
    	torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISingleLanguageUnitNames_MixedContentItem;
        /// <summary>
        /// AddNew
        /// </summary>
        new TT AddNew<TT>() where TT : class, ISingleLanguageUnitNames_MixedContentItem;
        /// <summary>
        /// AddNewSupscriptSupObject
        /// </summary>
        ISupscriptSupObject AddNewSupscriptSupObject();
        /// <summary>
        /// AddNewSupscriptSubObject
        /// </summary>
        ISupscriptSubObject AddNewSupscriptSubObject();
        /// <summary>
        /// AddNewStringObject
        /// </summary>
        IStringObject AddNewStringObject();
    }
    #endregion

    #region Interface [Public] ISlOverviewParagraph
    /// <summary>
	/// ISlOverviewParagraph public interface.
	/// </summary>
    public interface ISlOverviewParagraph :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        ILOverviewParagraph_MixedContentItem,
        ISlOverviewParagraph_MixedContentItem
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        LEnum L { get; set; }
        /// <summary>
        /// L is an enum, a value type that cannot hold null, so reading L alone cannot tell an
        /// attribute left unset from one set to the enum's zero member. This flag is the only
        /// member of the interface that carries that difference, so read it before trusting L.
        /// </summary>
        bool HasL { get; set; }
        /// <summary>
        /// Gets mixed content container TRef of Reference
        /// </summary>
        ISlOverviewParagraph_MixedContentItemsCollection MixedContentItems { get; }

    }

    #endregion

    #region Interface [Public] ISlOverviewParagraph_MixedContentItemsCollection
    /// <summary>
	/// ISlOverviewParagraph_MixedContentItemsCollection public interface provides access to a collection of ISlOverviewParagraph objects.
	/// </summary>
    public interface ISlOverviewParagraph_MixedContentItemsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISlOverviewParagraph_MixedContentItem>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// GetSubcollection
        /// </summary>
    	torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISlOverviewParagraph_MixedContentItem;
        /// <summary>
        /// AddNew
        /// </summary>
        new TT AddNew<TT>() where TT : class, ISlOverviewParagraph_MixedContentItem;
        /// <summary>
        /// AddNewBr
        /// </summary>
        IBr AddNewBr();
        /// <summary>
        /// AddNewSlOverviewParagraph
        /// </summary>
        ISlOverviewParagraph AddNewSlOverviewParagraph();
        /// <summary>
        /// AddNewTraceableObjectRef
        /// </summary>
        ITraceableObjectRef AddNewTraceableObjectRef();
        /// <summary>
        /// AddNewTt
        /// </summary>
        ITt AddNewTt();
        /// <summary>
        /// AddNewXref
        /// </summary>
        IXref AddNewXref();
        /// <summary>
        /// AddNewXrefTarget
        /// </summary>
        IXrefTarget AddNewXrefTarget();
        /// <summary>
        /// AddNewEmphasisText
        /// </summary>
        IEmphasisText AddNewEmphasisText();
        /// <summary>
        /// AddNewSupscriptSupObject
        /// </summary>
        ISupscriptSupObject AddNewSupscriptSupObject();
        /// <summary>
        /// AddNewSupscriptSubObject
        /// </summary>
        ISupscriptSubObject AddNewSupscriptSubObject();
        /// <summary>
        /// AddNewIndexEntry
        /// </summary>
        IIndexEntry AddNewIndexEntry();
        /// <summary>
        /// AddNewStringObject
        /// </summary>
        IStringObject AddNewStringObject();
    }
    #endregion

    #region Interface [Public] ISlParagraph
    /// <summary>
	/// ISlParagraph public interface.
	/// </summary>
    public interface ISlParagraph :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        ILParagraph_MixedContentItem,
        ISlParagraph_MixedContentItem
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        LEnum L { get; set; }
        /// <summary>
        /// Same pairing as on the overview paragraph: L is a non-nullable enum and its default is
        /// the member with numeric value 0. Code that copies a paragraph should copy this flag
        /// along with L, or an unset language can come back looking like an explicit one.
        /// </summary>
        bool HasL { get; set; }
        /// <summary>
        /// Gets mixed content container TRef of Reference
        /// </summary>
        ISlParagraph_MixedContentItemsCollection MixedContentItems { get; }

    }

    #endregion

    #region Interface [Public] ISlParagraph_MixedContentItemsCollection
    /// <summary>
	/// ISlParagraph_MixedContentItemsCollection public interface provides access to a collection of ISlParagraph objects.
	/// </summary>
    public interface ISlParagraph_MixedContentItemsCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISlParagraph_MixedContentItem>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// GetSubcollection
        /// </summary>
    	torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISlParagraph_MixedContentItem;
        /// <summary>
        /// AddNew
        /// </summary>
        new TT AddNew<TT>() where TT : class, ISlParagraph_MixedContentItem;
        /// <summary>
        /// AddNewSlParagraph
        /// </summary>
        ISlParagraph AddNewSlParagraph();
        /// <summary>
        /// AddNewTraceableObjectRef
        /// </summary>
        ITraceableObjectRef AddNewTraceableObjectRef();
        /// <summary>
        /// AddNewTt
        /// </summary>
        ITt AddNewTt();
        /// <summary>
        /// AddNewBr
        /// </summary>
        IBr AddNewBr();
        /// <summary>
        /// AddNewXref
        /// </summary>
        IXref AddNewXref();
        /// <summary>
        /// AddNewXrefTarget
        /// </summary>
        IXrefTarget AddNewXrefTarget();
        /// <summary>
        /// AddNewEmphasisText
        /// </summary>
        IEmphasisText AddNewEmphasisText();
        /// <summary>
        /// AddNewSupscriptSupObject
        /// </summary>
        ISupscriptSupObject AddNewSupscriptSupObject();
        /// <summary>
        /// AddNewSupscriptSubObject
        /// </summary>
        ISupscriptSubObject AddNewSupscriptSubObject();
        /// <summary>
        /// AddNewIndexEntry
        /// </summary>
        IIndexEntry AddNewIndexEntry();
        /// <summary>
        /// AddNewStd
        /// </summary>
        IStd AddNewStd();
        /// <summary>
        /// AddNewXdoc
        /// </summary>
        IXdoc AddNewXdoc();
        /// <summary>
        /// AddNewXfile
        /// </summary>
        IXfile AddNewXfile();
        /// <summary>
        /// AddNewStringObject
        /// </summary>
        IStringObject AddNewStringObject();
    }
    #endregion

    #region Interface [Public] ISmInteractsWithNmMapping
    /// <summary>
	/// ISmInteractsWithNmMapping public interface.
	/// </summary>
    public interface ISmInteractsWithNmMapping :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IFunctionalClusterInteractsWithFunctionalClusterMapping
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IStateManagementNmActionItemObjectRef ActionItemRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        INmNetworkHandleObjectRef NmNetworkHandleRef { get; }

    }

    #endregion

    #region Interface [Public] ISoAdConfig
    /// <summary>
	/// ISoAdConfig public interface.
	/// </summary>
    public interface ISoAdConfig :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketConnectionCollection Connections { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketConnectionBundleCollection ConnectionBundles { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ILogicAddressCollection LogicAddresss { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressCollection SocketAddresss { get; }

    }

    #endregion

    #region Interface [Public] ISoAdRoutingGroup
    /// <summary>
	/// ISoAdRoutingGroup public interface.
	/// </summary>
    public interface ISoAdRoutingGroup :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IFibexElement, GalroDorPackage_Element, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IIdentifiable, IReferrable
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        EventGroupControlTypeEnum EventGroupControlType { get; set; }
        /// <summary>
        /// EventGroupControlType is a non-nullable enum, so its unset state is indistinguishable
        /// from its zero member without this flag. No other member on the routing group carries the
        /// distinction.
        /// </summary>
        bool HasEventGroupControlType { get; set; }

    }

    #endregion

    #region Interface [Public] ISoAdRoutingGroupObjectRef
    /// <summary>
	/// Autosar Reference to Target
	/// </summary>
    public interface ISoAdRoutingGroupObjectRef :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,
        IRef
    {
        /// <value>
		/// The type of the referenced element
		/// </value>
        SoAdRoutingGroupSubtypesEnum Dest { get; set; }
        /// <summary>
        /// If not null then the referenced element is resolved and can be loaded.
        /// The data type of the target is the answer to the question:
        /// With which AUTOSAR element can be the container identified by ShortName replaced?
        /// The type of the resolved target is the intersect of this result type and the actual element type in the XML file. 
        /// If the file is not within the load context or the file does not exist in file system
        /// then it returns null. If null then check the property Status.
        /// </summary>
        ISoAdRoutingGroup Target { get; set; }

    }
    #endregion

    #region Interface [Public] ISoAdRoutingGroupObjectRefCollection
    /// <summary>
	/// ISoAdRoutingGroupObjectRefCollection public interface provides access to a collection of ISoAdRoutingGroupObjectRef objects.
	/// </summary>
    public interface ISoAdRoutingGroupObjectRefCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISoAdRoutingGroupObjectRef>
    {
        /// <summary>
        /// AddNew
        /// </summary>
        new ISoAdRoutingGroupObjectRef AddNew();
    }
    #endregion

    #region Interface [Public] ISoConIPduIdentifier
    /// <summary>
	/// ISoConIPduIdentifier public interface.
	/// </summary>
    public interface ISoConIPduIdentifier :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IReferrable
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string HeaderId { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        double PduCollectionPduTimeout { get; set; }
        /// <summary>
        /// PduCollectionPduTimeout is a double, so an unset timeout reads as 0.0, which is also a
        /// legal number. For example, a timeout explicitly set to 0.0 and one never set return the
        /// same value; only this flag separates them.
        /// </summary>
        bool HasPduCollectionPduTimeout { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        PduCollectionSemanticsEnum PduCollectionSemantics { get; set; }
        /// <summary>
        /// PduCollectionSemantics is a non-nullable enum, so its default member cannot signal
        /// absence by itself. Check this flag first; it is kept apart from
        /// PduCollectionPduTimeout's flag, and each value has its own.
        /// </summary>
        bool HasPduCollectionSemantics { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        PduCollectionTriggerEnum PduCollectionTrigger { get; set; }
        /// <summary>
        /// PduCollectionTrigger is a non-nullable enum paired with its own presence flag. The three
        /// Has flags on this identifier are independent, so any mix of set and unset values can
        /// occur.
        /// </summary>
        bool HasPduCollectionTrigger { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IPduTriggeringObjectRef PduTriggeringRef { get; }

    }

    #endregion

    #region Interface [Public] ISoConIPduIdentifierCollection
    /// <summary>
	/// ISoConIPduIdentifierCollection public interface provides access to a collection of ISoConIPduIdentifier objects.
	/// </summary>
    public interface ISoConIPduIdentifierCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISoConIPduIdentifier>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="ISoConIPduIdentifier"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        new ISoConIPduIdentifier this[string shortName] { get; set; }
        /// <summary>
        /// AddNew
        /// </summary>
        /// <param name="shortName">The BaseName</param>
        /// <returns><see cref="ISoConIPduIdentifier"/></returns>
        new ISoConIPduIdentifier AddNew(string shortName = null);
    }
    #endregion

    #region Interface [Public] ISoConIPduIdentifierObjectRef
    /// <summary>
	/// Autosar Reference to Target
	/// </summary>
    public interface ISoConIPduIdentifierObjectRef :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,
        IRef
    {
        /// <value>
		/// The type of the referenced element
		/// </value>
        SoConIPduIdentifierSubtypesEnum Dest { get; set; }
        /// <summary>
        /// If not null then the referenced element is resolved and can be loaded.
        /// The data type of the target is the answer to the question:
        /// With which AUTOSAR element can be the container identified by ShortName replaced?
        /// The type of the resolved target is the intersect of this result type and the actual element type in the XML file. 
        /// If the file is not within the load context or the file does not exist in file system
        /// then it returns null. If null then check the property Status.
        /// </summary>
        ISoConIPduIdentifier Target { get; set; }

    }
    #endregion

    #region Interface [Public] ISoConIPduIdentifierObjectRefCollection
    /// <summary>
	/// ISoConIPduIdentifierObjectRefCollection public interface provides access to a collection of ISoConIPduIdentifierObjectRef objects.
	/// </summary>
    public interface ISoConIPduIdentifierObjectRefCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISoConIPduIdentifierObjectRef>
    {
        /// <summary>
        /// AddNew
        /// </summary>
        new ISoConIPduIdentifierObjectRef AddNew();
    }
    #endregion

    #region Interface [Public] ISoConIPduIdentifierRefConditional
    /// <summary>
	/// An empty element that allows the attribute value "variationPointUnbound".
	/// </summary>
    public interface ISoConIPduIdentifierRefConditional :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IHasVariationPoint
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoConIPduIdentifierObjectRef SoConIPduIdentifierRef { get; }

    }

    #endregion

    #region Interface [Public] ISoConIPduIdentifierRefConditionalCollection
    /// <summary>
	/// ISoConIPduIdentifierRefConditionalCollection public interface provides access to a collection of ISoConIPduIdentifierRefConditional objects.
	/// </summary>
    public interface ISoConIPduIdentifierRefConditionalCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISoConIPduIdentifierRefConditional>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// AddNew
        /// </summary>
        new ISoConIPduIdentifierRefConditional AddNew();
    }
    #endregion

    #region Interface [Public] ISocketAddress
    /// <summary>
	/// ISocketAddress public interface.
	/// </summary>
    public interface ISocketAddress :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IIdentifiable,
        IHasVariationPoint
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IIPv6ExtHeaderFilterListObjectRef AllowedIPv6ExtHeadersRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ITcpOptionFilterListObjectRef AllowedTcpOptionsRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        IApplicationEndpoint ApplicationEndpoint { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IEthernetCommunicationConnectorObjectRef ConnectorRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string DifferentiatedServiceField { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string FlowLabel { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string IpAddress { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IEthernetCommunicationConnectorObjectRefCollection MulticastConnectorRefs { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string PathMtuDiscoveryEnabled { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string PduCollectionMaxBufferSize { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        double PduCollectionTimeout { get; set; }
        /// <summary>
        /// PduCollectionTimeout is a double with no null state, so 0.0 stands for both "unset" and
        /// "zero seconds" unless this flag is read. The string-typed members beside it, such as
        /// PortAddress or Ttl, have no such flag because a string reference can already be null.
        /// </summary>
        bool HasPduCollectionTimeout { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string PortAddress { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IStaticSocketConnectionCollection StaticSocketConnections { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string Ttl { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        UdpChecksumCalculationEnum UdpChecksumHandling { get; set; }
        /// <summary>
        /// UdpChecksumHandling is a non-nullable enum, so its zero member cannot mark an absent
        /// attribute; this flag does. The same enum and flag pair appears on the socket connection
        /// bundle and follows the same rule there.
        /// </summary>
        bool HasUdpChecksumHandling { get; set; }
        /// <summary>
        /// CreateApplicationEndpoint
        /// </summary>
        IApplicationEndpoint CreateApplicationEndpoint(string shortName = null);
    }

    #endregion

    #region Interface [Public] ISocketAddressCollection
    /// <summary>
	/// ISocketAddressCollection public interface provides access to a collection of ISocketAddress objects.
	/// </summary>
    public interface ISocketAddressCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketAddress>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="ISocketAddress"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        new ISocketAddress this[string shortName] { get; set; }
        /// <summary>
        /// AddNew
        /// </summary>
        /// <param name="shortName">The BaseName</param>
        /// <returns><see cref="ISocketAddress"/></returns>
        new ISocketAddress AddNew(string shortName = null);
    }
    #endregion

    #region Interface [Public] ISocketAddressObjectRef
    /// <summary>
	/// Autosar Reference to Target
	/// </summary>
    public interface ISocketAddressObjectRef :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,
        IRef
    {
        /// <value>
		/// The type of the referenced element
		/// </value>
        SocketAddressSubtypesEnum Dest { get; set; }
        /// <summary>
        /// If not null then the referenced element is resolved and can be loaded.
        /// The data type of the target is the answer to the question:
        /// With which AUTOSAR element can be the container identified by ShortName replaced?
        /// The type of the resolved target is the intersect of this result type and the actual element type in the XML file. 
        /// If the file is not within the load context or the file does not exist in file system
        /// then it returns null. If null then check the property Status.
        /// </summary>
        ISocketAddress Target { get; set; }

    }
    #endregion

    #region Interface [Public] ISocketAddressRefConditional
    /// <summary>
	/// An empty element that allows the attribute value "variationPointUnbound".
	/// </summary>
    public interface ISocketAddressRefConditional :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IHasVariationPoint
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressObjectRef SocketAddressRef { get; }

    }

    #endregion

    #region Interface [Public] ISocketAddressRefConditionalCollection
    /// <summary>
	/// ISocketAddressRefConditionalCollection public interface provides access to a collection of ISocketAddressRefConditional objects.
	/// </summary>
    public interface ISocketAddressRefConditionalCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketAddressRefConditional>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// AddNew
        /// </summary>
        new ISocketAddressRefConditional AddNew();
    }
    #endregion

    #region Interface [Public] ISocketConnection
    /// <summary>
	/// ISocketConnection public interface.
	/// </summary>
    public interface ISocketConnection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IDescribable,
        IHasVariationPoint
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IIPv6ExtHeaderFilterListObjectRef AllowedIPv6ExtHeadersRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ITcpOptionFilterListObjectRef AllowedTcpOptionsRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        SoAdConnectorType AutosarConnector { get; set; }
        /// <summary>
        /// AutosarConnector has a non-nullable type, so its default cannot mark absence; this flag
        /// carries whether the attribute is present.
        /// </summary>
        bool HasAutosarConnector { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string ClientIpAddrFromConnectionRequest { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string ClientPortFromConnectionRequest { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressObjectRef ClientPortRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ILogicAddressObjectRef DoIpSourceAddressRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ILogicAddressObjectRef DoIpTargetAddressRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ITpConnectionIdent Ident { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressObjectRef LocalPortRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        INPduObjectRef NPduRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketConnectionIpduIdentifierCollection Pdus { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string PduCollectionMaxBufferSize { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        double PduCollectionTimeout { get; set; }
        /// <summary>
        /// PduCollectionTimeout here is a double, as on the socket address, and 0.0 alone cannot
        /// tell "unset" from "zero". PduCollectionMaxBufferSize is a string and needs no flag,
        /// since null already covers absence.
        /// </summary>
        bool HasPduCollectionTimeout { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressObjectRef RemotePortRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        RuntimeAddressConfigurationEnum RuntimeIpAddressConfiguration { get; set; }
        /// <summary>
        /// RuntimeIpAddressConfiguration is a non-nullable enum with its own flag. It shares its
        /// enum type with RuntimePortConfiguration, but the two flags are separate, so one can be
        /// set while the other is not.
        /// </summary>
        bool HasRuntimeIpAddressConfiguration { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        RuntimeAddressConfigurationEnum RuntimePortConfiguration { get; set; }
        /// <summary>
        /// RuntimePortConfiguration has its own presence flag, distinct from the one for
        /// RuntimeIpAddressConfiguration even though both use the same enum type.
        /// </summary>
        bool HasRuntimePortConfiguration { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IIdentifier ShortLabel { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        SoAdProtocolType SocketProtocol { get; set; }
        /// <summary>
        /// SocketProtocol has a non-nullable type, so whether the protocol attribute is present is
        /// known only from this flag.
        /// </summary>
        bool HasSocketProtocol { get; set; }
        /// <summary>
        /// CreateIdent
        /// </summary>
        ITpConnectionIdent CreateIdent();
        /// <summary>
        /// CreateShortLabel
        /// </summary>
        IIdentifier CreateShortLabel();
    }

    #endregion

    #region Interface [Public] ISocketConnectionBundle
    /// <summary>
	/// ISocketConnectionBundle public interface.
	/// </summary>
    public interface ISocketConnectionBundle :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IReferrable,
        IHasVariationPoint
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketConnectionCollection BundledConnections { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string DifferentiatedServiceField { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string FlowLabel { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string PathMtuDiscoveryEnabled { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketConnectionIpduIdentifierCollection Pdus { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISocketAddressObjectRef ServerPortRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        UdpChecksumCalculationEnum UdpChecksumHandling { get; set; }
        bool HasUdpChecksumHandling { get; set; }

    }

    #endregion

    #region Interface [Public] ISocketConnectionBundleCollection
    /// <summary>
	/// ISocketConnectionBundleCollection public interface provides access to a collection of ISocketConnectionBundle objects.
	/// </summary>
    public interface ISocketConnectionBundleCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketConnectionBundle>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="ISocketConnectionBundle"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        new ISocketConnectionBundle this[string shortName] { get; set; }
        /// <summary>
        /// AddNew
        /// </summary>
        /// <param name="shortName">The BaseName</param>
        /// <returns><see cref="ISocketConnectionBundle"/></returns>
        new ISocketConnectionBundle AddNew(string shortName = null);
    }
    #endregion

    #region Interface [Public] ISocketConnectionBundleObjectRef
    /// <summary>
	/// Autosar Reference to Target
	/// </summary>
    public interface ISocketConnectionBundleObjectRef :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,
        IRef
    {
        /// <value>
		/// The type of the referenced element
		/// </value>
        SocketConnectionBundleSubtypesEnum Dest { get; set; }
        /// <summary>
        /// If not null then the referenced element is resolved and can be loaded.
        /// The data type of the target is the answer to the question:
        /// With which AUTOSAR element can be the container identified by ShortName replaced?
        /// The type of the resolved target is the intersect of this result type and the actual element type in the XML file. 
        /// If the file is not within the load context or the file does not exist in file system
        /// then it returns null. If null then check the property Status.
        /// </summary>
        ISocketConnectionBundle Target { get; set; }

    }
    #endregion

    #region Interface [Public] ISocketConnectionBundleObjectRefCollection
    /// <summary>
	/// ISocketConnectionBundleObjectRefCollection public interface provides access to a collection of ISocketConnectionBundleObjectRef objects.
	/// </summary>
    public interface ISocketConnectionBundleObjectRefCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketConnectionBundleObjectRef>
    {
        /// <summary>
        /// AddNew
        /// </summary>
        new ISocketConnectionBundleObjectRef AddNew();
    }
    #endregion

    #region Interface [Public] ISocketConnectionCollection
    /// <summary>
	/// ISocketConnectionCollection public interface provides access to a collection of ISocketConnection objects.
	/// </summary>
    public interface ISocketConnectionCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketConnection>
    {
        /// <summary>
        /// Indexer property to access a single object within the collection through the "BaseName".
        /// </summary>
        /// <value>One element <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/></value>
        /// <remarks>
        /// Notes:
        /// The name must not contain path, only the name without extension is allowed.
        /// The extension is added automatically when it is written to a file and removed when the object or the file is loaded again from file.
        /// On getting, returns null if the requested element is not found in this collection.
        /// On setting, renames the element if the BaseNAme is different. 
        /// Make sure that no other object has the same local ID. This causes error objects.
        /// </remarks>
        /// <example>[..] is the autosar package container, eg DataType
        /// //Gets element "DT_UTYP_LIGHTINGCOMMANDS_I" in collection "DataType"
        /// [..].DataTypes["DT_UTYP_LIGHTINGCOMMANDS_I"];
        /// </example>
        /// <example>[..] is the autosar package container, eg DataType
        /// // It sets the name of the element "DT_UTYP_LIGHTINGCOMMANDS_I". since the new name "MyDT" is different, it renames the element
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT"); // rename, uses the base name
        /// [..].DataTypes.Rename("DT_UTYP_LIGHTINGCOMMANDS_I", "MyDT.arxml"); // rename, but it's not allowed to use a path!
        /// </example>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// AddNew
        /// </summary>
        new ISocketConnection AddNew();
    }
    #endregion

    #region Interface [Public] ISocketConnectionIpduIdentifier
    /// <summary>
	/// ISocketConnectionIpduIdentifier public interface.
	/// </summary>
    public interface ISocketConnectionIpduIdentifier :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string HeaderId { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        double PduCollectionPduTimeout { get; set; }
        /// <summary>
        /// PduCollectionPduTimeout is a double, so an unset value reads as 0.0, the same as an
        /// explicit zero. This identifier repeats the timeout, semantics and trigger pairs of the
        /// SoCon identifier, each with its own flag.
        /// </summary>
        bool HasPduCollectionPduTimeout { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        PduCollectionSemanticsEnum PduCollectionSemantics { get; set; }
        /// <summary>
        /// PduCollectionSemantics is a non-nullable enum; its zero member looks the same whether
        /// set or not, and only this flag tells the two apart.
        /// </summary>
        bool HasPduCollectionSemantics { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        PduCollectionTriggerEnum PduCollectionTrigger { get; set; }
        /// <summary>
        /// PduCollectionTrigger is a non-nullable enum paired with this flag. The flag is
        /// independent of the semantics and timeout flags above.
        /// </summary>
        bool HasPduCollectionTrigger { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IfPduObjectRef PduRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IPduTriggeringObjectRef PduTriggeringRef { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs { get; }

    }

    #endregion

    #region Interface [Public] ISocketConnectionIpduIdentifierCollection
    /// <summary>
	/// ISocketConnectionIpduIdentifierCollection public interface provides access to a collection of ISocketConnectionIpduIdentifier objects.
	/// </summary>
    public interface ISocketConnectionIpduIdentifierCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISocketConnectionIpduIdentifier>
    {
        /// <summary>
        /// AddNew
        /// </summary>
        new ISocketConnectionIpduIdentifier AddNew();
    }
    #endregion

    #region Interface [Public] ISocketConnectionIpduIdentifierSet
    /// <summary>
	/// ISocketConnectionIpduIdentifierSet public interface.
	/// </summary>
    public interface ISocketConnectionIpduIdentifierSet :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IIdentifiable,
        IFibexElement,
        GalroDorElement,
        IUploadableDesignElement
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoConIPduIdentifierCollection IPduIdentifiers { get; }

    }

    #endregion

    #region Interface [Public] ISoftwareCluster
    /// <summary>
	/// ISoftwareCluster public interface.
	/// </summary>
    public interface ISoftwareCluster :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        IIdentifiable,
        GalroDorElement,
        IUploadableDeploymentElement
    {
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IArtifactChecksumCollection ArtifactChecksums { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IArtifactLocatorCollection ArtifactLocators { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRefCollection ClaimedFunctionGroupRefs { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        ISoftwareClusterDependencyFormula ConflictsTo { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        GalroDorElementObjectRefCollection ContainedArElementRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IFibexElementObjectRefCollection ContainedFibexElementRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IUploadablePackageElementObjectRefCollection ContainedPackageElementRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IProcessObjectRefCollection ContainedProcessRefs { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        ISoftwareClusterDependencyFormula DependsOn { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoftwareClusterDesignObjectRefCollection DesignRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoftwareClusterDiagnosticDeploymentPropsObjectRef DiagnosticDeploymentPropsRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        SoftwareClusterInstallationBehaviorEnum InstallationBehavior { get; set; }
        /// <summary>
        /// InstallationBehavior is a non-nullable enum, so its default member cannot signal that
        /// the cluster leaves the attribute out. String members on the cluster, such as Version or
        /// VendorId, rely on null for that instead and have no flag.
        /// </summary>
        bool HasInstallationBehavior { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IDocumentationObjectRefCollection LicenseRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IAdaptiveModuleInstantiationObjectRefCollection ModuleInstantiationRefs { get; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        IDocumentationObjectRef ReleaseNotesRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string TypeApproval { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string VendorId { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ICryptoServiceCertificateObjectRef VendorSignatureRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string Version { get; set; }
        /// <summary>
        /// CreateConflictsTo
        /// </summary>
        ISoftwareClusterDependencyFormula CreateConflictsTo();
        /// <summary>
        /// CreateDependsOn
        /// </summary>
        ISoftwareClusterDependencyFormula CreateDependsOn();
    }

    #endregion

    #region Interface [Public] ISoftwareClusterDependencyCompareCondition
    /// <summary>
	/// ISoftwareClusterDependencyCompareCondition public interface.
	/// </summary>
    public interface ISoftwareClusterDependencyCompareCondition :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        ISoftwareClusterDependencyFormulaPart,
        ISoftwareClusterDependencyFormula_Part
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        SoftwareClusterDependencyOperatorEnum CompareType { get; set; }
        /// <summary>
        /// CompareType is a non-nullable enum, so a condition without a compare type would read as
        /// the enum's zero member unless this flag is checked. Version and ConsiderBuildNumber are
        /// strings and use null for absence.
        /// </summary>
        bool HasCompareType { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string ConsiderBuildNumber { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoftwareClusterObjectRef SoftwareClusterRef { get; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string Version { get; set; }

    }

    #endregion

    #region Interface [Public] ISoftwareClusterDependencyFormula
    /// <summary>
	/// ISoftwareClusterDependencyFormula public interface.
	/// </summary>
    public interface ISoftwareClusterDependencyFormula :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject,
        ISoftwareClusterDependencyFormulaPart,
        ISoftwareClusterDependencyFormula_Part
    {
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        string Category { get; set; }
        /// <summary>
        /// Gets/sets value of AttributeProperty
        /// </summary>
        SoftwareClusterDependencyLogicalOperatorEnum Operator { get; set; }
        /// <summary>
        /// Operator is a non-nullable enum, so an unset operator reads as the enum's zero member.
        /// Check this flag before combining Parts with Operator, so the zero member is not taken as
        /// an explicit choice.
        /// </summary>
        bool HasOperator { get; set; }
        /// <summary>
        /// Gets/sets value of ChildElement
        /// </summary>
        ISoftwareClusterDependencyFormula_PartsCollection Parts { get; }

    }

    #endregion

    #endregion
}
