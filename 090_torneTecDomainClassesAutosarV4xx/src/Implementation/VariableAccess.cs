/*
 * Models a variable-access element with two optional enum settings, a referenced variable and a
 * variation point. Each enum setting is paired with a has-flag, and each child object is made a
 * child of this object when it is assigned. The four properties can be reached in three ways:
 * through typed properties, through name-based GetPropertyValue and SetPropertyValue once the base
 * class declines the name, and through XML. The XML writer and reader handle them in one fixed
 * order after the base elements. AcceptVisitor and DeleteChild first walk the inherited children
 * and then the two child objects, while TypeDescriptor builds its metadata lazily.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class VariableAccess:
        AutosarIdentifiableObject,
        IVariableAccess
    {
        /// <summary>
        /// Meaningful only while _hasReturnValueProvision is true; clearing that flag leaves the
        /// old value here, but the getter then throws.
        /// </summary>
        private RteApiReturnValueProvisionEnum _returnValueProvision;
        private bool _hasReturnValueProvision;
        private IAutosarVariableRef _accessedVariable;
        private VariableAccessScopeEnum _scope;
        private bool _hasScope;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public VariableAccess()
        {
        }

        public VariableAccess(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public VariableAccess(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Optional value: setting it also raises the has-flag. Reading it before any set, or after
        /// HasReturnValueProvision was set to false, throws AutosarPropertyValueNotSetException
        /// instead of returning the enum default.
        /// </summary>
        public RteApiReturnValueProvisionEnum ReturnValueProvision
        {
            get
            {
                if (!this.HasReturnValueProvision)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'VariableAccess.ReturnValueProvision' failed. A value must be assigned first.");
                }
                return this._returnValueProvision;
            }
            set
            {
                this._returnValueProvision = value;
                this.HasReturnValueProvision = true;
            }
        }

        /// <summary>
        /// Setting this to false is how the value is unset; SetPropertyValue does this when it
        /// receives null.
        /// </summary>
        public bool HasReturnValueProvision
        {
            get
            {
                return this._hasReturnValueProvision;
            }
            set
            {
                this._hasReturnValueProvision = value;
            }
        }

        /// <summary>
        /// A non-null assignment makes this object the reference's ParentElement; assigning null
        /// only clears the field and leaves the old child's parent untouched.
        /// </summary>
        public IAutosarVariableRef AccessedVariable
        {
            get
            {
                return this._accessedVariable;
            }
            set
            {
                this._accessedVariable = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same optional pattern as ReturnValueProvision, backed by _scope and _hasScope.
        /// </summary>
        public VariableAccessScopeEnum Scope
        {
            get
            {
                if (!this.HasScope)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'VariableAccess.Scope' failed. A value must be assigned first.");
                }
                return this._scope;
            }
            set
            {
                this._scope = value;
                this.HasScope = true;
            }
        }

        public bool HasScope
        {
            get
            {
                return this._hasScope;
            }
            set
            {
                this._hasScope = value;
            }
        }

        /// <summary>
        /// Parented on assignment in the same way as AccessedVariable.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Finds a referrable descendant by short name by searching Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order. It returns the first non-null hit, or null
        /// if none has one; AccessedVariable is not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found;
                if (this.Desc != null)
                {
                    found = this.Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.AdminData != null)
                {
                    found = this.AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (this.Introduction != null)
                {
                    found = this.Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                found = this.Annotations[shortName];
                if (found != null)
                {
                    return found;
                }

                if (this.VariationPoint != null)
                {
                    found = this.VariationPoint[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing reference with a new factory-made one, assigned through the setter
        /// so that it is parented here; ReadElementsFromXml relies on this.
        /// </summary>
        public IAutosarVariableRef CreateAccessedVariable()
        {
            this.AccessedVariable = V4xxMain.Factory.CreateAutosarVariableRef();
            return this.AccessedVariable;
        }

        /// <summary>
        /// Same as CreateAccessedVariable, for the variation point.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Deleted objects are skipped together with their whole subtree. Otherwise this node is
        /// visited, and CurrentLevel is raised so each child is visited, under its role name, only
        /// while the depth stays within MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, the
        /// level becomes 1 after this visit and no child passes the check.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments).Count > 0)
            {
                (this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                (this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                (this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                (this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                (this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations).Count > 0)
            {
                (this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessedVariable != null)
            {
                (this.AccessedVariable).AcceptVisitor(visitor, "AccessedVariable");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                (this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the depth so the caller's next siblings are visited at the same level as
            // this node.
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then reused; the base descriptor is linked so that
                // inherited metadata comes from AutosarIdentifiableObject.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(VariableAccess));
                    _typeDescriptor.XsdName = "VARIABLE-ACCESS";
                    _typeDescriptor.QualifiedName = "VariableAccess";
                    _typeDescriptor.Description = "The presence of a VariableAccess implies that a RunnableEntity needs access to a VariableDataPrototype. The kind of access is specified by the role in which the class is used.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Reuses the property descriptors declared on the interface descriptors,
                    // looked up by the same names that GetPropertyValue and SetPropertyValue
                    // switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessHelper.TypeDescriptor.PropertyDescriptors["AccessedVariable"]);
                    _typeDescriptor.PropertyDescriptors.Add(IVariableAccessHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance; this type's four names are checked only when the
        /// base reports not found. An unset optional enum returns null with found = true, so
        /// callers can tell an unset known property from an unknown name, which yields found =
        /// false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ReturnValueProvision")
            {
                found = true;
                if (this.HasReturnValueProvision)
                {
                    return this.ReturnValueProvision;
                }
                return null;
            }
            if (propertyName == "AccessedVariable")
            {
                found = true;
                return this.AccessedVariable;
            }
            if (propertyName == "Scope")
            {
                found = true;
                if (this.HasScope)
                {
                    return this.Scope;
                }
                return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled here or by the base. For the enums, null unsets
        /// the value by clearing its flag, and any other value is unboxed to the enum type, so a
        /// boxed value of another type throws InvalidCastException. For the child properties, a
        /// value of the wrong type becomes null through 'as' and so clears the property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "ReturnValueProvision")
            {
                if (value == null)
                {
                    this.HasReturnValueProvision = false;
                    return true;
                }
                this.ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
                return true;
            }
            if (propertyName == "AccessedVariable")
            {
                this.AccessedVariable = value as IAutosarVariableRef;
                return true;
            }
            if (propertyName == "Scope")
            {
                if (value == null)
                {
                    this.HasScope = false;
                    return true;
                }
                this.Scope = (VariableAccessScopeEnum)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// With a non-null argument, the child first deletes its own children through
        /// DeleteChild(null) and is marked deleted. It is then detached from whichever slot holds
        /// it, and the method returns at the first match. With null, every slot is cleared in turn,
        /// which is how a parent empties this object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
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
                (this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AccessedVariable == objectToBeDeleted)
            {
                this.AccessedVariable = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // The last slot returns for null too, so the throw below is reached only by a
                // non-null object found in no slot.
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements come first, then RETURN-VALUE-PROVISION, ACCESSED-VARIABLE, SCOPE and
        /// VARIATION-POINT, which is the order ReadElementsFromXml expects; unset enums and null
        /// children are left out.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.HasReturnValueProvision)
            {
                xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names become XML tokens by turning underscores into hyphens, and the
                // reader reverses this; for example, a member named A_B is written as A-B.
                xmlWriter.WriteString(this.ReturnValueProvision.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.AccessedVariable != null)
            {
                xmlWriter.WriteStartElement("ACCESSED-VARIABLE", XmlFormatHelpers.ArNamespaceUrl);
                this.AccessedVariable.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasScope)
            {
                xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Scope.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to sit on the first element after the base elements. Each optional
        /// element is consumed only if it is the current element, so the elements must come in the
        /// write order; an element out of that order stays at the reader's position for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
            {
                // An empty element such as <SCOPE/> leaves the property unset; the Read after this
                // block then just steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
                    RteApiReturnValueProvisionEnum returnValueProvisionEnumValue;
                    // Hyphens are turned back into underscores before parsing; if parsing fails,
                    // the property stays unset.
                    if (XmlFormatUtilities.TryParseEnum<RteApiReturnValueProvisionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out returnValueProvisionEnumValue, this, "ReturnValueProvision"))
                    {
                        this.ReturnValueProvision = returnValueProvisionEnumValue;
                    }
                }
                // ReadContentAsString leaves the reader on the end tag, so this Read moves on to
                // the next sibling element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESSED-VARIABLE")
            {
                // Creates and parents a new reference, which then reads its own element; the
                // following Read steps past that element's end.
                this.AccessedVariable = this.CreateAccessedVariable();
                this.AccessedVariable.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
                    VariableAccessScopeEnum scopeEnumValue;
                    // Parsed the same way as ReturnValueProvision, with the same failure
                    // behaviour.
                    if (XmlFormatUtilities.TryParseEnum<VariableAccessScopeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out scopeEnumValue, this, "Scope"))
                    {
                        this.Scope = scopeEnumValue;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Read in the same way as ACCESSED-VARIABLE.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
