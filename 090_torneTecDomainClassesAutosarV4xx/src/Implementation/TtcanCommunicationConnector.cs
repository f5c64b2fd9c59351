/*
 * Holds the TTCAN-specific attributes of a communication connector in the AUTOSAR model and
 * connects them to the framework's generic services: property access by name, child lookup by
 * short name, visitor traversal, child deletion and XML read and write. Child objects and
 * collections are mostly created lazily on first access, so the code reaches them through their
 * properties rather than through the fields. Property access and XML read and write first defer to
 * the base class and only then handle this class's own properties. The XML writer and reader
 * handle elements in one fixed order, and that order must match between them for a written file to
 * read back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// A class representing objects in the AUTOSAR meta-model.<br />
    /// TTCAN bus specific communication connector attributes.
    /// </summary>
    public class TtcanCommunicationConnector : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ITtcanCommunicationConnector
    {
        /// <summary>
        /// Created on the first read of CommControllerRef, with this object as owner; all code here
        /// reads it through the property, which therefore never yields null.
        /// </summary>
        private ICommunicationControllerObjectRef _commControllerRef;

        /// <summary>
        /// Kept as the raw string rather than a bool, so a value that fails the boolean check is
        /// still stored and written back as it was read; null means the element is absent.
        /// </summary>
        private string _createEcuWakeupSource;
        /// <summary>
        /// Follows the same rules as _createEcuWakeupSource: a raw string that is null when the
        /// element is absent.
        /// </summary>
        private string _dynamicPncToChannelMappingEnabled;
        /// <summary>
        /// Created on the first read of EcuCommPortInstances; the XML code handles three kinds of
        /// entries in it: frame, I-PDU and I-signal ports.
        /// </summary>
        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;
        /// <summary>
        /// Created on the first read of PncFilterArrayMasks; each entry is one mask string and is
        /// written as its own element.
        /// </summary>
        private IList<string> _pncFilterArrayMasks;
        /// <summary>
        /// Meaningful only while _hasPncGatewayType is true; clearing the flag leaves the last
        /// value here, and that value becomes readable again if the flag is set back to true
        /// without a new assignment.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.PncGatewayTypeEnum _pncGatewayType;
        /// <summary>
        /// Marks whether PncGatewayType has a value, because an enum field cannot be null; the
        /// getter, GetPropertyValue and the XML writer all test it before reading _pncGatewayType.
        /// </summary>
        private bool _hasPncGatewayType;

        /// <summary>
        /// Unlike the other child objects, this one is not created lazily; it stays null until it
        /// is assigned or created through CreateVariationPoint.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanCommunicationConnector"/> class.
        /// </summary>
        public TtcanCommunicationConnector()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanCommunicationConnector"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent model element.
        /// </param>
        public TtcanCommunicationConnector(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanCommunicationConnector"/> class.
        /// </summary>
        /// <param name="shortName">
        /// The short name of this instance.
        /// </param>
        public TtcanCommunicationConnector(string shortName)
            : base(shortName)
        {
        }
        /// <summary>
        /// Gets the object CommControllerRef (optional, 1x) (read only).
        /// </summary>
        /// <value>A CommunicationControllerObjectRef object.</value>
        public torneTec.DomainClasses.Autosar.V4xx.ICommunicationControllerObjectRef CommControllerRef
        {
            // The first read creates an empty reference owned by this connector, so callers can
            // set its target without creating it; later reads return the same instance.
            get
            {
                if (_commControllerRef == null)
                {
                    _commControllerRef = new CommunicationControllerObjectRef(this);
                }

                return _commControllerRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of property CreateEcuWakeupSource.
        /// The property is optional.
        /// The validation pattern is: (true|false|1|0)
        /// </summary>
        /// <value>A value of type string.</value>
        public string CreateEcuWakeupSource
        {
            get
            {
                return _createEcuWakeupSource;
            }
            // The check only reports a failed pattern to the shared validator, together with the
            // element path and the property name; it does not reject the value, which is stored
            // whatever the result.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath,
                            "CreateEcuWakeupSource",
                            value));
                }

                _createEcuWakeupSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of property DynamicPncToChannelMappingEnabled.
        /// The property is optional.
        /// The validation pattern is: (true|false|1|0)
        /// </summary>
        /// <value>A value of type string.</value>
        public string DynamicPncToChannelMappingEnabled
        {
            get
            {
                return _dynamicPncToChannelMappingEnabled;
            }
            // As with CreateEcuWakeupSource, a failed check only submits a pattern message for
            // this property; the value is stored regardless.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath,
                            "DynamicPncToChannelMappingEnabled",
                            value));
                }

                _dynamicPncToChannelMappingEnabled = value;
            }
        }

        /// <summary>
        /// Gets the object collection EcuCommPortInstances (read only).
        /// </summary>
        /// <value>A CommunicationConnector_EcuCommPortInstancesCollection object.</value>
        public torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
        {
            // Created on the first read with this connector as owner, so the property never
            // returns null and callers such as the indexer and the XML code can use Count, Add and
            // the indexer directly.
            get
            {
                if (_ecuCommPortInstances == null)
                {
                    _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
                }

                return _ecuCommPortInstances;
            }
        }

        /// <summary>
        /// Gets the value of the PncFilterArrayMasks list collection with the elements of the type System.String
        /// </summary>
        /// <value>A IList with the type String.</value>
        public IList<string> PncFilterArrayMasks
        {
            // Created empty on the first read; the list itself is handed out, so callers add and
            // remove masks in place, and none of the strings is validated.
            get
            {
                if (_pncFilterArrayMasks == null)
                {
                    _pncFilterArrayMasks = new List<string>();
                }

                return _pncFilterArrayMasks;
            }
        }

        /// <summary>
        /// Gets or sets the value of property PncGatewayType of type PncGatewayTypeEnum.
        /// Because the property is optional, HasPncGatewayType must be set to true, when a value
        /// is assigned to PncGatewayType.
        /// </summary>
        /// <value>A value of type PncGatewayTypeEnum.</value>
        public torneTec.DomainClasses.Autosar.V4xx.PncGatewayTypeEnum PncGatewayType
        {
            // Reading before any value has been assigned throws instead of returning the enum's
            // default value; test HasPncGatewayType first, as GetPropertyValue and the XML writer
            // do.
            get
            {
                if (!HasPncGatewayType)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'TtcanCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                }

                return _pncGatewayType;
            }
            // Every assignment also sets the flag, so after PncGatewayType = x the getter returns
            // x until HasPncGatewayType is set to false.
            set
            {
                _pncGatewayType = value;
                HasPncGatewayType = true;
            }
        }

        /// <summary>
        /// Gets or sets the value of property HasPncGatewayType.
        /// </summary>
        /// <value>A value of type bool.</value>
        public bool HasPncGatewayType
        {
            get
            {
                return _hasPncGatewayType;
            }
            // Setting false hides the stored value without resetting it; setting true with no
            // earlier assignment makes the getter return the enum's default value.
            set
            {
                _hasPncGatewayType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of property VariationPoint (optional, 1x) of type VariationPoint.
        /// </summary>
        /// <value>A IVariationPoint object.</value>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A non-null value is adopted by making this connector its parent; assigning null only
            // clears the field and does not touch the previous object's parent.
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
        /// Gets an object child by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the children in a fixed order and returns the first match: port instances,
            // Desc, AdminData, Introduction, Annotations, then VariationPoint. For example, if
            // Desc and VariationPoint both hold an object named "X", the one in Desc is returned.
            // Optional children that are null are skipped, and null is returned when nothing
            // matches.
            get
            {
                IAutosarReferrableObject referrable;
                // EcuCommPortInstances is read through its lazy property, so this step needs no
                // null check.
                referrable = this.EcuCommPortInstances[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                if (this.Desc != null)
                {
                    referrable = this.Desc[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                if (this.AdminData != null)
                {
                    referrable = this.AdminData[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                if (this.Introduction != null)
                {
                    referrable = this.Introduction[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                referrable = this.Annotations[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                if (this.VariationPoint != null)
                {
                    referrable = this.VariationPoint[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a child VariationPoint.
        /// </summary>
        /// <returns>
        /// The created instance.
        /// </returns>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            // Any existing variation point is replaced; the setter makes the new object's parent
            // this connector, and that same instance is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// This operation is part of the visitor pattern and accepts a visitor of the type IVisitor.<br />
        /// For each visited container element the visit operation on the visitor is called,
        /// permitting the acceptor instance to traverse all model objects.
        /// This visitor pattern is based on breadth-first search.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <param name="role">
        /// The visitor role.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted connector visits nothing: neither itself nor any of its children.
            if (this.IsDeleted)
            {
                // the visit can stop traversing further elements
                return;
            }

            // The connector is visited before the level is raised, so it counts at the caller's
            // level and its children count at the next one.
            visitor.Visit(this, role);

            // Visit child ShortName Fragments.
            visitor.CurrentLevel++;
            // Each child is visited only while the raised level stays within MaxLevel. For
            // example, entering with CurrentLevel 2 and MaxLevel 2 visits this connector, raises
            // the level to 3 and then skips every child. Each child's own AcceptVisitor raises and
            // lowers the level in turn, so the same test holds for every later branch.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            // Visit child LONG-NAME.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            // Visit child DESC.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            // Visit child ADMIN-DATA.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            // Visit child INTRODUCTION.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            // Visit child Annotations.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            // Visit child COMM-CONTROLLER-REF.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The lazy getter never returns null, so the reference is visited whenever the
                // depth allows, even when no target is set.
                if (this.CommControllerRef != null)
                {
                    CommControllerRef.AcceptVisitor(visitor, "CommControllerRef");
                }
            }

            // Visit child ECU-COMM-PORT-INSTANCES.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor is not called for them.
                if (this.EcuCommPortInstances.Count > 0)
                {
                    this.EcuCommPortInstances.AcceptVisitor(visitor, "EcuCommPortInstances");
                }
            }

            // Visit object collections and object references.
            // Visit child VARIATION-POINT.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the caller's level, so siblings visited after this connector are tested at
            // the right depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built once on first access and then shared by every instance of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the class TtcanCommunicationConnector.
        /// </summary>
        /// <value>An ITypeDescriptor object.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // On first access the descriptor is linked to the base type's descriptor, then
                // given the descriptors of the interfaces this class realizes, then given one
                // property descriptor for each of its own properties.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.TtcanCommunicationConnector));
                    _typeDescriptor.XsdName = "TTCAN-COMMUNICATION-CONNECTOR";
                    _typeDescriptor.QualifiedName = "TtcanCommunicationConnector";
                    _typeDescriptor.Description = "TTCAN bus specific communication connector attributes.";
                    _typeDescriptor.BaseTypeDescriptor =
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanCommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanCommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers rather than built
                    // here: six come from ICommunicationConnectorHelper and VariationPoint comes
                    // from IHasVariationPointHelper. They are looked up by the same names that the
                    // switch cases in GetPropertyValue and SetPropertyValue use.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CommControllerRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["CreateEcuWakeupSource"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["DynamicPncToChannelMappingEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["EcuCommPortInstances"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncFilterArrayMasks"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor.PropertyDescriptors["PncGatewayType"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>The descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Implements the virtual method IAutosarObject.GetPropertyValue().
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="found">
        /// True, if the property was found.
        /// </param>
        /// <returns>
        /// The value of the property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers the names it recognizes first, so a base property with the
            // same name would hide one of the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "CommControllerRef":
                    {
                        found = true;
                        return this.CommControllerRef;
                    }

                case "CreateEcuWakeupSource":
                    {
                        found = true;
                        return this.CreateEcuWakeupSource;
                    }

                case "DynamicPncToChannelMappingEnabled":
                    {
                        found = true;
                        return this.DynamicPncToChannelMappingEnabled;
                    }

                case "EcuCommPortInstances":
                    {
                        found = true;
                        return this.EcuCommPortInstances;
                    }

                case "PncFilterArrayMasks":
                    {
                        found = true;
                        return this.PncFilterArrayMasks;
                    }

                // Unlike the getter, this case returns null when no value is set and returns the
                // boxed enum otherwise, so callers get no exception for an unset value.
                case "PncGatewayType":
                    {
                        found = true;
                        return this.HasPncGatewayType ? (object)this.PncGatewayType : null;
                    }

                case "VariationPoint":
                    {
                        found = true;
                        return this.VariationPoint;
                    }
            }

            // An unknown name reports found = false and returns null; callers must check found to
            // tell this apart from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Implements the virtual method IAutosarObject.SetPropertyValue().
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        /// <param name="value">
        /// The value to be set.
        /// </param>
        /// <returns>
        /// True, if the property was set, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, and only names it does not handle reach the
            // switch.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                // The reference object is created and owned by this connector, so it cannot be
                // replaced by name.
                case "CommControllerRef":
                    {
                        // the property is readonly
                        throw new AutosarArgumentOutOfRangeException(
                            "Object reference property 'TtcanCommunicationConnector.CommControllerRef' is readonly.");
                    }

                case "CreateEcuWakeupSource":
                    {
                        // The as-cast turns a value that is not a string into null, which clears
                        // the property; the setter's check still runs on that null.
                        this.CreateEcuWakeupSource = value as string;
                        return true;
                    }

                case "DynamicPncToChannelMappingEnabled":
                    {
                        this.DynamicPncToChannelMappingEnabled = value as string;
                        return true;
                    }

                case "EcuCommPortInstances":
                    {
                        // The collection is cleared before copying, so the new content replaces
                        // the old. If value is null or is not an IEnumerable of port instances,
                        // the as-cast yields null and the foreach throws NullReferenceException
                        // after the clear has already emptied the collection.
                        EcuCommPortInstances.Clear();
                        foreach (torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstance o in value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstance>)
                        {
                            EcuCommPortInstances.Add(o);
                        }
                    }

                    return true;
                case "PncFilterArrayMasks":
                    {
                        // Works the same way as EcuCommPortInstances: the old masks are removed
                        // before the copy, and a null or non-string sequence makes the foreach
                        // throw after the clear.
                        PncFilterArrayMasks.Clear();
                        foreach (string o in value as IEnumerable<string>)
                        {
                            PncFilterArrayMasks.Add(o);
                        }
                    }

                    return true;
                case "PncGatewayType":
                    {
                        // Null unsets the property by dropping the flag. Any other value must
                        // unbox to PncGatewayTypeEnum, and assigning it sets the flag again.
                        if (value == null)
                        {
                            this.HasPncGatewayType = false;                        }
                        else
                        {
                            this.PncGatewayType = (torneTec.DomainClasses.Autosar.V4xx.PncGatewayTypeEnum)value;                        }

                        return true;
                    }

                case "VariationPoint":
                    {
                        // A value that is not an IVariationPoint becomes null through the as-cast
                        // and clears the variation point.
                        this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
                        return true;
                    }
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
        /// This operation is part of the visitor pattern and accepts a visitor of the type IVisitor.<br />
        /// Deletes a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object first deletes its own children through the null argument and is marked
            // deleted, before this connector looks for it among its own children.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific object, the first branch that holds it removes it and returns, so
                // later branches are not reached.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single children are matched by reference and removed by setting the property to
                // null.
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

            if (objectToBeDeleted == null || this.EcuCommPortInstances.Contains(objectToBeDeleted as ICommunicationConnector_EcuCommPortInstance))
            {
                this.EcuCommPortInstances.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that none of the branches above holds.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the XML representation of the elements of this instance.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="System.Xml.XmlWriter">XmlWriter</see> to write to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; each element below follows in the same order the
            // reader expects.
            base.WriteElementsAsXml(xmlWriter);
            // The getter creates an empty reference on its first read, so the null test alone
            // would always pass; the TargetPath test keeps a reference with no target out of the
            // output.
            if (this.CommControllerRef != null && !string.IsNullOrEmpty(this.CommControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.CommControllerRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested so that a null value is left out; an empty string is still
            // written, as an element with no text.
            if (this._createEcuWakeupSource != null)
            {
                xmlWriter.WriteStartElement("CREATE-ECU-WAKEUP-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CreateEcuWakeupSource);
                xmlWriter.WriteEndElement();
            }

            if (this._dynamicPncToChannelMappingEnabled != null)
            {
                xmlWriter.WriteStartElement("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DynamicPncToChannelMappingEnabled);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no wrapper element.
            if (this.EcuCommPortInstances.Count > 0)
            {
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstance> enumerator = this.EcuCommPortInstances.GetEnumerator();
                // Consecutive entries of one kind are written by one inner loop, and the outer
                // loop repeats while any inner loop advanced, so the order is kept across kinds.
                // For [frame, I-PDU, frame], the first pass writes the frame port and the I-PDU
                // port. The second pass writes the second frame port, where MoveNext returning
                // false leaves hasMoreElements false and ends the outer loop.
                bool hasMoreElements = enumerator.MoveNext();
                while (hasMoreElements)
                {
                    // Reset at the start of each pass; it becomes true only when an inner loop
                    // below writes an entry and MoveNext finds another one. If no inner loop
                    // writes anything in a pass, the loop ends there.
                    hasMoreElements = false;

                    while (enumerator.Current is IFramePort)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IFramePort value = (torneTec.DomainClasses.Autosar.V4xx.IFramePort)enumerator.Current;
                        xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)value).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IIPduPort)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IIPduPort value = (torneTec.DomainClasses.Autosar.V4xx.IIPduPort)enumerator.Current;
                        xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)value).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }

                    while (enumerator.Current is IISignalPort)
                    {
                        torneTec.DomainClasses.Autosar.V4xx.IISignalPort value = (torneTec.DomainClasses.Autosar.V4xx.IISignalPort)enumerator.Current;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)value).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (this.PncFilterArrayMasks.Count > 0)
            {
                xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASKS", XmlFormatHelpers.ArNamespaceUrl);
                // Each mask becomes its own PNC-FILTER-ARRAY-MASK element inside the wrapper, in
                // list order, with its text written unchanged.
                foreach (string value in this.PncFilterArrayMasks)
                {
                    xmlWriter.WriteStartElement("PNC-FILTER-ARRAY-MASK", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(value);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Written only when a value is set; the enum member name from ToString becomes the
            // element text, which the reader parses back with TryParseEnum.
            if (this.HasPncGatewayType)
            {
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PncGatewayType.ToString());
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Creates object instances from the XML representation of the elements of this instance.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="System.Xml.XmlReader">XmlReader</see> to read from.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, the reader must sit on the next child element. Each block
            // below consumes its element only if the name matches at that point, so elements must
            // arrive in this order, and an element out of order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
            {
                ((IXmlFormat)this.CommControllerRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CREATE-ECU-WAKEUP-SOURCE")
            {
                // For a non-empty element, the reader moves to the text; ReadContentAsString
                // returns the text and stops on the end tag, and the Read after the if steps past
                // that end tag, or past the empty element itself. An empty element leaves the
                // property unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CREATE-ECU-WAKEUP-SOURCE");
                    // The value goes through the validating setter, so text that fails the boolean
                    // check is reported but still kept.
                    this.CreateEcuWakeupSource = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
                    this.DynamicPncToChannelMappingEnabled = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
            {
                // Each child element is dispatched by name to a new entry of the matching kind,
                // which is added to the collection before it is filled from XML; the entries read
                // are appended to any already in the collection.
                if (!xmlReader.IsEmptyElement)
                {
                    // Loop over children of abstract type.
                    xmlReader.Read();
                    // The loop ends only on the wrapper's end tag; any other node goes to
                    // HandleUnexpectedXmlNode, which has to move the reader on for the loop to
                    // progress.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
                        {
                            ((IXmlFormat)this.EcuCommPortInstances.AddNewFramePort(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
                        {
                            ((IXmlFormat)this.EcuCommPortInstances.AddNewIPduPort(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
                        {
                            ((IXmlFormat)this.EcuCommPortInstances.AddNewISignalPort(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-COMM-PORT-INSTANCES");
                        }
                    }
                }

                // Steps past the wrapper's end tag, or past the empty wrapper element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASK")
                        {
                            // An empty mask element yields an empty-string entry rather than being
                            // skipped; unlike the single-value elements, mask text is read without
                            // CheckTextNode.
                            string value = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                value = xmlReader.ReadContentAsString();
                            }
                            this.PncFilterArrayMasks.Add(value);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PNC-FILTER-ARRAY-MASKS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PNC-FILTER-ARRAY-MASKS");
                        }
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-GATEWAY-TYPE");
                    PncGatewayTypeEnum propertyValue;
                    // Only a successful parse assigns the value and sets the flag; on failure the
                    // property keeps whatever it held before.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out propertyValue, this, "PncGatewayType"))
                    {
                        this.PncGatewayType = propertyValue;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to the property and sets its
                // parent; the element is then read into that object.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
