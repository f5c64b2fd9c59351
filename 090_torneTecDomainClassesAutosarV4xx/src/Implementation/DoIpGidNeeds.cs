/*
 * Represents a DoIP GID service need as an identifiable object with no properties beyond those of
 * its base class. Child lookup by short name, visitor traversal and child deletion all work over
 * the same inherited children: short-name fragments, long name, description, admin data,
 * introduction and annotations. Property access by name passes straight to the base class, and the
 * type descriptor is built once and cached.
 */
using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DoIpGidNeeds : AutosarIdentifiableObject, IDoIpGidNeeds
	{
		#region construction

		public DoIpGidNeeds()
		{
		}

		public DoIpGidNeeds( IAutosarObjectBase parent )
			: base( parent )
		{
		}

		public DoIpGidNeeds( string shortName )
			: base( shortName )
		{
		}

		#endregion construction

		/// <summary>
		/// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
		/// non-null hit; null children are skipped, and ShortNameFragments and LongName are not
		/// searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject found;
				if (Desc!=null)
				{
					found = Desc[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (AdminData!=null)
				{
					found = AdminData[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (Introduction!=null)
				{
					found = Introduction[shortName];
					if (found != null)
					{
						return found;
					}
				}
				found = Annotations[shortName];
				if (found != null)
				{
					return found;
				}
				return null;
			}
		}

		#region AutosarObject members

		/// <summary>
		/// Visits this object first, then its non-empty children one level deeper in a fixed order,
		/// and stops descending once CurrentLevel exceeds MaxLevel. For example, entering with
		/// CurrentLevel 0 and MaxLevel 0 raises the level to 1, so no child is visited. The level
		/// is restored before returning, so sibling objects see the depth they entered with.
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor, string role = null )
		{
			if ( IsDeleted )
			{
				return;
			}

			visitor.Visit( this, role );
			visitor.CurrentLevel++;

			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( ShortNameFragments.Count > 0 )
				{
					ShortNameFragments.AcceptVisitor( visitor, "ShortNameFragments" );
				}
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( LongName != null )
				{
					LongName.AcceptVisitor( visitor, "LongName" );
				}
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Desc != null )
				{
					Desc.AcceptVisitor( visitor, "Desc" );
				}
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( AdminData != null )
				{
					AdminData.AcceptVisitor( visitor, "AdminData" );
				}
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Introduction != null )
				{
					Introduction.AcceptVisitor( visitor, "Introduction" );
				}
			}
			if ( visitor.CurrentLevel <= visitor.MaxLevel )
			{
				if ( Annotations.Count > 0 )
				{
					Annotations.AcceptVisitor( visitor, "Annotations" );
				}
			}

			visitor.CurrentLevel--;
		}

		#endregion AutosarObject members


		#region ITypeDescriptor

		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on the first access and reused afterwards; the realized-interface
				// list records every interface descriptor this class answers to, from
				// IDoIpGidNeeds down to IAutosarObject.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( DoIpGidNeeds ) );

					_typeDescriptor.XsdName = "DO-IP-GID-NEEDS";
					_typeDescriptor.QualifiedName = "DoIpGidNeeds";
					_typeDescriptor.Description = "The DoIpGidNeeds indicates that the software-component owning this ServiceNeeds is providing the GID number either after a GID Synchronisation or by other means like e.g. flashed EEPROM parameter. This need can be used independent from DoIpGidSynchronizationNeeds and is necessary if the GID can not be provided out of the DoIP configuration options.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpGidNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpServiceNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion ITypeDescriptor


		#region IPropertyContainer members

		/// <summary>
		/// Adds no properties of its own, so an unknown name reports found as false once the base
		/// lookup misses.
		/// </summary>
		public override object GetPropertyValue( string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue( propertyName, ref found );
			if ( found )
			{
				return value;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Returns true only when the base class accepted the name.
		/// </summary>
		public override bool SetPropertyValue( string propertyName, object value )
		{
			if ( base.SetPropertyValue( propertyName, value ) )
			{
				return true;
			}

			return false;
		}

		#endregion IPropertyContainer members


		#region IAbstractAutosarObjectInternal members

		/// <summary>
		/// A null argument clears every child, ending at Annotations. A non-null argument first
		/// recursively clears that object's own children, then marks it deleted.
		/// </summary>
		public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
		{
			if ( objectToBeDeleted != null )
			{
				objectToBeDeleted.DeleteChild( null );
				// This flag is what the AcceptVisitor methods here check in order to skip a
				// deleted object.
				objectToBeDeleted.IsDeleted = true;
			}
 
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ( objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
			{ 
				// Passing null here forwards the clear-everything request to the fragment
				// collection.
				this.ShortNameFragments.DeleteChild( objectToBeDeleted );
				// For a specific object, the first branch that owns it ends the method, so later
				// children are left untouched.
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.LongName == objectToBeDeleted )
			{ 
				// Single-valued children are detached by clearing the property; the cleared object
				// was flagged above only when it was the argument.
				this.LongName = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.Desc == objectToBeDeleted )
			{ 
				this.Desc = null;
				if ( objectToBeDeleted != null ) return;
			}

			if ( objectToBeDeleted == null || this.AdminData == objectToBeDeleted )
			{ 
				this.AdminData = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Introduction == objectToBeDeleted )
			{ 
				this.Introduction = null;
				if ( objectToBeDeleted != null ) return;
			}
			if ( objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation ) )
			{ 
				this.Annotations.DeleteChild( objectToBeDeleted );
				return;
			}

			// Reached only with a non-null argument that none of the branches above owns.
			throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
		}

		#endregion IAbstractAutosarObjectInternal members

	}
}
