/*
 * Holds one LIN schedule-table entry that asks a slave node to store its configuration. It carries
 * an optional documentation block, an optional delay, a position string and two references that
 * identify the slave and its configuration. A child assigned through a setter gets this entry as
 * its parent, and the two references are created on first access, so their getters never return
 * null. A visitor walks the documentation block and both references, limited by the visitor's
 * level counters, while name-based access goes through the lazily built type descriptor and
 * GetPropertyValue/SetPropertyValue, each asking the base class first. XML writing and reading
 * handle the child elements in one fixed order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class SaveConfigurationEntry : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ISaveConfigurationEntry, ILinScheduleTable_TableEntry
   {
       #region Class members

       /// <summary>
       /// Documentation child; while it is null no INTRODUCTION element is written and name lookups
       /// return null.
       /// </summary>
       private IDocumentationBlock            _introduction;
       /// <summary>
       /// Meaningful only while _hasDelay is true, because a double has no unset state of its own;
       /// the Delay getter refuses to read it otherwise.
       /// </summary>
       private double                         _delay;
       private bool                           _hasDelay;
       /// <summary>
       /// Kept as text and checked against integer facets only when assigned through
       /// PositionInTable; null means the POSITION-IN-TABLE element is omitted on write.
       /// </summary>
       private string                         _positionInTable;
       /// <summary>
       /// Created by the AssignedControllerRef getter on first read, with this entry as its parent,
       /// and never replaced afterwards.
       /// </summary>
       private ILinSlaveObjectRef             _assignedControllerRef;
       /// <summary>
       /// Created by the AssignedLinSlaveConfigRef getter on first read, with this entry as its
       /// parent, and never replaced afterwards.
       /// </summary>
       private ILinSlaveConfigIdentObjectRef  _assignedLinSlaveConfigRef;
   
       #endregion

       #region Constructors
      
       /// <summary>
       /// Creates an entry with no parent; the overload below passes the owning object to the base
       /// class instead.
       /// </summary>
       public SaveConfigurationEntry()
       {
       }

       public SaveConfigurationEntry(IAutosarObjectBase parent)
                   : base(parent)
       {
       }
      
       #endregion

       #region Introduction
       /// <summary>
       /// This describes the general content of the description element.
       /// </summary>
       public IDocumentationBlock Introduction
       {
          get
          {
              return _introduction;
          }
          // Assigning re-parents the new block to this entry; assigning null only drops the
          // reference and leaves the old block's ParentElement as it was.
          set
          {
              _introduction = value;

              if (value != null)
              {
                 value.ParentElement = this;
              }  
          }
       }

       #endregion

       #region Delay
       /// <summary>
       /// This attribute is used to specify the delay which shall happen after execution of the corresponding entry.
       /// </summary>
       public double Delay
       {
          get
          {
              // An unset optional value throws instead of returning 0, so callers check HasDelay
              // first, as GetPropertyValue and WriteElementsAsXml do.
              if (!HasDelay)
              {
                 throw new AutosarPropertyValueNotSetException("Getter for optional property 'SaveConfigurationEntry.Delay' failed. A value must be assigned first.");
              }
              return _delay;
          }
          set
          {
              _delay = value;
              // Any assignment, including 0, marks the delay as present.
              HasDelay = true;
          }
       }

       /// <summary>
       /// Setting false hides the stored delay without clearing it; setting true without any prior
       /// assignment exposes the field's default of 0.
       /// </summary>
       public bool HasDelay
       {
          get
          {
              return _hasDelay;
          }
          set
          {
              _hasDelay = value;
          }
       }
       #endregion

       #region PositionInTable
       /// <summary>
       /// This specifies the position of the table entry dependent on the table type.  
       /// In the case of a LinSlotBasedScheduleTable entry this property holds a slot number [LIN-slot-number-type].  
       /// In the case of a LinTimeBasedScheduleTable entry this property holds an entry number [LIN-entry-number-type].  
       /// In the case of an unconditional schedule table entry this property holds a string that equals the position while performing the table-switch [LIN-key-slot-number-type].  
       /// For specific values have a look at the referred simple types.
       /// </summary>
       public string PositionInTable
       {
          get
          {
              return _positionInTable;
          }
          set
          {
              // A value that fails the check is reported to the validator but is still stored
              // below, so the text is kept and written back as given.
              if (!DomainClassHelpers.CheckIntegerFacets(value))
              {
                 // The message path comes from the nearest referrable ancestor; without one it
                 // is just "/.../".
                 FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PositionInTable", value));
              }
              _positionInTable = value;
          }
       }

       #endregion

       #region AssignedControllerRef
       /// <summary>
       /// This reference identifies the slave node to which the configuration correspond.
       /// </summary>
       public ILinSlaveObjectRef AssignedControllerRef
       {
          get
          {
              // Because the reference is created on demand, even reading this property, as
              // AcceptVisitor and WriteElementsAsXml do, allocates an empty reference object.
              if (_assignedControllerRef == null)
              { 
                   _assignedControllerRef = new LinSlaveObjectRef(this); 
              } 
              return _assignedControllerRef;
          }
       }  
       #endregion

       #region AssignedLinSlaveConfigRef
       /// <summary>
       /// This reference identifies the configuration assigned to the corresponding LIN slave.
       /// </summary>
       public ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef
       {
          get
          {
              if (_assignedLinSlaveConfigRef == null)
              { 
                   _assignedLinSlaveConfigRef = new LinSlaveConfigIdentObjectRef(this); 
              } 
              return _assignedLinSlaveConfigRef;
          }
       }  
       #endregion

       /// <summary>
       /// Name lookup searches only the introduction block; the references and scalar values are
       /// not searched, and with no introduction the result is null.
       /// </summary>
       public override IAutosarReferrableObject this[string shortName]
       {
           get
           {
               if (Introduction != null)
               {
                   return Introduction[shortName];
               }
               return null;
           }
       }

       #region Create methods
       /// <summary>
       /// Replaces any current introduction with a fresh factory-made block; the setter makes this
       /// entry its parent before it is returned.
       /// </summary>
       public IDocumentationBlock CreateIntroduction()
       {
          Introduction = (IDocumentationBlock)V4xxMain.Factory.CreateDocumentationBlock();
          return Introduction;
       }

       #endregion
      
       #region AcceptVisitor

       // --------------------------------------------------------------------
       public override void AcceptVisitor(IVisitor visitor, string role = null)
       {
          // A deleted entry is skipped together with its whole subtree.
          if (IsDeleted)
          {
              return;
          }

          visitor.Visit(this, role);

          // Increase level for childs of the visited object.
          visitor.CurrentLevel++;
          // Example: with MaxLevel 0 the entry is visited at level 0, the level becomes 1, and
          // every child below is skipped; with MaxLevel 1 all three children are visited at level
          // 1.
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (Introduction != null)
             {
                Introduction.AcceptVisitor(visitor, "Introduction");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             // The getter creates the reference if needed, so this branch runs whenever the depth
             // limit allows.
             if (AssignedControllerRef != null)
             {
                AssignedControllerRef.AcceptVisitor(visitor, "AssignedControllerRef");
             }
          }
          if (visitor.CurrentLevel <= visitor.MaxLevel)
          {
             if (AssignedLinSlaveConfigRef != null)
             {
                AssignedLinSlaveConfigRef.AcceptVisitor(visitor, "AssignedLinSlaveConfigRef");
             }
          }
          // Reset level to the level of the visited object.
          visitor.CurrentLevel--;
       }

       #endregion
  
       #region type and property descriptors

       /// <summary>
       /// Built once on the first read of TypeDescriptor and then shared by every instance of the
       /// class.
       /// </summary>
       private static ITypeDescriptor _typeDescriptor;

       /// <summary>
       /// This is the type descriptor for the class SaveConfigurationEntry.
       /// </summary>
       public static ITypeDescriptor TypeDescriptor
       {
          get 
          {
             if (_typeDescriptor == null)
             {
                   _typeDescriptor = new TypeDescriptor(typeof(SaveConfigurationEntry));
                   _typeDescriptor.XsdName = "SAVE-CONFIGURATION-ENTRY";
                   _typeDescriptor.QualifiedName = "SaveConfigurationEntry";
                   _typeDescriptor.Description = "This service is used to notify a slave node to store its configuration.";
   
                   _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                   _typeDescriptor.LifeCycleStatus = "valid";
   
                   // Interface and property descriptors are reused from the interface helpers, so
                   // the keys looked up below must match the names those helpers register.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ISaveConfigurationEntryHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // The property order here matches the XML element order used by
                   // WriteElementsAsXml and ReadElementsFromXml.
                   _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["Delay"]);
                   _typeDescriptor.PropertyDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor.PropertyDescriptors["PositionInTable"]);
                   _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedControllerRef"]);
                   _typeDescriptor.PropertyDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor.PropertyDescriptors["AssignedLinSlaveConfigRef"]);
                
             }
             return _typeDescriptor;
          }
       }

       // --------------------------------------------------------------------
       public override ITypeDescriptor GetTypeDescriptor()
       {
          return TypeDescriptor;
       }

       // --------------------------------------------------------------------
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
          // Call the property getter of all base classes.
          object value = base.GetPropertyValue(propertyName, ref found);
          // Names the base class recognises take precedence, so a base property with the same name
          // would shadow one handled here.
          if (found)
          {
             return value;
          }
          switch(propertyName)
          {
              case "Introduction":
                found = true;
                return Introduction;
              case "Delay":
                found = true;
                // An unset delay yields null instead of calling the throwing getter.
                return HasDelay ? (object) Delay : null;
              case "PositionInTable":
                found = true;
                return PositionInTable;
              case "AssignedControllerRef":
                found = true;
                return AssignedControllerRef;
              case "AssignedLinSlaveConfigRef":
                found = true;
                return AssignedLinSlaveConfigRef;
          }
          // An unknown name leaves found false, so callers can tell a missing property from a
          // property whose value is null.
          found = false;
          return null;
       }

       // --------------------------------------------------------------------
       public override bool SetPropertyValue(string propertyName, object value)
       {
          // Call the property setter of all base classes first.
          if (base.SetPropertyValue(propertyName, value))
          {
             return true;
          }
          switch(propertyName)
          {
              case "Introduction":
                 // A value of another type becomes null through the as-cast and so clears the
                 // introduction.
                 Introduction = value as IDocumentationBlock;
                 return true;
              case "Delay":
                 // Null clears the presence flag; any other value must be a boxed double,
                 // otherwise the cast throws InvalidCastException (a boxed int such as 5 fails).
                 if (value == null)
                 {
                    HasDelay = false;
                 }
                 else
                 {
                    Delay = (double) value;
                 }
                 return true;
              case "PositionInTable":
                 PositionInTable = value as string;
                 return true;
              // The references are changed through their own objects, not replaced, so setting
              // them by name throws.
              case "AssignedControllerRef":
                 // ObjectRef 'AssignedControllerRef' is readonly
                 throw new AutosarArgumentOutOfRangeException("Object reference property 'SaveConfigurationEntry.AssignedControllerRef' is readonly.");
              case "AssignedLinSlaveConfigRef":
                 // ObjectRef 'AssignedLinSlaveConfigRef' is readonly
                 throw new AutosarArgumentOutOfRangeException("Object reference property 'SaveConfigurationEntry.AssignedLinSlaveConfigRef' is readonly.");
          }
          // false tells the caller that neither this class nor its bases know the name.
          return false;
       }

       #endregion
      
       #region DeleteChild

       // --------------------------------------------------------------------
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
       
          // The target's own children are deleted first by passing null, and only then is the
          // target flagged deleted.
          if (objectToBeDeleted != null)
          {
             // First delete all children of the given object           
             objectToBeDeleted.DeleteChild(null);

             // Then set the IsDeleted Flag.
             objectToBeDeleted.IsDeleted = true;
          }

          // A null argument clears the introduction, the only child this method removes; the two
          // references are left untouched either way.
          if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
          {
                Introduction = null;
                return;
          }
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }

       #endregion     

       #region Serialization
  
       #region Serialize Elements
       /// <summary>
       /// Serializes elements from an instance of class SaveConfigurationEntry
       /// </summary>
       /// <param name="xmlWriter">XML writer to use</param>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
          // First write all elements of all base classes.
          base.WriteElementsAsXml(xmlWriter);

          if (Introduction != null)
          {
             xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
             Introduction.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          // An unset delay is left out, so the throwing getter is never reached here.
          if (HasDelay)
          {
             xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.ArNamespaceUrl);
             xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
             xmlWriter.WriteEndElement();
          }

          if (_positionInTable != null)
          {
             xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.ArNamespaceUrl);
             xmlWriter.WriteString(PositionInTable);
             xmlWriter.WriteEndElement();
          }

          // A reference is written only when it points somewhere; an empty or null TargetPath
          // omits its element.
          if (AssignedControllerRef != null && !string.IsNullOrEmpty(AssignedControllerRef.TargetPath))
          {
             xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
             AssignedControllerRef.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          if (AssignedLinSlaveConfigRef != null && !string.IsNullOrEmpty(AssignedLinSlaveConfigRef.TargetPath))
          {
             xmlWriter.WriteStartElement("ASSIGNED-LIN-SLAVE-CONFIG-REF", XmlFormatHelpers.ArNamespaceUrl);
             AssignedLinSlaveConfigRef.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
       }

       #endregion

       #region Deserialize Elements
       /// <summary>
       /// Deserializes elements to an instance of class SaveConfigurationEntry.
       /// </summary>
       /// <param name="xmlReader">XML reader to use</param>
       public override void ReadElementsFromXml(XmlReader xmlReader)
       {
          // First read all elements of all base classes.
          base.ReadElementsFromXml(xmlReader);

          // Each element is matched only at the reader's current position and in this fixed order;
          // each branch moves the reader past the element's end tag so the next check sees the
          // following sibling, and an element out of this order is not consumed here.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
          {
             // CreateIntroduction already assigns the new block, so this assignment keeps the same
             // object.
             Introduction = CreateIntroduction();
             Introduction.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
          {
             // An empty DELAY element sets nothing, so HasDelay keeps its prior value, and the
             // single Read below steps over the element.
             if (!xmlReader.IsEmptyElement)
             {
                // Moves onto the text node; ReadContentAsDouble then consumes it and stops on the
                // end tag, which the Read after this block passes.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "DELAY");
                Delay = xmlReader.ReadContentAsDouble();
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
          {
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "POSITION-IN-TABLE");
                // Goes through the property setter, so text read from XML is checked against the
                // integer facets as well.
                PositionInTable = xmlReader.ReadContentAsString();
             }
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
          {
             // No creation step is needed, because the getter supplies the reference object that
             // reads its own content.
             AssignedControllerRef.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-LIN-SLAVE-CONFIG-REF")
          {
             AssignedLinSlaveConfigRef.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
       }
   
       #endregion
       #endregion
   }
}
