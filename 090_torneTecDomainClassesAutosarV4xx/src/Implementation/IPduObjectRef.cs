using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Reference to a protocol data unit; Dest records the concrete kind of the target and is
    /// written out as the DEST attribute.
    /// </summary>
    public class IPduObjectRef: AutosarObjectRef, IIPduObjectRef
    {
        /// <summary>
        /// Defaults to the enum's zero value until a target or a parsed attribute sets it.
        /// </summary>
        private IPduSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates a new instance of the <see cref="IPduObjectRef"/> class.
        /// </summary>
        public IPduObjectRef()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="IPduObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of the object.</param>
        public IPduObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IPduSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value;}
        }
        
        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value;}
        }
        	    
        public IPdu Target
        {
            get
            {
                // Every listed kind gives the same cast, so the result depends only on the
                // resolved object; Dest only decides between that cast and null.
                switch (Dest)
                {
                    case IPduSubtypesEnum.CONTAINER_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.DCM_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.GENERAL_PURPOSE_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.I_SIGNAL_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.J_1939_DCM_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.J_1939_PROTECTED_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.MULTIPLEXED_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.N_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.SECURED_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.USER_DEFINED_I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.XCP_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                    case IPduSubtypesEnum.I_PDU:
                    {
                        return TargetAsReferrable as IPdu;
                    }
                };
                // A Dest value outside the listed cases gives null even when a target object is
                // set.
                return null;
            }
            set
            {
                // The target is stored before its kind is checked. A null value skips every
                // branch below, so it only clears the target and Dest is kept.
                TargetAsReferrable = value;
                // The type tests run in this order and the first match sets Dest, so an object
                // that implements several of these interfaces takes the earliest one.
                if (value is IContainerIPdu)
                {
                    Dest = IPduSubtypesEnum.CONTAINER_I_PDU;
                }
                else
                {
                    if (value is IDcmIPdu)
                    {
                        Dest = IPduSubtypesEnum.DCM_I_PDU;
                    }
                    else
                    {
                        if (value is IGeneralPurposeIPdu)
                        {
                            Dest = IPduSubtypesEnum.GENERAL_PURPOSE_I_PDU;
                        }
                        else
                        {
                            if (value is IISignalIPdu)
                            {
                                Dest = IPduSubtypesEnum.I_SIGNAL_I_PDU;
                            }
                            else
                            {
                                if (value is IJ1939DcmIPdu)
                                {
                                    Dest = IPduSubtypesEnum.J_1939_DCM_I_PDU;
                                }
                                else
                                {
                                    if (value is IJ1939ProtectedIPdu)
                                    {
                                        Dest = IPduSubtypesEnum.J_1939_PROTECTED_I_PDU;
                                    }
                                    else
                                    {
                                        if (value is IMultiplexedIPdu)
                                        {
                                            Dest = IPduSubtypesEnum.MULTIPLEXED_I_PDU;
                                        }
                                        else
                                        {
                                            if (value is INPdu)
                                            {
                                                Dest = IPduSubtypesEnum.N_PDU;
                                            }
                                            else
                                            {
                                                if (value is ISecuredIPdu)
                                                {
                                                    Dest = IPduSubtypesEnum.SECURED_I_PDU;
                                                }
                                                else
                                                {
                                                    if (value is IUserDefinedIPdu)
                                                    {
                                                        Dest = IPduSubtypesEnum.USER_DEFINED_I_PDU;
                                                    }
                                                    else
                                                    {
                                                        if (value is IXcpPdu)
                                                        {
                                                            Dest = IPduSubtypesEnum.XCP_PDU;
                                                        }
                                                        else
                                                        {
                                                            // Any other non-null object falls back to the
                                                            // general kind I_PDU.
                                                            if (value != null)
                                                            {
                                                                Dest = IPduSubtypesEnum.I_PDU;
                                                            }
                                                            else
                                                            {
                                                                if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }

                                    }
                                }

                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IContainerIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IContainerIPdu TargetAsContainerIPdu
        {
            // Yields null when the target is of a different kind, and the setter goes through
            // Target, so Dest follows the object assigned.
            get { return Target as IContainerIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IDcmIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IDcmIPdu TargetAsDcmIPdu
        {
            get { return Target as IDcmIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IGeneralPurposeIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
        {
            get { return Target as IGeneralPurposeIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IISignalIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IISignalIPdu TargetAsISignalIPdu
        {
            get { return Target as IISignalIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IJ1939DcmIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IJ1939DcmIPdu TargetAsJ1939DcmIPdu
        {
            get { return Target as IJ1939DcmIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IJ1939ProtectedIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
        {
            get { return Target as IJ1939ProtectedIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IMultiplexedIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IMultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get { return Target as IMultiplexedIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="INPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public INPdu TargetAsNPdu
        {
            get { return Target as INPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="ISecuredIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public ISecuredIPdu TargetAsSecuredIPdu
        {
            get { return Target as ISecuredIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IUserDefinedIPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IUserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get { return Target as IUserDefinedIPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Ctreates a strongly typed <see cref="IXcpPdu"/> wrapper for the <see cref="IPduObjectRef.Target"/> property.
        /// </summary>
        public IXcpPdu TargetAsXcpPdu
        {
            get { return Target as IXcpPdu; }
            set { Target = value; }
        }

        /// <summary>
        /// Calls the <code>Visit()</code> method of an <see cref="IVisitor"/> object for this type.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">An (optional) parameter context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role); 
        }
        
        #region ITypeDescriptorProvider Members

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built lazily on first access and cached for all instances;
                    // this check is not locked.
                    _typeDescriptor = new TypeDescriptor(typeof(IPduObjectRef));
                    
                    _typeDescriptor.XsdName = "IPduObjectRef";
                    _typeDescriptor.QualifiedName = "IPduObjectRef";
                    _typeDescriptor.Description = "Object reference class. Valid target types are:     ContainerIPdu     DcmIPdu     GeneralPurposeIPdu     ISignalIPdu     J1939DcmIPdu     J1939ProtectedIPdu     MultiplexedIPdu     NPdu     SecuredIPdu     UserDefinedIPdu     XcpPdu";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // BlueprintValue reuses the descriptor from the general reference helper,
                    // while Dest comes from this type's own helper.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);

                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        /// <summary>
        /// Gets a property value. The object also found in a exiting instance variable, a list or a 
        /// dictionary entry, this value is returned. Otherwise, an automatically determined system default 
        /// value  of the property is returned. If the property value is not accessible, <code>null</code> is returned.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">True if the object was found in a variable, list or dictionary entry.</param>
        /// <returns>
        /// The value of the property or the automatically determined system default value of the property or <c>null</c>,
        /// if the property value is not accessible (e.g. the implementation does not provide a getter).
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            
            // The base class is asked first, so an inherited property of the same name always wins
            // over these two.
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
        
        /// <summary>
        /// Sets an object in an exiting instance variable, list or dictionary.
        /// </summary>
        /// <param name="propertyName">The name of the property to modify.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if the property was found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This is an unboxing cast, so a null or any value of another type throws here
                // instead of returning false.
                Dest = (IPduSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        
        #region IXmlFormat members
        /// <summary>
        /// Writes the XML attributes to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">An XML writer object.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names become attribute text by turning underscores into hyphens, for example
            // J_1939_DCM_I_PDU is written as J-1939-DCM-I-PDU.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null blueprint value writes no attribute at all, while DEST is always written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Reads the XML attributes from an XML reader.
        /// </summary>
        /// <param name="xmlReader">An XML reader object.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // This runs once per attribute, so only the attribute the reader is on is handled and
            // any other name is ignored.
            if (xmlReader.LocalName == "DEST")
            {
                IPduSubtypesEnum dest;
                // Hyphens become underscores again to reverse the write; text that does not parse
                // leaves Dest unchanged and is reported through the utility along with this object
                // and the name "Dest".
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                {
                    Dest = dest;
                }
            }
            else
            {
                if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    BlueprintValue = xmlReader.ReadContentAsString();
                }
            }
        }
        #endregion
    }    
}
