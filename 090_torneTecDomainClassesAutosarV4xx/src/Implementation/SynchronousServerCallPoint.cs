namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model synchronous
    /// server calls.
    /// </summary>
    public class SynchronousServerCallPoint : AutosarIdentifiableObject, ISynchronousServerCallPoint, IServerCallPoint, IAbstractAccessPoint, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IRunnableEntity_ServerCallPoint, IHasVariationPoint
    {
        #region Fields

        private RteApiReturnValueProvisionEnum _returnValueProvision;
        private bool _hasReturnValueProvision;
        private IROperationInAtomicSwcInstanceRef _operationIref;
        private double _timeout;
        private bool _hasTimeout;
        private IVariationPoint _variationPoint;
        private IExclusiveAreaNestingOrderObjectRef _calledFromWithinExclusiveAreaRef;
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Factory Constructors

        /// <summary>
        /// The <see cref="SynchronousServerCallPoint"/> default constructor.
        /// </summary>
        public SynchronousServerCallPoint()
            : base()
        {
        }

        /// <summary>
        /// The <see cref="SynchronousServerCallPoint"/> standard constructor.
        /// </summary>
        public SynchronousServerCallPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The <see cref="SynchronousServerCallPoint"/> constructor.
        /// </summary>
        /// <param name="shortName">The short name of this instance.</param>
        public SynchronousServerCallPoint(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This specifies how the return value is provided to the RTE.
        /// </summary>
        public RteApiReturnValueProvisionEnum ReturnValueProvision
        {
            get 
            {
                // This optional value has no default to fall back on. Callers must check
                // HasReturnValueProvision first or catch the exception.
                if (!HasReturnValueProvision)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'SynchronousServerCallPoint.ReturnValueProvision' failed. A value must be assigned first.");
                }

                return _returnValueProvision; 
            }
            set
            {
                _returnValueProvision = value;
                // Assigning any value marks it present. Setting HasReturnValueProvision to false
                // hides the value without clearing the stored field.
                HasReturnValueProvision = true;
            }
        }

        /// <summary>
        /// Flag to indicate if optional property "ReturnValueProvision" is available.
        /// </summary>
        public bool HasReturnValueProvision
        {
            get 
            { 
                return _hasReturnValueProvision; 
            }
            set
            {
                _hasReturnValueProvision = value;
            }
        }

        /// <summary>
        /// Contained instance role 'operationIref'.
        /// </summary>
        public IROperationInAtomicSwcInstanceRef OperationIref
        {
            get 
            {
                return _operationIref; 
            }
            set
            {
                _operationIref = value;
                // The child is re-parented to this object. A previously assigned child keeps its
                // own ParentElement pointing here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Timeout value in seconds An
        /// Operation invocation through a CS-interface must specify
        /// an option for a blocking wait. In order to prevent a
        /// possible permanent block, an optional timeout is given.
        /// However, if specified, the value must be greater than 0.0
        /// seconds.
        /// </summary>
        public double Timeout
        {
            get 
            {
                // Reading an unset timeout throws rather than returning 0.0; test HasTimeout
                // first.
                if (!HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'SynchronousServerCallPoint.Timeout' failed. A value must be assigned first.");
                }

                return _timeout; 
            }
            set
            {
                _timeout = value;
                // The setter accepts any double, including zero or negative values, and marks the
                // timeout as present.
                HasTimeout = true;
            }
        }

        /// <summary>
        /// Flag to indicate if optional property "Timeout" is available.
        /// </summary>
        public bool HasTimeout
        {
            get 
            { 
                return _hasTimeout; 
            }
            set
            {
                _hasTimeout = value;
            }
        }

        /// <summary>
        /// Contained instance role 'variationPoint'.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return _variationPoint; 
            }
            set
            {
                _variationPoint = value;
                // As with OperationIref, assigning a non-null variation point makes this object
                // its parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This base role models the attribute
        /// "calledFromWithinExclusiveAreaRef", which is an optional
        /// constituent of SynchronousServerCallPoint. If not
        /// specified then the server will be called from outside any
        /// exlusive area.
        /// </summary>
        public IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef
        {
            get 
            {
                // The reference is created on first read with this object as parent, so the getter
                // never returns null. There is no setter, and XML reading fills this same
                // instance.
                if (_calledFromWithinExclusiveAreaRef == null)
                {
                    _calledFromWithinExclusiveAreaRef = new ExclusiveAreaNestingOrderObjectRef(this);
                }

                return _calledFromWithinExclusiveAreaRef; 
            }
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Returns the AUTOSAR object referrable by the given short name from this <see cref="AutosarObject"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It is searched first within the direct child elements of this <see cref="AutosarObject"/>.
        /// Only if the requested object is not found by using this approach the search is performed recursively.
        /// </para>
        /// <para>
        /// For efficient searching this property has to be unqualified.
        /// </para>
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;

                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first non-null match wins, so a short name
                // present in two of them resolves to the earlier one.
                if (Desc != null)
                {
                    foundObject = ((IAutosarObject)Desc)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (AdminData != null)
                {
                    foundObject = ((IAutosarObject)AdminData)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                if (Introduction != null)
                {
                    foundObject = ((IAutosarObject)Introduction)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                
                // Annotations is dereferenced without a null test, so the collection must always
                // exist.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }

                if (VariationPoint != null)
                {
                    foundObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }

                // OperationIref and CalledFromWithinExclusiveAreaRef are not part of this lookup.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Provides an instance of the contained element OperationIref of type ROperationInAtomicSwcInstanceRef.
        /// </summary>
        public IROperationInAtomicSwcInstanceRef CreateOperationIref()
        {
            // The factory result is assigned through the property so its parent is set to this
            // object. Any previous OperationIref is replaced.
            OperationIref = V4xxMain.Factory.CreateROperationInAtomicSwcInstanceRef();
            return OperationIref;
        }

        /// <summary>
        /// Provides an instance of the contained element VariationPoint of type VariationPoint.  
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Like CreateOperationIref, this replaces any existing variation point and parents the
            // new one here.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #region IVisitable Members

        /// <summary>
        /// Accepts for the specified visitor.
        /// </summary>
        /// <param name="visitor">A instance of a class acting as a visitor.</param>
        /// <param name="role">Current role the object plays.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Neither a deleted object nor its children are visited.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this object before its children, and one level deeper is counted
            // for all of them.
            visitor.Visit(this, role);
            // Children are visited only while CurrentLevel is at most MaxLevel. For example, with
            // MaxLevel 0 and a start level of 0, this object is visited and its children are not.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                // Scalar containmentship: Referrable.longName:MultiLanguageLongName
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                // Scalar containmentship: ARObject.desc:MultiLanguageOverviewParagraph
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                // Scalar containmentship: ARObject.adminData:AdminData
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                // Scalar containmentship: ARObject.introduction:DocumentationBlock
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                // Aggregation containmentship: Identifiable.annotation:Annotation
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (OperationIref != null))
            {
                // Aggregation containmentship: ServerCallPoint.operationIref:ROperationInAtomicSwcInstanceRef
                ((IAutosarObjectBase)OperationIref).AcceptVisitor(visitor, "OperationIref");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                // Aggregation containmentship: AtpStructureElement.variationPoint:VariationPoint
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getter creates the reference on demand, this test always passes.
            // Visiting it also creates it if it was not read before.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CalledFromWithinExclusiveAreaRef != null))
            {
                // Aggregation containmentship: SynchronousServerCallPoint.calledFromWithinExclusiveAreaRef:ExclusiveAreaNestingOrderObjectRef
                ((IAutosarObjectBase)CalledFromWithinExclusiveAreaRef).AcceptVisitor(visitor, "CalledFromWithinExclusiveAreaRef");
            }

            // This must mirror the increment above so the visitor's depth is restored for
            // siblings. Any early return between the two would leave the level raised.
            visitor.CurrentLevel--;
        }

        #endregion

        #region ITypeDescriptorProvider

        /// <summary>
        /// The static type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SynchronousServerCallPoint));
                    _typeDescriptor.XsdName = @"SYNCHRONOUS-SERVER-CALL-POINT";
                    _typeDescriptor.QualifiedName = @"SynchronousServerCallPoint";
                    _typeDescriptor.Description = @"This means that the RunnableEntity is supposed to perform a blocking wait for a response from the server.";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronousServerCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServerCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Aggregated attributes.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServerCallPointHelper.TypeDescriptor.PropertyDescriptors["OperationIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IServerCallPointHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISynchronousServerCallPointHelper.TypeDescriptor.PropertyDescriptors["CalledFromWithinExclusiveAreaRef"]);
                }

                return _typeDescriptor; 
            }
        }

        /// <summary>
        /// Gets the static type descriptor of a concrete object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IAccessProperty

        /// <summary>
        /// Returns the property value with the specified name.
        /// </summary>
        /// <param name="propertyName">The unqualified name of the property to get.</param>
        /// <param name="found">Indicates whether the property has been found or not.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "ReturnValueProvision")
            {
                found = true;
                // An unset optional value is reported as found with a null value, so the throwing
                // getter is not reached.
                if (HasReturnValueProvision)
                {
                    return ReturnValueProvision;
                }

                return null;
            }
            if (propertyName == "OperationIref")
            {
                found = true;
                return OperationIref;
            }
            if (propertyName == "Timeout")
            {
                found = true;
                if (HasTimeout)
                {
                    return Timeout;
                }

                // As with ReturnValueProvision, an unset timeout yields null while found stays
                // true.
                return null;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "CalledFromWithinExclusiveAreaRef")
            {
                found = true;
                return CalledFromWithinExclusiveAreaRef;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property with the given name to the given value.
        /// </summary>
        /// <returns>Returns <c>true</c> if the property could be set, otherwise <c>false</c>.</returns>
        /// <param name="propertyName">The unqualified name of the property to set.</param>
		/// <param name="value">The new value.</param>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            // Base properties are tried first, and this class's names only get a chance when the
            // base does not recognise the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			if (propertyName == "ReturnValueProvision")
            {
                // A null value clears the flag rather than failing. This is the way to unset the
                // optional value through this interface.
                if (value == null)
                {
                    HasReturnValueProvision = false;
                    return true;
                }
		        // This is an unboxing cast, so any value other than a boxed
		        // RteApiReturnValueProvisionEnum throws.
		        ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
                return true;
            }
            if (propertyName == "OperationIref")
            {
                // A value of another type becomes null, which removes the current OperationIref,
                // and success is still reported.
                OperationIref = value as IROperationInAtomicSwcInstanceRef;
                return true;
            }
            if (propertyName == "Timeout")
            {
                if (value == null)
                {
                    HasTimeout = false;
                    return true;
                }
		        // Unboxing requires a boxed double exactly. A boxed int or float throws here
		        // instead of converting.
		        Timeout = (double)value;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;

                return true;
            }
            if (propertyName == "CalledFromWithinExclusiveAreaRef")
            {
				// The reference is reachable only through its getter, so setting it by name is
				// rejected with an exception rather than a false result.
				throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SynchronousServerCallPoint.CalledFromWithinExclusiveAreaRef' is readonly.");
            }

            return false;
        }

        #endregion

        #region IObjectDeletion

        /// <summary>
        /// Deletes the given child object from the sub-objects of this instance.
        /// </summary>
        /// <param name="objectToBeDeleted">The sub-object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is asked to clean up its own children first, by passing null, before being
            // marked deleted.
            if (objectToBeDeleted != null)
            {
                // prenotify child to do cleanup work
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // The as cast yields null for non-annotations, so only a contained annotation matches
            // here.
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (OperationIref == objectToBeDeleted))
            {
                OperationIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }

            // Reaching this point means the object matched none of the contained roles handled
            // above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the XML elements.
        /// </summary>
        /// <remarks>
        /// Elements of the Xml output are ejected in the exact same order as it is tracked in the Autosar meta model.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            //Ejecting all elements which belong to class 'SynchronousServerCallPoint' type
            base.WriteElementsAsXml(xmlWriter);
            // Elements are written in the fixed meta-model order. ReadElementsFromXml checks them
            // in the same order, one pass each, so changing either order breaks round trips.
            if (HasReturnValueProvision)
            {
                xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum name become hyphens, matching the replacement done when
                // reading.
                xmlWriter.WriteString(ReturnValueProvision.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (OperationIref != null)
            {
                xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)OperationIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasTimeout)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
                // The timeout is formatted by DomainClassHelpers rather than double.ToString, so
                // the output does not depend on the current culture.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// The reference element is written only when it points somewhere. The always-present,
			// lazily created reference would otherwise produce an empty element.
			if (CalledFromWithinExclusiveAreaRef != null && !string.IsNullOrEmpty(CalledFromWithinExclusiveAreaRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CalledFromWithinExclusiveAreaRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
        }

        /// <summary>
        /// Reads the XML elements.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
        	base.ReadElementsFromXml(xmlReader);
            // Each optional element is recognised only if the reader is currently on it, so
            // elements must arrive in the written order. One appearing out of order is not
            // consumed here.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RETURN-VALUE-PROVISION"))
            {
				// An empty element leaves the value unset, and the single Read below still moves
				// past it.
				if (!xmlReader.IsEmptyElement)
				{
					// The reader moves onto the text node, which CheckTextNode validates before
					// the content is read.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
                    RteApiReturnValueProvisionEnum localReturntValueProvision;
                    // If the text does not parse as an enum name, ReturnValueProvision stays unset
                    // or keeps its old value.
                    if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out localReturntValueProvision, this,  "ReturnValueProvision"))
                    {
						ReturnValueProvision = localReturntValueProvision;
                    }
                    
				}
                
                // Read next element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-IREF"))
            {
                // CreateOperationIref already assigns the property, so this assignment repeats it
                // with the same instance.
                OperationIref = CreateOperationIref();
                ((IXmlFormat)OperationIref).ReadFromXml(xmlReader);
                // Read next element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT"))
            {
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
					// ReadContentAsDouble uses XML number syntax, not the current culture. Text
					// that is not a number throws.
					Timeout = xmlReader.ReadContentAsDouble();
				}
                
                // Read next element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Read next element.
                xmlReader.Read();
            }
			// This fills the lazily created reference in place; its getter creates it if it does
			// not exist yet.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF")
            {
                ((IXmlFormat)CalledFromWithinExclusiveAreaRef).ReadFromXml(xmlReader);
                // Read next element.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
