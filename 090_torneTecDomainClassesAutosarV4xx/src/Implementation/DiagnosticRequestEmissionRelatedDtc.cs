/*
 * Models one element of an AUTOSAR-style model tree, built on the identifiable-object base, that
 * adds an optional variation point and two object references. The variation point can be set,
 * created through the shared factory or cleared. The two references are created on first read and
 * can't be replaced through the generic property setter. The indexer, the visitor, child deletion
 * and XML reading and writing each handle their own fixed list of children, so a new child has to
 * be added to each of them. XML reading expects the base elements first, then the variation point
 * and the two references in the order used when writing.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticRequestEmissionRelatedDtc : AutosarIdentifiableObject, IDiagnosticRequestEmissionRelatedDtc
    {
			#region constructor region
      public DiagnosticRequestEmissionRelatedDtc()
			{
			}

			public DiagnosticRequestEmissionRelatedDtc(IAutosarObjectBase parent) : base(parent)
			{
			}
			
			public DiagnosticRequestEmissionRelatedDtc(string shortName) : base(shortName)
			{
			}
			#endregion
			
      #region Implementation of IHasVariationPoint

      /// <summary>
      /// Null means the element has no variation point; both the indexer and the XML writer skip it
      /// in that case.
      /// </summary>
      private IVariationPoint _variationPoint;

      public IVariationPoint VariationPoint
      {
        get { return _variationPoint; }

        // Sets the back-link ParentElement on the new value so it knows its owner; assigning null
        // just drops the current value.
        set
        {
          _variationPoint = value;

          if (value != null)
          {
            value.ParentElement = this;
          }
        }
      }
			#endregion

			#region Implementation of IDiagnosticServiceInstance
      
			private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

			/// <summary>
			/// Never returns null: the first read creates a reference owned by this object. Any
			/// getter call, including the visitor's or the XML writer's null check, therefore
			/// brings the reference into existence.
			/// </summary>
			public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
			{
				get
				{
					if (_accessPermissionRef == null)
					{
						_accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
					}
					
					return _accessPermissionRef;
				}
			}
			#endregion
			
			#region Implementation of IDiagnosticRequestEmissionRelatedDtc

      private IDiagnosticRequestEmissionRelatedDtcClassObjectRef _requestEmissionRelatedDtcClassRef;

			/// <summary>
			/// Lazily created in the same way as AccessPermissionRef, so it is never null once
			/// read.
			/// </summary>
			public IDiagnosticRequestEmissionRelatedDtcClassObjectRef RequestEmissionRelatedDtcClassRef
			{
				get
				{
					if (_requestEmissionRelatedDtcClassRef == null)
					{
						_requestEmissionRelatedDtcClassRef = new DiagnosticRequestEmissionRelatedDtcClassObjectRef(this);
					}
					
					return _requestEmissionRelatedDtcClassRef;
				}
			}
			#endregion
			
			#region indexer region

        /// <summary>
        /// Returns the first match when searching Desc, AdminData, Introduction, Annotations and
        /// VariationPoint in that order. If both Desc and Annotations hold the name, the one from
        /// Desc wins. ShortNameFragments, LongName and the two references are not searched. An
        /// unknown name yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                	IAutosarReferrableObject foundObject  = null;             
                        
				if (Desc != null)
				{
					foundObject = Desc[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
			
				if (AdminData != null)
				{
					foundObject = AdminData[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
			
				if (Introduction != null)
				{
					foundObject = Introduction[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}

				// Annotations is read without a null check, unlike the other children, so the
				// lookup relies on it being non-null.
				foundObject = Annotations[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
			
              if (this.VariationPoint != null)
              {
                  foundObject = this.VariationPoint[shortName];
                  if (foundObject != null)
                  {
                      return foundObject;
                  }
              }
                
            return null;
            }
        }
        #endregion
        #region creator region
        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. Going through the
        /// property setter links it back to this element, and the stored value is then returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion
        #region method region
		    /// <summary>
		    /// Skips deleted elements together with their whole subtree.
		    /// </summary>
		    public override void AcceptVisitor(IVisitor visitor, string role = null)
		    {
		        if (IsDeleted)
		        {
		            return;
		        }

		        // Visits this node at the caller's level before going one level deeper for the
		        // children. For example, with CurrentLevel 0 and MaxLevel 0 the node is visited,
		        // the level becomes 1, every child check fails, and the level returns to 0.
		        visitor.Visit(this, role);

		        visitor.CurrentLevel++;
		        
		        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");	
				}

                if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }

				// The getter is never null, so this reference is visited whenever the depth
				// allows, and visiting creates it if needed.
				if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
				{
					((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");	
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && RequestEmissionRelatedDtcClassRef != null)
				{
					((IAutosarObjectBase)RequestEmissionRelatedDtcClassRef).AcceptVisitor(visitor, "RequestEmissionRelatedDtcClassRef");	
				}
				
				// Restores the level so sibling elements are visited at the same depth as this
				// one.
				visitor.CurrentLevel--;
            }
        #endregion

        #region meta description region
        /// <summary>
        /// Built on the first read of TypeDescriptor and shared by every instance from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Hides the base class's static descriptor. Code that only holds a base-typed reference
		/// reaches this descriptor through GetTypeDescriptor.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtc));
					_typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC";
					_typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTC";
					_typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x03/0x07 service.";
					_typeDescriptor.RecommendedPackage = "DiagnosticRequestEmissionRelatedDTCs";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;					
					_typeDescriptor.LifeCycleStatus = "valid";					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor);			
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);			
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
					// Reuses the property descriptors from the interface helpers, looked up by
					// name. These names must match the strings tested in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor.PropertyDescriptors["RequestEmissionRelatedDtcClassRef"]);

					
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        /// <summary>
        /// Gives the base class the first chance to match the name. Only if the base reports no
        /// match are the three properties of this class checked. An unknown name leaves found false
        /// and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }
            if(propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if(propertyName == "AccessPermissionRef")
            {
                found = true;
                // Reading this property creates the reference if it does not exist yet.
                return AccessPermissionRef;
            }
            if(propertyName == "RequestEmissionRelatedDtcClassRef")
            {
                found = true;
                return RequestEmissionRelatedDtcClassRef;
            }
					
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when either the base or this class handles the name, and false for unknown
        /// names so callers can tell the difference.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The cast with as turns a value of the wrong type into null, so such a value
                // clears the variation point and still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AccessPermissionRef")
            {
                // Both references are read-only here: naming either one throws instead of
                // returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestEmissionRelatedDtc.AccessPermissionRef' is readonly.");
            }
            if (propertyName == "RequestEmissionRelatedDtcClassRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestEmissionRelatedDtc.RequestEmissionRelatedDtcClassRef' is readonly.");
            }

            return false;
        }
        #endregion
        /// <summary>
        /// For a specific child, this first empties the child's own subtree and marks it deleted,
        /// then detaches it from the first slot that holds it and returns. A child found in no
        /// slot, which includes either of the two references, ends in the exception at the bottom
        /// after it has already been marked deleted.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch either clears VariationPoint, for a null argument or a matching
            // child, or rejects the argument.
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #region Implementation of IXmlFormat
        /// <summary>
        /// The base elements are written first, followed by the elements of this class in the same
        /// order that ReadElementsFromXml checks for them.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its target path is non-empty. A lazily created but
            // unset reference therefore produces no element.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RequestEmissionRelatedDtcClassRef != null && !string.IsNullOrEmpty(RequestEmissionRelatedDtcClassRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-EMISSION-RELATED-DTC-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequestEmissionRelatedDtcClassRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each check looks only at the current node. An element that is missing or out of order is
        /// not consumed by this method, and the checks after it are tried against the same node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object, so this assignment stores
                // the same instance again before it reads its content.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the element just read so the next check sees the following
                // node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
                // Reads into the reference that the getter creates on demand, so no separate
                // creation step is needed.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-EMISSION-RELATED-DTC-CLASS-REF"))
            {
                RequestEmissionRelatedDtcClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
