/*
 * Models one socket-connection PDU identifier: an optional header id, three optional
 * PDU-collection settings and three references. It offers typed properties, name-based generic
 * access, visitor traversal and XML read/write. Each optional scalar keeps a value field plus a
 * presence flag. The setter raises the flag, the getter throws while the flag is down, and generic
 * access and XML output both test the flag first. Reference members are created lazily on first
 * access and bound to this object. The writer emits child elements in a fixed order, and the
 * reader checks for them in that same order in one forward pass, so it does not consume an element
 * that is out of sequence.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SocketConnectionIpduIdentifier : AutosarObject, ISocketConnectionIpduIdentifier
	{
		#region Private Fields

		/// <summary>
		/// Null means absent: XML output skips HEADER-ID while this is null.
		/// </summary>
		private string _headerId;
		/// <summary>
		/// Each value field below pairs with the flag that follows it. Clearing a flag through its
		/// Has property leaves the stored value in place, but the getter then throws and XML output
		/// omits it.
		/// </summary>
		private double _pduCollectionPduTimeout;
		private bool _hasPduCollectionPduTimeout;
		private PduCollectionSemanticsEnum _pduCollectionSemantics;
		private bool _hasPduCollectionSemantics;
		private PduCollectionTriggerEnum _pduCollectionTrigger;
		private bool _hasPduCollectionTrigger;
		/// <summary>
		/// These stay null until the matching property is first read. The getters then create and
		/// keep one instance bound to this object.
		/// </summary>
		private IfPduObjectRef _pduRef;
		private IPduTriggeringObjectRef _pduTriggeringRef;
		private ISoAdRoutingGroupObjectRefCollection _routingGroupRefs;

		#endregion
		#region Constructors

		public SocketConnectionIpduIdentifier()
		{
		}

		public SocketConnectionIpduIdentifier(IAutosarObjectBase parent) : base (parent)
		{
		}

		#endregion
		#region ISocketConnectionIpduIdentifier Members

		public string HeaderId 
		{
			get 
			{
				return _headerId;
			}
			set 
			{
				// A failing value is reported to the validator with the nearest referrable
				// ancestor's path plus a marker suffix. It is still stored below, so invalid input
				// is flagged rather than rejected.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Unexpected value for property input-facet-pattern
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "HeaderId", value));
				}
				_headerId = value;
			}
		}

		public double PduCollectionPduTimeout 
		{
			get 
			{
				// Reading before any assignment throws instead of returning the default 0.0, so
				// callers facing a possibly unset value should test HasPduCollectionPduTimeout
				// first.
				if (!HasPduCollectionPduTimeout) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnectionIpduIdentifier.PduCollectionPduTimeout' failed. A value must be assigned first.");
				}
				return _pduCollectionPduTimeout;
			}
			set 
			{
				_pduCollectionPduTimeout = value;
				// Assigning any value, including 0.0, marks the property as present.
				HasPduCollectionPduTimeout = true;
			}
		}
		public bool HasPduCollectionPduTimeout 
		{
			get 
			{
				return _hasPduCollectionPduTimeout;
			}
			set 
			{
				// Setting false makes the property unset again, so the getter throws and XML
				// output skips it. Setting true without a prior assignment exposes the field
				// default of 0.0.
				_hasPduCollectionPduTimeout = value;
			}
		}

		public PduCollectionSemanticsEnum PduCollectionSemantics 
		{
			get 
			{
				// Same presence rule as the timeout: an unset value is never returned as the
				// enum's default member.
				if (!HasPduCollectionSemantics) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnectionIpduIdentifier.PduCollectionSemantics' failed. A value must be assigned first.");
				}
				return _pduCollectionSemantics;
			}
			set 
			{
				_pduCollectionSemantics = value;
				HasPduCollectionSemantics = true;
			}
		}
		public bool HasPduCollectionSemantics 
		{
			get 
			{
				return _hasPduCollectionSemantics;
			}
			set 
			{
				_hasPduCollectionSemantics = value;
			}
		}

		public PduCollectionTriggerEnum PduCollectionTrigger 
		{
			get 
			{
				if (!HasPduCollectionTrigger) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SocketConnectionIpduIdentifier.PduCollectionTrigger' failed. A value must be assigned first.");
				}
				return _pduCollectionTrigger;
			}
			set 
			{
				_pduCollectionTrigger = value;
				HasPduCollectionTrigger = true;
			}
		}
		public bool HasPduCollectionTrigger 
		{
			get 
			{
				return _hasPduCollectionTrigger;
			}
			set 
			{
				_hasPduCollectionTrigger = value;
			}
		}

		/// <summary>
		/// Lazy creation: the first read builds the reference with this object as parent, and later
		/// reads return that same instance.
		/// </summary>
		public IfPduObjectRef PduRef => _pduRef ?? (_pduRef = new PduObjectRef(this));

		public IPduTriggeringObjectRef PduTriggeringRef => _pduTriggeringRef ?? (_pduTriggeringRef = new PduTriggeringObjectRef(this));

		public ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs => _routingGroupRefs ?? (_routingGroupRefs = new SoAdRoutingGroupObjectRefCollection(this));

		#endregion
		#region IAutosarObject Member

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object contributes nothing: neither it nor its references are visited.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// Children sit one level deeper, and they are visited only while CurrentLevel <=
			// MaxLevel. Example: entering with CurrentLevel 0 and MaxLevel 1 raises the level to
			// 1, so the references are visited; entering at 1 raises it to 2 and they are skipped.
			visitor.CurrentLevel++;
			// Reading PduRef here creates the reference if it does not exist yet.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PduRef != null)) 
				PduRef.AcceptVisitor(visitor, "PduRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (PduTriggeringRef != null)) 
				PduTriggeringRef.AcceptVisitor(visitor, "PduTriggeringRef");
			// The collection is also created on access; it is visited only when it holds at least
			// one reference.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (RoutingGroupRefs.Count > 0)) 
				RoutingGroupRefs.AcceptVisitor(visitor, "RoutingGroupRefs");

			// Restores the level so the caller's next siblings are compared against the same
			// depth.
			visitor.CurrentLevel--;
		}

		#endregion
		#region Self Description
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in the static field for all instances.
				// Property descriptors are taken by name from the interface helper's descriptor,
				// so each name must exist there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SocketConnectionIpduIdentifier));
					_typeDescriptor.XsdName = "SOCKET-CONNECTION-IPDU-IDENTIFIER";
					_typeDescriptor.QualifiedName = "SocketConnectionIpduIdentifier";
					_typeDescriptor.Description = "An Identifier is required in case of one port per ECU communication where multiple Pdus are transmitted over the same connection. If only one IPdu is transmitted over the connetion this attribute can be ignored. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["HeaderId"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionPduTimeout"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionSemantics"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduCollectionTrigger"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["PduTriggeringRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance; only names it does not know fall through to
			// this type's properties.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "HeaderId")
			{
				found = true;
					return HeaderId;
			}
			if (propertyName == "PduCollectionPduTimeout")
			{
				found = true;
				// An unset optional value comes back as null with found set to true, so callers
				// can tell a known but unset property from an unknown name, which ends with found
				// false.
				if (HasPduCollectionPduTimeout)
				{
					return PduCollectionPduTimeout;
				}
				return null;
			}
			if (propertyName == "PduCollectionSemantics")
			{
				found = true;
				if (HasPduCollectionSemantics)
				{
					return PduCollectionSemantics;
				}
				return null;
			}
			if (propertyName == "PduCollectionTrigger")
			{
				found = true;
				if (HasPduCollectionTrigger)
				{
					return PduCollectionTrigger;
				}
				return null;
			}
			if (propertyName == "PduRef")
				{
					found = true;
					return PduRef;
				}
				if (propertyName == "PduTriggeringRef")
				{
					found = true;
					return PduTriggeringRef;
				}
				if (propertyName == "RoutingGroupRefs")
				{
					found = true;
					return RoutingGroupRefs;
				}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own names first. A false return at the end means neither
			// class knows the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "HeaderId")
			{
				// A non-string value is stored as null through the 'as' cast.
				HeaderId = value as string;
				return true;
				}
			if (propertyName == "PduCollectionPduTimeout")
			{
				// Null clears the presence flag instead of storing a value. Any other value must
				// unbox to double, or the cast throws.
				if (value == null)
				{
					HasPduCollectionPduTimeout = false;
					return true;
				}
				else
				{
					PduCollectionPduTimeout = (double)value;
					return true;
				}
			}
			if (propertyName == "PduCollectionSemantics")
			{
				if (value == null)
				{
					HasPduCollectionSemantics = false;
					return true;
				}
				else
				{
					// A non-null value must unbox to PduCollectionSemanticsEnum, or the cast
					// throws.
					PduCollectionSemantics = (PduCollectionSemanticsEnum)value;
					return true;
				}
			}
			if (propertyName == "PduCollectionTrigger")
			{
				if (value == null)
				{
					HasPduCollectionTrigger = false;
					return true;
				}
				else
				{
					PduCollectionTrigger = (PduCollectionTriggerEnum)value;
					return true;
				}
			}
			// The single references cannot be replaced; callers work on the instance returned by
			// the property instead.
			if (propertyName == "PduRef")
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnectionIpduIdentifier.PduRef' is readonly.");
			if (propertyName == "PduTriggeringRef")
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketConnectionIpduIdentifier.PduTriggeringRef' is readonly.");
			if (propertyName == "RoutingGroupRefs")
			{
				// Replaces the whole list: existing references are removed, then each item of the
				// given sequence is added in order.
				RoutingGroupRefs.Clear();
				foreach (ISoAdRoutingGroupObjectRef arObject in value as IEnumerable<ISoAdRoutingGroupObjectRef>)
				{
					RoutingGroupRefs.Add(arObject);
				}
				return true;
			}
			return false;
		}
		#endregion
		#region Serialization
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Only null suppresses the element; an empty string still produces a HEADER-ID
			// element.
			if (_headerId != null)
			{
				xmlWriter.WriteStartElement("HEADER-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HeaderId);
				xmlWriter.WriteEndElement();
			}
			if (HasPduCollectionPduTimeout)
			{
				xmlWriter.WriteStartElement("PDU-COLLECTION-PDU-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(PduCollectionPduTimeout));
				xmlWriter.WriteEndElement();
			}
			if (HasPduCollectionSemantics)
			{
				xmlWriter.WriteStartElement("PDU-COLLECTION-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
				// Enum names use underscores where the XML form uses hyphens, and the reader
				// reverses this swap. Example: a member named X_Y is written as X-Y.
				xmlWriter.WriteString(PduCollectionSemantics.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasPduCollectionTrigger)
			{
				xmlWriter.WriteStartElement("PDU-COLLECTION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
				// The trigger is written by its plain enum name with no character substitution,
				// matching the reader.
				xmlWriter.WriteString(PduCollectionTrigger.ToString());
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out entirely rather than written empty.
			if (PduRef != null && !String.IsNullOrEmpty(PduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				PduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PduTriggeringRef != null && !String.IsNullOrEmpty(PduTriggeringRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
				PduTriggeringRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RoutingGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ISoAdRoutingGroupObjectRef arObject in RoutingGroupRefs)
				{
					xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					arObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is checked once, in write order. If the current node is
			// something else, that step is skipped and the reader stays where it was.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-ID")
			{
				// For an empty element nothing is assigned, so the property keeps its prior state,
				// and the final Read steps past the element. For a filled one, Read moves onto the
				// text, ReadContentAsString consumes it up to the end tag, and the final Read
				// steps past that end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-ID");
					HeaderId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-PDU-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-PDU-TIMEOUT");
					// Assigning through the property also marks the timeout as present.
					PduCollectionPduTimeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-SEMANTICS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-SEMANTICS");
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// the property is not assigned and its presence flag stays as it was.
					if (XmlFormatUtilities.TryParseEnum<PduCollectionSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out PduCollectionSemanticsEnum val, this, "PduCollectionSemantics"))
					{
						PduCollectionSemantics = val;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COLLECTION-TRIGGER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-COLLECTION-TRIGGER");
					if (XmlFormatUtilities.TryParseEnum<PduCollectionTriggerEnum>(xmlReader.ReadContentAsString(), out PduCollectionTriggerEnum val, this, "PduCollectionTrigger"))
					{
						PduCollectionTrigger = val;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-REF")
				{
					// Fills the lazily created reference from the current element.
					PduRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF")
				{
					PduTriggeringRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-GROUP-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the closing ROUTING-GROUP-REFS tag. Each ROUTING-GROUP-REF
					// appends a new entry to the collection before filling it, and entries already
					// in the collection are kept. Any other node is handed to
					// HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-GROUP-REF")
						{
							RoutingGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROUTING-GROUP-REFS");
							continue;
						}
					}
				}
				// Steps past either the self-closing element or the closing tag the loop stopped
				// on.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
