using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation class for interface IRoleBasedResourceDependency
	/// </summary>
	public class RoleBasedResourceDependency : AutosarObject, IRoleBasedResourceDependency
	{
		/// <summary>
		/// Created lazily by the ResourceRef getter, so it is never null once read; there is no
		/// setter.
		/// </summary>
		private ICpSoftwareClusterResourceObjectRef _resourceRef;
		private IIdentifier _role;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public RoleBasedResourceDependency()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent object</param>
		public RoleBasedResourceDependency(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// The resource to which the dependency has role associated. [[xml::seqno: 1]] 
		/// </summary>
		public ICpSoftwareClusterResourceObjectRef ResourceRef
		{
			get 
			{
				// Lazy creation means ResourceRef never returns null, so the visitor and writer
				// null checks never skip it.
				if (_resourceRef == null)
				{
					_resourceRef = new CpSoftwareClusterResourceObjectRef(this);
				}
				return _resourceRef; 
			}
			// No 'set' accessor because this is the child class of an aggregation.
		}
	
		/// <summary>
		/// Role of the dependency within the cluster. [[xml::seqno: 2]] 
		/// </summary>
		public IIdentifier Role
		{
			get { return _role; }
			set 
			{
				// The field is stored even when null; only a non-null value gets this object as
				// its parent.
				_role = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Factory method for element Role.
		/// </summary>
		public IIdentifier CreateRole()
		{
			// Goes through the Role setter, so the new identifier is parented to this object and
			// replaces any previous role.
			Role = V4xxMain.Factory.CreateIdentifier();
			return Role;
		}
		
		/// <summary>
		/// Calls the AcceptVisitor-method of an IVisitor.
		/// </summary>
		/// <param name="visitor">The IVisitor instance.</param>
		/// <param name="role">The role under which the object to be visited occurs.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its subtree are skipped.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for both children and checked before each, so with MaxLevel
			// equal to the current level only this node is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(ResourceRef != null)	
					((IAutosarObjectBase)ResourceRef).AcceptVisitor(visitor, "ResourceRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(Role != null)	
					((IAutosarObjectBase)Role).AcceptVisitor(visitor, "Role");
			}
			// Must mirror the increment above so later siblings see the right depth.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// The TypeDescriptor for this type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily without locking, so concurrent first calls may each build one; the
				// last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RoleBasedResourceDependency));
					_typeDescriptor.XsdName = "ROLE-BASED-RESOURCE-DEPENDENCY";
					_typeDescriptor.QualifiedName = "RoleBasedResourceDependency";
					_typeDescriptor.Description = "This class specifies a dependency between CpSoftwareClusterResources.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// properties of base interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRoleBasedResourceDependencyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// own properties
					_typeDescriptor.PropertyDescriptors.Add(IRoleBasedResourceDependencyHelper.TypeDescriptor.PropertyDescriptors["ResourceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRoleBasedResourceDependencyHelper.TypeDescriptor.PropertyDescriptors["Role"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets this element's type descriptor.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of the property specified by propertyName using the type descriptor to invoke the appropriate getter.
		/// </summary>
		/// <param name="propertyName">Name of property to get.</param>
		/// <param name="found">Boolean indicating if a property with the name specified by the parameter propertyName was found.</param>
		/// <returns>Value of the property specified by the parameter propertyName.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence over the names below.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return res;
			}
			if (propertyName == "ResourceRef")
			{
				found = true;
				return ResourceRef;
			}
			if (propertyName == "Role")
			{
				found = true;
				return Role;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the property given by propertyName using the type descriptor to invoke the appropriate setter.
		/// </summary>
		/// <param name="propertyName">Name of property to set.</param>
		/// <param name="value">The new property value.</param>
		/// <returns>Boolean indicating if a property with the name specified by the parameter propertyName was found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// The reference is aggregated with no setter, so it cannot be replaced by name.
			if (propertyName == "ResourceRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'RoleBasedResourceDependency.ResourceRef' is readonly.");
			}
			if (propertyName == "Role")
			{
				// A wrong-typed value clears the role through the cast, yet still returns true.
				Role = value as IIdentifier;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Deletes child elements from the given AUTOSAR object.
		/// </summary>
		/// <param name="objectToBeDeleted">Aggregated object to be deleted. Must not be null.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child clears its own descendants and is marked deleted before it is detached.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument clears only the role, which is the single removable child.
			if (!(objectToBeDeleted != null) || (object) this.Role == objectToBeDeleted)
			{
				Role = null;
                return;
			}
			// Also reached for ResourceRef, which cannot be detached here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes (aggregated) element child objects as autosar xml. 
		/// Called by Serialization.WriteToXml().
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used for serialization.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Skips a reference with an empty target path, since the getter always yields an
			// object.
			if(this.ResourceRef != null && !string.IsNullOrEmpty(this.ResourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ResourceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Role != null)
			{
				xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Role).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads child elements of a given AUTSOAR object from xml. 
		/// Called by Serialization.ReadFromXml().
		/// </summary>
		/// <param name="xmlReader">The XmlReader</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Children are expected in seqno order, reference before role; a role placed first is
			// still read, but a reference after it is not.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-REF")
			{
				ResourceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
			{
				Role = CreateRole();
				Role.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
