/*
 * Models one extended data record: an optional trigger, a record number, an update flag and custom
 * trigger text, plus a lazily created list of record elements and an optional variation point.
 * Children assigned to the record get the record as their parent. The short-name lookup, the
 * visitor, deletion and XML writing all walk the same child set in a fixed order. Generic code
 * reaches the fields by name through GetPropertyValue and SetPropertyValue, which let the base
 * class answer first. XML is written and read as a fixed sequence after the base class's elements,
 * so the reader picks up each element only when it arrives in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticExtendedDataRecord : AutosarIdentifiableObject, IDiagnosticExtendedDataRecord
    {
		private IVariationPoint _variationPoint;
		private String _customTrigger;
		private IDiagnosticParameterCollection _recordElements;
		private String _recordNumber;
		/// <summary>
		/// _trigger only counts when _hasTrigger is true; without the flag, a default enum value
		/// could not be told apart from an unset one.
		/// </summary>
		private DiagnosticRecordTriggerEnum _trigger;
		private Boolean _hasTrigger;
		private String _update;
		/// <summary>
		/// Shared by every instance and built on the first access to TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        #region Constructors

		public DiagnosticExtendedDataRecord()
			: base()
		{
		}

		public DiagnosticExtendedDataRecord( IAutosarObjectBase parent )
			: base( parent )
		{
		}

		public DiagnosticExtendedDataRecord( String shortName )
			: base( shortName )
		{
		}

        #endregion
		#region Properties

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Null is stored without any parent update, which is how DeleteChild and
				// SetPropertyValue clear the point.
				if (value != null) { value.ParentElement = this; }
			}
        }

		public String CustomTrigger
		{
			get
			{
				return _customTrigger;
			}
			set
			{
				_customTrigger = value;
			}
        }

		public IDiagnosticParameterCollection RecordElements
		{
			get
			{
				// The list is created on first read with this record as its parent, so callers
				// never see null; the indexer, the visitor and the writer all trigger this
				// creation.
				if (_recordElements == null) { _recordElements = new DiagnosticParameterCollection( this ); }
				return _recordElements;
			}
        }

		public String RecordNumber
		{
			get
			{
				return _recordNumber;
			}
			set
			{
				// A value that fails the positive-integer check is reported to the validator but
				// still stored, so invalid text round-trips instead of being lost.
				if ( ! DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "RecordNumber", value, null ) );
				}
				_recordNumber = value;
			}
        }

		public DiagnosticRecordTriggerEnum Trigger
		{
			get
			{
				// Check HasTrigger first; reading an unset trigger throws rather than returning a
				// default.
				if ( ! HasTrigger ) { throw new AutosarPropertyValueNotSetException( "Getter for optional property 'DiagnosticExtendedDataRecord.Trigger' failed. A value must be assigned first." ); }
				return _trigger;
			}
			set
			{
				_trigger = value;
				HasTrigger = true;		
			}
        }

		public Boolean HasTrigger
		{
			get
			{
				return _hasTrigger;
			}
			set
			{
				// Setting false only hides the stored value; _trigger keeps its old value and
				// shows again if HasTrigger is later set to true.
				_hasTrigger = value;
			}
        }

		public String Update
		{
			get
			{
				return _update;
			}
			set
			{
				// Follows the same report-then-store rule as RecordNumber, but checks against
				// boolean facets.
				if ( ! DomainClassHelpers.CheckBooleanFacets( value ) )
				{
					FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( ElementPath, "Update", value, null ) );
				}
				_update = value;
			}
        }
	
		public override IAutosarReferrableObject this[ String shortName ]
		{
			get
			{
				IAutosarReferrableObject referrableObject;
				// Children are searched in a fixed order and the first non-null hit wins;
				// ShortNameFragments and LongName are not searched. RecordElements needs no null
				// check because its getter always returns a list.
				if ( this.Desc != null )
				{
					referrableObject = this.Desc[ shortName ];
					if ( referrableObject != null ) { return referrableObject; }
				}
				if ( this.AdminData != null )
				{
					referrableObject = this.AdminData[ shortName ];
					if ( referrableObject != null ) { return referrableObject; }
				}
				if ( this.Introduction != null )
				{
					referrableObject = this.Introduction[ shortName ];
					if ( referrableObject != null ) { return referrableObject; }
				}
				referrableObject = this.Annotations[ shortName ];
				if ( referrableObject != null ) { return referrableObject; }
				if ( this.VariationPoint != null )
				{
					referrableObject = this.VariationPoint[ shortName ];
					if ( referrableObject != null ) { return referrableObject; }
				}
				referrableObject = this.RecordElements[ shortName ];
				if ( referrableObject != null ) { return referrableObject; }
				return null;
			}
        }
		#endregion
		
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; going through the setter gives the new one
			// this record as its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			// A deleted record is skipped together with its whole subtree.
			if ( this.IsDeleted ) { return; }
			
			visitor.Visit(this, role);
			// The level is raised before the children are visited. Starting from level 0 with
			// MaxLevel 0, only this record is visited. With MaxLevel 1, its direct children are
			// visited as well, and they raise the level to 2, so grandchildren are skipped.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0)) { this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null)) { this.LongName.AcceptVisitor(visitor, "LongName"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null)) { this.Desc.AcceptVisitor(visitor, "Desc"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null)) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null)) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0)) { this.Annotations.AcceptVisitor(visitor, "Annotations"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null)) { this.VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.RecordElements.Count > 0)) { this.RecordElements.AcceptVisitor(visitor, "RecordElements"); }
			// Restores the level so siblings visited after this record start from the same level
			// it did.
			visitor.CurrentLevel--;
		}
		
		
		
		public static new  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				// Built once on first access and cached in the static field; later calls return
				// the same instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticExtendedDataRecord));
					_typeDescriptor.XsdName = @"DIAGNOSTIC-EXTENDED-DATA-RECORD";
					_typeDescriptor.QualifiedName = @"DiagnosticExtendedDataRecord";
					_typeDescriptor.Description = @"Description of an extended data record.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticExtendedDataRecords";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are borrowed from the interface helpers in the same
					// order the XML writer emits the properties.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor.PropertyDescriptors["CustomTrigger"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor.PropertyDescriptors["RecordElements"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor.PropertyDescriptors["RecordNumber"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor.PropertyDescriptors["Trigger"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor.PropertyDescriptors["Update"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}		
		
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			// The base class answers first; only names it does not know fall through to this
			// record's own properties.
			Object value = base.GetPropertyValue(propertyName, ref found);
			if ( found ) { return value; }
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "CustomTrigger")
			{
				found = true;
				return this.CustomTrigger;
			}
			if (propertyName == "RecordElements")
			{
				found = true;
				return this.RecordElements;
			}
			if (propertyName == "RecordNumber")
			{
				found = true;
				return this.RecordNumber;
			}
			if (propertyName == "Trigger")
			{
				found = true;
				// Returns null for an unset trigger instead of letting the getter throw, so
				// callers can read it without checking HasTrigger.
				if (this.HasTrigger) { return this.Trigger; }
				return null;
			}
			if (propertyName == "Update")
			{
				found = true;
				return this.Update;
			}
			found = false;
			return null;
		}

		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			// Base properties take precedence; the method returns false only when neither the base
			// nor this class knows the name.
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "CustomTrigger")
			{
				this.CustomTrigger = value as String;
				return true;
			}
			if (propertyName == "RecordElements")
			{
				// The list is replaced, not merged: existing elements are cleared, then the new
				// ones are added one by one through Add, which parents them.
				this.RecordElements.Clear();
				IEnumerator<IDiagnosticParameter> e = ( value as IEnumerable<IDiagnosticParameter> ).GetEnumerator();
				while( e.MoveNext() )
				{
					IDiagnosticParameter item = e.Current;
					this.RecordElements.Add(item);
				}
				return true;
			}
			if (propertyName == "RecordNumber")
			{
				this.RecordNumber = value as String;
				return true;
			}
			if (propertyName == "Trigger")
			{
				// Null clears the flag instead of casting, which pairs with the null that
				// GetPropertyValue returns for an unset trigger.
				if ( value == null ) 
				{
					HasTrigger = false;
					return true;
				}
				// A non-null value must be a boxed DiagnosticRecordTriggerEnum; the unboxing cast
				// throws for any other type.
				this.Trigger = (DiagnosticRecordTriggerEnum) value;
				return true;
			}
			if (propertyName == "Update")
			{
				this.Update = value as String;
				return true;
			}
			return false;
		}
		
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if (objectToBeDeleted != null) 
			{
				// The child's own children are deleted first, then the child is flagged as deleted
				// so visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (this.RecordElements.Contains(objectToBeDeleted as IDiagnosticParameter)))
			{
				this.RecordElements.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that none of the children matched.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		public override void WriteElementsAsXml( XmlWriter xmlWriter)
		{
			// Base elements are written first; the element order below must match what
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );               
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested, so only null is omitted; an empty string still produces an
			// empty element.
			if (_customTrigger != null)
			{
				xmlWriter.WriteStartElement( "CUSTOM-TRIGGER", XmlFormatHelpers.ArNamespaceUrl ); 
				xmlWriter.WriteString(this.CustomTrigger);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no wrapper element at all.
			if (this.RecordElements.Count > 0) 
			{
				xmlWriter.WriteStartElement("RECORD-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);               
				IEnumerator<IDiagnosticParameter> e = this.RecordElements.GetEnumerator();
				while (e.MoveNext()) 
				{
					// Each element is cast to the concrete DiagnosticParameter to reach
					// WriteAsXml, and wrapped in its own DIAGNOSTIC-PARAMETER element.
					DiagnosticParameter item = (DiagnosticParameter)e.Current;
					xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);               
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_recordNumber != null)
			{
				xmlWriter.WriteStartElement( "RECORD-NUMBER", XmlFormatHelpers.ArNamespaceUrl ); 
				xmlWriter.WriteString(this.RecordNumber);
				xmlWriter.WriteEndElement();
			}
			if (this.HasTrigger)
			{
				xmlWriter.WriteStartElement( "TRIGGER", XmlFormatHelpers.ArNamespaceUrl ); 
				// Underscores in the enum name become hyphens, so a member named A_B is written as
				// A-B; the reader reverses this.
				xmlWriter.WriteString( this.Trigger.ToString().Replace( '_', '-' ) );
				xmlWriter.WriteEndElement();
			}
			if (_update != null)
			{
				xmlWriter.WriteStartElement( "UPDATE", XmlFormatHelpers.ArNamespaceUrl ); 
				xmlWriter.WriteString(this.Update);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base elements, the reader sits on the next sibling. Each block below
			// consumes its element only when it is the current node, so elements that arrive out
			// of this order are not read here.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the variation point's end so the next check sees the following
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CUSTOM-TRIGGER"))
			{
				// An empty element leaves the property unchanged; in both cases the final Read
				// steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CUSTOM-TRIGGER");
					CustomTrigger = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-ELEMENTS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Loops over the children until the closing RECORD-ELEMENTS tag; each
					// parameter is created through AddNew, so it already has a parent before it
					// reads itself.
					xmlReader.Read();
					do
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-PARAMETER"))
						{
							((IXmlFormat)this.RecordElements.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "RECORD-ELEMENTS"))
						{
							break;
						}
						else
						{
							// Other nodes go to HandleUnexpectedXmlNode; the loop ends only at the
							// closing tag, so it moves forward only if that helper advances the
							// reader.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RECORD-ELEMENTS");
						}
					}
					while ( true ); 
				}
				// Steps past the closing tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-NUMBER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RECORD-NUMBER");
					RecordNumber = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGER");
					DiagnosticRecordTriggerEnum value;
					// Hyphens are turned back into underscores before parsing; if TryParseEnum
					// fails, Trigger stays unset.
					if (XmlFormatUtilities.TryParseEnum<DiagnosticRecordTriggerEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "Trigger")) { this.Trigger = value; }
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPDATE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE");
					Update = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
