/*
 * Models an instance reference that pairs a provided port reference with a client-server operation
 * reference, and exposes that pair to the visitor, metadata and XML layers of the object model.
 * Both child references are created lazily on first access with this object as parent, so their
 * getters never return null, and every consumer (visitor, GetPropertyValue, XML read and write)
 * goes through those getters. A static type descriptor, built on first request and shared by all
 * instances, records the XSD element name, base type, realized interfaces and the two property
 * descriptors. XML writing and reading handle the two reference elements in a fixed order: context
 * port first, then target operation.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class POperationInAtomicSwcInstanceRef : AutosarObject, IPOperationInAtomicSwcInstanceRef
	{
		#region --- private fields ---

		// reference fields
		private IAbstractProvidedPortPrototypeObjectRef _contextPPortRef;
		private IClientServerOperationObjectRef _targetProvidedOperationRef;

		// type descriptor
		private static ITypeDescriptor _typeDescriptor;

		#endregion
		#region --- construction ---

		public POperationInAtomicSwcInstanceRef()
		{
		}

		public POperationInAtomicSwcInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region --- property IAtpInstanceRef ---

		public IAbstractProvidedPortPrototypeObjectRef ContextPPortRef
		{
			get
			{
				// The reference is created on first read with this object as parent, so callers
				// always get an object. Its TargetPath may still be empty until it is set or read
				// from XML.
				if (_contextPPortRef == null) _contextPPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
				return _contextPPortRef;
			}
		}

		#endregion
		#region --- property IOperationInAtomicSwcInstanceRef ---

		public IClientServerOperationObjectRef TargetProvidedOperationRef
		{
			get
			{
				// This uses the same lazy creation as ContextPPortRef, with this instance
				// reference as the parent.
				if (_targetProvidedOperationRef == null) _targetProvidedOperationRef = new ClientServerOperationObjectRef(this);
				return _targetProvidedOperationRef;
			}
		}

		#endregion
		#region --- override IAutosarObject ---

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, and so are their child references.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			// The level is raised before the children are visited and lowered afterwards, so
			// MaxLevel limits the traversal depth. For example, with CurrentLevel 0 on entry and
			// MaxLevel 0, the level becomes 1, which is greater than 0, so neither child is
			// visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This null check cannot fail because the getter creates the reference. As a side
				// effect, visiting creates both child references if they were not yet accessed.
				if (ContextPPortRef != null) ContextPPortRef.AcceptVisitor(visitor, "ContextPPortRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TargetProvidedOperationRef != null) TargetProvidedOperationRef.AcceptVisitor(visitor, "TargetProvidedOperationRef");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region --- override IAutosarObjectBase ---

		// Get the type descriptor of the object
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first request and then shared by every instance
				// through the static field.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(POperationInAtomicSwcInstanceRef));
					// Qualified Name
					_typeDescriptor.XsdName = "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "POperationInAtomicSwcInstanceRef";

					// Base Type
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					// Life Cycle Status
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptor initialization
					_typeDescriptor.PropertyDescriptors.Add(IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPPortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetProvidedOperationRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return POperationInAtomicSwcInstanceRef.TypeDescriptor;
		}

		#endregion
		#region --- override ISupportsMetaData ---

		/// <summary>
		/// Gets the value of the property 
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be retrived.</param>
		/// <param name="found">Indicates whether the property was found.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties are looked up first. Only names the base does not recognize
			// fall through to the two reference properties.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;

			if (propertyName == "ContextPPortRef")
			{
				found = true;
				return ContextPPortRef;
			}
			if (propertyName == "TargetProvidedOperationRef")
			{
				found = true;
				return TargetProvidedOperationRef;
			}

            // A name unknown to both the base and this class leaves found false and returns null.
            found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be set.</param>
		/// <param name="value">The value the property should be set to.</param>
		/// <returns>False if the property is unknown true otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool result = base.SetPropertyValue(propertyName, value);
			// The base class gets the first chance. If it handles the name, true is returned
			// without checking the reference names.
			if (result == true) return true;

			if (propertyName == "ContextPPortRef")
			{
				// Both references are exposed only through getters. Callers change them by
				// modifying the returned reference object, so assigning by name throws instead of
				// returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'POperationInAtomicSwcInstanceRef.ContextPPortRef' is readonly.");
			}
			if (propertyName == "TargetProvidedOperationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'POperationInAtomicSwcInstanceRef.TargetProvidedOperationRef' is readonly.");
			}

			return false;
		}

		#endregion
		#region --- override IXmlFormat ---

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Write the role Context-p-port-ref
			if (this.ContextPPortRef != null && !string.IsNullOrEmpty(this.ContextPPortRef.TargetPath))
			{
				// The element is written only when the reference has a non-empty TargetPath. An
				// unset reference is therefore omitted rather than written as an empty element.
				xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ContextPPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write the role Target-provided-operation-ref
			if (this.TargetProvidedOperationRef != null && !string.IsNullOrEmpty(this.TargetProvidedOperationRef.TargetPath))
			{
				// The same non-empty TargetPath rule applies here. Writing this element after the
				// context element matches the order the reader checks for.
				xmlWriter.WriteStartElement("TARGET-PROVIDED-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TargetProvidedOperationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// After the base reads its part, each role is matched against the current node in the
			// order it is written. After a role is read, Read() advances the reader once more
			// before the next check.
			base.ReadElementsFromXml(xmlReader);
			// Read the role element Context-p-port-ref
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-P-PORT-REF")
			{
				this.ContextPPortRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read the role element Target-provided-operation-ref
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-PROVIDED-OPERATION-REF")
			{
				this.TargetProvidedOperationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}

		#endregion
	}
}
