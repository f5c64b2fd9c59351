/*
 * Holds a reference to an Ethernet communication connector and a collection of such references.
 * The reference pairs a destination tag `Dest` with a target object stored through the base
 * reference. The target reads back as a connector only while `Dest` says it is one. `Dest` and
 * `BlueprintValue` can be read and written by name, after the base class has had the first chance.
 * They are also stored as the XML attributes `DEST` and `BLUEPRINT-VALUE`. The collection makes
 * itself the parent of every item added or inserted through its own methods.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EthernetCommunicationConnectorObjectRef
       : AutosarObjectRef
       , IEthernetCommunicationConnectorObjectRef
    {
        #region Fields
         /// <summary>
         /// The tag that decides how the stored target is returned. Only
         /// `ETHERNET_COMMUNICATION_CONNECTOR` lets `Target` yield an object.
         /// </summary>
         private EthernetCommunicationConnectorSubtypesEnum _dest;
         private string _blueprintValue;
         /// <summary>
         /// Shared by all instances. It is built on the first read of `TypeDescriptor` and reused
         /// afterwards.
         /// </summary>
         private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields

        #region Constructors
        public EthernetCommunicationConnectorObjectRef() 
            : base()
        {
        }
        
        public EthernetCommunicationConnectorObjectRef(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        #endregion // Constructors
        
        #region Properties
        public  EthernetCommunicationConnectorSubtypesEnum  Dest { get {return _dest;} set {_dest = value;} }
        
        public  string  BlueprintValue { get {return _blueprintValue;} set {_blueprintValue = value;} }
        
         public IEthernetCommunicationConnector Target
         {
            get
            {
               // Any other `Dest` value returns null, even when a target object is stored. The
               // `as` cast also gives null if the stored object does not implement the connector
               // interface.
               switch (Dest)
               {
                  case EthernetCommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR: return TargetAsReferrable as V4xx.IEthernetCommunicationConnector;
                  default: return null;
               }
            }
            set
            {
               // The explicit cast throws if the value is not an `IAutosarReferrableObject`. A
               // null value passes the cast, and `Dest` is still set to the connector tag.
               TargetAsReferrable = (IAutosarReferrableObject)value;
               Dest = EthernetCommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR; 
            }
         }
        #endregion // Properties
        
        #region Methods 
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped. Otherwise only this object is visited, with no
            // children and no level change.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }
        #endregion // Methods
        
        #region TypeDescriptor
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EthernetCommunicationConnectorObjectRef));
                    _typeDescriptor.XsdName = "EthernetCommunicationConnectorObjectRef";
                    _typeDescriptor.QualifiedName = "EthernetCommunicationConnectorObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); //BelongsToTypeDescriptor
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); //BelongsToTypeDescriptor
 
    // `Dest`'s descriptor is taken from the interface helper and `BlueprintValue`'s from the
    // `IRef` helper.
    _typeDescriptor.PropertyDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
    // Property 'Target' is derived
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion // Type Descriptor

        #region Get/Set PropertyValue
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object tout;
            // The base properties are checked first, so a base property with the same name shadows
            // the ones below.
            tout = base.GetPropertyValue(propertyName, ref found); if (found) { return tout; }
            if (propertyName == "Dest") { found = true; return Dest; }
            if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
            // Property 'Target' is derived
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
          
          
            // This unboxing cast throws `InvalidCastException` for a value of another type and
            // `NullReferenceException` for null. `BlueprintValue` uses `as`, so a non-string value
            // stores null instead.
            if (propertyName == "Dest") { Dest = (EthernetCommunicationConnectorSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true;}
            // Property 'Target' is derived

            return false;
        }

        #endregion // Get/Set PropertyValue
        
        #region XmlFormat
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // `Dest` is always written, with underscores turned into hyphens. For example,
            // `ETHERNET_COMMUNICATION_CONNECTOR` is written as `ETHERNET-COMMUNICATION-CONNECTOR`.
            // `BlueprintValue` is left out when it is null.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                // This reverses the write mapping, turning hyphens back into underscores before
                // parsing. If parsing fails, `Dest` keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out EthernetCommunicationConnectorSubtypesEnum value, this, "Dest"))
                {
                    Dest = value;
                }
                return;
            }            
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }            
        }

        #endregion // XmlFormat
    } // ******* end of class ******* 

    /// <summary>
    /// A typed list of connector references that takes ownership of its items by setting their
    /// parent.
    /// </summary>
    public class EthernetCommunicationConnectorObjectRefCollection
		: AutosarObjectCollection<IEthernetCommunicationConnectorObjectRef>
       , IEthernetCommunicationConnectorObjectRefCollection
    {
        #region constructors
        public EthernetCommunicationConnectorObjectRefCollection() 
        {
        }
        
        public EthernetCommunicationConnectorObjectRefCollection(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        #endregion // constructors

        #region Methods
        public void Add(IEthernetCommunicationConnectorObjectRef item)
        {
            // The item is added first and then given this collection as its parent.
            base.Add(item);
            item.ParentElement = this;
        }

        public IEthernetCommunicationConnectorObjectRef AddNew()
        {
            // A new reference starts without a parent. `Add` then makes this collection its
            // parent.
            IEthernetCommunicationConnectorObjectRef newItem = new EthernetCommunicationConnectorObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// This hides the base `Insert` with `new`, so a call made through a base-typed reference
        /// skips the parent assignment.
        /// </summary>
        public new void Insert(int index, IEthernetCommunicationConnectorObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion // Methods
    } // ******* end of class ******* 
}
