/*
 * Models a port group node in an object tree. It owns two child collections that are created on
 * first use, one of inner group instance refs and one of outer port refs, plus an optional
 * variation point. These three children are wired into the shared base-class machinery for lookup
 * by short name, visiting, reflective property access, deletion, and XML reading and writing. Most
 * of these members deal with the inherited children before this class's own, which come in the
 * order InnerGroupIrefs, OuterPorts, VariationPoint, the same order the XML reader expects. The
 * static TypeDescriptor publishes the XML element name, realized interfaces and property list for
 * reflective use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PortGroup : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IPortGroup
	{
		/// <summary>
		/// Stays null until the InnerGroupIrefs getter first runs, then holds a collection whose
		/// parent is this group.
		/// </summary>
		private IInnerPortGroupInCompositionInstanceRefCollection _innerGroupIrefs;
		private IPortPrototypeRefConditionalCollection _outerPorts;
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Shared by all instances and filled once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public PortGroup() {}

		public PortGroup(IAutosarObjectBase parent) : base(parent) {}

		public PortGroup(string shortName) : base(shortName) {}


		/// <summary>
		/// Creating the collection on demand means this property never returns null. AcceptVisitor,
		/// DeleteChild and WriteElementsAsXml all read it, so calling any of them creates an empty
		/// collection as a side effect.
		/// </summary>
		public IInnerPortGroupInCompositionInstanceRefCollection InnerGroupIrefs
		{
			get
			{
				if (_innerGroupIrefs == null)
					_innerGroupIrefs = new InnerPortGroupInCompositionInstanceRefCollection(this);
				return _innerGroupIrefs;
			}
		}

		public IPortPrototypeRefConditionalCollection OuterPorts
		{
			get
			{
				if (_outerPorts == null)
					_outerPorts = new PortPrototypeRefConditionalCollection(this);
				return _outerPorts;
			}
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Setting the parent lets the variation point refer back to this group. Assigning null
			// only clears the field and leaves the old variation point's ParentElement as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}




		/// <summary>
		/// Asks the direct children in the order Desc, AdminData, Introduction, Annotations,
		/// OuterPorts, VariationPoint and returns the first non-null answer. If two children know
		/// the same short name, the earlier one wins. Returns null when none matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				result = OuterPorts[shortName];
				if (result != null)
					return result;
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}


		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. Going through the
		/// property setter makes this group the new object's parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}



		/// <summary>
		/// A deleted group returns at once, so neither it nor any of its children is visited. Null
		/// children and empty collections are skipped, and each child receives the role name under
		/// which it was visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
			// Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel
			// 0, the level becomes 1 here and fails every check below, so only this node is
			// visited. The decrement at the end restores the caller's level.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && InnerGroupIrefs.Count > 0)
				InnerGroupIrefs.AcceptVisitor(visitor, "InnerGroupIrefs");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && OuterPorts.Count > 0)
				OuterPorts.AcceptVisitor(visitor, "OuterPorts");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}



		/// <summary>
		/// Built on first access and cached in the static field. The three property descriptors are
		/// taken from the interface helpers, so their names are the same strings that
		/// GetPropertyValue and SetPropertyValue switch on.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.PortGroup));
					_typeDescriptor.XsdName = "PORT-GROUP";
					_typeDescriptor.QualifiedName = "PortGroup";
					_typeDescriptor.Description = "Group of ports which share a common functionality. begin restrict to CP AP Example: need specific network resources. This information shall be available on the VFB level in order to delegate it properly via compositions. When propagated into the ECU extract, this information is used as input for the configuration of Services like the Communication Manager. end restrict to CP AP A PortGroup is defined locally in a component (which can be a composition) and refers to the \"outer\" ports belonging to the group as well as to the \"inner\" groups which propagate this group into the components which are part of a composition. A PortGroup within an atomic SWC cannot be linked to inner groups.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IPortGroupHelper.TypeDescriptor.PropertyDescriptors["InnerGroupIrefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortGroupHelper.TypeDescriptor.PropertyDescriptors["OuterPorts"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited names are resolved by the base first. The found flag separates an unknown name
		/// from a known property whose value is null, such as an unset VariationPoint.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "InnerGroupIrefs":
					found = true;
					return InnerGroupIrefs;
				case "OuterPorts":
					found = true;
					return OuterPorts;
				case "VariationPoint":
					found = true;
					return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Inherited names are handled by the base first, and false means the name belongs to
		/// neither. A collection value is copied item by item into the existing collection, so the
		/// collection instance this group holds never changes. A value that is not an enumerable of
		/// the matching item type becomes null from the cast and throws on GetEnumerator, after the
		/// collection has already been cleared.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "InnerGroupIrefs":
				{ // copy content of the given collection to the current collection
					InnerGroupIrefs.Clear();
					IEnumerator<IInnerPortGroupInCompositionInstanceRef> enumerator = (value as IEnumerable<IInnerPortGroupInCompositionInstanceRef>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IInnerPortGroupInCompositionInstanceRef item = enumerator.Current;
						InnerGroupIrefs.Add(item);
					}
					return true;
				}
				case "OuterPorts":
				{ // copy content of the given collection to the current collection
					OuterPorts.Clear();
					IEnumerator<IPortPrototypeRefConditional> enumerator = (value as IEnumerable<IPortPrototypeRefConditional>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IPortPrototypeRefConditional item = enumerator.Current;
						OuterPorts.Add(item);
					}
					return true;
				}
				case "VariationPoint":
					// A value of any other type sets the variation point to null.
					VariationPoint = value as IVariationPoint;
					return true;
			}

			return false;
		}

		/// <summary>
		/// The target is marked deleted before this group searches its child slots. If the search
		/// fails, the exception is thrown with the target already flagged. For a non-null target,
		/// the first slot that holds it is cleared and the method returns, so later slots are not
		/// touched.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null); // pass null to the object that should be deleted to allow removing references
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument matches every branch, so a null request reaches every child.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
				{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
				{ LongName = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
				{ Desc = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
				{ AdminData = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
				{ Introduction = null; if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
				{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (InnerGroupIrefs.Contains(objectToBeDeleted as IInnerPortGroupInCompositionInstanceRef)))
				{ InnerGroupIrefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (OuterPorts.Contains(objectToBeDeleted as IPortPrototypeRefConditional)))
				{ OuterPorts.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// This is the last slot. A non-null object that reached here without matching any
			// earlier slot is not a child of this group.
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
				VariationPoint = null;
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		/// <summary>
		/// The base writes the inherited elements first. Each collection gets its wrapper element
		/// only when it is non-empty. Every item is cast to its concrete class, so an item of
		/// another implementation of the interface throws InvalidCastException. This method writes
		/// each item's element tags, and the item's WriteAsXml writes only its contents.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (InnerGroupIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INNER-GROUP-IREFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IInnerPortGroupInCompositionInstanceRef item in InnerGroupIrefs)
				{
					InnerPortGroupInCompositionInstanceRef innerPortGroupInCompositionInstanceRef = (InnerPortGroupInCompositionInstanceRef)item;
					xmlWriter.WriteStartElement("INNER-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);
					innerPortGroupInCompositionInstanceRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (OuterPorts.Count > 0)
			{
				xmlWriter.WriteStartElement("OUTER-PORTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPortPrototypeRefConditional item in OuterPorts)
				{
					PortPrototypeRefConditional portPrototypeRefConditional = (PortPrototypeRefConditional)item;
					xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					portPrototypeRefConditional.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// After the base has read its elements, the reader must sit on the next sibling element.
		/// Each block below is consumed only if the current element has the expected name, so the
		/// three elements are read only in this order, and any element out of order is left for the
		/// caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INNER-GROUP-IREFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INNER-GROUP-IREF"))
						{
							(InnerGroupIrefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "INNER-GROUP-IREFS"))
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INNER-GROUP-IREFS");
					}
				}
				// Steps past the closing tag, or past the self-closing element when it had no
				// content.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OUTER-PORTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-REF-CONDITIONAL"))
						{
							(OuterPorts.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "OUTER-PORTS"))
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OUTER-PORTS");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so assigning its result again
				// stores the same object.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
