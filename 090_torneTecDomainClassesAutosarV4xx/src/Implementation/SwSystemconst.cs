/*
 * Models a system-constant element that can own one variation point and one SwDataDefProps child,
 * on top of the description, admin and annotation members it inherits. Each setter makes the
 * assigned child point back to this element through ParentElement. The short-name indexer, the
 * visitor, DeleteChild and the XML reader and writer all handle the same child slots in one fixed
 * order, with inherited members first. A static type descriptor is built on first use.
 * GetPropertyValue and SetPropertyValue give access to properties by name, and they ask the base
 * class first.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// The instance class -----------------------------------------------------

	public class SwSystemconst : AutosarIdentifiableObject, GalroDorPackage_Element, ISwSystemconst, IAtpDefinition, IPackageableElement, IHasVariationPoint, ICollectableElement, GalroDorElement
	{

		// Class configuration ======================================================

		// implements GalroDorPackage_Element
		// implements ISwSystemconst
		// implements IAtpDefinition
		// implements IPackageableElement
		// implements IHasVariationPoint
		// implements ICollectableElement

		#region Class members =====================================================

		#region Instance variables ================================================

			#region Role variations ---------------------------------------------

			#region IHasVariationPoint  

				private IVariationPoint _variationPoint;
				/// <summary>
				/// Holds a single owned child, which is reached through SwDataDefProps so that
				/// assigning it also sets its parent link.
				/// </summary>
				private ISwDataDefProps _swDataDefProps;
				/// <summary>
				/// Static, so every instance shares one descriptor; it stays null until
				/// TypeDescriptor is first read.
				/// </summary>
				private static ITypeDescriptor _typeDescriptor;

				#region IHasVariationPoint implementation --------------------------

					/// <summary>
					/// Assigning a non-null value makes this element the child's ParentElement;
					/// assigning null only empties the slot, which is how DeleteChild removes the
					/// child.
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

			#region ISwSystemconst 

				#region ISwSystemconst implementation ------------------------------

					/// <summary>
					/// Same ownership rule as VariationPoint: a non-null value is re-parented to
					/// this element and null just clears the slot.
					/// </summary>
					public ISwDataDefProps SwDataDefProps
					{
						get { return _swDataDefProps; }
						set
						{
							_swDataDefProps = value;   // there can only be one!
							if ( value != null ) 
								( ( IAutosarObjectBase ) value ).ParentElement = this;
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
				// Searches the direct children in a fixed order (Desc, AdminData, Introduction,
				// Annotations, VariationPoint, SwDataDefProps) and returns the first non-null hit,
				// so if two children resolve the same short name the earlier one wins.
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

				// swDataDefProps 1

					if ( SwDataDefProps != null )
					{
						obj = SwDataDefProps[ shortName ];
						if ( obj != null )
							return obj;
					}

					// Reached when no child's indexer found the name; callers treat null as not
					// found.
					return null;
				}
			}

		#endregion ================================================================

		#endregion Class members ==================================================

		#region Object construction and initialization ============================

			/// <summary>
			/// The constructors add nothing of their own; the parent and short-name forms pass
			/// their argument straight to the base class.
			/// </summary>
			public SwSystemconst()
			{
			}

			public SwSystemconst( IAutosarObjectBase parent ) : base( parent )
			{
			}

			public SwSystemconst( string shortName ) : base( shortName )
			{
			}

		/// <spec>void</spec>
			public IVariationPoint CreateVariationPoint()
			{
				// create object and link it to current element
				VariationPoint = V4xxMain.Factory.CreateVariationPoint();

				// The factory object is stored through the setter before it is returned, so the
				// caller gets an object already parented to this element.
				return VariationPoint;
			}
		/// <spec>void</spec>
			public ISwDataDefProps CreateSwDataDefProps()
			{
				// create object and link it to current element
				SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();

				// As with CreateVariationPoint, the returned object has already been linked to
				// this element by the setter.
				return SwDataDefProps;
			}

		#endregion ================================================================

		#region Visitor support ===================================================

		/// <spec>void</spec>
			public override void AcceptVisitor( IVisitor visitor, string role = null )
			{
				// Do not visit a deleted node.
				if (IsDeleted) return;

				// Pre-order traversal: the visitor sees this node before any of its children.
				visitor.Visit( this, role );

				// Children are compared against MaxLevel at the raised level. For example, a
				// visitor that starts at CurrentLevel 0 with MaxLevel 0 visits this node, raises
				// the level to 1, and then no child passes the check.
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

			// push SwDataDefProps 1 (if available)

				if ( visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null )
					( ( IAutosarObjectBase ) SwDataDefProps ).AcceptVisitor( visitor, "SwDataDefProps" );

				// Restores the level so that siblings visited after this node are checked at the
				// same depth; the early return for deleted nodes happens before the increment, so
				// the two stay balanced.
				visitor.CurrentLevel--;
			}

		#endregion ================================================================

		#region Meta-model contribution ===========================================

		/// <summary>Returns the type descriptor for SwSystemconst.</summary>
		/// <remarks>Normally, this method is used by associations only. In other cases, use the static TypeDescriptor to access the type descriptor for SwSystemconst.</remarks>
			public static new ITypeDescriptor TypeDescriptor
			{
				// The descriptor is filled once, the first time it is read, and every later read
				// returns that same instance.
				get
				{	// create type descriptor on demand to support inter-type references
					if (_typeDescriptor == null)
					{	// meta data
						_typeDescriptor = new TypeDescriptor( typeof( SwSystemconst ) );
						_typeDescriptor.XsdName = "SW-SYSTEMCONST";
						_typeDescriptor.QualifiedName = "SwSystemconst";
						_typeDescriptor.Description = "This element defines a system constant which serves an input to select a particular variation point. In particular a system constant serves as an operand of the binding function (swSyscond) in a Variation point. Note that the binding process can only happen if a value was assigned to to the referenced system constants.";
						_typeDescriptor.RecommendedPackage = "SwSystemconsts";
						// Points at the base class descriptor, so members inherited from
						// AutosarIdentifiableObject are described there and are not added again
						// here.
						_typeDescriptor.BaseTypeDescriptor = V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
						_typeDescriptor.LifeCycleStatus = "valid";

						_typeDescriptor.RealizedInterfaceDescriptors.Add( ISwSystemconstHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpDefinitionHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
						_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

						// Only the two properties this class adds are registered, and their
						// descriptor entries are looked up by name in the interface helper
						// descriptors instead of being created here.
						_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
						_typeDescriptor.PropertyDescriptors.Add( ISwSystemconstHelper.TypeDescriptor.PropertyDescriptors[ "SwDataDefProps" ] );
					}
					return _typeDescriptor;
				}
			}

		/// <spec>void</spec>
			public override ITypeDescriptor GetTypeDescriptor()
			{
				// The instance method returns the shared static descriptor, so every instance
				// reports the same one.
				return TypeDescriptor;
			}

		/// <spec>void</spec>
			public override object GetPropertyValue( string propertyName, ref bool found )
			{
				// The base class is asked first, so a name it knows takes precedence over the two
				// local properties.
				object value = base.GetPropertyValue( propertyName, ref found );
				if ( found )
				{
					return value;
				}
				else if (propertyName == "VariationPoint") { found = true; return VariationPoint; }
				else if (propertyName == "SwDataDefProps") { found = true; return SwDataDefProps; }

				// The found flag is what tells an unknown name apart from a known property that is
				// currently null, since both return null.
				found = false;
				return null;	// just to enable the compiler to detect a missing return statement
			}

		/// <spec>void</spec>
			public override bool SetPropertyValue( string propertyName, object value )
			{
				// Base properties are tried first. For the local ones, a value of the wrong type
				// becomes null through 'as', which clears the slot, and true is still returned.
				if ( base.SetPropertyValue( propertyName, value ) )
				{
					return true;
				}
				else if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }
				else if (propertyName == "SwDataDefProps") { SwDataDefProps = value as ISwDataDefProps; return true; }

				// False means neither the base class nor this class has a property with that name.
				return false;
			}

		#endregion ================================================================

		#region General functionality ==============================================

		/// <summary>
		/// For a non-null child, the child first clears its own subtree through DeleteChild(null),
		/// then it is marked deleted, then the one slot holding it is emptied. For a null argument
		/// every slot is emptied. Deleting Desc, for example, fails the ShortNameFragments and
		/// LongName tests, matches Desc, sets Desc to null and returns.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// in the tree the current object becomes the root
				objectToBeDeleted.DeleteChild(null);
				// A deleted mark makes AcceptVisitor skip this object from then on.
				objectToBeDeleted.IsDeleted = true;;
			}

			// ShortNameFragment 0..*
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				( ( IAutosarObjectBase ) ShortNameFragments).DeleteChild(objectToBeDeleted );
				// A specific child leaves only the first slot that matches; only a null argument
				// goes on to clear the later slots.
				if (objectToBeDeleted != null) return;
			}
		

			// LongName 0..1
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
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
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
		

			// SwDataDefProps 0..1
			if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
			{
				// The last slot returns in both modes, so a null argument never reaches the
				// exception.
				SwDataDefProps = null;
				return;
			}	
		    // Reached only for a non-null object that none of the slots holds.
		    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion ================================================================

		#region Xml format --------------------------------------------------------

			/// <summary>
			/// Inherited elements are written first, then VARIATION-POINT, then SW-DATA-DEF-PROPS;
			/// ReadElementsFromXml expects exactly this order. A missing child writes nothing.
			/// </summary>
			public override void WriteElementsAsXml(XmlWriter xmlWriter)
			{
				base.WriteElementsAsXml( xmlWriter );

				if ( VariationPoint != null )
				{
					// create new context list for child
					xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
					( ( IXmlFormat ) VariationPoint ).WriteAsXml( xmlWriter );
					// Closes the wrapper element that was opened for the child's own content.
					xmlWriter.WriteEndElement();
				}

				if ( SwDataDefProps != null )
				{
					// create new context list for child
					xmlWriter.WriteStartElement( "SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl );
					( ( IXmlFormat ) SwDataDefProps ).WriteAsXml( xmlWriter );
					xmlWriter.WriteEndElement();
				}
			}

			/// <summary>
			/// Each optional element is accepted only if it is the current node, and only in the
			/// order WriteElementsAsXml produces; if SW-DATA-DEF-PROPS comes before
			/// VARIATION-POINT, the variation point is left unread at the reader's position.
			/// </summary>
			public override void ReadElementsFromXml(XmlReader xmlReader)
			{
				base.ReadElementsFromXml(xmlReader);

			// VariationPoint

				if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
				{
					// CreateVariationPoint has already stored and parented the new object, so this
					// assignment stores the same object again.
					VariationPoint = CreateVariationPoint();
					( ( IXmlFormat ) VariationPoint).ReadFromXml(xmlReader);
					// Moves past the node where the child's ReadFromXml stops, so that the next
					// check looks at the following sibling.
					xmlReader.Read();
				}
			// SwDataDefProps

				if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS" )
				{
					// As with the variation point, the factory call already stored and parented
					// the object, and the assignment stores the same one again.
					SwDataDefProps = CreateSwDataDefProps();
					( ( IXmlFormat ) SwDataDefProps).ReadFromXml(xmlReader);
					// Moves the reader forward so that the caller continues after this element.
					xmlReader.Read();
				}
			}

		#endregion ================================================================

	}

}
