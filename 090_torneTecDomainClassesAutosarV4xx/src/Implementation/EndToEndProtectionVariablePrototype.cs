/*
 * Models one end-to-end protection variable prototype: a collection of receiver instance refs, an
 * optional sender ref, an optional short label and an optional variation point, each set with this
 * object as its parent. The same four children are handled in a fixed order by visiting,
 * reflective property access, deletion, XML writing and XML reading. XML reading accepts children
 * only in the order writing produces. The static type descriptor is built on first use and shared
 * by every instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EndToEndProtectionVariablePrototype : AutosarObject, IEndToEndProtectionVariablePrototype, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		private IVariableDataPrototypeInSystemInstanceRefCollection _receiverIrefs;

		private IVariableDataPrototypeInSystemInstanceRef _senderIref;

		private IIdentifier _shortLabel;

		private IVariationPoint _variationPoint;

		public IVariableDataPrototypeInSystemInstanceRefCollection ReceiverIrefs
		{
			get
			{
				// The collection is created on first read with this object as parent, so this
				// getter never returns null and callers can add to it directly.
				if (_receiverIrefs == null)
				{
					_receiverIrefs = new VariableDataPrototypeInSystemInstanceRefCollection(this);
				}
				return _receiverIrefs;
			}
		}

		public IVariableDataPrototypeInSystemInstanceRef SenderIref
		{
			get
			{
				return _senderIref;
			}
			set
			{
				_senderIref = value;
				// A null value just clears the property. A non-null value is re-parented to this
				// object. The replaced child keeps whatever ParentElement it had.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IIdentifier ShortLabel
		{
			get
			{
				return _shortLabel;
			}
			set
			{
				_shortLabel = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short names are resolved only through the variation point; without one, every
				// lookup returns null.
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}
				return null;
			}
		}

		/// <summary>
		/// Cached across all instances; filled once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public EndToEndProtectionVariablePrototype()
			: base()
		{
			
		}

		public EndToEndProtectionVariablePrototype(IAutosarObjectBase parent)
			: base(parent)
		{
			
		}

		public IVariableDataPrototypeInSystemInstanceRef CreateSenderIref()
		{
			// Replaces any existing sender ref with a fresh factory object; the setter makes this
			// object its parent.
			SenderIref = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
			return SenderIref;
		}

		public IIdentifier CreateShortLabel()
		{
			ShortLabel = V4xxMain.Factory.CreateIdentifier();
			return ShortLabel;
		}

		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node and its whole subtree are skipped.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Depth limit example: entering with CurrentLevel 0 and MaxLevel 0, the increment
			// gives 1 > 0, so only this node is visited; with MaxLevel 1 every present child is
			// visited at level 1.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ReceiverIrefs.Count > 0)
			{
				ReceiverIrefs.AcceptVisitor(visitor, "ReceiverIrefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SenderIref != null)
			{
				SenderIref.AcceptVisitor(visitor, "SenderIref");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null)
			{
				ShortLabel.AcceptVisitor(visitor, "ShortLabel");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so the caller's next sibling is visited at the same depth as this
			// node.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EndToEndProtectionVariablePrototype));
					_typeDescriptor.XsdName = "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE";
					_typeDescriptor.QualifiedName = "EndToEndProtectionVariablePrototype";
					_typeDescriptor.Description = "It is possible to protect the data exchanged between software components. For this purpose, for each communication to be protected, the user defines a separate EndToEndProtection (specifying a set of protection settings) and refers to a variableDataPrototype in the role of sender and to one or many variableDataPrototypes in the role of receiver. For details, see EndToEnd Library. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					// The description and lifecycle mark the type obsolete, but nothing here
					// blocks its use.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndProtectionVariablePrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers by name, so these
					// keys must match the names GetPropertyValue and SetPropertyValue test.
					_typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionVariablePrototypeHelper.TypeDescriptor.PropertyDescriptors["ReceiverIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionVariablePrototypeHelper.TypeDescriptor.PropertyDescriptors["SenderIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionVariablePrototypeHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
			// Base properties are checked first, so a name the base knows is never answered by the
			// branches below.
			object o = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return o;
			}
			if (propertyName == "ReceiverIrefs")
			{
				found = true;
				return ReceiverIrefs;
			}
			if (propertyName == "SenderIref")
			{
				found = true;
				return SenderIref;
			}
			if (propertyName == "ShortLabel")
			{
				found = true;
				return ShortLabel;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base first as in GetPropertyValue; false means neither the base nor this class knows
			// the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ReceiverIrefs")
			{
				// Replaces the list contents: it is cleared, then each item from the given
				// sequence is added.
				ReceiverIrefs.Clear();
				foreach (IVariableDataPrototypeInSystemInstanceRef item in value as IEnumerable<IVariableDataPrototypeInSystemInstanceRef>)
				{
					ReceiverIrefs.Add(item);
				}
				return true;
			}
			if (propertyName == "SenderIref")
			{
				// The as-cast turns a value of the wrong type into null, so the property is
				// cleared and true is still returned.
				SenderIref = (value as IVariableDataPrototypeInSystemInstanceRef);
				return true;
			}
			if (propertyName == "ShortLabel")
			{
				ShortLabel = (value as IIdentifier);
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null clears the child's own children before it is flagged deleted, so
				// later visits skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument runs every branch, so every child is cleared.
			if (objectToBeDeleted == null || ReceiverIrefs.Contains(objectToBeDeleted as IVariableDataPrototypeInSystemInstanceRef))
			{
				// Only the first child that matches is removed; the early return stops the later
				// branches.
				ReceiverIrefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SenderIref == objectToBeDeleted)
			{
				SenderIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
			{
				ShortLabel = null;
				if (objectToBeDeleted != null) return;
			}
			{
				// Reached with a non-null argument only when no earlier branch matched; anything
				// other than the variation point is rejected here.
				if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
				{
					throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
				}
				VariationPoint = null;
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, then RECEIVER-IREFS, SENDER-IREF, SHORT-LABEL and
			// VARIATION-POINT in that order, which is the order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// An empty receiver list writes no wrapper element at all.
			if (ReceiverIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RECEIVER-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (VariableDataPrototypeInSystemInstanceRef item in ReceiverIrefs)
				{
					xmlWriter.WriteStartElement("RECEIVER-IREF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (SenderIref != null)
			{
				xmlWriter.WriteStartElement("SENDER-IREF", XmlFormatHelpers.ArNamespaceUrl);
				SenderIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				ShortLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional child is tested once, in write order; an element appearing out of this
			// order is not read by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-IREFS")
			{
				// A self-closing RECEIVER-IREFS has no children, so only the Read below runs to
				// move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-IREF")
						{
							// AddNew creates the item already parented to the collection, then the
							// item reads its own content.
							ReceiverIrefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// Equivalent to LocalName == "RECEIVER-IREFS": the loop ends at the
						// wrapper's closing tag.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "RECEIVER-IREFS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECEIVER-IREFS");
					}
				}
				// Moves past the closing tag or the self-closing element so the next check sees
				// the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-IREF")
			{
				// CreateSenderIref already assigns the property and sets its parent; the value is
				// then filled from the reader.
				SenderIref = CreateSenderIref();
				SenderIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				ShortLabel = CreateShortLabel();
				ShortLabel.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
