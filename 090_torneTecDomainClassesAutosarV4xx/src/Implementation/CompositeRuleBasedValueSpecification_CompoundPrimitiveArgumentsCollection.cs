using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Collection of Pointers to CompoundPrimitiveArgument with xml role name "COMPOUND-PRIMITIVE-ARGUMENTS"
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGarden", "1.5.0.0")]
    public class CompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection : AutosarObjectCollection<ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument>, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection
    {

        ///<summary>
        ///Default constructor.
        ///</summary>
        ///<remarks>Do not use this constructor when invoking the Factory.</remarks>
        public CompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection()
        {
        }

        ///<summary>
        ///Constructs an object and delegates reference handling to the given parent object.
        ///</summary>
        ///<param name="parent">The parent object which knows all referents.</param>
        public CompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        ///<summary>
        ///Dictionary lookup. ShortName must match to referents ShortName
        ///</summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument child in this)
                {
                    IAutosarReferrableObject foundItem = ((IAutosarObject)child)[shortName];
                    if (foundItem != null)
                        return foundItem;
                }

                return null;
            }
        }

        ///<summary>
        ///Creates a view of this collection that contains all items of subtype TSub.
        ///</summary>
        ///<remarks>
        ///The returned collection in unrelated to this as in that any Add/Remove operation
        ///will not alter the content of this.
        ///</remarks>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument
        {
            return new AutosarObjectChoiceSubcollection<TSub, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument>(this);
        }

        ///<summary>
        ///<para>Adds an existing object to the end of the collection.</para>
        ///</summary>
        ///<param name="item">The object to be added.</param>
        public void Add(ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        ///<summary>
        ///<para>Creates a new object to be added to the end of the collection.</para>
        ///</summary>
        ///<typeparam name="TT">Type of the object to be created.</typeparam>
        public TT AddNew<TT>() where TT : class, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument
        {
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        ///<summary>
        ///<para>Creates an new Object of type <see cref="IApplicationRuleBasedValueSpecification">IApplicationRuleBasedValueSpecification</see>
        /// to be added to the end of the collection.</para></summary>
        public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification item = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            Add(item);
            return item;
        }

        ///<summary>
        ///<para>Creates an new Object of type <see cref="IApplicationValueSpecification">IApplicationValueSpecification</see>
        /// to be added to the end of the collection.</para></summary>
        public IApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            IApplicationValueSpecification item = V4xxMain.Factory.CreateApplicationValueSpecification();
            Add(item);
            return item;
        }

        ///<summary>
        ///<para>Inserts an existing object to the collection at the position given.</para>
        ///</summary>
        ///<param name="index">The position, where the new item will be inserted.</param>
        ///<param name="item">The object to be added.</param>
        public void Insert(int index, ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
