/*
 * Models a reference to a DataTransformation: the inherited reference behaviour plus a Dest value
 * naming the target's type and an optional blueprint text. Target only yields an object when Dest
 * is DATA_TRANSFORMATION, and assigning Target sets Dest to match. In XML both values are stored
 * as attributes, not elements: DEST is always written and BLUEPRINT-VALUE only when it is set,
 * while reading handles whichever attribute the reader is on. Name-based property access and the
 * static type descriptor follow the same pattern as the element classes, and the visitor visits
 * only the reference itself.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DataTransformationObjectRef : AutosarObjectRef, IRef, IDataTransformationObjectRef
    {
        #region Fields

        /// <summary>
        /// Written as the DEST attribute on every save, whether or not it was ever assigned.
        /// </summary>
        private DataTransformationSubtypesEnum _dest;
        /// <summary>
        /// Null means absent, and then no BLUEPRINT-VALUE attribute is written.
        /// </summary>
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        public DataTransformationObjectRef()
        {
        }

        public DataTransformationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        public DataTransformationSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        #endregion

        #region Access of Target Object

        public IDataTransformation Target
        {
            get
            {
                // Returns null when Dest names another type, and also when the resolved object is
                // not an IDataTransformation, because of the as-cast.
                if (Dest == DataTransformationSubtypesEnum.DATA_TRANSFORMATION)
                    return TargetAsReferrable as IDataTransformation;
                return null;
            }
            set
            {
                // Dest is set even when value is null, so after assigning null Dest still reads
                // DATA_TRANSFORMATION.
                TargetAsReferrable = value;
                Dest = DataTransformationSubtypesEnum.DATA_TRANSFORMATION;
            }
        }

        #endregion 

        #region AcceptVisitor

        /// <summary>
        /// This is the implementation of the Visitor Pattern Design.
        /// The AcceptVisitor() operation of the object causes each child of the object
        /// to be accepted by the visitor. When the child is received by the visitor this
        /// causes the child to be visited with the appropriate Visit() operation of the 
        /// visitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A reference has no child objects, so only the reference itself is visited and the
            // visitor level is not changed.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
        }

        #endregion

        #region "Convenience Attributes"

        /// <summary>
        /// Returns the type descriptor of AUTOSAR type "DataTransformationObjectRef" represented by this class.
        /// </summary>
#pragma warning disable 28
        public static ITypeDescriptor TypeDescriptor
#pragma warning restore 28
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName equals the class name here and no description is set; the base
                    // descriptor links this type to the generic object reference type.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DataTransformationObjectRef));
					_typeDescriptor.XsdName = "DataTransformationObjectRef";
                    _typeDescriptor.QualifiedName = "DataTransformationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTransformationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // These keys must match the names handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IDataTransformationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor of AUTOSAR type "DataTransformationObjectRef" represented by this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
   		{
   		    return TypeDescriptor;
   		}

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first; only names the base does not recognise reach the
            // switch below.
            object returnObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnObject;
            
            switch (propertyName)
            {
				#region IDataTransformationObjectRef
 
                case "Dest":
                    found = true;
                    return Dest;

                #endregion

				#region IRef
 
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;

                #endregion

            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
			
            switch (propertyName)
            {
				#region IDataTransformationObjectRef
 
                case "Dest":
                    // Unboxing requires a DataTransformationSubtypesEnum, so a null or differently
                    // typed value throws here.
                    Dest = (DataTransformationSubtypesEnum)value;
                    return true;

                #endregion

				#region IRef
 
                case "BlueprintValue":
                    // A non-string value becomes null through the as-cast, which drops the
                    // attribute on the next write.
                    BlueprintValue = value as string;
                    return true;

                #endregion

            }

            return false;
        }

        #endregion

		#region Write to and read from XML


        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, with underscores turned into hyphens; a member named A_B
            // would be written as A-B.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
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

            // Handles only the attribute the reader is currently on, after the base has had its
            // chance; DEST text has its hyphens mapped back to underscores and is assigned only if
            // it parses, and unknown attribute names are ignored.
            if (xmlReader.LocalName == "DEST")
            {
                DataTransformationSubtypesEnum tempEnum;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "Dest"))
                    Dest = tempEnum;
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

		#endregion
    }

}
