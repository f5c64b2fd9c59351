/*
 * Models one container definition in an AUTOSAR-style configuration tree and moves it to and from
 * XML. Six scalar settings are held as raw strings or as a child enum object. Two child lists,
 * Containers and Elements, are created on first access and belong to this object. The same
 * property order appears in the type descriptor, in WriteElementsAsXml and in ReadElementsFromXml,
 * and the reader depends on it because it takes elements only in that sequence. Reflective get and
 * set ask the base class first, the visitor and DeleteChild handle inherited children before this
 * class's own, and the short-name indexer searches this class's lists first.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ApmcParamConfContainerDef

    /// <summary>
    /// This meta-class represents the definition of container (on the "definition" side of the
    /// target-configuration) that carries the definition of parameters and references.
    /// </summary>
    public class ApmcParamConfContainerDef
      : AutosarIdentifiableObject, // Parent Class
        IApmcParamConfContainerDef // Interface
    {
        #region Fields

        /// <summary>
        /// Raw text of the scalar attributes, kept exactly as given; null means the attribute is
        /// absent, and WriteElementsAsXml omits the matching XML element for every null field.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        /// <summary>
        /// Child object owned by this container; the ElementCreation setter makes this object its
        /// ParentElement.
        /// </summary>
        private IApmcElementCreationEnum _elementCreation;
        private string _lowerMultiplicity;
        private string _upperMultiplicity;
        private string _upperMultiplicityIsInfinite;
        /// <summary>
        /// Both lists stay null until the Containers or Elements getter first runs. Code in this
        /// class reaches them only through those getters, so any read, even of Count, creates an
        /// empty list.
        /// </summary>
        private IApmcParamConfContainerDef_ContainersCollection _containers;
        private IApmcParamConfContainerDef_ElementsCollection _elements;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ApmcParamConfContainerDef() : base()
        {
        }

        /// <summary>
        /// This constructor creates a new ApmcParamConfContainerDef.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public ApmcParamConfContainerDef(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// This constructor creates a <see cref="ApmcParamConfContainerDef"/> and sets the <see cref="IAutosarReferrableObject.ShortName"/> to <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name for the newly created object.</param>
        public ApmcParamConfContainerDef(string shortName)
          : base(shortName)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Implements the "ORIGIN" property.
        /// </summary>
        public string Origin
        {
            // Unlike the other string attributes, Origin is stored without any facet check.
            get { return _origin; }
            set { _origin = value; }
        }

        /// <summary>
        /// Implements the "REQUIRES_INDEX" property.
        /// </summary>
        public string RequiresIndex
        {
            get { return _requiresIndex; }
            set 
            { 
                // A failed check only submits a pattern-constraint message to the shared
                // validator. The value is still stored below, so invalid text is kept, returned by
                // the getter and later written to XML as it is.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
                }
                // Storing after the check rather than instead of it lets a document with bad
                // values load fully while each problem is reported.
                _requiresIndex = value;
            }
        }

        /// <summary>
        /// Implements the composition "ELEMENT_CREATION".
        /// </summary>
        public IApmcElementCreationEnum ElementCreation
        {
            get { return _elementCreation; }
            set
            {
                // The field is assigned before the parent link, so a null value just clears it. A
                // previous value that gets replaced keeps whatever ParentElement it had, because
                // nothing here resets it.
                _elementCreation = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Implements the attribute "LOWER_MULTIPLICITY".
        /// </summary>
        public string LowerMultiplicity
        {
            get { return _lowerMultiplicity; }
            set 
            { 
                // Same rule as RequiresIndex but with the positive-integer facets: a message is
                // raised on failure and the text is stored anyway. No comparison with
                // UpperMultiplicity happens here, so a lower bound above the upper one is not
                // caught by this setter.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
                }
                _lowerMultiplicity = value;
            }
        }

        /// <summary>
        /// Implements the attribute "UPPER_MULTIPLICITY".
        /// </summary>
        public string UpperMultiplicity
        {
            get { return _upperMultiplicity; }
            set 
            { 
                // Checked on its own; nothing here ties it to LowerMultiplicity or to
                // UpperMultiplicityIsInfinite.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
                }
                _upperMultiplicity = value;
            }
        }

        /// <summary>
        /// Implements the attribute "UPPER_MULTIPLICITY_IS_INFINITE".
        /// </summary>
        public string UpperMultiplicityIsInfinite
        {
            get { return _upperMultiplicityIsInfinite; }
            set 
            { 
                // Boolean facet check as for RequiresIndex. The value stays a string, so callers
                // compare text rather than a bool.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value, null));
                }
                _upperMultiplicityIsInfinite = value;
            }
        }

        /// <summary>
        /// Implements the collection "CONTAINERS".
        /// </summary>
        public IApmcParamConfContainerDef_ContainersCollection Containers
        {
            get
            {
                // The list is built once with this object as its owner and reused by every later
                // call.
                if (_containers == null)
                {
                    _containers = new ApmcParamConfContainerDef_ContainersCollection(this);        
                }
                return _containers;
            }
        }

        /// <summary>
        /// Implements the collection "ELEMENTS".
        /// </summary>
        public IApmcParamConfContainerDef_ElementsCollection Elements
        {
            get
            {
                // Same lazy creation as Containers, with this object as the owner of the new list.
                if (_elements == null)
                {
                    _elements = new ApmcParamConfContainerDef_ElementsCollection(this);        
                }
                return _elements;
            }
        }

        #endregion

        #region Public Indexers

        /// <summary>
        /// Gets the object that is contained in the object with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the contained object.</param>
        /// <returns>The contained object with the given short name.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
          get
          {
            // Searches in a fixed order and returns the first hit: own Containers, then Elements,
            // then the inherited Desc, AdminData, Introduction and Annotations. If a container and
            // an element both carry the short name X, the container is returned and the element
            // cannot be reached through this indexer.
            IAutosarReferrableObject result;
            result = Containers[shortName];
            if (result != null)
            {
              return result;
            }
            result = Elements[shortName];
            if (result != null)
            {
              return result;
            }
            // Desc, AdminData and Introduction are optional single children, so each is tested for
            // null before its own indexer is asked; the three collections are queried directly.
            if (Desc != null)
            {
              result = Desc[shortName];
              if (result != null)
              {
                return result;
              }
            }
            if (AdminData != null)
            {
              result = AdminData[shortName];
              if (result != null)
              {
                return result;
              }
            }
            if (Introduction != null)
            {
              result = Introduction[shortName];
              if (result != null)
              {
                return result;
              }
            }
            result = Annotations[shortName];
            if (result != null)
            {
              return result;
            }
            // Null when none of the six places knows the name.
            return null;
          }
        }

        #endregion

        #region Create Methods

        /// <summary>
        /// Implements the create method for the <see cref="ElementCreation"/>.
        /// </summary>
        public IApmcElementCreationEnum CreateElementCreation()
        {
            // Goes through the ElementCreation setter, so the new object gets this as
            // ParentElement and replaces any existing value; the old value is not deleted or
            // unlinked.
            ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
            return ElementCreation; 
        }

        #endregion

        #region Visitor Pattern

        /// <summary>
        /// Accept a visitor for the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">The role of this object in its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is invisible to visitors: neither it nor any of its children is
            // passed to Visit.
            if (IsDeleted)
            {
                return;
            }
            // The visitor sees this object before any of its children, with role naming the
            // property that holds it in its parent, or null when no role is given.
            visitor.Visit(this, role);
            // The depth goes up once for all children of this object and comes back down at the
            // end. Example: with CurrentLevel 0 and MaxLevel 0 on entry, the increment gives 1,
            // which is above 0, so Visit runs for this object but no child is walked.
            visitor.CurrentLevel++;
            // The limit is tested again before each child, so every child, inherited or own, is
            // gated by the same depth rule.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are skipped when empty and single children when null, so visitors
                // get no calls for absent data.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            // Own members follow the inherited ones, in the same order used for the XML output.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ElementCreation != null)
                {
                    ElementCreation.AcceptVisitor(visitor, "ElementCreation");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count here creates the lazy list if it did not exist yet.
                if (Containers.Count > 0)
                {
                    Containers.AcceptVisitor(visitor, "Containers");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Elements.Count > 0)
                {
                    Elements.AcceptVisitor(visitor, "Elements");
                }
            }
            // Must pair with the increment above; an early return placed between them would leave
            // the visitor one level deeper than its caller expects.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type Descriptor

        /// <summary>
        /// Shared by every instance of the class and built on the first use of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled in once; later calls return the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcParamConfContainerDef));
                    // This is the XML element name the class is written under when it sits in a
                    // CONTAINERS list, as WriteElementsAsXml shows.
                    _typeDescriptor.XsdName = "APMC-PARAM-CONF-CONTAINER-DEF";
                    _typeDescriptor.QualifiedName = "ApmcParamConfContainerDef";
                    _typeDescriptor.Description = "This meta-class represents the definition of container (on the \"definition\" side of the target-configuration) that carries the definition of parameters and references. [LifeCycleStatus = CANDIDATE!!!]";

                    // Type hierarchy
                    _typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    // Marks the meta-class with a candidate life-cycle status, matching the note
                    // at the end of Description.
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Interface realizations
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor);
                    // Together with the line above, ten interface descriptors are recorded, each
                    // taken from its helper, ending with the foundation object helper's
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    // Property descriptors are not created here but taken by name from the helpers
                    // that declare each property, so these names must match the keys those helpers
                    // use. Their order, Origin through Elements, matches GetPropertyValue,
                    // WriteElementsAsXml and ReadElementsFromXml.
                    _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor.PropertyDescriptors["Elements"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The type descriptor for this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instances return the shared static descriptor, so all objects of this class report
            // the same one.
            return TypeDescriptor;
        }

        #endregion

        #region Get/Set Property Value

        /// <summary>
        /// Gets the value of the property with the given name from the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Indicates, if a property with the given name was found.</param>
        /// <returns>The value of the property with the given name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with the same name wins over
            // any case below; found tells the caller which branch answered.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Origin":
                {
                    // found is set even when the returned value is null, so callers can tell an
                    // unset property from an unknown name.
                    found = true;
                    return Origin;
                }
                case "RequiresIndex":
                {
                    found = true;
                    return RequiresIndex;
                }
                case "ElementCreation":
                {
                    found = true;
                    return ElementCreation;
                }
                case "LowerMultiplicity":
                {
                    found = true;
                    return LowerMultiplicity;
                }
                case "UpperMultiplicity":
                {
                    found = true;
                    return UpperMultiplicity;
                }
                case "UpperMultiplicityIsInfinite":
                {
                    found = true;
                    return UpperMultiplicityIsInfinite;
                }
                case "Containers":
                {
                    found = true;
                    // Returns the live list, creating it if needed; changes made through the
                    // result change this object.
                    return Containers;
                }
                case "Elements":
                {
                    found = true;
                    return Elements;
                }
                default:
                {
                    // Unknown names end with found false and a null result.
                    found = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// Sets the value of the property with the given name of the object.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value of the property with the given name.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class; a true result there ends the
            // call before any case below is tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Origin":
                {
                    // The as-cast turns a value of the wrong type into null, so a non-string
                    // clears the attribute instead of failing, and the setter's facet check then
                    // runs on null.
                    Origin = value as String;
                    return true;
                }
                case "RequiresIndex":
                {
                    RequiresIndex = value as String;
                    return true;
                }
                case "ElementCreation":
                {
                    // A value that is not an IApmcElementCreationEnum becomes null, which clears
                    // ElementCreation without setting any parent link.
                    ElementCreation = value as IApmcElementCreationEnum;
                    return true;
                }
                case "LowerMultiplicity":
                {
                    LowerMultiplicity = value as String;
                    return true;
                }
                case "UpperMultiplicity":
                {
                    UpperMultiplicity = value as String;
                    return true;
                }
                case "UpperMultiplicityIsInfinite":
                {
                    UpperMultiplicityIsInfinite = value as String;
                    return true;
                }
                case "Containers":
                {
                    // The list is cleared before the cast, so the old items are already gone if
                    // value is not a sequence of containers and the cast throws; a null value
                    // passes the cast and then throws in the foreach.
                    Containers.Clear();
                    foreach (IApmcParamConfContainerDef_Container item in (IEnumerable<IApmcParamConfContainerDef_Container>)value)
                    {
                        // Items are added one at a time, in the order the sequence yields them.
                        Containers.Add(item);
                    }
                    return true;
                }
                case "Elements":
                {
                    Elements.Clear();
                    foreach (IApmcParamConfContainerDef_Element item in (IEnumerable<IApmcParamConfContainerDef_Element>)value)
                    {
                        Elements.Add(item);
                    }
                    return true;
                }
            }
            // False tells the caller that neither the base class nor this class knows the name and
            // that nothing was changed.
            return false;
        }

        #endregion

        #region Child Removal

        /// <summary>
        /// Deletes the given child from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The values of all matching properties of this object are set to <see langword="null"/>.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before being unlinked, the object clears its own subtree through
                // DeleteChild(null) and is flagged deleted. This happens even when the object
                // turns out not to be a child here and the method throws at the end.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)))
            {
                // The list's own DeleteChild receives the same argument, null included.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single children are matched by reference on the property and removed by setting
                // the property to null.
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
            if (objectToBeDeleted == null || Annotations.Contains((objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Own members are checked after the inherited ones, in the same order the visitor
            // walks them.
            if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
            {
                ElementCreation = null;
                if (objectToBeDeleted != null) return;
            }
            // The as-cast gives null for objects of another type, so Contains is asked about null
            // for them instead of the cast throwing.
            if (objectToBeDeleted == null || Containers.Contains((objectToBeDeleted as IApmcParamConfContainerDef_Container)))
            {
                Containers.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Elements.Contains((objectToBeDeleted as IApmcParamConfContainerDef_Element)))
            {
                Elements.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that matched none of the nine checks above; by
            // then it has already been flagged deleted and its own children cleared.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Write To Xml

        /// <summary>
        /// Writes the elements of this object to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first so that this class's elements follow them,
            // which is the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Presence is tested on the backing field: null writes no element, while an empty
            // string still writes an empty ORIGIN element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            // The child writes its own content inside the wrapper element opened here.
            if (ElementCreation != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                ElementCreation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_lowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicityIsInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing, not even an empty CONTAINERS element; reading that
            // output back leaves the list empty, so the two sides agree.
            if (Containers.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IApmcParamConfContainerDef_Container item in (IEnumerable<IApmcParamConfContainerDef_Container>)Containers)
                {
                    // Each item gets a wrapper tag chosen by the interface it implements; an item
                    // that matches none of the tested interfaces writes nothing inside CONTAINERS.
                    if (item is IApmcChoiceContainerDef)
                    {
                        xmlWriter.WriteStartElement("APMC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcChoiceContainerDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcParamConfContainerDef)
                    {
                        xmlWriter.WriteStartElement("APMC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcParamConfContainerDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (Elements.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IApmcParamConfContainerDef_Element item in (IEnumerable<IApmcParamConfContainerDef_Element>)Elements)
                {
                    // Thirteen interface tests choose the tag for each element, and each tag has a
                    // matching branch in ReadElementsFromXml.
                    if (item is IApmcBooleanParamDef)
                    {
                        xmlWriter.WriteStartElement("APMC-BOOLEAN-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcBooleanParamDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcChoiceContainerReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-CHOICE-CONTAINER-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcChoiceContainerReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcContainerReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-CONTAINER-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcContainerReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcEnumerationParamDef)
                    {
                        xmlWriter.WriteStartElement("APMC-ENUMERATION-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcEnumerationParamDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcFloatParamDef)
                    {
                        xmlWriter.WriteStartElement("APMC-FLOAT-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcFloatParamDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcForeignReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcForeignReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcInstanceReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcInstanceReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcIntegerParamDef)
                    {
                        xmlWriter.WriteStartElement("APMC-INTEGER-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcIntegerParamDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcStringParamDef)
                    {
                        xmlWriter.WriteStartElement("APMC-STRING-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcStringParamDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcUpstreamDocForeignReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcUpstreamDocForeignReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcUpstreamDocInstanceReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcUpstreamDocInstanceReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcUriForeignReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-URI-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcUriForeignReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    if (item is IApmcUriInstanceReferenceDef)
                    {
                        xmlWriter.WriteStartElement("APMC-URI-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                        ((IApmcUriInstanceReferenceDef)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region Read From Xml

        /// <summary>
        /// Reads all elements from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">Xml reader to read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements first; this method continues from
            // whatever node the reader is left on.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is taken only if it is the current node, so the elements must
            // appear in this fixed order, and one that comes out of order is not consumed by any
            // branch here. Only the local name is compared, not the namespace.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Example with <ORIGIN>abc</ORIGIN>: this Read moves to the text node,
                    // CheckTextNode inspects it, ReadContentAsString returns abc and stops on the
                    // end tag, and the Read after the block steps past that end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    Origin = xmlReader.ReadContentAsString();
                }
                // For an empty <ORIGIN/>, this Read alone skips the element and Origin keeps its
                // current value.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // Assigning through the property runs the facet check, so bad values in a file
                    // produce validator messages while loading.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // The new child is attached to this object before it reads its own content.
                ElementCreation = CreateElementCreation();
                ElementCreation.ReadFromXml(xmlReader);
                // Steps past whatever node the child's ReadFromXml left current, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
            {
                // An empty <CONTAINERS/> holds no items; the Read after the block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop ends only at the CONTAINERS end tag, so HandleUnexpectedXmlNode
                    // must move the reader forward for any other node, or this loop would never
                    // finish.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CHOICE-CONTAINER-DEF")
                        {
                            // The new child is appended to the list before reading its content;
                            // the Read then steps past what the child left current.
                            Containers.AddNewApmcChoiceContainerDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-PARAM-CONF-CONTAINER-DEF")
                        {
                            Containers.AddNewApmcParamConfContainerDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CONTAINERS"))
                        {
                            // The reader stays on the CONTAINERS end tag here; the Read after the
                            // loop consumes it.
                            break;
                        }
                        else
                        {
                            // Any other node, such as an element with an unknown name, is handed
                            // off here and reported against CONTAINERS.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Tag names map one to one onto the AddNew methods of Elements; the order
                        // of these branches does not matter because each tests a different name.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-BOOLEAN-PARAM-DEF")
                        {
                            Elements.AddNewApmcBooleanParamDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CHOICE-CONTAINER-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcChoiceContainerReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-CONTAINER-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcContainerReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-ENUMERATION-PARAM-DEF")
                        {
                            Elements.AddNewApmcEnumerationParamDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-FLOAT-PARAM-DEF")
                        {
                            Elements.AddNewApmcFloatParamDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-FOREIGN-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcForeignReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-INSTANCE-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcInstanceReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-INTEGER-PARAM-DEF")
                        {
                            Elements.AddNewApmcIntegerParamDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-STRING-PARAM-DEF")
                        {
                            Elements.AddNewApmcStringParamDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcUpstreamDocForeignReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcUpstreamDocInstanceReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-URI-FOREIGN-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcUriForeignReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APMC-URI-INSTANCE-REFERENCE-DEF")
                        {
                            Elements.AddNewApmcUriInstanceReferenceDef().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ELEMENTS"))
                        {
                            // Leaves the reader on the ELEMENTS end tag for the final Read below.
                            break;
                        }
                        else
                        {
                            // Any node that is neither a known element tag nor the ELEMENTS end
                            // tag is handed off here, with the same need to advance the reader as
                            // in the CONTAINERS loop.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
                        }
                    }
                }
                // After this Read the reader sits past this class's last element, and the caller
                // continues from there.
                xmlReader.Read();
            }
        }

        #endregion

    }
    #endregion
}
