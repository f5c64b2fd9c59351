using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation class for interface IRoleBasedPortAssignment
	/// </summary>
	public class RoleBasedPortAssignment : AutosarObject, IRoleBasedPortAssignment
	{
		/// <summary>
		/// Created lazily by the PortPrototypeRef getter, so it is never null once read; there is
		/// no setter.
		/// </summary>
		private IPortPrototypeObjectRef _portPrototypeRef;
		private IIdentifier _role;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public RoleBasedPortAssignment()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent object</param>
		public RoleBasedPortAssignment(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// The physical PortPrototype. [[xml::seqno: 1]] 
		/// </summary>
		public IPortPrototypeObjectRef PortPrototypeRef
		{
			get 
			{
				// Lazy creation means PortPrototypeRef never returns null, so the null checks on
				// it in the visitor and writer never skip it.
				if (_portPrototypeRef == null)
				{
					_portPrototypeRef = new PortPrototypeObjectRef(this);
				}
				return _portPrototypeRef; 
			}
			// No 'set' accessor because this is the child class of an aggregation.
		}
	
		/// <summary>
		/// The role that is assigned to the service port. [[xml::seqno: 2]] 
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
		/// Variation Point [[xml::seqno: 3]] 
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
	
        /// <summary>
		/// Overridden indexer. Internally delegates search to child variation point. 
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get 
			{ 
                // Only the variation point is searched by short name; the port reference and role
                // are never looked at, and with no variation point the result is null.
                if (this.VariationPoint != null)
                {
                    return this.VariationPoint[shortName];
                }
                return null;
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
		/// Factory method for element VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Calls the AcceptVisitor-method of an IVisitor.
		/// </summary>
		/// <param name="visitor">The IVisitor instance.</param>
		/// <param name="role">The role under which the object to be visited occurs.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its whole subtree are skipped, so visitors never see removed
			// children.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised once for all children and checked before each, so with MaxLevel
			// equal to the current level only this node is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(PortPrototypeRef != null)	
					((IAutosarObjectBase)PortPrototypeRef).AcceptVisitor(visitor, "PortPrototypeRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(Role != null)	
					((IAutosarObjectBase)Role).AcceptVisitor(visitor, "Role");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if(VariationPoint != null)	
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			// Must mirror the increment above, or sibling nodes visited after this one would see a
			// wrong depth.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// The TypeDescriptor for this type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access without locking, so two threads may each build a
				// descriptor; the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RoleBasedPortAssignment));
					_typeDescriptor.XsdName = "ROLE-BASED-PORT-ASSIGNMENT";
					_typeDescriptor.QualifiedName = "RoleBasedPortAssignment";
					_typeDescriptor.Description = "This class specifies an assignment of a role to a particular service port (RPortPrototype or PPortPrototype) of an AtomicSwComponentType. With this assignment, the role of the service port can be mapped to a specific ServiceNeeds element, so that a tool is able to create the correct connector.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// properties of base interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRoleBasedPortAssignmentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// own properties
					_typeDescriptor.PropertyDescriptors.Add(IRoleBasedPortAssignmentHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRoleBasedPortAssignmentHelper.TypeDescriptor.PropertyDescriptors["Role"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
			// Base properties are resolved first, so a base property with the same name hides the
			// ones below.
			object res = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return res;
			}
			if (propertyName == "PortPrototypeRef")
			{
				found = true;
				return PortPrototypeRef;
			}
			if (propertyName == "Role")
			{
				found = true;
				return Role;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// Reset explicitly so callers can tell an unknown name from a property whose value is
			// null.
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
			// The reference is an aggregated child without a setter; it is changed through its own
			// members, never replaced.
			if (propertyName == "PortPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'RoleBasedPortAssignment.PortPrototypeRef' is readonly.");
			}
			if (propertyName == "Role")
			{
				// A value of the wrong type becomes null through the cast and clears the role, yet
				// still reports success.
				Role = value as IIdentifier;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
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
			// The child first clears its own children (a null argument means all of them) and is
			// then marked deleted, so visitors skip it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (!(objectToBeDeleted != null) || (object) this.Role == objectToBeDeleted)
			{
				Role = null;
                if (objectToBeDeleted != null) return;
			}
			if (!(objectToBeDeleted != null) || (object) this.VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
                return;
			}
			// Also reached for the port reference, which is an aggregated child but cannot be
			// removed here.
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
			// A reference with no target path is left out, because the lazy getter always yields
			// an object even when nothing was read or set.
			if(this.PortPrototypeRef != null && !string.IsNullOrEmpty(this.PortPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.PortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Role != null)
			{
				xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Role).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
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
			// Children are matched in seqno order and each is read at most once, so elements out
			// of that order are not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
			{
				PortPrototypeRef.ReadFromXml(xmlReader);
				// Moves past the end of the child element so that the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
			{
				// CreateRole already assigns Role, so this assignment changes nothing.
				Role = CreateRole();
				Role.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
