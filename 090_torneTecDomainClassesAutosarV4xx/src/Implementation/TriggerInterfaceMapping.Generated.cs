/*
 * Models a named mapping that holds a list of trigger mappings together with blueprint policies,
 * an optional short-name pattern and an optional variation point, on top of the identifiable base
 * class. Child collections are created lazily and owned by this object, and a variation point is
 * attached by making this object its parent. The same fixed child order is used by the visitor
 * walk, the name-based property access, deletion and the XML write and read. Writing and reading
 * first handle the base elements and then BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, VARIATION-POINT
 * and TRIGGER-MAPPINGS, in that order. The reader tests for each element only once and in that
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defines the mapping of unequal named Triggers in context of two different TriggerInterfaces.
	/// 
	/// Aggregated by: PortInterfaceMappingSet.portInterfaceMapping
	/// Collection: TriggerInterfaceMapping
	/// </summary>
	public class TriggerInterfaceMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPortInterfaceMapping, IAtpBlueprintable, IHasVariationPoint, ITriggerInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping
	{
	   /// <summary>
	   /// The two collection fields are filled lazily by their getters. Every internal use of
	   /// BlueprintPolicys or TriggerMappings, including a count check, therefore creates an empty
	   /// collection as a side effect.
	   /// </summary>
	   private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
	   private string _shortNamePattern;
	   private IVariationPoint _variationPoint;
	   private ITriggerMappingCollection _triggerMappings;
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public TriggerInterfaceMapping() : base()
		{
		}

		public TriggerInterfaceMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

	      /// <summary>
	      /// This constructor passes the short name on to the identifiable base class.
	      /// </summary>
	      public TriggerInterfaceMapping(string shortName) : base(shortName)
	      {
	      }

		/// <summary>
		/// This is the collection of AtpBlueprintPolicies aggregated by the element.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
                if(_blueprintPolicys == null)
                {
                    _blueprintPolicys = new torneTec.DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
                }
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// This attribute controls how the shorName of the aggregating Referrable shall be formed.
		/// \item[optional] If not present, the naming rule is derived from an implementation specific source (e.g. upper level package).
		/// \item[allowed values] String pattern like `.*&X&.*` must contain `&X&` once, where `&X&` represents the name of the aggregating Referrable for which this shortName shall be defined. It must match the regular expression `.*&X&.*`.
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return this._shortNamePattern;
			}
			// The value is stored exactly as given; the pattern rule in the summary is not checked
			// here.
			set
			{
				this._shortNamePattern = value;
			}
		}

		/// <summary>
		/// This is the variation point container for AUTOSAR elements.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
                // A non-null value is re-parented to this object. Null simply clears the field.
                if(value != null)
                {
				    ((IAutosarObjectBase)value).ParentElement = this;
                }
			}
		}

		/// <summary>
		/// This is the collection of TriggerMappings aggregated by the element.
		/// </summary>
		public ITriggerMappingCollection TriggerMappings
		{
			get
			{
                if (this._triggerMappings == null)
                {
                    this._triggerMappings = new torneTec.DomainClasses.Autosar.V4xx.Implementation.TriggerMappingCollection(this);
                }
				return this._triggerMappings;
			}
		}

		/// <summary>
		/// Implements the standard IAutosarObject interface.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, BlueprintPolicys, then VariationPoint. The first non-null hit is
				// returned.
				IAutosarReferrableObject retVal;
            if (this.Desc != null)
            {
              retVal = this.Desc[shortName];
              if (retVal != null)
              {
                return retVal;
              }
            }

            if (this.AdminData != null)
            {
              retVal = this.AdminData[shortName];
              if (retVal != null)
              {
                return retVal;
              }
            }

            if (this.Introduction != null)
            {
              retVal = this.Introduction[shortName];
              if (retVal != null)
              {
                return retVal;
              }
            }

            // Annotations and BlueprintPolicys are queried without a null check; for
            // BlueprintPolicys that is possible because its getter always returns a collection.
            retVal = this.Annotations[shortName];
            if (retVal != null)
            {
              return retVal;
            }
            retVal = this.BlueprintPolicys[shortName];
            if (retVal != null)
            {
              return retVal;
            }

            if (this.VariationPoint != null)
            {
              retVal = this.VariationPoint[shortName];
              if (retVal != null)
              {
                return retVal;
              }
            }
            // Null means that no searched child holds an object with this short name.
            return null;
			}
		}

        public IVariationPoint CreateVariationPoint()
        {
            // The factory result is assigned through the VariationPoint setter, so its parent is
            // set to this object before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			// The visit order below matches the property order used elsewhere, and each child is
			// passed with its property name as the role.
			visitor.Visit(this, role);
			++visitor.CurrentLevel;
			// Every child is gated on CurrentLevel <= MaxLevel. For example, with MaxLevel 0 only
			// this object is visited; with MaxLevel 1 its direct children are visited as well.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.TriggerMappings.Count > 0)
			{
				this.TriggerMappings.AcceptVisitor(visitor, "TriggerMappings");
			}
			--visitor.CurrentLevel;
		}

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily once. It chains to AutosarIdentifiableObject's
				// descriptor and lists each realized interface.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TriggerInterfaceMapping));
					_typeDescriptor.XsdName = "TRIGGER-INTERFACE-MAPPING";
					_typeDescriptor.QualifiedName = "TriggerInterfaceMapping";
					_typeDescriptor.Description = "Defines the mapping of unequal named Triggers in context of two different TriggerInterfaces.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerInterfaceMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
		
					// Only the four properties declared on this class are added here. Each one is
					// looked up by key in the helper descriptor of the interface that defines it,
					// so those keys must exist there.
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerMappings"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TriggerInterfaceMapping.TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence; only names the base does not know are matched
			// below.
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retVal;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}
			// A null pattern still returns found = true, which separates an unset value from an
			// unknown property name.
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "TriggerMappings")
			{
				found = true;
				return this.TriggerMappings;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// The collection is cleared and refilled from the given sequence, replacing the
				// old contents. The TriggerMappings branch below works the same way.
				this.BlueprintPolicys.Clear();
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// A value that is not a string is stored as null.
				this.ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The value goes through the VariationPoint setter, so a non-null variation point
				// is re-parented to this object.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "TriggerMappings")
			{
				this.TriggerMappings.Clear();
				IEnumerator<ITriggerMapping> enumerator = (value as IEnumerable<ITriggerMapping>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ITriggerMapping item = enumerator.Current;
					this.TriggerMappings.Add(item);
				}
				return true;
			}
			// False means that neither the base class nor this class has a property with that
			// name.
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before anything else, the target's own children are deleted through
			// DeleteChild(null) and the target is marked deleted; only then is the slot that holds
			// it searched.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
				// For a specific object the first matching slot handles it and the method returns;
				// the remaining slots are not examined.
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
			// Collection children are removed by the collection's own DeleteChild. Single-valued
			// children are removed by setting the property to null.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				((IAutosarObjectBase)(this.BlueprintPolicys)).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.TriggerMappings.Contains(objectToBeDeleted as ITriggerMapping))
			{
				((IAutosarObjectBase)(this.TriggerMappings)).DeleteChild(objectToBeDeleted);
				// This is the last branch, so the call with null returns here after every child
				// slot has been cleared.
				return;
			}
			// A non-null object that is found in no slot ends up here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, and then this class's elements in the order
			// that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
				// Trace for the items [List, Single, List]: the first pass writes List, skips the
				// not-modifiable loop and writes Single. MoveNext then returns the second List, so
				// the outer loop runs again, writes it and stops when MoveNext returns false. The
				// original item order is kept.
				bool fetchNext = enumerator.MoveNext();
				while (fetchNext)
				{
						fetchNext = false;
						// Each inner loop writes a consecutive run of one policy kind. The element
						// name is chosen from the item's runtime interface.
						while (enumerator.Current is IBlueprintPolicyList)
						{
							IBlueprintPolicyList blueprintPolicyListItem = (IBlueprintPolicyList)enumerator.Current;
								xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
								blueprintPolicyListItem.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							fetchNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicyNotModifiable)
						{
							IBlueprintPolicyNotModifiable blueprintPolicyNotModifiableItem = (IBlueprintPolicyNotModifiable)enumerator.Current;
								xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
								blueprintPolicyNotModifiableItem.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							fetchNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicySingle)
						{
							IBlueprintPolicySingle blueprintPolicySingleItem = (IBlueprintPolicySingle)enumerator.Current;
								xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
								blueprintPolicySingleItem.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							fetchNext = enumerator.MoveNext();
						}
				}
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested directly, and a null pattern writes no element. An empty
			// string still writes an empty SHORT-NAME-PATTERN element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TriggerMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGER-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITriggerMapping> enumerator = this.TriggerMappings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The item is cast to the concrete TriggerMapping class, so every entry must
					// be that type or the cast throws InvalidCastException.
					TriggerMapping triggerMappingsItem = (TriggerMapping)enumerator.Current;
						xmlWriter.WriteStartElement("TRIGGER-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
						triggerMappingsItem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is tested once, in sequence, against the reader's current
			// node. An element that appears out of this order is not matched here and is left for
			// the caller.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The element name decides which policy kind is created: a new policy
							// of that kind is added first and then filled from the XML.
							IBlueprintPolicyList newBlueprintPolicyList = this.BlueprintPolicys.AddNewBlueprintPolicyList();
							newBlueprintPolicyList.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
							{
								IBlueprintPolicyNotModifiable newBlueprintPolicyNotModifiable = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
								newBlueprintPolicyNotModifiable.ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
							{
								IBlueprintPolicySingle newBlueprintPolicySingle = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
								newBlueprintPolicySingle.ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
								// The loop ends only on the BLUEPRINT-POLICYS end element; any
								// other node goes to HandleUnexpectedXmlNode.
								if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
								{
									break;
								}
								else
								{
									XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
								}
							}
						}
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// For <SHORT-NAME-PATTERN/> the property keeps its previous value and is not set
				// to an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and stops on the end tag, which the
					// Read below then moves past.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The variation point is created through the factory and parented to this object,
				// then filled from the XML. Unlike the lists, it has no special case for a
				// self-closing element here.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MAPPING")
						{
							// Each TRIGGER-MAPPING element adds a new mapping to the collection
							// first and then fills it, so items keep their document order.
							ITriggerMapping triggerMappingsItem = this.TriggerMappings.AddNew();
							triggerMappingsItem.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRIGGER-MAPPINGS")
							{
								break;
							}
							else
							{
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-MAPPINGS");
							}
						}
					}
				}
				// This leaves the reader just past the TRIGGER-MAPPINGS element, on whatever node
				// follows it.
				xmlReader.Read();
			}
		}
	}
}
