/*
 * Holds one function-group state instance reference as the single child of a state-reference
 * object, and connects that child to the generic object model: get and set by name, visiting,
 * deletion, and XML writing and reading. The child is always assigned through the property setter,
 * whether it comes from the create method, the by-name setter, deletion or the XML reader, and the
 * setter makes this object the child's parent. The static type descriptor is built on first use
 * and shared by all instances. Reading expects the reader to be on the child element right after
 * the base class has read its own elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
    #pragma warning disable
    using System;
    using System.Runtime.CompilerServices;
    
    
    
    public partial class FunctionGroupPhmStateReference : AutosarObject, IFunctionGroupPhmStateReference
    {
        /// <summary>
        /// Backing field for the single child. Null means no reference is present, and then nothing
        /// is visited or written for it.
        /// </summary>
        private IFunctionGroupStateInFunctionGroupSetInstanceRef _functionGroupStateIref;
        public FunctionGroupPhmStateReference() : 
                base()
        {
        }
        public FunctionGroupPhmStateReference(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        public IFunctionGroupStateInFunctionGroupSetInstanceRef FunctionGroupStateIref
        {
            get
            {
                return _functionGroupStateIref;
            }
            set
            {
                _functionGroupStateIref = value;
                // Only a non-null value is adopted. Assigning null empties the field but leaves
                // the former child's ParentElement as it was.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Always replaces any existing child with a fresh one from the factory, so calling it
        /// while a reference is present discards the old one.
        /// </summary>
        public IFunctionGroupStateInFunctionGroupSetInstanceRef CreateFunctionGroupStateIref()
        {
            this.FunctionGroupStateIref = V4xxMain.Factory.CreateFunctionGroupStateInFunctionGroupSetInstanceRef();
            return this.FunctionGroupStateIref;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the child is checked, so the child is visited only if the
            // raised level is within MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0,
            // the level becomes 1 and only this object is visited. The decrement at the end
            // returns the level to the caller's value; skipping it would shift the depth of every
            // later sibling.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.FunctionGroupStateIref != null)))
            {
                this.FunctionGroupStateIref.AcceptVisitor(visitor, "FunctionGroupStateIref");
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Cache for the descriptor, shared by all instances and filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Hides the base class's static TypeDescriptor. It is built once and then returned from
        /// the cache, and it adds this class's single own property descriptor to the interfaces it
        /// realizes.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FunctionGroupPhmStateReference));
                    _typeDescriptor.XsdName = "FUNCTION-GROUP-PHM-STATE-REFERENCE";
                    _typeDescriptor.QualifiedName = "FunctionGroupPhmStateReference";
                    _typeDescriptor.Description = "Function Group state dependency.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmStateReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionGroupPhmStateReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFunctionGroupPhmStateReferenceHelper.TypeDescriptor.PropertyDescriptors["FunctionGroupStateIref"]);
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
            // The base class is asked first, so a property name it knows never reaches the check
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "FunctionGroupStateIref"))
            {
                found = true;
                return this.FunctionGroupStateIref;
            }
            // An unknown name reports found as false and returns null, so callers can tell a
            // missing property from a property whose value is null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "FunctionGroupStateIref"))
            {
                // The as cast turns a value of any other type into null, which clears the
                // reference while the method still reports the name as handled.
                this.FunctionGroupStateIref = value as IFunctionGroupStateInFunctionGroupSetInstanceRef;
                return true;
            }
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children deleted, by passing null down, and is
            // flagged as deleted. A null argument means delete every child here, which for this
            // class is only the one reference.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            if (((objectToBeDeleted == null) 
                        || (this.FunctionGroupStateIref == objectToBeDeleted)))
            {
                this.FunctionGroupStateIref = null;
                return;
            }
            // Reached only for a non-null object that is not the current child.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, then the child inside its own element. The element
            // is omitted entirely while the reference is null.
            base.WriteElementsAsXml(xmlWriter);
            if ((this.FunctionGroupStateIref != null))
            {
                xmlWriter.WriteStartElement("FUNCTION-GROUP-STATE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.FunctionGroupStateIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FUNCTION-GROUP-STATE-IREF")))
            {
                // CreateFunctionGroupStateIref already assigns the new child, so this assignment
                // sets the same instance a second time.
                this.FunctionGroupStateIref = this.CreateFunctionGroupStateIref();
                this.FunctionGroupStateIref.ReadFromXml(xmlReader);
                // Moves the reader on, so the caller sees the node that follows the child element.
                xmlReader.Read();
            }
        }
    }
}
