/*
 * Implements a model element for an application primitive data type. It adds blueprint policies, a
 * short-name pattern, a variation point and software data definition properties to what
 * AutosarIdentifiableObject provides. Each of these is reachable both as a typed property and by
 * string name through GetPropertyValue, SetPropertyValue and the static TypeDescriptor. Children
 * get this instance as their ParentElement, are found by short name through the indexer, are
 * walked by AcceptVisitor and are removed by DeleteChild. XML reading and writing run the base
 * class first and then handle this type's own elements in one fixed order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApplicationPrimitiveDataType : AutosarIdentifiableObject, IApplicationPrimitiveDataType
	{
		#region Private fields

		/// <summary>
		/// Created on first read of BlueprintPolicys rather than in the constructors, so it stays
		/// null until some caller touches the collection.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IVariationPoint _variationPoint;
		private ISwDataDefProps _swDataDefProps;
		/// <summary>
		/// Static, so one descriptor is shared by every instance; it is built by the TypeDescriptor
		/// getter on first use.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		public ApplicationPrimitiveDataType()
			: base()
		{
		}

		public ApplicationPrimitiveDataType(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public ApplicationPrimitiveDataType(String shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Collections

		/// <summary>
		/// 0-n AtpBlueprint_BlueprintPolicys in BlueprintPolicys
		/// using role ParentElement.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation means the indexer, the visitor, DeleteChild and the XML writer can
				// all call Count or Contains without a null check.
				if (_blueprintPolicys == null)
				{
					// The collection is given this instance as its owner.
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}

				return _blueprintPolicys;
			}
		}

		#endregion

		#region Attributes

		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}

		#endregion

		#region Aggregations

		/// <summary>
		/// VariationPoint aggregated by VariationPoint using role VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The field is stored before the child is adopted, so the getter already returns
				// the new value while ParentElement is being set.
				_variationPoint = value;
				// A null value is stored without touching any child, so clearing the property
				// needs no object to adopt.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Role: SwDataDefProps
		/// </summary>
		public ISwDataDefProps SwDataDefProps
		{
			get
			{
				return _swDataDefProps;
			}
			set
			{
				// Same adoption rule as VariationPoint: a non-null value gets this instance as its
				// ParentElement, and null is stored as is.
				_swDataDefProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Indexer

		/// <summary>
		/// Returns the child object specified by the short name.
		/// <br/>
		/// Returns an enumerable collection if multiple instances with the same name are found.
		/// </summary>
		/// <param name="shortName">name of the child to be retrieved</param>
		/// <returns>referrable object</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrableObject;

				// Children are searched in a fixed order: Desc, AdminData, Introduction,
				// Annotations, BlueprintPolicys, VariationPoint, SwDataDefProps. The first
				// non-null result wins, so when two children can resolve the same name, the later
				// one is never reached.
				if (Desc != null)
				{
					referrableObject = ((IAutosarObject)Desc)[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}

				if (AdminData != null)
				{
					referrableObject = ((IAutosarObject)AdminData)[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}

				if (Introduction != null)
				{
					referrableObject = ((IAutosarObject)Introduction)[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}

				// Annotations and BlueprintPolicys need no null check here: BlueprintPolicys is
				// created on demand, and Annotations is used the same way by AcceptVisitor and
				// DeleteChild.
				referrableObject = Annotations[shortName];
				if (referrableObject != null)
				{
					return referrableObject;
				}

				referrableObject = BlueprintPolicys[shortName];
				if (referrableObject != null)
				{
					return referrableObject;
				}

				if (VariationPoint != null)
				{
					referrableObject = ((IAutosarObject)VariationPoint)[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}

				if (SwDataDefProps != null)
				{
					referrableObject = ((IAutosarObject)SwDataDefProps)[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}

				// Null means no searched child resolved the name.
				return null;
			}
		}

		#endregion

		#region Child factories
	  
		/// <summary>
		/// Replaces any existing variation point through the property setter, so the new object is
		/// adopted as a child. The old one is simply no longer referenced.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// The factory object supplies the concrete type, so this class never names the
			// implementation of IVariationPoint.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
	  
		/// <summary>
		/// Works like CreateVariationPoint, replacing any earlier SwDataDefProps through the
		/// setter.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps()
		{
			SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return SwDataDefProps;
		}
	  
		#endregion

		#region Visitor

		/// <summary>
		/// Provides the IVisitor implementation with type information about this element, generically and without reflection.
		/// </summary>
		/// <param name="visitor">IVisitor implementation</param>
		/// <param name="role">role of the visited element</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree; the visitor never sees
			// it or its children.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised once for all children and lowered after them. For example, if
			// CurrentLevel is 0 on entry and MaxLevel is 0, this element is visited, the level
			// becomes 1, and no child passes the check.
			visitor.CurrentLevel++;
			// Empty collections and null children are skipped, so the visitor is only called for
			// roles that hold data.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
            if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
            if(visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null)
			{
				SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
			}
			// Restores the level on the way out, so sibling elements visited after this one start
			// at the same depth.
			visitor.CurrentLevel--;

		}

		#endregion
	  
		#region Type descriptor

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		/// <remarks>
		/// This method is implemented for performance reasons or for external object implementations to provide type info.
		/// </remarks>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and then reused, so later changes to the helper
				// descriptors are not picked up here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApplicationPrimitiveDataType));
					_typeDescriptor.XsdName = "APPLICATION-PRIMITIVE-DATA-TYPE";
					_typeDescriptor.QualifiedName = "ApplicationPrimitiveDataType";
					_typeDescriptor.Description = "A primitive data type defines a set of allowed values.";
					_typeDescriptor.RecommendedPackage = "ApplicationDataTypes";
					// Links to the base type's descriptor, so the base class's properties come
					// from that descriptor rather than from this one.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are reused from the interface helpers by name. The four
					// names here must match those handled in GetPropertyValue and
					// SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides the type descriptor of this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Attribute access

		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;

			// The base class is asked first, so a base property with the same name would take
			// priority over the four handled here.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			// For these four names, found is set to true even when the value returned is null,
			// which is how an unset property is told apart from an unknown name.
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "SwDataDefProps")
			{
				found = true;
				return SwDataDefProps;
			}

			// An unknown name yields null with found set to false.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <returns>True if the property could be found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name; the checks below run only
			// when it returns false.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "BlueprintPolicys")
			{
				// Assignment replaces the whole collection: existing policies are cleared first,
				// then each item from the given sequence is added in order.
				BlueprintPolicys.Clear();
				foreach (var atpBlueprint_BlueprintPolicy in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
				{
					BlueprintPolicys.Add(atpBlueprint_BlueprintPolicy);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// The `as` casts mean a value of the wrong type is stored as null, while the
				// method still reports the property as found.
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "SwDataDefProps")
			{
				SwDataDefProps = value as ISwDataDefProps;
				return true;
			}

			return false;
		}

		#endregion

	    #region Delete

	    /// <summary>
	    /// Method for deleting a child object
	    /// </summary>
	    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	    {
            // Before unlinking, the target is emptied recursively by calling its own DeleteChild
            // with null, and is then flagged as deleted so visitors skip it.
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
			// Single-valued children are matched by reference and cleared through their property.
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			// Collection children are matched with Contains after an `as` cast, so an object of
			// another type yields null there and moves on to the next branch.
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
			{
				SwDataDefProps = null;
				// This last branch returns unconditionally, so a null argument ends here after
				// every slot has been cleared.
				return;
			}
			// Reached only for a non-null object that matches none of the child slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	    }
		#endregion

		#region Xml Serialization

		/// <summary>
		/// Serialize the inner elements of an element object.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The elements below follow in a fixed order that
			// ReadElementsFromXml expects when reading them back.
			base.WriteElementsAsXml(xmlWriter);

            // An empty collection writes no BLUEPRINT-POLICYS wrapper at all.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
  
    	        var enumerator = BlueprintPolicys.GetEnumerator();
	            // Items are written in their enumeration order, each wrapped in a tag chosen by
	            // its runtime type.
	            var hasNext = enumerator.MoveNext();
                while(hasNext)
                {
                    // Each inner loop writes one run of consecutive items of the same type, and
                    // the outer loop repeats only if one of them advanced. So a sequence List,
                    // Single, List keeps its order across two outer passes.
                    hasNext = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        var element = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
    
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        var element = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
    
                        hasNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        var element = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        element.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
    
                        hasNext = enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // The field is tested instead of the property; an empty string is still written as an
            // empty element, and only null omits it.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

		/// <summary>
		/// Read the inner elements of an element object from xml.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its elements first and leaves the reader on the next node. Each
			// block below checks only that current node, so this type's elements are recognized
			// only in the order written by WriteElementsAsXml.
			base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // A self-closing BLUEPRINT-POLICYS has no children; only the final Read after this
                // block is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each recognized child tag adds a new policy of the matching kind to the
                    // collection, lets it read itself and advances the reader. The loop ends only
                    // at the closing BLUEPRINT-POLICYS tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            var element = BlueprintPolicys.AddNewBlueprintPolicyList();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            var element = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            var element = BlueprintPolicys.AddNewBlueprintPolicySingle();
                            element.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }

                        // Any other node is passed to HandleUnexpectedXmlNode together with this
                        // object and the enclosing tag name, and the loop then checks again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }

                // Moves past the closing tag, or past the self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text node, which CheckTextNode checks before
                    // ReadContentAsString reads the value and moves on to the closing tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }

                // Steps past the end tag, or past the empty element, so an empty
                // SHORT-NAME-PATTERN leaves ShortNamePattern unchanged.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The factory method both creates and adopts the child. The extra assignment
                // repeats what the setter has already done inside CreateVariationPoint.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // As with the variation point, a new SwDataDefProps replaces any existing one
                // before it reads its own content.
                SwDataDefProps = CreateSwDataDefProps();
                SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

		#endregion

	}
}
