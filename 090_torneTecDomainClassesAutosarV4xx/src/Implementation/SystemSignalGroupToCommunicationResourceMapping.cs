/*
 * Models one mapping element that pairs a software-cluster communication resource reference with a
 * system signal group reference, plus an optional variation point, and plugs it into the generic
 * object framework. The two references are created lazily on first read and have no setter, so
 * callers edit the returned objects in place. The variation point can be assigned, and it takes
 * this object as its parent. Lookup by short name, visitor traversal, reflective property access,
 * deletion and XML read/write all walk the same set of children. In each of them the inherited
 * children are handled before this class's own three.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SystemSignalGroupToCommunicationResourceMapping : AutosarIdentifiableObject, ISystemSignalGroupToCommunicationResourceMapping
	{
    #region --- Fields ---

		/// <summary>
		/// Created on first read of SoftwareClusterComResourceRef, with this object as its parent;
		/// null only until then.
		/// </summary>
		private ICpSoftwareClusterCommunicationResourceObjectRef _softwareClusterComResourceRef;
		/// <summary>
		/// Created on first read of SystemSignalGroupRef, with this object as its parent; null only
		/// until then.
		/// </summary>
		private ISystemSignalGroupObjectRef _systemSignalGroupRef;
        /// <summary>
        /// Optional; null means there is no variation point. Assign it through VariationPoint so
        /// the parent link is kept.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances and built once, on first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

    #region --- Construction and Destruction ---

		public SystemSignalGroupToCommunicationResourceMapping()
		{
		}

		/// <summary>
		/// Attaches the new mapping to the given parent through the base class.
		/// </summary>
		public SystemSignalGroupToCommunicationResourceMapping( IAutosarObjectBase parent)
			: base( parent)
		{
		}

		/// <summary>
		/// Sets the short name through the base class; the two references are still created lazily.
		/// </summary>
		public SystemSignalGroupToCommunicationResourceMapping(string shortName)
			: base(shortName)
		{
		}
		#endregion

    #region --- ISystemSignalGroupToCommunicationResourceMapping Members ---

		/// <summary>
		/// Never returns null, because the first read creates an empty reference owned by this
		/// mapping. Code that only reads the property, such as the visitor or the XML writer,
		/// therefore also creates it. There is no setter; the target is changed on the returned
		/// object.
		/// </summary>
		public ICpSoftwareClusterCommunicationResourceObjectRef SoftwareClusterComResourceRef
		{ 
			get 
			{
				if (_softwareClusterComResourceRef == null)
				{
					_softwareClusterComResourceRef = new CpSoftwareClusterCommunicationResourceObjectRef( this);
				}
				return _softwareClusterComResourceRef; 
			} 
		}

		/// <summary>
		/// Like SoftwareClusterComResourceRef, the first read creates an empty reference owned by
		/// this mapping, so the getter never returns null.
		/// </summary>
		public ISystemSignalGroupObjectRef SystemSignalGroupRef
		{ 
			get 
			{
				if (_systemSignalGroupRef == null)
				{
					_systemSignalGroupRef = new SystemSignalGroupObjectRef( this);
				}
				return _systemSignalGroupRef; 
			} 
		}
		#endregion

    #region --- IHasVariationPoint Members ---

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A non-null variation point is re-parented to this mapping. Assigning null only
            // clears the field and leaves the old object's ParentElement unchanged.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

    #region --- IAutosarObject Members ---

		/// <summary>
		/// Resolves a short name among the children that can own named objects, in the order Desc,
		/// AdminData, Introduction, Annotations, VariationPoint, and returns the first hit or null.
		/// LongName, ShortNameFragments and the two references are not searched. Example: if both
		/// Desc and VariationPoint contain "X", the object from Desc is returned.
		/// </summary>
		public override IAutosarReferrableObject this[ string shortName]
		{
			get 
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[ shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[ shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[ shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is used without a null check here, as it is elsewhere in this class
				// (Count, Contains).
				result = Annotations[ shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[ shortName];
					if ( result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		#endregion

    #region --- IHasVariationPoint Members ---

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; the setter makes
        /// this mapping its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

    #region --- IAutosarObjectBase Members ---

		/// <summary>
		/// A deleted object is skipped together with all of its children. Otherwise the visitor
		/// sees this object first, then each present child with its role name one level deeper, as
		/// long as CurrentLevel stays at or below MaxLevel. Example: with CurrentLevel 0 on entry
		/// and MaxLevel 0, the level becomes 1 after Visit, so no children are visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            if (IsDeleted)
            {
				return;
			}

            visitor.Visit(this, role);
			// Raised before the children and lowered at the end, so each child sees this object's
			// depth plus one. The decrement must run for the caller's depth to be restored.
			visitor.CurrentLevel++;
				
			// ShortNameFragments
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0 )
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments");
			}

			// LongName
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}

			// Desc
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}

			// AdminData
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}

			// Introduction
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}

			// Annotations
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0 )
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor( visitor, "Annotations");
			}

			// SoftwareClusterComResourceRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && SoftwareClusterComResourceRef != null)
			{
				((IAutosarObjectBase)SoftwareClusterComResourceRef).AcceptVisitor(visitor, "SoftwareClusterComResourceRef");
			}

			// SystemSignalGroupRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalGroupRef != null)
			{
				((IAutosarObjectBase)SystemSignalGroupRef).AcceptVisitor(visitor, "SystemSignalGroupRef");
			}

			// VariationPoint
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}

			visitor.CurrentLevel--;
		}
		#endregion

    #region --- ITypeDescriptorProvider and IPropertyProvider Members ---

		/// <summary>
		/// Built on first access and then cached in the static field. It links the base type
		/// descriptor, lists the realized interfaces, and adds the descriptors for the three
		/// properties this class declares, looked up by name in the interface helpers.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Create the TypeDescriptor
					_typeDescriptor = new TypeDescriptor(typeof(SystemSignalGroupToCommunicationResourceMapping));
					// Element name used for this type in XML.
					_typeDescriptor.XsdName = "SYSTEM-SIGNAL-GROUP-TO-COMMUNICATION-RESOURCE-MAPPING";
					_typeDescriptor.QualifiedName = "SystemSignalGroupToCommunicationResourceMapping";
					_typeDescriptor.Description = "This meta class maps a communication resource to a SystemSignalGroup. This mapping can be used in an early process stage in which the DataMapping linking the Ports and mapped CpSoftwareClusterCommunicationResource(s) to SystemSignals of a SystemSignalGroup is not yet available.";

					// -- inherited from AutosarIdentifiableObject --
					// Base type
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					// Realized interfaces
					_typeDescriptor.LifeCycleStatus = "valid";

					// -- interface: ISystemSignalGroupToCommunicationResourceMapping --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ISystemSignalGroupToCommunicationResourceMappingHelper.TypeDescriptor);

					// -- inherited from IIdentifiable --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);

					// -- inherited from IMultilanguageReferrable --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);

					// -- inherited from IReferrable --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);

					// -- inherited from IAutosarReferrableObject --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);

					// -- inherited from IAutosarObject --
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);

				    // -- interface: IHasVariationPoint --
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// DirectPropertyDescriptors
					// -- from interface ISystemSignalGroupToCommunicationResourceMapping --
					_typeDescriptor.PropertyDescriptors.Add(ISystemSignalGroupToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterComResourceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISystemSignalGroupToCommunicationResourceMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalGroupRef"]);

				    // -- from interface IHasVariationPoint --
				    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the shared static descriptor, so every instance reports the same one.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties win: the base is asked first, and its value is returned when found. The
		/// found flag, not the return value, tells callers whether the name was known, since
		/// VariationPoint can legitimately be null. Reading a reference property through here
		/// creates that reference if it does not exist yet.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return propertyValue;
			}

			if (propertyName == "SoftwareClusterComResourceRef")
			{
				found = true;
				return SoftwareClusterComResourceRef;
			}

			if (propertyName == "SystemSignalGroupRef")
			{
				found = true;
				return SystemSignalGroupRef;
			}

			if (propertyName == "VariationPoint")
			{
			    found = true;
				return VariationPoint;
			}

			// For an unknown name, found is reset to false and null is returned.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the name was handled, and false when neither the base nor this class
		/// knows it.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// The references cannot be assigned; callers edit the objects returned by the getters
			// instead.
			if (propertyName == "SoftwareClusterComResourceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SystemSignalGroupToCommunicationResourceMapping.SoftwareClusterComResourceRef' is readonly.");
			}

			if (propertyName == "SystemSignalGroupRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SystemSignalGroupToCommunicationResourceMapping.SystemSignalGroupRef' is readonly.");
			}

			// The value is cast with as, so any object that is not an IVariationPoint clears the
			// variation point instead of failing.
			if (propertyName == "VariationPoint")
			{
			    VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion

    #region --- IAutosarObjectBase Members ---

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target's own children are deleted before the target is marked deleted, so its
			// whole subtree is flagged.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null); // delete own first !!
				objectToBeDeleted.IsDeleted = true;
			}
			// Each block below either removes one member for a specific object and returns, or,
			// for null, clears that member and falls through to the next.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				// Optional object
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				// Optional object
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				// Optional object
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				// Optional object
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

            // This is the last member. For null it ends the full clear, so the exception below is
            // reached only for a non-null object that matched no member.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

    #region --- IXmlFormat Members ---

		/// <summary>
	    /// Takes some data and writes it as XML.
	    /// </summary>
	    /// <param name="xmlWriter">The XmlWriter to use</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes its elements first, so inherited elements come before this class's
			// elements in the output.
			base.WriteElementsAsXml(xmlWriter);

			// SoftwareClusterComResourceRef (from interface ISystemSignalGroupToCommunicationResourceMapping)
			if (this.SoftwareClusterComResourceRef != null && !String.IsNullOrEmpty( this.SoftwareClusterComResourceRef.TargetPath))
			{
				// Reached only when the reference has a non-empty target path, so an untouched
				// reference created by the getter writes nothing.
				xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-COM-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SoftwareClusterComResourceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// SystemSignalGroupRef (from interface ISystemSignalGroupToCommunicationResourceMapping)
			if (this.SystemSignalGroupRef != null && !String.IsNullOrEmpty( this.SystemSignalGroupRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SYSTEM-SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SystemSignalGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// VariationPoint (from interface IHasVariationPoint)
			if (this.VariationPoint != null)
			{
				// The variation point is written whenever it is present, with no check on its
				// content.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
	    /// Reads the inner content of an element. This is the first method that should be called by ReadFromXml(...) 
		/// that all the parent classes can read their XMLAttributes. The reader in the end must be positioned after all 
		/// attributes and subelements.
		/// To read the content the type must override at least one of the methods ReadAttributesFromXml(...) or 
		/// ReadElementsFromXml(...) to handle the kind of data, it implements.
	    /// </summary>
	    /// <param name="xmlReader">The XmlReader to use</param>	
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base has read its elements, each block checks the current node once, in
			// the order SOFTWARE-CLUSTER-COM-RESOURCE-REF, SYSTEM-SIGNAL-GROUP-REF,
			// VARIATION-POINT. Elements that appear in any other order are not consumed here.
			base.ReadElementsFromXml(xmlReader);

			// SoftwareClusterComResourceRef (from interface ISystemSignalGroupToCommunicationResourceMapping)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CLUSTER-COM-RESOURCE-REF") 
			{
				((IXmlFormat)this.SoftwareClusterComResourceRef).ReadFromXml(xmlReader);
				// Advances one node after the child has read itself, so the next check looks at
				// the node that follows.
				xmlReader.Read();
			}
			// SystemSignalGroupRef (from interface ISystemSignalGroupToCommunicationResourceMapping)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP-REF") 
			{
				((IXmlFormat)this.SystemSignalGroupRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// VariationPoint (from interface IHasVariationPoint)
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
			{
			    // A new variation point is created and parented before its content is read; any
			    // existing one is replaced.
			    this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
