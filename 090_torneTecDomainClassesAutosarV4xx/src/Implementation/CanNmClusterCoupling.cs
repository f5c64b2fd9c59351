using System;
using System.Collections.Generic;
using System.Xml;

using Autosar = torneTec.DomainClasses.Autosar;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;
using FoundationImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides a description for the CanNmClusterCoupling class.
	/// </summary>
	/// <!-- This documentation has been created based on meta information. -->
	public class CanNmClusterCoupling: FoundationImpl.AutosarObject, ICanNmClusterCoupling
	{
		#region -------- Attributes -----------------------------------------

		private IVariationPoint _variationPoint;
		private ICanNmClusterObjectRefCollection _coupledClusterRefs;
		private string _nmBusloadReductionEnabled;
		private string _nmImmediateRestartEnabled;


		#endregion Attributes

		#region ---------- Constructors & Destructor ------------------------

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterCoupling"/> class.
		/// </summary>
		public CanNmClusterCoupling() : base()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterCoupling"/> class with the given parent.
		/// </summary>
		/// <param name="parent">The parent of the CanNmClusterCoupling.</param>
		public CanNmClusterCoupling( Foundation.IAutosarObjectBase parent ) 
			: base( parent )
		{

		}

		#endregion ---------- Constructors & Destructor ------------------------

		#region ---------- ICanNmClusterCoupling implementation ---------------

		/// <summary>
		/// Setting the variation point also makes this object its parent element, so lookups and
		/// deletion can walk up from it. Assigning null only clears the field and leaves the old
		/// point's parent untouched.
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

				if ( value != null )
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Lists cluster that shall be configured the same as this cluster coupling.
		/// </summary>
		public ICanNmClusterObjectRefCollection CoupledClusterRefs
		{
			get
			{
				// The collection is created on first read, so this getter never returns null.
				// Callers such as the XML writer and the visitor can test Count without a null
				// check.
				if ( _coupledClusterRefs == null )
				{
					_coupledClusterRefs = new CanNmClusterObjectRefCollection( this );
				}

				return _coupledClusterRefs;
			}
		}

		/// <summary>
		/// Specifies whether Nm Busload reduction of Nm messages shall be enabled.
		/// </summary>
		public string NmBusloadReductionEnabled
		{
			get
			{
				return this._nmBusloadReductionEnabled;
			}
			set
			{
				// An invalid flag string is reported to the validator but still stored. Validation
				// never rejects a value, so reading a file with bad content keeps the text as it
				// was written.
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) )
				{
					// The message path is the nearest referrable ancestor's path with "/.../"
					// appended, because this object has no short name of its own. Without a
					// referrable ancestor the path is just "/.../".
					Foundation.FoundationMain.Validator.SubmitMessage( this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmBusloadReductionEnabled", value ) );
				}

				this._nmBusloadReductionEnabled = value;
			}
		}

		/// <summary>
		/// Specifies whether NmPduPassiveModeEnabled shall be set to true on all nodes in the cluster, resulting 
		/// in immediate start of new NM messages by the application instead of waiting for the periodic NM timer timeout.
		/// </summary>
		public string NmImmediateRestartEnabled
		{
			get
			{
				return this._nmImmediateRestartEnabled;
			}
			set
			{
				// As with the busload flag, a pattern failure is only reported, and the value is
				// still stored.
				if ( !DomainClassHelpers.CheckBooleanFacets( value ) )
				{
					Foundation.FoundationMain.Validator.SubmitMessage( this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "NmImmediateRestartEnabled", value ) );
				}

				this._nmImmediateRestartEnabled = value;
			}
		}

		#endregion

		#region ---------- IAutosarObject implementation ----------------------

 
		/// <summary>
		/// Gets the child with the given short name.
		/// </summary>
		/// <param name="shortName">Short name of child to search for.</param>
		/// <returns><c>null</c> when no child with given short name
		/// found, element reference otherwise.</returns>
		public override Foundation.IAutosarReferrableObject this[ string shortName ]
		{
			get 
			{
				Foundation.IAutosarReferrableObject result = null;

				// Only the variation point is searched. The coupled cluster references are not
				// referrable children, so a short name never resolves to them.
				if ( this.VariationPoint != null)
				{
				    result = this.VariationPoint[ shortName ];
				}
				
				return result;
			}
		}

 

		#endregion

		#region ---------- Helper methods -------------------------------------

		/// <summary>
		/// Creates the VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Going through the property setter makes the new point's parent this object. Any
			// earlier variation point is replaced.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Accept method used for visitor patter.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		/// <param name="role">Object's role in parent.</param>
		public override void AcceptVisitor( Foundation.IVisitor visitor, string role = null )
		{
			// Deleted objects and their whole subtree are skipped by every visitor.
			if ( this.IsDeleted )
			{
				return;
			}

			visitor.Visit( this, role );
			// The level is raised before children are visited and lowered afterwards, so MaxLevel
			// limits depth. For example, with MaxLevel 0 only this object is visited. The
			// decrement must run on every path that gets past the deleted check.
			visitor.CurrentLevel++;

			//Visit contained elements
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if (this.VariationPoint != null )
				{
					this.VariationPoint.AcceptVisitor( visitor, "VariationPoint");
				}
				// An empty reference collection is not visited at all, so visitors never see an
				// empty CoupledClusterRefs role.
				if (((ICanNmClusterCoupling)this).CoupledClusterRefs.Count > 0)
				{
					((ICanNmClusterCoupling)this).CoupledClusterRefs.AcceptVisitor( visitor, "CoupledClusterRefs" );
				}
				
			}
			visitor.CurrentLevel--;
		}

   
		#endregion Helper methods

		#region ---------- Descriptor -----------------------------------------

		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the descriptor for the meta type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily and without locking. Two threads reading it for
				// the first time at once may each build one, and one of them wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new FoundationImpl.TypeDescriptor( typeof( CanNmClusterCoupling ) );
					_typeDescriptor.XsdName = "CAN-NM-CLUSTER-COUPLING";
					_typeDescriptor.QualifiedName = "CanNmClusterCoupling";
					_typeDescriptor.Description = "CAN attributes that are valid for each of the referenced (coupled) CAN clusters."; 
					_typeDescriptor.BaseTypeDescriptor = FoundationImpl.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmClusterCouplingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(FoundationImpl.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors come from the interface helpers, so names here must
					// match the keys those helpers register.
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add( ICanNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["CoupledClusterRefs"]);
					_typeDescriptor.PropertyDescriptors.Add( ICanNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["NmBusloadReductionEnabled"]);
					_typeDescriptor.PropertyDescriptors.Add( ICanNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["NmImmediateRestartEnabled"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> instance that describes 
		/// the meta type of the current object.
		/// </summary>
		/// <returns>The requested <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> instance.</returns>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a property on the current object.
		/// </summary>
		/// <param name="propertyName">The localName of the property.</param>
		/// <param name="found">Flag that indicates if a property with the given name has been found.</param>
		/// <returns>Requested property, <c>null</c> if not found.</returns>
		public override object GetPropertyValue( string propertyName, ref bool found )
		{
			// Base properties take precedence. A name known to the base class is never handled
			// below.
			object result  = base.GetPropertyValue( propertyName, ref found ); 
			
			if (found)
			{ 
				return result;
			}
			
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			if (propertyName == "CoupledClusterRefs")
			{
				found = true;
				return this.CoupledClusterRefs;
			}

			if (propertyName == "NmBusloadReductionEnabled")
			{
				found = true;
				return this.NmBusloadReductionEnabled; 
			}

			if (propertyName == "NmImmediateRestartEnabled")
			{
				found = true;
				return this.NmImmediateRestartEnabled; 
			}
			
			found = false;
			return null;
		}
		
 
		/// <summary>
		/// Sets the value of a property on the current object.
		/// </summary>
		/// <param name="propertyName">The localName of the property.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns><c>True</c> if assignment successful, {<c>false</c> if given property is unknown.</returns>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if (base.SetPropertyValue( propertyName, value ))
			{ 
				return true;
			}
			
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "CoupledClusterRefs")
			{
				// The whole list is replaced, not merged. The value must be an enumerable of
				// references, otherwise the cast yields null and enumeration throws after the list
				// has already been cleared.
				this.CoupledClusterRefs.Clear();
				IEnumerator<ICanNmClusterObjectRef> enumerator = (value as IEnumerable<ICanNmClusterObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ICanNmClusterObjectRef item = enumerator.Current;
					this.CoupledClusterRefs.Add(item); 
				}
				return true;
			}

			if (propertyName == "NmBusloadReductionEnabled")
			{
				// A value that is not a string becomes null through "as" and is then passed
				// through the flag check.
				this.NmBusloadReductionEnabled = value as string;
				return true;
			}

			if (propertyName == "NmImmediateRestartEnabled")
			{
				this.NmImmediateRestartEnabled = value as string;
				return true;
			}
			
			return false;
		}
		 
		#endregion

		#region ---------- Deletion & Reset of containment --------------------
		
	    /// <summary>
		/// Deletes the given child class instance.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted.</param>
		public override void DeleteChild( Foundation.IAutosarObjectBase objectToBeDeleted )
		{
			// Before the child itself is marked deleted, its own children are cleared by passing
			// null, so the removal cascades down the subtree.
			if ( objectToBeDeleted != null )
			{
				objectToBeDeleted.DeleteChild( null );
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument runs every branch below and clears the coupled cluster references
			// and the variation point; a non-null object goes to the branch that holds it.
			if ( objectToBeDeleted == null || this.CoupledClusterRefs.Contains( objectToBeDeleted as ICanNmClusterObjectRef ) )
			{
				this.CoupledClusterRefs.DeleteChild( objectToBeDeleted );
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
			{
				this.VariationPoint = null;
				return;
			}
	
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}
		#endregion

		#region ---------- Xml-Format -----------------------------------------

		/// <summary>
		/// Writes all elements of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter instance that shall be used to write the XML representation.</param>
		public override void WriteElementsAsXml( XmlWriter xmlWriter )
		{
			// The base elements are written first. The element order below must match the order
			// ReadElementsFromXml expects, because the reader only looks forward.
			base.WriteElementsAsXml( xmlWriter );

			if ( this.VariationPoint != null ) 
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
				this.VariationPoint.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}

			if ( this.CoupledClusterRefs.Count > 0 ) 
			{
				xmlWriter.WriteStartElement( "COUPLED-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl );
				foreach ( ICanNmClusterObjectRef aref in this.CoupledClusterRefs )
				{
					xmlWriter.WriteStartElement( "COUPLED-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl );
					aref.WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// The backing field is tested, so an unset flag writes no element. An empty string
			// still writes an empty element.
			if (this._nmBusloadReductionEnabled != null)
			{
	  			xmlWriter.WriteStartElement( "NM-BUSLOAD-REDUCTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl );
				xmlWriter.WriteString( this.NmBusloadReductionEnabled );
				xmlWriter.WriteEndElement();
			}

			if (this._nmImmediateRestartEnabled != null)
			{
	  			xmlWriter.WriteStartElement( "NM-IMMEDIATE-RESTART-ENABLED", XmlFormatHelpers.ArNamespaceUrl );
				xmlWriter.WriteString( this.NmImmediateRestartEnabled );
				xmlWriter.WriteEndElement();
			}
		}
 
		/// <summary>
		/// Reads the XML representations of all elements belonging to the 
		/// current object and sets the corresponding properties.
		/// </summary>
		/// <param name="xmlReader">The XmlReader instance that shall be used to read the XML representation.</param>
		public override void ReadElementsFromXml( XmlReader xmlReader )
		{
			base.ReadElementsFromXml( xmlReader );

			// Each optional element is consumed only if it is the current node, in schema order.
			// An element that appears out of order is not read here.
			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" ) 
			{
				this.VariationPoint = ((ICanNmClusterCoupling)this).CreateVariationPoint();
				this.VariationPoint.ReadFromXml( xmlReader );
				// This moves past the end of the VARIATION-POINT element, so the next check sees
				// the sibling.
				xmlReader.Read();
			}

			if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REFS" ) 
			{
				if ( !xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					
					// The loop ends only on the closing COUPLED-CLUSTER-REFS tag. Unexpected nodes
					// go to HandleUnexpectedXmlNode, which must advance the reader, or the loop
					// never ends.
					while ( true ) 
					{
						
						if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REF" )
						{
							((ICanNmClusterObjectRef) this.CoupledClusterRefs.AddNew()).ReadFromXml( xmlReader );
							xmlReader.Read();
							continue;
						} 
						if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLED-CLUSTER-REFS" )
						{
							break;
						}
						Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "COUPLED-CLUSTER-REFS" );
					}
				}
				// This consumes either the empty element or the end tag, in both cases.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-BUSLOAD-REDUCTION-ENABLED" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode( xmlReader, this, "NM-BUSLOAD-REDUCTION-ENABLED" );
					
					// The value read here goes through the property setter, so a non-boolean
					// pattern is reported but kept.
					this.NmBusloadReductionEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-RESTART-ENABLED" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode( xmlReader, this, "NM-IMMEDIATE-RESTART-ENABLED" );
					
					this.NmImmediateRestartEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

		}
		
		#endregion

	} 
}
