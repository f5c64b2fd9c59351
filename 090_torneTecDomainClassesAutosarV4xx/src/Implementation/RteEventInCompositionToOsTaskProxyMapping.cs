using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class is used to map an RteEvent to an OsTaskProxy in the context of a
   /// SwComposition. Several RteEventInCompositionToOsTaskProxyMappings can be used to
   /// define a pairing constraint that describes which RteEvents shall be mapped
   /// together into an OsTask. Optionally the relative position of the RteEvents in the
   /// OsTask can be defined in the mapping.
   /// </summary>
   public class RteEventInCompositionToOsTaskProxyMapping : AutosarIdentifiableObject, IRteEventInCompositionToOsTaskProxyMapping
   {
      #region Attribute fields

      /// <summary>
      /// Fields for value of attribute Offset.
      /// </summary>
      private String _offset = null;

      /// <summary>
      /// Fields for value of attribute OsTaskProxyRef.
      /// </summary>
      private IOsTaskProxyObjectRef _osTaskProxyRef = null;

      /// <summary>
      /// Fields for value of attribute RteEventIref.
      /// </summary>
      private IRteEventInCompositionInstanceRef _rteEventIref = null;
      #endregion 

      #region Construction and destruction

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInCompositionToOsTaskProxyMapping"/>.
      /// </summary>
      public RteEventInCompositionToOsTaskProxyMapping()
      {
      }

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInCompositionToOsTaskProxyMapping"/> using the specified parent.
      /// </summary>
      /// <param name="parent">The parent of this instance.</param>
      public RteEventInCompositionToOsTaskProxyMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInCompositionToOsTaskProxyMapping"/> using the specified short name.
      /// </summary>
      /// <param name="shortName">The short name of this instance.</param>
      public RteEventInCompositionToOsTaskProxyMapping(string shortName)
         : base(shortName)
      {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Ordering offset of the RteEvent within the OsTask, kept as text as read from XML. Null
      /// means no OFFSET element is written.
      /// </summary>
      public string Offset
      {
         get
         {
            return _offset;
         }

         set
         {
            // A value that fails the positive-integer facet check is reported to the validator but
            // is still stored, so invalid input can be round-tripped and corrected later.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Offset", value, null));
            }

            _offset = value;
         }
      }

      /// <summary>
      /// Created on first read, so this getter never returns null and reading it gives the object a
      /// reference child. Serialization skips it while its TargetPath is empty.
      /// </summary>
      public IOsTaskProxyObjectRef OsTaskProxyRef
      {
         get
         {
            if (_osTaskProxyRef == null)
            {
               _osTaskProxyRef = new OsTaskProxyObjectRef(this);
            }
            return _osTaskProxyRef;
         }
      }

      /// <summary>
      /// Unlike the object reference, this instance reference is created only on demand and stays
      /// null until set or read from XML.
      /// </summary>
      public IRteEventInCompositionInstanceRef RteEventIref
      {
         get
         {
            return _rteEventIref;
         }
         set
         {
            _rteEventIref = value;
            // Null clears the reference without touching any parent link, while a new value is
            // re-parented to this mapping.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      #endregion 

      #region Public methods

      /// <summary>
      /// Looks up referrable children by short name in a fixed order, Desc, AdminData, Introduction
      /// and then Annotations, and the first match wins. Returns null when none holds the name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject child;

            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
               {
                  return child;
               }
            }

            // Annotations is dereferenced without a null check, unlike the optional members above.
            child = Annotations[shortName];
            if (child != null)
            {
               return child;
            }

            return null;
         }
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Replaces any existing RteEventIref with a fresh one from the factory and sets this mapping
      /// as its parent.
      /// </summary>
      public IRteEventInCompositionInstanceRef CreateRteEventIref()
      {
         RteEventIref = V4xxMain.Factory.CreateRteEventInCompositionInstanceRef();
         return RteEventIref;
      }

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor to accept.</param>
      /// <param name="role">Name of the composition property that contains this element or null.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and their subtrees are hidden from visitors.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit<RteEventInCompositionToOsTaskProxyMapping>(this, role);

         // The level goes up before the children are visited and back down afterwards, so MaxLevel
         // limits depth. With MaxLevel 0 only this node is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Reading OsTaskProxyRef creates it, so this check is always true and the reference is
         // always visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel && OsTaskProxyRef != null)
         {
            OsTaskProxyRef.AcceptVisitor(visitor, "OsTaskProxyRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && RteEventIref != null)
         {
            RteEventIref.AcceptVisitor(visitor, "RteEventIref");
         }
         visitor.CurrentLevel--;
      }
      #endregion 

      #region TypeDescriptor

      /// <summary>
      /// The static type descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Gets the static type descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily without locking, so concurrent first calls may each build a descriptor
            // and the last one is kept.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(RteEventInCompositionToOsTaskProxyMapping));
                  _typeDescriptor.XsdName = "RTE-EVENT-IN-COMPOSITION-TO-OS-TASK-PROXY-MAPPING";
                  _typeDescriptor.QualifiedName = "RteEventInCompositionToOsTaskProxyMapping";
                  _typeDescriptor.Description = "This meta-class is used to map an RteEvent to an OsTaskProxy in the context of a SwComposition. Several RteEventInCompositionToOsTaskProxyMappings can be used to define a pairing constraint that describes which RteEvents shall be mapped together into an OsTask. Optionally the relative position of the RteEvents in the OsTask can be defined in the mapping.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";

                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInCompositionToOsTaskProxyMappingHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["OsTaskProxyRef"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInCompositionToOsTaskProxyMappingHelper.TypeDescriptor.PropertyDescriptors["RteEventIref"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this instance.
      /// </summary>
      /// <returns>Reference to type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Property setter and getter

      /// <summary>
      /// Gets the value of a property by a given property name.
      /// </summary>
      /// <param name="propertyName">Name of property to get value of.</param>
      /// <param name="found">Indicates whether property was found.</param>
      /// <returns>Value of found property or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties are resolved first, so a name shared with the base resolves to
         // the base value.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "Offset")
         {
            found = true;
            return Offset;
         }
         if (propertyName == "OsTaskProxyRef")
         {
            found = true;
            return OsTaskProxyRef;
         }
         if (propertyName == "RteEventIref")
         {
            found = true;
            return RteEventIref;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a specific property.
      /// </summary>
      /// <param name="propertyName">Name of property to set value of.</param>
      /// <param name="value">Value to set.</param>
      /// <returns>True if property was found and value set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {            
         // OsTaskProxyRef cannot be replaced, only its target edited. Offset and RteEventIref
         // accept a value of the wrong type as null through the "as" cast.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "Offset")
         {
            Offset = value as string;
            return true;
         }
         else if (propertyName == "OsTaskProxyRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInCompositionToOsTaskProxyMapping.OsTaskProxyRef' is readonly.");
         }
         else if (propertyName == "RteEventIref")
         {
            RteEventIref = value as IRteEventInCompositionInstanceRef;
            return true;
         }
         else
         {
            return false;
         }
      }
      #endregion 

      #region Public methods

      /// <summary>
      /// Deletes direct children.
      /// </summary>
      /// <param name="objectToBeDeleted">Object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted != null)
         {
            // Children of the deleted object are removed first, then it is flagged so visitors
            // skip it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;            
         }

         // The order of these checks matters because only the first matching child slot is
         // cleared. OsTaskProxyRef is not listed and falls through to the exception.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || RteEventIref == objectToBeDeleted)
         {
            RteEventIref = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion 

      #region Serialization

      /// <summary>
      /// Writes the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter">XML writer object.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // Tests the field rather than the getter, and an empty string still produces an empty
         // OFFSET element.
         if (_offset != null)
         {
            xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Offset);
            xmlWriter.WriteEndElement();
         }

         // An unset proxy reference is left out, so a default mapping writes no OS-TASK-PROXY-REF.
         if (OsTaskProxyRef != null && !string.IsNullOrEmpty(OsTaskProxyRef.TargetPath))
         {
            xmlWriter.WriteStartElement("OS-TASK-PROXY-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)OsTaskProxyRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (RteEventIref != null)
         {
            xmlWriter.WriteStartElement("RTE-EVENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)RteEventIref).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the elements of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">XML reader object.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Elements are read in the same fixed order as they are written. Each block handles at
         // most one element and then leaves the reader on the next node, so out-of-order elements
         // are not consumed here.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
         {
            // A self-closing OFFSET leaves Offset unchanged. The Read after this block steps past
            // the element in both cases.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
               // Goes through the setter so that the value read from XML gets the same validation.
               Offset = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OS-TASK-PROXY-REF")
         {
            ((IXmlFormat)OsTaskProxyRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RTE-EVENT-IREF")
         {
            // CreateRteEventIref already assigns the property, so this assignment only repeats it.
            RteEventIref = CreateRteEventIref();
            ((IXmlFormat)RteEventIref).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
