using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class ClientIdMapping : AutosarObject, IClientIdMapping
	{
		/// <summary>
		/// Stays null until SystemSignalRef is first read; after that the getter always returns the
		/// same instance.
		/// </summary>
		private ISystemSignalObjectRef _systemSignalRef;

		public ClientIdMapping()
		{
		}

		public ClientIdMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

        /// <summary>
        /// Created on first access and never replaced, so callers edit the reference in place
        /// instead of assigning a new one.
        /// </summary>
        public ISystemSignalObjectRef SystemSignalRef {
           get
           {
              if(_systemSignalRef == null)
              {
                  _systemSignalRef = new SystemSignalObjectRef(this);
              }
              return _systemSignalRef;
           }
        }

		#region visitor
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted mapping is skipped entirely, so the visitor sees neither it nor its
			// reference.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// The null test cannot fail, because the getter always creates the reference; only the
			// depth limit stops the descent.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalRef != null)
			{ SystemSignalRef.AcceptVisitor(visitor, "SystemSignalRef"); }
			// Restores the depth so that sibling elements are visited at the same level as this
			// one.
			visitor.CurrentLevel--;
		}

		#endregion
	}
	partial class ClientIdMapping
	{
		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Get the type descriptor for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first use and cached for all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ClientIdMapping));
					_typeDescriptor.XsdName = "CLIENT-ID-MAPPING";
					_typeDescriptor.QualifiedName = "ClientIdMapping";
					_typeDescriptor.Description = "In case of a server on one ECU with multiple clients on other ECUs, the client server communication shall use different unique COM signals and signal groups for each client to allow the identification of the client associated with each system signal. The ClientId is mapped to the requestGroup and to the responseGroup. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					// This element type is marked as removed, matching the status written into its
					// description.
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientIdMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IClientIdMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this class instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObject

		/// <summary>
		/// Gets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">A boolean flag indicating that the requested property was found.</param>
		/// <returns>A nullable value containing the property value or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) { return value; }
			// Reading this property creates the reference object if it does not exist yet.
			if (propertyName == "SystemSignalRef") { found = true; return SystemSignalRef; }

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>A flag indicating whether the property was found and the value has been set accordingly.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			// The reference can only be changed through its own members, so setting it by name
			// throws instead of returning false.
			if (propertyName == "SystemSignalRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientIdMapping.SystemSignalRef' is readonly."); }

			return false;
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A reference with no target path is left out, so the empty reference the getter
			// creates writes nothing.
			if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
				SystemSignalRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Child elements are expected in schema order; an element that does not match here is
			// left for the caller.
			if (xmlReader.NodeType == XmlNodeType.Element  && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
			{
				SystemSignalRef.ReadFromXml(xmlReader);
				// Moves past the end of the reference element so that the next sibling check sees
				// the next element.
				xmlReader.Read();
			}
		}
		#endregion

	}
}
