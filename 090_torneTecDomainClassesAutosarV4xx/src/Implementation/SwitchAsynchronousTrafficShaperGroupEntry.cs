namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   /// <summary>
   /// Defines an Asynchronous Traffic Shapter (ATS) Group for a switch. [LifeCycleStatus = CANDIDATE!!!]
   /// Package: M2::AUTOSARTemplates::CommunicationStructure
   /// Element: SwitchAsynchronousTrafficShaperGroupEntry
   /// XSD name: SWITCH-ASYNCHRONOUS-TRAFFIC-SHAPER-GROUP-ENTRY
   /// </summary>
   /// <remarks>
   /// Life cycle status: candidate
   /// </remarks>
   public partial class SwitchAsynchronousTrafficShaperGroupEntry : AutosarIdentifiableObject, ISwitchAsynchronousTrafficShaperGroupEntry
   {
      #region Constructor

      /// <summary>
      /// Initializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntry"/>.
      /// </summary>
      public SwitchAsynchronousTrafficShaperGroupEntry()
      {
      }

      /// <summary>
      /// Intializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntry"/>.
      /// </summary>
      /// <param name="parent">The parent of the instance.</param>
      public SwitchAsynchronousTrafficShaperGroupEntry(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SwitchAsynchronousTrafficShaperGroupEntry"/> class.
      /// </summary>
      /// <param name="shortName">The value for the ShortName property.</param>
      public SwitchAsynchronousTrafficShaperGroupEntry(String shortName)
         :
         base(shortName)
      {
      }

      #endregion Constructor

      #region Properties

      /// <summary>
      /// Implements <see cref="ISwitchAsynchronousTrafficShaperGroupEntry.MaximumResidenceTime"/>
      /// </summary>
      public String MaximumResidenceTime
      {
         get
         {
            return _maximumResidenceTime;
         }

         set
         {
            // An invalid value is reported to the validator but is still stored below, so loading
            // a file never rejects the value, it only records a message.
            if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value) == true))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, @"MaximumResidenceTime", value, null));
            }
            // Null also reaches this assignment after the facet check, which is how the value is
            // cleared.
            _maximumResidenceTime = value;
         }
      }
      private string _maximumResidenceTime;
      
      /// <summary>
      /// Gets the named element of this class.
      /// </summary>
      /// <value>The named element.</value>
      /// <remarks>
      /// Following named elements are searched for this element in the specified order:
      /// Desc, AdminData, Introduction
      /// and Annotations.
      /// </remarks>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundObject;
            // Lookup order matters: the first child that resolves the short name wins, in the
            // order Desc, AdminData, Introduction, then Annotations.
            if (Desc != null)
            {
               foundObject = Desc[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (AdminData != null)
            {
               foundObject = AdminData[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            if (Introduction != null)
            {
               foundObject = Introduction[shortName];
               if (foundObject != null)
               {
                  return foundObject;
               }
            }
            // Annotations is dereferenced without a null check, unlike the optional single
            // children above, so this lookup relies on the collection always existing.
            foundObject = Annotations[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            return null;
         }
      }
      #endregion Properties

      #region Overridden Methods

      /// <summary>
      /// Accepts the visitor requests and initiates the accept on the children.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role of the element used for special visitings.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // The level is raised before children are visited and lowered at the end, so MaxLevel
         // caps how deep the traversal descends; each child check compares against the same raised
         // level.
         visitor.CurrentLevel++;
         // Empty collections are skipped so visitors are not called for children that carry no
         // content.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, @"ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, @"LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, @"Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, @"AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, @"Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, @"Annotations");
         }
         // Must mirror the increment above, otherwise sibling traversals after this object would
         // run at the wrong depth.
         visitor.CurrentLevel--;
      }
      #endregion Overridden Methods
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>The type descriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwitchAsynchronousTrafficShaperGroupEntry));
   
               // The XSD name is the XML element name, while the qualified name is the C# type
               // name; serializers and lookups use different ones.
               _typeDescriptor.XsdName = @"SWITCH-ASYNCHRONOUS-TRAFFIC-SHAPER-GROUP-ENTRY";
               _typeDescriptor.QualifiedName = @"SwitchAsynchronousTrafficShaperGroupEntry";
               _typeDescriptor.Description = @"Defines an Asynchronous Traffic Shapter (ATS) Group for a switch. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region PropertyDescriptors

               _typeDescriptor.PropertyDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryHelper.TypeDescriptor.PropertyDescriptors["MaximumResidenceTime"]);
               #endregion PropertyDescriptors
            }

            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return SwitchAsynchronousTrafficShaperGroupEntry.TypeDescriptor;
      }
      #region Serialization Methods

      /// <summary>
      /// Gets the value of a property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Indicates that the property is known and has been handled.</param>
      /// <returns>The value of the specified property.</returns>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         else if ((propertyName == @"MaximumResidenceTime"))
         {
            found = true;
            return MaximumResidenceTime;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a property and initializes it, if necessary.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The property value.</param>
      /// <returns>true if the property had been found and handled.</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if ((propertyName == @"MaximumResidenceTime"))
         {
            MaximumResidenceTime = (value as string);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted">
      /// The object which should be deleted. If <c>null</c> is specified, the 
      /// child will only be removed from the parent (even if that was done previously).
      /// </param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The removed object first clears its own children and is then flagged deleted, so later
         // visits skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
         }
         else
         {
            // An object that matches none of the children causes an exception, but only after it
            // has already been marked as deleted above.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes the child elements of the object as XML.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> receiving the serialized elements.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The element is written only when a value is set; a null value produces no element at
         // all.
         if (MaximumResidenceTime != null)
         {
            // Child elements go in the AUTOSAR namespace from the format helpers, so readers
            // matching by namespace find them.
            xmlWriter.WriteStartElement(@"MAXIMUM-RESIDENCE-TIME", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaximumResidenceTime);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child elements of the object from XML.
      /// </summary>
      /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> providing the serialized elements.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Called for each child element; only MAXIMUM-RESIDENCE-TIME is handled here, after the
         // base class has had a chance to consume its own elements.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAXIMUM-RESIDENCE-TIME")
         {
            // An empty element carries no text, so MaximumResidenceTime stays unchanged and only
            // the element itself is skipped.
            if (!(xmlReader.IsEmptyElement))
            {
               // Moves from the start tag onto the text node so its content can be read.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAXIMUM-RESIDENCE-TIME");
               MaximumResidenceTime = xmlReader.ReadContentAsString();
            }
            // Advances past the element (the end tag, or the self-closing element) so the caller's
            // loop continues with the next sibling.
            xmlReader.Read();
         }
      }
      #endregion

   }
}
