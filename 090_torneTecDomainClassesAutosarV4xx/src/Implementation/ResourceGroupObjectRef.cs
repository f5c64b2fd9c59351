/*
 * Holds a typed reference to a resource group. It stores the reference kind (Dest) and an optional
 * blueprint value, and maps both to XML attributes. The Target property casts the inherited
 * untyped target, and assigning it sets Dest as well. Named get and set calls let generic tools
 * work with Dest and BlueprintValue, and they consult the base class first. A shared, lazily built
 * type descriptor describes the class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// Defines an implementation for 'IResourceGroupObjectRef'.
    /// </summary>
    public class ResourceGroupObjectRef : AutosarObjectRef, IResourceGroupObjectRef
    {
        #region Fields

        /// <summary>
        /// Starts at the enum's default value, and WriteAttributesAsXml always writes it even when
        /// it was never set.
        /// </summary>
        private ResourceGroupSubtypesEnum _dest = default(ResourceGroupSubtypesEnum);
        private string _blueprintValue = default(string);
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of class 'ResourceGroupObjectRef'.
        /// </summary>
        public ResourceGroupObjectRef() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of class 'ResourceGroupObjectRef'.
        /// </summary>
        public ResourceGroupObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Records what kind of element the reference points to; Target checks it before handing
        /// out the target.
        /// </summary>
        public ResourceGroupSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        /// <remarks>
        /// Direct, casted access to the base property TargetAsReferrable.
        /// </remarks>
        public IResourceGroup Target
        {
            // Gives the target only when Dest is RESOURCE_GROUP; with any other Dest it returns
            // null even if a target is set, and a target of another type also yields null through
            // the cast.
            get
            {
                if (Dest == ResourceGroupSubtypesEnum.RESOURCE_GROUP)
                {
                    return TargetAsReferrable as IResourceGroup;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting the target also fixes Dest, so a value assigned here can be read back
                // through the getter.
                Dest = ResourceGroupSubtypesEnum.RESOURCE_GROUP;
            }
        }
        #endregion
        #region Methods

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<ResourceGroupObjectRef>(this, role);
        }

        #endregion
        #region Serialization

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for class 'ResourceGroupObjectRef'.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Created on first access and cached; Dest comes from this type's interface helper and
            // BlueprintValue from the general reference helper.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ResourceGroupObjectRef));
                    _typeDescriptor.XsdName = "ResourceGroupObjectRef";
                    _typeDescriptor.QualifiedName = "ResourceGroupObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IResourceGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names the base class knows are answered first; only Dest and BlueprintValue are handled
        /// here.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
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

            if (propertyName == "Dest")
            {
                // Unboxing cast: a null value, or one that is not of this enum type, throws
                // instead of returning false.
                this.Dest = (ResourceGroupSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                // Anything that is not a string is stored as null, which clears the blueprint
                // value.
                this.BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, so RESOURCE_GROUP is written as
            // RESOURCE-GROUP.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The blueprint attribute is left out when the value is null.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                ResourceGroupSubtypesEnum destVal;
                // Undoes the writer's mapping by turning hyphens back into underscores before
                // parsing; if parsing fails, Dest keeps its earlier value.
                if (XmlFormatUtilities.TryParseEnum<ResourceGroupSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destVal, this, "Dest"))
                {
                    this.Dest = destVal;
                }
                // Returns because the attribute has been consumed and it cannot also be
                // BLUEPRINT-VALUE.
                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        #endregion
    }
}
