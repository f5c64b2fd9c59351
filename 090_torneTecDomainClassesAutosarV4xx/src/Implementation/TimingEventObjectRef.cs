/*
 * Represents a reference to a timing event: a Dest enum names the kind of target, an optional
 * BlueprintValue string is carried alongside, and resolving the target is left to the base's
 * TargetAsReferrable. Both values travel as XML attributes, with underscores in the enum name
 * written as hyphens and turned back into underscores on reading. Property access by name, the
 * visitor and the type descriptor follow the same pattern as element classes, but the visitor
 * treats this reference as a leaf.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TimingEventObjectRef : AutosarObjectRef, ITimingEventObjectRef
    {
        private TimingEventSubtypesEnum _dest;
        private string _blueprintValue;
        #region constructors

        public TimingEventObjectRef()
            : base()
        {
        }

        public TimingEventObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // constructors        
        
        #region Property accessor implementations
        public TimingEventSubtypesEnum Dest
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


        #endregion // Property accessor implementations

        public ITimingEvent Target
        {
            get
            {
                // The target is returned only when Dest is TIMING_EVENT, or when the base's object
                // is not an ITimingEvent the result is null.
                return Dest == TimingEventSubtypesEnum.TIMING_EVENT ? TargetAsReferrable as ITimingEvent : null;
            }
            set
            {
                // Setting a target also forces Dest to TIMING_EVENT, so a later write emits
                // DEST="TIMING-EVENT".
                TargetAsReferrable = value;
                Dest = TimingEventSubtypesEnum.TIMING_EVENT;
            }
        }


        #region visitor

        /// <summary>
        /// <para>Accepts the visitor.</para>
        /// </summary>
        /// <param name="visitor">The visitor to visit this model element.</param>
        /// <param name="role">The role of this element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
            {
                return;
            }
            // The visitor sees this reference as a leaf, with no child traversal and no change to
            // CurrentLevel.
            visitor.Visit<TimingEventObjectRef>(this, role);
            
        }
        #endregion
        #region type descriptor

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// <para>Accesses the type descriptor of this class.</para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first access and cached in a static field for
                // every instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TimingEventObjectRef));
                    _typeDescriptor.XsdName = "TimingEventObjectRef";
                    _typeDescriptor.QualifiedName = "TimingEventObjectRef";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;


                    _typeDescriptor.LifeCycleStatus = "valid";

			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingEventObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				
			        // Dest and BlueprintValue are described by the interface helpers under the
			        // same names the property switches use.
			        _typeDescriptor.PropertyDescriptors.Add(ITimingEventObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
                return _typeDescriptor;				
            }
        }
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.GetTypeDescriptor" />.</para>
		/// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #endregion        
        #region reflection by property name

		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.GetPropertyValue" />.</para>
		/// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited names are answered by the base first.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }            
            switch(propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
                
            }            
            found = false;
            return null;
        }
        
        /// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.SetPropertyValue" />.</para>
		/// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Dest":
                    // The value is unboxed as the enum, so a null value throws.
                    Dest = (TimingEventSubtypesEnum)value;
                    return true;
                
                case "BlueprintValue":
                    // A non-string value becomes null, which then leaves the BLUEPRINT-VALUE
                    // attribute out when writing.
                    BlueprintValue = value as string;
                    return true;
                
            }
            return false;
        }

        #endregion // reflection by property name
        
		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.WriteAttributesAsXml" />.</para>
		/// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, with underscores replaced by hyphens; for example,
			// TIMING_EVENT becomes "TIMING-EVENT".
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			        // The attribute is skipped only for null, so an empty string is still written.
			        if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			        } 

		/// <summary>
		/// <para>Overridden; see <see cref="AutosarObject.ReadAttributesFromXml" />.</para>
		/// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
                        // Acts on the attribute the reader is positioned on, turning hyphens back
                        // into underscores before parsing, so "TIMING-EVENT" yields TIMING_EVENT;
                        // if parsing fails, Dest keeps its previous value.
                        if (xmlReader.LocalName == "DEST")
            {
                TimingEventSubtypesEnum enumValue;
                if (XmlFormatUtilities.TryParseEnum<TimingEventSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
                {
                    Dest = enumValue;
                }
                
                return;
            }
            
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The attribute text is stored as read, with no hyphen mapping.
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            
        }
    }
}
