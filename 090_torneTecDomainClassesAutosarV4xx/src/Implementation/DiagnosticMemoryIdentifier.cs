/*
 * Models one diagnostic memory identifier node in an element tree. It holds an optional variation
 * point, an access-permission reference that is created on first read, three address/id strings
 * checked against positive-integer facets when set, and two unchecked label strings. Name-based
 * reads and writes, child lookup, visiting and deletion each ask the base class first or walk the
 * same children in a fixed order. XML output writes this type's elements after the base ones, and
 * reading expects them back in that same sequence. A static type descriptor, built once, lists the
 * realized interfaces and the property descriptors taken from interface helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Every property here is reachable by name through GetPropertyValue/SetPropertyValue, so a new
	/// property must be added there, to the descriptor, to both XML methods, and to the indexer,
	/// AcceptVisitor or DeleteChild if it is a child object.
	/// </summary>
	public class DiagnosticMemoryIdentifier : AutosarIdentifiableObject, IDiagnosticMemoryIdentifier 
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until AccessPermissionRef is first read.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		/// <summary>
		/// Null means the value is absent; the XML writer tests these fields for null, so an empty
		/// string is still written as an empty element.
		/// </summary>
		private string _id;
		private string _memoryHighAddress;
		private string _memoryHighAddressLabel;
		private string _memoryLowAddress;
		private string _memoryLowAddressLabel;
		/// <summary>
		/// Shared by every instance and filled on the first TypeDescriptor read.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public DiagnosticMemoryIdentifier() {}
		public DiagnosticMemoryIdentifier(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}
		public DiagnosticMemoryIdentifier(string shortName) : base(shortName) {}
		
		/// <summary>
		/// The setter makes this element the new value's ParentElement, so a value that does not
		/// implement IAutosarObjectBase makes the cast throw; assigning null only clears the field
		/// and the old value keeps its parent link.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value;
				if (value != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Read-only: the getter creates the reference with this element as parent on first read,
		/// so it never returns null and every caller that reads it (visiting, XML writing,
		/// GetPropertyValue) materialises it.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef; 
			}
		}

		public string Id
		{
			get { return _id; }
			set 
			{
				// A failed check does not reject the value: it submits a pattern-constraint
				// message with this element's path, the property name and the value, and the next
				// line stores the value anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Id", value, null));
				}
				_id = value; 
			}
		}

		public string MemoryHighAddress
		{
			get { return _memoryHighAddress; }
			set 
			{
				// Same report-then-store rule as Id, reported under the name MemoryHighAddress.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MemoryHighAddress", value, null));
				}
				_memoryHighAddress = value; 
			}
		}

		public string MemoryHighAddressLabel
		{
			get { return _memoryHighAddressLabel; }
			// Labels are stored without any facet check.
			set { _memoryHighAddressLabel = value; }
		}

		public string MemoryLowAddress
		{
			get { return _memoryLowAddress; }
			set 
			{
				// Same report-then-store rule as Id, reported under the name MemoryLowAddress.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MemoryLowAddress", value, null));
				}
				_memoryLowAddress = value; 
			}
		}

		public string MemoryLowAddressLabel
		{
			get { return _memoryLowAddressLabel; }
			set { _memoryLowAddressLabel = value; }
		}


		/// <summary>
		/// Searches the children for a referrable with the given short name in the order Desc,
		/// AdminData, Introduction, Annotations, VariationPoint and returns the first hit, or null;
		/// LongName, ShortNameFragments and AccessPermissionRef are not searched.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;
				if (this.Desc != null)
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Desc)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (this.AdminData != null) 
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				if (this.Introduction != null) 
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Introduction)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				// Annotations is indexed without a null check, so this lookup needs the collection
				// to exist.
				obj = this.Annotations[shortName];
				if (obj != null)
				{
					return obj;
				}
				if (this.VariationPoint != null) 
				{
					obj = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.VariationPoint)[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				return null;
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property sets the new object's parent; any existing variation
			// point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// A deleted element is skipped together with its whole subtree. The element itself is
		/// visited at the caller's level, and its children one level deeper: with CurrentLevel 0
		/// and MaxLevel 0 the increment makes it 1, so no child is visited; with MaxLevel 1 the
		/// children are visited at level 1.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			// Collections are visited only when they hold at least one item.
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments as System.Collections.Generic.ICollection<IShortNameFragment>).Count > 0) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations as System.Collections.Generic.ICollection<IAnnotation>).Count > 0) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}

			// The getter never returns null, so this test always passes and the reference is
			// visited, and created if it did not exist.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null) 
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
			}

			// Restores the level raised above, so the caller's next sibling is visited at the
			// right depth; an exception from a child skips this restore.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Hides the base static descriptor; GetTypeDescriptor is the virtual route to it.
		/// </summary>
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticMemoryIdentifier));
					_typeDescriptor.XsdName = "DIAGNOSTIC-MEMORY-IDENTIFIER";
					_typeDescriptor.QualifiedName = "DiagnosticMemoryIdentifier";
					_typeDescriptor.Description = "This meta-class represents the ability to define memory properties from the diagnostics point of view.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
					// Links to the base descriptor so inherited properties are found through it.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Each entry is looked up by name in a helper's descriptor, so a renamed
					// property must match the helper's key.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["Id"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["MemoryHighAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["MemoryHighAddressLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["MemoryLowAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor.PropertyDescriptors["MemoryLowAddressLabel"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticMemoryIdentifier.TypeDescriptor;
		}

		/// <summary>
		/// The base class answers first; names compare exactly and case-sensitively. Because a
		/// found property may still be null, callers must use found, not the return value, to tell
		/// unknown names apart.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "AccessPermissionRef")
			{
				found = true;
				// Reading this property creates the reference if it does not exist yet.
				return this.AccessPermissionRef;
			}
			if (propertyName == "Id")
			{
				found = true;
				return this.Id;
			}
			if (propertyName == "MemoryHighAddress")
			{
				found = true;
				return this.MemoryHighAddress;
			}
			if (propertyName == "MemoryHighAddressLabel")
			{
				found = true;
				return this.MemoryHighAddressLabel;
			}
			if (propertyName == "MemoryLowAddress")
			{
				found = true;
				return this.MemoryLowAddress;
			}
			if (propertyName == "MemoryLowAddressLabel")
			{
				found = true;
				return this.MemoryLowAddressLabel;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class; only when it returns false are
			// this type's names tried.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
 
			if (propertyName == "VariationPoint")
			{
				// The "as" casts turn a value of the wrong type into null, so
				// SetPropertyValue("Id", 5) stores null instead of throwing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AccessPermissionRef")
			{
				// The reference object itself cannot be replaced; callers change its contents
				// instead.
				throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryIdentifier.AccessPermissionRef' is readonly.");
			}
			if (propertyName == "Id")
			{
				this.Id = value as String;
				return true;
			} 
			if (propertyName == "MemoryHighAddress")
			{
				this.MemoryHighAddress = value as String;
				return true;
			} 
			if (propertyName == "MemoryHighAddressLabel")
			{
				this.MemoryHighAddressLabel = value as String;
				return true;
			} 
			if (propertyName == "MemoryLowAddress")
			{
				this.MemoryLowAddress = value as String;
				return true;
			} 
			if (propertyName == "MemoryLowAddressLabel")
			{
				this.MemoryLowAddressLabel = value as String;
				return true;
			} 
			// False tells the caller the name belongs to no property of this type or its bases.
			return false;
		}

		/// <summary>
		/// For a non-null argument, the argument's own children are deleted and it is flagged
		/// deleted before its slot here is searched. It is then detached from the first slot that
		/// holds it, and the method returns. AccessPermissionRef is not among these slots, so
		/// passing it reaches the exception at the end.
		/// </summary>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Collection children are removed by the collection's own DeleteChild, which is also
			// how a null argument empties the whole collection.
			if (objectToBeDeleted == null || (this.ShortNameFragments as System.Collections.Generic.ICollection<IShortNameFragment>).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (this.Annotations as System.Collections.Generic.ICollection<IAnnotation>).Contains(objectToBeDeleted as IAnnotation))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			
			// Reached only for a non-null argument that no slot matched; the argument has already
			// been flagged deleted by then.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the base elements first, then VARIATION-POINT, ACCESS-PERMISSION-REF, ID,
		/// MEMORY-HIGH-ADDRESS, MEMORY-HIGH-ADDRESS-LABEL, MEMORY-LOW-ADDRESS and
		/// MEMORY-LOW-ADDRESS-LABEL in the AUTOSAR namespace; ReadElementsFromXml expects this
		/// exact order.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The reference is written only when it has a non-empty target path, but reading the
			// property here still creates the reference object.
			if (this.AccessPermissionRef != null && !string.IsNullOrEmpty(((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef)this.AccessPermissionRef).TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.AccessPermissionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tests the backing field, so a null value writes nothing while an empty string writes
			// an empty ID element.
			if (this._id != null)
			{
				xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Id);
				xmlWriter.WriteEndElement();
			}

			if (this._memoryHighAddress != null)
			{
				xmlWriter.WriteStartElement("MEMORY-HIGH-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MemoryHighAddress);
				xmlWriter.WriteEndElement();
			}

			if (this._memoryHighAddressLabel != null)
			{
				xmlWriter.WriteStartElement("MEMORY-HIGH-ADDRESS-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MemoryHighAddressLabel);
				xmlWriter.WriteEndElement();
			}

			if (this._memoryLowAddress != null)
			{
				xmlWriter.WriteStartElement("MEMORY-LOW-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MemoryLowAddress);
				xmlWriter.WriteEndElement();
			}

			if (this._memoryLowAddressLabel != null)
			{
				xmlWriter.WriteStartElement("MEMORY-LOW-ADDRESS-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MemoryLowAddressLabel);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each block consumes its element only when the reader is on it, so an element that is out
		/// of order or unknown is left unread and every block after it sees no match.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property; the assignment repeats it
				// before the child reads its own content.
				this.VariationPoint = this.CreateVariationPoint();
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader one node past where the child's ReadFromXml left it, so the
				// next check sees the following node.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.AccessPermissionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ID")
			{
				// An empty element such as <ID/> leaves Id unchanged. For <ID>12</ID>, the first
				// Read lands on the text, ReadContentAsString returns "12" and stops at the end
				// tag, and the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
					// Assigning through the property runs the positive-integer check on the text
					// read.
					this.Id = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEMORY-HIGH-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-HIGH-ADDRESS");
					// Also goes through the property, so the same facet check runs.
					this.MemoryHighAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEMORY-HIGH-ADDRESS-LABEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-HIGH-ADDRESS-LABEL");
					this.MemoryHighAddressLabel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEMORY-LOW-ADDRESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-LOW-ADDRESS");
					// Also goes through the property, so the same facet check runs.
					this.MemoryLowAddress = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEMORY-LOW-ADDRESS-LABEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-LOW-ADDRESS-LABEL");
					this.MemoryLowAddressLabel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
