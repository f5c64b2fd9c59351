/*
 * Represents one client/server interface in an in-memory AUTOSAR model and holds its own child
 * elements (operations, possible errors, namespaces, blueprint policies, the service flag and
 * service kind) beside the members it inherits from the identifiable base. Collection children are
 * created lazily on first read, with this instance as owner, and single children get this instance
 * as their ParentElement when assigned. The indexer, the visitor walk, deletion and generic
 * get/set by property name each handle these children, and the generic methods defer to the base
 * class first. A static TypeDescriptor describes the same eight properties. WriteElementsAsXml and
 * ReadElementsFromXml process the elements in one fixed order after the base elements, and the
 * reader checks each element only once in sequence.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// A client/server interface declares a number of operations that can be invoked on a server by a client.
    /// </summary>
    public class ClientServerInterface : AutosarIdentifiableObject, IClientServerInterface
    {
        /// <summary>
        /// Optional single child, where null means absent; the property setter makes this instance
        /// its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        private string _shortNamePattern;

        private IBooleanValueVariationPoint _isService;

        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// Meaningful only while _hasServiceKind is true. The enum is a value type and cannot mark
        /// absence by itself, so the flag carries that information.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;

        private IClientServerOperationCollection _operations;

        private IApplicationErrorCollection _possibleErrors;

        /// <summary>
        /// Shared by all instances and built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerInterface"/> class.
        /// </summary>
        public ClientServerInterface()
            :
            base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerInterface"/> class.
        /// </summary>
        /// <param name="parent">An <see cref="IAutosarObjectBase"/> element. This will be the parent of the new instance. </param>
        public ClientServerInterface(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerInterface"/> class.
        /// </summary>
        /// <param name="shortName">A String element. This will be the shortname of the instance.</param>
        public ClientServerInterface(string shortName)
            :
            base(shortName)
        {
        }
        #endregion constructors

        #region properties

        #region member variables

        /// <summary>
        /// Gets or sets the value of the optional 'VariationPoint' property of type IVariationPoint of this instance.
        /// </summary>
        /// <value>A member of type IVariationPoint.</value>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null value is adopted by setting its ParentElement to this instance. A null
            // value only clears the slot, and the object held before keeps whatever ParentElement
            // it had, since this setter does not touch it.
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
        /// Gets the value of the optional 'BlueprintPolicys' property of type IAtpBlueprint_BlueprintPolicysCollection of this instance.
        /// </summary>
        /// <value>A member of type IAtpBlueprint_BlueprintPolicysCollection.</value>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Created on first read, so this getter never returns null, and the collection
                // receives this instance as its owner. Code that only reads, such as the indexer,
                // the visitor and the XML writer, also allocates the empty collection.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets the value of the optional 'ShortNamePattern' property of type string of this instance.
        /// </summary>
        /// <value>A member of type string.</value>
        public string ShortNamePattern
        {
            // A plain string with no parent link; null means absent, and in that case the XML
            // writer omits the element.
            get { return _shortNamePattern; }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the optional 'IsService' property of type IBooleanValueVariationPoint of this instance.
        /// </summary>
        /// <value>A member of type IBooleanValueVariationPoint.</value>
        public IBooleanValueVariationPoint IsService
        {
            get { return _isService; }
            // Same adoption rule as VariationPoint: a non-null value gets this instance as its
            // ParentElement.
            set
            {
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the optional 'Namespaces' property of type ISymbolPropsCollection of this instance.
        /// </summary>
        /// <value>A member of type ISymbolPropsCollection.</value>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Lazily created with this instance as owner, like BlueprintPolicys, so it is
                // never null.
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// Gets or sets the value of the optional 'ServiceKind' property of type ServiceProviderEnum of this instance.
        /// </summary>
        /// <value>A member of type ServiceProviderEnum.</value>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading before any assignment throws rather than returning the enum's default
                // value. Callers check HasServiceKind first, or use GetPropertyValue, which
                // returns null in that case.
                if (HasServiceKind == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ClientServerInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                // Assigning any value, the enum's default included, marks the property as present.
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has a value for the optional 'ServiceKind' property.
        /// </summary>
        /// <value>true: this instance has a value for the 'ServiceKind' property. false: otherwise.</value>
        public bool HasServiceKind
        {
            get { return _hasServiceKind; }
            // Setting false hides the stored value from the getter without resetting _serviceKind.
            // Setting true without assigning ServiceKind exposes whatever value _serviceKind last
            // held, which for a fresh instance is the enum default.
            set { _hasServiceKind = value; }
        }

        /// <summary>
        /// Gets the value of the optional 'Operations' property of type IClientServerOperationCollection of this instance.
        /// </summary>
        /// <value>A member of type IClientServerOperationCollection.</value>
        public IClientServerOperationCollection Operations
        {
            get
            {
                // Lazily created with this instance as owner and never null once read.
                if (_operations == null)
                {
                    _operations = new ClientServerOperationCollection(this);
                }
                return _operations;
            }
        }

        /// <summary>
        /// Gets the value of the optional 'PossibleErrors' property of type IApplicationErrorCollection of this instance.
        /// </summary>
        /// <value>A member of type IApplicationErrorCollection.</value>
        public IApplicationErrorCollection PossibleErrors
        {
            get
            {
                // Lazily created with this instance as owner and never null once read.
                if (_possibleErrors == null)
                {
                    _possibleErrors = new ApplicationErrorCollection(this);
                }
                return _possibleErrors;
            }
        }

        /// <summary>
        /// Gets the referrable child object with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the requested child object.</param>
        /// <returns>The child object with the given short name, or null if there is none.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match. If two
                // children share a short name, Namespaces wins over Operations, then
                // PossibleErrors, Desc, AdminData, Introduction, Annotations, VariationPoint and
                // BlueprintPolicys. The lazily created collections are always queried, which
                // creates them if missing.
                IAutosarReferrableObject result = Namespaces[shortName];
                if (result != null)
                {
                    return result;
                }
                result = Operations[shortName];
                if (result != null)
                {
                    return result;
                }
                result = PossibleErrors[shortName];
                if (result != null)
                {
                    return result;
                }
                // Desc, AdminData and Introduction come from the base class and may be null, so
                // they are queried only when set.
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
                // VariationPoint is queried only when set; IsService is not part of this search.
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }
                // No child matched, so null is returned as documented rather than an exception.
                return null;
            }
        }

        #endregion Member Variables
        #endregion properties

        #region accessors

        #region factory methods
        /// <summary>
        /// Factory method for creating a new instance of the optional 'VariationPoint' property.
        /// </summary>
        /// <returns>A reference to the created instance of the 'VariationPoint' property.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint with a fresh one from the shared factory. The
            // setter makes this instance its parent, and the getter returns that same new object.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Factory method for creating a new instance of the optional 'IsService' property.
        /// </summary>
        /// <returns>A reference to the created instance of the 'IsService' property.</returns>
        public IBooleanValueVariationPoint CreateIsService()
        {
            // Replaces any existing IsService value with a fresh one from the shared factory and
            // adopts it through the setter.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>
        /// Provides the Accept method for the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor that will operate on this instance.</param>
        /// <param name="role">The role in which this instance is passed to the visitor. This might be null.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted instance adds nothing to the walk: neither itself nor any of its children
            // is visited.
            if (IsDeleted)
            {
                return;
            }
            // The node is visited at the caller's level before the level is raised for its
            // children. Example with MaxLevel 0 and CurrentLevel 0: Visit runs, the level becomes
            // 1, every child check fails, and the level drops back to 0.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Base members are visited first, then this type's object children in the same
            // relative order the XML writer uses. Collections are skipped when empty and single
            // children when null, and each child receives its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
            {
                IsService.AcceptVisitor(visitor, "IsService");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
            {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Operations.Count > 0)
            {
                Operations.AcceptVisitor(visitor, "Operations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && PossibleErrors.Count > 0)
            {
                PossibleErrors.AcceptVisitor(visitor, "PossibleErrors");
            }

            // Restores the level so that siblings the caller visits after this node see the same
            // level this node was visited at.
            visitor.CurrentLevel--;
        }

        #endregion factory methods
        #endregion accessors

        #region static

        /// <summary>
        /// Returns the type descriptor (type metadata) of this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field; every later call returns
                // the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ClientServerInterface));
                    _typeDescriptor.XsdName = "CLIENT-SERVER-INTERFACE";
                    _typeDescriptor.QualifiedName = "ClientServerInterface";
                    _typeDescriptor.Description = "A client/server interface declares a number of operations that can be invoked on a server by a client.";
                    _typeDescriptor.RecommendedPackage = "PortInterfaces";
                    // Chains to the base type's descriptor, so metadata lookups can climb from
                    // this type to AutosarIdentifiableObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Fifteen interface descriptors are recorded, from the specific client/server
                    // interface down to the generic AUTOSAR object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Each property descriptor is taken from the interface that declares it and
                    // looked up by name, so each name must exist in that helper's
                    // PropertyDescriptors. The order here matches the XML element order used
                    // below.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor.PropertyDescriptors["Operations"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor.PropertyDescriptors["PossibleErrors"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor (type metadata) of this instance.
        /// </summary>
        /// <returns>The type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so all instances share one object.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Out parameter that tells if the given property has been found or not. If found == false none of the other return parameters can be used and might contain arbitrary values.</param>
        /// <returns>The value of the property. If the property is optional and has not yet been assigned, null is returned (e.g. no AutosarPropertyNotSetException is thrown!). If the property is not realized by this type, an AutosarInvalidOperationException must be thrown.</returns>
        /// <exception cref="AutosarInvalidOperationException">If the given type does not realize a property named propertyName.</exception>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are resolved first, so a name the base recognizes never
            // reaches the switch below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return result;
            }
            switch(propertyName)
            {
                // Collections come back as the live, lazily created collection objects and never
                // as null; single children and ShortNamePattern may be null.
                case "VariationPoint":
                {
                found = true;
                return VariationPoint;
                }

                case "BlueprintPolicys":
                {
                found = true;
                return BlueprintPolicys;
                }

                case "ShortNamePattern":
                {
                found = true;
                return ShortNamePattern;
                }

                case "IsService":
                {
                found = true;
                return IsService;
                }

                case "Namespaces":
                {
                found = true;
                return Namespaces;
                }

                case "ServiceKind":
                {
                // Unlike the ServiceKind getter, an unset value yields null here instead of
                // throwing, and a set value comes back boxed.
                found = true;
                if (HasServiceKind == true)
                {
                    return ServiceKind;
                }
                return null;
                }

                case "Operations":
                {
                found = true;
                return Operations;
                }

                case "PossibleErrors":
                {
                found = true;
                return PossibleErrors;
                }

                default:
                {
                // found is false for unknown names, and the null returned then carries no meaning.
                found = false;
                return null;
                }
            }
        }

        /// <summary>
        /// Sets the value of the given property.
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value to be assigned to the given property.</param>
        /// <returns>True if the given property has been found, false otherwise. The value of the property is set to value.</returns>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance. When it recognizes the name it reports true,
            // and the switch is skipped.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch(propertyName)
            {
                case "VariationPoint":
                {
                // The value is converted with 'as', so a value of another type is assigned as
                // null, which clears the property, and the case still reports true.
                VariationPoint = value as IVariationPoint;
                return true;
                }

                case "BlueprintPolicys":
                {
                // Replaces the contents: the collection is cleared first, then each item of value
                // is added in order. value must be an enumerable of IAtpBlueprint_BlueprintPolicy,
                // because the foreach runs over the result of the 'as' conversion.
                BlueprintPolicys.Clear();
                foreach(IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                    BlueprintPolicys.Add(item);
                return true;
                }

                case "ShortNamePattern":
                {
                // A non-string value becomes null through 'as', which clears the pattern.
                ShortNamePattern = value as string;
                return true;
                }

                case "IsService":
                {
                IsService = value as IBooleanValueVariationPoint;
                return true;
                }

                case "Namespaces":
                {
                // Same clear-then-add replacement as BlueprintPolicys; value must be an enumerable
                // of ISymbolProps.
                Namespaces.Clear();
                foreach(ISymbolProps item in (value as IEnumerable<ISymbolProps>))
                    Namespaces.Add(item);
                return true;
                }

                case "ServiceKind":
                {
                // Null means unset: only the flag is cleared, and the old enum value stays in the
                // field, hidden by the getter.
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                // Any non-null value must be a boxed ServiceProviderEnum, otherwise the unboxing
                // cast throws InvalidCastException. Going through the setter also sets
                // HasServiceKind.
                ServiceKind = (ServiceProviderEnum)value;
                return true;
                }

                case "Operations":
                {
                // Same clear-then-add replacement; value must be an enumerable of
                // IClientServerOperation.
                Operations.Clear();
                foreach(IClientServerOperation item in (value as IEnumerable<IClientServerOperation>))
                    Operations.Add(item);
                return true;
                }

                case "PossibleErrors":
                {
                // Same clear-then-add replacement; value must be an enumerable of
                // IApplicationError.
                PossibleErrors.Clear();
                foreach(IApplicationError item in (value as IEnumerable<IApplicationError>))
                    PossibleErrors.Add(item);
                return true;
                }

            }
            // Unknown names leave the instance unchanged.
            return false;
        }
        /// <summary>
        /// Deletes the given object from the model. If (objectToBeDeleted == null) then 'this' instance deletes itself.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted from the model.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a specific child, its own descendants are deleted first through
            // DeleteChild(null) on the child, and it is flagged deleted before the slots are
            // searched. If no slot holds it, it is still flagged when the exception at the end is
            // thrown.
            if (objectToBeDeleted != null)
            {
                // Call before deleting it from the AUTOSAR model.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            
            // Each block checks one child slot. With a specific object, the first matching slot is
            // cleared and the method returns. With null, every block runs, so every single child
            // is set to null and every collection receives DeleteChild(null).
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) == true)
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            // Single children are cleared by assigning null through their setters.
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
            
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) == true)
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy) == true)
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || IsService == objectToBeDeleted)
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps) == true)
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || Operations.Contains(objectToBeDeleted as IClientServerOperation) == true)
            {
                Operations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if (objectToBeDeleted == null || PossibleErrors.Contains(objectToBeDeleted as IApplicationError) == true)
            {
                PossibleErrors.DeleteChild(objectToBeDeleted);
                // Last slot: this returns unconditionally, which also ends the delete-everything
                // path started with null.
                return;
            }

            // Reached only for a non-null object that none of the slots above holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion static

        #region IXmlSerializable

        /// <summary>
        /// Write all elements of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter used for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The elements below follow in the order
            // ReadElementsFromXml checks them, and each optional one is omitted when null, empty
            // or unset, so changing the order in only one of the two methods breaks reading back
            // what was written.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The collection holds three policy subtypes. Items are written in collection order,
            // each under the tag that matches its runtime type.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
                bool enumeratorNeedsMoveNext = enumerator.MoveNext();
                // The three inner loops each write a run of consecutive items of one subtype, and
                // the outer loop repeats only when the last MoveNext succeeded. Example for List,
                // Single, List: the first inner loop writes the List and moves on to Single, the
                // third writes Single and moves on to the second List, and the next outer pass
                // writes that List.
                while (enumeratorNeedsMoveNext)
                {
                    enumeratorNeedsMoveNext = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorNeedsMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorNeedsMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        enumeratorNeedsMoveNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tested on the field, so an empty string still produces an empty SHORT-NAME-PATTERN
            // element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SymbolProps class, so items must be
                // of that class or derived from it to be written.
                foreach (SymbolProps item in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind == true)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // named X_Y is written as X-Y; the reader reverses this replacement.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete ClientServerOperation class by the foreach, so
                // items must be of that class or derived from it.
                foreach (ClientServerOperation item in Operations)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PossibleErrors.Count > 0)
            {
                xmlWriter.WriteStartElement("POSSIBLE-ERRORS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete ApplicationError class by the foreach, so
                // items must be of that class or derived from it.
                foreach (ApplicationError item in PossibleErrors)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ERROR", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader used for reading.</param>
        /// <exception cref="AutosarException">An error occurred while reading the element values of this instance from XML.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base elements, each block below consumes its element only if it is the
            // current node. Absent optional elements are therefore skipped, and an element that
            // appears out of the writer's order is not matched by this sequence.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh VariationPoint replaces any existing one before its content is read. The
                // Read that follows moves past the node the child left the reader on.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so only the final Read is
                // needed to move past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Loops over child elements until the matching end tag. Each recognized child
                    // is appended as a new item of its subtype and then read, and any other node
                    // is passed to HandleUnexpectedXmlNode. Items are appended, so reading into an
                    // instance that already holds policies keeps the old ones.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        break;
                        else
                        {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // After this Read the reader sits on the text node, which CheckTextNode
                    // validates. ReadContentAsString consumes it and leaves the reader on the end
                    // tag, which the final Read skips. An empty element leaves ShortNamePattern as
                    // it was.
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // A fresh IsService value replaces any existing one before its content is read.
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // AddNew appends a new namespace entry, which then reads its own
                            // content from the current element.
                            Namespaces.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        break;
                        else
                        {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum item;
                    // Hyphens are turned back into underscores before parsing, mirroring the
                    // writer. If TryParseEnum fails, ServiceKind and HasServiceKind stay
                    // unchanged.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out item, this, "ServiceKind"))
                        ServiceKind = item;
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION")
                        {
                            // Each CLIENT-SERVER-OPERATION becomes a newly appended operation that
                            // reads its own content; existing operations are kept.
                            Operations.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPERATIONS")
                        break;
                        else
                        {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATIONS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERRORS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ERROR")
                        {
                            // Each APPLICATION-ERROR becomes a newly appended error that reads its
                            // own content; existing errors are kept.
                            PossibleErrors.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "POSSIBLE-ERRORS")
                        break;
                        else
                        {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSSIBLE-ERRORS");
                        }
                    }
                }
                // Moves past the POSSIBLE-ERRORS end tag, or past the empty element, so the caller
                // continues from the node after this interface's last own element.
                xmlReader.Read();
            }
        }

        #endregion IXmlSerializable
    }
}
