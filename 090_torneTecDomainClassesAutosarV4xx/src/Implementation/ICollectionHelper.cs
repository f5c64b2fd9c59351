/*
 * Builds one metadata descriptor for the ICollection interface on the first read and returns that
 * same instance on every later read. The descriptor holds its XML name, its qualified name and its
 * description text. It also holds the list of interfaces it counts as realized, and seven property
 * descriptors, each with names, multiplicity bounds and a life-cycle status. Building it reads the
 * TypeDescriptor of every helper it names, so the first call here also builds any of those
 * descriptors that do not exist yet. Nothing in this class resets the cached instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// This meta-class specifies a collection of elements. A collection can be utilized to express additional aspects for a set of elements. Note that Collection is an ARElement. Therefore it is applicable e.g. for EvaluatedVariant, even if this is not obvious. Usually the category of a Collection is "SET". On the other hand, a Collection can also express an arbitrary relationship between elements. This is denoted by the category "RELATION" (see also [TPS_GST_00347]). In this case the collection represents an association from "sourceElement" to "targetElement" in the role "role".
    /// </summary>
    public class ICollectionHelper
    {
        /// <summary>
        /// Holds the descriptor once it is built. Null means it has not been built yet. The getter
        /// below is the only code that assigns this field.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type ICollection.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This null check makes the build run once: the first read fills the field, and
                // later reads skip straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is read. If a helper's getter
                    // reads ICollectionHelper.TypeDescriptor back during this build, it gets this
                    // same partly filled instance instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(ICollection));
                    _typeDescriptor.XsdName = "ICollection";
                    // XsdName keeps the interface name as written in code, while QualifiedName
                    // holds the meta-class name Collection. The property QualifiedNames below
                    // follow the form Collection.attribute.
                    _typeDescriptor.QualifiedName = "Collection";
                    _typeDescriptor.Description = "This meta-class specifies a collection of elements. A collection can be utilized to express additional aspects for a set of elements. Note that Collection is an ARElement. Therefore it is applicable e.g. for EvaluatedVariant, even if this is not obvious. Usually the category of a Collection is \"SET\". On the other hand, a Collection can also express an arbitrary relationship between elements. This is denoted by the category \"RELATION\" (see also [TPS_GST_00347]). In this case the collection represents an association from \"sourceElement\" to \"targetElement\" in the role \"role\".";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among its realized interfaces, so the list
                    // holds the type itself as well as every ancestor added after it, ten entries
                    // in all.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // Each Add reads another helper's TypeDescriptor, which builds that helper's
                    // descriptor on its first read. The entries form one flat list rather than a
                    // chain of parents.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates a property descriptor on this type's PropertyDescriptors and
                    // returns it to be filled in. All seven properties are set in the same
                    // pattern: Name, XsdName, QualifiedName, Description, bounds and status.
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "AutoCollect";
                    propertyDescriptor1.XsdName = "AUTO-COLLECT";
                    propertyDescriptor1.QualifiedName = "Collection.autoCollect";
                    propertyDescriptor1.Description = "This attribute reflects how far the referenced objects are part of the collection.";
                    // Bounds of 0 and 1 make AutoCollect optional and single-valued. No value type
                    // is added to its TypeDescriptors, and the same holds for CollectionSemantics.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "CollectionSemantics";
                    propertyDescriptor2.XsdName = "COLLECTION-SEMANTICS";
                    propertyDescriptor2.QualifiedName = "Collection.collectionSemantics";
                    propertyDescriptor2.Description = "Provides the ability to express the semantics of a Collection depending on the intended use case. The collectionSemantics is specified as a NameToken which must be agreed by all stakeholders.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "ElementRole";
                    propertyDescriptor3.XsdName = "ELEMENT-ROLE";
                    propertyDescriptor3.QualifiedName = "Collection.elementRole";
                    propertyDescriptor3.Description = "This attribute allows to denote a particular role of the collection. Note that the applicable semantics shall be mutually agreed between the two parties. In particular it denotes the role of element in the context of sourceElement.";
                    // ElementRole is the first property here that is given a value type, the
                    // descriptor read from IIdentifierHelper.
                    propertyDescriptor3.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Here is the naming pattern in one case: Name ElementRefs is the Pascal-cased
                    // form of XsdName ELEMENT-REFS, while QualifiedName Collection.element keeps
                    // the singular attribute name.
                    propertyDescriptor4.Name = "ElementRefs";
                    propertyDescriptor4.XsdName = "ELEMENT-REFS";
                    propertyDescriptor4.QualifiedName = "Collection.element";
                    propertyDescriptor4.Description = "This is an element in the collection. Note that Collection itself is collectable. Therefore collections can be nested. In case of category=\"RELATION\" this represents the target end of the relation.";
                    propertyDescriptor4.TypeDescriptors.Add(IIdentifiableObjectRefHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue sets no practical limit, so ElementRefs may
                    // hold anywhere from zero to int.MaxValue references, each typed by
                    // IIdentifiableObjectRefHelper.
                    propertyDescriptor4.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "SourceElementRefs";
                    propertyDescriptor5.XsdName = "SOURCE-ELEMENT-REFS";
                    propertyDescriptor5.QualifiedName = "Collection.sourceElement";
                    propertyDescriptor5.Description = "Only if Category = \"RELATION\". This represents the source of a relation.";
                    // SourceElementRefs has the same value type and the same 0 to int.MaxValue
                    // bounds as ElementRefs. Only its description text ties it to the RELATION
                    // category.
                    propertyDescriptor5.TypeDescriptors.Add(IIdentifiableObjectRefHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "CollectedInstanceIrefs";
                    propertyDescriptor6.XsdName = "COLLECTED-INSTANCE-IREFS";
                    propertyDescriptor6.QualifiedName = "Collection.collectedInstance";
                    propertyDescriptor6.Description = "This instance ref supports the use case that a particular instance is part of the collection. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // The two instance-ref properties take IAnyInstanceRefHelper's descriptor as
                    // their value type, in place of the object-ref type used by ElementRefs and
                    // SourceElementRefs.
                    propertyDescriptor6.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor7.Name = "SourceInstanceIrefs";
                    propertyDescriptor7.XsdName = "SOURCE-INSTANCE-IREFS";
                    propertyDescriptor7.QualifiedName = "Collection.sourceInstance";
                    propertyDescriptor7.Description = "Only if Category = \"RELATION\". This represents the source instance of a relation. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    propertyDescriptor7.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor7.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, so every caller shares one descriptor object and
                // sees any change made to it.
                return _typeDescriptor;
            }
        }
    }
}
