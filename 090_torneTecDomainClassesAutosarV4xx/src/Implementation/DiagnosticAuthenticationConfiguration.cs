using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticAuthenticationConfiguration : AutosarIdentifiableObject, IDiagnosticAuthenticationConfiguration
	{
		#region Instance members

		#region Constructors

		/**
		 * Constructs a new instance.
		 */
		public DiagnosticAuthenticationConfiguration()
		{
		}

		/**
		 * Constructs a new instance.
		 */
		public DiagnosticAuthenticationConfiguration(IAutosarObjectBase parent) : base(parent)
		{
		}

		/**
		 * Constructs a new instance with the given short name.
		 */
		public DiagnosticAuthenticationConfiguration(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Properties

		/**
		 * Gets or sets the child 0..1 VariationPoint of this instance.
		 */
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// The new child is linked back to this object as its parent. A child that is
				// replaced or set to null keeps its old ParentElement.
				if (value != null) value.ParentElement = this;
			}
		}

		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// The reference is created on first read and never replaced, so the getter never
				// returns null and SetPropertyValue refuses to assign it.
				if (_accessPermissionRef == null) _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				return _accessPermissionRef;
			}
		}

		public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef
		{
			get
			{
				if (_authenticationClassRef == null) _authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
				return _authenticationClassRef;
			}
		}
		/**
		 * This property has an invalid state when the method HasAuthenticationTimeout returns false. 
		 * So before reading this property, the method HasAuthenticationTimeout should be called to
		 * check the validity. 
		 */
		public double AuthenticationTimeout
		{
			get
			{
				// The stored double has no "unset" value of its own, so the flag is the only sign
				// of whether it was assigned.
				if (!HasAuthenticationTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticAuthenticationConfiguration.AuthenticationTimeout' failed. A value must be assigned first.");
				}
				return _authenticationTimeout;
			}
			set
			{
				_authenticationTimeout = value;
				// Assigning a value is the only way the flag becomes true. To clear the value, set
				// HasAuthenticationTimeout to false.
				HasAuthenticationTimeout = true;
			}

		}
		/**
		 * Specifies whether this instance has a valid value for the optional property AuthenticationTimeout.
		 * True, if the value of AuthenticationTimeout can be read, false otherwise.
		 * This property should be cleared when the value of the property AuthenticationTimeout is cleared.
		 * So if you clear the value of AuthenticationTimeout by deleting it, you should also
		 * clear the value of this property.
		 */
		public bool HasAuthenticationTimeout
		{
			get
			{
				return _hasAuthenticationTimeout;
			}
			set
			{
				_hasAuthenticationTimeout = value;
			}
		}

		/// <summary>
		/// Only the listed children can hold referrable objects. The two references and the timeout
		/// are never searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
					obj = Desc[shortName];
					if (obj != null) return obj;
				}
				if (AdminData != null)
				{
					obj = AdminData[shortName];
					if (obj != null) return obj;
				}
				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if (obj != null) return obj;
				}
				// Annotations is used without a null test, so the collection is assumed to always
				// exist.
				obj = Annotations[shortName];
				if (obj != null) return obj;
				if (VariationPoint != null)
				{
					obj = VariationPoint[shortName];
					if (obj != null) return obj;
				}
				return null;
			}
		}
		#endregion

		#region Methods

		/**
		 * Creates a new instance of the optional 0..1 child VariationPoint, sets
		 * it as the child, and returns it.
		 */
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced. The old one is not marked as deleted.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Abort visiting if this object has been deleted.
			if (IsDeleted)
			{
				return;
			}

			// Visit this
			visitor.Visit(this, role);

			// Increase current depth.
			visitor.CurrentLevel++;

			// When the depth does not exceed the maximum, visit the children.
			// Every child is visited only if it is not null.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// The getter always returns an object, so this null test always passes and reading the
			// property creates the reference if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
			{
				AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AuthenticationClassRef != null)
			{
				AuthenticationClassRef.AcceptVisitor(visitor, "AuthenticationClassRef");
			}
			// Decrease current depth before leaving.
			visitor.CurrentLevel--;
			return;
		}
		#endregion

		#region Attributes
		private IVariationPoint _variationPoint;
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;
		private double _authenticationTimeout;
		private bool _hasAuthenticationTimeout;
		#endregion

		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		/**
		 * The static type descriptor object of the class DiagnosticAuthenticationConfiguration.
		 */
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily without locking. If two threads call this at the
				// same time, each may build its own instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthenticationConfiguration));

					_typeDescriptor.XsdName = "DIAGNOSTIC-AUTHENTICATION-CONFIGURATION";
					_typeDescriptor.QualifiedName = "DiagnosticAuthenticationConfiguration";
					_typeDescriptor.Description = 
			"This meta-class represents the subfunction to configure the authentication.";
					_typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// These are the implemented interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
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
					// These are the properties of this type.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/**
		 * Gets the value of the property with the given name.
		 * The new boolean indicates whether the requested property
		 * could be found on this object.
		 */
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Try to get the property value from the base class.
			object value = base.GetPropertyValue(propertyName, ref found);
			// Properties of the base type take priority over same-named properties here.
			if (found)
			{
				return value;
			}
			// Names are compared ordinally and are case-sensitive.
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
			if (propertyName == "AuthenticationClassRef")
			{
				found = true;  
				return AuthenticationClassRef;
			}
			if (propertyName == "AuthenticationTimeout")
			{
				found = true;  
				// An unset timeout comes back as null instead of throwing, and SetPropertyValue
				// takes null as "clear", so getting and setting a value by name round-trips.
				return HasAuthenticationTimeout? ((object) AuthenticationTimeout) : null;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// It may be that the property is in the base type.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "AccessPermissionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationConfiguration.AccessPermissionRef' is readonly.");
			}
			if (propertyName == "AuthenticationClassRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAuthenticationConfiguration.AuthenticationClassRef' is readonly.");
			}
			if (propertyName == "AuthenticationTimeout")
			{
				// Null clears the optional timeout by resetting only the flag. The stored double
				// is kept but cannot be read until a new value is assigned.
				if (value == null)
				{
					HasAuthenticationTimeout = false;
					return true;
				}
				// The unboxing cast needs a boxed double. A boxed int or float throws
				// InvalidCastException here.
				AuthenticationTimeout = (double) value;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null first asks the child to cascade the deletion into its own children,
				// and the child is then marked deleted so that visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Each branch tests "objectToBeDeleted == null 
			// 
			// ", so a null argument runs every
			// branch and every child receives the null.
			if 	   (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) VariationPoint = null;
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/**
		 * Writes the child elements of this class as XML elements.
		 * Calls the base method to write the inherited properties.
		 */
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Call base to serialize inherited members, including those of AutosarObject.
			base.WriteElementsAsXml(xmlWriter);

			// Child 0..1 VariationPoint
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter );
				xmlWriter.WriteEndElement();
			}
			// Reference AccessPermissionRef
			if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				AccessPermissionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Reference AuthenticationClassRef
			if (AuthenticationClassRef != null && !string.IsNullOrEmpty(AuthenticationClassRef.TargetPath))
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
				AuthenticationClassRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Simple attribute AuthenticationTimeout
			if (HasAuthenticationTimeout)
			{
				// Write start element with namespace
				xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				// Write value of type Float
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AuthenticationTimeout));
				// Write end element
				xmlWriter.WriteEndElement();
			}
		}

		/**
		 * Reads the child elements of this class from an XML reader.
		 * Calls the base method for reading the inherited properties.
		 */
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Call base to deserialize inherited members, including those of AutosarObject.
			base.ReadElementsFromXml(xmlReader);

			// Child 0..1 VariationPoint
			if (xmlReader. NodeType == System.Xml.XmlNodeType.Element
			 && xmlReader. LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the property, so this assignment only
				// sets the same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Read the ending element to avoid infinite loop
				xmlReader.Read();
			}
			// Reference AccessPermissionRef
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
			 && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				AccessPermissionRef.ReadFromXml(xmlReader );
				// Read the ending element to avoid infinite loop
				xmlReader.Read();
			}

			// Reference AuthenticationClassRef
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
			 && xmlReader.LocalName == "AUTHENTICATION-CLASS-REF")
			{
				AuthenticationClassRef.ReadFromXml(xmlReader );
				// Read the ending element to avoid infinite loop
				xmlReader.Read();
			}

			// Simple attribute AuthenticationTimeout
			if (xmlReader. NodeType == System.Xml.XmlNodeType.Element
			 && xmlReader. LocalName == "AUTHENTICATION-TIMEOUT")
			{
				// An empty AUTHENTICATION-TIMEOUT element leaves the timeout unset, so
				// HasAuthenticationTimeout stays false and the value is not written back on the
				// next save.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT");
					// The assignment goes through the property setter, which also sets
					// HasAuthenticationTimeout to true.
					AuthenticationTimeout = xmlReader.ReadContentAsDouble();
				}
				// Read the ending element to avoid infinite loop
				xmlReader.Read();
			}

		}
		#endregion

	}
}
