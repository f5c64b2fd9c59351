/*
 * Models an instance reference built from three children: an ordered list of context component
 * prototype references, one target group reference and an optional variation point. The list and
 * the target are created lazily with this object as parent, so their getters never return null.
 * The target cannot be replaced, only read into or edited. The variation point is settable and is
 * re-parented to this object on assignment. Visiting, property access, deletion, XML writing and
 * XML reading all handle the children in the same order: context references, then target, then
 * variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InnerDataPrototypeGroupInCompositionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IInnerDataPrototypeGroupInCompositionInstanceRef, IAtpInstanceRef, IHasVariationPoint
	{
		private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;

		private IDataPrototypeGroupObjectRef _targetDataPrototypeGroupRef;

		/// <summary>
		/// Null means the object has no variation point.
		/// </summary>
		private IVariationPoint _variationPoint;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
		{
			get
			{
				if (_contextSwComponentPrototypeRefs == null)
				{
					// Created on first access, so even Count checks and visitor passes allocate
					// the collection.
					_contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return _contextSwComponentPrototypeRefs;
			}
		}

		public IDataPrototypeGroupObjectRef TargetDataPrototypeGroupRef
		{
			get
			{
				if (_targetDataPrototypeGroupRef == null)
				{
					_targetDataPrototypeGroupRef = new DataPrototypeGroupObjectRef(this);
				}
				return _targetDataPrototypeGroupRef;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null only drops this object's reference; the previous variation point
				// keeps its ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Names resolve only through the variation point. Without one, every lookup
				// returns null, even when references exist.
				if (VariationPoint != null)
				{
					return VariationPoint[shortName];
				}
				return null;
			}
		}

		public InnerDataPrototypeGroupInCompositionInstanceRef()
		{
		}

		public InnerDataPrototypeGroupInCompositionInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh one from the factory, and the
			// setter makes this object its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (base.IsDeleted)
			{
				return;
			}
			visitor.Visit<InnerDataPrototypeGroupInCompositionInstanceRef>(this, role);
			// Children are visited one level deeper and only while CurrentLevel <= MaxLevel. For
			// example, with MaxLevel 0 and CurrentLevel 0, this object is visited, the level
			// becomes 1, and every child is skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextSwComponentPrototypeRefs.Count > 0)
			{
				ContextSwComponentPrototypeRefs.AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
			}
			// The getter creates the target reference if needed, so this check always passes and
			// the target is visited even when it is empty.
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetDataPrototypeGroupRef != null)
			{
				TargetDataPrototypeGroupRef.AcceptVisitor(visitor, "TargetDataPrototypeGroupRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level raised above so that sibling objects are visited at the right
			// depth.
			visitor.CurrentLevel--;
		}

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(InnerDataPrototypeGroupInCompositionInstanceRef));
					_typeDescriptor.XsdName = "INNER-DATA-PROTOTYPE-GROUP-IN-COMPOSITION-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "InnerDataPrototypeGroupInCompositionInstanceRef";
					_typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a nested DataPrototypeGroup";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInnerDataPrototypeGroupInCompositionInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IInnerDataPrototypeGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IInnerDataPrototypeGroupInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeGroupRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			switch (propertyName)
			{
			case "ContextSwComponentPrototypeRefs":
				found = true;
				return ContextSwComponentPrototypeRefs;
			case "TargetDataPrototypeGroupRef":
				found = true;
				return TargetDataPrototypeGroupRef;
			case "VariationPoint":
				found = true;
				return VariationPoint;
			default:
				found = false;
				return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
			case "ContextSwComponentPrototypeRefs":
			{
				// The list is cleared before enumerating. If value is not an IEnumerable of the
				// element type, "as" yields null and GetEnumerator then throws, leaving the list
				// already emptied.
				ContextSwComponentPrototypeRefs.Clear();
				System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
				ISwComponentPrototypeObjectRef current;
				while (enumerator.MoveNext())
				{
					current = enumerator.Current;
					ContextSwComponentPrototypeRefs.Add(current);
				}
				return true;
			}
			case "TargetDataPrototypeGroupRef":
				// The target object is only edited through its getter, never swapped by name.
				throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'InnerDataPrototypeGroupInCompositionInstanceRef.TargetDataPrototypeGroupRef' is readonly.");
			case "VariationPoint":
				// Any value that is not an IVariationPoint becomes null and removes the variation
				// point.
				VariationPoint = (value as IVariationPoint);
				return true;
			default:
				return false;
			}
		}

		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Cascades first, so the object's own children are deleted before it is marked
				// deleted itself.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every deletable child: the context component prototype
			// references and the variation point. Any other object is rejected after it has
			// already been marked deleted.
			if (objectToBeDeleted == null || ContextSwComponentPrototypeRefs.Contains(objectToBeDeleted as ISwComponentPrototypeObjectRef))
			{
				ContextSwComponentPrototypeRefs.DeleteChild(objectToBeDeleted);
				// A matching reference ends the call here. A null argument falls through so the
				// variation point is cleared too.
				if (objectToBeDeleted != null) return;
			}
			// The comparison is by reference, so only this exact variation point object matches.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Each context reference gets its own wrapper element, in list order.
			if (ContextSwComponentPrototypeRefs.Count > 0)
			{
				System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> enumerator = ContextSwComponentPrototypeRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISwComponentPrototypeObjectRef current = enumerator.Current;
					xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			// The target always exists, so its content decides: it is written only when TargetPath
			// is non-empty. A fresh object writes no target element.
			if (TargetDataPrototypeGroupRef != null && !string.IsNullOrEmpty(TargetDataPrototypeGroupRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetDataPrototypeGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The loop reads any number of consecutive context references. Each one is appended to
			// the existing list, so reading into a non-empty object adds to it rather than
			// replacing it.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")
			{
				ContextSwComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-GROUP-REF")
			{
				// Reads into the existing target object, since that object cannot be replaced.
				TargetDataPrototypeGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint has already assigned the new object, so this assignment
				// stores the same instance again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
