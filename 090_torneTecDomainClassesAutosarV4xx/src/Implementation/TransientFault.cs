/*
 * Models a transient fault as an identifiable AUTOSAR element. It holds an Id string, an optional
 * variation point and a collection of possible error reactions that is created on first use. The
 * name indexer, the visitor and DeleteChild each go through the child slots in their own fixed
 * order. Reflective get and set by property name try the base class first and only then handle Id,
 * VariationPoint and PossibleErrorReactions. XML is written and read after the base elements as
 * ID, VARIATION-POINT, POSSIBLE-ERROR-REACTIONS. Each element is checked once against the reader's
 * current node, so input has to keep that order. The type descriptor is built once and shared by
 * all instances.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class TransientFault
		: AutosarIdentifiableObject, ITransientFault
	{
		
		#region Constructors
		
		public TransientFault()
		{
		}

		public TransientFault(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TransientFault(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Properties
		
		
		
		/// <summary>
		/// Null means no Id has been set, and WriteElementsAsXml tests this field directly to
		/// decide whether to emit an ID element.
		/// </summary>
		private string _id;
		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				// A value that fails the positive-integer facet check is reported to the validator
				// as a pattern-constraint failure but is still stored, so bad input is kept rather
				// than rejected.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					var evArgs = FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(Id), value, null);
					FoundationMain.Validator.SubmitMessage(this, evArgs);
				}
				_id = value;
			}
		}
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// A non-null variation point is re-parented to this fault, while assigning null
				// only clears the field.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private PossibleErrorReactionCollection _possibleErrorReactions;
		public IPossibleErrorReactionCollection PossibleErrorReactions
		{
			get
			{
				// Because the collection is created here with this fault as owner, the getter
				// never returns null. Even reading Count in the visitor or the XML writer creates
				// it.
				if (_possibleErrorReactions == null)
				{
					_possibleErrorReactions = new PossibleErrorReactionCollection(this);
				}
				return _possibleErrorReactions;
			}
		}
		/// <summary>
		/// Searches the possible error reactions first, then Desc, AdminData, Introduction,
		/// Annotations and VariationPoint, and returns the first non-null match. If two sources
		/// share a short name, the earlier one shadows the later. It returns null when nothing
		/// matches, and it does not look into ShortNameFragments or LongName.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{				
				IAutosarReferrableObject result = null;
				result = PossibleErrorReactions[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.Desc != null)
				{
					result = ((IAutosarObject)this.Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.Introduction != null)
				{
					result = ((IAutosarObject)this.Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.VariationPoint != null)
				{
					result = ((IAutosarObject)this.VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}				
				return null;
			}
		}
		#endregion

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the property
		/// setter makes this fault its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#region IVisitable

		/// <summary>
		/// A deleted fault is skipped along with its whole subtree. Otherwise the fault is visited
		/// at the current level, and each child is visited one level deeper only while that level
		/// stays within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the increment
		/// makes it 1, so only the fault itself is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
				}
			}								
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.PossibleErrorReactions.Count > 0)
				{
					((IAutosarObjectBase)this.PossibleErrorReactions).AcceptVisitor(visitor, "PossibleErrorReactions");
				}
			}
			// Restores the level so that siblings visited after this fault start at the same
			// depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region ITypeDescriptorProvider

		/// <summary>
		/// Created on the first read of TypeDescriptor. The Id, VariationPoint and
		/// PossibleErrorReactions property descriptors are borrowed from the interface helpers'
		/// descriptors rather than built here.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
                if (_typeDescriptor == null)
				{
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(TransientFault));	
 					_typeDescriptor.XsdName = "TRANSIENT-FAULT";
					_typeDescriptor.QualifiedName = "TransientFault";
                    _typeDescriptor.Description = "The reported failure is classified as runtime error. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransientFaultHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITracedFailureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITracedFailureHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransientFaultHelper.TypeDescriptor.PropertyDescriptors["PossibleErrorReactions"]);
                }
	            return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
		    return TypeDescriptor;
		}

        /// <summary>
        /// Inherited property names are resolved by the base class first; an unknown name ends with
        /// found set to false and null returned.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
  			{
  			    return result;
  			}
			if (propertyName == "Id")
			{
				found = true;
				return this.Id;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "PossibleErrorReactions")
			{
				found = true;
				return this.PossibleErrorReactions;
			}
            found = false;
            return null;
        }

        /// <summary>
        /// Returns false only when neither the base class nor this class knows the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Id")
            {
				// A non-string value becomes null through the as cast.
				this.Id = value as string;
				return true;
            }
            if (propertyName == "VariationPoint")
            {
				this.VariationPoint = value as IVariationPoint;
				return true;
            }
			if (propertyName == "PossibleErrorReactions")
			{
                // The collection is cleared before the new values are checked. A value that is not
                // an IEnumerable<IPossibleErrorReaction> gives null, and the foreach then throws
                // with the collection already empty.
                PossibleErrorReactions.Clear();
				var values = value as IEnumerable<IPossibleErrorReaction>; 
				foreach (var currentInstance in values)
				{
                    PossibleErrorReactions.Add(currentInstance);
                }
                return true;
			}
            return false;
        }

        #endregion

		#region IAutosarObject support

        /// <summary>
        /// Recursively deletes the given child's own children, flags the child as deleted and
        /// clears whichever slot of this fault held it. An object that is in no slot causes an
        /// ArgumentOutOfRangeException, after it has already been flagged.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
			{
				// Passing null to the child makes it drop all of its own children before it is
				// flagged.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null ||
                ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }           
            if (objectToBeDeleted == null ||
                this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                PossibleErrorReactions.Contains(objectToBeDeleted as IPossibleErrorReaction))
			{
                ((IAutosarObjectBase)this.PossibleErrorReactions).DeleteChild(objectToBeDeleted);
                // This last branch returns for the null case too, so the throw below is reached
                // only for a non-null object found in no slot.
                return;
            }
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
		#endregion

		#region IXmlFormat

		/// <summary>
		/// Each element is written only when it has content. Every reaction is wrapped in its own
		/// POSSIBLE-ERROR-REACTION element inside the collection element.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this._id != null)
			{
				xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Id);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.PossibleErrorReactions.Count > 0)
			{
				xmlWriter.WriteStartElement("POSSIBLE-ERROR-REACTIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The foreach casts each item to the concrete PossibleErrorReaction type, so any
				// other IPossibleErrorReaction implementation would throw InvalidCastException
				// here.
				foreach (PossibleErrorReaction possibleErrorReaction in this.PossibleErrorReactions)
				{
					xmlWriter.WriteStartElement("POSSIBLE-ERROR-REACTION", XmlFormatHelpers.ArNamespaceUrl);
					possibleErrorReaction.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to sit on the first element after the base class's elements. Each
		/// element is optional, but it is recognised only in this order, and each branch finishes
		/// by reading past its element.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ID")
			{
				// An empty <ID/> leaves Id unchanged, though the reader still advances past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
					this.Id = xmlReader.ReadContentAsString();
				}
                // Moves past the end tag, or past the empty element itself.
                xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new point, so this assignment runs the
				// setter a second time with the same object.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERROR-REACTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Reads reactions until the matching end tag; any other node is handed to
					// HandleUnexpectedXmlNode with this fault as context.
					while (true)
					{
					    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERROR-REACTION")
					    {
							// AddNew(null) creates a reaction inside the collection, and the
							// reaction then reads its own content from the reader.
							IXmlFormat tempVar = (IXmlFormat)this.PossibleErrorReactions.AddNew(null);
							tempVar.ReadFromXml(xmlReader);
                            xmlReader.Read();
					    }
						else
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "POSSIBLE-ERROR-REACTIONS")
							{
								break;
							}
							else
							{
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSSIBLE-ERROR-REACTIONS");
							}
						}
					}
				}
                xmlReader.Read();
			}
		}

		#endregion
	}
}
