/*
 * Gives a BSW background event its reference properties, lookup of children by short name and of
 * properties by name, visitor traversal, child deletion and XML reading and writing. Reference
 * properties are created on first read, so their getters never return null, while the variation
 * point is set explicitly and linked back to this event as its parent. After the base elements,
 * the writer and reader handle the same five elements in one fixed order, and the reader only sees
 * an element that comes where it expects it. The type descriptor is built once and lists the same
 * five property names that the name-based get and set methods accept.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class BswBackgroundEvent
	{

		/// <summary>
		/// Backing fields for the lazily created references and collections; each stays null until
		/// its property is first read.
		/// </summary>
		private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
		private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;
		private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
		private IBswModuleEntityObjectRef _startsOnEventRef;
		/// <summary>
		/// Not lazily created: it changes only through the VariationPoint setter, so it can stay
		/// null.
		/// </summary>
		private IVariationPoint _variationPoint;

		public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
		{
			get
			{
				// Created on first read with this event as owner, so callers always receive an
				// object, even one with no target set.
				if (this._activationReasonRepresentationRef == null)
				{
					this._activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
				}
				return this._activationReasonRepresentationRef;
			}
		}

		public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
		{
			get
			{
				if (this._contextLimitationRefs == null)
				{
					this._contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
				}
				return this._contextLimitationRefs;
			}
		}

		public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
		{
			get
			{
				if (this._disabledInModeIrefs == null)
				{
					this._disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
				}
				return this._disabledInModeIrefs;
			}
		}

		public IBswModuleEntityObjectRef StartsOnEventRef
		{
			get
			{
				if (this._startsOnEventRef == null)
				{
					this._startsOnEventRef = new BswModuleEntityObjectRef(this);
				}
				return this._startsOnEventRef;
			}
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				this._variationPoint = value;
				// Links a new variation point back to this event; assigning null clears the field
				// but leaves the previous object's parent unchanged.
				if (value != null) ((IAutosarObjectBase) value).ParentElement = this;
			}
		}

		/// <summary>
		/// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
		/// VariationPoint) and returns the first match. For example, if both Desc and an annotation
		/// hold the short name "X", the one in Desc is returned; if none matches, the result is
		/// null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null) return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null) return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null) return result;
				}

				result = this.Annotations[shortName];
				if (result != null) return result;

				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null) return result;
				}

				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the setter makes
		/// this event its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything below it.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children and lowered afterwards, so MaxLevel limits
			// depth. With CurrentLevel 0 and MaxLevel 1, this object and its direct children are
			// visited, but a child raises the level to 2, so grandchildren are not. The decrement
			// restores the level for this object's siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ActivationReasonRepresentationRef != null) this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextLimitationRefs.Count > 0) this.ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DisabledInModeIrefs.Count > 0) this.DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.StartsOnEventRef != null) this.StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}



		/// <summary>
		/// Returns the ITypeDescriptor instance.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field declared in the other part
				// of this class.
				if (BswBackgroundEvent._typeDescriptor == null)
				{
					BswBackgroundEvent._typeDescriptor = new TypeDescriptor(typeof(BswBackgroundEvent));
					BswBackgroundEvent._typeDescriptor.XsdName = "BSW-BACKGROUND-EVENT";
					BswBackgroundEvent._typeDescriptor.QualifiedName = "BswBackgroundEvent";
					BswBackgroundEvent._typeDescriptor.Description = "A recurring BswEvent which is used to perform background activities. It is similar to a BswTimingEvent but has no fixed time period and is activated only with low priority.";
					BswBackgroundEvent._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					BswBackgroundEvent._typeDescriptor.LifeCycleStatus = "valid";

					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IBswBackgroundEventHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					BswBackgroundEvent._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors are taken by name from the interface descriptors; these
					// names must match the cases in GetPropertyValue and SetPropertyValue.
					BswBackgroundEvent._typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
					BswBackgroundEvent._typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
					BswBackgroundEvent._typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
					BswBackgroundEvent._typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
					BswBackgroundEvent._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return BswBackgroundEvent._typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor of the object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return BswBackgroundEvent.TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first; only names the base does not know reach the
			// switch, and unknown names return null with found set to false.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found) { return res; }
			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
					found = true;
					return this.ActivationReasonRepresentationRef;
				case "ContextLimitationRefs":
					found = true;
					return this.ContextLimitationRefs;
				case "DisabledInModeIrefs":
					found = true;
					return this.DisabledInModeIrefs;
				case "StartsOnEventRef":
					found = true;
					return this.StartsOnEventRef;
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value of the specified property. The property type must match exactly, type mismatches are not allowed.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>True if the value is set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base handles inherited properties first; false is returned only for a name that
			// neither the base nor this switch knows.
			if (base.SetPropertyValue(propertyName, value)) { return true; }

			switch (propertyName)
			{
				case "ActivationReasonRepresentationRef":
					// The two single references cannot be replaced by name; assigning one throws
					// instead of returning false.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'BswBackgroundEvent.ActivationReasonRepresentationRef' is readonly.");
				case "ContextLimitationRefs":
					// The collection is replaced as a whole: it is cleared, then refilled from the
					// value. The value must be an enumerable of this item type, otherwise the as
					// cast yields null and the foreach throws.
					this.ContextLimitationRefs.Clear();
					foreach (IBswDistinguishedPartitionObjectRef item in value as IEnumerable<IBswDistinguishedPartitionObjectRef>)
					{
						this.ContextLimitationRefs.Add(item);
					}
					break;
				case "DisabledInModeIrefs":
					this.DisabledInModeIrefs.Clear();
					foreach (IModeInBswModuleDescriptionInstanceRef item in value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>)
					{
						this.DisabledInModeIrefs.Add(item);
					}
					break;
				case "StartsOnEventRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'BswBackgroundEvent.StartsOnEventRef' is readonly.");
				case "VariationPoint":
					// A value of another type becomes null through the as cast and so clears the
					// variation point.
					this.VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first has its own children deleted and is flagged as deleted. It
			// is then removed from the first member that holds it, and the method returns. With
			// null, every branch runs and clears all of these members.
			if (objectToBeDeleted != null) { objectToBeDeleted.DeleteChild(null); objectToBeDeleted.IsDeleted = true; }
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { this.LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { this.Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { this.Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef)) { this.DisabledInModeIrefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef)) { this.ContextLimitationRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			// This branch returns in both cases, so the throw below is reached only for a non-null
			// object that none of the members holds.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; return; }

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Base elements are written first, and the elements below follow in the order that
		/// ReadElementsFromXml expects them.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference object always exists, so whether its element is written depends only
			// on its target path being non-empty.
			if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element at all.
			if (this.ContextLimitationRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);

				foreach (IBswDistinguishedPartitionObjectRef item in this.ContextLimitationRefs)
				{
					xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (this.DisabledInModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);

				foreach (ModeInBswModuleDescriptionInstanceRef item in this.DisabledInModeIrefs)
				{
					xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (this.StartsOnEventRef != null && !string.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.StartsOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader is expected to be on the first element after the base elements. Each block
		/// reads its element and then calls Read to move to the next sibling. An element that is
		/// missing is skipped; one that is out of order is not read here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
			{
				((IXmlFormat) this.ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
			{
				// An empty wrapper such as <CONTEXT-LIMITATION-REFS/> has no children, so only the
				// final Read below is needed to pass it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends only at the matching end tag. On any other node, progress
					// depends on HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
						{
							((IXmlFormat) this.ContextLimitationRefs.AddNew()).ReadFromXml(xmlReader);
							// Moves past the end of the item just read, onto the next child.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
						}
					}
				}

				// Moves past the wrapper's end tag, or past the empty element itself.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
						{
							((IXmlFormat) this.DisabledInModeIrefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
						}
					}
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
			{
				((IXmlFormat) this.StartsOnEventRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new variation point is created for each VARIATION-POINT element and replaces
				// any earlier one before its content is read.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
