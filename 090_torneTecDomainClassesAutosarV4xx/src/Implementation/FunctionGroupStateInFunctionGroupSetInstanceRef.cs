/*
 * Holds an instance reference made of two lazily created object references, a context mode
 * declaration group prototype and a target mode declaration, both parented to this object. Visitor
 * traversal, reflective property access and XML serialization each handle the context reference
 * before the target. The references cannot be replaced: SetPropertyValue refuses them, and XML
 * reading fills the existing reference objects in place. A reference with no target path is left
 * out when writing.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//**********************************************************************************
	/// <summary>
	/// Represents a reference to a mode declaration in the context of a concrete
	/// function group set instance.
	/// </summary>	
	public class FunctionGroupStateInFunctionGroupSetInstanceRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IFunctionGroupStateInFunctionGroupSetInstanceRef
	{
        #region Member variables.
        
        /// <summary>
        /// Created on the first read of ContextModeDeclarationGroupPrototypeRef and, with no
        /// setter, never replaced afterwards.
        /// </summary>
        private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef; // Reference
        private IModeDeclarationObjectRef _targetModeDeclarationRef; // Reference
        #endregion


        #region Constructors / Destructors

		/// <summary>
		/// Standard constructor of the class.
		/// </summary>
		public FunctionGroupStateInFunctionGroupSetInstanceRef()
			: base()
		{
		}

        /// <summary>
		/// Default constructor of the class.
		/// </summary>
        /// <param name="parent">Reference to a parent element.</param>
        public FunctionGroupStateInFunctionGroupSetInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// ContextModeDeclarationGroupPrototypeRef property.
        /// </summary>
        public IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
        {
            // Never returns null, so any read creates the reference object and the null checks in
            // AcceptVisitor and WriteElementsAsXml always pass.
            get
            {
                if (_contextModeDeclarationGroupPrototypeRef == null)
                    _contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                return _contextModeDeclarationGroupPrototypeRef;
            }
        }
        /// <summary>
        /// TargetModeDeclarationRef property.
        /// </summary>
        public IModeDeclarationObjectRef TargetModeDeclarationRef
        {
            get
            {
                if (_targetModeDeclarationRef == null)
                    _targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
                return _targetModeDeclarationRef;
            }
        }
		#endregion


		
        #region Accept method for visitors

        /// <summary>
        /// Visits this object, then the context and target references while CurrentLevel stays
        /// within MaxLevel, then restores the level. Because the getters create the references,
        /// both are visited whenever the depth allows.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContextModeDeclarationGroupPrototypeRef != null)
                ((IAutosarObjectBase) ContextModeDeclarationGroupPrototypeRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && TargetModeDeclarationRef != null)
                ((IAutosarObjectBase) TargetModeDeclarationRef).AcceptVisitor(visitor, "TargetModeDeclarationRef");
			
			visitor.CurrentLevel--;
		}
        #endregion


        #region Meta model
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The two property descriptors are taken by name from the interface helper's
                // descriptor rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FunctionGroupStateInFunctionGroupSetInstanceRef));
                    _typeDescriptor.XsdName = "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF";
                    _typeDescriptor.QualifiedName = "FunctionGroupStateInFunctionGroupSetInstanceRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
                }
                return _typeDescriptor;
            }
        }
		
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class takes precedence; the two reference names return their reference objects,
        /// and anything else returns null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
            {
                found = true;
                return ContextModeDeclarationGroupPrototypeRef;
            }
            if (propertyName == "TargetModeDeclarationRef")
            {
                found = true;
                return TargetModeDeclarationRef;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// A reference name throws instead of returning, while an unknown name returns false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "ContextModeDeclarationGroupPrototypeRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionGroupStateInFunctionGroupSetInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly.");
            }
            if (propertyName == "TargetModeDeclarationRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'FunctionGroupStateInFunctionGroupSetInstanceRef.TargetModeDeclarationRef' is readonly.");
            }

            return false;
        }
		#endregion

        
        #region Xml Serialization

        /// <summary>
        /// A reference is written only if its TargetPath is neither null nor empty; e.g. a new
        /// instance with no paths set writes nothing beyond the inherited elements.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
                        
            if (ContextModeDeclarationGroupPrototypeRef != null && !String.IsNullOrEmpty(ContextModeDeclarationGroupPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) ContextModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetModeDeclarationRef != null && !String.IsNullOrEmpty(TargetModeDeclarationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) TargetModeDeclarationRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the context element and then the target element, each optional and accepted only
        /// in that order, into the existing reference objects.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
                                                                        
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
            {
                ((IXmlFormat)ContextModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
                // Advances one node after the context reference has read itself, so the target
                // check looks at the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF")
            {
                ((IXmlFormat)TargetModeDeclarationRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

	}
}
