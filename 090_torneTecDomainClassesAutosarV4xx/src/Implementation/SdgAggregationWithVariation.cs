/*
 * Stores one SDG aggregation-with-variation element and moves it between the object model and
 * ARXML: multiplicity, GID and variation values as strings, a list of binding times and a
 * reference to a nested Sdg. String setters check their value and report failures to
 * FoundationMain.Validator, but they store the value either way. A lazily built TypeDescriptor,
 * together with GetPropertyValue and SetPropertyValue, gives access to properties by name, and
 * each of these asks the base class first. WriteElementsAsXml and ReadElementsFromXml handle the
 * base elements first and then this type's elements in one fixed order. The reader checks each
 * element once, in that sequence, so the two orders must stay identical.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Identifiable AUTOSAR object whose child lookup, visiting and deletion also cover the
   /// inherited ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations.
   /// </summary>
   public class SdgAggregationWithVariation : AutosarIdentifiableObject, ISdgAggregationWithVariation
   {	
    
      #region Accessor
		
   		public string LowerMultiplicity 
		{
			get
      		{
				return _lowerMultiplicity;
			}
			set
			{
				// A value that fails the positive-integer check is reported but still assigned
				// below, so an invalid string read from a file stays on the object and can be
				// written back unchanged.
				if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
    			{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
                }			
			   _lowerMultiplicity = value;
			}
		}    
		
   		public string UpperMultiplicity 
		{
			get
      		{
				return _upperMultiplicity;
			}
			set
			{
				if (!(DomainClassHelpers.CheckPositiveIntegerFacets(value)))
    			{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
                }			
			   _upperMultiplicity = value;
			}
		}    
		
   		public string UpperMultiplicityInfinite 
		{
			get
      		{
				return _upperMultiplicityInfinite;
			}
			set
			{
				// Same pattern as the multiplicities, but with the boolean facet check; a failing
				// value is reported and kept.
				if (!(DomainClassHelpers.CheckBooleanFacets(value)))
    			{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityInfinite", value));
                }			
			   _upperMultiplicityInfinite = value;
			}
		}    
		
   		public string Gid 
		{
			get
      		{
				return _gid;
			}
			set
			{
			   // Unlike the other string properties, any value is stored without a check.
			   _gid = value;
			}
		}    
		
   		public string Variation 
		{
			get
      		{
				return _variation;
			}
			set
			{
				if (!(DomainClassHelpers.CheckBooleanFacets(value)))
    			{
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Variation", value));
                }			
			   _variation = value;
			}
		}    
		
		public IList<FullBindingTimeEnum> ValidBindingTimes
		{
			get
			{
				// The list is created on first read, so callers and the XML code never see null;
				// an empty list means no binding times.
				if (_validBindingTimes == null)
				{
      				_validBindingTimes = new List<FullBindingTimeEnum>();
   				}
				return _validBindingTimes;
			}
		}    
		
		public ISdgClassObjectRef SubSdgRef
		{
      		get
      		{ 
      			// Reading the property creates the reference object with this instance as its
      			// parent, so it is never null once read; whether a target is actually set is
      			// decided by its TargetPath.
      			if (_subSdgRef == null)
      			{
      				_subSdgRef = new SdgClassObjectRef(this);
      			}
      			return _subSdgRef;
      		}
		}

		/// <summary>
		/// Resolves a short name by asking Desc, AdminData, Introduction and then Annotations in
		/// that order; the first non-null hit wins, so a name found in Desc hides the same name in
		/// the later members.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
   		{
      		get
      		{
      			IAutosarReferrableObject element;
      			
      			if (Desc != null)
      			{
      				element = Desc[shortName];
      				if (element != null) return element;
      			}
      			
      			if (AdminData != null)
      			{
      				element = AdminData[shortName];
      				if (element != null) return element;
      			}
      			
      			if (Introduction != null)
      			{
      				element = Introduction[shortName];
      				if (element != null) return element;
      			}
      			
      			element = Annotations[shortName];
      			if (element != null ) return element;

      			return null;
      		}
		}
         #endregion

      #region Attributes
      
   		string _lowerMultiplicity;

   		string _upperMultiplicity;

   		string _upperMultiplicityInfinite;

   		string _gid;

   		string _variation;

   		IList<FullBindingTimeEnum> _validBindingTimes;

		ISdgClassObjectRef _subSdgRef; 
		
		#endregion	
		
		#region Constructors
   		public SdgAggregationWithVariation()
   		: base()
   		{}

   		public SdgAggregationWithVariation(IAutosarObjectBase parent)
   		: base(parent)
   		{}

   		public SdgAggregationWithVariation(string shortName)
      		: base(shortName)
      		{}

		#endregion

		#region AcceptVisitor
   		public override void AcceptVisitor (IVisitor visitor, string role = null)
   		{
			// A deleted object and its whole subtree are skipped, including the Visit call for
			// this object itself.
			if (IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level rises before the children and falls after them, so each child is compared
			// one level deeper. Example: with CurrentLevel 0 and MaxLevel 0, this object is
			// visited, the level becomes 1, and no child passes the check.
			visitor.CurrentLevel++;

      		if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      		{
         		ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      		}

      		if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      		{
         		LongName.AcceptVisitor(visitor, "LongName");
      		}

      		if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      		{
         		Desc.AcceptVisitor(visitor, "Desc");
      		}

      		if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      		{
         		AdminData.AcceptVisitor(visitor, "AdminData");
      		}

      		if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      		{
         		Introduction.AcceptVisitor(visitor, "Introduction");
      		}

      		if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      		{
         		Annotations.AcceptVisitor(visitor, "Annotations");
      		}
      		// Evaluating SubSdgRef here creates the reference object if it is missing, so the
      		// reference is visited even when it has no target.
      		if (visitor.CurrentLevel <= visitor.MaxLevel && SubSdgRef != null)
      		{
         		SubSdgRef.AcceptVisitor(visitor, "SubSdgRef");
      		}

			visitor.CurrentLevel--;
   		}
		#endregion	
    
		#region TypeDescriptor
   		static ITypeDescriptor _typeDescriptor;
   		public static ITypeDescriptor TypeDescriptor
   		{
			get
      		{
				// Built once on first access and cached in the static field, so every instance
				// shares the same descriptor.
				if (_typeDescriptor == null)
      			{
      				_typeDescriptor = new TypeDescriptor(typeof(SdgAggregationWithVariation));
      				_typeDescriptor.XsdName = "SDG-AGGREGATION-WITH-VARIATION";
					_typeDescriptor.QualifiedName = "SdgAggregationWithVariation";
					_typeDescriptor.Description = @"Describes that the Sdg may contain another Sdg. The gid of the nested Sdg is defined by subSdg. Represents sdg.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAggregationWithVariationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The seven property descriptors are the interface descriptors' own entries,
					// looked up by name, so these names must match the ones declared in the helper
					// descriptors.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors[@"LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors[@"UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors[@"UpperMultiplicityInfinite"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor.PropertyDescriptors[@"Gid"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors[@"Variation"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors[@"ValidBindingTimes"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgAggregationWithVariationHelper.TypeDescriptor.PropertyDescriptors[@"SubSdgRef"]);
				}
   				return _typeDescriptor;
   			}
		}
		
   		public override ITypeDescriptor GetTypeDescriptor()
   		{
   			return TypeDescriptor;
		}

   		public override object GetPropertyValue(string propertyName, ref bool found)
   		{
   			object result;
   			// Inherited properties are resolved first; a name the base class knows never reaches
   			// the checks below.
   			result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;
			
			// Names are compared case-sensitively with ==, so "lowerMultiplicity" is not found.
			if (propertyName == @"LowerMultiplicity") 
			{
				found = true;
				return LowerMultiplicity;
			}
			
			if (propertyName == @"UpperMultiplicity") 
			{
				found = true;
				return UpperMultiplicity;
			}
			
			if (propertyName == @"UpperMultiplicityInfinite") 
			{
				found = true;
				return UpperMultiplicityInfinite;
			}
			
			if (propertyName == @"Gid") 
			{
				found = true;
				return Gid;
			}
			
			if (propertyName == @"Variation") 
			{
				found = true;
				return Variation;
			}
			
			if (propertyName == @"ValidBindingTimes") 
			{
				found = true;
				return ValidBindingTimes;
			}
			
			if (propertyName == @"SubSdgRef") 
			{
				found = true;
				return SubSdgRef;
			}
			
         	// An unknown name is reported through found = false and a null result, without an
         	// exception.
         	found = false;
         	return null;
   		}
		
   		public override bool SetPropertyValue(string propertyName, object value)
   		{
			// The base class gets the first chance; true from it means the property was already
			// set there.
			if (base.SetPropertyValue(propertyName, value)) return true;
			
			if (propertyName == @"LowerMultiplicity") 
			{
				// The value is cast with "as", so a non-string value becomes null and clears the
				// property; the setter still runs its check on that null.
				LowerMultiplicity = value as string; 
				return true;
			}
			
			if (propertyName == @"UpperMultiplicity") 
			{
				UpperMultiplicity = value as string; 
				return true;
			}
			
			if (propertyName == @"UpperMultiplicityInfinite") 
			{
				UpperMultiplicityInfinite = value as string; 
				return true;
			}
			
			if (propertyName == @"Gid") 
			{
				Gid = value as string; 
				return true;
			}
			
			if (propertyName == @"Variation") 
			{
				Variation = value as string; 
				return true;
			}
			
			if (propertyName == @"ValidBindingTimes") 
			{
				// The existing list is cleared and refilled rather than replaced, so references
				// others already hold to ValidBindingTimes see the new contents.
				ValidBindingTimes.Clear();
				foreach(FullBindingTimeEnum obj in value as IEnumerable<FullBindingTimeEnum>)
				{
					 ValidBindingTimes.Add(obj);
				}
				return true;
			}
			
			if (propertyName == @"SubSdgRef") 
			{
				// The reference object is only created by the getter, so a request to replace it
				// by name is refused with an exception.
				throw new AutosarArgumentOutOfRangeException(
					"Object reference property 'SdgAggregationWithVariation.SubSdgRef' is readonly.");
			}
			
			return false;
   		}
		#endregion	

		#region DeleteChild
   		/// <summary>
   		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
   		/// </summary>
   		public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
   		{
			// Before the lookup, the child's own children are deleted recursively and the child is
			// marked deleted.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
      		// ShortNameFragments
      		if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      		{
         		ShortNameFragments.DeleteChild(objectToBeDeleted);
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

      		// Annotations
      		if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      		{
         		Annotations.DeleteChild(objectToBeDeleted);
         		// This return ends both cases: it is the last step of the null path and the exit
         		// for a matched annotation.
         		return;
      		}
			// Reached only when a non-null object matches none of the members.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion	

		#region WriteXml
   		public override void WriteElementsAsXml(XmlWriter xmlWriter)
   		{
			// Base elements are written first, so the element order in the output matches the
			// order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// The backing field is tested, not emptiness, so an empty string is still written as
			// an empty element, while null omits it.
			if (this._lowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
   				xmlWriter.WriteString(this.LowerMultiplicity);
				xmlWriter.WriteEndElement();
			}

			if (this._upperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
   				xmlWriter.WriteString(this.UpperMultiplicity);
				xmlWriter.WriteEndElement();
			}

			if (this._upperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
   				xmlWriter.WriteString(this.UpperMultiplicityInfinite);
				xmlWriter.WriteEndElement();
			}

			if (this._gid != null)
			{
				xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
   				xmlWriter.WriteString(this.Gid);
				xmlWriter.WriteEndElement();
			}

			if (this._variation != null)
			{
				xmlWriter.WriteStartElement("VARIATION", XmlFormatHelpers.ArNamespaceUrl);
   				xmlWriter.WriteString(this.Variation);
				xmlWriter.WriteEndElement();
			}

			// An empty list writes no VALID-BINDING-TIMES wrapper at all.
			if (this.ValidBindingTimes.Count > 0)
			{
				xmlWriter.WriteStartElement("VALID-BINDING-TIMES", XmlFormatHelpers.ArNamespaceUrl);
				
				foreach (FullBindingTimeEnum obj in this.ValidBindingTimes)
   				{
   					xmlWriter.WriteStartElement("VALID-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
   					// Enum member names use underscores, and the XML form uses hyphens: a member
   					// named X_Y is written as X-Y. The reader reverses this mapping.
   					xmlWriter.WriteString(obj.ToString().Replace("_", "-"));
   					xmlWriter.WriteEndElement();
   				}
				
				xmlWriter.WriteEndElement();
			}

			// The reference object always exists once read, so only a non-empty TargetPath decides
			// whether SUB-SDG-REF is written.
			if (SubSdgRef != null && !string.IsNullOrEmpty(SubSdgRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SUB-SDG-REF", XmlFormatHelpers.ArNamespaceUrl);
				SubSdgRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		#endregion
		
		#region ReadFromXml
   		public override void ReadElementsFromXml(XmlReader xmlReader)
   		{
			// The base class consumes its own elements first and leaves the reader on the next
			// element, which is then checked against this type's elements in a fixed order.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"LOWER-MULTIPLICITY")
			{
				// For a non-empty element the reader moves onto the text node, checks it, and
				// reads it, which leaves the reader on the end tag. The final Read then steps past
				// that end tag, or past the empty element, to the next sibling.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					
					// The value passes through the property setter, so an invalid value in the
					// file is reported to the validator and still kept.
					this.LowerMultiplicity = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"UPPER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					
					this.UpperMultiplicity = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"UPPER-MULTIPLICITY-INFINITE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
					
					this.UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"GID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
					
					this.Gid = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"VARIATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIATION");
					
					this.Variation = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element 
				&& xmlReader.LocalName == @"VALID-BINDING-TIMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
						
					// Loops over the wrapper's content until its end tag; each VALID-BINDING-TIME
					// is parsed, and any other node is passed to HandleUnexpectedXmlNode.
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VALID-BINDING-TIME")
						{
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								FullBindingTimeEnum valueOfVALIDBINDINGTIME;
								// Hyphens are turned back into underscores before parsing. A value
								// that does not parse is not added, so the list can end up shorter
								// than the number of elements in the file.
								if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfVALIDBINDINGTIME, this, "ValidBindingTimes"))
								{
									// Parsed values are appended to whatever the list already
									// holds; nothing clears it before reading.
									this.ValidBindingTimes.Add(valueOfVALIDBINDINGTIME);
								}
							}
							xmlReader.Read(); 
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"VALID-BINDING-TIMES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALID-BINDING-TIMES");
						}
					}
				}
				
				// Steps past the wrapper's end tag, or past the wrapper itself when it is empty.
				xmlReader.Read(); 
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SUB-SDG-REF")
   			{
   				// The reference object, created here on first access, reads its own content; the
   				// following Read moves past the SUB-SDG-REF element.
   				SubSdgRef.ReadFromXml(xmlReader);
   				xmlReader.Read();
   			}

		}
		#endregion
		
   }
}
