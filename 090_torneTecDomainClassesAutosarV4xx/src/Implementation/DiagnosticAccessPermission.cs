/*
 * Holds one diagnostic access-permission node as an in-memory object and carries it to and from
 * XML. Its members are a variation point, an authentication-role proxy, three reference
 * collections and two single references. The setters make each non-null child take this object as
 * its ParentElement. The collections and single references are created lazily on first read with
 * this object passed in, so reading them never yields null. Generic tooling reaches the same
 * members by name, through the static TypeDescriptor, the visitor walk and DeleteChild, and the
 * by-name accessors ask the base class first. WriteElementsAsXml and ReadElementsFromXml handle
 * the base class's elements first and then this type's children in one fixed order, so reading
 * depends on the input following that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///   Implementation of IDiagnosticAccessPermission.
    /// </summary>
    public class DiagnosticAccessPermission : AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, global::torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAccessPermission, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
    {

        #region Backing fields

        /// <summary>
        /// Element of type IVariationPoint as part of interface IHasVariationPointHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
        /// <summary>
        /// Element of type IDiagnosticAuthRoleProxy as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleProxy _authenticationEnabled;
        /// <summary>
        /// Element of type IDiagnosticAuthRoleObjectRefCollection as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleObjectRefCollection _authenticationRoleRefs;
        /// <summary>
        /// Element of type IDiagnosticSessionObjectRefCollection as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionObjectRefCollection _diagnosticSessionRefs;
        /// <summary>
        /// Element of type IDiagnosticEnvironmentalConditionObjectRef as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEnvironmentalConditionObjectRef _environmentalConditionRef;
        /// <summary>
        /// Element of type IDiagnosticSecurityLevelObjectRefCollection as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRefCollection _securityLevelRefs;
        /// <summary>
        /// Element of type IDiagnosticSovdLockObjectRef as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLockObjectRef _sovdLockRef;
        #endregion Backing fields

        #region Constructors

        /// <summary>
        ///   Default constructor.
        /// </summary>
        public DiagnosticAccessPermission() { }

        /// <summary>
        ///   Constructor with reference to parent object.
        /// </summary>
        /// <param name="parent">
        ///   The parent object.
        /// </param>
        public DiagnosticAccessPermission(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        ///   Constructor with short name.
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        public DiagnosticAccessPermission(string shortName) : base(shortName) { }
        #endregion Constructors


        #region Properties

        /// <summary>
        ///   Property VariationPoint as part of interface IHasVariationPointHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            // Returns the stored variation point as is. Unlike the reference properties below,
            // nothing is created lazily here, so the indexer, the visitor walk and the XML writer
            // all test it for null before use.
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is written before the parent is set, and assigning null just clears
                // the field. This setter does not touch the ParentElement of the value it
                // replaces, so the old object keeps whatever parent it had.
                _variationPoint = value;

                // Set parent path.
                if (value != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
            }
        }
        /// <summary>
        ///   Property AuthenticationEnabled as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleProxy AuthenticationEnabled
        {
            // Plain field read. It stays null until assigned directly, through SetPropertyValue,
            // through CreateAuthenticationEnabled or by an AUTHENTICATION-ENABLED element met in
            // ReadElementsFromXml.
            get
            {
                return _authenticationEnabled;
            }

            set
            {
                // Same pattern as VariationPoint: the field is written first, then a non-null
                // proxy gets this object as its ParentElement. Null clears the field without
                // touching the previous proxy.
                _authenticationEnabled = value;

                // Set parent path.
                if (value != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement = this;
            }
        }
        /// <summary>
        ///   Property AuthenticationRoleRefs as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleObjectRefCollection AuthenticationRoleRefs
        {
            get
            {
                // The first read creates an empty collection, so this read-only property never
                // returns null. Even a Count check in AcceptVisitor or WriteElementsAsXml
                // allocates the collection on an element that never used it.
                if (_authenticationRoleRefs == null)
                {
                    // The collection is constructed with this instance as its parent argument, the
                    // same way as the other lazily created members below.
                    _authenticationRoleRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticAuthRoleObjectRefCollection(this);
                }
                return _authenticationRoleRefs;
            }
        }

        /// <summary>
        ///   Property DiagnosticSessionRefs as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionObjectRefCollection DiagnosticSessionRefs
        {
            get
            {
                // Same lazy creation as AuthenticationRoleRefs: the first read allocates an empty
                // session-reference collection constructed with this instance.
                if (_diagnosticSessionRefs == null)
                {
                    _diagnosticSessionRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSessionObjectRefCollection(this);
                }
                return _diagnosticSessionRefs;
            }
        }

        /// <summary>
        ///   Property EnvironmentalConditionRef as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEnvironmentalConditionObjectRef EnvironmentalConditionRef
        {
            get
            {
                // The single reference object is also created on first read, so it exists even
                // when no target was ever given. Whether it carries a value is judged by its
                // TargetPath, as WriteElementsAsXml does.
                if (_environmentalConditionRef == null)
                {
                    _environmentalConditionRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticEnvironmentalConditionObjectRef(this);
                }
                return _environmentalConditionRef;
            }
        }

        /// <summary>
        ///   Property SecurityLevelRefs as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRefCollection SecurityLevelRefs
        {
            get
            {
                // Same lazy pattern for the security-level references. SetPropertyValue clears and
                // refills this same instance rather than replacing it.
                if (_securityLevelRefs == null)
                {
                    _securityLevelRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSecurityLevelObjectRefCollection(this);
                }
                return _securityLevelRefs;
            }
        }

        /// <summary>
        ///   Property SovdLockRef as part of interface IDiagnosticAccessPermissionHelper.
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLockObjectRef SovdLockRef
        {
            get
            {
                // Same lazy creation for SovdLockRef. There is no setter, so SetPropertyValue
                // refuses this name, and the reference is edited through the object returned here.
                if (_sovdLockRef == null)
                {
                    _sovdLockRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSovdLockObjectRef(this);
                }
                return _sovdLockRef;
            }
        }


        #endregion Properties

        #region Interface implementations


        #region IAutosarReferrableObject Members

        /// <summary>
        ///   An indexer that allows accessing a child object by path.
        /// </summary>
        /// <param name="shortName">
        /// The ShortName of the child.
        /// </param>
        /// <returns>
        /// The reference.
        /// </returns>
        public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Searches a fixed order: Desc, AdminData, Introduction, Annotations, then
            // VariationPoint. The first non-null hit wins, so if both Desc and Annotations could
            // resolve "x", the Desc result is returned. AuthenticationEnabled and the diagnostic
            // reference properties are not consulted.
            get
            {
                global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject foundObject;

                // Check associations: Desc
                if (Desc != null)
                {
                    foundObject = Desc[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Check associations: AdminData
                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Check associations: Introduction
                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Check aggregations: Annotations
                foundObject = Annotations[shortName];
                // A null result from Annotations falls through to the variation point, the last
                // place searched.
                if (foundObject != null) return foundObject;

                // Check associations: VariationPoint
                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];
                    if (foundObject != null) return foundObject;
                }

                // Null means none of the searched parts knows the short name. This override does
                // not call the base indexer.
                return null;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new element of type <see cref="global::torneTec.DomainClasses.Autosar.V4xx.VariationPoint"/> and sets it as property <see cref="VariationPoint"/>.
        /// </summary>
        /// <returns>
        ///   The new element.
        /// </returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            // The factory builds the object and the VariationPoint setter gives it this object as
            // parent. Any previous variation point is replaced, not merged.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Read back through the getter, so the caller receives the very instance now stored in
            // the field.
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new element of type <see cref="global::torneTec.DomainClasses.Autosar.V4xx.DiagnosticAuthRoleProxy"/> and sets it as property <see cref="AuthenticationEnabled"/>.
        /// </summary>
        /// <returns>
        ///   The new element.
        /// </returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleProxy CreateAuthenticationEnabled()
        {
            // Same pattern for the proxy: a factory-made instance stored through the setter, so
            // its ParentElement becomes this object before it is returned.
            AuthenticationEnabled = V4xxMain.Factory.CreateDiagnosticAuthRoleProxy();
            return AuthenticationEnabled;
        }

        /// <summary>
        /// Accepts a visitor in order to visit the object hierarchy.
        /// This method is part of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // Stop here if this element is deleted.
            if (IsDeleted) return;

            // Visit this instance.
            visitor.Visit(this, role);

            // Increase the current visiting level.
            visitor.CurrentLevel++;
            // The visitor depth goes up by one before children are visited and down again
            // afterwards, so siblings all see the same level. Example: entering with CurrentLevel
            // 0 and MaxLevel 1, this element is visited and the level becomes 1. Since 1 <= 1,
            // direct children are visited. Inside each child the level becomes 2, which exceeds 1,
            // so grandchildren are skipped. This element itself is visited even when its level is
            // already past MaxLevel.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Visit properties of type ShortNameFragment.
                if (ShortNameFragments.Count > 0)
                {
                    // A collection is handed to the visitor only when non-empty, and its property
                    // name is passed as the role string, for example "ShortNameFragments".
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                // Single-valued parts are cast to IAutosarObjectBase to reach AcceptVisitor and
                // are visited in this fixed order. Their role string is also the property name.
                if (LongName != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                if (Desc != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                if (AdminData != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                if (Introduction != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

                // Visit properties of type Annotation.
                if (Annotations.Count > 0)
                {
                    // Annotations follow the inherited single-valued parts. After them come this
                    // type's own members in the same order as the XML output.
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }

                // Visit properties of type IVariationPoint.
                if (VariationPoint != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

                // Visit properties of type IDiagnosticAuthRoleProxy.
                if (AuthenticationEnabled != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AuthenticationEnabled).AcceptVisitor(visitor, "AuthenticationEnabled");

                // Visit properties of type IDiagnosticAuthRoleObjectRef.
                if (AuthenticationRoleRefs.Count > 0)
                {
                    // Reading Count here triggers lazy creation of the collection. A walk over a
                    // fresh element can therefore allocate empty collections that were never
                    // touched before.
                    AuthenticationRoleRefs.AcceptVisitor(visitor, "AuthenticationRoleRefs");
                }

                // Visit properties of type IDiagnosticSessionObjectRef.
                if (DiagnosticSessionRefs.Count > 0)
                {
                    // Session references are visited between the role references and the
                    // environmental condition reference, matching the XML order.
                    DiagnosticSessionRefs.AcceptVisitor(visitor, "DiagnosticSessionRefs");
                }

                // Visit properties of type IDiagnosticEnvironmentalConditionObjectRef.
                if (EnvironmentalConditionRef != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)EnvironmentalConditionRef).AcceptVisitor(visitor, "EnvironmentalConditionRef");

                // Visit properties of type IDiagnosticSecurityLevelObjectRef.
                if (SecurityLevelRefs.Count > 0)
                {
                    // The two single references are read through their lazy getters, so their null
                    // checks always pass and both are handed to the visitor even when they have no
                    // target.
                    SecurityLevelRefs.AcceptVisitor(visitor, "SecurityLevelRefs");
                }

                // Visit properties of type IDiagnosticSovdLockObjectRef.
                if (SovdLockRef != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)SovdLockRef).AcceptVisitor(visitor, "SovdLockRef");
            }

            // Decrease the current visiting level.
            visitor.CurrentLevel--;

        }

        #endregion Methods


        #region Meta-model type descriptor

        /// <summary>
        /// Static, so one descriptor is shared by every instance. It stays null until the first
        /// read of TypeDescriptor fills it.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///   Type descriptor.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled once on first access. Later reads return the same object with all
                // interfaces and properties already registered.
                if (_typeDescriptor == null)
                {
                    // Records this class's CLR type so the descriptor can be tied back to
                    // DiagnosticAccessPermission.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticAccessPermission));
                    // XML tag name for this type; the qualified name and package name on the next
                    // lines are plain labels kept next to it.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ACCESS-PERMISSION";
                    _typeDescriptor.QualifiedName = "DiagnosticAccessPermission";
                    _typeDescriptor.Description = "This represents the specification of whether a given service can be accessed according to the existence of meta-classes referenced by a particular DiagnosticAccessPermission. In other words, this meta-class acts as a mapping element between several (otherwise unrelated) pieces of information that are put into context for the purpose of checking for access rights.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticAccessPermissions";
                    // Inherited members are described through the base descriptor, so only this
                    // class's own properties are added to PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists each interface helper descriptor this class realizes; the same
                    // interfaces appear in the class declaration.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the helper descriptors, in the
                    // same order as the properties, the visitor walk and the XML output. Renaming
                    // a property means updating these strings, both switch statements and the XML
                    // code together.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["AuthenticationEnabled"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRoleRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["DiagnosticSessionRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["EnvironmentalConditionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["SecurityLevelRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAccessPermissionHelper.TypeDescriptor.PropertyDescriptors["SovdLockRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        ///   Returns a type descriptor for this instance.
        /// </summary>
        /// <returns>
        ///   The type descriptor.
        /// </returns>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            // Instance access to the shared static descriptor, so every DiagnosticAccessPermission
            // reports the same object.
            return TypeDescriptor;
        }

        #endregion Meta-model type descriptor


        #region Propretry genericAccess

        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Returns true if the property exists and false otherwise.</param>
        /// <returns>The value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Get property value by class hierarchy
            var parentValue = base.GetPropertyValue(propertyName, ref found);

            // The base class resolves inherited names first. Only when it reports not found are
            // this class's own names checked, so an own name cannot shadow an inherited one.
            if (found) return parentValue;

            // Names match only by exact, case-sensitive string. "SecurityLevelRefs" hits its case,
            // while "securityLevelRefs" reaches the default. The collection and reference cases go
            // through the lazy getters, so they return an empty object rather than null.
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "AuthenticationEnabled":
                    found = true;
                    return AuthenticationEnabled;
                case "AuthenticationRoleRefs":
                    found = true;
                    return AuthenticationRoleRefs;
                case "DiagnosticSessionRefs":
                    found = true;
                    return DiagnosticSessionRefs;
                case "EnvironmentalConditionRef":
                    found = true;
                    return EnvironmentalConditionRef;
                case "SecurityLevelRefs":
                    found = true;
                    return SecurityLevelRefs;
                case "SovdLockRef":
                    found = true;
                    return SovdLockRef;


                default:
                    // Sets found to false, so the caller can tell an unknown name apart from a
                    // known property whose value is null, such as an unset VariationPoint or
                    // AuthenticationEnabled.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>Returns true if the property exists and false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Set property value by class hierarchy
            if (base.SetPropertyValue(propertyName, value)) { return true; }

            // Reached only when the base class did not accept the name.
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of another type into null, so the property is
                    // cleared rather than refused. The setter then gives a non-null value this
                    // object as its parent.
                    VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
                    return true;
                case "AuthenticationEnabled":
                    AuthenticationEnabled = value as global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleProxy;
                    return true;
                case "AuthenticationRoleRefs":
                    {
                        // Collections are replaced wholesale: the existing instance is cleared
                        // first, then refilled by Add from the enumerable. Passing a list of two
                        // references leaves exactly those two adds after the clear.
                        AuthenticationRoleRefs.Clear();
                        var castValue = value as global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleObjectRef>;
                        foreach (var item in castValue)
                        {
                            AuthenticationRoleRefs.Add(item);
                        }
                        return true;
                    }

                case "DiagnosticSessionRefs":
                    {
                        DiagnosticSessionRefs.Clear();
                        var castValue = value as global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionObjectRef>;
                        foreach (var item in castValue)
                        {
                            DiagnosticSessionRefs.Add(item);
                        }
                        return true;
                    }

                case "EnvironmentalConditionRef":
                    // This reference has no setter, so assigning by name throws instead of
                    // returning false. Callers change it through the object the getter returns.
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAccessPermission.EnvironmentalConditionRef' is readonly.");
                case "SecurityLevelRefs":
                    {
                        SecurityLevelRefs.Clear();
                        var castValue = value as global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRef>;
                        foreach (var item in castValue)
                        {
                            SecurityLevelRefs.Add(item);
                        }
                        return true;
                    }

                case "SovdLockRef":
                    // Same rule as EnvironmentalConditionRef: the lock reference can only be
                    // changed through the object from its getter.
                    throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticAccessPermission.SovdLockRef' is readonly.");
                default:
                    // False tells the caller that neither this class nor its base knows the name.
                    return false;
            }
        }


        #endregion Propretry genericAccess


        /// <summary>
        ///   Deletes the given child and removes it's parent if it is a child of this object. 
        ///   This method is usually called by <see cref="AutosarXmlElementBase.ParentElement"/>.<see cref="AutosarXmlElementBase.DeleteChild"/>.
        ///   This method does nothing if called with null. However, it always checks if any member property containing this child should
        ///   be cleared.
        ///   It is possible to call <see cref="DeleteChild"/>() without arguments to let the parent delete this object itself.
        /// </summary>
        /// <param name="objectToBeDeleted">The child that is to be deleted or null.</param>
        public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has its own subtree cleared by calling DeleteChild(null) on
            // it, then is flagged IsDeleted, the flag AcceptVisitor checks before visiting. Both
            // steps run before ownership is tested below, so an object that is not a child is
            // still emptied and flagged before the exception.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
            {
                // The collection's own DeleteChild gets the same argument, null included, so a
                // full delete passes null down to it too.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;

            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // An owned single-valued part is released by setting its property to null.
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
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;

            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Setting null through the VariationPoint setter skips the step that assigns a
                // parent.
                VariationPoint = null;
                if (objectToBeDeleted != null) return;

            }
            // Membership is tested after casting to the collection's item type, and that
            // collection alone then removes the object.
            if (objectToBeDeleted == null || AuthenticationRoleRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthRoleObjectRef))
            {
                AuthenticationRoleRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;

            }
            if (objectToBeDeleted == null || DiagnosticSessionRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionObjectRef))
            {
                DiagnosticSessionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;

            }
            if (objectToBeDeleted == null || SecurityLevelRefs.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityLevelObjectRef))
            {
                SecurityLevelRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;

            }
            if (objectToBeDeleted == null || AuthenticationEnabled == objectToBeDeleted)
            {
                // Unlike the branches above, there is no return here. For a matching child,
                // control leaves the if and the method ends.
                AuthenticationEnabled = null;

            }
            else
            {
                // Only the branches above count as owned children. A single reference passed
                // here ends up in this exception.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }


        #region XML Handling


        /// <summary>
        /// Writes all child elements specific for this type to the specified XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class's elements are written first, so this type's children follow the
            // inherited ones. ReadElementsFromXml expects exactly that order.
            base.WriteElementsAsXml(xmlWriter);

            // Write element of type IVariationPoint.
            if (VariationPoint != null)
            {
                // Each single child gets its own start and end tag in the namespace from
                // XmlFormatHelpers.ArNamespaceUrl, with the child's WriteAsXml called in between.
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write property of type IDiagnosticAuthRoleProxy.
            if (AuthenticationEnabled != null)
            {
                xmlWriter.WriteStartElement("AUTHENTICATION-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)AuthenticationEnabled).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write collection property of type IDiagnosticAuthRoleObjectRef.
            if (AuthenticationRoleRefs.Count > 0 )
            {
                // A non-empty collection becomes one wrapper tag holding one
                // AUTHENTICATION-ROLE-REF per item, in enumeration order. An empty collection
                // writes nothing, not even an empty wrapper.
                xmlWriter.WriteStartElement("AUTHENTICATION-ROLE-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in AuthenticationRoleRefs)
                {
                    xmlWriter.WriteStartElement("AUTHENTICATION-ROLE-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Write collection property of type IDiagnosticSessionObjectRef.
            if (DiagnosticSessionRefs.Count > 0 )
            {
                // Same wrapper-and-item layout for session references; with three items the output
                // is one DIAGNOSTIC-SESSION-REFS holding three DIAGNOSTIC-SESSION-REF elements.
                xmlWriter.WriteStartElement("DIAGNOSTIC-SESSION-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in DiagnosticSessionRefs)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-SESSION-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Write property of type IDiagnosticEnvironmentalConditionObjectRef.
            if (EnvironmentalConditionRef != null && !string.IsNullOrEmpty(EnvironmentalConditionRef.TargetPath))
            {
                // The reference object always exists because of its lazy getter, so presence is
                // decided by TargetPath: a null or empty path writes no element at all.
                xmlWriter.WriteStartElement("ENVIRONMENTAL-CONDITION-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)EnvironmentalConditionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Write collection property of type IDiagnosticSecurityLevelObjectRef.
            if (SecurityLevelRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement("SECURITY-LEVEL-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                foreach (var item in SecurityLevelRefs)
                {
                    xmlWriter.WriteStartElement("SECURITY-LEVEL-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Write property of type IDiagnosticSovdLockObjectRef.
            if (SovdLockRef != null && !string.IsNullOrEmpty(SovdLockRef.TargetPath))
            {
                // Same TargetPath rule for the lock reference, which is the last element this type
                // writes.
                xmlWriter.WriteStartElement("SOVD-LOCK-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SovdLockRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements specific for this type from the xml reader assuming the current XmlElement 
        /// to be the one corresponding to this object.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads first, and the checks below start from wherever it left the
            // reader. Each child is tested once, in the same order the writer uses, so an element
            // that appears earlier than this order allows is not picked up by these checks.
            base.ReadElementsFromXml(xmlReader);

            // Read element of type IVariationPoint.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, and this assignment writes
                // the same instance again, repeating the parent step. The stored object then reads
                // the element's content.
                VariationPoint = CreateVariationPoint();
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // One Read after the child's ReadFromXml moves the reader on, so the next if tests
                // the following node.
                xmlReader.Read();
            }
            // Read property of type IDiagnosticAuthRoleProxy.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ENABLED")
            {
                // Same as the variation point: a fresh proxy is created and stored, then fills
                // itself from the element.
                AuthenticationEnabled = CreateAuthenticationEnabled();
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)AuthenticationEnabled).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Read collection element of type IDiagnosticAuthRoleObjectRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ROLE-REFS")
            {
                // A self-closing tag like <AUTHENTICATION-ROLE-REFS/> has no content and no end
                // tag, so the inner loop is skipped and only the final Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps into the wrapper's content before the loop inspects it.
                    xmlReader.Read();
                    // The loop ends only at the wrapper's end tag. Each matching REF element adds
                    // a new item through AddNew, which then reads itself from the XML. Any other
                    // node goes to HandleUnexpectedXmlNode, and the loop moves on only if that
                    // call advances the reader.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-ROLE-REF")
                        {
                            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)AuthenticationRoleRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUTHENTICATION-ROLE-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUTHENTICATION-ROLE-REFS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing tag, so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            // Read collection element of type IDiagnosticSessionObjectRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SESSION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same loop for session references: one new item per
                        // DIAGNOSTIC-SESSION-REF, ending at the DIAGNOSTIC-SESSION-REFS end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SESSION-REF")
                        {
                            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)DiagnosticSessionRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DIAGNOSTIC-SESSION-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DIAGNOSTIC-SESSION-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Read element of type IDiagnosticEnvironmentalConditionObjectRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENVIRONMENTAL-CONDITION-REF")
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)EnvironmentalConditionRef).ReadFromXml(xmlReader);
                // The existing reference object from the lazy getter reads the element, so no
                // object beyond that first lazy one is allocated here.
                xmlReader.Read();
            }
            // Read collection element of type IDiagnosticSecurityLevelObjectRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-LEVEL-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same loop for security levels, adding one item per SECURITY-LEVEL-REF
                        // until the wrapper's end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-LEVEL-REF")
                        {
                            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SecurityLevelRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SECURITY-LEVEL-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SECURITY-LEVEL-REFS");
                        }
                    }
                }
                xmlReader.Read();
            }
            // Read element of type IDiagnosticSovdLockObjectRef.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOVD-LOCK-REF")
            {
                ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)SovdLockRef).ReadFromXml(xmlReader);
                // Last step of this type. The reader is left on whatever node follows
                // SOVD-LOCK-REF, for the caller to handle.
                xmlReader.Read();
            }
        }

        #endregion

        #endregion
    }
}
