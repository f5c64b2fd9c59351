/*
 * Models a reference into a data element nested in a variable data prototype, as a port prototype
 * ref, a root variable ref, an ordered list of context element refs and a target element ref. Each
 * of the four is created by its getter on first read, so none is ever returned as null. Only the
 * context list can be replaced by name, and the three single refs refuse SetPropertyValue.
 * Visiting, name-based access and XML reading and writing all handle the four in the same order.
 * Unlike the flat list in AnyInstanceRef, the context refs are wrapped in a
 * CONTEXT-DATA-PROTOTYPE-REFS element.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class ArVariableInImplementationDataInstanceRef : AutosarObject, GalroDorVariableInImplementationDataInstanceRef
	{     

		// private fields
		private IPortPrototypeObjectRef _portPrototypeRef;
		private IVariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
		/// <summary>
		/// Ordered list; CompareTo matches its items by position.
		/// </summary>
		private IAbstractImplementationDataTypeElementObjectRefCollection _contextDataPrototypeRefs;
		private IAbstractImplementationDataTypeElementObjectRef _targetDataPrototypeRef;
		private static ITypeDescriptor _typeDescriptor = null;



		// default constructor
		public ArVariableInImplementationDataInstanceRef() : base()
		{
		}

		// constructor with parent
		public ArVariableInImplementationDataInstanceRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		// GalroDorVariableInImplementationDataInstanceRef.PortPrototypeRef
		public IPortPrototypeObjectRef PortPrototypeRef 
		{
			get
			{
				// Like the other three getters here, creates the ref with this object as owner on
				// first read.
				if (_portPrototypeRef == null)
				{
				    _portPrototypeRef = new PortPrototypeObjectRef(this);
				}
				return _portPrototypeRef;
			}
		}

		// GalroDorVariableInImplementationDataInstanceRef.RootVariableDataPrototypeRef
		public IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef 
		{
			get
			{
				if (_rootVariableDataPrototypeRef == null)
				{
				    _rootVariableDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
				}
				return _rootVariableDataPrototypeRef;
			}
		}

		// GalroDorVariableInImplementationDataInstanceRef.ContextDataPrototypeRefs
		public IAbstractImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs 
		{
			get
			{
				if (_contextDataPrototypeRefs == null)
				{
				    _contextDataPrototypeRefs = new AbstractImplementationDataTypeElementObjectRefCollection(this);
				}
				return _contextDataPrototypeRefs;
			}
		}

		// GalroDorVariableInImplementationDataInstanceRef.TargetDataPrototypeRef
		public IAbstractImplementationDataTypeElementObjectRef TargetDataPrototypeRef 
		{
			get
			{
				if (_targetDataPrototypeRef == null)
				{
				    _targetDataPrototypeRef = new AbstractImplementationDataTypeElementObjectRef(this);
				}
				return _targetDataPrototypeRef;
			}
		}



		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// With CurrentLevel raised, children are visited only while it stays within MaxLevel;
			// for example, MaxLevel 1 reached from level 0 still lets these four refs be visited.
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PortPrototypeRef != null)) PortPrototypeRef.AcceptVisitor(visitor, "PortPrototypeRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RootVariableDataPrototypeRef != null)) RootVariableDataPrototypeRef.AcceptVisitor(visitor, "RootVariableDataPrototypeRef");
			// The context list is skipped when empty; the three single refs are never null, so
			// they are visited whenever the depth allows.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ContextDataPrototypeRefs.Count > 0)) ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TargetDataPrototypeRef != null)) TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");

			// Restores the level so the caller's later siblings are checked at the right depth.
			visitor.CurrentLevel--;
		}
	   
		// type meta-data access
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// thread safety is not an issue due to atomic operation
				if (_typeDescriptor == null)
				{
					// Built in a local and published by one assignment, so readers never see a
					// half-filled descriptor; a race can only build it twice.
					var newTypeDescriptor = new TypeDescriptor(typeof(ArVariableInImplementationDataInstanceRef));
					newTypeDescriptor.XsdName = "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF";
					newTypeDescriptor.QualifiedName = "ArVariableInImplementationDataInstanceRef";
					newTypeDescriptor.Description = "This class represents the ability to navigate into a data element inside of an VariableDataPrototype which is typed by an ImplementationDatatype. Note that it shall not be used if the target is the VariableDataPrototype itself (e.g. if its a primitive). Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement isnt derived from AtpPrototype.";
					newTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					newTypeDescriptor.LifeCycleStatus = "valid";

					newTypeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor);
					newTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Descriptors are looked up by property name in the interface helper and added
					// in the same order the properties are serialized.
					newTypeDescriptor.PropertyDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
					newTypeDescriptor.PropertyDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootVariableDataPrototypeRef"]);
					newTypeDescriptor.PropertyDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
					newTypeDescriptor.PropertyDescriptors.Add(GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
					_typeDescriptor = newTypeDescriptor;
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
			// Base properties win; the four names below are matched ordinally and
			// case-sensitively, and any other name returns null with found false.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			if (string.Equals(propertyName,"PortPrototypeRef", StringComparison.Ordinal))
			{
				found = true;
				// Reading a property by name creates the ref if it was not there yet.
				return PortPrototypeRef;
			}
			if (string.Equals(propertyName,"RootVariableDataPrototypeRef", StringComparison.Ordinal))
			{
				found = true;
				return RootVariableDataPrototypeRef;
			}
			if (string.Equals(propertyName,"ContextDataPrototypeRefs", StringComparison.Ordinal))
			{
				found = true;
				return ContextDataPrototypeRefs;
			}
			if (string.Equals(propertyName,"TargetDataPrototypeRef", StringComparison.Ordinal))
			{
				found = true;
				return TargetDataPrototypeRef;
			}
			found = false;
			return null; 
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			var result = base.SetPropertyValue(propertyName, value);
			if (result) return true;

			if (string.Equals(propertyName,"PortPrototypeRef", StringComparison.Ordinal))
			{ 
				// The single refs are changed through the objects their getters return, so setting
				// any of them by name always throws.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ArVariableInImplementationDataInstanceRef.PortPrototypeRef' is readonly.");
			}
			if (string.Equals(propertyName,"RootVariableDataPrototypeRef", StringComparison.Ordinal))
			{ 
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ArVariableInImplementationDataInstanceRef.RootVariableDataPrototypeRef' is readonly.");
			}
			if (string.Equals(propertyName,"ContextDataPrototypeRefs", StringComparison.Ordinal))
			{ 
				// The list is cleared first and then refilled from value in enumeration order, so
				// its old items are dropped.
				ContextDataPrototypeRefs.Clear();
				var objValueEnumerator = (value as IEnumerable<IAbstractImplementationDataTypeElementObjectRef>).GetEnumerator();
				while (objValueEnumerator.MoveNext())
				{
					var item = objValueEnumerator.Current;
					ContextDataPrototypeRefs.Add(item); 
				}
				return true;
			}
			if (string.Equals(propertyName,"TargetDataPrototypeRef", StringComparison.Ordinal))
			{ 
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ArVariableInImplementationDataInstanceRef.TargetDataPrototypeRef' is readonly.");
			}
			return false;
		}




		// serialization
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A single ref is written only when its target path is non-empty; a ref without a path
			// leaves no element.
			if ((this.PortPrototypeRef != null) && (!string.IsNullOrEmpty(this.PortPrototypeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				PortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.RootVariableDataPrototypeRef != null) && (!string.IsNullOrEmpty(this.RootVariableDataPrototypeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				RootVariableDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The wrapper is written only for a non-empty list, and each item gets its own
			// CONTEXT-DATA-PROTOTYPE-REF element inside it.
			if (this.ContextDataPrototypeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAbstractImplementationDataTypeElementObjectRef> listEnum = this.ContextDataPrototypeRefs.GetEnumerator();
				while (listEnum.MoveNext())
				{
					var curElement = listEnum.Current;
					// is list
					xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);

					curElement.WriteAsXml(xmlWriter);
					
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.TargetDataPrototypeRef != null) && (!string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class, children are matched in the fixed write order; an element that
			// is not next in that order is not consumed by this method.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-REF"))
			{
				PortPrototypeRef.ReadFromXml(xmlReader);
				// Moves past whatever ReadFromXml left the reader on, so the next test looks at
				// the following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF"))
			{
				RootVariableDataPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS"))
			{
				// An empty wrapper has no end element, so the inner loop is skipped and only the
				// Read after it is needed.
				if (!xmlReader.IsEmptyElement)
				{
				    // Moves from the wrapper's start onto its first child.
				    xmlReader.Read();
				    // Leaves only at the wrapper's end element; any other node goes to
				    // HandleUnexpectedXmlNode, which must move the reader on or throw, since
				    // otherwise the same node is tested again.
				    while (true)
				    {
				        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
				        {
				            // Each item is obtained from the list's AddNew and filled from its
				            // element, one per CONTEXT-DATA-PROTOTYPE-REF, in document order.
				            var item = ContextDataPrototypeRefs.AddNew();
				            item.ReadFromXml(xmlReader);
				            // read, in any case!
				            xmlReader.Read();
				        }
				        else
				        {
				            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS")) break;
				            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-DATA-PROTOTYPE-REFS");
				        }
				    }
				}
				// Steps past the wrapper's end element, or past the empty wrapper itself.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF"))
			{
				TargetDataPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}

	} 
}
#pragma warning restore 1591
