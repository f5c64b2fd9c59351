/*
 * Represents one transformer as an AUTOSAR identifiable object. It holds buffer properties, two
 * boolean-like text flags, protocol and version text, an optional transformer class, a lazily
 * created collection of transformation descriptions and a variation point. Single child objects
 * assigned through their setters are re-parented to this object. The indexer, the visitor, child
 * deletion, XML writing and XML reading all walk these members in one fixed order. Reading
 * consumes each optional element only when it arrives in the same order that writing emits it. The
 * name-based property accessors try the base class first, and the type descriptor is built once
 * and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   A TransformationTechnology is a transformer inside a transformer chain.
	/// </summary>
	public class  TransformationTechnology : AutosarIdentifiableObject, ITransformationTechnology
	{
		/// <summary>
		/// Owned child that the setter re-parents to this object. Null means absent, so the child
		/// is neither looked up, visited nor written.
		/// </summary>
		private IBufferProperties _bufferProperties;
		/// <summary>
		/// Kept as raw text. Null means not set, and WriteElementsAsXml then omits
		/// HAS-INTERNAL-STATE entirely.
		/// </summary>
		private string _hasInternalState;
		/// <summary>
		/// Raw text with the same null rule as _hasInternalState; null omits NEEDS-ORIGINAL-DATA on
		/// write.
		/// </summary>
		private string _needsOriginalData;
		/// <summary>
		/// Free text with no validation in its setter; null omits PROTOCOL on write.
		/// </summary>
		private string _protocol;
		/// <summary>
		/// Stays null until the TransformationDescriptions getter first runs, so code going through
		/// the property never sees null.
		/// </summary>
		private ITransformationTechnology_TransformationDescriptionsCollection _transformationDescriptions;
		/// <summary>
		/// Meaningful only while _hasTransformerClass is true; otherwise it holds the enum's
		/// default, which cannot be told apart from an assigned value.
		/// </summary>
		private TransformerClassEnum _transformerClass;
		/// <summary>
		/// Set to true by the TransformerClass setter and cleared by SetPropertyValue with null. It
		/// gates the getter, GetPropertyValue and the TRANSFORMER-CLASS element.
		/// </summary>
		private bool _hasTransformerClass;
		/// <summary>
		/// Version text; null omits VERSION on write.
		/// </summary>
		private string _version;
		/// <summary>
		/// Owned child, handled like _bufferProperties: the setter re-parents it, and null means
		/// absent.
		/// </summary>
		private IVariationPoint _variationPoint;

        /// <summary>
        /// Contains the description of the current type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a new instance of TransformationTechnology.
        /// </summary>
        public TransformationTechnology()
		   : base()
	    {
	    }
        /// <summary>
        /// Creates a new instance of TransformationTechnology.
        /// </summary>
        public TransformationTechnology(IAutosarObjectBase parent)
		   : base(parent)
	    {
	    }
        /// <summary>
        /// Creates a new instance of TransformationTechnology.
        /// </summary>
        public TransformationTechnology(string shortName)
		   : base(shortName)
	    {
	    }

	    /// <summary>
		/// This is the role name of the aggregation of TransformationTechnology to BufferProperties.
		/// </summary>
		public IBufferProperties BufferProperties
		{
		    get { 
				return _bufferProperties; 
			}
		    set 
		    {
			    // A non-null value is attached to this object by setting its ParentElement. A null
			    // only clears the slot.
			    _bufferProperties = value;
			    if ( value != null )
			    {
				    value.ParentElement = this;
			    }
			}
		} 	    
		/// <summary>
		/// This is the role name of the attribute TransformationTechnology.hasInternalState.
		/// 
		/// Represents the XML schema pattern facet for xsd:boolean. See http://www.w3.org/TR/2004/REC-xmlschema-2-20041028/#boolean.
		/// </summary>
		public string HasInternalState
		{
			get { return _hasInternalState; }
			set
			{
				// A failed pattern check only submits a pattern-constraint message to the shared
				// validator, carrying the element path, property name and value. Nothing is
				// thrown, and the value is stored on the next statement regardless.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath, "HasInternalState", value));
				}
				_hasInternalState = value;
			}
		}
		/// <summary>
		/// This is the role name of the attribute TransformationTechnology.needsOriginalData.
		/// 
		/// Represents the XML schema pattern facet for xsd:boolean. See http://www.w3.org/TR/2004/REC-xmlschema-2-20041028/#boolean.
		/// </summary>
		public string NeedsOriginalData
		{
			get { return _needsOriginalData; }
			set
			{
				// Same rule as HasInternalState: the message is reported, and the value is kept
				// either way.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath, "NeedsOriginalData", value));
				}
				_needsOriginalData = value;
			}
		}
		/// <summary>
		/// This is the role name of the attribute TransformationTechnology.protocol.
		/// </summary>
		public string Protocol
		{
			get { return _protocol; }
			set
			{
				_protocol = value;
			}
		}
	    /// <summary>
		/// This is the role name of the aggregation of TransformationTechnology to TransformationTechnology_TransformationDescription.
		/// </summary>
		public ITransformationTechnology_TransformationDescriptionsCollection TransformationDescriptions
		{
		    get {
				// The collection is created with this object as its owner on first read. Count,
				// Contains and the indexer used elsewhere therefore always have an instance to
				// work on.
				if ( (this._transformationDescriptions == null) )
				{
					this._transformationDescriptions = new TransformationTechnology_TransformationDescriptionsCollection(this);
				}
				return this._transformationDescriptions;
			}
		}
		/// <summary>
		/// This is the role name of the attribute TransformationTechnology.transformerClass.
		/// </summary>
		public TransformerClassEnum TransformerClass
		{
			get
			{
				// Throws instead of returning the enum default when nothing was assigned, so
				// callers check HasTransformerClass first, as GetPropertyValue and
				// WriteElementsAsXml do.
				if (!HasTransformerClass)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransformationTechnology.TransformerClass' failed. A value must be assigned first.");
				}
				return _transformerClass; 
			}
			// Any assignment, including the enum's default member, marks the property as set.
			set{ _transformerClass = value; HasTransformerClass = true; }
		}
		/// <summary>
		/// Indicates if the optional property TransformerClass has been set already.
		/// </summary>
		public bool HasTransformerClass
		{
		    get { 
				return _hasTransformerClass; 
			}
		    // Writing false hides the stored value without resetting _transformerClass. Writing
		    // true exposes whatever value is held, which may be the enum default.
		    set { 
				_hasTransformerClass = value; 
			}
		}
		/// <summary>
		/// This is the role name of the attribute TransformationTechnology.version.
		/// </summary>
		public string Version
		{
			get { return _version; }
			set
			{
				_version = value;
			}
		}
	    /// <summary>
		/// This is the role name of the aggregation of TransformationTechnology to VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
		    get { 
				return _variationPoint; 
			}
		    set 
		    {
			    _variationPoint = value;
			    if ( value != null )
			    {
				    value.ParentElement = this;
			    }
			}
		} 	    
		/// <summary>
		/// Implements the indexed accessor of the model.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject refObject;
				
				// Searches children by short name in a fixed order: Desc, AdminData, Introduction,
				// Annotations, BufferProperties, TransformationDescriptions, then VariationPoint.
				// The first non-null hit is returned, so a name found in an earlier child hides
				// the same name in a later one.
				if (Desc != null)
				{
					refObject = Desc[shortName];
				    if (refObject != null)
				    {
					    return refObject;
				    }
				}
				
				if (this.AdminData != null)
				{
					refObject = this.AdminData[shortName];
				    if (refObject != null)
				    {
					    return refObject;
				    }
				}
				
				if (Introduction != null)
				{
					refObject = Introduction[shortName];
				    if (refObject != null)
				    {
					    return refObject;
				    }
				}
				
				// Annotations is queried without a null check, unlike the optional single
				// children.
				refObject = Annotations[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				if (this.BufferProperties != null)
				{
					refObject = this.BufferProperties[shortName];
				    if (refObject != null)
				    {
					    return refObject;
				    }
				}
				
				// Going through the property creates an empty collection here if none existed yet.
				refObject = TransformationDescriptions[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				
				if (this.VariationPoint != null)
				{
					refObject = this.VariationPoint[shortName];
				    if (refObject != null)
				    {
					    return refObject;
				    }
				}
				
				// Reached when no child knows the name; this object's own short name is not
				// compared in this method.
				return null;
			}
		}
	    /// <summary>
		/// Creates a new instance of BufferProperties and adds it to the property 'BufferProperties'.
		/// </summary>
		/// <returns>Returns the new instance of the BufferProperties.</returns>
		public IBufferProperties CreateBufferProperties()
		{
		    // The setter re-parents the new instance, so the returned object is already attached.
		    // Any previous BufferProperties is replaced.
		    this.BufferProperties = V4xxMain.Factory.CreateBufferProperties();
			return this.BufferProperties;
		}
	    /// <summary>
		/// Creates a new instance of VariationPoint and adds it to the property 'VariationPoint'.
		/// </summary>
		/// <returns>Returns the new instance of the VariationPoint.</returns>
		public IVariationPoint CreateVariationPoint()
		{
		    // As with CreateBufferProperties, the setter attaches the new instance and replaces
		    // any previous VariationPoint.
		    this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Accept method defined by the visitor pattern.
		/// </summary>
		/// <param name="visitor">Instance of the visitor.</param>
		/// <param name="role">Context description.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree: Visit is not called,
			// and CurrentLevel is left unchanged.
			if (IsDeleted)
			{
				return;
			}  			
		    // The node itself is visited before the level rises, so its children are handled one
		    // level deeper. Example: with CurrentLevel 0 on entry and MaxLevel 0, Visit runs for
		    // this object, CurrentLevel becomes 1, every child test fails because 1 > 0, and the
		    // level drops back to 0.
		    visitor.Visit(this, role);
			visitor.CurrentLevel++;
		    // Each child test re-reads both levels. Children are visited in the indexer's order,
		    // preceded by ShortNameFragments and LongName, and empty collections and null children
		    // are skipped.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.BufferProperties != null)
            {
                ((IAutosarObjectBase)this.BufferProperties).AcceptVisitor(visitor, "BufferProperties");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.TransformationDescriptions.Count > 0)
            {
                ((IAutosarObjectBase)this.TransformationDescriptions).AcceptVisitor(visitor, "TransformationDescriptions");
            }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
		    // Restores the level so objects visited after this one are treated at the same depth
		    // as it was.
		    visitor.CurrentLevel--;
		}

        #region Type descriptor

        /// <summary>
        /// Type descriptor property
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every instance shares
                // one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransformationTechnology));
                    _typeDescriptor.XsdName = "TRANSFORMATION-TECHNOLOGY";
                    _typeDescriptor.QualifiedName = "TransformationTechnology";
                    _typeDescriptor.Description = "A TransformationTechnology is a transformer inside a transformer chain.";
                        // Chains to the base type's descriptor.
                        _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                        _typeDescriptor.LifeCycleStatus = "valid";

                    // Records the interfaces this class realizes through their helpers'
                    // descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors rather than created here. VariationPoint's descriptor comes from
                    // the IHasVariationPoint helper, and the order matches the XML element order.
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["BufferProperties"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["HasInternalState"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["NeedsOriginalData"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["Protocol"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["TransformationDescriptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["TransformerClass"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Method for accessing the type description object via reflection.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion Type descriptor

        #region PropertyAccess

        /// <summary>
        /// Accessing the property value by its name. Internal use.
        /// </summary>
        /// <param name="propertyName">Given name of the property.</param>
        /// <param name="found">True, if the property was found otherwise false.</param>
        /// <returns>The value of the searched property if found; otherwise null.</returns>
        public override object GetPropertyValue (string propertyName, ref bool found)
        {
            // Base properties are tried first, so a name known to the base class resolves there
            // and never reaches the checks below.
            object result = base.GetPropertyValue (propertyName, ref found);
            if (found) return result;

            if(propertyName == "BufferProperties")
            {
                found = true;
                return this.BufferProperties; 
            };
              
            if(propertyName == "HasInternalState")
            {
                found = true;
                return this.HasInternalState; 
            };
              
            if(propertyName == "NeedsOriginalData")
            {
                found = true;
                return this.NeedsOriginalData; 
            };
              
            if(propertyName == "Protocol")
            {
                found = true;
                return this.Protocol; 
            };
              
            if(propertyName == "TransformationDescriptions")
            {
                found = true;
                // Reading this property creates the empty collection if it does not exist yet.
                return TransformationDescriptions;
            };
              
            if(propertyName == "TransformerClass")
            {
                found = true;
                // Boxed as a nullable enum so an unset class yields null rather than throwing from
                // the getter. The cast gives both branches of the conditional one type.
                return this.HasTransformerClass ? this.TransformerClass : (TransformerClassEnum?) null;
            };
              
            if(propertyName == "Version")
            {
                found = true;
                return this.Version; 
            };
              
            if(propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint; 
            };

            // An unknown name sets found to false, which distinguishes it from a known property
            // whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Setting property value by its name. Internal use.
        /// </summary>
        /// <param name="propertyName">Given name of the property.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>True, if the property was found otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles shared names first; only when it reports false are this
            // class's own properties tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if(propertyName == "BufferProperties")
            {
                // The as cast turns a value of the wrong type into null. That clears the property,
                // and true is still returned.
                this.BufferProperties = value as IBufferProperties;
                return true;
            };

            if(propertyName == "HasInternalState")
            {
                this.HasInternalState = value as string;
                return true;
            };

            if(propertyName == "NeedsOriginalData")
            {
                this.NeedsOriginalData = value as string;
                return true;
            };

            if(propertyName == "Protocol")
            {
                this.Protocol = value as string;
                return true;
            };

            if(propertyName == "TransformationDescriptions")
            {
                // Replaces the contents: the existing descriptions are cleared, then each element
                // of the given sequence is added in order.
                this.TransformationDescriptions.Clear();
                foreach (ITransformationTechnology_TransformationDescription listElem in value as IEnumerable<ITransformationTechnology_TransformationDescription>)
                {
                    this.TransformationDescriptions.Add(listElem);
                }
                return true;
            };

            if(propertyName == "TransformerClass")
            {
                // Null only clears the flag. A non-null value is unboxed as TransformerClassEnum,
                // and a value of another type throws InvalidCastException.
                if (value == null)
                {    
                    this.HasTransformerClass = false;
                }
                else
                {
                    this.TransformerClass = (TransformerClassEnum)value;
                }
                return true;
            };

            if(propertyName == "Version")
            {
                this.Version = value as string;
                return true;
            };

            if(propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            };

			// Unknown name: nothing was changed, and the caller learns this from false.
			return false;
        }

        #endregion PropertyAccess

        #region Child management

        /// <summary>
        /// Deletes the given instance of a child class from the current instance.
        /// </summary>
        /// Just internally used by Delete method of child.
        /// <param name="objectToBeDeleted">The element to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            
              // A specific child is first told to delete its own children by passing null. It is
              // then flagged as deleted before it is detached by the matching branch below.
              if (objectToBeDeleted != null)
              {
                  objectToBeDeleted.DeleteChild(null);
                  objectToBeDeleted.IsDeleted = true;
              }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                  // Collections receive the same argument through their own DeleteChild rather
                  // than being cleared here.
                  this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                  this.LongName = null;
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                  this.Desc = null;
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                  this.AdminData = null;
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                  this.Introduction = null;
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                  // Annotations are removed through the collection's DeleteChild, like
                  // ShortNameFragments.
                  this.Annotations.DeleteChild(objectToBeDeleted);
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BufferProperties == objectToBeDeleted)
            {
                  this.BufferProperties = null;
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TransformationDescriptions.Contains(objectToBeDeleted as ITransformationTechnology_TransformationDescription))
            {
                  // Description items are removed through the collection in the same way.
                  this.TransformationDescriptions.DeleteChild(objectToBeDeleted);
                  if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                  // This last branch returns both for a match and for null, so a null argument
                  // never reaches the exception.
                  this.VariationPoint = null;
                  return;
            }

            // Reached only when a non-null object matched none of the children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion Child management

        #region XmlFormat

        /// <summary>
        /// Writes the content of the current collection's element to the XML stream argument.
        /// </summary>
        /// <param name="xmlWriter">The xml stream to output to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The elements below follow in a fixed order, and
            // ReadElementsFromXml expects them in that same order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.BufferProperties != null)
            {
                xmlWriter.WriteStartElement("BUFFER-PROPERTIES", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.BufferProperties).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The backing field is tested, so null omits the element, while an empty string writes
            // an empty HAS-INTERNAL-STATE element.
            if (this._hasInternalState != null)
            {
                xmlWriter.WriteStartElement("HAS-INTERNAL-STATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.HasInternalState);
                xmlWriter.WriteEndElement();
            }
            if (this._needsOriginalData != null)
            {
                xmlWriter.WriteStartElement("NEEDS-ORIGINAL-DATA", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NeedsOriginalData);
                xmlWriter.WriteEndElement();
            }
            if (this._protocol != null)
            {
                xmlWriter.WriteStartElement("PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Protocol);
                xmlWriter.WriteEndElement();
            }
            if (this.TransformationDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TRANSFORMATION-DESCRIPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ITransformationTechnology_TransformationDescription> collEnum = this.TransformationDescriptions.GetEnumerator();
                bool goToNext = collEnum.MoveNext();// Prime the pump because we want to look ahead
                // Each pass writes a run of consecutive END-TO-END items, then a run of SOMEIP
                // items, then a run of USER-DEFINED items, and another pass starts while the last
                // MoveNext succeeded. Example: E2E, SomeIp, E2E writes E2E and SomeIp in pass one;
                // since MoveNext returned true, pass two writes the last E2E. List order is kept.
                while (goToNext)
                {
                    goToNext = false;
                    // The element name is chosen from the item's runtime interface type, not from
                    // a stored tag.
                    while (collEnum.Current is IEndToEndTransformationDescription)
                    {
                        IEndToEndTransformationDescription current = (IEndToEndTransformationDescription)collEnum.Current;
                        xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)current).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        goToNext = collEnum.MoveNext(); // set up for the while loop   
                    }
                    while (collEnum.Current is ISomeipTransformationDescription)
                    {
                        ISomeipTransformationDescription current = (ISomeipTransformationDescription)collEnum.Current;
                        xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)current).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        goToNext = collEnum.MoveNext(); // set up for the while loop   
                    }
                    while (collEnum.Current is IUserDefinedTransformationDescription)
                    {
                        IUserDefinedTransformationDescription current = (IUserDefinedTransformationDescription)collEnum.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)current).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        goToNext = collEnum.MoveNext(); // set up for the while loop   
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when set. The text comes from the enum's ToString, which gives the
            // member name.
            if (HasTransformerClass)
            {
                xmlWriter.WriteStartElement("TRANSFORMER-CLASS", XmlFormatHelpers.ArNamespaceUrl);
                // The getter cannot throw here because HasTransformerClass was checked just above.
                xmlWriter.WriteString(this.TransformerClass.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this._version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

	    /// <summary>
	    /// Reads out the contents of xml elements from the xml stream.
	    /// </summary>
	    /// <param name="xmlReader">The Xml stream from which to read.</param>
	    public override void ReadElementsFromXml(XmlReader xmlReader)
	    {
	        base.ReadElementsFromXml(xmlReader);
	        // Each optional element is consumed only if the reader sits on it, in the order
	        // WriteElementsAsXml emits them; a missing element falls through to the next check. An
	        // element that arrives out of this order is not consumed by this method.
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUFFER-PROPERTIES")
	        {
	            // CreateBufferProperties already assigns the property. The child reads its own
	            // content, and Read then steps past its end.
	            this.BufferProperties = this.CreateBufferProperties();
	            ((IXmlFormat)this.BufferProperties).ReadFromXml(xmlReader);
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-INTERNAL-STATE")
	        {
	            // For a non-empty element, Read moves onto the text and CheckTextNode checks that
	            // position. ReadContentAsString then returns the text and stops on the end tag,
	            // which the Read that follows skips. For a self-closing element, only that final
	            // Read runs.
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-INTERNAL-STATE");
	                // Goes through the setter, so text that fails the boolean pattern is reported
	                // to the validator but still stored.
	                this.HasInternalState = xmlReader.ReadContentAsString();
	            }
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NEEDS-ORIGINAL-DATA")
	        {
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "NEEDS-ORIGINAL-DATA");
	                this.NeedsOriginalData = xmlReader.ReadContentAsString();
	            }
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL")
	        {
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL");
	                this.Protocol = xmlReader.ReadContentAsString();
	            }
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-DESCRIPTIONS")
	        {
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                // Repeats until the TRANSFORMATION-DESCRIPTIONS end tag. Each known child
	                // element adds a new item of that kind to the collection and lets it read
	                // itself. Any other node goes to HandleUnexpectedXmlNode, the only path by
	                // which the loop moves past such a node.
	                while (true)
	                {
	                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-TRANSFORMATION-DESCRIPTION")
	                    {
	                        ((IXmlFormat)this.TransformationDescriptions.AddNewEndToEndTransformationDescription()).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-DESCRIPTION")
	                    {
	                        ((IXmlFormat)this.TransformationDescriptions.AddNewSomeipTransformationDescription()).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-DESCRIPTION")
	                    {
	                        ((IXmlFormat)this.TransformationDescriptions.AddNewUserDefinedTransformationDescription()).ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else
	                    {
	                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRANSFORMATION-DESCRIPTIONS")
	                        {
	                            break;
	                        }
	                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-DESCRIPTIONS");
	                    }
	                }
	            }
	            // Moves past the TRANSFORMATION-DESCRIPTIONS end tag, or past the element itself
	            // when it was empty.
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-CLASS")
	        {
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSFORMER-CLASS");
	                TransformerClassEnum transformerClass;
	                // TryParseEnum also receives this object and the property name. When parsing
	                // fails, TransformerClass is not assigned, so HasTransformerClass keeps its
	                // previous value.
	                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out transformerClass, this, "TransformerClass"))
	                {
	                    this.TransformerClass = transformerClass;
	                }
	            }
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
	        {
	            if (!xmlReader.IsEmptyElement) // no contents, do nothing
	            {
	                xmlReader.Read();
	                XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
	                // Stored as read, with no validation.
	                this.Version = xmlReader.ReadContentAsString();
	            }
	            xmlReader.Read();
	        }
	        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	        {
	            // Same pattern as BUFFER-PROPERTIES: the create method attaches the new child, it
	            // reads itself, and Read steps past its end.
	            this.VariationPoint = this.CreateVariationPoint();
	            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
	            xmlReader.Read();
	        }
	    }

	    #endregion XmlFormat
    }
}
