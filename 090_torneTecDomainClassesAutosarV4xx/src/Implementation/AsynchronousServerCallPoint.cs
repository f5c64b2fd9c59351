/*
 * Represents one asynchronous server call point: an optional return value provision and an
 * optional timeout, each with a Has flag, plus two owned children, an operation instance reference
 * and a variation point. The child setters make this object the child's parent. Generic tools
 * reach the same state by property name through GetPropertyValue and SetPropertyValue. The
 * visitor, DeleteChild and the XML reader and writer walk the children in one fixed order. The
 * static TypeDescriptor is built on first access and then shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AsynchronousServerCallPoint : AutosarIdentifiableObject, IAsynchronousServerCallPoint
	{
		/// <summary>
		/// The default enum value cannot be told apart from an assigned one, so
		/// _hasReturnValueProvision, not this field, records whether a value exists.
		/// </summary>
		private RteApiReturnValueProvisionEnum _returnValueProvision = default(RteApiReturnValueProvisionEnum);
		private bool _hasReturnValueProvision = false;	//not set
		private IROperationInAtomicSwcInstanceRef _operationIref;
		/// <summary>
		/// A timeout of 0.0 is also a possible real value, so _hasTimeout records whether one was
		/// assigned.
		/// </summary>
		private double _timeout = default(double);
		private bool _hasTimeout = false;	//not set
		private IVariationPoint _variationPoint;
		
		#region Constructors
		public AsynchronousServerCallPoint() {}
		public AsynchronousServerCallPoint(IAutosarObjectBase parent)
			: base(parent){}
		/// <summary>
		///  To initialize a new instance with a short name
		/// </summary>
		/// <param name="shortName">Name used for identification</param>
		public AsynchronousServerCallPoint(string shortName)
			: base(shortName){}
		#endregion
		
		#region Properties
		public RteApiReturnValueProvisionEnum ReturnValueProvision 
		{
			
			// Throws instead of returning the default when nothing was assigned; callers check
			// HasReturnValueProvision first, or use GetPropertyValue, which yields null in that
			// case.
			get
			{
				if (!this.HasReturnValueProvision)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property " + "'AsynchronousServerCallPoint.ReturnValueProvision' failed. A value must be assigned first.");
				}
				return _returnValueProvision;
			}
			// Every assignment marks the value as present. To unset it, set
			// HasReturnValueProvision to false: the old value stays stored, but the getter throws
			// again.
			set
			{
				_returnValueProvision = value;
				this.HasReturnValueProvision = true;
			}
		}
		public bool HasReturnValueProvision
		{
			get
			{
				return _hasReturnValueProvision;
			}
			// Setting true without ever assigning a value makes the getter return
			// default(RteApiReturnValueProvisionEnum).
			set
			{
				_hasReturnValueProvision = value;
			}
		}
		public IROperationInAtomicSwcInstanceRef OperationIref 
		{
			
			get
			{
				return _operationIref;
			}
			// A non-null child is reparented to this object, so it must also implement
			// IAutosarObjectBase or the cast throws InvalidCastException. The ParentElement of a
			// replaced child is not touched here.
			set
			{
				_operationIref = value;
				if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}
		public double Timeout 
		{
			
			// Same contract as ReturnValueProvision: throws until a value is assigned or after
			// HasTimeout is set back to false.
			get
			{
				if (!this.HasTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property " + "'AsynchronousServerCallPoint.Timeout' failed. A value must be assigned first.");
				}
				return _timeout;
			}
			set
			{
				_timeout = value;
				this.HasTimeout = true;
			}
		}
		public bool HasTimeout
		{
			get
			{
				return _hasTimeout;
			}
			set
			{
				_hasTimeout = value;
			}
		}
		public IVariationPoint VariationPoint 
		{
			
			get
			{
				return _variationPoint;
			}
			// Reparents like OperationIref; assigning null only drops the reference.
			set
			{
				_variationPoint = value;
				if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}
		/// <summary>
		/// This indexer provides direct access to those Autosar objects nested by containment.
		/// The strings needed to index are identical to the UML role names of the containment
		/// relationsships in the AUTOSAR UML model.
		/// </summary>
		/// <param name="shortName">Name used for identification</param>
		/// <returns>null if no such object exists</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Searches the contained objects in this order: Desc, AdminData, Introduction,
			// Annotations, VariationPoint, and returns the first non-null hit. OperationIref is
			// not searched. Annotations is consulted without a null check.
			get
			{
				IAutosarReferrableObject returnObject;
				if (this.Desc != null)
				{
					returnObject = ((IAutosarObject)this.Desc)[shortName];
					if (returnObject != null) return returnObject;
				}
				if (this.AdminData != null)
				{
					returnObject = ((IAutosarObject)this.AdminData)[shortName];
					if (returnObject != null) return returnObject;
				}
				if (this.Introduction != null)
				{
					returnObject = ((IAutosarObject)this.Introduction)[shortName];
					if (returnObject != null) return returnObject;
				}
				returnObject = this.Annotations[shortName];
				if (returnObject != null) return returnObject;
				if (this.VariationPoint != null)
				{
					returnObject = ((IAutosarObject)this.VariationPoint)[shortName];
					if (returnObject != null) return returnObject;
				}
				return null;
			}
		}
		#endregion

		#region Factory methods
		/// <summary>
		/// Assigns through the property so the new child gets this object as parent, and returns
		/// that same instance. Any previous child is replaced.
		/// </summary>
		public IROperationInAtomicSwcInstanceRef CreateOperationIref()
		{
			this.OperationIref = V4xxMain.Factory.CreateROperationInAtomicSwcInstanceRef();
			return this.OperationIref;
		}
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion
		
		/// <summary>
		/// Deleted objects and their subtrees are skipped. The level is raised before the children
		/// are visited, so with CurrentLevel 0 and MaxLevel 0 the level becomes 1 &gt; 0 and only
		/// this object is visited. Children are visited in the same order as they are written to
		/// XML.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IShortNameFragment>)this.ShortNameFragments).Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ((ICollection<IAnnotation>)this.Annotations).Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.OperationIref != null) ((IAutosarObjectBase)this.OperationIref).AcceptVisitor(visitor, "OperationIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			// Restores the level so that siblings visited afterwards see the same depth as this
			// object.
			visitor.CurrentLevel--;
		}

		#region ITypeDescriptorAccessor implementation

		/// <summary>
		/// ITypeDescriptor describing this class.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached in the static field; later calls return the cached
				// descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AsynchronousServerCallPoint));
					_typeDescriptor.XsdName = "ASYNCHRONOUS-SERVER-CALL-POINT";
					_typeDescriptor.QualifiedName = "AsynchronousServerCallPoint";
					_typeDescriptor.Description = "An AsynchronousServerCallPoint is used for asynchronous invocation of a ClientServerOperation. IMPORTANT: a ServerCallPoint cannot be used concurrently. Once the client RunnableEntity has made the invocation, the ServerCallPoint cannot be used until the call returns (or an error occurs!) at which point the ServerCallPoint becomes available again.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// implemented interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAsynchronousServerCallPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServerCallPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);					
					#region implemented properties
					// The four own property descriptors are taken by name from the interface
					// helpers' descriptors instead of being defined here.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerCallPointHelper.TypeDescriptor.PropertyDescriptors["OperationIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IServerCallPointHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				
					#endregion
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IObjectAccessor implementation
		/// <summary>
		/// The base class is asked first, so its properties win on a name clash. Unset optional
		/// values come back as null with found true, rather than throwing as the typed getters do.
		/// An unknown name gives found false and null.
		/// </summary>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			Object obj = base.GetPropertyValue(propertyName, ref found);
			if (found) return obj;

			if (propertyName == "ReturnValueProvision")
			{
				found = true;
				if (this.HasReturnValueProvision) return this.ReturnValueProvision;
				else return null;
			}
			if (propertyName == "OperationIref")
			{
				found = true;
				return this.OperationIref;
			}
			if (propertyName == "Timeout")
			{
				found = true;
				if (this.HasTimeout) return this.Timeout;
				else return null;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			found = false;
			return null;
		}
		/// <summary>
		/// A null value clears the Has flag for ReturnValueProvision and Timeout. Otherwise the
		/// cast unboxes, so the boxed type must match exactly: a boxed int 5 for Timeout throws
		/// InvalidCastException. The references use "as", so a value of the wrong type stores null
		/// and still returns true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "ReturnValueProvision")
			{
				if (value == null) 
				{ 
					this.HasReturnValueProvision = false;
				}
				else this.ReturnValueProvision = (RteApiReturnValueProvisionEnum) value;
				return true;
			}
			if (propertyName == "OperationIref") 
			{
				this.OperationIref = value as IROperationInAtomicSwcInstanceRef;
				return true;
			}
			if (propertyName == "Timeout")
			{
				if (value == null) 
				{ 
					this.HasTimeout = false;
				}
				else this.Timeout = (double) value;
				return true;
			}
			if (propertyName == "VariationPoint") 
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion

		#region IAutosarObject implementation
		/// <summary>
		/// A non-null argument first has its own children deleted and is flagged deleted. It is
		/// then removed from the first slot that holds it, and the method returns at that match.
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

			if (objectToBeDeleted == null || this.OperationIref == objectToBeDeleted)
			{
				this.OperationIref = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			// Reached only for a non-null argument that matched no child; by then it has already
			// been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormatable implementation
		/// <summary>
		/// Base elements come first, then RETURN-VALUE-PROVISION, OPERATION-IREF, TIMEOUT and
		/// VARIATION-POINT in this order. Unset values and null children are left out.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasReturnValueProvision)
			{
				xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores and XML uses hyphens, so a member A_B is
				// written as A-B. ReadElementsFromXml reverses this.
				xmlWriter.WriteString(this.ReturnValueProvision.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement(); // RETURN-VALUE-PROVISION
			}

			if (OperationIref != null)
			{
				xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.OperationIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HasTimeout)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
				xmlWriter.WriteEndElement(); // TIMEOUT
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Expects the reader on the first element after the base elements, in the order the writer
		/// uses. Each element is checked once, so an element out of order is not consumed here. An
		/// empty value element is skipped and leaves its property unset.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag to the text node; CheckTextNode then checks that
					// the reader is on text.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
					RteApiReturnValueProvisionEnum value;
					// If parsing fails, ReturnValueProvision stays unset.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ReturnValueProvision"))
					{
						this.ReturnValueProvision = value;
					}
				}
				// Moves past the end tag, or past the element itself when it is empty, to reach
				// the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
			{
				// CreateOperationIref already assigns the new child, so this assignment stores the
				// same instance again.
				this.OperationIref = this.CreateOperationIref();
				((IXmlFormat)this.OperationIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
					// ReadContentAsDouble parses the XML schema double format and throws on text
					// it cannot parse.
					this.Timeout = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
