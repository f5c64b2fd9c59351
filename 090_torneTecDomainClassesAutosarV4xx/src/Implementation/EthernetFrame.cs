/*
 * Models an Ethernet frame that holds an optional variation point, a frame length kept as text and
 * a PDU-to-frame mapping collection that is created on first use. The frame also serves generic
 * access through a cached type descriptor and name-based get and set, looks up short names across
 * its children, and drives visitor traversal with depth limits. Deletion detaches either one child
 * or every child. XML writing emits the base elements and then VARIATION-POINT, FRAME-LENGTH and
 * PDU-TO-FRAME-MAPPINGS in that order, and reading expects the same order after the base elements.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthernetFrame : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFrame, IFibexElement, IEthernetFrame, GalroDorPackage_Element
	{
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Kept as a string so text that fails validation can still be held and written back out.
		/// </summary>
		private string _frameLength;

		/// <summary>
		/// Stays null until the PduToFrameMappings getter first runs.
		/// </summary>
		private IPduToFrameMappingCollection _pduToFrameMappings;

		/// <summary>
		/// Shared by all instances and filled on the first TypeDescriptor access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public EthernetFrame()
		{
		}

		public EthernetFrame(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public EthernetFrame(string shortName)
			: base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// A non-null value is re-parented to this frame. Setting null only drops the reference
			// and leaves the old object's parent unchanged.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)(object)this;
				}
			}
		}

		public string FrameLength
		{
			get
			{
				return _frameLength;
			}
			set
			{
				// A failed integer-facet check only submits a pattern-constraint message with the
				// element path and the property name. The value is still stored on the next line,
				// so invalid text survives and is written to XML later.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FrameLength", (object)value, (string)null));
				}
				_frameLength = value;
			}
		}

		public IPduToFrameMappingCollection PduToFrameMappings
		{
			get
			{
				// Any read creates the collection with this frame as parent. That includes reads
				// made by the indexer, the visitor, DeleteChild and WriteElementsAsXml.
				if (_pduToFrameMappings == null)
				{
					_pduToFrameMappings = new PduToFrameMappingCollection((IAutosarObjectBase)(object)this);
				}
				return _pduToFrameMappings;
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			// The search order is mappings, Desc, AdminData, Introduction, Annotations, then
			// VariationPoint, and the first non-null hit wins. For example, if both a mapping and
			// an annotation resolve "X", the mapping is returned. Null means no child resolved the
			// name.
			get
			{
				IAutosarReferrableObject result = PduToFrameMappings[shortName];
				if (result != null)
				{
					return result;
				}
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (base.AdminData != null)
				{
					result = ((IAutosarObject)base.AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point and assigns through the setter, so the new
			// object gets this frame as parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted frames are skipped together with their whole subtree. CurrentLevel is raised
			// before the children so they are visited one level deeper, and then restored. For
			// example, with MaxLevel 0 only the frame itself is visited. Children that are null
			// and collections that are empty are not visited.
			if (!base.IsDeleted)
			{
				visitor.Visit<EthernetFrame>(this, role);
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IShortNameFragment>)base.ShortNameFragments).Count > 0)
				{
					((IAutosarObjectBase)base.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && base.AdminData != null)
				{
					((IAutosarObjectBase)base.AdminData).AcceptVisitor(visitor, "AdminData");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IPduToFrameMapping>)PduToFrameMappings).Count > 0)
				{
					((IAutosarObjectBase)PduToFrameMappings).AcceptVisitor(visitor, "PduToFrameMappings");
				}
				visitor.CurrentLevel--;
			}
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once. The three own properties reuse the property descriptors already
				// defined by the interface helpers instead of creating new ones.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EthernetFrame));
					_typeDescriptor.XsdName = "ETHERNET-FRAME";
					_typeDescriptor.QualifiedName = "EthernetFrame";
					_typeDescriptor.Description = "Ethernet specific attributes to the Frame. This element is removed and shall no longer be used. It is replaced by AbstractEthernetFrame. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.RecommendedPackage = "Frames";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IEthernetFrameHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFrameHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IFibexElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IPackageableElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ICollectableElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
					((System.Collections.Generic.ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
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
			// Base properties are checked first, so they take precedence over same-named
			// properties here. An unknown name returns null with found set to false.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "FrameLength")
			{
				found = true;
				return FrameLength;
			}
			if (propertyName == "PduToFrameMappings")
			{
				found = true;
				return PduToFrameMappings;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// When given PduToFrameMappings, the existing items are cleared and the new ones copied
		/// in, and the method returns true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Own properties are handled only when the base did not accept the name. A value of
			// the wrong type becomes null through the as casts. FrameLength goes through its
			// validating setter.
			if (!base.SetPropertyValue(propertyName, value))
			{
				if (propertyName == "VariationPoint")
				{
					VariationPoint = value as IVariationPoint;
					return true;
				}
				if (propertyName == "FrameLength")
				{
					FrameLength = value as string;
					return true;
				}
				if (propertyName == "PduToFrameMappings")
				{
					((System.Collections.Generic.ICollection<IPduToFrameMapping>)PduToFrameMappings).Clear();
					// Items from the given sequence are added one by one through the collection's
					// Add.
					System.Collections.Generic.IEnumerator<IPduToFrameMapping> enumerator = ((System.Collections.Generic.IEnumerable<IPduToFrameMapping>)(value as System.Collections.Generic.IEnumerable<IPduToFrameMapping>)).GetEnumerator();
					while (enumerator.MoveNext())
					{
						IPduToFrameMapping current = enumerator.Current;
						((System.Collections.Generic.ICollection<IPduToFrameMapping>)PduToFrameMappings).Add(current);
					}
					return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own subtree is deleted and the child is marked deleted before it is
			// detached from whichever member holds it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Members are checked in a fixed order. The first one holding the object removes it
			// and returns, while a null argument falls through every branch.
			if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IShortNameFragment>)base.ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)base.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || base.AdminData == objectToBeDeleted)
			{
				base.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IPduToFrameMapping>)PduToFrameMappings).Contains(objectToBeDeleted as IPduToFrameMapping))
			{
				((IAutosarObjectBase)PduToFrameMappings).DeleteChild(objectToBeDeleted);
				// For a null argument this return is reached after every member is cleared. The
				// exception below is therefore raised only for a non-null object that no member
				// holds.
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, and the order of the three elements here must
			// match the order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_frameLength != null)
			{
				xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FrameLength);
				xmlWriter.WriteEndElement();
			}
			// Each item is cast to the concrete PduToFrameMapping class, so an item of any other
			// implementation throws InvalidCastException here.
			if (((System.Collections.Generic.ICollection<IPduToFrameMapping>)PduToFrameMappings).Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IPduToFrameMapping> enumerator = ((System.Collections.Generic.IEnumerable<IPduToFrameMapping>)PduToFrameMappings).GetEnumerator();
				while (enumerator.MoveNext())
				{
					PduToFrameMapping pduToFrameMapping = (PduToFrameMapping)enumerator.Current;
					xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					pduToFrameMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element below is recognised only at the reader's current position and
			// in this order. A known element that appears out of order is not read by these
			// checks.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same object again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
			{
				// An empty FRAME-LENGTH leaves the previous value unchanged. Otherwise the reader
				// moves to the text, the node is checked, and ReadContentAsString consumes the
				// text. The following Read then moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, (IAutosarObject)(object)this, "FRAME-LENGTH");
					FrameLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Every PDU-TO-FRAME-MAPPING is read into a new entry from AddNew(null). The
					// closing PDU-TO-FRAME-MAPPINGS tag ends the loop. Any other node goes to
					// HandleUnexpectedXmlNode, and the loop checks the reader position again.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
						{
							((IXmlFormat)PduToFrameMappings.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject)(object)this, "PDU-TO-FRAME-MAPPINGS");
					}
				}
				// Moves past either the closing tag or the empty element, onto the frame's next
				// node.
				xmlReader.Read();
			}
		}
	}
}
