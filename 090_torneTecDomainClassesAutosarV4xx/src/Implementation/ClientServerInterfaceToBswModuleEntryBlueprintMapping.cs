/*
 * Models one mapping element that links a client-server interface reference to lists of operation
 * mappings and port-defined argument blueprints, along with blueprint policies, a short-name
 * pattern and an optional variation point. The reference and the three collections are created
 * lazily on first read, with this object as owner, so their properties never return null; only
 * VariationPoint and ShortNamePattern can be null. Generic access goes through GetPropertyValue,
 * SetPropertyValue and the short-name indexer, and each of them asks the base class or the
 * inherited parts first and then the own children in a fixed order. AcceptVisitor walks the same
 * children with a depth limit, and DeleteChild detaches one child or all of them.
 * WriteElementsAsXml and ReadElementsFromXml handle the own elements in one fixed sequence after
 * the base class's elements, so the two methods must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a mapping between one ClientServerInterface blueprint and BswModuleEntry blueprint in order to 
    /// express the intended implementation of ClientServerOperations by specific BswModuleEntries under consideration
    /// of PortDefinedArguments.
    /// 
    /// Such a mapping enables the formal check whether the number of arguments and the data types
    /// of arguments of the operation + additional PortDefinedArguments matches the signature of
    /// the BswModuleEntry.
    /// </summary>
    public class ClientServerInterfaceToBswModuleEntryBlueprintMapping : AutosarIdentifiableObject, IClientServerInterfaceToBswModuleEntryBlueprintMapping
    {
        #region Members

        /// <summary>
        /// Optional variation point, null until set. The property setter makes a non-null value a
        /// child of this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for the blueprint policy collection. Read it through BlueprintPolicys,
        /// which replaces null with an empty collection owned by this object.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain string with no default. Null means the SHORT-NAME-PATTERN element is left out when
        /// writing XML.
        /// </summary>
        private String _shortNamePattern;
        /// <summary>
        /// Backing field for the interface reference. It is assigned only in the
        /// ClientServerInterfaceRef getter, on first read.
        /// </summary>
        private IClientServerInterfaceObjectRef _clientServerInterfaceRef;
        /// <summary>
        /// Backing field for the operation mappings. It is created on first read of
        /// OperationMappings.
        /// </summary>
        private IClientServerOperationBlueprintMappingCollection _operationMappings;
        /// <summary>
        /// Backing field for the port-defined argument blueprints. It is created on first read of
        /// PortDefinedArgumentBlueprints.
        /// </summary>
        private IPortDefinedArgumentBlueprintCollection _portDefinedArgumentBlueprints;
        /// <summary>
        /// Shared by every instance of the class. It is built once on the first read of
        /// TypeDescriptor and then returned unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor ;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ClientServerInterfaceToBswModuleEntryBlueprintMapping() : base()
        {
        }

        /// <summary>
        /// Creates the object with the given parent.
        /// </summary>
        /// <param name="parent">the parent of the object</param>
        public ClientServerInterfaceToBswModuleEntryBlueprintMapping(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Creates the object with the given short name.
        /// </summary>
        /// <param name="shortName">the short name of the object</param>
        public ClientServerInterfaceToBswModuleEntryBlueprintMapping(string shortName) : base(shortName) { }
        #endregion

        #region IHasVariationPoint implementation (aggregated via interface)
        /// <summary>
        /// Variability specification on a specific model element such as a BSWmodule or an ECU.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint ;
            }
            set 
            { 
                _variationPoint = value;

                // A non-null value is re-parented to this object. Assigning null only empties the
                // slot, and the object held before keeps whatever parent it had.
                if (value != null)
                {
                    (value as IAutosarObjectBase).ParentElement = this;
                }
            }
        }
        #endregion

        #region IAtpBlueprint implementation (aggregated via interface)
        /// <summary>
        /// This aggregation allows to describe policies in the context of this
        /// blueprint (e.g. in which packages are instances to be generated).
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Lazy creation means every read returns a usable collection, but any read also
                // allocates an empty one if none existed yet.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// This pattern allows the generation of shortNames of instances based
        /// on a pattern.  The exact syntax is out of scope of this explanation
        /// document.
        /// 
        /// tags: atp.Status=draft
        /// </summary>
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
        #endregion

        #region IClientServerInterfaceToBswModuleEntryBlueprintMapping implementation
        /// <summary>
        /// There is no setter. Callers change the target by editing the returned reference object,
        /// which exists from the first read onward.
        /// </summary>
        public IClientServerInterfaceObjectRef ClientServerInterfaceRef
        {
            get
            {
                if (_clientServerInterfaceRef == null)
                {
                    _clientServerInterfaceRef = new ClientServerInterfaceObjectRef(this);
                }
                return _clientServerInterfaceRef;
            }
        }

        /// <summary>
        /// Created on first read with this object as owner, so callers can add to it directly
        /// without a null check.
        /// </summary>
        public IClientServerOperationBlueprintMappingCollection OperationMappings
        {
            get
            {
                if (_operationMappings == null)
                {
                    _operationMappings = new ClientServerOperationBlueprintMappingCollection(this);
                }
                return _operationMappings;
            }
        }

        /// <summary>
        /// Same lazy pattern as OperationMappings: never null, and empty until entries are added or
        /// read from XML.
        /// </summary>
        public IPortDefinedArgumentBlueprintCollection PortDefinedArgumentBlueprints
        {
            get
            {
                if (_portDefinedArgumentBlueprints == null)
                {
                    _portDefinedArgumentBlueprints = new PortDefinedArgumentBlueprintCollection(this);
                }
                return _portDefinedArgumentBlueprints;
            }
        }

        #endregion

        #region Accessing Referrables

        /// <summary>
        /// Finds a child by short name by asking each aggregated part in turn and returning the
        /// first non-null hit, or null when none matches. The order is Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, BlueprintPolicys, OperationMappings,
        /// PortDefinedArgumentBlueprints. If two parts hold the same short name, the earlier one
        /// wins: a name found in both Desc and OperationMappings yields the Desc element.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;

                if (this.Desc != null)
                {
                    element = this.Desc[shortName];

                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];

                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];

                    if (element != null)
                    {
                        return element;
                    }
                }

                element = this.Annotations[shortName];

                if (element != null)
                {
                    return element;
                }

                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];

                    if (element != null)
                    {
                        return element;
                    }
                }

                // Reading the three collection properties here creates any missing empty
                // collection. A lookup can therefore add objects to the instance even when nothing
                // is found.
                element = this.BlueprintPolicys[shortName];

                if (element != null)
                {
                    return element;
                }

                element = this.OperationMappings[shortName];

                if (element != null)
                {
                    return element;
                }

                element = this.PortDefinedArgumentBlueprints[shortName];

                if (element != null)
                {
                    return element;
                }
                return null;
            }
        }

        #endregion

        #region Creators

        /// <summary>
        /// Initializes and returns the 'VariationPoint' property with a valid default value.
        /// </summary>
        /// <returns>Created object</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the factory. Going through
            // the property setter makes this object its parent, and the same instance is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accepts a visitor and invokes Visit methods on it.
        /// </summary>
        /// <param name="visitor">A Visitor.</param>
        /// <param name="role">Context information to be provided to the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with all its children, so a visitor never sees a
            // subtree whose root was deleted.
            if (IsDeleted)
            {
                return ;
            }
            // The visitor sees this object before any of its children.
            visitor.Visit(this, role);

            // Children are one level deeper. Each child below is visited only while CurrentLevel
            // does not exceed MaxLevel. Starting at level 0 with MaxLevel 0, the increment makes
            // it 1, so only this object is visited. With MaxLevel 1, the direct children are
            // visited, but their own children are not.
            visitor.CurrentLevel++;
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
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
                // Collections are handed to the visitor as one unit with a role name, and only
                // when they are non-empty.
                if (Annotations.Count > 0)
                { 
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                if (VariationPoint != null)
                { 
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                // Reading BlueprintPolicys, OperationMappings and PortDefinedArgumentBlueprints in
                // these checks creates them if they are absent, even when nothing is visited.
                if (BlueprintPolicys.Count > 0)
                { 
                    BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                // The getter always supplies a reference object, so this branch runs whenever the
                // level allows, even if the reference has no target path.
                if (ClientServerInterfaceRef != null)
                { 
                    ClientServerInterfaceRef.AcceptVisitor(visitor, "ClientServerInterfaceRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                if (OperationMappings.Count > 0)
                { 
                    OperationMappings.AcceptVisitor(visitor, "OperationMappings");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            { 
                if (PortDefinedArgumentBlueprints.Count > 0)
                { 
                    PortDefinedArgumentBlueprints.AcceptVisitor(visitor, "PortDefinedArgumentBlueprints");
                }
            }

            // Restores the level so that siblings visited after this object start from the same
            // depth. The early return for deleted objects happens before the increment, so that
            // path needs no decrement.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IModelObject Members

        /// <summary>
        /// Hides the base class's static descriptor with one for this class. It uses new rather
        /// than override because static members cannot be overridden.
        /// </summary>
        new public static ITypeDescriptor TypeDescriptor
        {
            get 
            { 
                if (_typeDescriptor == null)
                {
                    // The XSD name is the XML tag for this element type, and BaseTypeDescriptor
                    // chains this descriptor to the inherited one.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ClientServerInterfaceToBswModuleEntryBlueprintMapping));
                    _typeDescriptor.XsdName = "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING";
                    _typeDescriptor.QualifiedName = "ClientServerInterfaceToBswModuleEntryBlueprintMapping";
                    _typeDescriptor.Description = "This represents a mapping between one ClientServerInterface blueprint and BswModuleEntry blueprint in order to express the intended implementation of ClientServerOperations by specific BswModuleEntries under consideration of PortDefinedArguments. Such a mapping enables the formal check whether the number of arguments and the data types of arguments of the operation + additional PortDefinedArguments matches the signature of the BswModuleEntry.";
                    _typeDescriptor.RecommendedPackage = "BlueprintMappingSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor);
                    // The class is registered as realizing each of these interface descriptors,
                    // including the ones of its inherited interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Realized property descriptors
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Together with the VariationPoint entry above, six property descriptors are
                    // taken from the helper descriptors by name, so these strings must match the
                    // names registered there. The same six names are the ones GetPropertyValue and
                    // SetPropertyValue handle.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["ClientServerInterfaceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["OperationMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor.PropertyDescriptors["PortDefinedArgumentBlueprints"]);
                }
                return _typeDescriptor; 
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so code holding a base-typed reference still
        /// gets this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion


        #region Generic Properties Access

#pragma warning disable 1591
        /// <summary>
        /// Looks the name up in the base class first and only then among this class's own six
        /// properties. The found flag tells a property whose value is null apart from an unknown
        /// name. Names are compared case-sensitively with ==.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
#pragma warning restore 1591
        {
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }
            else
            {
                if (propertyName == "VariationPoint")
                {
                    found = true;
                    // May return null, with found set to true, when no variation point is set.
                    return VariationPoint;
                }

                if (propertyName == "BlueprintPolicys")
                {
                    found = true;
                    // Reading a collection or the reference through its property creates it if
                    // absent, so for these names the returned value is never null.
                    return BlueprintPolicys;
                }

                if (propertyName == "ShortNamePattern")
                {
                    found = true;
                    return ShortNamePattern;
                }

                if (propertyName == "ClientServerInterfaceRef")
                {
                    found = true;
                    return ClientServerInterfaceRef;
                }

                if (propertyName == "OperationMappings")
                {
                    found = true;
                    return OperationMappings;
                }

                if (propertyName == "PortDefinedArgumentBlueprints")
                {
                    found = true;
                    return PortDefinedArgumentBlueprints;
                }
            }

            // Reached only when neither the base class nor any own property name matched.
            found = false;
            return null;
        }


#pragma warning disable 1591
        /// <summary>
        /// Returns true when the base class or one of the branches here handled the name, and false
        /// for an unknown name. The base class gets the first chance, so it wins for any name both
        /// handle.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
#pragma warning restore 1591
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // Clearing first makes this a replacement, not a merge: passing a list of two
                // policies leaves exactly those two, whatever the collection held before.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy element in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(element);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                // A value that is not a string becomes null, which removes the pattern from later
                // XML output.
                this.ShortNamePattern = value as String;
                return true;
            }

            if (propertyName == "ClientServerInterfaceRef")
            {
                // The reference has no setter, so assigning it by name is rejected. Edit the
                // object returned by ClientServerInterfaceRef instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerInterfaceToBswModuleEntryBlueprintMapping.ClientServerInterfaceRef' is readonly.");
            }

            if (propertyName == "OperationMappings")
            {
                // Clears the old mappings, then adds the given ones in enumeration order.
                this.OperationMappings.Clear();
                foreach (IClientServerOperationBlueprintMapping element in (value as IEnumerable<IClientServerOperationBlueprintMapping>))
                {
                    this.OperationMappings.Add(element);
                }
                return true;
            }

            if (propertyName == "PortDefinedArgumentBlueprints")
            {
                // Clears the old blueprints, then adds the given ones in enumeration order.
                this.PortDefinedArgumentBlueprints.Clear();
                foreach (IPortDefinedArgumentBlueprint element in (value as IEnumerable<IPortDefinedArgumentBlueprint>))
                {
                    this.PortDefinedArgumentBlueprints.Add(element);
                }
                return true;
            }

            // Unknown names are reported to the caller instead of throwing.
            return false;
        }
        #endregion

        #region IAutosarObjectBase

        /// <summary>
        /// Deletes the given child element from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">An element to be deleted as a child from the parent element</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The following statement is necessary to provide deletion events for any child, too, which is mandatory to
            // properly deal various things like opposite references, de-aggregation of models, etc.
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child first empties its own subtree, and only
                // then is the child flagged. Both steps run before the search below decides
                // whether the object belongs here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collections receive the same argument, null included, and handle the removal
                // themselves.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued children are detached by setting their property to null.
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

            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Setting the property to null does not touch the removed object's parent link,
                // because the setter only re-parents non-null values.
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                // Reaching this collection through its property creates it if absent, so a
                // delete-all also allocates empty collections for any that never existed.
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || OperationMappings.Contains(objectToBeDeleted as IClientServerOperationBlueprintMapping))
            {
                OperationMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || PortDefinedArgumentBlueprints.Contains(objectToBeDeleted as IPortDefinedArgumentBlueprint))
            {
                // This last slot has no return because the method ends here either way.
                PortDefinedArgumentBlueprints.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Thrown for a non-null object that none of the searched slots holds.
                // ClientServerInterfaceRef is not one of those slots.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the elements of this object as XML using the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to be used to write this object into an XML document.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The own elements follow in the
            // order ReadElementsFromXml expects them, so changing the order on one side breaks
            // reading back what was written.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // write start element
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                // write xml
                VariationPoint.WriteAsXml(xmlWriter);
                // write endelement
                xmlWriter.WriteEndElement();
            }


            // write XML for Choice-Collection
            if (BlueprintPolicys.Count > 0)
            {
                // One wrapper element holds all policies, and each policy is written under a tag
                // chosen by its runtime type.
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IAtpBlueprint_BlueprintPolicy element in BlueprintPolicys)
                {
                    // Each while with an unconditional break acts as an if, so its body runs at
                    // most once per type test. A policy that matches none of the three types
                    // produces no element inside the wrapper.
                    while (element is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList element2 = (IBlueprintPolicyList)element;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        element2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        break;
                    }
                    while (element is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable element2 = (IBlueprintPolicyNotModifiable)element;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        element2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        break;
                    }
                    while (element is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle element2 = (IBlueprintPolicySingle)element;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        element2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        break;
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // The test uses the field, so an empty string still writes an empty SHORT-NAME-PATTERN
            // element, while null writes nothing.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            // The getter always yields a reference, so the target path decides the outcome: a
            // reference with a null or empty path is left out of the output.
            if (ClientServerInterfaceRef != null && !String.IsNullOrEmpty(ClientServerInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CLIENT-SERVER-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ClientServerInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write XML for Choice-Collection
            if (OperationMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATION-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // Each mapping gets its own element inside the wrapper. The wrapper itself is
                // skipped for an empty collection, so no empty list is written.
                foreach (ClientServerOperationBlueprintMapping element in OperationMappings)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write XML for Choice-Collection
            if (PortDefinedArgumentBlueprints.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-DEFINED-ARGUMENT-BLUEPRINTS", XmlFormatHelpers.ArNamespaceUrl);
                // Same layout as the operation mappings: one PORT-DEFINED-ARGUMENT-BLUEPRINT
                // element per entry, in collection order.
                foreach (PortDefinedArgumentBlueprint element in PortDefinedArgumentBlueprints)
                {
                    xmlWriter.WriteStartElement("PORT-DEFINED-ARGUMENT-BLUEPRINT", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of this object from XML using the given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to be used to read this object from the XML document.</param>
        /// 
        #pragma warning disable 0168
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements, and each block below then tests
            // whichever node is current. The blocks run once each, in write order, so an element
            // that appears out of that sequence is not read here.
            base.ReadElementsFromXml (xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object and sets its parent. The
                // assignment stores the same instance again.
                this.VariationPoint = this.CreateVariationPoint();  
                // The child reads its own element, then the Read below advances to the following
                // node.
                this.VariationPoint.ReadFromXml(xmlReader);
                // read next node
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so the loop is skipped and
                // only the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();
                    // loop over all ChoiceNodes
                    while (true)
                    {
                        // Each recognised tag appends a new policy of the matching kind and lets
                        // it read itself, so the collection keeps the XML order of the policies.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            ((IBlueprintPolicyList)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            // read next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            ((IBlueprintPolicyNotModifiable)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            // read next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            ((IBlueprintPolicySingle)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            // read next node
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing wrapper tag ends the loop, and the Read after the loop
                            // then steps past it.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            {
                                break;
                            }
                            // Any node other than the three policy tags and the closing tag goes
                            // to the shared handler, together with this object and the wrapper
                            // name. Nothing else in this branch advances the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }            
                }
                // read next node
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // For an empty element the pattern keeps its previous value rather than becoming
                // an empty string. For a SHORT-NAME-PATTERN element containing abc, the first Read
                // lands on the text node, which becomes the pattern "abc".
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops at the end tag, which the
                    // Read below then steps past.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // read next node
                xmlReader.Read();
            }
            // The getter supplies the existing reference or a new one, so reading fills that same
            // object in place rather than replacing it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-INTERFACE-REF")
            {
                // read subordinate element
                ClientServerInterfaceRef.ReadFromXml(xmlReader);                    
                // read next node
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-MAPPINGS")
            {
                // An empty OPERATION-MAPPINGS element adds nothing. Its mappings are appended to
                // whatever the collection already holds, because nothing here clears it first.
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();
                    // loop over all ChoiceNodes
                    while (true)
                    {
                        // Only one tag is valid inside this wrapper. Each occurrence appends a new
                        // mapping through AddNew, which then reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPING")
                        {
                            OperationMappings.AddNew().ReadFromXml(xmlReader);
                            // read next node
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing wrapper tag ends the loop, and any other node goes to
                            // the shared handler.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPERATION-MAPPINGS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATION-MAPPINGS");
                        }
                    }            
                }
                // read next node
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-DEFINED-ARGUMENT-BLUEPRINTS")
            {
                // Same handling as OPERATION-MAPPINGS. An empty wrapper skips the loop, and the
                // final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();
                    // loop over all ChoiceNodes
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-DEFINED-ARGUMENT-BLUEPRINT")
                        {
                            // Each PORT-DEFINED-ARGUMENT-BLUEPRINT element appends a new blueprint
                            // that reads its own content, so the XML order is kept.
                            PortDefinedArgumentBlueprints.AddNew().ReadFromXml(xmlReader);
                            // read next node
                            xmlReader.Read();
                        }
                        else
                        {
                            // Ends the loop at the closing wrapper tag. This is the last element
                            // this class reads, so the reader then moves on to whatever follows
                            // it.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-DEFINED-ARGUMENT-BLUEPRINTS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-DEFINED-ARGUMENT-BLUEPRINTS");
                        }
                    }            
                }
                // read next node
                xmlReader.Read();
            }
        }
#pragma warning restore 0168
        #endregion
    }
}
