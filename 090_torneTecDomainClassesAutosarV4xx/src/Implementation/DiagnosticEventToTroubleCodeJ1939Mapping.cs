/*
 * Models one AUTOSAR diagnostic mapping element that ties a diagnostic event reference to a J1939
 * trouble code reference, together with provider and requester software cluster references and an
 * optional variation point. The four references are created lazily on first read and owned by this
 * object, while the variation point is set from outside and reparented to this object. One fixed
 * child order drives visiting, deletion and XML writing and reading, and each of these first hands
 * over to the base class for the inherited elements. A single static type descriptor, built on
 * first use, lists the realized interfaces and the five properties that the string-keyed get and
 * set methods expose.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// By means of this meta-class it is possible to associate a DiagnosticEvent to a DiagnosticTroubleCodeJ1939.
    /// <para />
    /// GUI-Name: DiagnosticEventToTroubleCodeJ1939Mapping
    ///</summary>
    public class DiagnosticEventToTroubleCodeJ1939Mapping : AutosarIdentifiableObject, IDiagnosticEventToTroubleCodeJ1939Mapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional child, and the only one of the five properties that SetPropertyValue can
        /// replace and DeleteChild can clear.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The four reference fields stay null until their property is first read; from then on the
        /// property returns the same instance, parented to this mapping.
        /// </summary>
        private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

        private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

        private IDiagnosticEventObjectRef _diagnosticEventRef;

        private IDiagnosticTroubleCodeJ1939ObjectRef _troubleCodeJ1939Ref;

        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter; null means it has
        /// not been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// The three constructors only forward to the base class; no reference object is created
        /// here, only on first read.
        /// </summary>
        public DiagnosticEventToTroubleCodeJ1939Mapping() : base()
        {
        }

        public DiagnosticEventToTroubleCodeJ1939Mapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticEventToTroubleCodeJ1939Mapping(string shortName)
            : base(shortName)
        {
        }

		/// <summary>
		/// The aggregation of VariationPoints, which allows to define data variability and build configuration for object instances
		/// and object values on meta-class and attribute level. 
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
				// A null value just clears the field; a non-null one gets this mapping as its
				// ParentElement.
				if(value != null)
				{
				    value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Aggregation of all kinds of references to other AUTOSAR instances (= identifiable objects).
		/// This class encapsulates the reference to a software cluster (CP) that acts as the "provider" / "server".
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef 
		{
			get 
			{
				// The reference is created empty on first use, so this getter never returns null;
				// AcceptVisitor, GetPropertyValue and WriteElementsAsXml therefore create it as a
				// side effect of reading it.
				if (_providerSoftwareClusterRef == null)
				{
				    _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		
		}
	
		/// <summary>
		/// Aggregation of all kinds of references to other AUTOSAR instances (= identifiable objects).
		/// This class encapsulates the reference to a software cluster (CP) that acts as the "requester" or "client".
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef 
		{
			get 
			{
				// Same lazy creation as ProviderSoftwareClusterRef, with its own separate
				// instance.
				if (_requesterSoftwareClusterRef == null)
				{
				    _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		
		}
	
		/// <summary>
		/// Gets the DiagnosticEventRef element.
		/// </summary>
		/// <value>The DiagnosticEventRef element.</value>
        public IDiagnosticEventObjectRef DiagnosticEventRef
        {
            get
            {
                // Same lazy creation as the cluster references, so this getter never returns null
                // either.
                if (_diagnosticEventRef == null)
                {
                    _diagnosticEventRef = new DiagnosticEventObjectRef(this);
                }
                return _diagnosticEventRef;
            }

        }

		/// <summary>
		/// Gets the TroubleCodeJ1939Ref element.
		/// </summary>
		/// <value>The TroubleCodeJ1939Ref element.</value>
        public IDiagnosticTroubleCodeJ1939ObjectRef TroubleCodeJ1939Ref
        {
            get
            {
                // Same lazy creation; the reference object is parented to this mapping.
                if (_troubleCodeJ1939Ref == null)
                {
                    _troubleCodeJ1939Ref = new DiagnosticTroubleCodeJ1939ObjectRef(this);
                }
                return _troubleCodeJ1939Ref;
            }

        }

		/// <summary>
		/// Gets the element identified by its short name.
		/// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that
                // order and returns the first match, so a name found earlier hides the same name
                // further on. ShortNameFragments, LongName and the four references are not
                // searched, and a name found nowhere yields null.
                IAutosarReferrableObject element;

				if(Desc != null)
				{
                    element = Desc[shortName];
                    if(element != null)
					{
                        return element;
					}
				}

				if(this.AdminData != null)
				{
                    element = this.AdminData[shortName];
                    if(element != null)
					{
                        return element;
					}
				}

				if(Introduction != null)
				{
                    element = Introduction[shortName];
                    if(element != null)
					{
                        return element;
					}
				}

                // Annotations is used without a null check, unlike the optional children around
                // it.
                element = Annotations[shortName];
                if(element != null)
				{
                    return element;
				}

                if(this.VariationPoint != null)
				{
                    element = this.VariationPoint[shortName];
                    if(element != null)
					{
                        return element;
					}
				}

                return null;
            }
        }

        #region Create methods
        /// <summary>
        /// Creates an element of type VariationPoint
        /// </summary>
        ///<remarks> In case there is already an element, it will be overwritten. </remarks>
        /// <returns>The created element here</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new variation point is parented to this mapping; an
            // earlier one is simply dropped from the field without being marked deleted.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion Create methods

        #region Visitor Support

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped with its whole subtree, and the visitor's level is left
            // unchanged.
            if(IsDeleted == true)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children sit one level deeper and are visited only while CurrentLevel is at most
            // MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0 the increment gives 1, so only
            // this mapping is visited; with MaxLevel 1 its direct children are visited too.
            visitor.CurrentLevel++;

                if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }

                // The reference getters never return null, so within the level limit these four
                // are always offered to the visitor, even when they point nowhere.
                if(visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
                {
                    ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
                {
                    RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null)
                {
                    DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef");
                }

                if(visitor.CurrentLevel <= visitor.MaxLevel && TroubleCodeJ1939Ref != null)
                {
                    TroubleCodeJ1939Ref.AcceptVisitor(visitor, "TroubleCodeJ1939Ref");
                }

            // Restores the level so the elements visited after this one are seen at the same depth
            // as this mapping.
            visitor.CurrentLevel--;
        }

        #endregion

        #region GetTypedescriptor

        new public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and kept in the static field for all later calls.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventToTroubleCodeJ1939Mapping));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToTroubleCodeJ1939Mapping";
                    _typeDescriptor.Description = "By means of this meta-class it is possible to associate a DiagnosticEvent to a DiagnosticTroubleCodeJ1939.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
                    // Inherited metadata is reached through BaseTypeDescriptor, while the realized
                    // interfaces below are listed in full.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helpers, looked up by
                    // the same names that GetPropertyValue and SetPropertyValue accept.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor.PropertyDescriptors["TroubleCodeJ1939Ref"]);
               }
               return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the static descriptor, so a caller holding a base type still gets
        /// this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion GetTypedescriptor


        #region Get-/SetPropertyValue
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property with a matching name takes
            // priority over the ones below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            // Asking for a reference by name creates it if it did not exist yet, because the lazy
            // getter is used.
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                found = true;
                return ProviderSoftwareClusterRef;
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                found = true;
                return RequesterSoftwareClusterRef;
            }
            if (propertyName == "DiagnosticEventRef")
            {
                found = true;
                return DiagnosticEventRef;
            }
            if (propertyName == "TroubleCodeJ1939Ref")
            {
                found = true;
                return TroubleCodeJ1939Ref;
            }
            // Unknown names give found = false and null; VariationPoint can also be null while
            // found is true, so callers must check found rather than the value.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ProviderSoftwareClusterRef")
            {
                // The references cannot be replaced as whole objects; this throws rather than
                // returning false, so a read-only name can be told apart from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeJ1939Mapping." + propertyName + "' is readonly.");
            }
            if (propertyName == "RequesterSoftwareClusterRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeJ1939Mapping." + propertyName + "' is readonly.");
            }
            if (propertyName == "DiagnosticEventRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeJ1939Mapping." + propertyName + "' is readonly.");
            }
            if (propertyName == "TroubleCodeJ1939Ref")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventToTroubleCodeJ1939Mapping." + propertyName + "' is readonly.");
            }
            // False means neither the base class nor this class handled the name.
            return false;
        }
        #endregion Get-/SetPropertyValue

        #region Common Methods

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children deleted by calling DeleteChild with null on
            // it, and is marked deleted before this mapping looks for the slot that holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // A null argument ends here after every slot has been cleared; the four references are
            // not among the slots, so passing one of them, or any object held nowhere here,
            // reaches the throw.
            if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region XML Format

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; the children then follow in the
            // order ReadElementsFromXml checks them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its TargetPath is set, so an empty reference
            // created by reading the getter produces no element.
            if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProviderSoftwareClusterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)RequesterSoftwareClusterRef).TargetPath))
            {
                xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (DiagnosticEventRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DiagnosticEventRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DiagnosticEventRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TroubleCodeJ1939Ref != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TroubleCodeJ1939Ref).TargetPath))
            {
                xmlWriter.WriteStartElement("TROUBLE-CODE-J-1939-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TroubleCodeJ1939Ref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base class reads the inherited elements first; the checks below look at whatever
            // node the reader is left on.
            base.ReadElementsFromXml(xmlReader);
            // Each child is matched once, in the same fixed order the writer uses; an absent
            // element is skipped, and one that comes before a child it follows in that order is
            // not consumed here.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and parents the new object, so any variation
                // point held before reading is replaced.
                VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node on after the child has read itself, so the next check
                // looks at the following node.
                xmlReader.Read();
            }
            // The reference is reached through its getter, which creates it if needed, and then
            // fills itself from the element.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
            {
                ((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF")
            {
                ((IXmlFormat)DiagnosticEventRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TROUBLE-CODE-J-1939-REF")
            {
                ((IXmlFormat)TroubleCodeJ1939Ref).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion


    }
}
