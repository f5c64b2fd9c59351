using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic; 
using System.Xml; 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element describes an instance reference to a client server operation.
	/// Tags: atp.Status=draft
	/// </summary>
	[CLSCompliant(false)]
	public class OperationInSystemInstanceRef
	: AutosarObject
	, IComparable
	, IXmlFormat
	, IOperationInSystemInstanceRef
	{

		/// <summary>
		/// These references are created on first access, so the getters below never return null;
		/// ContextComponentRefs keeps the path order starting from the root.
		/// </summary>
		private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private IPortPrototypeObjectRef _contextPortRef;
		private IClientServerOperationObjectRef _targetOperationRef;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Compares this instance from another object. The comparison is done by comparing the XPath representations of the involved instance references.
		/// </summary>
		/// <param name="obj">The object to compare this instance with.</param>
		/// <returns>Less than zero if this instance precedes <c>obj</c> in the sort order, zero if this instance occurs in the same position in the sort order as <c>obj</c>, or greater than zero if this instance follows <c>obj</c> in the sort order.</returns>
		/// <exception cref="ArgumentException">Parameter <c>obj</c> is not the same type as this instance.</exception>
		public override int CompareTo(object obj)
		{
			OperationInSystemInstanceRef other = obj as OperationInSystemInstanceRef;
			if (other == null)
			{
				if (obj == null) // default is to 'obj is null -> return 1'
                {
					return 1;
				}
				else // obj is of type different from current class
				{
					return base.CompareTo(obj); // this results in an exception (as expected)
				}
			}

			// The fields are compared in XML order: composition, then components, then port, then
			// operation. The first difference decides.
			int result = ContextCompositionRef.CompareTo(other.ContextCompositionRef);

			if (result != 0)
			{ // results have to be distinctive
				return result;
			}

			// Only the shared prefix is compared; paths of different length that match on that
			// prefix fall through to the later fields and then to the base comparison.
			for (int i = 0; (i < ContextComponentRefs.Count && i < other.ContextComponentRefs.Count); ++i)
			{
				ISwComponentPrototypeObjectRef meToCompare = ContextComponentRefs[i];
				ISwComponentPrototypeObjectRef otherToCompare = other.ContextComponentRefs[i];

				result = meToCompare.CompareTo(otherToCompare);

				if (result != 0)
				{ // results have to be distinctive
					return result;
				}
			}

			result = ContextPortRef.CompareTo(other.ContextPortRef);

			if (result != 0)
			{ // results have to be distinctive
				return result;
			}

			result = TargetOperationRef.CompareTo(other.TargetOperationRef);

			if (result != 0)
			{ // results have to be distinctive
				return result;
			}

			// compare uuid etc...
			return base.CompareTo(obj);
		}

		/// <summary>
		/// This is the empty standard constructor. This element describes an instance reference to a client server operation.
		/// </summary>
		public OperationInSystemInstanceRef()
			: base()
		{
		}

		/// <summary>
		/// This constructor is used to create a OperationInSystemInstanceRef and to set the parent object to the newly created instance. The new object will be added in the child collection automatically by the parent at exactly this point in the data instance.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public OperationInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Provides read-only access to the referenced object of type <c>RootSwCompositionPrototype</c>.
		/// 
		/// Matching part of XPath expression: <c>shortName[@name=<em>&lt;referred-composition&gt;</em> and name(parent::node()/parent::node()/parent::node())=<em>&lt;model-partition-name&gt;</em>]</c>
		/// The reference to the root composition, defined in a model-partition.
		/// </summary>
		public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
		{
			get
			{
				if (_contextCompositionRef == null)
				{
					_contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
				}

				return _contextCompositionRef;
			}
		}

		/// <summary>
		/// Provides read-only access to the referenced objects of type <c>SwComponentPrototype</c>.
		/// 
		/// Each matching part of the XPath expression contains e.g. the predicate element <c>shortName[@name=<em>&lt;referred-sw-component&gt;</em>]</c>.
		/// The relative path to this (potential) graph of composition instances (ordered starting with the root).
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

		/// <summary>
		/// Provides read-only access to the referenced object of type <c>PortPrototype</c>.
		/// 
		/// Matching part of XPath expression: <c>shortName[@name=<em>&lt;referred-port&gt;</em>]</c>
		/// The context port in an assembly connector that is connected to a delegation connector.
		/// </summary>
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

		/// <summary>
		/// Provides read-only access to the referenced object of type <c>ClientServerOperation</c>.
		/// This is the referenced operation in the last component of the context component (the innermost part of the nesting).
		/// Tags: atp.Status=draft
		/// </summary>
		public IClientServerOperationObjectRef TargetOperationRef
		{
			get
			{
				if (_targetOperationRef == null)
				{
					_targetOperationRef = new ClientServerOperationObjectRef(this);
				}

				return _targetOperationRef;
			}
		}

		/// <summary>Calls the <c>Visit</c> methode of a visitor object.</summary>
		/// <param name="visitor">The visitor calling the methode.</param>
		/// <param name="role">Can be used for additional information on the relationship between the visited element and its parent (e.g. the name of the containing reference). May be <c>undeclared</c>.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				// do nothing
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The references are never null, because the getters create them, so this check
				// always passes; empty references are still visited.
				if (ContextCompositionRef != null) // nested (kind of ref structure) mixed with connected child element
				{
					((IAutosarObjectBase)ContextCompositionRef).AcceptVisitor(visitor, "ContextCompositionRef");
				}
			}

			// The limit is checked again before each child, but the level is raised only once, so
			// all four children are visited at the same depth.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ContextComponentRefs.Count > 0) // nested (kind of ref structure) mixed with connected child element
				{
					((IAutosarObjectBase)ContextComponentRefs).AcceptVisitor(visitor, "ContextComponentRefs");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ContextPortRef != null) // nested (kind of ref structure) mixed with connected child element
				{
					((IAutosarObjectBase)ContextPortRef).AcceptVisitor(visitor, "ContextPortRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TargetOperationRef != null) // nested (kind of ref structure) mixed with connected child element
				{
					((IAutosarObjectBase)TargetOperationRef).AcceptVisitor(visitor, "TargetOperationRef");
				}
			}

			visitor.CurrentLevel--;
		}

		/// <summary>The static type descriptor for this class.</summary>
		[CLSCompliant(false)]
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)

				{
					_typeDescriptor = new TypeDescriptor(typeof(OperationInSystemInstanceRef))

					{

						XsdName = "OPERATION-IN-SYSTEM-INSTANCE-REF"

						, QualifiedName = "OperationInSystemInstanceRef"

						, BaseTypeDescriptor = AutosarObject.TypeDescriptor

						, LifeCycleStatus = "valid"

					};

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetOperationRef"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>Gets the type descriptor for this object.</summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value for the requested property.</summary>
		/// <param name="propertyName">The name of the requested property.</param>
		/// <param name="found"><c>false</c> if no property with the given name exists. <c>true</c> if a value for the property could be found.</param>
		/// <returns>The value for the property of the not determinable type <c>undeclared</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object foundObject = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return foundObject;
			}

			if (propertyName == "ContextCompositionRef")
			{
				found = true;
				return ContextCompositionRef;
			}
			else if (propertyName == "ContextComponentRefs")
			{
				found = true;
				return ContextComponentRefs;
			}
			else if (propertyName == "ContextPortRef")
			{
				found = true;
				return ContextPortRef;
			}
			else if (propertyName == "TargetOperationRef")
			{
				found = true;
				return TargetOperationRef;
			}

			found = false;
			return null;
		}

		/// <summary>Sets the value for the requested property.</summary>
		/// <param name="propertyName">The name of the requested property.</param>
		/// <param name="value">The value of the property of the not determinable type <c>undeclared</c>.</param>
		/// <returns><c>false</c> if an unknown property name has been supplied, <c>true</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ContextCompositionRef")
			{
				// Single references can only be changed through the reference object itself;
				// setting them by name is refused with an exception, not with false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationInSystemInstanceRef.ContextCompositionRef' is readonly.");
			}
			else if (propertyName == "ContextComponentRefs")
			{
				// The path is cleared first, so a value that is not a sequence of component
				// references throws only after the old path is gone.
				ContextComponentRefs.Clear();
				IEnumerator<ISwComponentPrototypeObjectRef> iter01 = (value as IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
				while (iter01.MoveNext())
				{
					ISwComponentPrototypeObjectRef item = iter01.Current;
					ContextComponentRefs.Add(item);
				}
				return true;
			}
			else if (propertyName == "ContextPortRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationInSystemInstanceRef.ContextPortRef' is readonly.");
			}
			else if (propertyName == "TargetOperationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'OperationInSystemInstanceRef.TargetOperationRef' is readonly.");
			}

			return false;
		}

		/// <summary>Exports the XML elements of this objects and all of its child objects.</summary>
		/// <param name="xmlWriter">The XML writer to save the AUTOSAR file with.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Export child elements of auto generated collections.
			if (ContextCompositionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextCompositionRef).TargetPath) /*Do not export empty references*/)
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ContextCompositionRef).WriteAsXml(xmlWriter); // nested reference element
				xmlWriter.WriteEndElement();
			}
			if (ContextComponentRefs.Count > 0)
			{
				IEnumerator<ISwComponentPrototypeObjectRef> iter = ContextComponentRefs.GetEnumerator();
				while (iter.MoveNext())
				{
					ISwComponentPrototypeObjectRef item = iter.Current;
					xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter); // nested reference element
					xmlWriter.WriteEndElement();
				}
			}
			if (ContextPortRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextPortRef).TargetPath) /*Do not export empty references*/)
			{
				xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ContextPortRef).WriteAsXml(xmlWriter); // nested reference element
				xmlWriter.WriteEndElement();
			}
			if (TargetOperationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TargetOperationRef).TargetPath) /*Do not export empty references*/)
			{
				xmlWriter.WriteStartElement("TARGET-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TargetOperationRef).WriteAsXml(xmlWriter); // nested reference element
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>Imports the XML elements of the current XML element and all of its child elements.</summary>
		/// <param name="xmlReader">The XML reader loading an AUTOSAR file structure.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Read child elements of auto generated collections.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
			{
				((IXmlFormat)ContextCompositionRef).ReadFromXml(xmlReader); // nested reference element
				xmlReader.Read();
			}
			// Each component reference is appended in file order, which rebuilds the path from the
			// root outward.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				((IXmlFormat)ContextComponentRefs.AddNew()).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
			{
				((IXmlFormat)ContextPortRef).ReadFromXml(xmlReader); // nested reference element
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-OPERATION-REF")
			{
				((IXmlFormat)TargetOperationRef).ReadFromXml(xmlReader); // nested reference element
				xmlReader.Read();
			}
		}
	}
}
