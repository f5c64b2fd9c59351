/*
 * Models one switch stream identification element as a node in an object tree: three string filter
 * actions that are checked when set, two lazily created lists of coupling-port references, and two
 * owned child objects whose parent link is set on assignment. GetPropertyValue and
 * SetPropertyValue ask the base class first and then match this type's seven property names.
 * AcceptVisitor, DeleteChild, the short-name indexer and the XML writer and reader each walk these
 * members. The writer and reader must keep the same element order, because reading is one forward
 * pass that checks each element only once.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;
	using System.Collections.Generic;


	public class SwitchStreamIdentification : AutosarIdentifiableObject, ISwitchStreamIdentification
	{
		/// <summary>
		/// Created on first read of EgressPortRefs with this object as owner, so the getter never
		/// returns null. Because AcceptVisitor and WriteElementsAsXml read Count, merely visiting
		/// or writing allocates an empty list.
		/// </summary>
		private ICouplingPortObjectRefCollection _egressPortRefs;
		public ICouplingPortObjectRefCollection EgressPortRefs
		{
			get
			{
		        if (_egressPortRefs == null)
		        {
					_egressPortRefs = new CouplingPortObjectRefCollection(this);
		        }
		        return _egressPortRefs;
			}
		}

		
		private string _filterActionBlockSource;
		public string FilterActionBlockSource
		{
			get
			{
				return _filterActionBlockSource;
			}
			set
			{
				// A failed check only submits a pattern-constraint message to the validator; the
				// value is stored anyway, so invalid text stays on the object and is written back
				// out as is.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FilterActionBlockSource", value));
				}
				_filterActionBlockSource = value;
			}
		}

		
		private ISwitchStreamFilterActionDestPortModification _filterActionDestPortModification;
		public ISwitchStreamFilterActionDestPortModification FilterActionDestPortModification
		{
			get
			{
				return _filterActionDestPortModification;
			}
			set
			{
				// The field is set before the parent link, and a null value just clears the slot.
				// Assigning a child makes this object its ParentElement, which is how the child
				// learns its owner.
				_filterActionDestPortModification = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		
		private string _filterActionDropFrame;
		public string FilterActionDropFrame
		{
			get
			{
				return _filterActionDropFrame;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FilterActionDropFrame", value));
				}
				_filterActionDropFrame = value;
			}
		}

		
		private string _filterActionVlanModification;
		public string FilterActionVlanModification
		{
			get
			{
				return _filterActionVlanModification;
			}
			set
			{
				// Same report-then-store rule as the other string setters, but the value goes
				// through the positive-integer check instead of the boolean one.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FilterActionVlanModification", value));
				}
				_filterActionVlanModification = value;
			}
		}

		/// <summary>
		/// Lazily created on first read and owned by this object, like EgressPortRefs; the getter
		/// never yields null.
		/// </summary>
		private ICouplingPortObjectRefCollection _ingressPortRefs;
		public ICouplingPortObjectRefCollection IngressPortRefs
		{
			get
			{
		        if (_ingressPortRefs == null)
		        {
					_ingressPortRefs = new CouplingPortObjectRefCollection(this);
		        }
		        return _ingressPortRefs;
			}
		}

		
		private ISwitchStreamFilterRule _streamFilterRule;
		public ISwitchStreamFilterRule StreamFilterRule
		{
			get
			{
				return _streamFilterRule;
			}
			set
			{
				_streamFilterRule = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Searches by short name in a fixed order and returns the first hit: the two owned
		/// children, then Desc, AdminData, Introduction and finally Annotations. The two
		/// port-reference lists are not searched. Annotations is read without a null check, unlike
		/// the three optional parts before it. If nothing matches, the result is null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if ((FilterActionDestPortModification != null) && (FilterActionDestPortModification.ShortName == shortName))
				{
					return FilterActionDestPortModification;
				}
				if ((StreamFilterRule != null) && (StreamFilterRule.ShortName == shortName))
				{
					return StreamFilterRule;
				}
				IAutosarReferrableObject o = null;
				if (this.Desc != null)
				{
					o = this.Desc[shortName];
					if (o != null)
					{
						return o;
					}
				}
				if (this.AdminData != null)
				{
					o = this.AdminData[shortName];
					if (o != null)
					{
						return o;
					}
				}
				if (this.Introduction != null)
				{
					o = this.Introduction[shortName];
					if (o != null)
					{
						return o;
					}
				}
				o = this.Annotations[shortName];
				if (o != null)
				{
					return o;
				}
				return null;
			}
		}

		/// <summary>
		/// Always replaces any existing child with a new one from the factory. The property setter
		/// makes this object its parent, and the new instance is returned for further filling.
		/// </summary>
		public ISwitchStreamFilterActionDestPortModification CreateFilterActionDestPortModification(string shortName = null)
		{
			FilterActionDestPortModification = V4xxMain.Factory.CreateSwitchStreamFilterActionDestPortModification(shortName);
			return FilterActionDestPortModification;
		}

		public ISwitchStreamFilterRule CreateStreamFilterRule(string shortName = null)
		{
			StreamFilterRule = V4xxMain.Factory.CreateSwitchStreamFilterRule(shortName);
			return StreamFilterRule;
		}

		public SwitchStreamIdentification() : base()
		{
		}

		public SwitchStreamIdentification(IAutosarObjectBase parent) : base(parent)
		{
		}

		public SwitchStreamIdentification(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Objects flagged deleted are skipped together with their subtree. Otherwise this object
		/// is visited first, then the level is raised and each present child is visited in turn
		/// while CurrentLevel &lt;= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 on
		/// entry, only this object is visited, because the level becomes 1 before any child is
		/// checked.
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
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			// Reading EgressPortRefs here creates the list if it did not yet exist; an empty list
			// is not visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EgressPortRefs.Count > 0)
				{
					EgressPortRefs.AcceptVisitor(visitor, "EgressPortRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.FilterActionDestPortModification != null)
				{
					this.FilterActionDestPortModification.AcceptVisitor(visitor, "FilterActionDestPortModification");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IngressPortRefs.Count > 0)
				{
					IngressPortRefs.AcceptVisitor(visitor, "IngressPortRefs");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.StreamFilterRule != null)
				{
					this.StreamFilterRule.AcceptVisitor(visitor, "StreamFilterRule");
				}
			}
			// Restores the level raised above so that the caller's remaining siblings are judged
			// against the same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built on first access and then shared by every instance. It links the base type's
		/// descriptor and copies this type's seven property descriptors from the interface helper's
		/// descriptor by name.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwitchStreamIdentification));
					_typeDescriptor.XsdName = "SWITCH-STREAM-IDENTIFICATION";
					_typeDescriptor.QualifiedName = "SwitchStreamIdentification";
					_typeDescriptor.Description = "SwitchStreamIdentification [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["EgressPortRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["FilterActionBlockSource"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["FilterActionDestPortModification"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["FilterActionDropFrame"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["FilterActionVlanModification"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["IngressPortRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor.PropertyDescriptors["StreamFilterRule"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first, so an inherited name never reaches the checks below. Each
		/// name matched here sets found to true. An unknown name leaves found false and returns
		/// null, so callers must use found to tell a missing name from a property whose value is
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "EgressPortRefs")
			{
				found = true;
				return this.EgressPortRefs;
			}
			if (propertyName == "FilterActionBlockSource")
			{
				found = true;
				return this.FilterActionBlockSource;
			}
			if (propertyName == "FilterActionDestPortModification")
			{
				found = true;
				return this.FilterActionDestPortModification;
			}
			if (propertyName == "FilterActionDropFrame")
			{
				found = true;
				return this.FilterActionDropFrame;
			}
			if (propertyName == "FilterActionVlanModification")
			{
				found = true;
				return this.FilterActionVlanModification;
			}
			if (propertyName == "IngressPortRefs")
			{
				found = true;
				return this.IngressPortRefs;
			}
			if (propertyName == "StreamFilterRule")
			{
				found = true;
				return this.StreamFilterRule;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once some level handles the name, the base class first, and false for an
		/// unknown name. Scalar values are cast with as, so a value of the wrong type is stored as
		/// null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "EgressPortRefs")
			{
				// The list is replaced wholesale: it is cleared first, then refilled. The value
				// must be an enumerable of coupling-port references, since a failed cast yields
				// null and the foreach then throws after the list has already been emptied.
				EgressPortRefs.Clear();
				foreach (var valueItem in value as IEnumerable<ICouplingPortObjectRef>)
				{
					EgressPortRefs.Add(valueItem);
				}
				return true;
			}
			if (propertyName == "FilterActionBlockSource")
			{
				this.FilterActionBlockSource = value as string;
				return true;
			}
			if (propertyName == "FilterActionDestPortModification")
			{
				this.FilterActionDestPortModification = value as ISwitchStreamFilterActionDestPortModification;
				return true;
			}
			if (propertyName == "FilterActionDropFrame")
			{
				this.FilterActionDropFrame = value as string;
				return true;
			}
			if (propertyName == "FilterActionVlanModification")
			{
				this.FilterActionVlanModification = value as string;
				return true;
			}
			if (propertyName == "IngressPortRefs")
			{
				IngressPortRefs.Clear();
				foreach (var valueItem in value as IEnumerable<ICouplingPortObjectRef>)
				{
					IngressPortRefs.Add(valueItem);
				}
				return true;
			}
			if (propertyName == "StreamFilterRule")
			{
				this.StreamFilterRule = value as ISwitchStreamFilterRule;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deleting first cascades into the child and marks it deleted, then detaches it from
		/// whichever slot holds it. An object that matches none of the slots throws.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The cascade and the deleted flag are applied before the object is matched
				// against any slot, so an object that belongs nowhere is still cascaded and
				// flagged before the exception below.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				// Returning after the first matching slot removes a given object from one place
				// only.
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.FilterActionDestPortModification == objectToBeDeleted))
			{
				this.FilterActionDestPortModification = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (EgressPortRefs.Contains(objectToBeDeleted as ICouplingPortObjectRef)))
			{
				EgressPortRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (IngressPortRefs.Contains(objectToBeDeleted as ICouplingPortObjectRef)))
			{
				IngressPortRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// StreamFilterRule is the last slot, so a non-null object that reaches this check
			// without a match falls into the else branch.
			if ((objectToBeDeleted == null) || (this.StreamFilterRule == objectToBeDeleted))
			{
				this.StreamFilterRule = null;
			}
			else 
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// The base class writes the inherited elements first, then this type's elements follow in
		/// the fixed order that ReadElementsFromXml expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// An empty list writes nothing, not an empty wrapper. Otherwise each reference gets
			// its own EGRESS-PORT-REF element inside the EGRESS-PORT-REFS wrapper.
			if (EgressPortRefs.Count > 0)
			{
	        	xmlWriter.WriteStartElement("EGRESS-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICouplingPortObjectRef item in EgressPortRefs)
				{
					xmlWriter.WriteStartElement("EGRESS-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	        	xmlWriter.WriteEndElement();
			}
			// The test uses the backing field: null omits the element, while an empty string still
			// writes an empty FILTER-ACTION-BLOCK-SOURCE element.
			if (_filterActionBlockSource != null)
			{
	        	xmlWriter.WriteStartElement("FILTER-ACTION-BLOCK-SOURCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FilterActionBlockSource);
	        	xmlWriter.WriteEndElement();
			}
			if (FilterActionDestPortModification != null)
			{
	        	xmlWriter.WriteStartElement("FILTER-ACTION-DEST-PORT-MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				FilterActionDestPortModification.WriteAsXml(xmlWriter);
	        	xmlWriter.WriteEndElement();
			}
			if (_filterActionDropFrame != null)
			{
	        	xmlWriter.WriteStartElement("FILTER-ACTION-DROP-FRAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FilterActionDropFrame);
	        	xmlWriter.WriteEndElement();
			}
			if (_filterActionVlanModification != null)
			{
	        	xmlWriter.WriteStartElement("FILTER-ACTION-VLAN-MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FilterActionVlanModification);
	        	xmlWriter.WriteEndElement();
			}
			if (IngressPortRefs.Count > 0)
			{
	        	xmlWriter.WriteStartElement("INGRESS-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICouplingPortObjectRef item in IngressPortRefs)
				{
					xmlWriter.WriteStartElement("INGRESS-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
	        	xmlWriter.WriteEndElement();
			}
			if (StreamFilterRule != null)
			{
	        	xmlWriter.WriteStartElement("STREAM-FILTER-RULE", XmlFormatHelpers.ArNamespaceUrl);
				StreamFilterRule.WriteAsXml(xmlWriter);
	        	xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is tested exactly once, in the same order the writer uses, against
		/// the reader's current node; a missing element is simply skipped. An element that appears
		/// after a later one has already been read is not revisited here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EGRESS-PORT-REFS"))
			{
				// For a self-closing wrapper the inner loop is skipped, and the Read after it
				// moves past the tag. For a wrapper with content, the loop stops on the closing
				// EGRESS-PORT-REFS tag and that same Read consumes it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
			   			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EGRESS-PORT-REF"))
						{
							// AddNew appends a fresh reference, which then reads its own element;
							// the Read after it steps to the next sibling.
							EgressPortRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
			   			else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EGRESS-PORT-REFS"))
						{
							break;
						}
						else
						{
				    		// Any node that is neither a reference element nor the wrapper's
				    		// closing tag is passed to the shared helper along with the wrapper's
				    		// name.
				    		XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EGRESS-PORT-REFS");
				        }
			        }
				}
			    xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-ACTION-BLOCK-SOURCE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILTER-ACTION-BLOCK-SOURCE");
					// ReadContentAsString reads the text and stops on the closing tag, which the
					// Read below then consumes. An empty element leaves the property null.
					// Assigning through the property runs the same check and validator report as
					// any other set.
					FilterActionBlockSource = xmlReader.ReadContentAsString();
				}
			    xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-ACTION-DEST-PORT-MODIFICATION"))
			{
				// The create call already assigns the property and sets its parent; the outer
				// assignment stores the same instance again. The child then reads its own element,
				// and the following Read steps past it.
				FilterActionDestPortModification = CreateFilterActionDestPortModification();
	        	FilterActionDestPortModification.ReadFromXml(xmlReader);
			    xmlReader.Read();
			    
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-ACTION-DROP-FRAME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILTER-ACTION-DROP-FRAME");
					FilterActionDropFrame = xmlReader.ReadContentAsString();
				}
			    xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILTER-ACTION-VLAN-MODIFICATION"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILTER-ACTION-VLAN-MODIFICATION");
					FilterActionVlanModification = xmlReader.ReadContentAsString();
				}
			    xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INGRESS-PORT-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
			   			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INGRESS-PORT-REF"))
						{
							IngressPortRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
			   			else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "INGRESS-PORT-REFS"))
						{
							break;
						}
						else
						{
				    		XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INGRESS-PORT-REFS");
				        }
			        }
				}
			    xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STREAM-FILTER-RULE"))
			{
				// Same pattern as the destination-port modification: create and attach first, then
				// let the child read its element, then advance.
				StreamFilterRule = CreateStreamFilterRule();
	        	StreamFilterRule.ReadFromXml(xmlReader);
			    xmlReader.Read();
			    
			}
		}
	}
}
