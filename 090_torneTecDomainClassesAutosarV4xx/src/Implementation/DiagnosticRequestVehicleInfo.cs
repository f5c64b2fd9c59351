using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface: DiagnosticRequestVehicleInfo
	/// This meta-class represents the ability to model an instance of the 
	/// OBD mode 0x09 service.
	/// </summary>
	/// <remarks>
	/// PackageableElement / Diagnostic / Communication / Service / Request / Physical / RequestVehicleInfo
	/// </remarks>
	public class DiagnosticRequestVehicleInfo : AutosarIdentifiableObject, IDiagnosticRequestVehicleInfo, GalroDorPackage_Element
	{
	#region Members

		private IVariationPoint _variationPoint;

		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private IDiagnosticInfoTypeObjectRef _infoTypeRef;
		private IDiagnosticRequestVehicleInfoClassObjectRef _requestVehicleInformationClassRef;
		private static ITypeDescriptor _typeDescriptor;

	#endregion

	#region Constructors

		/// <summary>
		/// Creates a new instance of DiagnosticRequestVehicleInfo.
		/// </summary>
		public DiagnosticRequestVehicleInfo()
			: base()
		{
		   
		}
		
		/// <summary>
		/// Creates a new instance of DiagnosticRequestVehicleInfo.
		/// The parent is set to the specified parent.
		/// </summary>
		/// <param name="parent">The parent to be set.</param>
		public DiagnosticRequestVehicleInfo(IAutosarObjectBase parent)
			: base(parent)
		{
		   
		}

		/// <summary>
		/// Creates a new instance of DiagnosticRequestVehicleInfo.
		/// The ShortName is set to the specified string.
		/// </summary>
		/// <param name="shortName">The ShortName to be set. If the shortName is 
		/// null, a default value is set.
		/// If the short name is an empty string, no ShortName is set.</param>
		public DiagnosticRequestVehicleInfo(string shortName)
			: base(shortName)
		{
		   
		}
	#endregion

	#region IHasVariationPoint Members

		/// <summary>
		/// Property: VariationPoint
		/// Optional representation of a variation point in the description.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Setting a value re-parents it to this object. Setting null clears the slot but
				// does not detach the old value or mark it as deleted.
				if (value != null)
				{
						
						((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
	#endregion

	#region IDiagnosticServiceInstance Members

		/// <summary>
		/// Property: AccessPermissionRef
		/// Reference to the described access permission.
		/// </summary>
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// The reference is created on first read and parented to this object, so this
				// getter never returns null. As a result, the null checks in AcceptVisitor,
				// WriteElementsAsXml and GetPropertyValue always pass, and reading the property
				// allocates the reference.
				if (_accessPermissionRef == null)
				{
					   _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
			
		}
	#endregion

	#region IDiagnosticRequestVehicleInfo Members

		/// <summary>
		/// Property: InfoTypeRef
		/// Reference to a constant which defines the type of vehicle information 
		/// (e.g. Vehicle Owner Identification Number) the request refers to.
		/// </summary>
		public IDiagnosticInfoTypeObjectRef InfoTypeRef
		{
			get
			{
				if (_infoTypeRef == null)
				{
					   _infoTypeRef = new DiagnosticInfoTypeObjectRef(this);
				}
				return _infoTypeRef;
			}
			
		}

		/// <summary>
		/// Property: RequestVehicleInformationClassRef
		/// Reference to the described request vehicle information service.
		/// </summary>
		public IDiagnosticRequestVehicleInfoClassObjectRef RequestVehicleInformationClassRef
		{
			get
			{
				if (_requestVehicleInformationClassRef == null)
				{
					   _requestVehicleInformationClassRef = new DiagnosticRequestVehicleInfoClassObjectRef(this);
				}
				return _requestVehicleInformationClassRef;
			}
			
		}
	#endregion

	#region Indexer

		/// <summary>
		/// Returns the referrable child object with the specified short name.
		/// </summary>
		/// <param name="shortName">Short name of the searched object.</param>
		/// <returns>The found object or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				// The search runs in a fixed order: Desc, AdminData, Introduction, Annotations,
				// then VariationPoint. The first match wins, so a short name found in an earlier
				// slot hides any later one. The three references are never searched.
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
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
				// Annotations is indexed without a null check, which relies on the collection
				// always being present.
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
	#endregion

	#region IHasVariationPoint Methods

		/// <summary>
		/// Factory method for creating an object of type VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// The new variation point replaces any existing one through the setter, which also
			// parents it to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
	#endregion

	#region IAutosarOperation Members
		/// <summary>
		/// Accepts a visitor and calls its visit methods. A visiting mechanism is used to modify the object structure depth-first. This method is intended for internal usage of the framework.
		/// </summary>
		/// <param name="visitor">Visitor.</param>
		/// <param name="role">Role of the visited object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object, together with its whole subtree, is invisible to visitors.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The depth is raised only after this object is visited, so children are visited only
			// while the new level stays within MaxLevel. The decrement on line 288 must always
			// follow to keep the visitor's level balanced for siblings.
			visitor.CurrentLevel++;

			// check the maximum level
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			// visit ShortNameFragment
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}

			// visit LongName
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}

			// visit Desc
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}

			// visit AdminData
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}

			// visit Introduction
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}

			// visit Annotation
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
				if (AccessPermissionRef != null)
				{
					AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
				}
				if (InfoTypeRef != null)
				{
					InfoTypeRef.AcceptVisitor(visitor, "InfoTypeRef");
				}
				if (RequestVehicleInformationClassRef != null)
				{
					RequestVehicleInformationClassRef.AcceptVisitor(visitor, "RequestVehicleInformationClassRef");
				}
			}
			visitor.CurrentLevel--;
		}

	#endregion

	#region IAutosarMetaObject

		/// <summary>
		///  Gets the type descriptor for the object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached statically. This lazy check is not
				// locked, so concurrent first calls may each build and assign their own
				// descriptor.
				if (_typeDescriptor == null)
				{
					 _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestVehicleInfo));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-VEHICLE-INFO";
					_typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfo";
					_typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x09 service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticRequestVehicleInfos";
					// Only the four properties added below are listed here; inherited ones come
					// through the base descriptor.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticRequestVehicleInfoHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
					// The property descriptors are shared with the interface helpers, not copied.
					// Their names must match the strings used in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticRequestVehicleInfoHelper.TypeDescriptor.PropertyDescriptors["InfoTypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDiagnosticRequestVehicleInfoHelper.TypeDescriptor.PropertyDescriptors["RequestVehicleInformationClassRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor for the object.
		/// </summary>
		/// <returns>Type Descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates whether the property exists.</param>
		/// <returns>The property with the specified name.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a base property with the same name would hide
			// the properties handled below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "AccessPermissionRef")
			{
				found = true;
				return AccessPermissionRef;
			}
			if (propertyName == "InfoTypeRef")
			{
				found = true;
				return InfoTypeRef;
			}
			if (propertyName == "RequestVehicleInformationClassRef")
			{
				found = true;
				return RequestVehicleInformationClassRef;
			}
			// This resets found because the base call may have left it set to something other than
			// false.
			found = false;
			return null;

		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns>true if the property could be set; otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the "as" cast, which
				// clears the property and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AccessPermissionRef")
			{
				// The three references can only be changed through their own objects, never
				// replaced. Setting one by name throws an exception instead of returning false, so
				// callers can tell a read-only property from an unknown one.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestVehicleInfo.AccessPermissionRef' is readonly.");
			}
			if (propertyName == "InfoTypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestVehicleInfo.InfoTypeRef' is readonly.");
			}
			if (propertyName == "RequestVehicleInformationClassRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestVehicleInfo.RequestVehicleInformationClassRef' is readonly.");
			}
			return false;
		}
	 #endregion
	 #region DeleteChild method
		/// <summary>
		/// Deletes a child from this object.
		/// This method is intended for internal usage. Use the corresponding Remove or Clear methods.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Every child is flagged as deleted, and its own children are cleared, before the
			// owning slot is found. If the object turns out not to be a child, the
			// ArgumentOutOfRangeException at the end is thrown after the object has already been
			// marked deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			 // The three object references are not listed here, so passing one of them lands in
			 // this exception.
			 throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
	#endregion
	#region IXmlFormat Members

		/// <summary>
		/// Writes the content of the object as XML.
		/// </summary>
		/// <param name="xmlWriter">XML writer</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// write base classs members.
			base.WriteElementsAsXml(xmlWriter);

			// Write property: VariationPoint
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write property: AccessPermissionRef
			if (AccessPermissionRef != null)
			{
				// An empty reference is still allocated by the getter, so it is skipped unless it
				// carries a target path. Without this check, every saved element would contain an
				// empty ACCESS-PERMISSION-REF.
				if (!String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
				{
					xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
					AccessPermissionRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			// Write property: InfoTypeRef
			if (InfoTypeRef != null)
			{
				// The same rule applies: a lazily created reference with no target path writes
				// nothing.
				if (!String.IsNullOrEmpty(InfoTypeRef.TargetPath))
				{
					xmlWriter.WriteStartElement("INFO-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
					InfoTypeRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			// Write property: RequestVehicleInformationClassRef
			if (RequestVehicleInformationClassRef != null)
			{
				// The same rule applies: a lazily created reference with no target path writes
				// nothing.
				if (!String.IsNullOrEmpty(RequestVehicleInformationClassRef.TargetPath))
				{
					xmlWriter.WriteStartElement("REQUEST-VEHICLE-INFORMATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
					RequestVehicleInformationClassRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Reads the content of the object from XML.
		/// </summary>
		/// <param name="xmlReader">XML reader</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// read base class members
			base.ReadElementsFromXml(xmlReader);

			// Read property: VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment only
				// repeats the same value. Any earlier variation point is replaced.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the child's end element, and this Read steps
				// past it to the next sibling. That matters because the following checks compare
				// the reader's current node.
				xmlReader.Read();
			}

			// Read property: AccessPermissionRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				// The getter creates the reference before reading, so there is no factory call as
				// there is for VariationPoint.
				AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read property: InfoTypeRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INFO-TYPE-REF")
			{
				InfoTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read property: RequestVehicleInformationClassRef
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-VEHICLE-INFORMATION-CLASS-REF")
			{
				RequestVehicleInformationClassRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	#endregion
	}
}
