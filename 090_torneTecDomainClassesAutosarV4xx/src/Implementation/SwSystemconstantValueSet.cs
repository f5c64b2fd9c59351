/*
 * Models a set of system-constant values: an element that can own one variation point and an
 * ordered collection of SwSystemconstValue children, on top of its inherited description, admin
 * and annotation members. The collection is created the first time it is read and is bound to this
 * element as its owner, so it is never null when used. Lookup by short name, visitor traversal,
 * deletion, property access by name and XML reading and writing all go through the same child
 * slots in one fixed order, with inherited members first. Its type descriptor is static and is
 * built when first requested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// The instance class -----------------------------------------------------

	public class SwSystemconstantValueSet : AutosarIdentifiableObject, GalroDorPackage_Element, ISwSystemconstantValueSet, IHasVariationPoint, IPackageableElement, ICollectableElement, GalroDorElement
	{

		// Class configuration ======================================================

		// implements GalroDorPackage_Element
		// implements ISwSystemconstantValueSet
		// implements IHasVariationPoint
		// implements IPackageableElement
		// implements ICollectableElement

		#region Class members =====================================================

		#region Instance variables ================================================

			#region Role variations ---------------------------------------------

			#region IHasVariationPoint  

				private IVariationPoint _variationPoint;
				/// <summary>
				/// Stays null until SwSystemconstantValues is first read; all code goes through
				/// that property and never through this field.
				/// </summary>
				private ISwSystemconstValueCollection _swSystemconstantValues;
				/// <summary>
				/// One descriptor shared by all instances, filled lazily by TypeDescriptor.
				/// </summary>
				private static ITypeDescriptor _typeDescriptor;

				#region IHasVariationPoint implementation --------------------------

					/// <summary>
					/// A non-null value gets this element as its ParentElement; null just empties
					/// the slot, which DeleteChild relies on.
					/// </summary>
					public IVariationPoint VariationPoint
					{
						get { return _variationPoint; }
						set
						{
							_variationPoint = value;   // there can only be one!
							if ( value != null ) 
								( ( IAutosarObjectBase ) value ).ParentElement = this;
						}
					}

				#endregion --------------------------------------------------------

			#endregion ----------------------------------------------------------

			#region ISwSystemconstantValueSet 

				#region ISwSystemconstantValueSet implementation -------------------

					/// <summary>
					/// There is no setter; the contents are replaced through SetPropertyValue,
					/// which clears the collection and then refills it.
					/// </summary>
					public ISwSystemconstValueCollection SwSystemconstantValues
					{
						get
						{
							// Any read creates the collection, including the indexer, the
							// visitor's Count check and XmlWriter output, so an element that was
							// never filled still ends up with an empty collection after any of
							// these.
							if ( _swSystemconstantValues == null )
								_swSystemconstantValues = new SwSystemconstValueCollection( this );
							return _swSystemconstantValues;
						}
					}

				#endregion --------------------------------------------------------

			#endregion ----------------------------------------------------------

			#endregion ----------------------------------------------------------

		#endregion ================================================================

		#region Instance indexers =================================================

		/// <summary>overridden indexer for access by short name</summary>
			public override IAutosarReferrableObject this[ string shortName ]
			{
				// Children are searched in a fixed order with the value collection last, and the
				// first non-null result wins. The collection is not null-checked because its
				// getter always returns an instance.
				get
				{
					IAutosarReferrableObject obj;		// for evaluation of result

					// search in polymorphic aggregations that are compositions

				// desc 1

					if ( Desc != null )
					{
						obj = Desc[ shortName ];
						if ( obj != null )
							return obj;
					}

				// admin 1

					if ( AdminData != null )
					{
						obj = AdminData[ shortName ];
						if ( obj != null )
							return obj;
					}

				// introduction 1

					if ( Introduction != null )
					{
						obj = Introduction[ shortName ];
						if ( obj != null )
							return obj;
					}

				// annotation [0..*]

					obj = Annotations[ shortName ];
					if ( obj != null )
						return obj;

				// variationPoint 1

					if ( VariationPoint != null )
					{
						obj = VariationPoint[ shortName ];
						if ( obj != null )
							return obj;
					}

				// swSystemconstantValues [0..*]

					obj = SwSystemconstantValues[ shortName ];
					if ( obj != null )
						return obj;

					// Null means no direct child or child indexer matched the name.
					return null;
				}
			}

		#endregion ================================================================

		#endregion Class members ==================================================

		#region Object construction and initialization ============================

			/// <summary>
			/// The constructors only forward to the base class; the collection is not created here
			/// but on first access.
			/// </summary>
			public SwSystemconstantValueSet()
			{
			}

			public SwSystemconstantValueSet( IAutosarObjectBase parent ) : base( parent )
			{
			}

			public SwSystemconstantValueSet( string shortName ) : base( shortName )
			{
			}

		/// <spec>void</spec>
			public IVariationPoint CreateVariationPoint()
			{
				// create object and link it to current element
				VariationPoint = V4xxMain.Factory.CreateVariationPoint();

				// Returned through the getter after the setter has linked the factory object to
				// this element.
				return VariationPoint;
			}

		#endregion ================================================================

		#region Visitor support ===================================================

		/// <spec>void</spec>
			public override void AcceptVisitor( IVisitor visitor, string role = null )
			{
				// Do not visit a deleted node.
				if (IsDeleted) return;

				// This node is visited before its children, which makes the traversal pre-order.
				visitor.Visit( this, role );

				// With MaxLevel 1 and a start at 0, for example, this node and its direct children
				// are visited; each child then raises the level to 2 and visits none of its own
				// children.
				visitor.CurrentLevel++;

			// push ShortNameFragments [0..*]

				if ( visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0 )
					( ( IAutosarObjectBase ) ShortNameFragments ).AcceptVisitor( visitor, "ShortNameFragments" );

			// push LongName 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && LongName != null )
					( ( IAutosarObjectBase ) LongName ).AcceptVisitor( visitor, "LongName" );

			// push Desc 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null )
					( ( IAutosarObjectBase ) Desc ).AcceptVisitor( visitor, "Desc" );

			// push AdminData 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null )
					( ( IAutosarObjectBase ) AdminData ).AcceptVisitor( visitor, "AdminData" );

			// push Introduction 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null )
					( ( IAutosarObjectBase ) Introduction ).AcceptVisitor( visitor, "Introduction" );

			// push Annotations [0..*] (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0 )
					( ( IAutosarObjectBase ) Annotations ).AcceptVisitor( visitor, "Annotations" );

			// push VariationPoint 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
					( ( IAutosarObjectBase ) VariationPoint ).AcceptVisitor( visitor, "VariationPoint" );

			// push SwSystemconstantValues [0..*] (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && SwSystemconstantValues.Count > 0 )
					( ( IAutosarObjectBase ) SwSystemconstantValues ).AcceptVisitor( visitor, "SwSystemconstantValues" );

				// Undoes the increment so that later siblings are compared at this node's depth.
				visitor.CurrentLevel--;
			}

		#endregion ================================================================

		#region Meta-model contribution ===========================================

		/// <summary>Returns the type descriptor for SwSystemconstantValueSet.</summary>
		/// <remarks>Normally, this method is used by associations only. In other cases, use the static TypeDescriptor to access the type descriptor for SwSystemconstantValueSet.</remarks>
			public static new ITypeDescriptor TypeDescriptor
			{
				// The descriptor is built on the first read and reused for every later read.
				get
				{	// create type descriptor on demand to support inter-type references
					if (_typeDescriptor == null)
					{	// meta data
						_typeDescriptor = new TypeDescriptor( typeof( SwSystemconstantValueSet ) );
						_typeDescriptor.XsdName = "SW-SYSTEMCONSTANT-VALUE-SET";
						_typeDescriptor.QualifiedName = "SwSystemconstantValueSet";
						_typeDescriptor.Description = "This meta-class represents the ability to specify a set of system constant values.";
						_typeDescriptor.RecommendedPackage = "SwSystemconstantValueSets";
						_typeDescriptor.BaseTypeDescriptor = V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";

						_typeDescriptor.RealizedInterfaceDescriptors.Add( ISwSystemconstantValueSetHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

						_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
						// The collection property's descriptor is taken by name from the interface
						// helper's descriptor, in the same way as VariationPoint.
						_typeDescriptor.PropertyDescriptors.Add( ISwSystemconstantValueSetHelper.TypeDescriptor.PropertyDescriptors[ "SwSystemconstantValues" ] );
					}
					return _typeDescriptor;
				}
			}

		/// <spec>void</spec>
			public override ITypeDescriptor GetTypeDescriptor()
			{
				// The shared static descriptor serves every instance.
				return TypeDescriptor;
			}

		/// <spec>void</spec>
			public override object GetPropertyValue( string propertyName, ref bool found )
			{
				// The base class is checked first, so an inherited property with the same name
				// would shadow the local ones.
				object value = base.GetPropertyValue( propertyName, ref found );
				if ( found )
				{
					return value;
				}
				else if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
				else if (propertyName == "SwSystemconstantValues") { found = true; return SwSystemconstantValues; }

				// Unknown names set found to false, which separates them from a known property
				// whose value is null.
				found = false;
				return null;	// just to enable the compiler to detect a missing return statement
			}

		/// <spec>void</spec>
			public override bool SetPropertyValue( string propertyName, object value )
			{
				// The base class gets first claim on the name; true from the base ends the search.
				if ( base.SetPropertyValue( propertyName, value ) )
				{
					return true;
				}
				else if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
				else if (propertyName == "SwSystemconstantValues") 
				{
					// Assignment replaces the contents: assigning a sequence of two values leaves
					// exactly those two values, in enumeration order, in the collection.
					SwSystemconstantValues.Clear();
					// The value must be enumerable as ISwSystemconstValue; each item is then
					// appended in turn with Add.
					var container = value as IEnumerable<ISwSystemconstValue>;
					var enumerator = container.GetEnumerator();
					while (enumerator.MoveNext())
					{
						var item = enumerator.Current;
						SwSystemconstantValues.Add( item );
					}
					return true;
				}

				// No property with that name exists in this class or its base.
				return false;
			}

		#endregion ================================================================

		#region General functionality ==============================================

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument is the recursive call made by the parent. In that case the child is
			// not marked itself, and every branch below runs.
			if (objectToBeDeleted != null)
			{
				// in the tree the current object becomes the root
				objectToBeDeleted.DeleteChild(null);
				// The mark happens before the slot lookup, so the visitor skips the object from
				// here on.
				objectToBeDeleted.IsDeleted = true;;
			}

			// ShortNameFragment 0..*
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				( ( IAutosarObjectBase ) ShortNameFragments).DeleteChild(objectToBeDeleted );
				// For a given child, each branch returns after handling its slot, so an object
				// leaves at most one role.
				if (objectToBeDeleted != null) return;
			}
		

			// LongName 0..1
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				// The inherited single-valued slots are emptied by assigning null.
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
		

			// Desc 0..1
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
		

			// AdminData 0..1
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
		

			// Introduction 0..1
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
		

			// Annotation 0..*
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				( ( IAutosarObjectBase ) Annotations).DeleteChild(objectToBeDeleted );
				if (objectToBeDeleted != null) return;
			}
		

			// VariationPoint 0..1
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				// The slot is emptied through the setter; a null value skips the parent
				// assignment.
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
		

			// SwSystemconstantValues 0..*
			if (objectToBeDeleted == null || SwSystemconstantValues.Contains(objectToBeDeleted as ISwSystemconstValue))
			{
				( ( IAutosarObjectBase ) SwSystemconstantValues).DeleteChild(objectToBeDeleted );
				// This branch returns in both modes: after a specific value has been removed from
				// the collection, or after a null argument has cleared everything. Only an object
				// found in no slot reaches the exception.
				return;
			}	
		    // Thrown for a non-null object that is held in no slot of this element.
		    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion ================================================================

		#region Xml format --------------------------------------------------------

			/// <summary>
			/// Inherited elements first, then VARIATION-POINT, then one SW-SYSTEMCONSTANT-VALUES
			/// wrapper holding an SW-SYSTEMCONST-VALUE element for each item. The read side expects
			/// this order.
			/// </summary>
			public override void WriteElementsAsXml(XmlWriter xmlWriter)
			{
				base.WriteElementsAsXml( xmlWriter );

				if ( VariationPoint != null )
				{
					// create new context list for child
					xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
					( ( IXmlFormat ) VariationPoint ).WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}

				// An empty collection writes no wrapper at all, so an empty element never reaches
				// the output from this side.
				if ( SwSystemconstantValues.Count > 0 )
				{
					// create new context list for child
					xmlWriter.WriteStartElement( "SW-SYSTEMCONSTANT-VALUES", XmlFormatHelpers.ArNamespaceUrl );
					// Items are written in collection order, and each one is cast to the concrete
					// SwSystemconstValue class to call its WriteAsXml.
					IEnumerator e = ((IEnumerable<ISwSystemconstValue>)SwSystemconstantValues).GetEnumerator();
					while (e.MoveNext()) 
					{
						SwSystemconstValue x = (SwSystemconstValue)e.Current;
						xmlWriter.WriteStartElement( "SW-SYSTEMCONST-VALUE", XmlFormatHelpers.ArNamespaceUrl );
						x.WriteAsXml( xmlWriter );
						xmlWriter.WriteEndElement();
					}
					// Closes the SW-SYSTEMCONSTANT-VALUES wrapper once all items have been
					// written.
					xmlWriter.WriteEndElement();
				}
			}

			/// <summary>
			/// The optional elements are matched only at the current reader position and in written
			/// order; anything else is left for the caller.
			/// </summary>
			public override void ReadElementsFromXml(XmlReader xmlReader)
			{
				base.ReadElementsFromXml(xmlReader);

			// VariationPoint

				if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
				{
					// The assignment stores the object that CreateVariationPoint has already
					// stored and parented.
					VariationPoint = CreateVariationPoint();
					( ( IXmlFormat ) VariationPoint).ReadFromXml(xmlReader);
					// Steps past the node where the child's reading stops, so that the wrapper
					// check below sees the next sibling.
					xmlReader.Read();
				}
			// SwSystemconstantValues

				if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUES" )
				{
					// An empty wrapper written as a self-closing tag has no end tag to look for,
					// so the loop is skipped and only the Read below is needed.
					if (!xmlReader.IsEmptyElement)
					{
						// Moves from the wrapper's start tag to its first child node.
						xmlReader.Read();
						// The loop runs until the wrapper's end tag; SW-SYSTEMCONST-VALUE elements
						// are read, and any other node goes to HandleUnexpectedXmlNode.
						for (; ; )
						{
							// AddNew appends a new value to the collection and returns it, and
							// that value then reads its own content.
							if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONST-VALUE" )
							{
								( ( IXmlFormat ) SwSystemconstantValues.AddNew() ).ReadFromXml(xmlReader);  // automatically linked to parent
								// Moves past where the item's reading stops, so the loop looks at
								// the next sibling or at the wrapper's end tag.
								xmlReader.Read();
							}
							else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUES" )
								break; // end of loop
							else
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-SYSTEMCONSTANT-VALUES");  // unexpected element -> will be ignored
						}
					}

					// Moves past the wrapper's end tag, or past the self-closing tag, so that
					// reading continues after SW-SYSTEMCONSTANT-VALUES.
					xmlReader.Read();
				}
			}

		#endregion ================================================================

	}

}
