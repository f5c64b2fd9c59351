/*
 * Models a named AUTOSAR element that holds an optional variation point and a collection of
 * master-to-slave event mappings, built on the identifiable base class. Lookup by short name,
 * visitor traversal, property get and set by name, child deletion and XML reading and writing all
 * go through the same members. They go in the same order: the inherited members first (short-name
 * fragments, long name, description, admin data, introduction, annotations), then the variation
 * point, then the mappings. Every instance shares one type descriptor, built on first access, that
 * gives generic code the XML tag, the realized interfaces and the two properties added here.
 * Writing and reading must keep the same element order, because the reader checks for each local
 * element once, in sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Using Directives

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics.CodeAnalysis;
   using System.Xml;
   #endregion

   /// <summary>
   /// This meta-class provides the ability to gather a collection of DiagnosticMasterToSlaveEventMappings [LifeCycleStatus = REMOVED!!!]
   /// </summary>
   [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Code generation causes a we high class coupling.")]
   public class DiagnosticMasterToSlaveEventMappingSet : AutosarIdentifiableObject, IDiagnosticMasterToSlaveEventMappingSet
   {
      #region Fields and Constants

      /// <summary>
      /// Optional member. Set it through the VariationPoint property, because the setter also makes
      /// this object the variation point's parent element.
      /// </summary>
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Static cache shared by every instance. It stays null until TypeDescriptor is first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Stays null until MasterToSlaveEventMappings is first read. Go through the property so that
      /// the collection exists.
      /// </summary>
      private IDiagnosticMasterToSlaveEventMappingCollection _masterToSlaveEventMappings;

      #endregion

      #region Constructors

      public DiagnosticMasterToSlaveEventMappingSet()
      {
      }

      /// <summary>
      /// Hands the owning object to the base class.
      /// </summary>
      public DiagnosticMasterToSlaveEventMappingSet(IAutosarObjectBase parent) : base(parent)
      {
      }

      public DiagnosticMasterToSlaveEventMappingSet(string shortName) : base(shortName)
      {
      }

      #endregion

      #region Properties

      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // A null value only clears the field. The ParentElement of the previous variation
            // point is left untouched.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public IDiagnosticMasterToSlaveEventMappingCollection MasterToSlaveEventMappings
      {
         get
         {
            // The collection is created on first read with this object as its owner, so the getter
            // never returns null. Reads from the visitor, the XML writer or the deletion code can
            // create an empty collection as a side effect.
            if (_masterToSlaveEventMappings == null)
            {
               _masterToSlaveEventMappings = new DiagnosticMasterToSlaveEventMappingCollection(this);
            }
            return _masterToSlaveEventMappings;
         }
      }

      /// <summary>
      /// Gets child element of this specific type with specified name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject autosarObject;

            // Mappings are searched first, so a mapping wins over an inherited child with the same
            // short name. If no member holds the name, the indexer returns null.
            autosarObject = MasterToSlaveEventMappings[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
                                 // Optional members are checked for null before they are asked.
                                 // Annotations, further down, is queried without such a check.
                                 if (Desc != null)
            {
               autosarObject = Desc[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (AdminData != null)
            {
               autosarObject = AdminData[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (Introduction != null)
            {
               autosarObject = Introduction[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            autosarObject = Annotations[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
            if (VariationPoint != null)
            {
               autosarObject = VariationPoint[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            return null;
         }
      }
      #endregion

            #region Methods

      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point with a new one from the factory. Assigning
         // through the property setter links the new one back to this object.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();

         return VariationPoint;
      }

         /// <summary>Accepts an Visitor.</summary>
      /// <param name="visitor">The visitor the accept.</param>
      /// <param name="role">The role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped, and so is its whole subtree.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Children sit one level deeper, and each one is visited only while CurrentLevel stays
         // within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the increment to 1
         // makes every check fail, so only this object is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Collections are visited only when they are non-empty, and single members only when
            // they are set. Each is passed its role name.
            if (ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (MasterToSlaveEventMappings.Count > 0) { MasterToSlaveEventMappings.AcceptVisitor(visitor, "MasterToSlaveEventMappings"); }
         }
         // Restores the level on the way out, so the caller's later siblings are checked at the
         // same depth.
         visitor.CurrentLevel--;
 
      }

      #endregion

      /// <summary>
      /// Provides a description of the current object type.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMasterToSlaveEventMappingSet));
               _typeDescriptor.XsdName = "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET";
               _typeDescriptor.QualifiedName = "DiagnosticMasterToSlaveEventMappingSet";
               _typeDescriptor.Description = "This meta-class provides the ability to gather a collection of DiagnosticMasterToSlaveEventMappings [LifeCycleStatus = REMOVED!!!]";
               _typeDescriptor.RecommendedPackage = "DiagnosticMasterToSlaveEventMappingSets";
               // Inherited properties are described through the base descriptor, so only the two
               // properties declared in this class are added below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

               // Marks the type as removed, in line with the summary text.
               _typeDescriptor.LifeCycleStatus = "removed";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMasterToSlaveEventMappingSetHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are reused from the interface helpers by name, so these
               // names must match the helpers' entries.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMasterToSlaveEventMappingSetHelper.TypeDescriptor.PropertyDescriptors["MasterToSlaveEventMappings"]);
              
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Provides a description of the current object type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so a caller holding a base-class reference still gets
         // this type's descriptor.
         return TypeDescriptor;
      }

                        /// <summary>Gets a property value by name.</summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">found</param>
      /// <returns>The found property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base properties are tried first, and the two local names are checked only when the
         // base reports not found. An unknown name sets found to false and returns null.
         object obj = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return obj;
         }
                  if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "MasterToSlaveEventMappings")
         {
            found = true;
            // The getter creates an empty collection when needed, so this never returns null.
            return MasterToSlaveEventMappings;
         }

         found = false;
         return null;
      }
      
      /// <summary>Sets a property value by name.</summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The new property value.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base is tried first, then the local names. An unknown name returns false, so the
         // caller can tell that nothing was set.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         
         if (propertyName == "VariationPoint")
         {
            // A value of any other type casts to null, which clears the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         // A value that is not an IEnumerable of mappings makes the cast yield null and the
         // GetEnumerator call throw, after the collection was already cleared.
         if (propertyName == "MasterToSlaveEventMappings")
         {
            // Replaces the contents: the existing mappings are cleared first, then each item of
            // the given sequence is added in order.
            MasterToSlaveEventMappings.Clear();
            IEnumerator<IDiagnosticMasterToSlaveEventMapping> enumMasterToSlaveEventMappings = (value as IEnumerable<IDiagnosticMasterToSlaveEventMapping>).GetEnumerator();
            while (enumMasterToSlaveEventMappings.MoveNext())
            {
               IDiagnosticMasterToSlaveEventMapping current = enumMasterToSlaveEventMappings.Current;
               MasterToSlaveEventMappings.Add(current);
            }
            return true;
         }

         return false;
      }
      
               /// <summary>
      /// Deletes a child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before the child is detached below, the null call makes it delete all of its own
         // children, and then it is marked deleted.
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
         // Single-valued members are compared by reference and set to null when they match.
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
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || MasterToSlaveEventMappings.Contains(objectToBeDeleted as IDiagnosticMasterToSlaveEventMapping))
         {
            MasterToSlaveEventMappings.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object that none of the members holds.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #region IXmlFormat 

      /// <summary>
      /// Writes all child elements for the XML document. This is the counter part of the ReadElementsFromXml
      /// method. Derived classes overriding this method have also to overwrite the ReadElementsFromXml method.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter from the XML document.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited elements first. The two local elements follow in the
         // order ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            // This method writes the wrapper element, and the variation point writes only its
            // content.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // An empty collection writes no wrapper element at all.
         if (MasterToSlaveEventMappings.Count > 0)
         {
            xmlWriter.WriteStartElement("MASTER-TO-SLAVE-EVENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete DiagnosticMasterToSlaveEventMapping
            // class, so every mapping in the collection has to be of that class for writing to
            // succeed.
            foreach (DiagnosticMasterToSlaveEventMapping masterToSlaveEventMappingsItem in MasterToSlaveEventMappings)
            {
               xmlWriter.WriteStartElement("DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
               masterToSlaveEventMappingsItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads all child elements from the XML document. This is the counter part of the WriteElementsAsXml
      /// method. Derived classes overriding this method have also to overwrite the WriteElementsAsXml method.
      /// </summary>
      /// <param name="xmlReader">The XmlReader from the XML document.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The checks below expect the reader to sit on the node that follows the inherited
         // elements. Each local element is then tested once, in write order.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment stores the
            // same object again.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
            // Moves the reader on after the variation point has read its content, so the next
            // check sees the following node.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASTER-TO-SLAVE-EVENT-MAPPINGS")
         {
            // A self-closing wrapper holds no mappings. Only the final Read runs for it, which
            // steps past the wrapper.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Each mapping tag adds a new item to the collection, and that item reads its
                  // own content.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING")
                  {
                     ((IXmlFormat) MasterToSlaveEventMappings.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MASTER-TO-SLAVE-EVENT-MAPPINGS")
                  {
                     break;
                  }
                  else
                  {
                     // Any other node goes to the shared handler. The loop depends on that handler
                     // to move the reader forward.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MASTER-TO-SLAVE-EVENT-MAPPINGS");
                  }
               }
            }
            // Steps past the wrapper's end tag, or past the empty wrapper element.
            xmlReader.Read();
         }
      }
      #endregion
   }
}
