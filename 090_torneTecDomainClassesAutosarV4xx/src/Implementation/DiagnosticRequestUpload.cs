/*
 * Models one "Request Upload" diagnostic service instance as a node in an AUTOSAR object tree. It
 * holds an optional variation point, two single references, and a collection of memory range
 * references, on top of the identifiable members it inherits. The same child members are reached
 * by name lookup, visitor traversal, string-keyed reflection, deletion and XML reading and
 * writing. The references and collection are created on first read of their property, so any of
 * these paths can create them as a side effect. XML reading and writing both let the base class
 * handle its elements first, then handle this class's children in one fixed order.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticRequestUpload : AutosarIdentifiableObject, IDiagnosticRequestUpload
    {
		#region AUTOSAR object members

		/// <summary>
		/// Owned child; the property setter makes this object its parent, and it stays null until
		/// set or read from XML.
		/// </summary>
		private IVariationPoint _variationPoint = null;
		/// <summary>
		/// Created on first read of AccessPermissionRef, with this object as parent; null only
		/// until then.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;
		/// <summary>
		/// Created on first read of MemoryRangeRefs; code that reads Count needs no null check
		/// because the getter supplies it.
		/// </summary>
		private IDiagnosticMemoryIdentifierObjectRefCollection _memoryRangeRefs = null;
		/// <summary>
		/// Created on first read of RequestUploadClassRef, like the access permission reference.
		/// </summary>
		private IDiagnosticRequestUploadClassObjectRef _requestUploadClassRef = null;
		/// <summary>
		/// Shared by all instances and filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;


		#endregion

		#region Constructors

		public DiagnosticRequestUpload() : base()
		{
		}

		/// <summary>
		/// Passes the parent to the base class so the new node is attached to it.
		/// </summary>
		public DiagnosticRequestUpload(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public DiagnosticRequestUpload(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region AUTOSAR object properties

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is replaced even when value is null, which detaches the old child
				// without touching its ParentElement.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Once created, the same reference object is returned on every later read, so
				// changes made through it persist.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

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

		public IDiagnosticRequestUploadClassObjectRef RequestUploadClassRef
		{
			get
			{
				if (_requestUploadClassRef == null)
				{
					_requestUploadClassRef = new DiagnosticRequestUploadClassObjectRef(this);
				}
				return _requestUploadClassRef;
			}
		}


		#endregion

		#region Indexer support

		/// <summary>
		/// Returns the first non-null match in this order: Desc, AdminData, Introduction,
		/// Annotations, VariationPoint. For example, a name found in both Desc and an annotation
		/// resolves to the Desc match. The three reference members are not searched, and null means
		/// no container had the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject element;
				if (Desc != null)
				{
					element = Desc[shortName];
					if (element != null)
					{
						return element;
					}
				}
				if (AdminData != null)
				{
					element = AdminData[shortName];
					if (element != null)
					{
						return element;
					}
				}
				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null)
					{
						return element;
					}
				}
				// Annotations has no null check here, unlike the other containers.
				element = Annotations[shortName]; // default property for collections
				if (element != null)
				{
					return element;
				}
				if (VariationPoint != null)
				{
					element = VariationPoint[shortName];
					if (element != null)
					{
						return element;
					}
				}
				return null;
			}
		}

		#endregion

		#region Utility methods

		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


		#endregion

		#region Visitor support

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped entirely, so neither it nor its children are reported to
			// the visitor.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered once at the end. Each child is
			// checked against MaxLevel before it is visited, so a visitor with MaxLevel below the
			// raised level sees only this node.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			// The lazy getter never returns null, so this reference is always visited and is
			// created here if it did not exist yet. The same applies to RequestUploadClassRef
			// below.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (AccessPermissionRef != null)
				{
					((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (MemoryRangeRefs.Count > 0)
				{
					((IAutosarObjectBase)MemoryRangeRefs).AcceptVisitor(visitor, "MemoryRangeRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// accept children
				if (RequestUploadClassRef != null)
				{
					((IAutosarObjectBase)RequestUploadClassRef).AcceptVisitor(visitor, "RequestUploadClassRef");
				}
			}
			// Restores the level that was raised above so that sibling nodes are visited at the
			// right depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptor

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and reused afterwards. It links to the base type's
				// descriptor and lists the realized interfaces.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestUpload));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-UPLOAD";
					_typeDescriptor.QualifiedName = "DiagnosticRequestUpload";
					_typeDescriptor.Description = "This represents an instance of the \"Request Upload\" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";

					// add realized interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestUploadHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// add property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor.PropertyDescriptors["MemoryRangeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestUploadHelper.TypeDescriptor.PropertyDescriptors["RequestUploadClassRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the shared static descriptor, so all instances report the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Reflection

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a base property with one of these names would
			// win over the members below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			else if (propertyName == "AccessPermissionRef")
			{
				found = true;
				// Reading a reference by name creates it if it was not yet present, just as direct
				// property access does.
				return AccessPermissionRef;
			}
			else if (propertyName == "MemoryRangeRefs")
			{
				found = true;
				return MemoryRangeRefs;
			}
			else if (propertyName == "RequestUploadClassRef")
			{
				found = true;
				return RequestUploadClassRef;
			}
			// Unknown names report found = false and return null rather than throwing.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				// The "as" cast turns a value of another type into null, which clears the
				// variation point instead of failing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "AccessPermissionRef")
			{
				// The two single references can only be changed through the objects their getters
				// return. Setting them by name always throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestUpload.AccessPermissionRef' is readonly.");
			}
			else if (propertyName == "MemoryRangeRefs")
			{
				// The collection is cleared before the value is read, so the old entries are gone
				// even if enumeration then fails. A null or non-enumerable value ends in a
				// NullReferenceException at GetEnumerator.
				MemoryRangeRefs.Clear();
				System.Collections.Generic.IEnumerator<IDiagnosticMemoryIdentifierObjectRef> _children = (value as IEnumerable<IDiagnosticMemoryIdentifierObjectRef>).GetEnumerator();
				while (_children.MoveNext())
				{
					IDiagnosticMemoryIdentifierObjectRef child = _children.Current;
					MemoryRangeRefs.Add(child);
				}
				return true;
			}
			else if (propertyName == "RequestUploadClassRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestUpload.RequestUploadClassRef' is readonly.");
			}
			// False tells the caller the name matched neither the base class nor this class.
			return false;
		}

		#endregion

		#region Deletion support

		/// <summary>
		/// The target first has its own children deleted and is marked as deleted, and only after
		/// that is it detached from this object. Only base members, MemoryRangeRefs and VariationPoint
		/// are detached here; anything else throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted!= null)
			{
				// Passing null makes the target clear all of its own children before it is flagged
				// and detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// A non-null target returns at its first matching branch. For example, an
				// annotation passes the first five checks, is removed from Annotations, and
				// returns there.
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || MemoryRangeRefs.Contains(objectToBeDeleted as IDiagnosticMemoryIdentifierObjectRef))
			{
				MemoryRangeRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted!= null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				// This branch returns for both a null argument and a matching target, so the throw
				// below is reached only by a non-null object that matched nothing.
				return;
			}
			// The two single references are not matched by any branch, so passing either of them
			// also lands here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat implementation

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// call function of base class
			base.WriteElementsAsXml(xmlWriter);
			// write child element containers
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The getter always yields an object, so an empty TargetPath is what keeps an unset
			// reference out of the output.
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no container element at all, not an empty
			// MEMORY-RANGE-REFS.
			if (MemoryRangeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("MEMORY-RANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Each entry is wrapped in its own MEMORY-RANGE-REF element inside the container,
				// which is the shape the reader expects.
				System.Collections.Generic.IEnumerator<IDiagnosticMemoryIdentifierObjectRef> _children = MemoryRangeRefs.GetEnumerator();
				while (_children.MoveNext())
				{
					IDiagnosticMemoryIdentifierObjectRef child = _children.Current;
					xmlWriter.WriteStartElement("MEMORY-RANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)child).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (RequestUploadClassRef != null && !string.IsNullOrEmpty(RequestUploadClassRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REQUEST-UPLOAD-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequestUploadClassRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// call function of base class
			base.ReadElementsFromXml(xmlReader);

			// Children are matched only in the order the writer produces them. An element that
			// appears out of order is not picked up by these checks and is left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new node to VariationPoint and sets its
				// parent before its contents are read.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the end of the child so the reader rests on the next sibling for the
				// following check.
				xmlReader.Read(); // close element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // close element
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REFS")
			{
				// check if has children
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // step into container
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REF")
						{
							((IXmlFormat)MemoryRangeRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read(); // close element
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-RANGE-REFS")
						{
							break; // leave loop
						}
						else 
						{
							// Any other node inside the container is passed to the shared handler
							// with this object and the container name. The loop then tests the
							// reader's new position.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-RANGE-REFS");
						}
					}
					while (true);
				}
				// Moves past the container's end tag, or past the empty element, so the reader is
				// on the next sibling.
				xmlReader.Read(); // leave container
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-UPLOAD-CLASS-REF")
			{
				((IXmlFormat)RequestUploadClassRef).ReadFromXml(xmlReader);
				xmlReader.Read(); // close element
			}
		}

		#endregion

	}
}
