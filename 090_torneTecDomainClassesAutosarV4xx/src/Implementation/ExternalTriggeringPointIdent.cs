#pragma warning disable 1591

using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class has been created to introduce the ability to become referenced into the meta-class ExternalTriggeringPoint without breaking backwards compatibility.
    /// </summary>
    public class ExternalTriggeringPointIdent : AutosarIdentifiableObject, IAbstractAccessPoint, IExternalTriggeringPointIdent
    {
        /// <summary>
        /// Constructs an instance of this class. All properties are initialized to their minimal allowed value.
        /// </summary>
        public ExternalTriggeringPointIdent()
        {
        }

        /// <summary>
        /// Constructs an instance of this class. All properties are initialized to their minimal allowed value.
        /// </summary>
        /// <param name="parent">The parent of this instance in the containment tree.</param>
        public ExternalTriggeringPointIdent(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructs an instance of this class. All properties are initialized to their minimal allowed value.
        /// </summary>
        /// <param name="shortName">The short name of this instance.</param>
        public ExternalTriggeringPointIdent(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Backing value for the optional ReturnValueProvision; only meaningful while
        /// _hasReturnValueProvision is true, because an enum field always holds some value and
        /// cannot show that nothing was assigned.
        /// </summary>
        private RteApiReturnValueProvisionEnum _returnValueProvision;
        private bool _hasReturnValueProvision;

        /// <summary>
        /// Gets or sets the value of the ReturnValueProvision property.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// During a call of the getter if the value has not yet been assigned or if the value has been reset by a call to the setter with a null reference as argument.
        /// </exception>
        public RteApiReturnValueProvisionEnum ReturnValueProvision
        {
            get
            {
                // Throws instead of returning a default, so callers should check
                // HasReturnValueProvision first.
                if (!HasReturnValueProvision)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ExternalTriggeringPointIdent.ReturnValueProvision' failed. A value must be assigned first.");
                }
                return _returnValueProvision;
            }
            set
            {
                _returnValueProvision = value;
                // Any assignment, including the enum's default value, counts as present, so the
                // property will be written out as XML.
                HasReturnValueProvision = true;
            }
        }

        /// <summary>
        /// Indicates void state of optional property 'ReturnValueProvision'.
        /// </summary>
        public bool HasReturnValueProvision
        {
            get
            {
                return _hasReturnValueProvision;
            }
            set
            {
                // Setting this to false works as a reset; setting it to true without an assignment
                // exposes whatever value the field currently holds.
                _hasReturnValueProvision = value;
            }
        }

        #region IReferredObject
        /// <summary>
        /// Gets the contained object with the given short name; null if no contained object with this short name exists.
        /// </summary>
        /// <param name="shortName">The short name of the contained object; may not be null.</param>
        /// <returns>
        /// The found contained object; null if it does not exist.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Searches the contained objects in a fixed order: Desc, AdminData, Introduction,
                // then Annotations. The first non-null hit wins, so if a short name is duplicated,
                // an earlier container shadows a later one.
                if (this.Desc != null)
                {
                    result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations may yield objects that are not referrable; the "as" cast turns those
                // into null so the search falls through.
                result = Annotations[shortName] as IAutosarReferrableObject;
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Enables to accept a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">Specifies the role that the visited object plays in the current relationship.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their subtrees are skipped entirely, and the visitor is never
            // called for them.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The level is raised before children are visited and lowered afterwards, so MaxLevel
            // limits depth; with MaxLevel below the new level only this object itself is visited.
            // The check is repeated per child because a child visit could change MaxLevel.
            visitor.CurrentLevel++;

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

            // This restores the level for the caller; it must pair with the increment above on
            // every path.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> associated with instances of <see cref="ExternalTriggeringPointIdent"/>.
        /// TypeDescriptors define the structure of instances and are used to generically access them.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached, and there is no
                // locking around the check, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (ExternalTriggeringPointIdent));
                    _typeDescriptor.XsdName = "EXTERNAL-TRIGGERING-POINT-IDENT";
                    _typeDescriptor.QualifiedName = "ExternalTriggeringPointIdent";
                    _typeDescriptor.Description = "This meta-class has been created to introduce the ability to become referenced into the meta-class ExternalTriggeringPoint without breaking backwards compatibility.";
                    // Links the descriptor to the base type's descriptor, so generic access also
                    // finds the inherited properties.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExternalTriggeringPointIdentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            
                    // Reuses the ReturnValueProvision property descriptor from the access-point
                    // interface, so both share one definition of the property.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> associated with instances of this type.
        /// TypeDescriptors define the structure of instances and are used to generically access them.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; this class only handles names the base
            // reports as not found.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "ReturnValueProvision")
            {
                // found is true even when the value is unset, so callers can tell an unset known
                // property (null, found) from an unknown name (null, not found).
                found = true;
                if (HasReturnValueProvision)
                {
                    return ReturnValueProvision;
                }
                return null;
            }
            found = false;
            return null;
        }
        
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
                    // Assigning null clears the presence flag, leaving the stored enum value in
                    // place but hidden behind the getter's exception.
                    HasReturnValueProvision = false;
                }
                else
                {
                    // A non-null value must be this enum type, or a value that can be unboxed to
                    // it; anything else throws InvalidCastException.
                    ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Deletes a direct sub ordinate child. Intended for internal use only.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Cascades the deletion into the child's own subtree by passing null, then flags
                // the child as deleted before it is detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (objectToBeDeleted as IShortNameFragment) != null && ShortNameFragments.Contains((IShortNameFragment)objectToBeDeleted))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if (objectToBeDeleted == null || (objectToBeDeleted as IAnnotation) != null && this.Annotations.Contains((IAnnotation)objectToBeDeleted))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached when the object is neither null nor held by any of the slots checked
                // above.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all elements as XML. Must be called from the corresponding <see cref="IXmlFormat.WriteXml">WriteXml</see> override.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> to be written to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasReturnValueProvision)
            {
                xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML form uses hyphens, so a member
                // written as A_B is emitted as "A-B"; ReadElementsFromXml applies the reverse
                // mapping, and the two must stay in step.
                xmlWriter.WriteString(ReturnValueProvision.ToString().Replace('_', '-'));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements from XML. Must be called from the corresponding <see cref="IXmlFormat.ReadXml">ReadXml</see> override.
        /// </summary>
        /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> to be read from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only consumes the element when the reader is positioned on it after the base
            // elements; otherwise the reader is left untouched for the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
                    RteApiReturnValueProvisionEnum returnValueProvision;
                    // The text is mapped back from hyphens to underscores before parsing; if
                    // parsing fails the property stays unset rather than taking a default value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out returnValueProvision, this, "ReturnValueProvision"))
                    {
                        ReturnValueProvision = returnValueProvision;
                    }
                }
                // Moves past the end tag, or past the element itself when it is empty, so the
                // caller resumes at the next sibling; an empty element leaves the property unset.
                xmlReader.Read();
            }
        }
    }
}
