/*
 * Models a typed reference whose DEST attribute names a state-dependent firewall, plus a
 * collection that owns such references. The reference keeps its target in the base class and
 * exposes it through Target only while Dest holds the firewall value, and setting Target stamps
 * that value. Dest and BlueprintValue can be read and written by name, are described by a lazily
 * built TypeDescriptor, and are round-tripped as XML attributes. Each of these methods first gives
 * the base class a chance to handle the call. The collection sets the ParentElement of each added
 * or inserted item to itself.
 */
using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is to be used in classes, where the DEST attribute of an ABSTRACT-INSTANCE-REF can be: DEST= &quot;STATE-DEPENDENT-FIREWALL&quot;.
    /// </summary>
    public class StateDependentFirewallObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IRef, IStateDependentFirewallObjectRef, IAutosarObjectRef
    {
        #region Constructor

        /// <summary>
        /// Creates a reference with no parent; Dest starts at the enum's default member and
        /// BlueprintValue at null.
        /// </summary>
        public StateDependentFirewallObjectRef() : base() { }

        public StateDependentFirewallObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region IStateDependentFirewallObjectRef Members
  
        /// <summary>
        /// This element is to be used in classes, where the DEST attribute of an ABSTRACT-INSTANCE-REF can be: DEST= &quot;STATE-DEPENDENT-FIREWALL&quot;.
        /// </summary>
        public StateDependentFirewallSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
        }

        /// <summary>
        /// Attribute for blueprint value.
        /// </summary>
        public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
        }

        /// <summary>
        /// Target can be StateDependentFirewall.
        /// </summary>
        public IStateDependentFirewall Target
		{
			get
            {
                // The stored target is exposed only while Dest selects the firewall subtype; with
                // any other Dest value the getter yields null even if a target is stored, and the
                // as cast also yields null when the stored object is not an
                // IStateDependentFirewall.
                if (Dest == StateDependentFirewallSubtypesEnum.STATE_DEPENDENT_FIREWALL)
                {
					return TargetAsReferrable as IStateDependentFirewall;
                }
                else
                {
                    return null;
                }
            }
			set
			{
				// Dest is set after the target, and it is set even when value is null, so a later
				// get always goes through the firewall branch.
				TargetAsReferrable = value;

                Dest = StateDependentFirewallSubtypesEnum.STATE_DEPENDENT_FIREWALL;
			}
        }
        #endregion        
       
        #region IAutosarObjectBase Members

        /// <summary>
        /// A deleted reference is skipped without a call to the visitor; otherwise only Visit is
        /// called, with no descent into child objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);
        }

        #endregion

        #region ITypeDescriptorProvider Members
        /// <summary>
        /// Starts at the enum's default member, so DEST has a value to write even if it is never
        /// assigned.
        /// </summary>
        private StateDependentFirewallSubtypesEnum _dest = default(StateDependentFirewallSubtypesEnum);
        private string _blueprintValue;

        #endregion

        #region IAutosarObject Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and cached in the static field, so all instances share one
        /// descriptor. It links to the base type's descriptor and adds the property descriptors
        /// already defined on the interface helpers instead of creating new ones.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StateDependentFirewallObjectRef));
                    _typeDescriptor.XsdName = "StateDependentFirewallObjectRef";
                    _typeDescriptor.QualifiedName = "StateDependentFirewallObjectRef";
        #region BaseType, RealizedInterfaces and Properties 
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateDependentFirewallObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            #region IStateDependentFirewallObjectRef
                    _typeDescriptor.PropertyDescriptors.Add(IStateDependentFirewallObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
            #endregion
            #region IRef
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            #endregion
        #endregion
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the switch below;
            // found is set on every path out of this method.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            { 
                return propValue;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true; return Dest;
                case "BlueprintValue":
                    found = true; return BlueprintValue;
                default:
                    found = false; return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; a false result means that neither the base class
            // nor this class knows the name.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // The unboxing cast throws for a value of any other type and for null.
                    Dest = (StateDependentFirewallSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // The as cast turns a non-string value into null, which clears the attribute
                    // instead of throwing.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }
                
        #region IXmlFormat Members

        /// <summary>
        /// Write the object's attributes to XML.
        /// </summary>
        /// <param name="xmlWriter">This parameter points to the xml stream the object is to be written in.</param>
        /// <remarks>The value of a string is written as well. Note that no start and end tags are created.</remarks>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // DEST is written on every call. The enum member name becomes the XML token by
            // replacing underscores with hyphens, so STATE_DEPENDENT_FIREWALL is written as
            // STATE-DEPENDENT-FIREWALL.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // A null BlueprintValue leaves the attribute out, while an empty string still writes
            // it with no content.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Read the object's attributes from XML.
        /// </summary>
        /// <param name="xmlReader">This parameter points to the xml stream the object is to be read from.</param>
        /// <remarks>All attributes registered with their XML name in the ITypeDescriptor are read from XML, the others are ignored.</remarks>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Dispatches on the name of the attribute the reader is positioned on; names this
            // class does not know fall to default and are ignored here.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    StateDependentFirewallSubtypesEnum eDest;
                    // This reverses the write mapping: hyphens become underscores before parsing,
                    // and Dest keeps its previous value when parsing fails.
                    if (XmlFormatUtilities.TryParseEnum<StateDependentFirewallSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out eDest, this, "Dest"))
                    {
                        Dest = eDest;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;

                default:
                    break;
            }
        }

        #endregion // IXmlFormat Members
        #endregion // IAutosarObject Members
	}
    /// <summary>
    /// This element is to be used in classes, where the DEST attribute of an ABSTRACT-INSTANCE-REF can be: DEST= &quot;STATE-DEPENDENT-FIREWALL&quot;.
    /// </summary>
    public class StateDependentFirewallObjectRefCollection : AutosarObjectCollection<IStateDependentFirewallObjectRef>, IStateDependentFirewallObjectRefCollection, IAutosarObjectCollection<IStateDependentFirewallObjectRef>, ISortableCollection
    {
        #region Constructor

        public StateDependentFirewallObjectRefCollection() : base() { }

        public StateDependentFirewallObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region Methods

        public new void Add(IStateDependentFirewallObjectRef item)
        {
            base.Add(item);
            // The parent is set after base.Add, so the item's ParentElement is the collection
            // itself, not the collection's owner.
            item.ParentElement = this;
        }

        public IStateDependentFirewallObjectRef AddNew()
        {
            // The item is created without a parent; Add then sets its ParentElement.
            IStateDependentFirewallObjectRef item = new StateDependentFirewallObjectRef();
            Add(item);
            return item;
        }
        public new void Insert(int index, IStateDependentFirewallObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This is an explicit interface implementation, so Sort can only be reached through an
        /// ISortableCollection reference, and it defers to the base ordering.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
