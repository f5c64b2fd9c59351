/*
 * Models one AUTOSAR "read memory by address" diagnostic service entry as an object that can be
 * searched by short name, read and written by property name, visited, pruned and written to or
 * read from ARXML. Besides the inherited identifiable data it holds an optional variation point
 * and three reference members (access permission, a list of memory ranges and a read class), which
 * are created on first access. The static type descriptor lists these four properties, so generic
 * code can reach them through GetPropertyValue and SetPropertyValue by name. Writing and reading
 * XML follow one element order: base elements first, then VARIATION-POINT, ACCESS-PERMISSION-REF,
 * MEMORY-RANGE-REFS and READ-CLASS-REF.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This represents an instance of the "Read Memory by Address" diagnostic
   /// service.
   ///
   /// Package: /AUTOSAR/EcucDefs/Diagnostic/DiagnosticConfigurationSet/DiagnosticMemoryByAdresss
   /// </summary>
   public class DiagnosticReadMemoryByAddress : AutosarIdentifiableObject, IDiagnosticReadMemoryByAddress
   {
      /// <summary>
      /// Holds the optional variation point; the code here assigns it only through the
      /// VariationPoint setter, which keeps the child's parent link set.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Backing fields for the three reference members; each stays null until its getter first
      /// runs and creates it with this object as parent.
      /// </summary>
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
      private IDiagnosticMemoryIdentifierObjectRefCollection _memoryRangeRefs;
      private IDiagnosticReadMemoryByAddressClassObjectRef _readClassRef;
      /// <summary>
      /// Shared by all instances and filled once by the TypeDescriptor getter.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The three constructors pass only their argument on to the base class; none of them creates
      /// a child member.
      /// </summary>
      public DiagnosticReadMemoryByAddress()
      {
      }

      public DiagnosticReadMemoryByAddress(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      public DiagnosticReadMemoryByAddress(string shortName)
        : base(shortName)
      {
      }

      /// <summary>
      /// Setting a non-null value makes this object its ParentElement; setting null leaves the
      /// previous variation point's own parent link untouched.
      /// </summary>
      public IVariationPoint VariationPoint
      {
        get
        {
          return _variationPoint;
        }
        set
        {
          _variationPoint = value;
          if (value != null)
          {
             value.ParentElement = this;
          }
        }
      }

      /// <summary>
      /// The Access Permission the client has to provide to run this
      /// service.
      /// </summary>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            // Because the object is created on first read, this getter never returns null, so
            // ReadElementsFromXml can fill the reference without creating it first.
            if (_accessPermissionRef == null)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      /// <summary>
      /// This specifies the different memory sections which are associated
      /// with this identifier.
      /// </summary>
      public IDiagnosticMemoryIdentifierObjectRefCollection MemoryRangeRefs
      {
         get
         {
            if (_memoryRangeRefs == null)
            {
               // Same lazy creation as AccessPermissionRef, so an empty collection, not null, is
               // returned when no ranges exist.
               _memoryRangeRefs = new DiagnosticMemoryIdentifierObjectRefCollection(this);
            }
            return _memoryRangeRefs;
         }
      }

      /// <summary>
      /// Reference to the transitions for reading memory by address.
      /// </summary>
      public IDiagnosticReadMemoryByAddressClassObjectRef ReadClassRef
      {
         get
         {
            if (_readClassRef == null)
            {
               _readClassRef = new DiagnosticReadMemoryByAddressClassObjectRef(this);
            }
            return _readClassRef;
         }
      }

      /// <summary>
      /// Looks up a referrable child by short name, trying Desc, AdminData, Introduction,
      /// Annotations and the variation point in that order, and returns the first match, or null
      /// when none matches. ShortNameFragments, LongName and the reference members are not
      /// searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          IAutosarReferrableObject res;
          if (Desc != null)
          {
             res = Desc[shortName];
             if (res != null) return res;
          }
          if (this.AdminData != null)
          {
             res = this.AdminData[shortName];
             if (res != null) return res;
          }
          if (Introduction != null)
          {
             res = Introduction[shortName];
             if (res != null) return res;
          }
          res = Annotations[shortName];
          if (res != null) return res;
          if (this.VariationPoint != null)
          {
             res = this.VariationPoint[shortName];
             if (res != null) return res;
          }
           return null;
        }
      }

      /// <summary>
      /// Creates and adds a new VariationPoint object.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          // Goes through the setter, so any earlier variation point is replaced and the new one
          // gets this object as its parent.
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
      }

      /// <summary>
      /// Visits this object, then its children one level deeper, each child only while
      /// visitor.CurrentLevel is still at most MaxLevel. Example: with MaxLevel 0 the visitor sees
      /// this object, CurrentLevel rises to 1, and no child is visited. A deleted object and its
      /// whole subtree are skipped.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;

         visitor.Visit(this, role);
         // Raised before the children and lowered again at the end, so the visitor's level is the
         // same after the call as before it.
         visitor.CurrentLevel++;

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
         {
           LongName.AcceptVisitor(visitor, "LongName");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
         {
           Desc.AcceptVisitor(visitor, "Desc");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
         {
           this.AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
         {
           Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // Reading a reference getter here creates the reference if it did not exist yet, so both
         // single references are passed to the visitor even when they point nowhere.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && AccessPermissionRef != null)
         {
            AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && MemoryRangeRefs.Count > 0)
         {
            MemoryRangeRefs.AcceptVisitor(visitor, "MemoryRangeRefs");
         }

         if ((visitor.CurrentLevel <= visitor.MaxLevel) && ReadClassRef != null)
         {
            ReadClassRef.AcceptVisitor(visitor, "ReadClassRef");
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Built on first access and cached in the static field. The four property descriptors are
      /// taken by name from the interface helper descriptors; inherited properties are not added
      /// here, the base type descriptor is linked instead.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadMemoryByAddress));
               _typeDescriptor.XsdName = "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS";
               _typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddress";
               _typeDescriptor.Description = "This represents an instance of the \"Read Memory by Address\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor.PropertyDescriptors["MemoryRangeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor.PropertyDescriptors["ReadClassRef"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class gets the first chance and its value is returned whenever it reports found;
      /// otherwise the four own properties are matched by exact, case-sensitive name. Unknown names
      /// leave found false and return null. Reading a reference property by name creates it through
      /// its getter.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return returnValue;
         }

         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }

         if (propertyName == "AccessPermissionRef")
         {
            found = true;
            return AccessPermissionRef;
         }

         if (propertyName == "MemoryRangeRefs")
         {
            found = true;
            return MemoryRangeRefs;
         }

         if (propertyName == "ReadClassRef")
         {
            found = true;
            return ReadClassRef;
         }

         found = false;

         return null;
      }

      /// <summary>
      /// Base properties take precedence: if the base class accepts the name, nothing here runs.
      /// Names that neither level knows return false.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "VariationPoint")
         {
            // The as cast turns a value of another type into null, which clears the variation
            // point instead of raising an error.
            VariationPoint = value as IVariationPoint;
            return true;
         }

         // Single reference properties cannot be replaced by name and throw; the reference object
         // returned by the getter is the one whose content gets changed.
         if (propertyName == "AccessPermissionRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadMemoryByAddress.AccessPermissionRef' is readonly.");
         }


         if (propertyName == "MemoryRangeRefs")
         {
            // The list is cleared before copying, so the new items replace the old ones rather
            // than extending them. If value is not an enumerable of these references, the cast
            // yields null and the loop throws after the clear, leaving the list empty.
            MemoryRangeRefs.Clear();
            foreach (IDiagnosticMemoryIdentifierObjectRef elementValue in (value as IEnumerable<IDiagnosticMemoryIdentifierObjectRef>))
            {
                MemoryRangeRefs.Add(elementValue);
            }
            return true;
         }


         if (propertyName == "ReadClassRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadMemoryByAddress.ReadClassRef' is readonly.");
         }

         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A given object first has its own children deleted and is then flagged IsDeleted, so
         // visitors skip it even if other code still holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // Each block below handles one member. With a specific object, the first block that holds
         // it removes it and returns; with null, every block runs, so all members are cleared in
         // this order.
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

         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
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

         if (objectToBeDeleted == null || MemoryRangeRefs.Contains(objectToBeDeleted as IDiagnosticMemoryIdentifierObjectRef))
         {
            MemoryRangeRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // The last member: with null it ends the full clear by returning, so the exception below
         // is reached only for an object that no member holds.
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }

         // The two single reference properties are not handled here, so deleting one of them
         // ends in this exception.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Base elements are written first, then this type's own elements in the fixed order that
      /// ReadElementsFromXml checks for them.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
          base.WriteElementsAsXml(xmlWriter);

          if (this.VariationPoint != null)
          {
             xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             this.VariationPoint.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          // A reference without a target path is left out, so a reference that was created on
          // first access but never filled writes no empty element.
          if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
          {
             xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
             AccessPermissionRef.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }

          // Nothing is written for an empty list; otherwise each entry becomes one
          // MEMORY-RANGE-REF element inside a single MEMORY-RANGE-REFS wrapper, in list order.
          if (MemoryRangeRefs.Count > 0)
          {
             xmlWriter.WriteStartElement("MEMORY-RANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (IDiagnosticMemoryIdentifierObjectRef val in MemoryRangeRefs)
             {
                xmlWriter.WriteStartElement("MEMORY-RANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
                val.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
          }

          if (ReadClassRef != null && !string.IsNullOrEmpty(ReadClassRef.TargetPath))
          {
             xmlWriter.WriteStartElement("READ-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
             ReadClassRef.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
          }
      }

      /// <summary>
      /// Each own element is optional but must come after the base elements and in the order used
      /// by WriteElementsAsXml; an element in any other position is not consumed here. After each
      /// match the reader is moved past it, so the next check sees the following node.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

          if (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
          {
             // CreateVariationPoint replaces any existing variation point before its content is
             // read.
             this.VariationPoint = CreateVariationPoint();
             this.VariationPoint.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
          {
             AccessPermissionRef.ReadFromXml(xmlReader);
             xmlReader.Read();
          }

          if (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REFS")
          {
             // A self-closing MEMORY-RANGE-REFS element has no children and no end tag, so the
             // loop is skipped and only the outer Read moves past it.
             if (!xmlReader.IsEmptyElement)
             {
                xmlReader.Read();
                while (true)
                {
                   if (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "MEMORY-RANGE-REF")
                   {
                      // Each entry is appended through AddNew before it is filled, so entries keep
                      // their document order.
                      IDiagnosticMemoryIdentifierObjectRef val = MemoryRangeRefs.AddNew();
                      val.ReadFromXml(xmlReader);
                      xmlReader.Read();
                   }
                   else if (xmlReader.NodeType ==  XmlNodeType.EndElement && xmlReader.LocalName == "MEMORY-RANGE-REFS")
                   {
                     // Stops on the wrapper's closing tag; the Read after the loop then steps past
                     // it.
                     break;
                   }
                   else
                   {
                      // Any other node is passed to HandleUnexpectedXmlNode with this object and
                      // the wrapper name, and the loop goes on until the closing tag is found.
                      XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MEMORY-RANGE-REFS");
                   }
                }
             }
            xmlReader.Read();
          }

          if (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "READ-CLASS-REF")
          {
             // The ReadClassRef object is filled in place because the property has no setter;
             // reading it here creates it if needed.
             ReadClassRef.ReadFromXml(xmlReader);
             xmlReader.Read();
          }
      }
   }
}
