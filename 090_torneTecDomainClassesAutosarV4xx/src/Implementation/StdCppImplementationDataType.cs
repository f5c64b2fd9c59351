/*
 * Holds one standard-library C++ implementation data type in an AUTOSAR model. It keeps three text
 * settings, three optional owned child objects, four child collections and one reference, on top
 * of the identifiable base object. The collections and the reference are created on first access.
 * Several paths walk the same members in a fixed order: the short-name indexer, the visitor,
 * name-based get and set, child deletion, and XML writing and reading. Owned child objects are
 * linked back to this object when assigned, and collections are handed this object when created.
 * XML reading takes child elements only in the order the writer emits them, after the base class
 * has read its own elements.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the way to specify a data type definition that is taken as the basis for a C++ language binding to a C++ Standard Library feature.
   /// </summary>
   public class StdCppImplementationDataType : AutosarIdentifiableObject, IStdCppImplementationDataType
   {
      #region Attributes

      /// <summary>
      /// Filled in by the BlueprintPolicys getter on first access. All code in this class goes
      /// through that property, so it never sees this field as null.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      /// <summary>
      /// Plain text with no validation. Null means unset, and only then is SHORT-NAME-PATTERN left
      /// out of the XML output.
      /// </summary>
      private string _shortNamePattern;
      /// <summary>
      /// Optional owned child. Assigning it through the property makes this object its parent.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Optional owned child. Assigning it through the property makes this object its parent.
      /// </summary>
      private ISwDataDefProps _swDataDefProps;
      /// <summary>
      /// Optional owned child. Assigning it through the property makes this object its parent.
      /// </summary>
      private IPositiveIntegerValueVariationPoint _arraySize;
      /// <summary>
      /// Plain text. Null means unset, and only then is HEADER-FILE omitted when writing XML.
      /// </summary>
      private string _headerFile;
      /// <summary>
      /// Created by the Namespaces getter on first access, with this object as owner.
      /// </summary>
      private ISymbolPropsCollection _namespaces;
      /// <summary>
      /// Created by the SubElements getter on first access, with this object as owner.
      /// </summary>
      private ICppImplementationDataTypeElementCollection _subElements;
      /// <summary>
      /// Created by the TemplateArguments getter on first access, with this object as owner.
      /// </summary>
      private ICppTemplateArgumentCollection _templateArguments;
      /// <summary>
      /// Plain text. Null means unset, and only then is TYPE-EMITTER omitted when writing XML.
      /// </summary>
      private string _typeEmitter;
      /// <summary>
      /// Created by the TypeReferenceRef getter on first access, so the property never returns
      /// null.
      /// </summary>
      private ICppImplementationDataTypeObjectRef _typeReferenceRef;
      /// <summary>
      /// Static, so one descriptor is shared by every instance. It is built on the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion Attributes

      /// <summary>
      /// Standard constructor of StdCppImplementationDataType.
      /// </summary>
      public StdCppImplementationDataType()
      {
      }

      /// <summary>
      /// Minimum constructor of the StdCppImplementationDataType
      /// </summary>
      /// <param name="parent">Parent element of the new object</param>
      public StdCppImplementationDataType(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      /// <summary>
      /// Minimum constructor with short name.
      /// </summary>
      /// <param name="shortName">The short name of the new element.</param>
      public StdCppImplementationDataType(string shortName) : base(shortName) {}

      #region Properties
      /// <summary>
      /// There is no setter; callers change the contents of the returned collection instead.
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            // Even read-only callers such as the visitor, the indexer and the XML writer allocate
            // an empty collection here on first use.
            if (_blueprintPolicys == null)
            {
               _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            }
            return _blueprintPolicys;
         }
      }

      /// <summary>
      /// Stores the value as given, including null or an empty string, which the XML writer treats
      /// differently.
      /// </summary>
      public string ShortNamePattern
      {
         get
         {
            return _shortNamePattern;
         }
         set
         {
            _shortNamePattern = value;
            return;
         }
      }

      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Only a non-null value is linked back; assigning null just clears the field.
            if (value != null)
            {
               value.ParentElement = this;
            }
            return;
         }
      }

      public ISwDataDefProps SwDataDefProps
      {
         get
         {
            return _swDataDefProps;
         }
         set
         {
            // The parent link lets the child find its owner in the model tree.
            _swDataDefProps = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
            return;
         }
      }

      public IPositiveIntegerValueVariationPoint ArraySize
      {
         get
         {
            return _arraySize;
         }
         set
         {
            // Same pattern as VariationPoint: the field is set first, then a non-null value gets
            // this object as its parent.
            _arraySize = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
            return;
         }
      }

      /// <summary>
      /// No check is made on the text; it is written to XML exactly as stored.
      /// </summary>
      public string HeaderFile
      {
         get
         {
            return _headerFile;
         }
         set
         {
            _headerFile = value;
            return;
         }
      }

      public ISymbolPropsCollection Namespaces
      {
         get
         {
            // The collection receives this object, so items added to it belong to this data type.
            if (_namespaces == null)
            {
               _namespaces = new SymbolPropsCollection(this);
            }
            return _namespaces;
         }
      }

      public ICppImplementationDataTypeElementCollection SubElements
      {
         get
         {
            // Lazily created like the other collections, so the getter never returns null.
            if (_subElements == null)
            {
               _subElements = new CppImplementationDataTypeElementCollection(this);
            }
            return _subElements;
         }
      }

      public ICppTemplateArgumentCollection TemplateArguments
      {
         get
         {
            // Lazily created like the other collections, so the getter never returns null.
            if (_templateArguments == null)
            {
               _templateArguments = new CppTemplateArgumentCollection(this);
            }
            return _templateArguments;
         }
      }

      /// <summary>
      /// Stored verbatim; null leaves the TYPE-EMITTER element out of the XML.
      /// </summary>
      public string TypeEmitter
      {
         get
         {
            return _typeEmitter;
         }
         set
         {
            _typeEmitter = value;
            return;
         }
      }

      public ICppImplementationDataTypeObjectRef TypeReferenceRef
      {
         get
         {
            // Creating the reference on demand means callers can set its target without assigning
            // a new object. The exposed property therefore has no setter.
            if (_typeReferenceRef == null)
            {
               _typeReferenceRef = new CppImplementationDataTypeObjectRef(this);
            }
            return _typeReferenceRef;
         }
      }
      #endregion Properties

      #region Interface properties

      /// <summary>
      /// Returns a element by its short name.
      /// </summary>
      /// <param name="shortName">The short name to search for.</param>
      /// <returns>An element with the given short name, or <b>null</b> if not found.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the children in a fixed order and returns the first match. Namespaces,
         // SubElements, Desc, AdminData, Introduction, Annotations, BlueprintPolicys,
         // VariationPoint and SwDataDefProps are searched in that order. If a name exists both in
         // Namespaces and in SubElements, the Namespaces entry is returned.
         get
         {
            IAutosarReferrableObject childObject;
            // The collection getters allocate empty collections if none exist yet, so these
            // lookups need no null check.
            childObject = Namespaces[shortName];
            if (childObject != null)
            {
               return childObject;
            }
            childObject = SubElements[shortName];
            if (childObject != null)
            {
               return childObject;
            }
            // Single-valued members may be null and are checked before their own indexer is asked.
            if (Desc != null)
            {
               childObject = Desc[shortName];
               if (childObject != null)
               {
                  return childObject;
               }
            }
            if (AdminData != null)
            {
               childObject = AdminData[shortName];
               if (childObject != null)
               {
                  return childObject;
               }
            }
            if (Introduction != null)
            {
               childObject = Introduction[shortName];
               if (childObject != null)
               {
                  return childObject;
               }
            }
            childObject = Annotations[shortName];
            if (childObject != null)
            {
               return childObject;
            }
            childObject = BlueprintPolicys[shortName];
            if (childObject != null)
            {
               return childObject;
            }
            if (VariationPoint != null)
            {
               childObject = VariationPoint[shortName];
               if (childObject != null)
               {
                  return childObject;
               }
            }
            if (SwDataDefProps != null)
            {
               childObject = SwDataDefProps[shortName];
               if (childObject != null)
               {
                  return childObject;
               }
            }
            // Null when no searched child matches. ArraySize, TemplateArguments and
            // TypeReferenceRef are not part of this search.
            return null;
         }
      }
      #endregion Interface properties

      #region Interface methods
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point with a new factory instance. Assigning through
         // the property sets the parent link before the object is returned for the caller to fill.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      public ISwDataDefProps CreateSwDataDefProps()
      {
         // Same pattern: a new factory instance replaces the old value and becomes a child of this
         // object.
         SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
         return SwDataDefProps;
      }

      public IPositiveIntegerValueVariationPoint CreateArraySize()
      {
         // Same pattern: a new factory instance replaces the old value and becomes a child of this
         // object.
         ArraySize = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return ArraySize;
      }
      #endregion Interface methods

      /// <summary>
      /// Method belonging to the visitor pattern, see Gamma ao.
      /// </summary>
      /// <param name="visitor">The visitor visiting this element.</param>
      /// <param name="role">Role of the visited element in the parent context.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is not visited at all, and neither is anything beneath it.
         if (IsDeleted) return;
         else
         {
            // Visits this element before its children, giving a pre-order walk.
            visitor.Visit<StdCppImplementationDataType>(this, role);
            // The level is raised before the children are checked, so each check compares the
            // children's depth with MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0,
            // this element is visited, the level becomes 1, and no child is visited.
            visitor.CurrentLevel++;
            // Empty collections and null members are skipped, and the order of these lines fixes
            // the order in which a visitor sees the children.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            // Reading Count goes through the lazy getter, so visiting can allocate empty
            // collections as a side effect.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null) SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ArraySize != null) ArraySize.AcceptVisitor(visitor, "ArraySize");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0) Namespaces.AcceptVisitor(visitor, "Namespaces");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SubElements.Count > 0) SubElements.AcceptVisitor(visitor, "SubElements");
            if (visitor.CurrentLevel <= visitor.MaxLevel && TemplateArguments.Count > 0) TemplateArguments.AcceptVisitor(visitor, "TemplateArguments");
            // The TypeReferenceRef getter always yields an object, so the reference is visited
            // whenever the depth allows, even with no target set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && TypeReferenceRef != null) TypeReferenceRef.AcceptVisitor(visitor, "TypeReferenceRef");
            // Restores the level so that the siblings of this element are compared at the same
            // depth.
            visitor.CurrentLevel--;
         }
      }

      #region Metadata

      /// <summary>
      /// Meta-class descriptor method.
      /// </summary>
      /// <param name="propertyName">Name of the property to set.</param>
      /// <param name="value">Value to be set.</param>
      /// <returns>True if setting the value was successful.</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         // The base class handles its own property names first; a name it accepts never reaches
         // the checks below.
         if (base.SetPropertyValue(propertyName, value)) return true;
         if (propertyName == "BlueprintPolicys")
         {
            // Replaces the whole contents: the collection is cleared, then refilled in the
            // enumeration order of value. Value must therefore be an enumerable of the element
            // interface type.
            BlueprintPolicys.Clear();
            foreach(IAtpBlueprint_BlueprintPolicy blueprintPolicy in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
            {
               BlueprintPolicys.Add(blueprintPolicy);
            }
            return true;
         }
         if (propertyName == "ShortNamePattern")
         {
            // The 'as' conversion stores null for a value of another type instead of throwing.
            ShortNamePattern = value as string;
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // Goes through the property setter, so a non-null object becomes a child of this one.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "SwDataDefProps")
         {
            SwDataDefProps = value as ISwDataDefProps;
            return true;
         }
         if (propertyName == "ArraySize")
         {
            ArraySize = value as IPositiveIntegerValueVariationPoint;
            return true;
         }
         if (propertyName == "HeaderFile")
         {
            HeaderFile = value as string;
            return true;
         }
         if (propertyName == "Namespaces")
         {
            // Same clear-then-refill rule as for BlueprintPolicys, with SymbolProps items.
            Namespaces.Clear();
            foreach(ISymbolProps namespaces in (value as IEnumerable<ISymbolProps>))
            {
               Namespaces.Add(namespaces);
            }
            return true;
         }
         if (propertyName == "SubElements")
         {
            // Same clear-then-refill rule, with CppImplementationDataTypeElement items.
            SubElements.Clear();
            foreach(ICppImplementationDataTypeElement subElements in (value as IEnumerable<ICppImplementationDataTypeElement>))
            {
               SubElements.Add(subElements);
            }
            return true;
         }
         if (propertyName == "TemplateArguments")
         {
            // Same clear-then-refill rule, with CppTemplateArgument items.
            TemplateArguments.Clear();
            foreach(ICppTemplateArgument templateArguments in (value as IEnumerable<ICppTemplateArgument>))
            {
               TemplateArguments.Add(templateArguments);
            }
            return true;
         }
         if (propertyName == "TypeEmitter")
         {
            TypeEmitter = value as string;
            return true;
         }
         if (propertyName == "TypeReferenceRef")
         {
            // Throws instead of returning false, so a caller can tell a read-only property from an
            // unknown name.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'StdCppImplementationDataType.TypeReferenceRef' is readonly.");
         }
         // False tells the caller that no property of that name exists here or in the base.
         return false;
      }

      /// <summary>
      /// Meta-class descriptor method.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // For a specific child, its own children are deleted first by passing null, and it is
         // flagged as deleted before it is unlinked below.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument means remove every child. Every branch below then runs without
         // returning early, emptying each collection and nulling each single member. A specific
         // object stops at the first member that holds it.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // Single-valued members are matched by reference identity and set to null.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted ) { LongName = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted ) { Desc = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted ) { AdminData = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted ) { Introduction = null; if (objectToBeDeleted != null) return; }
         // Collection members are matched by Contains; the collection's own DeleteChild then
         // removes the item.
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) { BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted ) { VariationPoint = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted ) { SwDataDefProps = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || ArraySize == objectToBeDeleted ) { ArraySize = null; if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps)) { Namespaces.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         if (objectToBeDeleted == null || SubElements.Contains(objectToBeDeleted as ICppImplementationDataTypeElement)) { SubElements.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // Last branch. With null it completes the remove-all pass. A non-null object not held by
         // any member reaches the exception.
         if (objectToBeDeleted == null || TemplateArguments.Contains(objectToBeDeleted as ICppTemplateArgument)) TemplateArguments.DeleteChild(objectToBeDeleted);
         else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         return;
      }

      /// <summary>
      /// Method writing the element contents as XML.
      /// </summary>
      /// <param name="xmlWriter"></param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes first. This matches ReadElementsFromXml, which also lets the base
         // read first.
         base.WriteElementsAsXml(xmlWriter);
         // An empty collection writes no wrapper element at all.
         if (BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // One enumerator is shared by the three inner loops. Items keep their collection
            // order, and each is written under the element name of its concrete kind.
            IEnumerator<IAtpBlueprint_BlueprintPolicy> blueprintPolicyEnumerator = (BlueprintPolicys as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
            bool hasMoreBlueprintPolicys = blueprintPolicyEnumerator.MoveNext();
            // Each pass writes a run of lists, then not-modifiable policies, then singles. For
            // example, [List, Single, List] writes List and skips the not-modifiable loop in the
            // first pass. It then writes Single, and the second pass writes the last List.
            while (hasMoreBlueprintPolicys)
            {
               // Reset on each pass; only a successful MoveNext in one of the loops below keeps
               // the outer loop running.
               hasMoreBlueprintPolicys = false;
               while (blueprintPolicyEnumerator.Current is IBlueprintPolicyList)
               {
                  IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)blueprintPolicyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicyList.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreBlueprintPolicys = blueprintPolicyEnumerator.MoveNext();
               }
               while (blueprintPolicyEnumerator.Current is IBlueprintPolicyNotModifiable)
               {
                  IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)blueprintPolicyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreBlueprintPolicys = blueprintPolicyEnumerator.MoveNext();
               }
               while (blueprintPolicyEnumerator.Current is IBlueprintPolicySingle)
               {
                  IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)blueprintPolicyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicySingle.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreBlueprintPolicys = blueprintPolicyEnumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // Tests the field rather than the getter. Null omits the element, while an empty string
         // writes an empty SHORT-NAME-PATTERN element.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         // Each owned child writes its own content; this method writes only the wrapping element
         // name.
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SwDataDefProps != null)
         {
            xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            SwDataDefProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ArraySize != null)
         {
            xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            ArraySize.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Same null-versus-empty rule as ShortNamePattern.
         if (_headerFile != null)
         {
            xmlWriter.WriteStartElement("HEADER-FILE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(HeaderFile);
            xmlWriter.WriteEndElement();
         }
         if (Namespaces.Count > 0)
         {
            xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete SymbolProps class. Each item is wrapped
            // in its own SYMBOL-PROPS element inside NAMESPACES.
            foreach (SymbolProps symbolProps in (Namespaces as IEnumerable<ISymbolProps>))
            {
               xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               symbolProps.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (SubElements.Count > 0)
         {
            xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
            // Items are cast to the concrete class and wrapped one by one, in collection order.
            foreach (CppImplementationDataTypeElement cppImplementationDataTypeElement in (SubElements as IEnumerable<ICppImplementationDataTypeElement>))
            {
               xmlWriter.WriteStartElement("CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
               cppImplementationDataTypeElement.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (TemplateArguments.Count > 0)
         {
            xmlWriter.WriteStartElement("TEMPLATE-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
            // Items are cast to the concrete class and wrapped one by one, in collection order.
            foreach (CppTemplateArgument cppTemplateArgument in (TemplateArguments as IEnumerable<ICppTemplateArgument>))
            {
               xmlWriter.WriteStartElement("CPP-TEMPLATE-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
               cppTemplateArgument.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Same null-versus-empty rule as the other text fields.
         if (_typeEmitter != null)
         {
            xmlWriter.WriteStartElement("TYPE-EMITTER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(TypeEmitter);
            xmlWriter.WriteEndElement();
         }
      // The getter creates an empty reference on demand, so only a non-empty TargetPath decides
      // whether the reference is written.
      if ((TypeReferenceRef != null) && (!String.IsNullOrEmpty(TypeReferenceRef.TargetPath)))
      {   xmlWriter.WriteStartElement("TYPE-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
         TypeReferenceRef.WriteAsXml(xmlWriter); xmlWriter.WriteEndElement();
      }
      }

      /// <summary>
      /// Non-static method to read back data from XML. Called from ReadFromXml method of the parent.
      /// </summary>
      /// <param name="xmlReader">The XmlReader to read data from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads its elements first and leaves the reader on the next node. Each block
         // below tests only the current node, so elements are taken in this fixed order, each at
         // most once. An absent element leaves the node for the next test.
         base.ReadElementsFromXml(xmlReader);
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // A self-closing wrapper has no children and no end tag, so only the final Read is
            // needed to move past it.
            if (!xmlReader.IsEmptyElement)
            {
               // Steps from the wrapper's start tag onto its first child.
               xmlReader.Read();
               while (true)
               {
                  // Each recognised child is added as a new item of the matching kind and reads
                  // itself. The Read afterwards moves on to the next sibling.
                  if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     ((BlueprintPolicyList)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") 
                  {
                     ((BlueprintPolicyNotModifiable)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") 
                  {
                     ((BlueprintPolicySingle)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else 
                  {
                     // The loop ends only on the wrapper's own end tag. Any other node goes to
                     // HandleUnexpectedXmlNode along with the wrapper name.
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               }
            }
            // Moves past the end tag, or past the self-closing element, to whatever follows.
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            // An empty element leaves the current value unchanged rather than setting an empty
            // string.
            if (!xmlReader.IsEmptyElement)
            {
               // Steps onto the text node. ReadContentAsString then reads it and leaves the reader
               // on the closing tag, which the Read below skips.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Creates and attaches a fresh child, replacing any earlier one, and lets it read its
            // own element.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
         {
            // Same create-then-read pattern as VariationPoint.
            SwDataDefProps = CreateSwDataDefProps();
            SwDataDefProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE")
         {
            // Same create-then-read pattern as VariationPoint.
            ArraySize = CreateArraySize();
            ArraySize.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEADER-FILE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same text-reading steps as SHORT-NAME-PATTERN.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "HEADER-FILE");
               HeaderFile = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                  {
                     ((SymbolProps)Namespaces.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else 
                  {
                     // Same loop exit rule as BLUEPRINT-POLICYS: only the NAMESPACES end tag ends
                     // it.
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") break;
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                  }
               }
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ELEMENTS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT")
                  {
                     ((CppImplementationDataTypeElement)SubElements.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else 
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-ELEMENTS") break;
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ELEMENTS");
                  }
               }
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEMPLATE-ARGUMENTS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CPP-TEMPLATE-ARGUMENT")
                  {
                     ((CppTemplateArgument)TemplateArguments.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  } 
                  else 
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TEMPLATE-ARGUMENTS") break;
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TEMPLATE-ARGUMENTS");
                  }
               }
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-EMITTER")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same text-reading steps as SHORT-NAME-PATTERN.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-EMITTER");
               TypeEmitter = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE-REF")
         {
            // Reads into the lazily created reference rather than replacing it with a new object.
            TypeReferenceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

      }

      /// <summary>
      /// Returns the ITypeDescriptor of the element.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The first call builds the descriptor; every later call returns the cached instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(StdCppImplementationDataType));
               // XsdName is the element name this type uses in XML.
               _typeDescriptor.XsdName = "STD-CPP-IMPLEMENTATION-DATA-TYPE";
               _typeDescriptor.QualifiedName = "StdCppImplementationDataType";
               _typeDescriptor.Description = "This meta-class represents the way to specify a data type definition that is taken as the basis for a C++ language binding to a C++ Standard Library feature.";
               _typeDescriptor.RecommendedPackage = "CppImplementationDataTypes";
               // Chains to the base descriptor so that inherited properties are described there.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Lists every interface this type realises, from the most specific down to the
               // general object interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are reused from the interface helper that declares each
               // property, looked up by name. The names match those handled in GetPropertyValue
               // and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["ArraySize"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["HeaderFile"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["SubElements"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TemplateArguments"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TypeEmitter"]);
               _typeDescriptor.PropertyDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor.PropertyDescriptors["TypeReferenceRef"]);
            }
         return _typeDescriptor;
         }
      }

      /// <summary>
      /// Non-static method for getting the ITypeDescriptor of the object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // The instance-level route to the shared static descriptor.
         return TypeDescriptor;
      }

      /// <summary>
      /// Method for getting the value of a property with a given name.
      /// </summary>
      /// <param name="propertyName">Name of the property to get value of.</param>
      /// <param name="found">True if the property with the given name was found.</param>
      /// <returns>Value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {         
         // The base class is asked first; found set to true means the name belongs to the base.
         Object baseResult = base.GetPropertyValue(propertyName, ref found);
         if (found) return baseResult;
         if (propertyName == "BlueprintPolicys") 
         {
            // Returns the live collection, created on demand, so changes made through it affect
            // this element.
            found = true; return BlueprintPolicys;
         }
         if (propertyName == "ShortNamePattern") 
         {
            found = true; return ShortNamePattern;
         }
         if (propertyName == "VariationPoint") 
         {
            found = true; return VariationPoint;
         }
         if (propertyName == "SwDataDefProps") 
         {
            found = true; return SwDataDefProps;
         }
         if (propertyName == "ArraySize") 
         {
            found = true; return ArraySize;
         }
         if (propertyName == "HeaderFile") 
         {
            found = true; return HeaderFile;
         }
         if (propertyName == "Namespaces") 
         {
            found = true; return Namespaces;
         }
         if (propertyName == "SubElements") 
         {
            found = true; return SubElements;
         }
         if (propertyName == "TemplateArguments") 
         {
            found = true; return TemplateArguments;
         }
         if (propertyName == "TypeEmitter") 
         {
            found = true; return TypeEmitter;
         }
         if (propertyName == "TypeReferenceRef") 
         {
            // The getter creates the reference on demand, so this never returns null.
            found = true; return TypeReferenceRef;
         }
         // An unknown name gives null with found false. Since null is also a valid value, for
         // example an unset HeaderFile, callers must check found.
         found = false;
         return null;
      }
      #endregion Metadata
   }
}
