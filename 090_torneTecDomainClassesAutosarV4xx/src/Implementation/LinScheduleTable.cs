/*
 * Models one LIN schedule table inside an AUTOSAR object tree. It holds two optional enum
 * settings, each with its own presence flag, a table-entry collection that is created on first use
 * and holds entries of nine kinds, and an optional variation point that is re-parented to this
 * table whenever it is assigned. Each override (shortName lookup, visitor walk, string-keyed
 * get/set, child deletion, XML write and read) first hands off to the base class. It then handles
 * this class's own members in one fixed order: ResumePosition, RunMode, TableEntrys,
 * VariationPoint. The XML reader relies on that same order, because it tests the current node
 * against each element name only once.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using System.Collections.Generic;

using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.V4xx;

	public class LinScheduleTable : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ILinScheduleTable, IHasVariationPoint
	{
		#region default constructor
		public LinScheduleTable() : base()
		{
		}

		public LinScheduleTable(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		public LinScheduleTable(string shortName) : base(shortName)
		{
		}

		#endregion

		#region properties (clide-name="ResumePosition;RunMode;TableEntrys;VariationPoint")

		#region [ResumePosition; UINT8; '.clh']


		/// <summary>
		/// Stored value for ResumePosition; it only counts while _hasResumePosition is true.
		/// </summary>
		private ResumePosition _resumePosition;

		private bool _hasResumePosition;

		/// <summary>
		/// Optional property. The getter throws until a value has been assigned, and the setter
		/// stores the value and marks it present. Setting HasResumePosition to false hides the
		/// value but keeps it, so setting the flag back to true exposes the old value again.
		/// </summary>
		public ResumePosition ResumePosition
		{
			get
			{
				if( !HasResumePosition )
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'LinScheduleTable.ResumePosition' failed. A value must be assigned first.");
				}
				return this._resumePosition;
			}
			set
			{
				this._resumePosition = value;
				this.HasResumePosition = true;
			}
		}

		/// <summary>
		/// The public setter lets callers mark the value as absent; SetPropertyValue uses this when
		/// it is given null.
		/// </summary>
		public bool HasResumePosition
		{
			get
			{
				return this._hasResumePosition;
			}
			set
			{
				this._hasResumePosition = value;
			}
		}
		#endregion

		#region [RunMode; UINT8; '.clh']


		private RunMode _runMode;

		private bool _hasRunMode;

		/// <summary>
		/// Same pattern as ResumePosition: the getter throws while HasRunMode is false, and the
		/// setter marks the value present.
		/// </summary>
		public RunMode RunMode
		{
			get
			{
				if( !HasRunMode )
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'LinScheduleTable.RunMode' failed. A value must be assigned first.");
				}
				return this._runMode;
			}
			set
			{
				this._runMode = value;
				this.HasRunMode = true;
			}
		}

		public bool HasRunMode
		{
			get
			{
				return this._hasRunMode;
			}
			set
			{
				this._hasRunMode = value;
			}
		}
		#endregion

		#region [TableEntrys; -; '0'..'*']

		/// <summary>
		/// Stays null until TableEntrys is first read; the collection is then built with this table
		/// as its owner.
		/// </summary>
		private ILinScheduleTable_TableEntrysCollection _tableEntrys;

		/// <summary>
		/// Never returns null. The first read creates an empty collection, so callers such as the
		/// indexer, the visitor and the XML writer can count or enumerate it without a null check.
		/// </summary>
		public ILinScheduleTable_TableEntrysCollection TableEntrys
		{
			get
			{
				if( this._tableEntrys == null )
				{
					this._tableEntrys = new LinScheduleTable_TableEntrysCollection(this);
				}
				return this._tableEntrys;
			}
		}
		#endregion

		#region [VariationPoint; VARIATION-POINT; '0'..'1'; 'PARENT']

		private IVariationPoint _variationPoint;

		/// <summary>
		/// Assigning a non-null value makes this table its ParentElement. Assigning null only drops
		/// the reference and leaves the previous object's ParentElement as it was.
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

				if( value != null )
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#endregion

		#region public override IAutosarReferrableObject this[string shortName]

		/// <summary>
		/// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
		/// TableEntrys, then VariationPoint. The first non-null hit is returned, so an equal short
		/// name in a later child is never reached. Returns null when nothing matches.
		/// ShortNameFragments and LongName are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{ 
				IAutosarReferrableObject foundObj;

				if( this.Desc != null )
				{
					foundObj = this.Desc[shortName];
					if( foundObj != null)
					{
						return foundObj;
					}
				}

				if( this.AdminData != null )
				{
					foundObj = this.AdminData[shortName];
					if( foundObj != null)
					{
						return foundObj;
					}
				}

				if( this.Introduction != null )
				{
					foundObj = this.Introduction[shortName];
					if( foundObj != null)
					{
						return foundObj;
					}
				}

				// Annotations and TableEntrys are used without a null check, unlike the optional
				// single-valued children above.
				foundObj = this.Annotations[shortName];
				if( foundObj != null)
				{
					return foundObj;
				}

				foundObj = this.TableEntrys[shortName];
				if( foundObj != null)
				{
					return foundObj;
				}

				if( this.VariationPoint != null )
				{
					foundObj = this.VariationPoint[shortName];
					if( foundObj != null)
					{
						return foundObj;
					}
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Replaces any current variation point with a new one from the factory; the property
		/// setter links it back to this table.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{ 
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint(); 
			return this.VariationPoint; 
		}

		/// <summary>
		/// Deleted objects are skipped along with their whole subtree. The visitor sees this table
		/// first, then the level goes up by one and each present or non-empty child is visited
		/// under its role name while the level is within MaxLevel. Example: with MaxLevel 0 and
		/// CurrentLevel 0, Visit is called on this table, the level becomes 1, every 1 &lt;= 0 test
		/// fails, and no child is visited.
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if( IsDeleted == true )
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment>)ShortNameFragments).Count > 0) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(ShortNameFragments)).AcceptVisitor( visitor, "ShortNameFragments" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(LongName)).AcceptVisitor( visitor, "LongName" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(Desc)).AcceptVisitor( visitor, "Desc" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.AdminData)).AcceptVisitor( visitor, "AdminData" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(Introduction)).AcceptVisitor( visitor, "Introduction" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.V4xx.IAnnotation>)Annotations).Count > 0) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(Annotations)).AcceptVisitor( visitor, "Annotations" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (((System.Collections.Generic.ICollection<ILinScheduleTable_TableEntry>)TableEntrys).Count > 0) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(TableEntrys)).AcceptVisitor( visitor, "TableEntrys" );
			}

			if( (visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null) )
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor( visitor, "VariationPoint" );
			}

			// Restoring the level keeps the shared visitor at the right depth for this table's
			// siblings.
			visitor.CurrentLevel--;
		}

		#region "metadata" for this class

		/// <summary>
		/// Static cache, shared by every instance; built once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Builds the metadata on first access: the XSD element name, the base type's descriptor,
		/// the realized interfaces, and the four property descriptors of this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
        		{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(LinScheduleTable));

					_typeDescriptor.XsdName = "LIN-SCHEDULE-TABLE";
					_typeDescriptor.QualifiedName = "LinScheduleTable";
					_typeDescriptor.Description = "The master task (in the master node) transmits frame headers based on a schedule table. The schedule table specifies the identifiers for each header and the interval between the start of a frame and the start of the following frame.";

					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( ILinScheduleTableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
					
					// Property descriptors are taken by name from the interface helper
					// descriptors, so these keys must match the names registered there.
					_typeDescriptor.PropertyDescriptors.Add( ILinScheduleTableHelper.TypeDescriptor.PropertyDescriptors[ "ResumePosition" ] ); 
					_typeDescriptor.PropertyDescriptors.Add( ILinScheduleTableHelper.TypeDescriptor.PropertyDescriptors[ "RunMode" ] ); 
					_typeDescriptor.PropertyDescriptors.Add( ILinScheduleTableHelper.TypeDescriptor.PropertyDescriptors[ "TableEntrys" ] ); 
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] ); 
				}
				return _typeDescriptor;
      		}
		}

		/// <summary>
		/// Returns the static descriptor, so code holding a base-type reference still gets this
		/// class's metadata.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#region public override object GetPropertyValue([NotNull] string propertyName, ref bool found)

		/// <summary>
		/// The base class gets the first chance at the name. An unset optional enum comes back as
		/// null with found set to true, which lets callers tell a known but unset property apart
		/// from an unknown name (found false, null).
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}

			
			if( propertyName == "ResumePosition" )
			{
				found = true;
				if (this.HasResumePosition)
				{
					return this.ResumePosition;
				}
				return null;
			}

			if( propertyName == "RunMode" )
			{
				found = true;
				if (this.HasRunMode)
				{
					return this.RunMode;
				}
				return null;
			}

			if( propertyName == "TableEntrys" )
			{
				found = true;
				return this.TableEntrys;
			}

			if( propertyName == "VariationPoint" )
			{
				found = true;
				return this.VariationPoint;
			}

			found = false;
			return null;
		}

		#endregion

		#region public override bool SetPropertyValue( [NotNull] string propertyName, [NullableAttribute]object value )

		/// <summary>
		/// The base class gets the first chance at the name; false means neither class knows the
		/// property. For the optional enums, null clears the presence flag, and any other value
		/// must be a boxed value of the matching enum, because the cast unboxes it.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if( base.SetPropertyValue(propertyName, value) )
			{
				return true;
			}

			
			if( propertyName == "ResumePosition" )
			{
				if( value == null )
				{
					this.HasResumePosition = false;
					return true;
				}
				this.ResumePosition = (ResumePosition) value;
				return true;
			}

			if( propertyName == "RunMode" )
			{
				if( value == null )
				{
					this.HasRunMode = false;
					return true;
				}
				this.RunMode = (RunMode) value;
				return true;
			}

			if( propertyName == "TableEntrys" )
			{
				// Replace semantics: the old entries are removed first, then every element of the
				// given sequence is added in order. The value is expected to be a sequence of
				// table entries.
				TableEntrys.Clear();
				foreach( ILinScheduleTable_TableEntry obj in (value as System.Collections.Generic.IEnumerable<ILinScheduleTable_TableEntry>) )
				{
					TableEntrys.Add(obj);
				}
				return true;
			}

			if( propertyName == "VariationPoint" )
			{
				// The "as" cast means a value of any other type leaves the variation point set to
				// null.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}

		#endregion

		/// <summary>
		/// With a non-null argument, the target first deletes all of its own children (the null
		/// call) and is flagged deleted. The branches then find which slot holds it, clear that
		/// slot and return. Example: passing the current Desc clears Desc and returns at the Desc
		/// branch.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if( objectToBeDeleted != null )
			{ 
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if((objectToBeDeleted == null) || ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((object) LongName == objectToBeDeleted))
			{
				LongName = null;
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((object) Desc == objectToBeDeleted))
			{
				Desc = null;
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((object) this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((object) Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			if((objectToBeDeleted == null) || ((System.Collections.Generic.ICollection<ILinScheduleTable_TableEntry>)TableEntrys).Contains(objectToBeDeleted as ILinScheduleTable_TableEntry))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(TableEntrys)).DeleteChild(objectToBeDeleted );
				if( objectToBeDeleted != null ) return;
			}
			// This test comes last and has an else, so a non-null object found in no slot ends in
			// ArgumentOutOfRangeException. A null argument clears the variation point and ends the
			// method here.
			if((objectToBeDeleted == null) || ((object) this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#region public override void WriteElementsAsXml( [NotNull] System.Xml.XmlWriter xmlWriter )
		/// <summary>
		/// The base class writes its elements first. This class's elements follow in the same order
		/// that ReadElementsFromXml expects them, and an optional element is written only when its
		/// value is set or its collection is non-empty.
		/// </summary>
		public override void WriteElementsAsXml( System.Xml.XmlWriter xmlWriter )
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if( HasResumePosition == true )
			{
				xmlWriter.WriteStartElement("RESUME-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				// ToString gives the enum member name, and underscores become hyphens for the XML
				// text. The reader turns hyphens back into underscores before parsing, so a name
				// like X_Y is written as X-Y and read back as X_Y.
				xmlWriter.WriteString(this.ResumePosition.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if( HasRunMode == true )
			{
				xmlWriter.WriteStartElement("RUN-MODE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.RunMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if( ((System.Collections.Generic.ICollection<ILinScheduleTable_TableEntry>)TableEntrys).Count > 0 )
			{
				xmlWriter.WriteStartElement("TABLE-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);

				// Each outer pass runs the nine kind loops in a fixed order, and each loop writes
				// consecutive entries of its kind, so the collection order is kept. Example: for
				// AssignNad then ApplicationEntry, the first pass writes AssignNad in the fourth
				// loop and advances. The later loops do not match, moveNext is true, and the
				// second pass writes ApplicationEntry in the first loop.
				System.Collections.Generic.IEnumerator<ILinScheduleTable_TableEntry> iter = ((System.Collections.Generic.IEnumerable<ILinScheduleTable_TableEntry>)TableEntrys).GetEnumerator();
				bool moveNext = iter.MoveNext();
				while( moveNext )
				{
					// Reset on each pass; only a loop that writes an entry sets it again. An entry
					// of none of the nine kinds therefore leaves it false and ends the outer loop,
					// and neither that entry nor any later entry is written.
					moveNext = false;
					
					while( iter.Current is IApplicationEntry )
					{
						V4xx.IApplicationEntry cur = (V4xx.IApplicationEntry)iter.Current;
						xmlWriter.WriteStartElement("APPLICATION-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IAssignFrameId )
					{
						V4xx.IAssignFrameId cur = (V4xx.IAssignFrameId)iter.Current;
						xmlWriter.WriteStartElement("ASSIGN-FRAME-ID", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IAssignFrameIdRange )
					{
						V4xx.IAssignFrameIdRange cur = (V4xx.IAssignFrameIdRange)iter.Current;
						xmlWriter.WriteStartElement("ASSIGN-FRAME-ID-RANGE", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IAssignNad )
					{
						V4xx.IAssignNad cur = (V4xx.IAssignNad)iter.Current;
						xmlWriter.WriteStartElement("ASSIGN-NAD", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IConditionalChangeNad )
					{
						V4xx.IConditionalChangeNad cur = (V4xx.IConditionalChangeNad)iter.Current;
						xmlWriter.WriteStartElement("CONDITIONAL-CHANGE-NAD", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IDataDumpEntry )
					{
						V4xx.IDataDumpEntry cur = (V4xx.IDataDumpEntry)iter.Current;
						xmlWriter.WriteStartElement("DATA-DUMP-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IFreeFormat )
					{
						V4xx.IFreeFormat cur = (V4xx.IFreeFormat)iter.Current;
						xmlWriter.WriteStartElement("FREE-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is ISaveConfigurationEntry )
					{
						V4xx.ISaveConfigurationEntry cur = (V4xx.ISaveConfigurationEntry)iter.Current;
						xmlWriter.WriteStartElement("SAVE-CONFIGURATION-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

					while( iter.Current is IUnassignFrameId )
					{
						V4xx.IUnassignFrameId cur = (V4xx.IUnassignFrameId)iter.Current;
						xmlWriter.WriteStartElement("UNASSIGN-FRAME-ID", XmlFormatHelpers.ArNamespaceUrl);
						cur.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNext = iter.MoveNext();
					}

				}

				// Closes TABLE-ENTRYS after every entry element has been written inside it.
				xmlWriter.WriteEndElement();
			}

			if( this.VariationPoint != null )
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}
		#endregion

		#region public override void ReadElementsFromXml( [NotNull] System.Xml.XmlReader xmlReader )
		
		/// <summary>
		/// The base class reads the leading elements and leaves the reader on the next node. Each
		/// element below is optional and tested once in schema order, and each handled element
		/// leaves the reader on the node after its end tag. An element that is absent or out of
		/// order is simply not consumed here.
		/// </summary>
		public override void ReadElementsFromXml( System.Xml.XmlReader xmlReader )
		{
			base.ReadElementsFromXml(xmlReader);
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RESUME-POSITION" )
			{
				if(!xmlReader.IsEmptyElement)
				{
					// Steps onto the text node. ReadContentAsString then reads the text and stops
					// on the end tag, and the Read at the end of the block steps past that end
					// tag; for an empty element, it steps past the element itself.
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESUME-POSITION");

					V4xx.ResumePosition value;
					// If parsing fails, the property is not assigned and stays unset.
					if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<V4xx.ResumePosition>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ResumePosition"))
					{
						this.ResumePosition = value;
					}
				}
				xmlReader.Read(); 
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RUN-MODE" )
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "RUN-MODE");

					V4xx.RunMode value;
					if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<V4xx.RunMode>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "RunMode"))
					{
						this.RunMode = value;
					}
				}
				xmlReader.Read(); 
			}
			
			// Each child element name selects the matching AddNew method, so the new entry's kind
			// comes from the XML name and the entry reads itself from the reader. The Read after
			// each one steps past that entry's end tag.
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TABLE-ENTRYS" )
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while( true )
					{
						if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "APPLICATION-ENTRY"))
						{
							((IXmlFormat) this.TableEntrys.AddNewApplicationEntry()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "ASSIGN-FRAME-ID"))
						{
							((IXmlFormat) this.TableEntrys.AddNewAssignFrameId()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "ASSIGN-FRAME-ID-RANGE"))
						{
							((IXmlFormat) this.TableEntrys.AddNewAssignFrameIdRange()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "ASSIGN-NAD"))
						{
							((IXmlFormat) this.TableEntrys.AddNewAssignNad()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "CONDITIONAL-CHANGE-NAD"))
						{
							((IXmlFormat) this.TableEntrys.AddNewConditionalChangeNad()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "DATA-DUMP-ENTRY"))
						{
							((IXmlFormat) this.TableEntrys.AddNewDataDumpEntry()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "FREE-FORMAT"))
						{
							((IXmlFormat) this.TableEntrys.AddNewFreeFormat()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "SAVE-CONFIGURATION-ENTRY"))
						{
							((IXmlFormat) this.TableEntrys.AddNewSaveConfigurationEntry()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && (xmlReader.LocalName == "UNASSIGN-FRAME-ID"))
						{
							((IXmlFormat) this.TableEntrys.AddNewUnassignFrameId()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "TABLE-ENTRYS"))
						{
							break;
						}
						else
						{
							// Every node that is not a known entry or the closing tag goes to this
							// helper. This branch is the only one that does not advance the reader
							// itself, so the loop depends on the helper to move it on.
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TABLE-ENTRYS");
						}
          			}
        		}
        		// Steps past the TABLE-ENTRYS end tag, or past the element itself when it is
        		// empty.
        		xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
			{
				// CreateVariationPoint already assigns the new object, so this assignment sets the
				// same object again before it reads its own content.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}
