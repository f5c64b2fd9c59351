/*
 * Models one diagnostic service class element as an identifiable object with three extra members:
 * an optional variation point, an access-permission reference created on first read, and an
 * optional validity enum paired with a has-value flag. These members can be reached through typed
 * properties, through name-based GetPropertyValue/SetPropertyValue, through a depth-limited
 * visitor walk, through a short-name lookup indexer, through child deletion, and through XML. The
 * XML writer emits the three elements after the base elements, and the reader accepts them only in
 * that same order, skipping any that are absent. One type descriptor is built on first access and
 * shared by every instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specializes the generic <see cref="DiagnosticServiceClass"/>for this diagnostic service.
	/// </summary>
	[Serializable]
	public class DiagnosticReadDtcInformationClass : AutosarIdentifiableObject, IDiagnosticReadDtcInformationClass
	{
		#region Data members

		/// <summary>
		/// Kept as this object's child: the setter points a non-null value's ParentElement back at
		/// this object.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until the AccessPermissionRef getter first runs and creates it.
		/// </summary>
		private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
		private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
		/// <summary>
		/// The enum field cannot be null, so this flag alone records whether a validity value has
		/// been assigned.
		/// </summary>
		private bool _hasAccessPermissionValidity;

		/// <summary>
		/// Static, so all instances share the descriptor built by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		public DiagnosticReadDtcInformationClass()
		: base()
		{
		}
		public DiagnosticReadDtcInformationClass(IAutosarObjectBase parent)
			: base(parent)
		{}
		public DiagnosticReadDtcInformationClass(string shortName)
					: base(shortName)
		{}
		#endregion

		#region IDiagnosticReadDtcInformationClass Members

		#region Property VariationPoint
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning null only drops the stored child; the previous child's ParentElement
				// is left as it was.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Property AccessPermissionRef
		public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
		{
			get
			{
				// Created on demand with this object as its parent, so the getter never returns
				// null and reading it always creates a reference.
				if (_accessPermissionRef == null)
				{
					_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
				}
				return _accessPermissionRef;
			}
		}
		#endregion

		#region Property AccessPermissionValidity
		public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
		{
			get
			{
				// Throws instead of returning the enum's default, so callers must check
				// HasAccessPermissionValidity first.
				if (!this.HasAccessPermissionValidity)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticReadDtcInformationClass.AccessPermissionValidity' failed. A value must be assigned first.");
				}
				
				return _accessPermissionValidity;
			}
			set
			{
				 _accessPermissionValidity = value;
				 // Assigning any value marks it present; setting HasAccessPermissionValidity to
				 // false hides the value without resetting the stored field.
				 HasAccessPermissionValidity = true;
			}
		}
		public bool HasAccessPermissionValidity
		{
			get
			{
				return _hasAccessPermissionValidity;
			}
			set
			{
				_hasAccessPermissionValidity = value;
			}
		}
		#endregion
		#endregion

		#region IAutosarReferrableObject Members

		#region Indexer
		/// <summary>
		/// Searches children in a fixed order, Desc, AdminData, Introduction, Annotations and then
		/// VariationPoint, and returns the first non-null match; it returns null when no child
		/// resolves the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject autosarRefObject;
				
				if (Desc != null)
				{
					autosarRefObject = ((IAutosarObject)Desc)[shortName];
					if (autosarRefObject != null)
					{
						return autosarRefObject;
					}
				}
				
				if (AdminData != null)
				{
					autosarRefObject = ((IAutosarObject)AdminData)[shortName];
					if (autosarRefObject != null)
					{
						return autosarRefObject;
					}
				}
				
				if (Introduction != null)
				{
					autosarRefObject = ((IAutosarObject)Introduction)[shortName];
					if (autosarRefObject != null)
					{
						return autosarRefObject;
					}
				}
				
				autosarRefObject = ((IAutosarObject)Annotations)[shortName];
				if (autosarRefObject != null)
				{
					return autosarRefObject;
				}
				
				if (VariationPoint != null)
				{
					autosarRefObject = ((IAutosarObject)VariationPoint)[shortName];
					if (autosarRefObject != null)
					{
						return autosarRefObject;
					}
				}
				
				return null;
			}
		}
		#endregion
		#endregion

		#region CreateChildObject methods
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the property
		/// setter makes this object its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region IAutosarObject Members

		#region AcceptVisitor method
		/// <summary>
		/// Deleted objects are skipped along with their children. The object visits itself, raises
		/// the level, and visits each child only while CurrentLevel &lt;= MaxLevel; for example,
		/// with both at 0 the level becomes 1 and no child is visited. The decrement at the end
		/// restores the caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Because the getter creates the reference, this test always passes, and a walk
				// visits an access-permission reference even when none was set.
				if (AccessPermissionRef != null)
				{
					((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region GetTypeDescriptor and GetPropertyValue methods
		/// <summary>
		/// Gets the type descriptor that contains meta-information about this
		/// object's type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Runs only on the first access; later calls return the cached descriptor.
					_typeDescriptor = new TypeDescriptor(typeof (DiagnosticReadDtcInformationClass));
					_typeDescriptor.XsdName = "DIAGNOSTIC-READ-DTC-INFORMATION-CLASS";
					_typeDescriptor.QualifiedName = "DiagnosticReadDTCInformationClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"ReadDTCInformation\" diagnostic service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticReadDtcInformations";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Lists every interface the type realizes so that metadata queries can match
					// against any of them.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDtcInformationClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
					
					// Add property descriptors inherited from realized interfaces
					_typeDescriptor .PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor .PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor .PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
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
			// Base properties are checked first and take precedence, so only names the base does
			// not know reach this switch.
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return this.VariationPoint;
				case "AccessPermissionRef":
					found = true;
					return this.AccessPermissionRef;
				case "AccessPermissionValidity":
					found = true;
					// An unset validity is reported as null instead of throwing as the typed
					// getter does.
					if( this.HasAccessPermissionValidity) return this.AccessPermissionValidity; else return null;
				default:
					found = false;
					break;
			}
			return null;
		}
		#endregion

		#region SetPropertyValue method
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
				case "VariationPoint":
					// The 'as' cast turns a value of the wrong type into null, which clears the
					// variation point instead of throwing.
					this.VariationPoint = value as IVariationPoint;
					return true;
				case "AccessPermissionRef":
					// The reference object is created and owned by its getter, so it cannot be
					// replaced by name.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadDtcInformationClass.AccessPermissionRef' is readonly.");
				case "AccessPermissionValidity":
					// A null value marks the validity unset.
					if (value == null)
					{
						this.HasAccessPermissionValidity = false;
					}
					else
					{
						// The unboxing cast throws InvalidCastException for a value of an
						// unrelated type, such as a string.
						this.AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum) value;
					}
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region Child Methods
		#region DeleteChild method
		/// <summary>
		/// A non-null argument removes that one child and returns; if it matches no checked child,
		/// the method throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target's own children are cleared first, through a null argument, and then
				// the target is flagged deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				// Reached by a null argument after every earlier branch has cleared its child.
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#endregion

		#region Xml Serialization
		#region WriteElementsAsXml
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, so the three elements below follow them in the
			// order the reader expects.
			base.WriteElementsAsXml(xmlWriter);
			if( this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Reading the property always yields a reference, so a reference with an empty target
			// path is treated as absent and nothing is written.
			if( this.AccessPermissionRef != null && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.AccessPermissionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasAccessPermissionValidity)
			{
				xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens, so a name like A_B is written as
				// A-B.
				xmlWriter.WriteString(this.AccessPermissionValidity.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region ReadElementsAsXml
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes its elements and leaves the reader on the next node, and each
			// block below consumes its element only if it is current, so out-of-order elements are
			// not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child; the extra assignment stores
				// the same object again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();	// Go to next element
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
			{
				this.AccessPermissionRef.ReadFromXml(xmlReader);
				xmlReader.Read();	// Go to next element
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
			{
				// An empty element leaves the validity unset.
				if( !xmlReader.IsEmptyElement)
				{
					xmlReader.Read();	// Go to text node
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
					DiagnosticAccessPermissionValidityEnum tmpValue;
					// Hyphens become underscores again, reversing the writer's mapping; if the
					// parse fails, the validity and its flag stay unchanged.
					if( XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "AccessPermissionValidity"))
					{
						this.AccessPermissionValidity = tmpValue;
					}
				}

				// Moves past the end tag, or past the element itself when it is empty, onto the
				// next sibling.
				xmlReader.Read();	// Go to next element
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
