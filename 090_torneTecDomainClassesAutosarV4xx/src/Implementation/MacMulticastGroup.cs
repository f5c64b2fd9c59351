using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Per EthernetCluster globally defined MacMulticastGroup. One sender can handle many receivers simultaneously if the receivers have all the same macMulticastAddress. The addresses need to be unique for the particular EthernetCluster.
   /// </summary>
   public class MacMulticastGroup : AutosarIdentifiableObject, IMacMulticastGroup
   {
      /// <summary>
      /// Null means unset. Null is stored without a format check and is not written to XML.
      /// </summary>
      private string _macMulticastAddress;

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Initializes a new instance of the MacMulticastGroup class for a standalone instance.
      /// </summary>
      public MacMulticastGroup() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the MacMulticastGroup class for the given parent.
      /// </summary>
      /// <param name="parent">The parent of the class MacMulticastGroup</param>
      public MacMulticastGroup(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Constructor for Multi/Element that takes AUTOSAR specific shortName as argument
      /// </summary>
      /// <param name="shortName">Assigns an AUTOSAR specific short name</param>
      public MacMulticastGroup(string shortName)
         : base(shortName)
      {
      }

      /// <summary>
      /// Gets or sets value for property MacMulticastAddress.
      /// </summary>
      public string MacMulticastAddress
      {
         get
         {
            return _macMulticastAddress;
         }

         set
         {
            // A bad format is only reported to the validator. The value is still stored, so
            // invalid input can be loaded and saved again unchanged.
            if (!DomainClassHelpers.CheckMacAddressStringFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(MacMulticastAddress), value, null));
            }

            _macMulticastAddress = value;
         }
      }

      /// <summary>
      /// Retrieves a named element from the collection.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject o;
            // Children are searched in a fixed order: Desc, AdminData, Introduction, then
            // Annotations. The first match wins, so with duplicate short names the earlier child
            // hides the later one.
            if (Desc != null)
            {
               o = Desc[shortName];
               if ((object)o != null)
               {
                  return o;
               }
            }

            if (AdminData != null)
            {
               o = AdminData[shortName];
               if ((object)o != null)
               {
                  return o;
               }
            }

            if (Introduction != null)
            {
               o = Introduction[shortName];
               if ((object)o != null)
               {
                  return o;
               }
            }

            // Annotations is read with no null check, unlike the optional children above.
            o = Annotations[shortName];
            if ((object)o != null)
            {
               return o;
            }

            // Null means no child with that short name exists. It is not an error.
            return null;
         }
      }

      /// <summary>
      /// This method implements the visitor design pattern. Each element calls the overload of Visit of the given visitor specific to its type.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">An optional role which the element represents for its parent object. (Note: Some object help on multiplicity by using containers. In this case in the role argument is passed the role of the container).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;

         // Empty collections are not visited, so a visitor never sees an empty ShortNameFragments
         // or Annotations container.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, nameof(ShortNameFragments));
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, nameof(LongName));
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, nameof(Desc));
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, nameof(AdminData));
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, nameof(Introduction));
         }

         // Children are visited in the order they are serialized. A visitor that collects output
         // relies on this order.
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, nameof(Annotations));
         }

         // Restores the level that was raised before the children were visited.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Returns the type descriptor for the type MacMulticastGroup.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor != null)
            {
               return _typeDescriptor;
            }

            _typeDescriptor = new TypeDescriptor(typeof(MacMulticastGroup))
            {
               XsdName = "MAC-MULTICAST-GROUP",
               QualifiedName = "MacMulticastGroup",
               Description = "Per EthernetCluster globally defined MacMulticastGroup. One sender can handle many receivers simultaneously if the receivers have all the same macMulticastAddress. The addresses need to be unique for the particular EthernetCluster.",
               BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
               LifeCycleStatus = "valid"
            };

            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacMulticastGroupHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            // Only MacMulticastAddress is added here. Inherited properties are reached through
            // BaseTypeDescriptor.
            _typeDescriptor.PropertyDescriptors.Add(IMacMulticastGroupHelper.TypeDescriptor.PropertyDescriptors["MacMulticastAddress"]);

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
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "MacMulticastAddress")
         {
            found = true;
            return MacMulticastAddress;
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

         if (propertyName == "MacMulticastAddress")
         {
            // A value that is not a string becomes null through "as", which clears the address
            // instead of throwing.
            MacMulticastAddress = value as string;
            return true;
         }

         return false;
      }

      /// <summary>
      /// Deletes a child from the elements contained in this collection.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first clears its own subtree (DeleteChild(null)) and is then marked deleted,
         // before it is detached from this object.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
         }
         else
         {
            // An object that is not a child has already been marked deleted above when this
            // exception is thrown.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes the contained elements of this object (including the metaclass name) as XML.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Tests the field, not the property, so an unset address writes no element at all.
         if (_macMulticastAddress != null)
         {
            xmlWriter.WriteStartElement("MAC-MULTICAST-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MacMulticastAddress);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the content elements of this object from the given xml reader.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAC-MULTICAST-ADDRESS")
         {
            // An empty element such as <MAC-MULTICAST-ADDRESS/> has no text node. The address is
            // left as it was, and the element is still consumed below.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Checks that a text node is there before reading it as a string, so a missing text
               // node is reported for this object.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAC-MULTICAST-ADDRESS");
               // Goes through the property setter, so an address read from the file is
               // format-checked the same way as one set in code.
               MacMulticastAddress = xmlReader.ReadContentAsString();
            }

            // Moves past the end tag, or past the empty element, so the next sibling can be read.
            xmlReader.Read();
         }
      }
   }
}
