/*
 * Models one AUTOSAR security event context mapping for an application: an optional variation
 * point, three owned child collections (filter chain references, IdsM instance references and
 * mapped security event properties) and an affected-application string. The collections are
 * created on first access and hold this object as owner, so every getter returns a usable
 * collection. Around this state the class offers short-name lookup, depth-limited visitor
 * traversal, property get and set by name, child deletion and XML serialization. The XML writer
 * and reader handle the child elements in one fixed order after the base class's elements. A
 * static type descriptor is built on first use and shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System;
	using System.Collections.Generic;
	using System.Xml;

/// <summary>
/// This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of an application (e.g. name of SWC on CP or name of SWCL on AP) in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]
/// </summary>
public class SecurityEventContextMappingApplication: AutosarIdentifiableObject, ISecurityEventContextMappingApplication
{
	#region Private Fields
	/// <summary>
	/// Set only through the VariationPoint setter so the assigned object gets this instance as its
	/// parent.
	/// </summary>
	private IVariationPoint _variationPoint = null;
	/// <summary>
	/// Child collections stay null until their property getter first runs; from then on the same
	/// collection object is kept for the life of this instance.
	/// </summary>
	private ISecurityEventFilterChainRefConditionalCollection _filterChains = null;
	private IIdsmInstanceRefConditionalCollection _idsmInstances = null;
	private ISecurityEventContextPropsCollection _mappedSecurityEvents = null;
	/// <summary>
	/// Plain string with no owner; null means the AFFECTED-APPLICATION element is left out when
	/// writing XML.
	/// </summary>
	private string _affectedApplication = null;
	/// <summary>
	/// Static cache filled by the first read of TypeDescriptor and reused by every later call from
	/// any instance.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor = null;
	#endregion
	#region Constructors
	public SecurityEventContextMappingApplication(): base()
	{
	}

	public SecurityEventContextMappingApplication(IAutosarObjectBase parent): base(parent)
	{
	}

	public SecurityEventContextMappingApplication(string shortName): base(shortName)
	{
	}

	#endregion
	#region Public properties
	public IVariationPoint VariationPoint
	{
		get
		{
			return _variationPoint;
		}
		set
		{
			_variationPoint = value;
			// Assigning null only clears the field; a non-null value is attached to this object as
			// its parent.
			if (value != null)
			{
				value.ParentElement = this;
			}
		}
	}

	public ISecurityEventFilterChainRefConditionalCollection FilterChains
	{
		get
		{
			// Reading Count on this property, as AcceptVisitor and WriteElementsAsXml do, creates
			// an empty collection if none exists yet.
			if (_filterChains == null)
			{
				_filterChains = new SecurityEventFilterChainRefConditionalCollection(this);
			}
			return _filterChains;
		}
	}

	public IIdsmInstanceRefConditionalCollection IdsmInstances
	{
		get
		{
			if (_idsmInstances == null)
			{
				_idsmInstances = new IdsmInstanceRefConditionalCollection(this);
			}
			return _idsmInstances;
		}
	}

	public ISecurityEventContextPropsCollection MappedSecurityEvents
	{
		get
		{
			if (_mappedSecurityEvents == null)
			{
				_mappedSecurityEvents = new SecurityEventContextPropsCollection(this);
			}
			return _mappedSecurityEvents;
		}
	}

	public string AffectedApplication
	{
		get
		{
			return _affectedApplication;
		}
		set
		{
			_affectedApplication = value;
		}
	}
	#endregion
	/// <summary>
	/// Searches children in a fixed order and returns the first non-null hit: mapped security
	/// events, Desc, AdminData, Introduction, Annotations, VariationPoint, FilterChains, then
	/// IdsmInstances. If two children answer to the same short name, the earlier one in this order
	/// wins. Returns null when nothing matches.
	/// </summary>
	public override IAutosarReferrableObject this[string shortName]
	{
		get
		{
			IAutosarReferrableObject obj = MappedSecurityEvents[shortName];
			if (obj != null) return obj;
			if (Desc != null)
			{
				obj = Desc[shortName];
				if (obj != null) return obj;
			}
			if (AdminData != null)
			{
				obj = AdminData[shortName];
				if (obj != null) return obj;
			}
			if (Introduction != null)
			{
				obj = Introduction[shortName];
				if (obj != null) return obj;
			}
			obj = Annotations[shortName];
			if (obj != null) return obj;
			if (VariationPoint != null)
			{
				obj = VariationPoint[shortName];
				if (obj != null) return obj;
			}
			obj = FilterChains[shortName];
			if (obj != null) return obj;
			obj = IdsmInstances[shortName];
			if (obj != null) return obj;
			return null;
		}
	}

	/// <summary>
	/// Replaces any existing variation point with a fresh one from the factory. The property setter
	/// links it to this parent, and the new object is returned for further setup.
	/// </summary>
	public IVariationPoint CreateVariationPoint()
	{
		this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		return VariationPoint;
	}

	/// <summary>
	/// A deleted object is skipped together with all its children. Otherwise the visitor sees this
	/// object first, and the level is raised before children are tried. For example, with
	/// CurrentLevel 0 and MaxLevel 0 the level becomes 1, which is greater than 0, so no child is
	/// passed on. With MaxLevel 1 each non-empty child is visited in the listed order.
	/// </summary>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		if (IsDeleted) return;
		visitor.Visit(this, role);
		visitor.CurrentLevel++;
		if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
		if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
		if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
		if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
		if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
		if (visitor.CurrentLevel <= visitor.MaxLevel && FilterChains.Count > 0)
			((IAutosarObjectBase)FilterChains).AcceptVisitor(visitor, "FilterChains");
		if (visitor.CurrentLevel <= visitor.MaxLevel && IdsmInstances.Count > 0)
			((IAutosarObjectBase)IdsmInstances).AcceptVisitor(visitor, "IdsmInstances");
		if (visitor.CurrentLevel <= visitor.MaxLevel && MappedSecurityEvents.Count > 0)
			((IAutosarObjectBase)MappedSecurityEvents).AcceptVisitor(visitor, "MappedSecurityEvents");
		// Restores the level this call started with, so sibling objects visited after this one are
		// checked against the same depth.
		visitor.CurrentLevel--;
	}

	/// <summary>
	/// Hides the base class's static descriptor. It records the XML element name, the base
	/// descriptor and the interfaces realized. Its property descriptors are taken by name from the
	/// helper descriptors of the interfaces that declare them, not created here.
	/// </summary>
	public static new ITypeDescriptor TypeDescriptor
	{
		get
		{
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SecurityEventContextMappingApplication));
				_typeDescriptor.XsdName = "SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION";
				_typeDescriptor.QualifiedName = "SecurityEventContextMappingApplication";
				_typeDescriptor.Description = "This meta-class represents the ability to associate a collection of security events with an IdsM instance and with the executional context of an application (e.g. name of SWC on CP or name of SWCL on AP) in which this IdsM instance can receive reports for these security events. [LifeCycleStatus = CANDIDATE!!!]";
				_typeDescriptor.RecommendedPackage = "SecurityEventContextMappingApplications";
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "candidate";
				// Realized interfaces
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingApplicationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsMappingHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// Properties
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["FilterChains"]);
				_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["IdsmInstances"]);
				_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor.PropertyDescriptors["MappedSecurityEvents"]);
				_typeDescriptor.PropertyDescriptors.Add(ISecurityEventContextMappingApplicationHelper.TypeDescriptor.PropertyDescriptors["AffectedApplication"]);
			}
			return _typeDescriptor;
		}
	}

	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}

	/// <summary>
	/// The base class is asked first; only names it does not know are matched against this class's
	/// five properties. Asking for a collection property creates an empty collection if needed. An
	/// unknown name sets found to false and returns null.
	/// </summary>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		object value = base.GetPropertyValue(propertyName, ref found);
		if (found) return value;
		if (propertyName == "VariationPoint") {found = true; return VariationPoint;}
		if (propertyName == "FilterChains") {found = true; return FilterChains;}
		if (propertyName == "IdsmInstances") {found = true; return IdsmInstances;}
		if (propertyName == "MappedSecurityEvents") {found = true; return MappedSecurityEvents;}
		if (propertyName == "AffectedApplication") {found = true; return AffectedApplication;}
		found = false; return null;
	}

	/// <summary>
	/// Collection properties are replaced, not merged: the existing items are cleared, then each
	/// element of the given sequence is added. A value that is not a sequence of the matching item
	/// type becomes null under the 'as' cast, and the foreach then throws NullReferenceException.
	/// For AffectedApplication, a non-string value is stored as null.
	/// </summary>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		if (base.SetPropertyValue(propertyName, value)) return true;
		if (propertyName == "VariationPoint"){VariationPoint = value as IVariationPoint; return true;}
		if (propertyName == "FilterChains"){FilterChains.Clear(); foreach(ISecurityEventFilterChainRefConditional val in value as IEnumerable<ISecurityEventFilterChainRefConditional>) FilterChains.Add(val); return true; }
		if (propertyName == "IdsmInstances"){IdsmInstances.Clear(); foreach(IIdsmInstanceRefConditional val in value as IEnumerable<IIdsmInstanceRefConditional>) IdsmInstances.Add(val); return true; }
		if (propertyName == "MappedSecurityEvents"){MappedSecurityEvents.Clear(); foreach(ISecurityEventContextProps val in value as IEnumerable<ISecurityEventContextProps>) MappedSecurityEvents.Add(val); return true; }
		if (propertyName == "AffectedApplication"){AffectedApplication = value as string; return true;}
		return false;
	}

	public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	{
		// A given child first has its own descendants deleted by calling its DeleteChild with
		// null, and it is then flagged as deleted.
		if (objectToBeDeleted != null)
		{
			objectToBeDeleted.DeleteChild(null);
			objectToBeDeleted.IsDeleted = true;
		}
		// With a non-null argument only the first slot holding the object is cleared before
		// returning. With null every branch runs, so all children of this object are removed.
		if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)){ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || LongName == objectToBeDeleted){LongName = null; if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || Desc == objectToBeDeleted){Desc = null; if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || AdminData == objectToBeDeleted){AdminData = null; if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || Introduction == objectToBeDeleted){Introduction = null; if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)){Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted){VariationPoint = null; if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || FilterChains.Contains(objectToBeDeleted as ISecurityEventFilterChainRefConditional)){FilterChains.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
		if (objectToBeDeleted == null || IdsmInstances.Contains(objectToBeDeleted as IIdsmInstanceRefConditional)){IdsmInstances.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;}
		// This last branch returns in both cases, so a null argument never reaches the exception
		// below.
		if (objectToBeDeleted == null || MappedSecurityEvents.Contains(objectToBeDeleted as ISecurityEventContextProps)){MappedSecurityEvents.DeleteChild(objectToBeDeleted); return;}
		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	}

	/// <summary>
	/// The base class's elements are written first, then variation point, filter chains, IdsM
	/// instances, mapped events and affected application. ReadElementsFromXml expects this same
	/// order. A null value or an empty collection produces no element at all.
	/// </summary>
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		base.WriteElementsAsXml(xmlWriter);
		if (VariationPoint != null)
		{
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			VariationPoint.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if (FilterChains.Count > 0)
		{
			xmlWriter.WriteStartElement("FILTER-CHAINS", XmlFormatHelpers.ArNamespaceUrl);
			IEnumerator<ISecurityEventFilterChainRefConditional> enumerator = FilterChains.GetEnumerator();
			while (enumerator.MoveNext())
			{
				// The item is cast to the concrete class to reach WriteAsXml. An item of any other
				// implementation of the interface causes an InvalidCastException.
				SecurityEventFilterChainRefConditional obj = (SecurityEventFilterChainRefConditional)enumerator.Current;
				xmlWriter.WriteStartElement("SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
				obj.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (IdsmInstances.Count > 0)
		{
			xmlWriter.WriteStartElement("IDSM-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
			IEnumerator<IIdsmInstanceRefConditional> enumerator = IdsmInstances.GetEnumerator();
			while (enumerator.MoveNext())
			{
				IdsmInstanceRefConditional obj = (IdsmInstanceRefConditional)enumerator.Current;
				xmlWriter.WriteStartElement("IDSM-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
				obj.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		if (MappedSecurityEvents.Count > 0)
		{
			xmlWriter.WriteStartElement("MAPPED-SECURITY-EVENTS", XmlFormatHelpers.ArNamespaceUrl);
			IEnumerator<ISecurityEventContextProps> enumerator = MappedSecurityEvents.GetEnumerator();
			while (enumerator.MoveNext())
			{
				SecurityEventContextProps obj = (SecurityEventContextProps)enumerator.Current;
				xmlWriter.WriteStartElement("SECURITY-EVENT-CONTEXT-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				obj.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
		}
		// Only null suppresses the element; an empty string still produces an AFFECTED-APPLICATION
		// element with no text.
		if (_affectedApplication != null)
		{
			xmlWriter.WriteStartElement("AFFECTED-APPLICATION", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(AffectedApplication);
			xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Must start where the base reader stopped. Each optional element is taken only if it is the
	/// current node, so an element out of the order written by WriteElementsAsXml is not consumed
	/// here. Items are appended with AddNew, so reading into an object that already has items adds
	/// to them.
	/// </summary>
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		base.ReadElementsFromXml(xmlReader);
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		{
			VariationPoint = CreateVariationPoint();
			VariationPoint.ReadFromXml(xmlReader);
			// Moves past the node where the nested read stopped, so the next check sees the
			// following sibling element.
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER-CHAINS")
		{
			// For a self-closing element such as an empty FILTER-CHAINS, the loop is skipped, and
			// the single Read below moves past it with the collection left unchanged.
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (true)
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL")
					{
						FilterChains.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FILTER-CHAINS")
					{
						break;
					}
					else
					{
						// Whitespace, comments and unknown elements inside the wrapper go to this
						// handler. The loop relies on the handler to move the reader forward,
						// because only the matching end element ends the loop.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FILTER-CHAINS");
					}
				}
			}
			// Steps past the FILTER-CHAINS end element, or past the self-closing element, onto the
			// next sibling.
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-INSTANCES")
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (true)
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-INSTANCE-REF-CONDITIONAL")
					{
						// Each matching child element becomes a new item added to IdsmInstances.
						// The item reads its own content, and the following Read moves past the
						// child element.
						IdsmInstances.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IDSM-INSTANCES")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IDSM-INSTANCES");
					}
				}
			}
			// Steps past the IDSM-INSTANCES end element, or past the self-closing element, onto
			// the next sibling.
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPED-SECURITY-EVENTS")
		{
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while (true)
				{
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-CONTEXT-PROPS")
					{
						// Each matching child element becomes a new item added to
						// MappedSecurityEvents. The item reads its own content, and the following
						// Read moves past the child element.
						MappedSecurityEvents.AddNew().ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MAPPED-SECURITY-EVENTS")
					{
						break;
					}
					else
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MAPPED-SECURITY-EVENTS");
					}
				}
			}
			// Steps past the MAPPED-SECURITY-EVENTS end element, or past the self-closing element,
			// onto the next sibling.
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AFFECTED-APPLICATION")
		{
			// A self-closing AFFECTED-APPLICATION element leaves the current value unchanged,
			// which is null on a newly created object.
			if (!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "AFFECTED-APPLICATION");
				// ReadContentAsString reads the text and stops on the end element, which the
				// following Read then steps past.
				AffectedApplication = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
	}
}
}
