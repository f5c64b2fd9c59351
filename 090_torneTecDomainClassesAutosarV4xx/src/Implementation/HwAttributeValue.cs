/*
 * Models one assigned hardware attribute value: a reference to the attribute definition, an
 * optional numeric value V or verbatim text Vt, an optional annotation and an optional variation
 * point. Each optional child sits in a private field whose setter makes this object its
 * ParentElement. The Create methods build a child through the shared factory and store it via that
 * setter. Name-based get and set, the visitor walk, DeleteChild and the XML read and write all
 * cover the same children in one order: Annotation, HwAttributeDefRef, V, Vt, VariationPoint.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This metaclass represents the ability to assign a hardware attribute
    ///             value.
    /// Note that v and vt are mutually exclusive.
    /// </summary>
    public class HwAttributeValue : AutosarObject, IHwAttributeValue
    {
        #region PrivateData
        /// <summary>
        /// Backing fields for the optional children; each stays null until it is assigned through
        /// its property or its Create method.
        /// </summary>
        private IAnnotation _annotation;
        private IHwAttributeDefObjectRef _hwAttributeDefRef;
        private INumericalValueVariationPoint _v;
        private IVerbatimString _vt;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared descriptor for the class, built lazily; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public HwAttributeValue()
        {
        }

        public HwAttributeValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        public IAnnotation Annotation
        {
			get 
			{
				return _annotation;
			}
				
            // Assigning null clears the child but leaves the old child's ParentElement untouched.
            set
            {
				_annotation = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

        /// <summary>
        /// Read-only and created on first access with this object as its parent, so the getter
        /// never returns null. Callers fill in the existing reference rather than replace it.
        /// </summary>
        public IHwAttributeDefObjectRef HwAttributeDefRef
        {
            get 
			{
				if (_hwAttributeDefRef == null)
					_hwAttributeDefRef = new HwAttributeDefObjectRef(this);
				
                return _hwAttributeDefRef;
            }
        }

        public INumericalValueVariationPoint V
        {
			get 
			{
				return _v;
			}
				
            // Same pattern as Annotation: the setter stores the value and, when it is non-null,
            // makes this object its parent.
            set
            {
				_v = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

        public IVerbatimString Vt
        {
			get 
			{
				return _vt;
			}
				
            set
            {
				_vt = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

        public IVariationPoint VariationPoint
        {
			get 
			{
				return _variationPoint;
			}
				
            set
            {
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
        #endregion

        #region Methods
        #region IAutosarObject Members
        /// <summary>
        /// Finds a referrable object by short name inside Annotation and then VariationPoint,
        /// returning the first non-null hit or null. V, Vt and the definition reference are not
        /// searched. The casts reach each child's indexer through the IAutosarObject interface.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject rObj;

                #region Search in AutosarObjects

                if (this.Annotation != null)
                {
                    rObj = ((IAutosarObject)(this.Annotation))[shortName];
                    if (rObj != null)
                        return rObj;
                }

                if (this.VariationPoint != null)
                {
                    rObj = ((IAutosarObject)(this.VariationPoint))[shortName];
                    if (rObj != null)
                        return rObj;
                }

                #endregion

                return null;
            }
        }
        #endregion

        /// <summary>
        /// Each Create method replaces any existing child with a fresh factory-made one and returns
        /// it, so calling one twice discards the first child.
        /// </summary>
        public IAnnotation CreateAnnotation()
        {
			Annotation = V4xxMain.Factory.CreateAnnotation();
			return Annotation;
		}

        public INumericalValueVariationPoint CreateV()
        {
			V = V4xxMain.Factory.CreateNumericalValueVariationPoint();
			return V;
		}

        public IVerbatimString CreateVt()
        {
			Vt = V4xxMain.Factory.CreateVerbatimString();
			return Vt;
		}

        public IVariationPoint CreateVariationPoint()
        {
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotation != null))
                Annotation.AcceptVisitor(visitor, "Annotation");
            // HwAttributeDefRef is created by its getter, so this branch runs whenever the level
            // allows, and reading it here creates the reference if it did not yet exist.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (HwAttributeDefRef != null))
                HwAttributeDefRef.AcceptVisitor(visitor, "HwAttributeDefRef");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (V != null))
                V.AcceptVisitor(visitor, "V");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Vt != null))
                Vt.AcceptVisitor(visitor, "Vt");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }

        #region ITypeDescriptorAccessor Members
        /// <summary>
        /// Besides the base descriptor and the realized interfaces, registers property descriptors
        /// for the five named properties, taken from the interface helpers. VariationPoint's
        /// descriptor comes from IHasVariationPointHelper.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(HwAttributeValue));

                    _typeDescriptor.XsdName = "HW-ATTRIBUTE-VALUE";
                    _typeDescriptor.QualifiedName = "HwAttributeValue";
                    _typeDescriptor.Description = "This metaclass represents the ability to assign a hardware attribute value. Note that v and vt are mutually exclusive.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor.PropertyDescriptors["Annotation"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor.PropertyDescriptors["HwAttributeDefRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor.PropertyDescriptors["V"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor.PropertyDescriptors["Vt"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region IAutosarObjectBase Members
        /// <summary>
        /// Tries the base first, then matches the five property names exactly and case-sensitively.
        /// Reading HwAttributeDefRef this way creates the reference if needed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "Annotation")
            {
                found = true;
                return this.Annotation;
            }
            if (propertyName == "HwAttributeDefRef")
            {
                found = true;
                return this.HwAttributeDefRef;
            }
            if (propertyName == "V")
            {
                found = true;
                return this.V;
            }
            if (propertyName == "Vt")
            {
                found = true;
                return this.Vt;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Because of the 'as' casts, a value of the wrong type stores null and still returns true.
        /// HwAttributeDefRef cannot be replaced and throws. An unknown name returns false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "Annotation")
            {
                this.Annotation = value as IAnnotation;
                return true;
            }
            if (propertyName == "HwAttributeDefRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'HwAttributeValue.HwAttributeDefRef' is readonly.");
            if (propertyName == "V")
            {
                this.V = value as INumericalValueVariationPoint;
                return true;
            }
            if (propertyName == "Vt")
            {
                this.Vt = value as IVerbatimString;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes a child object from the object collection or from the any other list, where objectToBeDeleted is inserted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is first passed null so that it clears its own children, then it is
            // flagged as deleted, before it is detached below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.Annotation == objectToBeDeleted))
            {
                this.Annotation = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (V == objectToBeDeleted))
            {
                V = null;
                if (objectToBeDeleted != null) return ;
            }
            if ((objectToBeDeleted == null) || (Vt == objectToBeDeleted))
            {
                Vt = null;
                if (objectToBeDeleted != null) return ;
            }
            // With a null argument this last branch returns after all four children have been
            // cleared. The definition reference has no branch, so passing it reaches the throw
            // below.
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return ;
            }

            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the base elements first, then each present child wrapped in its own element in
        /// the AUTOSAR namespace, in the fixed order that ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (Annotation != null)
            {
                 xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
                Annotation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when its target path is non-empty, because the getter
            // makes an empty reference exist even when none was set.
            if ((HwAttributeDefRef != null) && !string.IsNullOrEmpty(HwAttributeDefRef.TargetPath))
            {
                 xmlWriter.WriteStartElement("HW-ATTRIBUTE-DEF-REF", XmlFormatHelpers.ArNamespaceUrl);
                HwAttributeDefRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (V != null)
            {
                 xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
                V.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Vt != null)
            {
                 xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);
                Vt.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                 xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to sit on the first child element after the base elements. Each check
        /// consumes a matching element and then calls Read to step past it. Because the checks run
        /// once in a fixed order, an element out of order is not read here: for example, VT
        /// followed by V reads VT and leaves V unread.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
            {
                // CreateAnnotation already assigns the property, so this assignment stores the
                // same object again.
                Annotation = CreateAnnotation();
                Annotation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "HW-ATTRIBUTE-DEF-REF"))
            {
                // The reference already exists through the getter, so it is filled in place rather
                // than created.
                HwAttributeDefRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "V"))
            {
                V = CreateV();
                V.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VT"))
            {
                Vt = CreateVt();
                Vt.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
