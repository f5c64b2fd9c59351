/*
 * Represents one diagnostic routine in an AUTOSAR object tree. It holds optional child objects
 * (variation point, Id, request results, start and stop) and a routine-info string, and every
 * child assigned through a property gets this object as its ParentElement. The Create methods
 * build children through the V4xx factory, and the XML reader uses them while reading the six
 * elements in the same fixed order the writer emits them, after the inherited elements. Visiting,
 * reflective get/set by name and child deletion handle the inherited members first and then these
 * children. Type metadata is built on first use and cached in a static field.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations and IsDeleted, used
   /// throughout, come from AutosarIdentifiableObject; this class only adds the routine-specific
   /// children.
   /// </summary>
   public class DiagnosticRoutine : AutosarIdentifiableObject,
                                    IDiagnosticRoutine
   {
      #region Fields

      /// <summary>
      /// A null child field means the element is absent: XML writing and visiting skip it.
      /// </summary>
      private IVariationPoint _variationPoint;
      private IPositiveIntegerValueVariationPoint _id;
      private IDiagnosticRequestRoutineResults _requestResult;
      /// <summary>
      /// Kept as plain text rather than a child object, so it never gets a ParentElement and
      /// DeleteChild never clears it.
      /// </summary>
      private string _routineInfo;
      private IDiagnosticStartRoutine _start;
      private IDiagnosticStopRoutine _stop;

      /// <summary>
      /// Shared by all instances; stays null until the TypeDescriptor getter first runs.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion
    
      #region Constructors

      /// <summary>
      /// None of the constructors sets a child, so a new routine starts with every child and
      /// RoutineInfo null.
      /// </summary>
      public DiagnosticRoutine()
      {
      }

      public DiagnosticRoutine(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public DiagnosticRoutine(string shortName)
         : base(shortName)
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
         // A non-null value is re-parented to this routine. Assigning null empties the slot but
         // does not touch the previous child's ParentElement. Id, RequestResult, Start and Stop
         // follow the same pattern.
         set
         {
            _variationPoint = value;

            if (value != null)
               value.ParentElement = this;
         }
      }

      public IPositiveIntegerValueVariationPoint Id
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;

            if (value != null)
               value.ParentElement = this;
         }
      }

      public IDiagnosticRequestRoutineResults RequestResult
      {
         get
         {
            return _requestResult;
         }
         set
         {
            _requestResult = value;

            if (value != null)
               value.ParentElement = this;
         }
      }

      public string RoutineInfo
      {
         get
         {
            return _routineInfo;
         }
         set
         {
            // A failed positive-integer check only submits a pattern-constraint message to the
            // validator, naming this element's path and the property; the value is still stored on
            // the next line, so invalid text stays in the model and is written back to XML.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RoutineInfo", value));

            _routineInfo = value;
         }
      }

      public IDiagnosticStartRoutine Start
      {
         get
         {
            return _start;
         }
         set
         {
            _start = value;

            if (value != null)
               value.ParentElement = this;
         }
      }

      public IDiagnosticStopRoutine Stop
      {
         get
         {
            return _stop;
         }
         set
         {
            _stop = value;

            if (value != null)
               value.ParentElement = this;
         }
      }

      /// <summary>
      /// Returns the first match in a fixed order. RequestResult, Start and Stop are compared by
      /// their own ShortName. Desc, AdminData, Introduction, Annotations and VariationPoint are
      /// then searched through their own indexers. With duplicate names, a direct child therefore
      /// wins over anything nested in the description parts.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if (this.RequestResult != null && this.RequestResult.ShortName == shortName)
               return this.RequestResult;
            if (this.Start != null && this.Start.ShortName == shortName)
               return this.Start;
            if (this.Stop != null && this.Stop.ShortName == shortName)
               return this.Stop;

            IAutosarReferrableObject referrableObject;

            if (this.Desc != null)
            {
               referrableObject = this.Desc[shortName];

               if (referrableObject != null)
                  return referrableObject;
            }
            if (this.AdminData != null)
            {
               referrableObject = this.AdminData[shortName];

               if (referrableObject != null)
                  return referrableObject;
            }
            if (this.Introduction != null)
            {
               referrableObject = this.Introduction[shortName];

               if (referrableObject != null)
                  return referrableObject;
            }

            // Annotations is read without a null check; the class treats it as always present,
            // just as it reads ShortNameFragments and Annotations.Count elsewhere.
            referrableObject = this.Annotations[shortName];
            if (referrableObject != null)
               return referrableObject;
            if (this.VariationPoint != null)
            {
               referrableObject = this.VariationPoint[shortName];

               if (referrableObject != null)
                  return referrableObject;
            }

            // Id is never searched, and a name found nowhere gives null rather than an exception.
            return null;
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Each Create method replaces any existing child in that slot without marking the old one
      /// deleted. It assigns through the property so the new child is parented, and returns the
      /// stored object.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      public IPositiveIntegerValueVariationPoint CreateId()
      {
         this.Id = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return this.Id;
      }

      /// <summary>
      /// The optional shortName goes straight to the factory; ReadElementsFromXml calls these
      /// without one, so the name is then left to the child's own XML reading.
      /// </summary>
      public IDiagnosticRequestRoutineResults CreateRequestResult(string shortName = null)
      {
         this.RequestResult = V4xxMain.Factory.CreateDiagnosticRequestRoutineResults(shortName);
         return this.RequestResult;
      }

      public IDiagnosticStartRoutine CreateStart(string shortName = null)
      {
         this.Start = V4xxMain.Factory.CreateDiagnosticStartRoutine(shortName);
         return this.Start;
      }

      public IDiagnosticStopRoutine CreateStop(string shortName = null)
      {
         this.Stop = V4xxMain.Factory.CreateDiagnosticStopRoutine(shortName);
         return this.Stop;
      }

      /// <summary>
      /// A deleted routine is neither visited nor descended into.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
            return;

         visitor.Visit(this, role);

         // Children are one level deeper than this routine. Each child is visited only while
         // CurrentLevel <= MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0 on entry, the
         // routine itself is visited, the level becomes 1, and every child test fails.
         visitor.CurrentLevel++;

         // Collections are visited only when non-empty, single children only when non-null. Each
         // is passed a role string equal to its property name, in the same order as the XML
         // elements.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Id != null))
            ((IAutosarObjectBase)this.Id).AcceptVisitor(visitor, "Id");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RequestResult != null))
            ((IAutosarObjectBase)this.RequestResult).AcceptVisitor(visitor, "RequestResult");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Start != null))
            ((IAutosarObjectBase)this.Start).AcceptVisitor(visitor, "Start");
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Stop != null))
            ((IAutosarObjectBase)this.Stop).AcceptVisitor(visitor, "Stop");

         // Restores the level so sibling traversal at the caller's depth is unaffected.
         visitor.CurrentLevel--;
      }
      #endregion

      #region TypeDescriptor

      /// <summary>
      /// Built once, then served from the static cache on every later call. The base descriptor
      /// links to AutosarIdentifiableObject's metadata, and XsdName matches the XML element name.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRoutine));
               _typeDescriptor.XsdName = "DIAGNOSTIC-ROUTINE";
               _typeDescriptor.QualifiedName = "DiagnosticRoutine";
               _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic routine.";
               _typeDescriptor.RecommendedPackage = "DiagnosticRoutines";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";   
               // Lists every interface this type realizes, from the routine-specific ones down to
               // the base AUTOSAR object, so metadata queries by interface find this class.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 
               // The property descriptors are the same instances looked up by name from the helper
               // descriptors of the interfaces that declare them, not new copies. The names must
               // match the strings used in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]); 
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor.PropertyDescriptors["Id"]); 
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor.PropertyDescriptors["RequestResult"]); 
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor.PropertyDescriptors["RoutineInfo"]); 
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor.PropertyDescriptors["Start"]); 
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor.PropertyDescriptors["Stop"]); 
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Lets code holding an instance reach the static metadata through a virtual call.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Other

      /// <summary>
      /// The base gets the first chance, so inherited properties are resolved there; only if it
      /// reports not found does the local switch run.
      /// </summary>
      public override object GetPropertyValue(string propertyName,
                                              ref bool found)
      {
         var superResult = base.GetPropertyValue(propertyName,
                                                 ref found);
         if (found)
            return superResult;

         switch(propertyName)
         {
            case "VariationPoint": found = true; return this.VariationPoint;
            case "Id": found = true; return this.Id;
            case "RequestResult": found = true; return this.RequestResult;
            case "RoutineInfo": found = true; return this.RoutineInfo;
            case "Start": found = true; return this.Start;
            case "Stop": found = true; return this.Stop;
            // An unknown name sets found to false; the null returned cannot, by itself, be told
            // apart from a known property that is null.
            default: found = false; return null;
         }
      }

      /// <summary>
      /// Values are converted with "as", so a value of the wrong type is stored as null (clearing
      /// the property) and the call still returns true. For RoutineInfo, the setter's
      /// positive-integer check also runs.
      /// </summary>
      public override bool SetPropertyValue(string propertyName,
                                            object value)
      {
         if (base.SetPropertyValue(propertyName,
                                   value))
            return true;

         switch (propertyName)
         {
            case "VariationPoint": this.VariationPoint = value as IVariationPoint; return true;
            case "Id": this.Id = value as IPositiveIntegerValueVariationPoint; return true;
            case "RequestResult": this.RequestResult = value as IDiagnosticRequestRoutineResults; return true;
            case "RoutineInfo": this.RoutineInfo = value as string; return true;
            case "Start": this.Start = value as IDiagnosticStartRoutine; return true;
            case "Stop": this.Stop = value as IDiagnosticStopRoutine; return true;
            // False tells the caller that neither the base nor this class knows the name.
            default: return false;
         }
      }

      /// <summary>
      /// A non-null argument is emptied first by calling its own DeleteChild(null), then flagged
      /// IsDeleted, so AcceptVisitor skips it from then on. After that, the matching slot here is
      /// found and cleared.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
        {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            // The collections' DeleteChild receives the argument itself, including null in the
            // delete-all case.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
         {
             this.LongName = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
         {
             this.Desc = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
         {
             this.AdminData = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
         {
             this.Introduction = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
         {
             this.VariationPoint = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Id == objectToBeDeleted))
         {
             this.Id = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.RequestResult == objectToBeDeleted))
         {
             this.RequestResult = null;
             if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Start == objectToBeDeleted))
         {
             this.Start = null;
             if (objectToBeDeleted != null) return;
         }
         // Stop is the last branch, so it returns in both modes. In delete-all mode this return is
         // what ends the call before the throw. For a single Start child, the Start branch clears
         // the slot and returns before Stop is reached.
         if ((objectToBeDeleted == null) || (this.Stop == objectToBeDeleted))
         {
             this.Stop = null;
             return;
         }

        // Reached only for a non-null argument that matched no slot. The object has already been
        // flagged deleted and emptied by that point.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            
      }
      #endregion

      #region Xml Format

      /// <summary>
      /// The base writes the inherited elements first. The six local elements follow in the order
      /// ReadElementsFromXml expects; each is omitted when null.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
 
         if (this.VariationPoint != null)
         {
            // Every element is written in the AUTOSAR namespace, and each child writes its own
            // content between the start and end tags written here.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }

         if (this.Id != null)
         {
            xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)this.Id).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }

         if (this.RequestResult != null)
         {
            xmlWriter.WriteStartElement("REQUEST-RESULT", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)this.RequestResult).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }

         // Tests the field directly and writes it as plain text, with no re-validation on output.
         if (this._routineInfo != null)
         {
            xmlWriter.WriteStartElement("ROUTINE-INFO", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.RoutineInfo);
            xmlWriter.WriteEndElement();
         }

         if (this.Start != null)
         {
            xmlWriter.WriteStartElement("START", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)this.Start).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }

         if (this.Stop != null)
         {
            xmlWriter.WriteStartElement("STOP", XmlFormatHelpers.ArNamespaceUrl);
             ((IXmlFormat)this.Stop).WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// The base consumes the inherited elements and leaves the reader on the next node. Each
      /// local element is then tested once, in writer order. An element that appears out of order,
      /// or is repeated, fails its test here and is left for the caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
         {
            // CreateVariationPoint already stores and parents the new child; the assignment stores
            // the same object again. The same applies to Id, RequestResult, Start and Stop below.
            this.VariationPoint = this.CreateVariationPoint();
             ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
             // Moves the reader past the node where the child's own reading stopped, so the next
             // element test sees the following sibling.
             xmlReader.Read();
         }

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ID")))
         {
            this.Id = this.CreateId();
             ((IXmlFormat)this.Id).ReadFromXml(xmlReader);
             xmlReader.Read();
         }

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-RESULT")))
         {
            this.RequestResult = this.CreateRequestResult();
             ((IXmlFormat)this.RequestResult).ReadFromXml(xmlReader);
             xmlReader.Read();
         }

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROUTINE-INFO")))
         {
            // An empty <ROUTINE-INFO/> has no text node, so it is skipped and RoutineInfo keeps
            // its previous value, which is null on a fresh object.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();

               // Steps from the start tag onto the content and checks that it is a text node
               // before reading it.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROUTINE-INFO");

               // ReadContentAsString reads the text and stops on the end tag. Assigning through
               // the property runs the positive-integer validation on loaded data as well.
               this.RoutineInfo = xmlReader.ReadContentAsString();
            }

            // Moves past either the end tag or the empty element, so both forms leave the reader
            // on the next sibling.
            xmlReader.Read();
         }

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "START")))
         {
            this.Start = this.CreateStart();
             ((IXmlFormat)this.Start).ReadFromXml(xmlReader);
             xmlReader.Read();
         }

         if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STOP")))
         {
            this.Stop = this.CreateStop();
             ((IXmlFormat)this.Stop).ReadFromXml(xmlReader);
             xmlReader.Read();
         }
      }
      #endregion
   }
}

#pragma warning restore 1591
