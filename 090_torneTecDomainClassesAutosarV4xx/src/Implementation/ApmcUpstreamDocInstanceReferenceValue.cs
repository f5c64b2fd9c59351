namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   [CLSCompliant(true)]
   public class ApmcUpstreamDocInstanceReferenceValue : AutosarIdentifiableObject, IApmcUpstreamDocInstanceReferenceValue
   {
      #region Constructors and destructor/finalizer
      
      /// <summary>
      /// Creates an instance of the class <c>ApmcUpstreamDocInstanceReferenceValue</c>.
      /// </summary>
      public ApmcUpstreamDocInstanceReferenceValue()
      {
      }
      
      /// <summary>
      /// Creates an instance of the class <c>ApmcUpstreamDocInstanceReferenceValue</c>.
      /// </summary>
      /// <param name = "parent">The parent object of the new <c>.ApmcUpstreamDocInstanceReferenceValue</c>.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Only a call to the base class constructor.")]
      public ApmcUpstreamDocInstanceReferenceValue(IAutosarObjectBase parent) :
         base(parent)
      {
      }
      
      /// <summary>
      /// Creates an instance of the class <c>ApmcUpstreamDocInstanceReferenceValue</c>.
      /// </summary>
      /// <param name = "shortName">The short name of the new <c>ApmcUpstreamDocInstanceReferenceValue</c>.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Only a call to the base class constructor.")]
      public ApmcUpstreamDocInstanceReferenceValue(string shortName) : 
         base(shortName)
      {
      }
      #endregion
      
      /// <summary>
      /// See interface <see cref = "IApmcIndexableValue"/> for information about this property.
      /// </summary>
      public string Index
      {
         get
         {
            return _index;
         }
         set
         {
            // An Index that fails the positive integer check is only reported to the validator; it
            // is still stored, so a bad value read from XML survives and is written back out.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value, null));
            }
            
            _index = value;
         }
      }
      
      /// <summary>
      /// See interface <see cref = "IApmcContainerElementValue"/> for information about this property.
      /// </summary>
      public IApmcContainerElementDefObjectRef DefinitionRef
      {
         get
         {
            // Created lazily with this element as owner, so the getter never returns null and even
            // a bare read allocates the reference.
            if (_definitionRef == null)
            {
               _definitionRef = new ApmcContainerElementDefObjectRef(this);
            }
            return _definitionRef;
         }
      }
      
      /// <summary>
      /// Represents the property 'valueIref'. [LifeCycleStatus = CANDIDATE!!!] 
      /// </summary>
      public IAnyInstanceRef ValueIref
      {
         get
         {
            return _valueIref;
         }
         set
         {
            _valueIref = value;
            if (value != null)
            {
               // Setting a value re-parents it to this element; setting null only detaches the
               // reference and does not touch the old object's parent.
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Gets an <see cref="IAutosarReferrableObject"/> specified by its <c>shortName</c>. This represents the
      /// short name path from this to the model element to be retrieved.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject result;
            // Children are searched in a fixed order and the first match wins, so a short name
            // found under Desc hides the same name under ValueIref.
            result = (Desc != null) ? Desc[shortName] : null;
            if (result != null) { return result; }
            
            result = (AdminData != null) ? AdminData[shortName] : null;
            if (result != null) { return result; }
            
            result = (Introduction != null) ? Introduction[shortName] : null;
            if (result != null) { return result; }
            
            // Annotations is used without a null check, unlike the properties above.
            result = Annotations[shortName];
            if (result != null) { return result; }
         
            result = (ValueIref != null) ? ValueIref[shortName] : null;
            if (result != null) { return result; }
            return null;
         }
      }

      /// <summary>
      /// Creates an <see cref = "IAnyInstanceRef"/> object if the ValueIref is null. Otherwise, it overwrites the existing
      /// object. [LifeCycleStatus = CANDIDATE!!!] 
      /// </summary>
      public IAnyInstanceRef CreateValueIref()
      {
         // Always overwrites an existing ValueIref; the old object is dropped without being marked
         // deleted.
         ValueIref = V4xxMain.Factory.CreateAnyInstanceRef();
         return ValueIref;
      }

      /// <summary>
      /// Use this method to accept a visitor of type <see cref="IVisitor"/>. 
      /// </summary>
      /// <param name="visitor">Visitor object.</param>
      /// <param name="role">Visitor role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped entirely and the depth counter is left untouched.
         if (this.IsDeleted) { return; }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Every child is guarded by the same depth test, so a visitor with MaxLevel 0 sees only
         // this element: CurrentLevel goes from 0 to 1 and no child is visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) 
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) 
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) 
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) 
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) 
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) 
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // DefinitionRef creates its reference on first read and is never null here, so this
         // branch always runs when the depth allows and a visitor always reaches a DefinitionRef,
         // even an empty one.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.DefinitionRef != null) 
         {
            this.DefinitionRef.AcceptVisitor(visitor, "DefinitionRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValueIref != null) 
         {
            this.ValueIref.AcceptVisitor(visitor, "ValueIref");
         }
         // Must balance the increment above so siblings visited after this element see the
         // caller's depth.
         visitor.CurrentLevel--;
      }
      
      /// <summary>
      /// See interface <see cref = "IAutosarObject"/> for information about this property.
      /// </summary>
      // Ignored because it is realized by static initialization. 
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Use of static class initialization.")]
      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and cached; this is not guarded by a lock, so two threads
            // reading at the same time may each build a descriptor and the last assignment wins.
            if (_typeDescriptor == null)
            {
               // type registration
               _typeDescriptor = new TypeDescriptor(typeof(ApmcUpstreamDocInstanceReferenceValue));
               _typeDescriptor.XsdName = "APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-VALUE";
               _typeDescriptor.QualifiedName = "ApmcUpstreamDocInstanceReferenceValue";
               _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration to the model element that sparked the existence of the owner of the reference. This reference does not carry semantics and is meant for documentation purposes only. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               
               // add interface realization.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUpstreamDocInstanceReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // These property descriptors are shared with the interface descriptors rather than
               // copied, so each name used here must already exist in the matching helper or the
               // lookup fails.
               _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcUpstreamDocInstanceReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueIref"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// See interface <see cref = "IAutosarObject"/> for information about this property.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Gets the value of the property <c>propertyName</c>.
      /// </summary>
      /// <param name = "propertyName">The name of the property for that the value is read.</param>
      /// <param name = "found">A flag that indicates if the value has been read.</param>
      /// <returns>If the value has been read then the <c>found</c> parameter is set to <c>true</c> and the value is returned.
      /// If the value has not been read then the <c>found</c> parameter is set to <c>false</c> and <c>null</c> is returned.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence, so a base property with the same name hides Index,
         // DefinitionRef or ValueIref.
         var result = base.GetPropertyValue(propertyName, ref found);
         if (found) { return result; }
         switch (propertyName)
         {
            case "Index":
               found = true;
               return Index;
            case "DefinitionRef":
               found = true;
               return DefinitionRef;
            case "ValueIref":
               found = true;
               return ValueIref;
            default:
               found = false;
               return null;
         }
      }
      
      /// <summary>
      /// Sets the property <c>propertyName</c> to the value <c>value</c>.
      /// </summary>
      /// <param name = "propertyName">The name of the property for that the value is read.</param>
      /// <param name = "value">Reference to the value that is to be set.</param>
      /// <returns>If the property exists and it can be set then the return value is <c>true</c>; otherwise, it
      /// is <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         switch (propertyName)
         {
            case "Index":
               // A value that is not a string sets Index to null instead of failing, and still
               // reports success.
               Index = value as System.String;
               return true;
            case "DefinitionRef":
               // DefinitionRef cannot be replaced as a whole, so a request to set it throws rather
               // than returning false as an unknown name would.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUpstreamDocInstanceReferenceValue.DefinitionRef' is readonly.");
            case "ValueIref":
               // A value of the wrong type clears ValueIref and still returns true.
               ValueIref = value as IAnyInstanceRef;
               return true;
         }
         return false;
      }
      
      /// <summary>
      /// This method deletes the given child of the parent.
      /// </summary>
      /// <param name = "objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null) 
         {
            // Deleting a given child first clears that child's own children by passing null to its
            // DeleteChild, then marks it deleted, so the visitor later skips it whatever this
            // method does next.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) 
         {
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
         if ((objectToBeDeleted == null) || (this.ValueIref == objectToBeDeleted)) 
         {
            this.ValueIref = null;
            return;
         }
         
         // Reached only for a non-null object that is none of this element's children; the child
         // has already been marked deleted at this point.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #region IXmlFormat implementation
      
      /// <summary>
      /// Writes all properties and contained objects as Xml elements to the given <c>xmlWriter</c>.
      /// </summary>
      /// <param name = "xmlWriter">An <see cref = "System.Xml.XmlWriter"/> to write to.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Tests the field rather than the property only for clarity; an empty string still
         // produces an empty INDEX element, while null writes nothing.
         if (_index != null)
         {
            xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndElement();
         }
         // The lazily created DefinitionRef is never null, so the real filter is the target path:
         // a reference with no target path is left out of the XML.
         if ((DefinitionRef != null) && (!string.IsNullOrEmpty(DefinitionRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            DefinitionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ValueIref != null)
         {
            xmlWriter.WriteStartElement("VALUE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            ValueIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Reads the values for the properties and calls the <c>ReadFromXml</c> method for the contained objects in the
      /// given <c>xmlReader</c>.
      /// </summary>
      /// <param name = "xmlReader">An <see cref = "System.Xml.XmlReader"/> that is located between the given owner XML element that
      /// represents the object to be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The reader must be positioned on INDEX, DEFINITION-REF and VALUE-IREF in exactly this
         // order; a child out of this order is not read here and is left where the reader stopped.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INDEX")
         {
            // An empty INDEX element leaves Index unchanged; only non-empty content goes through
            // the setter and its validation.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
               Index = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the empty element itself, so the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
         {
            DefinitionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE-IREF")
         {
            // Replaces any existing ValueIref with a fresh object, so reading twice into the same
            // element keeps only the last VALUE-IREF.
            ValueIref = CreateValueIref();
            ValueIref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion IXmlFormat implementation
      #region Model properties and other members
      private string _index;
      
      private IApmcContainerElementDefObjectRef _definitionRef;
      
      private IAnyInstanceRef _valueIref;
      
      private static ITypeDescriptor _typeDescriptor = null;
      #endregion Model properties and other members
   }
}
