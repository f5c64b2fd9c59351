/*
 * Holds one container on the value side of a target configuration: an optional index, nested child
 * containers, a definition reference and a mixed list of parameter and reference values, on top of
 * the identity data inherited from the base class. The child collections and the reference object
 * are created the first time their getters run, so even reads such as Count, the visitor and the
 * writer allocate them. The indexer reaches the same members by short name, the reflection methods
 * by property name, and the visitor and delete logic walk them. WriteElementsAsXml and
 * ReadElementsFromXml must agree on the order INDEX, CONTAINERS, DEFINITION-REF, ELEMENTS after
 * the inherited elements, because the reader tests each of them only once, in that sequence.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>This meta-class represents a container on the "value" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]</summary>
   /// <design><see cref="IApmcContainerValue"/></design>
   public class ApmcContainerValue : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IApmcContainerValue
   {
      #region Data members
      /// <summary>
      /// Raw index text as read or assigned; null means absent, and then no INDEX element is
      /// written.
      /// </summary>
      private string _index;
      /// <summary>
      /// Stays null until Containers is first read; the getter then creates it and reuses it for
      /// every later read.
      /// </summary>
      private IApmcContainerValueCollection _containers;
      /// <summary>
      /// Stays null until DefinitionRef is first read; after that the same reference object is kept
      /// for the life of this container.
      /// </summary>
      private IApmcContainerDefObjectRef _definitionRef;
      /// <summary>
      /// Stays null until Elements is first read; holds the mixed parameter and reference values of
      /// this container.
      /// </summary>
      private IApmcContainerValue_ElementsCollection _elements;
      #endregion

      #region Constructors
      /// <summary>Initializes a new instance of the ApmcContainerValue class.</summary>
      /// <param name="parent">The parent object.</param>
      public ApmcContainerValue(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>Initializes a new instance of the ApmcContainerValue class.</summary>
      public ApmcContainerValue()
      {
      }

      /// <summary>Initializes a new instance of the ApmcContainerValue class with a short name.</summary>
      /// <param name="shortName">The given shortName.</param>
      public ApmcContainerValue(string shortName) : base(shortName)
      {
      }
      #endregion

      #region Methods
      /// <summary>
      /// Gets or sets the <c>APMC-CONTAINER-VALUE   index (attribute)</c> property value.
      /// </summary>
      public string Index
      {
         get
         {
            return this._index;
         }
         set
         {
            // validate value against all relevant patterns
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // A failed positive-integer check only submits a pattern-constraint message for
               // this object's ElementPath to the validator; it does not stop the assignment.
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  base.ElementPath, "Index", value));
            }

            // The value is stored whatever the check found, so invalid text is reported rather
            // than rejected.
            this._index = value;
         }
      }

      /// <summary>Represents the <c>APMC-CONTAINER-VALUE  CONTAINERS (aggregation)</c>.</summary>
      public IApmcContainerValueCollection Containers
      {
         get
         {
            // create collection on demand
            if (this._containers == null)
            {
               // The collection is built with this container as its owner argument, which the
               // parent-taking constructor pattern above also uses.
               this._containers = new ApmcContainerValueCollection(this);
            }

            return this._containers;
         }
      }

      /// <summary> Gets the <c>APMC-CONTAINER-DEF-OBJECT-REF (aggregation)</c>.</summary>
      public IApmcContainerDefObjectRef DefinitionRef
      {
         get
         {
            // create the reference object on demand
            if (this._definitionRef == null)
            {
               // Because this getter always creates the reference, callers never see null here; an
               // unset reference is recognised by an empty TargetPath instead, as
               // WriteElementsAsXml does.
               this._definitionRef = new ApmcContainerDefObjectRef(this);
            }

            return this._definitionRef;
         }
      }

      /// <summary>Represents the <c>APMC-CONTAINER-VALUE  ELEMENTS (aggregation)</c>.</summary>
      public IApmcContainerValue_ElementsCollection Elements
      {
         get
         {
            // create collection on demand
            if (this._elements == null)
            {
               this._elements = new ApmcContainerValue_ElementsCollection(this);
            }

            return this._elements;
         }
      }

      /// <inheritdoc/>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject ret;
            // Lookup order decides which child wins when short names collide: child containers
            // first, then elements, then the inherited Desc, AdminData and Introduction, then
            // annotations. The first non-null hit is returned, and DefinitionRef is not searched.
            ret = this.Containers[shortName];
            if (ret != null) { return ret; }
            ret = this.Elements[shortName];
            if (ret != null) { return ret; }
            if (this.Desc != null)
            {
               ret = this.Desc[shortName];
               if (ret != null) { return ret; }
            }

            if (this.AdminData != null)
            {
               ret = this.AdminData[shortName];
               if (ret != null) { return ret; }
            }

            if (this.Introduction != null)
            {
               ret = this.Introduction[shortName];
               if (ret != null) { return ret; }
            }

            ret = this.Annotations[shortName];
            if (ret != null) { return ret; }
            // Null means no child reachable from this container carries the given short name.
            return null;
         }
      }

      /// <inheritdoc />
      public override void AcceptVisitor(
         IVisitor visitor, 
         string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the visitor is not
         // called for it.
         if (this.IsDeleted) { return; }
         visitor.Visit(this, role);
         // Depth is raised before the children are visited, and they are visited only while the
         // new depth is within MaxLevel. If the visitor starts at 0 with MaxLevel 1, the root is
         // visited, the level becomes 1 and its direct children are visited; inside each child the
         // level becomes 2, so grandchildren are skipped.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Children are visited in a fixed order, each under its role name; null members and
            // empty collections are skipped.
            if (this.ShortNameFragments.Count > 0)
            {
               this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
            if (this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
            if (this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
            if (this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
            if (this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
            if (this.Containers.Count > 0) { this.Containers.AcceptVisitor(visitor, "Containers"); }
            // The DefinitionRef getter always returns an object, so this check is always true and
            // the reference is always visited.
            if (this.DefinitionRef != null) { this.DefinitionRef.AcceptVisitor(visitor, "DefinitionRef"); }
            if (this.Elements.Count > 0) { this.Elements.AcceptVisitor(visitor, "Elements"); }
         }

         // Restores the depth so that sibling subtrees start from the same level.
         visitor.CurrentLevel--;
      }
      #endregion

      #region meta-model description
      /// <summary>
      /// Contains the TypeDescriptor instance associated with the ApmcContainerValue instances.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor object of the AUTOSAR API meta-model (reflection API).
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once and then cached in the static field, so later calls return the same
            // descriptor.
            if (_typeDescriptor != null)
            {
               return _typeDescriptor;
            }

            _typeDescriptor = new TypeDescriptor(typeof(ApmcContainerValue));
            _typeDescriptor.XsdName = "APMC-CONTAINER-VALUE";
            _typeDescriptor.QualifiedName = "ApmcContainerValue";
            _typeDescriptor.Description = @"This meta-class represents a container on the ""value"" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
            // Chains this descriptor to the descriptor of the base class.
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "candidate";
            // Lists every interface the class realizes, from its own interface down through the
            // inherited referrable and root object interfaces.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerValueHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            // Only the four properties declared here are added, each reused from the descriptor of
            // the interface that declares it: Index from the indexable-value interface and the
            // rest from the container-value interface.
            _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcContainerValueHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcContainerValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IApmcContainerValueHelper.TypeDescriptor.PropertyDescriptors["Elements"]);

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns TypeDescriptor instance associated with this object instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the shared static descriptor, so every instance reports the same object.
         return TypeDescriptor;
      }
      #endregion

      #region Reflection support
      /// <summary>
      /// Gets the property's value.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">A boolean flag indicating if the property was found.</param>
      /// <returns>The property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // call base class
         object baseResult = base.GetPropertyValue(propertyName, ref found);
         // The base class is asked first, so a name it knows is answered there and never reaches
         // the checks below.
         if (found)
         {
            return baseResult;
         }

         // Names are compared case-sensitively; reading Containers, DefinitionRef or Elements here
         // creates them if they are still absent.
         if (propertyName == "Index")
         {
            found = true;
            return this.Index;
         }
         else if (propertyName == "Containers")
         {
            found = true;
            return this.Containers;
         }
         else if (propertyName == "DefinitionRef")
         {
            found = true;
            return this.DefinitionRef;
         }
         else if (propertyName == "Elements")
         {
            found = true;
            return this.Elements;
         }

         // An unknown name yields null with found set to false.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property's value.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">New value of the property.</param>
      /// <returns>True if the value has been set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // call base class
         if (base.SetPropertyValue(propertyName, value)) { return true; }

         if (propertyName == "Index")
         {
            // A value that is not a string becomes null through the as cast, which clears the
            // index.
            this.Index = value as string;
            return true;
         }
         else if (propertyName == "Containers")
         {
            // The property is replaced, not merged: the existing containers are cleared before
            // value is cast and enumerated. Value must therefore be an IEnumerable of
            // IApmcContainerValue; with any other value the call fails after the old items are
            // already gone.
            this.Containers.Clear();
            IEnumerator<IApmcContainerValue> itor = (value as IEnumerable<IApmcContainerValue>).GetEnumerator();
            while (itor.MoveNext())
            {
               this.Containers.Add(itor.Current);
            }
            return true;
         }
         else if (propertyName == "DefinitionRef")
         {
            // The reference object itself cannot be replaced by name, so this throws instead of
            // returning false.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcContainerValue.DefinitionRef' is readonly.");
         }
         else if (propertyName == "Elements")
         {
            // Same replace rule as Containers: cleared first, then refilled from value, which must
            // be an IEnumerable of IApmcContainerValue_Element.
            this.Elements.Clear();
            IEnumerator<IApmcContainerValue_Element> itor = (value as IEnumerable<IApmcContainerValue_Element>).GetEnumerator();
            while (itor.MoveNext())
            {
               this.Elements.Add(itor.Current);
            }
            return true;
         }
         // False tells the caller that the name belongs neither to this class nor to its base.
         return false;
      }
      #endregion

      #region DeleteChild
      /// <inheritdoc/>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target is flagged before it is unlinked: calling its DeleteChild with null makes it
         // run the all-children path on its own members, and only then is it marked IsDeleted.
         if (objectToBeDeleted != null)
         {
            // set IsDeleted = true for the given object and all of its children
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            // For a specific object the first matching branch returns, so the remaining checks are
            // skipped.
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            // Single-valued members are matched by reference equality and removed by setting them
            // to null.
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Containers.Contains(objectToBeDeleted as IApmcContainerValue))
         {
            this.Containers.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Elements.Contains(objectToBeDeleted as IApmcContainerValue_Element))
         {
            this.Elements.DeleteChild(objectToBeDeleted);
            // This return also ends the null case, so the exception below is reached only by a
            // non-null object that matched no branch.
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region XmlFormat
      /// <inheritdoc/>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // call WriteElementsAsXml-method of the base class in order to write the inherited XML elements
         base.WriteElementsAsXml(xmlWriter);
         // 'APMC-CONTAINER-VALUE   index (attribute)' property
         if (this._index != null)
         {
            // The INDEX text is written exactly as stored, even if it failed validation when it
            // was set.
            xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Index);
            xmlWriter.WriteEndElement();
         }

         // write the 'APMC-CONTAINER-VALUE  CONTAINERS (aggregation)' member property to Xml
         if (this.Containers.Count > 0)
         {
            // The wrapper is written only when there is at least one child, so an empty collection
            // leaves no CONTAINERS element.
            xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IApmcContainerValue> itor = this.Containers.GetEnumerator();
            while (itor.MoveNext())
            {
               // Each item is cast to the concrete ApmcContainerValue to reach WriteAsXml, so
               // every item must be of that class. The start and end tags around each child are
               // written here.
               ApmcContainerValue obj = (ApmcContainerValue)itor.Current;
               xmlWriter.WriteStartElement("APMC-CONTAINER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
               obj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // write the 'APMC-CONTAINER-VALUE  DEFINITION-REF (aggregation)' member property to Xml
         if (this.DefinitionRef != null && !string.IsNullOrEmpty(this.DefinitionRef.TargetPath))
         {
            // A reference whose TargetPath is null or empty is omitted, which keeps an unset
            // DefinitionRef out of the output.
            xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.DefinitionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // write the 'APMC-CONTAINER-VALUE  ELEMENTS (aggregation)' member property to Xml
         if (this.Elements.Count > 0)
         {
            xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IApmcContainerValue_Element> itor = this.Elements.GetEnumerator();
            // writeToXml holds the result of the latest MoveNext. Each outer pass runs the
            // per-type loops in a fixed order, and each loop writes consecutive items of its type.
            // The outer loop repeats while items remain, so document order is kept. For the items
            // Numerical, ContainerReference, Textual, the first pass writes Numerical and stops at
            // ContainerReference, whose loop has already run; the second pass writes
            // ContainerReference and then Textual.
            bool writeToXml = itor.MoveNext();
            while (writeToXml)
            {
               writeToXml = false;
               while (itor.Current is IApmcContainerReferenceValue)
               {
                  IApmcContainerReferenceValue obj = (IApmcContainerReferenceValue)itor.Current;
                  // These tag names are the ones ReadElementsFromXml matches to pick the typed
                  // AddNew method, so both lists must stay in step.
                  xmlWriter.WriteStartElement("APMC-CONTAINER-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcForeignReferenceValue)
               {
                  IApmcForeignReferenceValue obj = (IApmcForeignReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-FOREIGN-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcInstanceReferenceValue)
               {
                  IApmcInstanceReferenceValue obj = (IApmcInstanceReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-INSTANCE-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcNumericalParamValue)
               {
                  IApmcNumericalParamValue obj = (IApmcNumericalParamValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-NUMERICAL-PARAM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcTextualParamValue)
               {
                  IApmcTextualParamValue obj = (IApmcTextualParamValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-TEXTUAL-PARAM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcUpstreamDocForeignReferenceValue)
               {
                  IApmcUpstreamDocForeignReferenceValue obj = (IApmcUpstreamDocForeignReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcUpstreamDocInstanceReferenceValue)
               {
                  IApmcUpstreamDocInstanceReferenceValue obj = (IApmcUpstreamDocInstanceReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcUriForeignReferenceValue)
               {
                  IApmcUriForeignReferenceValue obj = (IApmcUriForeignReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-URI-FOREIGN-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }

               while (itor.Current is IApmcUriInstanceReferenceValue)
               {
                  IApmcUriInstanceReferenceValue obj = (IApmcUriInstanceReferenceValue)itor.Current;
                  xmlWriter.WriteStartElement("APMC-URI-INSTANCE-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                  obj.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  writeToXml = itor.MoveNext();
               }
            }

            // Closes ELEMENTS once the enumerator has no further item.
            xmlWriter.WriteEndElement();
         }
      }

      /// <inheritdoc/>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // call ReadElementsFromXml-method of the base class in order to read the inherited XML elements
         base.ReadElementsFromXml(xmlReader);
         // Each optional element is tested once, in the fixed schema order, against the reader's
         // current node; an element that appears out of that order is not read by this method.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
         {
            // An empty element has no text node, so the index keeps its previous value and only
            // the closing Read below runs.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
               // Assigned through the property, so an index read from a file that is not a
               // positive integer is reported to the validator but still kept. ReadContentAsString
               // leaves the reader on the INDEX end tag.
               this.Index = xmlReader.ReadContentAsString();
            }

            // Moves past the end tag, or past the empty element, so the next check sees the
            // following sibling.
            xmlReader.Read();
         }

         // read the 'APMC-CONTAINER-VALUE  CONTAINERS (aggregation)' member property from Xml
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Steps inside the wrapper; the loop then handles child nodes until it reaches the
               // matching end tag.
               xmlReader.Read();
               do
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CONTAINER-VALUE")
                  {
                     // Each child is appended to the collection first and then fills itself from
                     // the reader; the following Read steps past the child's end tag.
                     this.Containers.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINERS")
                  {
                     // The break leaves the reader on the CONTAINERS end tag, which the Read after
                     // the loop consumes.
                     break;
                  }
                  else
                  {
                     // Any other node is handed to the shared handler, with the wrapper name given
                     // for context.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
                  }
               }
               while (true);
            }

            xmlReader.Read();
         }

         // read the 'APMC-CONTAINER-VALUE  DEFINITION-REF (aggregation)' member property from Xml
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
         {
            // The DefinitionRef getter creates the reference if needed, and the reference then
            // fills itself from the current element.
            this.DefinitionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // read the 'APMC-CONTAINER-VALUE  ELEMENTS (aggregation)' member property from Xml
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Each tag name selects the typed AddNew method for that kind of element, so items
               // are created with their concrete type and keep the order of the document.
               xmlReader.Read();
               do
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CONTAINER-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcContainerReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-FOREIGN-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcForeignReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-INSTANCE-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcInstanceReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-NUMERICAL-PARAM-VALUE")
                  {
                     this.Elements.AddNewApmcNumericalParamValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-TEXTUAL-PARAM-VALUE")
                  {
                     this.Elements.AddNewApmcTextualParamValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcUpstreamDocForeignReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcUpstreamDocInstanceReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-URI-FOREIGN-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcUriForeignReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-URI-INSTANCE-REFERENCE-VALUE")
                  {
                     this.Elements.AddNewApmcUriInstanceReferenceValue().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENTS")
                  {
                     // Stops on the ELEMENTS end tag without consuming it.
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
                  }
               }
               while (true);
            }

            // Consumes the ELEMENTS end tag, or the empty ELEMENTS element, leaving the reader
            // after this container's last element.
            xmlReader.Read();
         }
      }
      #endregion
   }
}

#pragma warning restore 1591
