/*
 * Models an instance reference to an operation argument inside a component. The reference is made
 * of a base component type, a chain of context component prototypes, a port, an operation, a root
 * argument, a chain of context data prototypes and a target data prototype. Each single reference
 * and each collection is created lazily by its property getter, with this object as parent, so
 * these properties return an object rather than null. The same seven properties drive visitor
 * traversal, get and set by name, the static type descriptor, and XML writing and reading, which
 * handle them in one fixed order. Reading XML fills the lazily created objects in place and
 * appends new items to the two collections.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// !GENERATED_INFORMATION_INTERFACE S:Implementation\OperationArgumentInComponentInstanceRef.cs
	public class OperationArgumentInComponentInstanceRef : AutosarObject, IOperationArgumentInComponentInstanceRef
	{
		/// <summary>
		/// Backing fields for the seven properties. Each stays null until its getter first runs,
		/// and after that the getter returns the same object every time.
		/// </summary>
		private ISwComponentTypeObjectRef _baseRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private IPortPrototypeObjectRef _contextPortPrototypeRef;
		private IClientServerOperationObjectRef _contextOperationRef;
		private IArgumentDataPrototypeObjectRef _rootArgumentDataPrototypeRef;
		private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
		private IDataPrototypeObjectRef _targetDataPrototypeRef;
		/// <summary>
		/// Shared by every instance and filled on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public OperationArgumentInComponentInstanceRef()
		{
		}

		/// <summary>
		/// Passes the owning element to the base class; the parameterless form calls the base
		/// default constructor instead.
		/// </summary>
		public OperationArgumentInComponentInstanceRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ISwComponentTypeObjectRef BaseRef
		{
			get 
			{
				// First access builds an empty reference owned by this object. Later reads return
				// that same instance, so callers edit it in place rather than assigning a new one.
				if (_baseRef == null)
				{
					_baseRef = new Implementation.SwComponentTypeObjectRef(this);
				}
				return _baseRef;
			}
		}
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			get 
			{
				if (_contextComponentRefs == null)
				{
					// Same lazy pattern for the collection: it is created empty on first access,
					// so Count can be read without a null check.
					_contextComponentRefs = new Implementation.SwComponentPrototypeObjectRefCollection(this);
				}
				return _contextComponentRefs;
			}
		}
		public IPortPrototypeObjectRef ContextPortPrototypeRef
		{
			get 
			{
				if (_contextPortPrototypeRef == null)
				{
					_contextPortPrototypeRef = new Implementation.PortPrototypeObjectRef(this);
				}
				return _contextPortPrototypeRef;
			}
		}
		public IClientServerOperationObjectRef ContextOperationRef
		{
			get 
			{
				if (_contextOperationRef == null)
				{
					_contextOperationRef = new Implementation.ClientServerOperationObjectRef(this);
				}
				return _contextOperationRef;
			}
		}
		public IArgumentDataPrototypeObjectRef RootArgumentDataPrototypeRef
		{
			get 
			{
				if (_rootArgumentDataPrototypeRef == null)
				{
					_rootArgumentDataPrototypeRef = new Implementation.ArgumentDataPrototypeObjectRef(this);
				}
				return _rootArgumentDataPrototypeRef;
			}
		}
		public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
		{
			get 
			{
				if (_contextDataPrototypeRefs == null)
				{
					_contextDataPrototypeRefs = new Implementation.ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
				}
				return _contextDataPrototypeRefs;
			}
		}
		public IDataPrototypeObjectRef TargetDataPrototypeRef
		{
			get 
			{
				if (_targetDataPrototypeRef == null)
				{
					_targetDataPrototypeRef = new Implementation.DataPrototypeObjectRef(this);
				}
				return _targetDataPrototypeRef;
			}
		}
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		   // A deleted element is skipped entirely: the visitor is not called and CurrentLevel is
		   // not touched.
		   if (this.IsDeleted)
		   {
		      return;
		   }
		   visitor.Visit(this, role);
		   // The level goes up once for all children and comes back down at the end, so each child
		   // test compares the child depth against MaxLevel. For example, with CurrentLevel 0 and
		   // MaxLevel 0 on entry, the level becomes 1, every test fails, and only this element is
		   // visited.
		   visitor.CurrentLevel++;
		   // Reading the property here creates the reference if it does not exist yet, so a visit
		   // can add empty child objects.
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.BaseRef != null)
		   {
		      this.BaseRef.AcceptVisitor(visitor, "BaseRef");
		   }
		   // Collections are passed to the visitor only when they hold at least one item.
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextComponentRefs.Count > 0)
		   {
		      this.ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
		   }
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextPortPrototypeRef != null)
		   {
		      this.ContextPortPrototypeRef.AcceptVisitor(visitor, "ContextPortPrototypeRef");
		   }
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextOperationRef != null)
		   {
		      this.ContextOperationRef.AcceptVisitor(visitor, "ContextOperationRef");
		   }
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.RootArgumentDataPrototypeRef != null)
		   {
		      this.RootArgumentDataPrototypeRef.AcceptVisitor(visitor, "RootArgumentDataPrototypeRef");
		   }
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextDataPrototypeRefs.Count > 0)
		   {
		      this.ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
		   }
		   if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetDataPrototypeRef != null)
		   {
		      this.TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
		   }
		   visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once. The first call sets the XSD element name, base descriptor,
					// lifecycle status, three realized interface descriptors and seven property
					// descriptors.
					_typeDescriptor = new TypeDescriptor(typeof(Implementation.OperationArgumentInComponentInstanceRef));
					_typeDescriptor.XsdName = "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "OperationArgumentInComponentInstanceRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helper's
					// descriptor, so these names must match the keys that helper registers.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["BaseRef"]); // (BaseRef)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]); // (ContextComponentRefs)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortPrototypeRef"]); // (ContextPortPrototypeRef)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextOperationRef"]); // (ContextOperationRef)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootArgumentDataPrototypeRef"]); // (RootArgumentDataPrototypeRef)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]); // (ContextDataPrototypeRefs)
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]); // (TargetDataPrototypeRef)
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
		    // Base properties are tried first, so a base name wins over the same name here.
		    object value = base.GetPropertyValue(propertyName, ref found);
		    if (found)
		    {
		        return value;
		    }
		    // Each match sets found and returns the property, which also creates a lazy reference
		    // on first access.
		    if (propertyName == "BaseRef")
		    {
		       found = true;
		       return BaseRef;
		    }
		    if (propertyName == "ContextComponentRefs")
		    {
		       found = true;
		       return ContextComponentRefs;
		    }
		    if (propertyName == "ContextPortPrototypeRef")
		    {
		       found = true;
		       return ContextPortPrototypeRef;
		    }
		    if (propertyName == "ContextOperationRef")
		    {
		       found = true;
		       return ContextOperationRef;
		    }
		    if (propertyName == "RootArgumentDataPrototypeRef")
		    {
		       found = true;
		       return RootArgumentDataPrototypeRef;
		    }
		    if (propertyName == "ContextDataPrototypeRefs")
		    {
		       found = true;
		       return ContextDataPrototypeRefs;
		    }
		    if (propertyName == "TargetDataPrototypeRef")
		    {
		       found = true;
		       return TargetDataPrototypeRef;
		    }
		    // An unknown name returns null with found false, so the caller can tell a missing
		    // property from a null value.
		    found = false;
		    return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
		   // Base properties are handled first; a true result there ends the call.
		   if (base.SetPropertyValue(propertyName, value))
		   {
		      return true;
		   }
		   if (propertyName == "BaseRef")
		   {
		      // Single references cannot be replaced by name; callers change the existing object
		      // obtained from the getter instead.
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationArgumentInComponentInstanceRef.BaseRef' is readonly.");
		   }
		   if (propertyName == "ContextComponentRefs")
		   {
		      // The collection is cleared before copying, so the new value replaces the old
		      // content. If value is not an enumerable of the item type, the as cast gives null
		      // and the foreach throws after the clear, leaving the collection empty.
		      this.ContextComponentRefs.Clear();
		      foreach (ISwComponentPrototypeObjectRef item in value as IEnumerable<ISwComponentPrototypeObjectRef>)
		      {
		         this.ContextComponentRefs.Add(item);
		      }
		      return true;
		   }
		   if (propertyName == "ContextPortPrototypeRef")
		   {
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationArgumentInComponentInstanceRef.ContextPortPrototypeRef' is readonly.");
		   }
		   if (propertyName == "ContextOperationRef")
		   {
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationArgumentInComponentInstanceRef.ContextOperationRef' is readonly.");
		   }
		   if (propertyName == "RootArgumentDataPrototypeRef")
		   {
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationArgumentInComponentInstanceRef.RootArgumentDataPrototypeRef' is readonly.");
		   }
		   if (propertyName == "ContextDataPrototypeRefs")
		   {
		      this.ContextDataPrototypeRefs.Clear();
		      foreach (IApplicationCompositeElementDataPrototypeObjectRef item in value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>)
		      {
		         this.ContextDataPrototypeRefs.Add(item);
		      }
		      return true;
		   }
		   if (propertyName == "TargetDataPrototypeRef")
		   {
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationArgumentInComponentInstanceRef.TargetDataPrototypeRef' is readonly.");
		   }
		   // False tells the caller that neither the base class nor this class knows the name.
		   return false;
		}

	    public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        // Base elements are written first, and the child elements follow in the same order
	        // that ReadElementsFromXml expects them.
	        base.WriteElementsAsXml(xmlWriter);
	        // A single reference is written only when it has a non-empty TargetPath, so an unused
	        // lazy reference adds no element.
	        if ( this.BaseRef != null && !string.IsNullOrEmpty(this.BaseRef.TargetPath))
	        {
	           xmlWriter.WriteStartElement("BASE-REF", XmlFormatHelpers.ArNamespaceUrl);
	           ((IXmlFormat)this.BaseRef).WriteAsXml(xmlWriter);
	           xmlWriter.WriteEndElement();
	        }
	        // Each collection item gets its own CONTEXT-COMPONENT-REF element; an empty collection
	        // writes nothing.
	        if (this.ContextComponentRefs.Count > 0)
	        {
	           foreach (ISwComponentPrototypeObjectRef item in this.ContextComponentRefs)
	           {
	              xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
	              ((IXmlFormat)item).WriteAsXml(xmlWriter);
	              xmlWriter.WriteEndElement();
	           }
	        }
	        if ( this.ContextPortPrototypeRef != null && !string.IsNullOrEmpty(this.ContextPortPrototypeRef.TargetPath))
	        {
	           xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
	           ((IXmlFormat)this.ContextPortPrototypeRef).WriteAsXml(xmlWriter);
	           xmlWriter.WriteEndElement();
	        }
	        if ( this.ContextOperationRef != null && !string.IsNullOrEmpty(this.ContextOperationRef.TargetPath))
	        {
	           xmlWriter.WriteStartElement("CONTEXT-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
	           ((IXmlFormat)this.ContextOperationRef).WriteAsXml(xmlWriter);
	           xmlWriter.WriteEndElement();
	        }
	        if ( this.RootArgumentDataPrototypeRef != null && !string.IsNullOrEmpty(this.RootArgumentDataPrototypeRef.TargetPath))
	        {
	           xmlWriter.WriteStartElement("ROOT-ARGUMENT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
	           ((IXmlFormat)this.RootArgumentDataPrototypeRef).WriteAsXml(xmlWriter);
	           xmlWriter.WriteEndElement();
	        }
	        if (this.ContextDataPrototypeRefs.Count > 0)
	        {
	           foreach (IApplicationCompositeElementDataPrototypeObjectRef item in this.ContextDataPrototypeRefs)
	           {
	              xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
	              ((IXmlFormat)item).WriteAsXml(xmlWriter);
	              xmlWriter.WriteEndElement();
	           }
	        }
	        if ( this.TargetDataPrototypeRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath))
	        {
	           xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
	           ((IXmlFormat)this.TargetDataPrototypeRef).WriteAsXml(xmlWriter);
	           xmlWriter.WriteEndElement();
	        }
	    }
	    public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        // Elements are matched in a fixed order by local name. After the base consumes its
	        // elements, each optional single reference is read if the current element has its
	        // name, and each collection loop reads consecutive elements with the same name. An
	        // element that appears out of this order is not consumed here.
	        base.ReadElementsFromXml(xmlReader);
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-REF")
	        {
	           ((IXmlFormat)this.BaseRef).ReadFromXml(xmlReader);
	           // Moves the reader past the node the child read stopped on, so the next test sees
	           // the following sibling.
	           xmlReader.Read();
	        }
	        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
	        {
	           // AddNew appends an empty item to the collection before it is filled from the
	           // element.
	           IXmlFormat item = (IXmlFormat)this.ContextComponentRefs.AddNew();
	           item.ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF")
	        {
	           ((IXmlFormat)this.ContextPortPrototypeRef).ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-OPERATION-REF")
	        {
	           ((IXmlFormat)this.ContextOperationRef).ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-ARGUMENT-DATA-PROTOTYPE-REF")
	        {
	           ((IXmlFormat)this.RootArgumentDataPrototypeRef).ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
	        {
	           IXmlFormat item = (IXmlFormat)this.ContextDataPrototypeRefs.AddNew();
	           item.ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
	        {
	           ((IXmlFormat)this.TargetDataPrototypeRef).ReadFromXml(xmlReader);
	           xmlReader.Read();
	        }
	    }
	}
}
