/*
 * Models an instance reference that locates a data prototype inside a system through a chain of
 * context references: a root composition, component prototypes, a port, a root data prototype,
 * composite-element data prototypes and finally the target. Each single reference and each list is
 * created on first read, so the getters never return null and reading a property attaches an empty
 * reference owned by this object. Because of that, XML writing leaves out a single reference whose
 * TargetPath is empty and writes nothing for an empty list. Reading walks the child elements in
 * the same fixed order as writing, filling the created objects in place.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//----------------------------------------------------------------------------
	//	Implementation class for DataPrototypeInSystemInstanceRef
	//----------------------------------------------------------------------------

	public class DataPrototypeInSystemInstanceRef : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeInSystemInstanceRef, IAtpInstanceRef
	{
		#region Fields
		/// <summary>
		/// Backing fields stay null until the matching getter first runs; the rest of the class
		/// reads the getters, not these fields.
		/// </summary>
		private IRootSwCompositionPrototypeObjectRef _contextRootCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private IPortPrototypeObjectRef _contextPortRef;
		private IAutosarDataPrototypeObjectRef _rootDataPrototypeRef;
		private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
		private IDataPrototypeObjectRef _targetDataPrototypeRef;
		#endregion Fields

		public DataPrototypeInSystemInstanceRef()
		{
		}

		public DataPrototypeInSystemInstanceRef(IAutosarObjectBase parent) : base (parent)
		{
		}

		#region Properties
		/// <summary>
		/// No setter: the one reference object, created with this object as parent, is kept and
		/// changed in place, for example by ReadFromXml.
		/// </summary>
		public IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
		{
			get
			{
				if (_contextRootCompositionRef == null)
				{
					_contextRootCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
				}
				return _contextRootCompositionRef;
			}
		}

		/// <summary>
		/// The list is created empty with this object as parent and never replaced;
		/// SetPropertyValue refills it in place.
		/// </summary>
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			get
			{
				if (_contextComponentRefs == null)
				{
					_contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
				}
				return _contextComponentRefs;
			}
		}

		public IPortPrototypeObjectRef ContextPortRef
		{
			get
			{
				if (_contextPortRef == null)
				{
					_contextPortRef = new PortPrototypeObjectRef(this);
				}
				return _contextPortRef;
			}
		}

		public IAutosarDataPrototypeObjectRef RootDataPrototypeRef
		{
			get
			{
				if (_rootDataPrototypeRef == null)
				{
					_rootDataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
				}
				return _rootDataPrototypeRef;
			}
		}

		public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
		{
			get
			{
				if (_contextDataPrototypeRefs == null)
				{
					_contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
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
					_targetDataPrototypeRef = new DataPrototypeObjectRef(this);
				}
				return _targetDataPrototypeRef;
			}
		}
		#endregion Properties

		#region Visitor methods
		/// <summary>
		/// Reading the single-reference properties here creates them if missing, so their null
		/// checks always pass and all four are visited, even when empty, whenever the level allows.
		/// The two lists are visited only when they hold items.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Has it been marked as deleted?
			if (base.IsDeleted)
			{
				return;
			}

			visitor.Visit<DataPrototypeInSystemInstanceRef>(this, role);
			// Raised for the children and lowered again at the end, so nodes visited after this
			// one see the starting depth. For example, entering at CurrentLevel 2 with MaxLevel 2
			// makes it 3, and no child is visited.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootCompositionRef != null)
			{
				ContextRootCompositionRef.AcceptVisitor(visitor, "ContextRootCompositionRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0)
			{
				ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextPortRef != null)
			{
				ContextPortRef.AcceptVisitor(visitor, "ContextPortRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && RootDataPrototypeRef != null)
			{
				RootDataPrototypeRef.AcceptVisitor(visitor, "RootDataPrototypeRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0)
			{
				ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetDataPrototypeRef != null)
			{
				TargetDataPrototypeRef.AcceptVisitor(visitor, "TargetDataPrototypeRef");
			}
			visitor.CurrentLevel--;
		}
		#endregion Visitor methods

		#region General properties and methods
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached; it lists three realized interfaces and takes the
		/// six property descriptors by name from the interface helper, in XML order.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DataPrototypeInSystemInstanceRef));
					_typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "DataPrototypeInSystemInstanceRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootCompositionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DataPrototypeInSystemInstanceRef.TypeDescriptor;
		}

		/// <summary>
		/// Base-class properties are tried first. Reading any of the six names here also creates
		/// that reference or list if it did not exist yet. An unknown name returns null with found
		/// set to false.
		/// </summary>
		public override Object GetPropertyValue(string propertyName, ref bool found)
		{
			#region Walk through base classes
			object retValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retValue;
			}
			#endregion Walk through base classes

			if (propertyName == "ContextRootCompositionRef")
			{
				found = true;
				return ContextRootCompositionRef;
			}

			if (propertyName == "ContextComponentRefs")
			{
				found = true;
				return ContextComponentRefs;
			}

			if (propertyName == "ContextPortRef")
			{
				found = true;
				return ContextPortRef;
			}

			if (propertyName == "RootDataPrototypeRef")
			{
				found = true;
				return RootDataPrototypeRef;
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


			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			#region Walk through base classes
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			#endregion Walk through base classes

			// The four single references have no setter and are rejected with an exception rather
			// than a false result, so callers can tell them apart from an unknown name.
			if (propertyName == "ContextRootCompositionRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInSystemInstanceRef.ContextRootCompositionRef' is readonly.");
			}

			// The list object is kept: it is cleared, then refilled item by item from the value,
			// which must be enumerable as ISwComponentPrototypeObjectRef.
			if (propertyName == "ContextComponentRefs")
			{
				ContextComponentRefs.Clear();
				System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> listEnum = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
				while (listEnum.MoveNext())
				{
					ISwComponentPrototypeObjectRef item = listEnum.Current;
					ContextComponentRefs.Add(item);
				}
				return true;
			}

			if (propertyName == "ContextPortRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInSystemInstanceRef.ContextPortRef' is readonly.");
			}

			if (propertyName == "RootDataPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInSystemInstanceRef.RootDataPrototypeRef' is readonly.");
			}

			// Same clear-and-refill rule as ContextComponentRefs, for the composite-element
			// references.
			if (propertyName == "ContextDataPrototypeRefs")
			{
				ContextDataPrototypeRefs.Clear();
				System.Collections.Generic.IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> listEnum = (value as System.Collections.Generic.IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
				while (listEnum.MoveNext())
				{
					IApplicationCompositeElementDataPrototypeObjectRef item = listEnum.Current;
					ContextDataPrototypeRefs.Add(item);
				}
				return true;
			}

			if (propertyName == "TargetDataPrototypeRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInSystemInstanceRef.TargetDataPrototypeRef' is readonly.");
			}


			// Only names unknown both here and to the base class give false.
			return false;
		}
		#endregion General properties and methods

		#region IXmlFormat implementation
		// NOTE: The following methods are specially for XML formatting of the 
		// containment relations. Other methods previously located here are
		// provided by the base class.

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its own elements
			base.WriteElementsAsXml(xmlWriter);

			// The getter never yields null, so the TargetPath test is what keeps an unset
			// reference out of the output; a reference whose TargetPath is null or empty writes no
			// element at all.
			if (ContextRootCompositionRef != null && !string.IsNullOrEmpty(ContextRootCompositionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-ROOT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				ContextRootCompositionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Each list item becomes its own repeated element with the singular tag name, in list
			// order; items are written without any TargetPath test.
			if (ContextComponentRefs.Count > 0)
			{
				System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> listEnum = ContextComponentRefs.GetEnumerator();
				while (listEnum.MoveNext())
				{
					ISwComponentPrototypeObjectRef item = listEnum.Current;
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			if (ContextPortRef != null && !string.IsNullOrEmpty(ContextPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				ContextPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (RootDataPrototypeRef != null && !string.IsNullOrEmpty(RootDataPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				RootDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (ContextDataPrototypeRefs.Count > 0)
			{
				System.Collections.Generic.IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> listEnum = ContextDataPrototypeRefs.GetEnumerator();
				while (listEnum.MoveNext())
				{
					IApplicationCompositeElementDataPrototypeObjectRef item = listEnum.Current;
					xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}

			if (TargetDataPrototypeRef != null && !string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetDataPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Elements are expected in the writing order. Each single reference is matched at most
		/// once and each list element repeatedly, and a step is skipped when the current node does
		/// not fit it. For CONTEXT-COMPONENT-REF, CONTEXT-COMPONENT-REF, TARGET-DATA-PROTOTYPE-REF,
		/// the root check fails and the first loop adds two items. The port, root and list checks
		/// then fail, and the target is read.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements
			base.ReadElementsFromXml(xmlReader);

			// Fills the created reference in place rather than assigning a new one, since the
			// property has no setter.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-COMPOSITION-REF")
			{
				((IXmlFormat)ContextRootCompositionRef).ReadFromXml(xmlReader);
				// Moves the reader one node on so the next check sees what follows this element.
				xmlReader.Read();
			}

			// Adds one new list item for each consecutive CONTEXT-COMPONENT-REF and stops at the
			// first other node.
			while (true)
			{
				if (!(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF"))
				{
					break;
				}

				{
					((IXmlFormat)ContextComponentRefs.AddNew()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
			{
				((IXmlFormat)ContextPortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-REF")
			{
				((IXmlFormat)RootDataPrototypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Same loop for CONTEXT-DATA-PROTOTYPE-REF items.
			while (true)
			{
				if (!(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
				{
					break;
				}

				{
					((IXmlFormat)ContextDataPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
			{
				((IXmlFormat)TargetDataPrototypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
