/*
 * Models a generic instance reference as an AUTOSAR object holding a list of context feature refs,
 * one target feature ref and an optional variation point. The list and the target ref are created
 * by their getters on first read, so those getters never return null, while the variation point is
 * set explicitly and takes this object as its parent. The three properties are handled in step by
 * the visitor walk, the name-based get and set that go with the static type descriptor, deletion,
 * and XML writing and reading, which share one fixed element order.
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
	public partial class AnyInstanceRef : AutosarObject, IAnyInstanceRef
	{     

		// private fields
		private IAtpFeatureObjectRefCollection _contextElementRefs;
		private IAtpFeatureObjectRef _targetRef;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor = null;



		// default constructor
		public AnyInstanceRef() : base()
		{
		}

		// constructor with parent
		public AnyInstanceRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		// IAnyInstanceRef.ContextElementRefs
		public IAtpFeatureObjectRefCollection ContextElementRefs 
		{
			get
			{
				// Created on first read with this object as owner, so the visitor, the XML writer
				// and the reader can use it without a null check.
				if (_contextElementRefs == null)
				{
				    _contextElementRefs = new AtpFeatureObjectRefCollection(this);
				}
				return _contextElementRefs;
			}
		}

		// IAnyInstanceRef.TargetRef
		public IAtpFeatureObjectRef TargetRef 
		{
			get
			{
				// Created the same way, so this getter never returns null and the null tests on
				// TargetRef further down always pass.
				if (_targetRef == null)
				{
				    _targetRef = new AtpFeatureObjectRef(this);
				}
				return _targetRef;
			}
		}

		// IAnyInstanceRef.VariationPoint
		public IVariationPoint VariationPoint
		{
		    get => _variationPoint;
		    set
		    {
		        _variationPoint = value;
                // Assigning null only clears the field; the old variation point keeps its
                // ParentElement.
                if (value != null) { value.ParentElement = this; }
		    }
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup goes only through the variation point; with none set, every
				// lookup yields null.
				if (VariationPoint != null) return VariationPoint[shortName];
				return null;
			}
		}


		// method to create a child object
		
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the shared factory and then the setter, so the new object gets this as
			// its parent and replaces any earlier one.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}      
		

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything below it.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// Depth limit: starting at CurrentLevel 0 with MaxLevel 0, the increment makes it 1
			// and no child is visited, while MaxLevel 1 lets the direct children through; the
			// decrement at the end restores the level for the caller.
			visitor.CurrentLevel++;

			// An empty list is not visited; the target ref always exists, so it is visited
			// whenever the depth allows.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ContextElementRefs.Count > 0)) ContextElementRefs.AcceptVisitor(visitor, "ContextElementRefs");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TargetRef != null)) TargetRef.AcceptVisitor(visitor, "TargetRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)) VariationPoint.AcceptVisitor(visitor, "VariationPoint");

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
					// Filled in a local and published by one final assignment, so a reader sees
					// either null or a complete descriptor; concurrent first calls may each build
					// one, and the last write stays.
					var newTypeDescriptor = new TypeDescriptor(typeof(AnyInstanceRef));
					newTypeDescriptor.XsdName = "ANY-INSTANCE-REF";
					newTypeDescriptor.QualifiedName = "AnyInstanceRef";
					newTypeDescriptor.Description = "Describes a reference to any instance in an AUTOSAR model. This is the most generic form of an instance ref. Refer to the superclass notes for more details.";
					newTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					newTypeDescriptor.LifeCycleStatus = "valid";

					newTypeDescriptor.RealizedInterfaceDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
					newTypeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					newTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					newTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers' descriptors by
					// name rather than built here, so these keys must match the names there.
					newTypeDescriptor.PropertyDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextElementRefs"]);
					newTypeDescriptor.PropertyDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
					newTypeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
			// The base class gets the first chance; other names are matched below ordinally and
			// case-sensitively, and an unknown name returns null with found false.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			if (string.Equals(propertyName,"ContextElementRefs", StringComparison.Ordinal))
			{
				found = true;
				// Reading by name goes through the getter, so the list or ref is created if it did
				// not exist yet.
				return ContextElementRefs;
			}
			if (string.Equals(propertyName,"TargetRef", StringComparison.Ordinal))
			{
				found = true;
				return TargetRef;
			}
			if (string.Equals(propertyName,"VariationPoint", StringComparison.Ordinal))
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null; 
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			var result = base.SetPropertyValue(propertyName, value);
			if (result) return true;

			if (string.Equals(propertyName,"ContextElementRefs", StringComparison.Ordinal))
			{ 
				// Replaces the whole list: the old items are cleared, then the items of value are
				// added in enumeration order.
				ContextElementRefs.Clear();
				var objValueEnumerator = (value as IEnumerable<IAtpFeatureObjectRef>).GetEnumerator();
				while (objValueEnumerator.MoveNext())
				{
					var item = objValueEnumerator.Current;
					ContextElementRefs.Add(item); 
				}
				return true;
			}
			if (string.Equals(propertyName,"TargetRef", StringComparison.Ordinal))
			{ 
				// TargetRef can only be changed through the ref object its getter returns, never
				// replaced by name.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AnyInstanceRef.TargetRef' is readonly.");
			}
			if (string.Equals(propertyName,"VariationPoint", StringComparison.Ordinal))
			{
				// A value that is not an IVariationPoint becomes null and clears the property.
				VariationPoint = value as IVariationPoint; 
				return true; 
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first gets DeleteChild(null) for its own children and is then marked
				// deleted, so AcceptVisitor methods such as the one above skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument matches both branches: it is passed on to the list's DeleteChild and
			// then clears VariationPoint. A list item returns right after its removal.
			if ((objectToBeDeleted == null) || (this.ContextElementRefs.Contains(objectToBeDeleted as IAtpFeatureObjectRef))) { ContextElementRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) { VariationPoint =  null; return; }
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");               
		}

		// serialization
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Items are written as a flat run of CONTEXT-ELEMENT-REF elements with no wrapper,
			// which is the shape ReadElementsFromXml expects.
			if (this.ContextElementRefs.Count > 0)
			{
				IEnumerator<IAtpFeatureObjectRef> listEnum = this.ContextElementRefs.GetEnumerator();
				while (listEnum.MoveNext())
				{
					var curElement = listEnum.Current;
					// is list
					xmlWriter.WriteStartElement("CONTEXT-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);

					curElement.WriteAsXml(xmlWriter);
					
					xmlWriter.WriteEndElement();
				}
			}
			// A target ref with an empty path is left out of the XML.
			if ((this.TargetRef != null) && (!string.IsNullOrEmpty(this.TargetRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Children must arrive in the order they are written: context refs, then target ref,
			// then variation point. An element out of that order is not consumed here.
			while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ELEMENT-REF"))
			{
				var item = ContextElementRefs.AddNew();
				item.ReadFromXml(xmlReader);
				// read, in any case!
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-REF"))
			{
				TargetRef.ReadFromXml(xmlReader);
				// Steps past whatever ReadFromXml left the reader on, so the next test sees the
				// following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already stores the new object, so this assignment repeats
				// it; any earlier variation point is replaced.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}

	} 
}
#pragma warning restore 1591
