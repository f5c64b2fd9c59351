using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of type <see cref="IBlueprintPolicyNotModifiable"/>
    /// </summary>
    /// <remarks>
    /// The class represents that the related attribute is not modifiable during the blueprinting.
    /// </remarks>
    public class BlueprintPolicyNotModifiable: AutosarObject, IBlueprintPolicyNotModifiable
    {
        #region Constructors

        /// <summary>
        /// Creates an instance with no parent.
        /// </summary>
        public BlueprintPolicyNotModifiable()
        { }
        
        /// <summary>
        /// Creates an instance with the given parent.
        /// </summary>
        public BlueprintPolicyNotModifiable(IAutosarObjectBase parent) : base(parent)
        { }
        #endregion

        #region Attributes

        /// <summary>
        /// Stored as given; null means no ATTRIBUTE-NAME element is written.
        /// </summary>
        private string _attributeName;

        /// <summary>
        /// See <see cref="IBlueprintPolicy.AttributeName"/> for more information.
        /// </summary>
        public string AttributeName
        {
            get { return _attributeName; }
            set { _attributeName = value; }
        }

        #endregion

        #region Accept Visitor

        /// <summary>
        /// Accepts given <paramref name="visitor"/> according to the Visitor design pattern.
        /// </summary>
        /// <param name="visitor">Visitor visits this object.</param>
        /// <param name="role"> Reserved to internal usage only.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited; this type has no children, so the visitor level is
            // not changed.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        #endregion

        #region Type Descriptor

        static private ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets type information for this type.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazily built and cached once per type; the first access is not synchronized.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BlueprintPolicyNotModifiable));
                    _typeDescriptor.XsdName = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                    _typeDescriptor.QualifiedName = "BlueprintPolicyNotModifiable";
                    _typeDescriptor.Description = "The class represents that the related attribute is not modifiable during the blueprinting.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus  = "valid";
                    // Unlike the modifiable policies, this type realizes no modifiable-policy
                    // interface and so carries no derivation guide.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyNotModifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor.PropertyDescriptors["AttributeName"]);
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Gets type information of the instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Property Data Access

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue"/> for more information.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;
            // Only consulted for names the base class did not claim.
            switch (propertyName)
            { 
                case "AttributeName": found=true; return AttributeName;
            }
            found=false;
            return null;
        }
        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/> for more information.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName,value))
                return true;
            switch (propertyName)
            {
                // A non-string value becomes null through the cast and is still reported as set.
                case "AttributeName": AttributeName = value as String; return true;
           }

            return false;
        }

        #endregion
        #region XmlFormat

        /// <summary>
        /// See <see cref="IXmlFormat.WriteElementsAsXml"/> for more information.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (_attributeName != null)
            {
                xmlWriter.WriteStartElement("ATTRIBUTE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AttributeName);
                xmlWriter.WriteEndElement();
            }
        }        

        /// <summary>
        /// See <see cref="IXmlFormat.ReadElementsFromXml"/> for more information.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only one optional element follows the base elements; anything else is left for the
            // caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-NAME")
            {
                // An empty element leaves AttributeName as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ATTRIBUTE-NAME");
                    AttributeName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }

}
