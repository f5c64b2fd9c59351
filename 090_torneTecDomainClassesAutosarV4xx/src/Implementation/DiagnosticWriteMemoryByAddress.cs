/*
 * Models a write-memory-by-address diagnostic service instance: a named element that holds an
 * optional variation point, an access-permission reference, a list of memory-range references and
 * a write-class reference. The reference objects are created on first read of their properties and
 * parented to this object, while the variation point is parented through its setter. The same
 * child set is used by the shortName indexer, the depth-limited visitor walk, reflective get/set
 * by name, DeleteChild and XML reading and writing. XML reading expects the child elements in the
 * fixed order the writer emits them, after the base class has handled its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.Xml;
	using System.ComponentModel;
	using dM = torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;
	using Foundation.Implementation;

	public class DiagnosticWriteMemoryByAddress : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress, IDiagnosticWriteMemoryByAddress, GalroDorPackage_Element
	{
		#region Privates

		/// <summary>
		/// Optional; stays null until assigned or created through CreateVariationPoint, and every
		/// null check below relies on that.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// This field and the two below are null until their getter first runs; the getters never
		/// hand out null.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private IDiagnosticMemoryIdentifierObjectRefCollection _memoryRangeRefs;
		private IDiagnosticWriteMemoryByAddressClassObjectRef _writeClassRef;

		#endregion Privates



		#region Constructor(s)

		public DiagnosticWriteMemoryByAddress()
		    : base()
		{
		}

		public DiagnosticWriteMemoryByAddress(IAutosarObjectBase parent)
		    : base(parent)
		{
		}

		public DiagnosticWriteMemoryByAddress(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Implements IDiagnosticWriteMemoryByAddress

		#region Properties

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Setting null clears the slot without touching the previous variation point's
				// parent.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion Properties

		#region Reference Properties

		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Created on demand with this object as parent, so merely reading the property, as
				// the visitor and the XML writer do, allocates an empty reference.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		/// <summary>
		/// Lazily created like AccessPermissionRef; the collection, not this object, becomes the
		/// parent of the references added to it.
		/// </summary>
		public IDiagnosticMemoryIdentifierObjectRefCollection MemoryRangeRefs
		{
			get
			{
				if (_memoryRangeRefs == null)
				{
					_memoryRangeRefs = new DiagnosticMemoryIdentifierObjectRefCollection(this);
				}
				return _memoryRangeRefs;
			}
		}

		public IDiagnosticWriteMemoryByAddressClassObjectRef WriteClassRef
		{
			get
			{
				if (_writeClassRef == null)
				{
					_writeClassRef = new DiagnosticWriteMemoryByAddressClassObjectRef(this);
				}
				return _writeClassRef;
			}
		}

		#endregion Reference Properties

		#region Variation Point Creation and Query

		// may be shadowed in derived class
		public IVariationPoint CreateVariationPoint()
		{
			// The setter runs here, so the new variation point is already parented to this object
			// when it is returned; any previous one is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion Variation Point Creation and Query

		#endregion Implements IDiagnosticWriteMemoryByAddress

		#region Implements IAutosarObject (through base class)

		#region Properties

		/// <summary>
		/// Looks for a referrable child by short name in Desc, AdminData, Introduction, Annotations
		/// and then the variation point, returning the first hit; the reference properties are not
		/// searched, and null means no match.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject item;
				if (this.Desc != null)
				{
					item = this.Desc[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (this.AdminData != null)
				{
					item = this.AdminData[shortName];
					if (item != null)
					{
						return item;
					}
				}

				if (this.Introduction != null)
				{
					item = this.Introduction[shortName];
					if (item != null)
					{
						return item;
					}
				}

				item = this.Annotations[shortName];
				if (item != null)
				{
					return item;
				}

				if (VariationPoint != null)
					{
						item = VariationPoint[shortName];
						if (item != null)
						{
							return item;
						}
					}

				return null;
			}
		}

		#endregion Properties

		#region Visitor Support

		// may be shadowed in derived class
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped together with their whole subtree.
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit( this, role);

			// Children are visited one level deeper; each branch below is skipped once that level
			// exceeds the visitor's MaxLevel, so MaxLevel bounds the walk depth.
			visitor.CurrentLevel++;

			// Collections are visited only when they hold items; the single-valued children below
			// are visited only when set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) {
			this.Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) {
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) {
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// The getter creates the reference if needed and never returns null, so for this and
			// WriteClassRef only the depth test can skip the visit.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null) {
				this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MemoryRangeRefs.Count > 0)
			{
				this.MemoryRangeRefs.AcceptVisitor(visitor, "MemoryRangeRefs");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.WriteClassRef != null) {
				this.WriteClassRef.AcceptVisitor(visitor, "WriteClassRef");
			}


			// Restores the level so that sibling objects are visited at the caller's depth.
			visitor.CurrentLevel--;
		}

		#endregion Visitor Support
		#endregion Implements IAutosarObject (through base class)

		#region Overrides TypeMetaInfo (through base class)

		private static ITypeDescriptor _typeDescriptor ;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and shared by all instances; the base descriptor
				// links to the inherited members.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticWriteMemoryByAddress));
					_typeDescriptor.XsdName = @"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS";
					_typeDescriptor.QualifiedName = @"DiagnosticWriteMemoryByAddress";
					_typeDescriptor.Description = @"This represents an instance of the ""Write Memory by Address"" diagnostic service.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticMemoryByAdresss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// These four names are the ones GetPropertyValue and SetPropertyValue handle
					// on top of the base class.
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
					_typeDescriptor.PropertyDescriptors.Add( IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"] );
					_typeDescriptor.PropertyDescriptors.Add( IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor.PropertyDescriptors["MemoryRangeRefs"] );
					_typeDescriptor.PropertyDescriptors.Add( IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor.PropertyDescriptors["WriteClassRef"] );
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion Overrides TypeMetaInfo (through base class)

		#region Overrides AutosarObject (through base class)

		/// <summary>
		/// Inherited names are answered by the base class first; the reference getters used below
		/// create their objects on demand, so they never return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "VariationPoint":
				{
					found = true;
					return this.VariationPoint;
				}

				case "AccessPermissionRef":
				{
					found = true;
					return this.AccessPermissionRef;
				}

				case "MemoryRangeRefs":
				{
					found = true;
					return this.MemoryRangeRefs;
				}

				case "WriteClassRef":
				{
					found = true;
					return this.WriteClassRef;
				}

			}
			// Unknown names report found as false together with a null result.
			found = false; 
			return null;
		}

		/// <summary>
		/// Returns false only when neither the base class nor this switch knows the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool isSet = false;
			isSet = base.SetPropertyValue(propertyName, value);
			if (isSet)
			{
				return true;
			}

			switch (propertyName)
			{
				case "VariationPoint":
				{
					this.VariationPoint = value as IVariationPoint;
					return true;
				}

				case "AccessPermissionRef":
				{
					// The single-valued references cannot be replaced by name; change their
					// contents through the object the getter returns instead.
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteMemoryByAddress.AccessPermissionRef' is readonly.");
				}

				case "MemoryRangeRefs":
				{
					// Replaces the whole list: existing entries are removed before the new ones
					// are copied in.
					this.MemoryRangeRefs.Clear();
					// A value that is not a sequence of memory-identifier references becomes null
					// through the as-cast and the GetEnumerator call then throws, after the list
					// has already been cleared.
					IEnumerator<IDiagnosticMemoryIdentifierObjectRef> enm = (value as IEnumerable<IDiagnosticMemoryIdentifierObjectRef>).GetEnumerator();
					while (enm.MoveNext())
					{
						IDiagnosticMemoryIdentifierObjectRef refObj = enm.Current;
						this.MemoryRangeRefs.Add(refObj);
					}
					return true;
				}

				case "WriteClassRef":
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticWriteMemoryByAddress.WriteClassRef' is readonly.");
				}

			}
			return false;
		}

		#endregion Overrides AutosarObject (through base class)

		#region Overrides AutosarObjectBase (through base class)

		/// <summary>
		/// Removes one child, or every child when the argument is null, recursing first so the
		/// removed object also clears its own children and is marked deleted.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear all of its own children before it is flagged
				// as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// The as-cast turns any other type into null, so Contains only matches real
			// memory-range references.
			if (objectToBeDeleted == null || this.MemoryRangeRefs.Contains(objectToBeDeleted as IDiagnosticMemoryIdentifierObjectRef))
			{
				this.MemoryRangeRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The last slot returns in both modes, which is what ends the delete-everything run
			// started by a null argument.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			
			// Reached when the object is not held in any of the checked slots, including the single
			// reference properties.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion Overrides AutosarObjectBase (through base class)

		#region Overrides XmlFormat (through base class)
		
		/// <summary>
		/// Writes child elements after the base class's elements, in the order ReadElementsFromXml
		/// expects them.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

		if (this.VariationPoint != null) 
		{
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			this.VariationPoint.WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
			// Reading the property creates an empty reference, so the target path check decides
			// whether the element is written; a reference with no path is omitted.
			if (this.AccessPermissionRef != null && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty list writes nothing at all, not even an empty wrapper element.
			if (this.MemoryRangeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-RANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDiagnosticMemoryIdentifierObjectRef element in this.MemoryRangeRefs)
				{
					xmlWriter.WriteStartElement("MEMORY-RANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.WriteClassRef != null && !string.IsNullOrEmpty(this.WriteClassRef.TargetPath))
			{
				xmlWriter.WriteStartElement("WRITE-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.WriteClassRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Each child element is checked once, in fixed order, against the reader's current node;
		/// an element that comes out of that order is not read here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The base call leaves the reader on the first node it did not consume, which is where
			// these checks begin.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns and parents the new object, so it is in
				// place before it reads its own content.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves the reader on to the next node before the following check.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				this.AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REFS")
			{
				// An empty wrapper element has no end tag, so the loop is skipped and only the
				// single Read after it is needed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REF")
						{
							// AddNew parents the new reference to the collection before it reads
							// its content from the current element.
							this.MemoryRangeRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "MEMORY-RANGE-REFS"))
						{
							break;
						}
						// Any node that is neither an item nor the closing tag goes to the shared
						// handler together with the wrapper's name.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-RANGE-REFS");
					};
				}
				// Moves past the closing tag, or past the self-closed empty element.
				xmlReader.Read();
			}

			// Last in the order; the reader is left on whatever node follows for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE-CLASS-REF")
			{
				this.WriteClassRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}

		#endregion Overrides XmlFormat (through base class)
	}
}
