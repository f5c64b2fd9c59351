/*
 * Models a typed reference to a CAN or LIN bus part, plus a collection of such references. A Dest
 * subtype tag is kept beside the target held by the base class: assigning Target sets Dest from
 * the object's runtime type, and reading Target consults Dest before returning the object. Dest
 * and BlueprintValue are exposed by name through GetPropertyValue and SetPropertyValue and are
 * listed in a static type descriptor created on first use. In XML they appear as the DEST and
 * BLUEPRINT-VALUE attributes. The collection makes itself the parent of each reference placed in
 * it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class.<br />
    /// Valid target types are: <br />
    ///     Ieee1722TpAcfCanPart
    ///     Ieee1722TpAcfLinPart
    /// </summary>
    public class Ieee1722TpAcfBusPartObjectRef : AutosarObjectRef, IIeee1722TpAcfBusPartObjectRef
    {
        /// <summary>
        /// One descriptor for the whole class; null until TypeDescriptor is first read.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Subtype tag of the referenced part; written by the Target setter, SetPropertyValue and
        /// ReadAttributesFromXml, and read by the Target getter.
        /// </summary>
        Ieee1722TpAcfBusPartSubtypesEnum _dest;
        string _blueprintValue;

        public Ieee1722TpAcfBusPartObjectRef() : base() {}
        
        public Ieee1722TpAcfBusPartObjectRef(IAutosarObjectBase parent) : base(parent) {}
        
        public Ieee1722TpAcfBusPartSubtypesEnum Dest
        {
            get => _dest;
            set => _dest = value;
        }

        public string BlueprintValue
        {
            get => _blueprintValue;
            set => _blueprintValue = value;
        }

        // "Target" stays as base reference type intentionally.
        public IIeee1722TpAcfBusPart Target
        {
            // Yields the stored target only when Dest is CAN_PART, LIN_PART or the enum's default
            // value; for any other Dest the result is null even when a target is set. A stored
            // object that is no bus part also gives null through the cast.
            get => Dest == Ieee1722TpAcfBusPartSubtypesEnum.IEEE_1722_TP_ACF_CAN_PART ? TargetAsReferrable as IIeee1722TpAcfBusPart :
                   Dest == Ieee1722TpAcfBusPartSubtypesEnum.IEEE_1722_TP_ACF_LIN_PART ? TargetAsReferrable as IIeee1722TpAcfBusPart :
                   Dest == default(Ieee1722TpAcfBusPartSubtypesEnum) ? TargetAsReferrable as IIeee1722TpAcfBusPart : null;
            set
            {
                // The object is stored before Dest is worked out: an IIeee1722TpAcfCanPart sets
                // IEEE_1722_TP_ACF_CAN_PART, an IIeee1722TpAcfLinPart sets
                // IEEE_1722_TP_ACF_LIN_PART, and any other non-null part sets
                // IEEE_1722_TP_ACF_BUS_PART. A null value clears the target but keeps the previous
                // Dest.
                TargetAsReferrable = value;

                if (value is IIeee1722TpAcfCanPart)
                    Dest = Ieee1722TpAcfBusPartSubtypesEnum.IEEE_1722_TP_ACF_CAN_PART;
                else if (value is IIeee1722TpAcfLinPart)
                    Dest = Ieee1722TpAcfBusPartSubtypesEnum.IEEE_1722_TP_ACF_LIN_PART;
                else if (value != null)
                    Dest = Ieee1722TpAcfBusPartSubtypesEnum.IEEE_1722_TP_ACF_BUS_PART;
                else
                    if (value != null) throw new AutosarArgumentOutOfRangeException($"Invalid type of target object: {value.GetType().Name}");
            }
        }

        public IIeee1722TpAcfCanPart TargetAsIeee1722TpAcfCanPart
        {
            // Gives null when the target is a LIN part or anything other than a CAN part;
            // assigning goes through Target, which keeps Dest in step.
            get => Target as IIeee1722TpAcfCanPart;
            set => Target = value;
        }

        public IIeee1722TpAcfLinPart TargetAsIeee1722TpAcfLinPart
        {
            // Gives null when the target is not a LIN part; assigning goes through Target as well.
            get => Target as IIeee1722TpAcfLinPart;
            set => Target = value;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped; otherwise the visitor receives just this object.
            if (IsDeleted)
                return;
            
           visitor.Visit(this, role);
        }

        #region Meta-Model class descriptor.

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Filled in only on first access; every later call returns the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722TpAcfBusPartObjectRef));
                    _typeDescriptor.XsdName = "Ieee1722TpAcfBusPartObjectRef";
                    _typeDescriptor.QualifiedName = "Ieee1722TpAcfBusPartObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     Ieee1722TpAcfCanPart     Ieee1722TpAcfLinPart";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusPartObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Both property descriptors are fetched from the helper descriptors by name,
                    // so they must keep the names Dest and BlueprintValue used in the property
                    // methods below.
                    _typeDescriptor.PropertyDescriptors.Add(IIeee1722TpAcfBusPartObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            // The base lookup runs first and takes precedence over names declared here; found ends
            // up false when no level recognizes the name.
            var baseValue = base.GetPropertyValue(propertyName, ref found);
            
            if (found)
                return baseValue;
            
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            
            // A null value for Dest throws when it is unboxed; a non-string value for
            // BlueprintValue is stored as null. The result is false only when neither this class
            // nor the base accepts the name.
            if (propertyName == "Dest")
                Dest = (Ieee1722TpAcfBusPartSubtypesEnum)value;
            else if (propertyName == "BlueprintValue")
                BlueprintValue = value as string;
            else
                return false;
            
            return true;
        }
        #endregion

        #region Serialization

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is written every time, with underscores replaced by hyphens:
            // IEEE_1722_TP_ACF_LIN_PART is written as IEEE-1722-TP-ACF-LIN-PART.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // Omitted when null, so a round trip through XML keeps it null.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Looks at the attribute the reader is currently on. Hyphens are turned back into
            // underscores first, so IEEE-1722-TP-ACF-CAN-PART maps to IEEE_1722_TP_ACF_CAN_PART;
            // text that fails to parse leaves Dest as it was.
            if (xmlReader.LocalName == "DEST")
            {
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out Ieee1722TpAcfBusPartSubtypesEnum destValue, this, "Dest"))
                    Dest = destValue;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
        
        #endregion
    }

    /// <summary>
    /// Represents collections of IIeee1722TpAcfBusPartObjectRef objects.
    /// </summary>
    public class Ieee1722TpAcfBusPartObjectRefCollection : AutosarObjectCollection<IIeee1722TpAcfBusPartObjectRef>, IIeee1722TpAcfBusPartObjectRefCollection
    {
        public Ieee1722TpAcfBusPartObjectRefCollection() {}

        public Ieee1722TpAcfBusPartObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

        public void Add(IIeee1722TpAcfBusPartObjectRef item)
        {
            base.Add(item);
            // Set after the base add, so each added reference reports this collection as its
            // parent.
            item.ParentElement = this;
        }

        public IIeee1722TpAcfBusPartObjectRef AddNew()
        {
            // Made without a parent; Add attaches it here.
            var newItem = new Ieee1722TpAcfBusPartObjectRef();
            Add(newItem);
            return newItem;
        }

        public void Insert(int index, IIeee1722TpAcfBusPartObjectRef item)
        {
            base.Insert(index, item);
            // The parent is set after the base insert, just as in Add.
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member that forwards to the base sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
