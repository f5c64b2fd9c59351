using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// References a per cluster globally defined MAC-Multicast-Group.
   /// </summary>
   public class MacMulticastConfiguration : AutosarObject, IMacMulticastConfiguration
   {
      /// <summary>
      /// Created lazily by the MacMulticastGroupRef getter and never assigned from outside, because
      /// SetPropertyValue rejects that property.
      /// </summary>
      private IMacMulticastGroupObjectRef _macMulticastGroupRef;

      /// <summary>
      /// Cached on first read of TypeDescriptor and shared by all instances. The cache is filled
      /// without a lock, so two threads reading it first at the same time can each build a
      /// descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the MacMulticastConfiguration class for a standalone instance.
      /// </summary>
      public MacMulticastConfiguration() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the MacMulticastConfiguration class for the given parent.
      /// </summary>
      /// <param name="parent">The parent of the class MacMulticastConfiguration</param>
      public MacMulticastConfiguration(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets value for property MacMulticastGroupRef. If the value is null during gets, then it is initialized with a new instance of type <see cref="MacMulticastGroupObjectRef"/> (Multiplicity = ONE).
      /// </summary>
      public IMacMulticastGroupObjectRef MacMulticastGroupRef
      {
         get
         {
            // Multiplicity is ONE, so the getter never returns null. The null checks on
            // MacMulticastGroupRef further down are therefore always true, and every read creates
            // the reference if it does not exist yet.
            if (_macMulticastGroupRef == null)
            {
               _macMulticastGroupRef = new MacMulticastGroupObjectRef(this);
            }
            return _macMulticastGroupRef;
         }
      }

      /// <summary>
      /// This method implements the visitor design pattern. Each element calls the overload of Visit of the given visitor specific to its type.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">An optional role which the element represents for its parent object. (Note: Some object help on multiplicity by using containers. In this case in the role argument is passed the role of the container).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and their subtree are skipped entirely, so the visitor's level counter
         // is left untouched.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Depth is raised before the children are visited. With MaxLevel 0 only this object is
         // visited, because the child test sees level 1.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && MacMulticastGroupRef != null)
         {
            ((IAutosarObjectBase)MacMulticastGroupRef).AcceptVisitor(visitor, nameof(MacMulticastGroupRef));
         }

         // Must mirror the increment above, so that sibling elements visited by the parent see the
         // same level.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Returns the type descriptor for the type MacMulticastConfiguration.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor != null)
            {
               return _typeDescriptor;
            }

            // The base descriptor is read here, so AutosarObject's descriptor is built before this
            // one.
            _typeDescriptor = new TypeDescriptor(typeof(MacMulticastConfiguration))
            {
               XsdName = "MAC-MULTICAST-CONFIGURATION",
               QualifiedName = "MacMulticastConfiguration",
               Description = "References a per cluster globally defined MAC-Multicast-Group.",
               BaseTypeDescriptor = AutosarObject.TypeDescriptor,
               LifeCycleStatus = "valid"
            };

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacMulticastConfigurationHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // The property descriptor is shared with the interface helper, not copied, so both
            // report the same metadata.
            _typeDescriptor.PropertyDescriptors.Add(IMacMulticastConfigurationHelper.TypeDescriptor.PropertyDescriptors["MacMulticastGroupRef"]);

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for this autosar object instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value for a property. It could be for example a primitive value, a reference, or a collection.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">If the property was found, then this out parameter has the value true, otherwise false.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are resolved first, so a base property with the same name would shadow
         // the one handled below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "MacMulticastGroupRef")
         {
            found = true;
            return MacMulticastGroupRef;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Returns true if the property could be set, otherwise false.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value to be set for the property.</param>
      /// <returns>If the property could be found, then true is returned, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "MacMulticastGroupRef")
         {
            // The reference object itself is fixed. Callers change its target through
            // MacMulticastGroupRef instead of replacing it.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'MacMulticastConfiguration.MacMulticastGroupRef' is readonly.");
         }

         // Returning false for unknown names lets a subclass or a caller try its own handling.
         return false;
      }

      /// <summary>
      /// Writes the contained elements of this object (including the metaclass name) as XML.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference with a null or empty TargetPath is omitted from the output. Because the
         // getter always creates the reference, this path check is what keeps an unused reference
         // out of the file.
         if ((MacMulticastGroupRef != null) && (!string.IsNullOrEmpty(((IAutosarObjectRef)MacMulticastGroupRef).TargetPath)))
         {
            xmlWriter.WriteStartElement("MAC-MULTICAST-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)MacMulticastGroupRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the content elements of this object from the given xml reader.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Only consumes the element when the reader already sits on it. Any other element is left
         // for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-MULTICAST-GROUP-REF")
         {
            ((IXmlFormat)MacMulticastGroupRef).ReadFromXml(xmlReader);
            // Steps past the reference element after it has read its own content.
            xmlReader.Read();
         }
      }
   }
}
