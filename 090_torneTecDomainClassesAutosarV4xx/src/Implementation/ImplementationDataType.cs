/*
 * Holds one implementation data type as a node in an object tree. It carries string attributes,
 * three optional single children, and two child collections that are created the first time they
 * are used. The node reads and writes its own XML elements after its base class does, in one fixed
 * order. It also offers property access by name, a lookup of descendants by short name, a
 * depth-limited visitor walk, and removal of children. Assigning an object child makes this node
 * the child's ParentElement, and the Create methods get fresh children from V4xxMain.Factory and
 * assign them through those same setters.
 */
using System.Xml;
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

   /// <summary>
   /// Describes a reusable data type on the implementation level. This will typically correspond to a typedef in C-code.
   /// </summary>
   /// <remarks>
   /// 	<para>Describes a reusable data type on the implementation level. This will typically correspond to a typedef in C-code.</para>
   /// </remarks>
   public class ImplementationDataType : AutosarIdentifiableObject, IImplementationDataType
   {
      /// <summary>
      /// Both collection fields start out null and are filled on first access through their
      /// getters, so code inside the class should read them through the properties.
      /// </summary>
      private  IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      private  String _shortNamePattern;
      private  IVariationPoint _variationPoint;
      private  ISwDataDefProps _swDataDefProps;
      private  String _dynamicArraySizeProfile;
      /// <summary>
      /// Kept as raw text rather than a bool. The setter checks it against boolean facets but
      /// always stores what it is given.
      /// </summary>
      private  String _isStructWithOptionalElement;
      private  IImplementationDataTypeElementCollection _subElements;
      private  ISymbolProps _symbolProps;
      private  String _typeEmitter;

      public ImplementationDataType()
      :
         base()
      {         
         // intentionally empty
      }
      
      /// <param name="parent">Parent object of this</param>
      public ImplementationDataType(IAutosarObjectBase parent)
      :
        base(parent)
      {         
         // intentionally empty
      }
      
      /// <param name="shortName">Short name which is used for accessing the aggregated child object collections</param>
      public ImplementationDataType(String shortName)
      :
        base(shortName)
      {         
         // intentionally empty
      }
      
      /// <summary>
      /// Looks for a descendant with the given short name in a fixed order and returns the first
      /// hit, or null if nothing matches. The order is: SubElements, then SymbolProps compared by
      /// its own ShortName, then a search into Desc, AdminData, Introduction, Annotations,
      /// BlueprintPolicys, VariationPoint and SwDataDefProps. A name found in SubElements therefore
      /// hides the same name further down the list.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Reading SubElements here creates the empty collection on a fresh object, so even a
            // lookup allocates it.
            IAutosarReferrableObject foundObject = SubElements[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            // SymbolProps is matched by its own name only and is not searched inside, unlike Desc
            // or AdminData below. The cast assumes the props object is referrable.
            if (this.SymbolProps != null && ((IAutosarReferrableObject)SymbolProps).ShortName == shortName)
            {
               return this.SymbolProps;
            }
            // Aggregated (object) property with a different type compared to the property's name. Some checks are required.
             if (Desc != null)
             {
                // Desc, AdminData and Introduction are searched through their own indexers, so the
                // lookup reaches as deep as those indexers do.
                foundObject = ((IAutosarObject)Desc)[shortName];
                if (foundObject != null)
                {
                   return foundObject;
                }
             }
             if (this.AdminData != null)
             {
                foundObject = ((IAutosarObject)this.AdminData)[shortName];
                if (foundObject != null)
                {
                   return foundObject;
                }
             }
             if (Introduction != null)
             {
                foundObject = ((IAutosarObject)Introduction)[shortName];
                if (foundObject != null)
                {
                   return foundObject;
                }
             }
            // Annotations and BlueprintPolicys are searched with no null check, because they are
            // collections rather than optional single children.
            foundObject = Annotations[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            foundObject = BlueprintPolicys[shortName];
            if (foundObject != null)
            {
               return foundObject;
            }
            if (this.VariationPoint != null)
            {
                foundObject = ((IAutosarObject)this.VariationPoint)[shortName];
                if (foundObject != null)
                {
                   return foundObject;
                }
            }
            if (this.SwDataDefProps != null)
            {
                foundObject = ((IAutosarObject)this.SwDataDefProps)[shortName];
                if (foundObject != null)
                {
                   return foundObject;
                }
            }
            return null;
         }      
      }
      
      /// <summary>
      /// Creates the collection on first read, with this node as its owner, so callers never get
      /// null.
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            if (_blueprintPolicys == null)
            {
               _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection((IAutosarObjectBase) this);
            }
            return _blueprintPolicys;
         }
      }
      
      public String ShortNamePattern
      {
         get
         {
            return _shortNamePattern;
         }
         set
         {
            _shortNamePattern = value;
         }
      }
      
      /// <summary>
      /// A non-null value gets this node as its ParentElement. Assigning null only clears the
      /// stored reference.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         set
         {
            _variationPoint = value;
            if (value != null) ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;

         }
         get
         {
            return _variationPoint;
         }
      }
      
      public ISwDataDefProps SwDataDefProps
      {
         set
         {
            _swDataDefProps = value;
            if (value != null) ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;

         }
         get
         {
            return _swDataDefProps;
         }
      }
      
      public String DynamicArraySizeProfile
      {
         get
         {
            return _dynamicArraySizeProfile;
         }
         set
         {
            _dynamicArraySizeProfile = value;
         }
      }
      
      public String IsStructWithOptionalElement
      {
         get
         {
            return _isStructWithOptionalElement;
         }
         set
         {
            // Invalid text is reported, not rejected. A pattern-constraint message naming this
            // element's path goes to the shared validator, and the value is still stored on the
            // next line.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsStructWithOptionalElement", value, null));
            }
            _isStructWithOptionalElement = value;
         }
      }
      
      public IImplementationDataTypeElementCollection SubElements
      {
         get
         {
            if (_subElements == null)
            {
               _subElements = new ImplementationDataTypeElementCollection((IAutosarObjectBase) this);
            }
            return _subElements;
         }
      }
      
      public ISymbolProps SymbolProps
      {
         set
         {
            _symbolProps = value;
            if (value != null) ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;

         }
         get
         {
            return _symbolProps;
         }
      }
      
      public String TypeEmitter
      {
         get
         {
            return _typeEmitter;
         }
         set
         {
            _typeEmitter = value;
         }
      }
      
      /// <summary>
      /// Each Create method replaces any existing child of that kind. Assigning through the
      /// property reparents the new object to this node.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }
      public ISwDataDefProps CreateSwDataDefProps()
      {
         this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
         return this.SwDataDefProps;
      }
      public ISymbolProps CreateSymbolProps()
      {
         this.SymbolProps = V4xxMain.Factory.CreateSymbolProps(null);
         return this.SymbolProps;
      }
      /// <summary>
      /// Skips a deleted node together with its whole subtree. Otherwise it visits this node first,
      /// raises CurrentLevel, and then offers each child in turn while CurrentLevel is at most
      /// MaxLevel. For example, if CurrentLevel starts at 0 and MaxLevel is 0, only this node is
      /// visited and no child is reached.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Collections are passed on only when non-empty. The Count checks on BlueprintPolicys and
         // SubElements further down also create those collections if they do not exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)(ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null) ((IAutosarObjectBase)(LongName)).AcceptVisitor(visitor, "LongName");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null) ((IAutosarObjectBase)(Desc)).AcceptVisitor(visitor, "Desc");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null) ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null) ((IAutosarObjectBase)(Introduction)).AcceptVisitor(visitor, "Introduction");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)(Annotations)).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
         {
            ((IAutosarObjectBase)(BlueprintPolicys)).AcceptVisitor(visitor, "BlueprintPolicys");
         }
         // Children are offered in the same order WriteElementsAsXml writes them: base members,
         // then policies, variation point, data definition props, sub-elements and symbol props.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null) ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SwDataDefProps != null) ((IAutosarObjectBase)(this.SwDataDefProps)).AcceptVisitor(visitor, "SwDataDefProps");
         } 
         if (visitor.CurrentLevel <= visitor.MaxLevel && SubElements.Count > 0)
         {
            ((IAutosarObjectBase)(SubElements)).AcceptVisitor(visitor, "SubElements");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SymbolProps != null) ((IAutosarObjectBase)(this.SymbolProps)).AcceptVisitor(visitor, "SymbolProps");
         } 
         // Lowering the level again puts the visitor back at this node's depth, so the caller's
         // next sibling is checked against MaxLevel correctly.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Shared by all instances and built on first access to TypeDescriptor. After that the same
      /// object is returned.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Records the XML element name, the qualified name, the base descriptor and the
               // recommended package, so generic code can map this class to and from its XML tag
               // and walk its inheritance.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ImplementationDataType));
               _typeDescriptor.XsdName = "IMPLEMENTATION-DATA-TYPE";
               _typeDescriptor.QualifiedName = "ImplementationDataType";
               _typeDescriptor.Description = @"Describes a reusable data type on the implementation level. This will typically correspond to a typedef in C-code.";
               _typeDescriptor.RecommendedPackage = @"ImplementationDataTypes";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Lists every interface descriptor this class realizes, so a metadata query for any
               // of those interfaces also matches this type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The property descriptors are taken by name from the interface helpers. They are
               // added in the same order the XML elements are written and read below.
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
               _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["DynamicArraySizeProfile"]);
               _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["IsStructWithOptionalElement"]);
               _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
               _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["SymbolProps"]);
               _typeDescriptor.PropertyDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TypeEmitter"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Lets instance-based callers reach the static descriptor without knowing the concrete type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Gets the object's property value.
      /// </summary>
      /// <param name="propertyName">The property's name.</param>
      /// <param name="found">Is set to 'true' if the property was found, otherwise 'false'.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Properties known to the base class are handled first. The ref flag lets a caller tell a
         // property that exists but holds null apart from an unknown name.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         switch(propertyName)
         {
            case "BlueprintPolicys":
            found = true;
            // Returns the live collection, creating it if needed, rather than a copy.
            return BlueprintPolicys;
            case "ShortNamePattern":
            found = true;
            return ShortNamePattern;
            case "VariationPoint":
            found = true;
            return this.VariationPoint;
            case "SwDataDefProps":
            found = true;
            return this.SwDataDefProps;
            case "DynamicArraySizeProfile":
            found = true;
            return DynamicArraySizeProfile;
            case "IsStructWithOptionalElement":
            found = true;
            return IsStructWithOptionalElement;
            case "SubElements":
            found = true;
            return SubElements;
            case "SymbolProps":
            found = true;
            return this.SymbolProps;
            case "TypeEmitter":
            found = true;
            return TypeEmitter;
         }
         // Unknown names come back as null with found set to false.
         found = false;
         return null;
      }
      
      /// <summary>
      /// Sets the object's property value.
      /// </summary>
      /// <param name="propertyName">The property's name.</param>
      /// <param name="value">The property's value.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance. A true result from it means the name belonged to
         // an inherited property and this switch is skipped.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch(propertyName)
         {
            case "BlueprintPolicys":
            // Replaces the whole collection: it is cleared first, then filled from the given
            // sequence. A value that is not such a sequence becomes null through the as cast, so
            // the foreach throws NullReferenceException after the clear has already happened.
            BlueprintPolicys.Clear();
            foreach (IAtpBlueprint_BlueprintPolicy iBlueprintPolicys in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
            {
               BlueprintPolicys.Add(iBlueprintPolicys);
            }
            return true;
            case "ShortNamePattern":
            // Because of the as cast, a value of the wrong type sets the property to null instead
            // of throwing.
            ShortNamePattern = value as String;
            return true;
            case "VariationPoint":
            this.VariationPoint = value as IVariationPoint;
            return true;
            case "SwDataDefProps":
            this.SwDataDefProps = value as ISwDataDefProps;
            return true;
            case "DynamicArraySizeProfile":
            DynamicArraySizeProfile = value as String;
            return true;
            case "IsStructWithOptionalElement":
            // Goes through the property setter, so the boolean-facet check and its validator
            // message apply here as well.
            IsStructWithOptionalElement = value as String;
            return true;
            case "SubElements":
            SubElements.Clear();
            foreach (IImplementationDataTypeElement iSubElements in (value as System.Collections.Generic.IEnumerable<IImplementationDataTypeElement>))
            {
               SubElements.Add(iSubElements);
            }
            return true;
            case "SymbolProps":
            this.SymbolProps = value as ISymbolProps;
            return true;
            case "TypeEmitter":
            TypeEmitter = value as String;
            return true;
         }
         // False means no property by that name exists on this class or its base.
         return false;
      }
      
      /// <summary>
      /// Removes one child, or all children when the argument is null. A given child is first
      /// emptied by calling its own DeleteChild(null) and marked deleted. It is then cleared from
      /// whichever member holds it, and the method returns at the first match.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child is emptied and flagged before any membership check. An object that turns
            // out not to be a child is therefore already marked deleted when the exception below
            // is thrown.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted);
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
         // Collection members are removed by handing the object to the collection's own
         // DeleteChild. A null argument passes null on, so each collection clears itself.
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
         {
            ((IAutosarObjectBase)(BlueprintPolicys)).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
         {
            this.SwDataDefProps = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SubElements.Contains(objectToBeDeleted as IImplementationDataTypeElement))
         {
            ((IAutosarObjectBase)(SubElements)).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // This branch returns in both cases, so a null argument stops here after every member has
         // been cleared.
         if (objectToBeDeleted == null || this.SymbolProps == objectToBeDeleted)
         {
            this.SymbolProps = null;
            return;
         }
         // Reached only for a non-null object that none of the members hold.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      /// <summary>
      /// Writes this class's elements after the base class elements, in the order the reader
      /// expects them. Collections appear only when non-empty, and string attributes only when
      /// their field is non-null. Every element goes into the AR namespace.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IAtpBlueprint_BlueprintPolicy iBlueprintPolicys in BlueprintPolicys)
            {
               // The wrapper tag is chosen by the item's runtime interface, tested in the order
               // list, not-modifiable, single. For example, an item implementing only
               // IBlueprintPolicySingle is wrapped in BLUEPRINT-POLICY-SINGLE.
               if (iBlueprintPolicys is IBlueprintPolicyList)
               {
                  IBlueprintPolicyList rBlueprintPolicyList = (IBlueprintPolicyList) iBlueprintPolicys;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  rBlueprintPolicyList.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  continue;
               }
               if (iBlueprintPolicys is IBlueprintPolicyNotModifiable)
               {
                  IBlueprintPolicyNotModifiable rBlueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable) iBlueprintPolicys;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  rBlueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  continue;
               }
               if (iBlueprintPolicys is IBlueprintPolicySingle)
               {
                  IBlueprintPolicySingle rBlueprintPolicySingle = (IBlueprintPolicySingle) iBlueprintPolicys;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  rBlueprintPolicySingle.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  continue;
               }
               // An item matching none of the three interfaces ends the loop, so it and any items
               // after it are not written. The closing BLUEPRINT-POLICYS tag is still written.
               break;
            }
            xmlWriter.WriteEndElement();
         }
         // The test is on the field, not the property. An empty string is still written as an
         // empty element, and only null omits it.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.SwDataDefProps != null)
         {
            xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            this.SwDataDefProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_dynamicArraySizeProfile != null)
         {
            xmlWriter.WriteStartElement("DYNAMIC-ARRAY-SIZE-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DynamicArraySizeProfile);
            xmlWriter.WriteEndElement();
         }
         if (_isStructWithOptionalElement != null)
         {
            xmlWriter.WriteStartElement("IS-STRUCT-WITH-OPTIONAL-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(IsStructWithOptionalElement);
            xmlWriter.WriteEndElement();
         }
         if (SubElements.Count > 0)
         {
            xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
            // Each item is cast to the concrete ImplementationDataTypeElement class, so an item of
            // any other class implementing the interface throws InvalidCastException here.
            foreach (ImplementationDataTypeElement iSubElements in SubElements)
            {
               xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
               iSubElements.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.SymbolProps != null)
         {
            xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            this.SymbolProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_typeEmitter != null)
         {
            xmlWriter.WriteStartElement("TYPE-EMITTER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TypeEmitter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Expects the reader to sit on the first element after the base class content. Each block
      /// below consumes its element only if the current node has that name, and leaves the reader
      /// on the node after it. Any element can be absent, but elements must come in the written
      /// order: an element that arrives out of order is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
         {
            // For an empty BLUEPRINT-POLICYS element the inner loop is skipped. Otherwise the
            // reader steps inside and adds one policy per recognised child tag, reading each and
            // stepping past it, until it meets the closing tag. Any other node is handed to
            // HandleUnexpectedXmlNode.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                  {
                     ((IBlueprintPolicyList) BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                  {
                     ((IBlueprintPolicyNotModifiable) BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                  {
                     ((IBlueprintPolicySingle) BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS")) 
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
               }
            }
            // Steps past either the closing tag or the self-closing empty element, leaving the
            // reader on the next sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves onto the text node, checks it, and reads it as a string. That leaves the
               // reader on the closing tag, which the following Read skips. For example,
               // <SHORT-NAME-PATTERN>x</SHORT-NAME-PATTERN> sets the pattern to "x". An empty
               // element leaves the property unchanged.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // The new child reads its own element. The reader then moves past that element's end.
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS"))
         {
            this.SwDataDefProps = CreateSwDataDefProps();
            this.SwDataDefProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DYNAMIC-ARRAY-SIZE-PROFILE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-ARRAY-SIZE-PROFILE");
               DynamicArraySizeProfile = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-STRUCT-WITH-OPTIONAL-ELEMENT"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-STRUCT-WITH-OPTIONAL-ELEMENT");
               // Set through the property, so text that fails the boolean check is reported to the
               // validator during loading but is still kept.
               IsStructWithOptionalElement = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB-ELEMENTS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT"))
                  {
                     ((IImplementationDataTypeElement) SubElements.AddNew(null)).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUB-ELEMENTS")) 
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
               }
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
         {
            // Same pattern as the variation point: create and attach through the setter, let the
            // child read itself, then step past its end.
            this.SymbolProps = CreateSymbolProps();
            this.SymbolProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-EMITTER"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-EMITTER");
               // The last optional element. After it the reader is left on whatever node follows,
               // for the caller to handle.
               TypeEmitter = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}
