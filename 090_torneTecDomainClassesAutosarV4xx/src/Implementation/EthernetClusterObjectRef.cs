/*
 * Models two AUTOSAR pieces: a collection of ethernet cluster conditionals, and a reference that
 * points at an ethernet cluster. The collection links each added or inserted item back to itself
 * as parent and can look up an object by short name across all its items. The reference stores its
 * destination subtype and a blueprint value, and exposes both through string-keyed property
 * access. It also writes both to XML attributes and reads them back, mapping the enum's
 * underscores to hyphens on the way out and reversing that on the way in.
 */
using System;
using System.ComponentModel;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthernetClusterConditionalCollection : AutosarObjectCollection<IEthernetClusterConditional>, IEthernetClusterConditionalCollection
	{
		public EthernetClusterConditionalCollection()
		{
		}

		public EthernetClusterConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

        /// <summary>
        /// Asks each conditional, in collection order, for the short name and returns the first
        /// non-null hit; an empty collection or no match gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach(IEthernetClusterConditional fb in this)
                {
                    IAutosarReferrableObject retVal = fb[shortName];
                    if (retVal != null)
                        return retVal;
                }
                return null;
            }
        }

	    /// <summary>
	    /// The parent is set after the base add, so each item's ParentElement is this collection
	    /// rather than the collection's own parent.
	    /// </summary>
	    public void Add(IEthernetClusterConditional item)
	    {
            base.Add(item);
            item.ParentElement = this;
	    }

        /// <summary>
        /// Goes through Add rather than the base add so the new item also gets its parent link.
        /// </summary>
        public IEthernetClusterConditional AddNew()
        {
            var retVal = V4xxMain.Factory.CreateEthernetClusterConditional();
            Add(retVal);
            return retVal;
        }

        /// <summary>
        /// This hides the base Insert with `new`, so a call made through a base-typed reference
        /// runs the base method instead of this one.
        /// </summary>
        public new void Insert(int index, IEthernetClusterConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
    public class EthernetClusterObjectRef : AutosarObjectRef, IEthernetClusterObjectRef
    {
        /// <summary>
        /// Holds which subtype the reference targets; Target yields a cluster only while this is
        /// ETHERNET_CLUSTER.
        /// </summary>
        private EthernetClusterSubtypesEnum _dest;

        private string _blueprintValue;

        /// <summary>
        /// Static, so one descriptor is shared by every instance; it is built on first access to
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public EthernetClusterObjectRef()
        {
        }

        public EthernetClusterObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public EthernetClusterSubtypesEnum Dest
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

        public IEthernetCluster Target
        {
            get
            {
                // For example, if Dest holds any other enum value, the getter returns null even
                // when TargetAsReferrable is set.
                switch (Dest)
                {
                    case EthernetClusterSubtypesEnum.ETHERNET_CLUSTER:
                        return TargetAsReferrable as IEthernetCluster;
                    default:
                        return null;
                }
            }
            set
            {
                // Dest is forced to ETHERNET_CLUSTER after the target is stored, even when the
                // value assigned is null.
                TargetAsReferrable = value;
                Dest = EthernetClusterSubtypesEnum.ETHERNET_CLUSTER;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are never passed to the visitor.
            if (this.IsDeleted) return;

            visitor.Visit(this, role);
        }

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // On first use this registers the base descriptor, four realized interfaces and
                // the Dest and BlueprintValue property descriptors taken from the interface
                // helpers.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EthernetClusterObjectRef));
                    _typeDescriptor.XsdName = "EthernetClusterObjectRef";
                    _typeDescriptor.QualifiedName = "EthernetClusterObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetClusterObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
            // The base class gets the first chance at the name; only names it does not recognise
            // reach the switch below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                default:
                    found = false;
                    return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "Dest":
                    // An unboxing cast: a value that is neither this enum nor its underlying
                    // integer type throws InvalidCastException.
                    Dest = (EthernetClusterSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    // A value that is not a string becomes null here, which clears BlueprintValue
                    // and still reports success.
                    BlueprintValue = value as string;
                    return true;
                default:
                    return false;
            }
        }

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written. For example, ETHERNET_CLUSTER is written as
            // "ETHERNET-CLUSTER".
            xmlWriter.WriteString((Dest.ToString()).Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null blueprint value leaves the attribute out entirely.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Dispatches on the attribute the reader is positioned on; names other than these two
            // are left to the base class.
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    EthernetClusterSubtypesEnum dest;
                    // Hyphens are turned back into underscores before parsing; if parsing fails,
                    // Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(
                        xmlReader.ReadContentAsString().Replace("-", "_"),
                        out dest,
                        this, 
                        "Dest"))
                    {
                        Dest = dest;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    // Stored verbatim, with no hyphen conversion, which mirrors the write side.
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }
    }
}
