/*
 * Lazily builds and caches the descriptor for IAclObjectSet. It realizes its own descriptor plus
 * eleven others and declares eight property entries. The entries cover several ways of naming
 * objects: by class, scope, collection, blueprint, engineering object, definition and direct
 * reference. AclScope is the only required property; every other one may be absent, and all except
 * AclScope and CollectionRef are lists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class
	/// </summary>
	public class IAclObjectSetHelper
	{
		/// <summary>
		/// Null until first built, then the shared instance returned to every caller.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first call with a null field runs the long build below.
				if (_typeDescriptor == null)
				{
					// Must stay ahead of the Add calls, since the first of them reads this getter
					// and needs the field set to get the same instance back.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAclObjectSet));
					_typeDescriptor.XsdName = "IAclObjectSet";
					_typeDescriptor.QualifiedName = "AclObjectSet";
					_typeDescriptor.Description = "This meta class represents the ability to denote a set of objects for which roles and rights (access control lists) shall be defined. It basically can define the objects based on * the nature of objects * the involved blueprints * the artifact in which the objects are serialized * the definition of the object (in a definition - value pattern) * individual reference objects";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// There are twelve entries in total. The first is this descriptor itself,
					// returned without a rebuild, and the rest come from other helpers, each of
					// which may build its own descriptor on first read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAclObjectSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					// The spelling AclObjectClasss with three s is used as written in Name and
					// mirrored in XsdName, while QualifiedName has aclObjectClass. Lookups by Name
					// or XsdName therefore have to use these exact strings.
					propertyDescriptor1.Name = "AclObjectClasss";
					propertyDescriptor1.XsdName = "ACL-OBJECT-CLASSS";
					propertyDescriptor1.QualifiedName = "AclObjectSet.aclObjectClass";
					propertyDescriptor1.Description = "This specifies that the considered objects as instances of the denoted meta class.";
					// No TypeDescriptors entry is added, and bounds of 0 to int.MaxValue allow any
					// number of values, including none.
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = int.MaxValue;
					propertyDescriptor1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "AclScope";
					propertyDescriptor2.XsdName = "ACL-SCOPE";
					propertyDescriptor2.QualifiedName = "AclObjectSet.aclScope";
					propertyDescriptor2.Description = "this indicates the scope of the referenced objects.";
					// A lower and upper multiplicity of 1 makes AclScope the single required entry
					// of the eight; every other property here has lower multiplicity 0.
					propertyDescriptor2.LowerMultiplicity = 1;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "CollectionRef";
					propertyDescriptor3.XsdName = "COLLECTION-REF";
					propertyDescriptor3.QualifiedName = "AclObjectSet.collection";
					propertyDescriptor3.Description = "This indicates that the relevant objects are specified via a collection.";
					// CollectionRef is the only reference property in this descriptor capped at
					// one target.
					propertyDescriptor3.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionObjectRefHelper.TypeDescriptor);
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = 1;
					propertyDescriptor3.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "DerivedFromBlueprintRefs";
					propertyDescriptor4.XsdName = "DERIVED-FROM-BLUEPRINT-REFS";
					propertyDescriptor4.QualifiedName = "AclObjectSet.derivedFromBlueprint";
					propertyDescriptor4.Description = "This association indicates that the considered objects are the ones being derived from the associated blueprint.";
					// Typed through IAtpBlueprintObjectRefHelper, so this line may start that
					// helper's own first build.
					propertyDescriptor4.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintObjectRefHelper.TypeDescriptor);
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = int.MaxValue;
					propertyDescriptor4.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor5.Name = "EngineeringObjects";
					propertyDescriptor5.XsdName = "ENGINEERING-OBJECTS";
					propertyDescriptor5.QualifiedName = "AclObjectSet.engineeringObject";
					propertyDescriptor5.Description = "This indicates an engineering object. The AclPermission relates to all objects in this partial model. This also implies that the other objects in this set shall be placed in the specified engineering object. Note that semantic constraints apply with respect to &lt;&lt;atpSplitable&gt;&gt;";
					// Unlike the Ref properties around it, EngineeringObjects is typed by the
					// engineering object descriptor itself rather than by a reference descriptor.
					propertyDescriptor5.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarEngineeringObjectHelper.TypeDescriptor);
					propertyDescriptor5.LowerMultiplicity = 0;
					propertyDescriptor5.UpperMultiplicity = int.MaxValue;
					propertyDescriptor5.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name = "ObjectDefinitionRefs";
					propertyDescriptor6.XsdName = "OBJECT-DEFINITION-REFS";
					propertyDescriptor6.QualifiedName = "AclObjectSet.objectDefinition";
					propertyDescriptor6.Description = "This denotes an object by its definition. For example the right to manipulate the value of a particular ecuc parameter is denoted by reference to the definition of the parameter. Note that this can also be a reference to a Standard Module Definition. Therefore it is stereotyped by atpUriDef.";
					// Shares the IAtpDefinitionObjectRefHelper descriptor with ObjectDefintionRefs
					// below. The two entries differ only in Name, XsdName, QualifiedName,
					// description and life cycle status.
					propertyDescriptor6.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionObjectRefHelper.TypeDescriptor);
					propertyDescriptor6.LowerMultiplicity = 0;
					propertyDescriptor6.UpperMultiplicity = int.MaxValue;
					propertyDescriptor6.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name = "ObjectDefintionRefs";
					propertyDescriptor7.XsdName = "OBJECT-DEFINTION-REFS";
					propertyDescriptor7.QualifiedName = "AclObjectSet.objectDefintion";
					propertyDescriptor7.Description = "Due to miss spell, this element was set to obsolete. use instead: objectDefinition. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor7.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionObjectRefHelper.TypeDescriptor);
					propertyDescriptor7.LowerMultiplicity = 0;
					propertyDescriptor7.UpperMultiplicity = int.MaxValue;
					// This is the one LifeCycleStatus other than valid in these descriptors. The
					// entry is still added, so it appears among the property descriptors, and only
					// this status value marks it apart.
					propertyDescriptor7.LifeCycleStatus = "removed";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name = "ObjectRefs";
					propertyDescriptor8.XsdName = "OBJECT-REFS";
					propertyDescriptor8.QualifiedName = "AclObjectSet.object";
					propertyDescriptor8.Description = "This association applies a particular (usually small) set of objects (e.g. a singular package). Main usage is, if one does not want to create a collection specifically for access control.";
					// ObjectRefs is typed by the IReferrableObjectRefHelper descriptor and allows
					// any number of references, from none to int.MaxValue.
					propertyDescriptor8.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
					propertyDescriptor8.LowerMultiplicity = 0;
					propertyDescriptor8.UpperMultiplicity = int.MaxValue;
					propertyDescriptor8.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
