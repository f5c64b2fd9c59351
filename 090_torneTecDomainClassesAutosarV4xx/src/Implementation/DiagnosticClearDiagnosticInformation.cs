/*
 * Models one instance of a diagnostic service as a node in a tree of model objects, holding an
 * optional variation point child and two object references that are created on first read. The
 * shortName lookup, visitor traversal, named property access, child deletion and XML reading and
 * writing each deal with the inherited members first, then with these three. A variation point
 * assigned through its property gets this object as its parent. XML writing emits VARIATION-POINT,
 * ACCESS-PERMISSION-REF and CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF after the inherited elements,
 * and reading expects them in that same order.
 */
using System;

using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents an instance of the "Clear Diagnostic Information" diagnostic service.
	/// </summary>
	public class DiagnosticClearDiagnosticInformation : AutosarIdentifiableObject, IDiagnosticClearDiagnosticInformation
	{
		#region Child objects and proxy objects

		/// <summary>
		/// Optional child, null until assigned or created; the property setter, not this field,
		/// takes care of the parent link.
		/// </summary>
		IVariationPoint _variationPoint = null;
		/// <summary>
		/// Backing field for a reference that is created on first read; nothing in this class sets
		/// it back to null.
		/// </summary>
		IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;
		IDiagnosticClearDiagnosticInformationClassObjectRef _clearDiagnosticInformationClassRef = null;
		#region Public accessors

		/// <summary>
		/// Get/set child object VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Only a non-null value is reparented; assigning null drops the old child without
				// touching its ParentElement.
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Get the reference to the associated object 'AccessPermissionRef'.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Creating the reference here with this object as owner means the getter never
				// returns null, and every later read returns the same instance.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}

		/// <summary>
		/// Get the reference to the associated object 'ClearDiagnosticInformationClassRef'.
		/// </summary>
		public IDiagnosticClearDiagnosticInformationClassObjectRef ClearDiagnosticInformationClassRef
		{
			get
			{
				if (_clearDiagnosticInformationClassRef == null)
				{
					_clearDiagnosticInformationClassRef = new DiagnosticClearDiagnosticInformationClassObjectRef(this);
				}
				return _clearDiagnosticInformationClassRef;
			}
		}

		#endregion

		#endregion

		#region Get autosar referrable object from path name

		/// <summary>
		/// Gets the child autosar referrable object, which is addressed by the shortName.
		/// If no such child with this name exists, null is returned.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, then VariationPoint, and the first non-null hit wins. A name found
				// under Desc therefore hides the same name under Annotations. The long name and
				// the two references are not searched.
				IAutosarReferrableObject retVal;

				if (Desc != null)
				{
					retVal = Desc[shortName];
					if (retVal != null)
					{
						return retVal;
					}
				}
				if (AdminData != null)
				{
					retVal = AdminData[shortName];
					if (retVal != null)
					{
						return retVal;
					}
				}
				if (Introduction != null)
				{
					retVal = Introduction[shortName];
					if (retVal != null)
					{
						return retVal;
					}
				}
				retVal = Annotations[shortName];
				if (retVal != null)
				{
					return retVal;
				}
				if (VariationPoint != null)
				{
					retVal = VariationPoint[shortName];
					if (retVal != null)
					{
						return retVal;
					}
				}
				return null;
			}
		}

		#endregion

		#region Creator methods.

		/// <summary>
		/// Helper method to create the 'VariationPoint' object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced by a new one from the factory; the property
			// setter makes this object its parent, and the value is read back through the
			// property.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. Otherwise this object is
		/// visited at the current level, then the level is raised and each child is visited only
		/// while it stays within MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0
		/// visits this object, raises the level to 1 and visits no children. The two reference
		/// getters create their objects if they are missing, so a traversal includes them every
		/// time. Each role string names the property that the child came from.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// ShortNameFragments
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			// LongName
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.LongName != null))
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			// Desc
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Desc != null))
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			// AdminData
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.AdminData != null))
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			// Introduction
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Introduction != null))
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			// Annotations
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations.Count > 0))
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// VariationPoint
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.VariationPoint != null))
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// AccessPermissionRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.AccessPermissionRef != null))
			{
				((IAutosarObjectBase)this.AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
			}
			// ClearDiagnosticInformationClassRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ClearDiagnosticInformationClassRef != null))
			{
				((IAutosarObjectBase)this.ClearDiagnosticInformationClassRef).AcceptVisitor(visitor, "ClearDiagnosticInformationClassRef");
			}
			// Restoring the level lets the caller continue with siblings at the depth it had
			// before this call.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Constructor.
		/// </summary>
		public DiagnosticClearDiagnosticInformation()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent object of this object.</param>
		public DiagnosticClearDiagnosticInformation(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">Short name of this object.</param>
		public DiagnosticClearDiagnosticInformation(string shortName) : base(shortName) {}
		#endregion


		#region IAutosarObject members

		/// <summary>
		/// Shared by all instances and built only once, on the first read of TypeDescriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;

		/// <summary>Static type descriptor of this class.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticClearDiagnosticInformation));
					_typeDescriptor.XsdName = "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION";
					_typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformation";
					_typeDescriptor.Description = @"This represents an instance of the ""Clear Diagnostic Information"" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticClearDiagnosticInformations";
					// Chaining to the base descriptor lets inherited property descriptors be found
					// through it.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Interface descriptors are listed from the most specific interface down to
					// the base object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor);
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
					// Property descriptors are taken by name from the interface helpers'
					// descriptors, so each name must exist in that helper's collection.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor.PropertyDescriptors["ClearDiagnosticInformationClassRef"]);
				}
				return _typeDescriptor;
			}
		}


		/// <summary>
		/// Returns the static descriptor, so callers that only hold a base type still get this
		/// class's metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


		#endregion

		#region IAutosarObject members

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves its own properties first; if it reports found, its value is
			// returned without checking the names below.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				// Reading this property creates the reference if it does not exist yet.
				case "AccessPermissionRef":
					found = true;
					return AccessPermissionRef;
				case "ClearDiagnosticInformationClassRef":
					found = true;
					return ClearDiagnosticInformationClassRef;
				default:
					// An unknown name is reported through found = false, with null returned.
					found = false;
					return null;
			}
		}

		/// <summary>
		/// The base class is tried first. VariationPoint is assigned with an "as" cast, so a value
		/// of another type becomes null, clears the child, and still returns true. Both references
		/// can only be changed through their own objects, so setting them by name throws. Any other
		/// unknown name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "AccessPermissionRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearDiagnosticInformation.AccessPermissionRef' is readonly.");
				case "ClearDiagnosticInformationClassRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticClearDiagnosticInformation.ClearDiagnosticInformationClassRef' is readonly.");
			}
			return false;
		}

		#endregion

		/// <summary>
		/// A non-null object first has its own children deleted by passing it null and is flagged
		/// as deleted; then the slot that holds it is cleared and the method returns. For example,
		/// passing the current Desc empties Desc's children, flags it, sets Desc to null and
		/// returns. The two references are not cleared here.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				// Only the first matching slot is cleared for a specific object.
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
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				// This return is unconditional, so for a null argument it ends the full clear
				// after every slot has been emptied.
				return;
			}
			// Reached only for a non-null object that is in no slot; by this point that object has
			// already been flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		#region Autosar Xml format

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements come first, which keeps the order that ReadElementsFromXml
			// expects.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty TargetPath is not written, so a reference that was
			// only created by a getter leaves no trace in the XML.
			if (this.AccessPermissionRef != null && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ClearDiagnosticInformationClassRef != null && !string.IsNullOrEmpty(this.ClearDiagnosticInformationClassRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ClearDiagnosticInformationClassRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader is expected to be positioned after the inherited elements. Each optional
		/// element is tested once, in a fixed order, so an element that appears out of order is
		/// left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child; the outer assignment sets
				// the same object again.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// Moves the reader on from the consumed element so the next check sees the
				// following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				this.AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF")
			{
				this.ClearDiagnosticInformationClassRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
