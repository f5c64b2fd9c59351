/*
 * Walks every query of a loaded rule set with a visitor that gives each condition a
 * slash-separated path for messages, links global-query references to the named query objects, and
 * wraps side-aware conditions in side-condition objects. Two pieces of state are shared by the
 * walk. CurrentPath grows as the visitor descends, and containers reset it for each child.
 * CreatedSideCondition is set by a visited condition to its wrapper, and the parent that called
 * Accept must swap it into the child slot and clear it at once. Global queries are collected
 * before any query is walked, and work item actions are named last.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Side;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Value;
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Loader
{
    /// <summary>
    /// Post-processes a loaded rule set: names conditions and actions for messages,
    /// resolves global queries and wraps conditions into side conditions.
    /// </summary>
    internal class PostLoadRuleSetProcessor : IConditionVisitor
    {
        #region Properties

        /// <summary>
        /// Global queries by name, filled by CollectGlobalQueries and read when an
        /// IsSatisfyingGlobalQuery condition is visited. It is created once per processor and never
        /// cleared, so a second Process call on the same instance keeps the entries from the first.
        /// </summary>
        private Dictionary<string, IObjectWithQuery> GlobalQueries { get; set; } = new Dictionary<string, IObjectWithQuery>();

        /// <summary>
        /// As the place name for messages is constructed incrementally, 
        /// this property memorizes the currently naming level.
        /// </summary>
        private string CurrentPath { get; set; }

        /// <summary>
        /// If applicable post processing might create side condition and acts as return field.
        /// </summary>
        private GenericSideCondition CreatedSideCondition { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Main entry function of in this class
        /// </summary>
        /// <param name="ruleSet"></param>
        public void Process(IRuleSet ruleSet)
        {
            using (new ExecutionTracer(this, "RuleSet post processing."))
            {
                // Must run before the walk below: a reference to a global query is resolved at the
                // moment it is visited, so the dictionary has to be complete by then, even for
                // queries listed later.
                CollectGlobalQueries(ruleSet);

                foreach (IObjectWithQuery queryObj in ruleSet.AllObjectsWithQuery)
                {
                    // Every top-level walk starts from a fresh path, e.g. an object named "Rule1"
                    // gives "Rule1/Query", and a WithName at the root then becomes
                    // "Rule1/Query/WithName".
                    CurrentPath = queryObj.Name + @"/" + @"Query";
                    queryObj.Query.Accept(this);

                    // A side-aware root condition leaves its wrapper here; the wrapper replaces
                    // the root item, and the field is cleared so the next query object does not
                    // pick it up.
                    if(CreatedSideCondition != null)
                    {
                        ((ObjectWithQuery)queryObj).Query.Item = CreatedSideCondition;
                        CreatedSideCondition = null;
                    }                    
                }

                foreach (IWorkItem wi in ruleSet.WorkItems)
                {
                    // Actions are not visited, so their name is built directly, e.g. work item
                    // "W1" with a CopyLeft action gets "W1/Action/CopyLeft". An action that is not
                    // an AbstractAction has no name slot and stops processing with an exception.
                    var action = wi.Action as AbstractAction;
                    if (action == null)
                        throw new UnexpectedTypeException(wi.Action.GetType());

                    action.NameForMessages = $"{wi.Name}/{@"Action"}/{action.GetType().Name}";
                }
            }
        }

        /// <summary>
        /// Appends the condition's type name to CurrentPath and stores the result as its name, so
        /// CurrentPath afterwards points at this condition and any child visited next is named
        /// beneath it. Then the possible-value sub-elements reached through the resolved,
        /// dependency, reference or value interfaces are named with fixed suffixes; a condition
        /// implementing several of these interfaces gets each one handled.
        /// </summary>
        private void SetNameForMessages(ICondition conditionInterface)
        {
            var condition = conditionInterface as AbstractCondition;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            CurrentPath = $"{CurrentPath}/{condition.GetType().Name}";
            condition.NameForMessages = CurrentPath;

            var condOfResolved = conditionInterface as IIsResolvedDifferenceCondition;
            if (condOfResolved != null)
            {
                // E.g. "R/Query/IsResolvedDifference" gives
                // "R/Query/IsResolvedDifference/ResolvedBy" and ".../ResolvedWith"; naming these
                // sub-elements does not change CurrentPath.
                SetNameForMessages(condOfResolved.ResolvedBy, $"{CurrentPath}/ResolvedBy");
                SetNameForMessages(condOfResolved.ResolvedWith, $"{CurrentPath}/ResolvedWith");
            }

            var condOfDependency = conditionInterface as IGenericDependencyCondition;
            if (condOfDependency != null)
            {
                SetNameForMessages(condOfDependency.AccordingTo, $"{CurrentPath}/AccordingTo");
            }

            var condOfRef = conditionInterface as IGenericReferenceCondition;
            if (condOfRef != null)
            {
                SetNameForMessages(condOfRef.ByProperty, $"{CurrentPath}/ByProperty");
            }

            var condOfValue = conditionInterface as IGenericValueCondition;
            if (condOfValue != null)
            {
                SetNameForMessages(condOfValue.PossibleValues, $"{CurrentPath}/PossibleValues");
            }
        }        

        /// <summary>
        /// Only the concrete PossibleValues class has a name slot; any other implementation, or
        /// null, is passed over without error.
        /// </summary>
        private void SetNameForMessages(IPossibleValues possibleValues, string name)
        {
            var condition = possibleValues as PossibleValues;
            if (condition != null)
            {
                condition.NameForMessages = name;
            }
        }        

        /// <summary>
        /// Helper function to wrap a side condition around a condition
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="sideEnum"></param>
        private void CreateSideCondition(ICondition condition, ConditionSideEnum sideEnum)
        {
            // Chooses the wrapper class for the side setting and hands the side name to its
            // constructor. A value outside the listed cases throws, so a new enum member needs a
            // new case here.
            switch (sideEnum)
            {
                case ConditionSideEnum.AtLeastOne:
                    CreatedSideCondition = new AtLeastOneSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.AtLeastLeft:
                    CreatedSideCondition = new AtLeastLeftSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.AtLeastRight:
                    CreatedSideCondition = new AtLeastRightSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.AtLeastSelected:
                    CreatedSideCondition = new AtLeastSelectedSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.AtLeastOther:
                    CreatedSideCondition = new AtLeastOtherSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.ExclusiveOne:
                    CreatedSideCondition = new ExclusiveOneSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.ExclusiveLeft:
                    CreatedSideCondition = new ExclusiveLeftSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.ExclusiveRight:
                    CreatedSideCondition = new ExclusiveRightSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.ExclusiveSelected:
                    CreatedSideCondition = new ExclusiveSelectedSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.ExclusiveOther:
                    CreatedSideCondition = new ExclusiveOtherSideCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.BothSides:
                    CreatedSideCondition = new BothSidesCondition(sideEnum.ToString());
                    break;
                case ConditionSideEnum.None:
                    CreatedSideCondition = new NoneSideCondition(sideEnum.ToString());
                    break;
                default:
                    throw new UnexpectedObjectException(sideEnum);
            }

            // The wrapper only holds the result; the caller that ran Accept must put it into the
            // tree in place of the original condition.
            CreatedSideCondition.SubCondition = condition;
            // The original name is kept and the side added, e.g. "R/Query/WithType" with
            // ExclusiveLeft gives "R/Query/WithType@side=ExclusiveLeft".
            CreatedSideCondition.NameForMessages = $"{condition.NameForMessages}@side={sideEnum}";
        }

        /// <summary>
        /// Helper function to reduce code replication for similar condition types
        /// </summary>
        /// <param name="conditionInterface"></param>
        private void HandleGenericNavigationConditon(IGenericNavigationCondition conditionInterface)
        {
            // The concrete query class is needed to reach Where and replace its item; any other
            // implementation throws.
            GenericNavigationQuery condition = conditionInterface as GenericNavigationQuery;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            SetNameForMessages(condition);

            // A missing Where, or one with no item, is skipped, and the navigation condition is
            // then only named and wrapped.
            if (condition.Where?.Item != null)
            {
                // After the naming above, CurrentPath holds this condition's own path, so the
                // Where child lands under it, e.g. "R/Query/HasChild/Where/WithName".
                CurrentPath += @"/Where";
                condition.Where.Item.Accept(this);

                // The Where child's wrapper has to be taken out before the wrapping below. Both
                // use the single CreatedSideCondition field, so the second would overwrite the
                // first.
                if (CreatedSideCondition != null)
                {
                    condition.Where.Item = CreatedSideCondition;
                    CreatedSideCondition = null;
                }
            }

            // Every navigation condition is wrapped, even without a Where part, and its parent
            // replaces it with the wrapper.
            CreateSideCondition(condition, condition.Side);
        }

        /// <summary>
        /// Collect global queries into a dictionary
        /// </summary>
        /// <param name="ruleSet"></param>
        private void CollectGlobalQueries(IRuleSet ruleSet)
        {
            foreach (IObjectWithQuery q in ruleSet.GlobalQueries)
            {
                // On a duplicate name the first query stays and later ones are only reported at
                // debug level, so references resolve to the first definition.
                if (!GlobalQueries.ContainsKey(q.Name))
                    GlobalQueries.Add(q.Name, q);
                else
                    MergerEnv.Get<IMessageService>().Debug(this, $"Duplicated query name in global query: \'{q.Name}\'");
            }
        }
        #endregion

        #region Visit Methods - IConditionVisitor
        public void Visit(IAndCondition conditionInterface)
        {
            AND condition = conditionInterface as AND;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            // Names the AND and leaves its path in CurrentPath; the loop then walks the children
            // in order and swaps in any wrapper a child produces, keeping its index.
            SetNameForMessages(conditionInterface);

            // patch naming first
            for (int i = 0; i < condition.Items.Count; i++)
            {
                // Resetting to the AND's own path for each child keeps siblings apart. Without it,
                // the second child of "R/Query/AND" would be named "R/Query/AND/WithName/WithType"
                // instead of "R/Query/AND/WithType".
                CurrentPath = condition.NameForMessages;
                condition.Items[i].Accept(this);

                if (CreatedSideCondition != null)
                {
                    condition.Items[i] = CreatedSideCondition;
                    CreatedSideCondition = null;
                }
            }
        }

        public void Visit(IHasChildCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasDependencyFromCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasDependencyToCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasMatchCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasParentCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasReferenceFromObjectCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasReferenceFromPropertyCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasReferenceToCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasSiblingCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        public void Visit(IHasTargetCondition condition)
        {
            HandleGenericNavigationConditon(condition);
        }

        /// <summary>
        /// Conditions without a side setting are only named; they leave CreatedSideCondition null,
        /// so their parent keeps them in place.
        /// </summary>
        public void Visit(IIsAnyDifferenceCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsMinorDifferenceCondition condition)
        {
            SetNameForMessages(condition);
        }

        /// <summary>
        /// Side-aware leaf conditions, this one and the With conditions below, are named and then
        /// wrapped according to their Side value.
        /// </summary>
        public void Visit(IIsOrphanCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(IIsReferencePropertyCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsResolvedDifferenceCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IWithRoleCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(IWithRootCommentCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(IIsSatisfyingGlobalQueryCondition conditionInterface)
        {
            IsSatisfyingGlobalQuery condition = conditionInterface as IsSatisfyingGlobalQuery;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            SetNameForMessages(condition);

            // Objects are mutable and condition are not cloneable, so taking the very same object is save..
            GlobalQueries.TryGetValue(condition.Name, out IObjectWithQuery refQuery);
            // The condition gets the very same query object that is listed among the global
            // queries. When the name is not found, only a debug message is written and SubQuery is
            // left as it was.
            if (refQuery != null)
            {
                condition.SubQuery = refQuery as ObjectWithQuery;
            }
            else
                MergerEnv.Get<IMessageService>().Debug(this, $"Missing Global Query: \'{condition.Name}\'");
        }

        public void Visit(IIsSplittableCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IWithTypeCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(IWithValueCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(INotCondition conditionInterface)
        {
            NOT condition = conditionInterface as NOT;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            SetNameForMessages(condition);

            // NOT has a single child, so CurrentPath needs no reset: after naming, it already
            // holds the NOT's path.
            condition.Item.Accept(this);

            if (CreatedSideCondition != null)
            {
                condition.Item = CreatedSideCondition;
                CreatedSideCondition = null;
            }
        }

        public void Visit(IOrCondition conditionInterface)
        {
            OR condition = conditionInterface as OR;
            if (condition == null)
                throw new UnexpectedTypeException(conditionInterface.GetType());

            SetNameForMessages(condition);

            // patch naming first
            for (int i = 0; i < condition.Items.Count; i++)
            {
                // As with AND, each child starts from the OR's own path so siblings are not named
                // beneath one another.
                CurrentPath = conditionInterface.NameForMessages;
                condition.Items[i].Accept(this);

                if (CreatedSideCondition != null)
                {
                    condition.Items[i] = CreatedSideCondition;
                    CreatedSideCondition = null;
                }
            }
        }

        /// <summary>
        /// Side conditions are created by this processor after a child is visited. Meeting one
        /// during the walk stops processing with an exception, and the same holds for every
        /// side-condition Visit below.
        /// </summary>
        public void Visit(IAtLeastOneSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }

        public void Visit(IAtLeastLeftSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }

        public void Visit(IAtLeastRightSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }

        public void Visit(IAtLeastSelectedSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }

        public void Visit(IAtLeastOtherSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IExclusiveOneSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IExclusiveLeftSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IExclusiveRightSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IExclusiveSelectedSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IExclusiveOtherSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(IBothSidesCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }
        public void Visit(INoneSideCondition condition)
        {
            throw new UnexpectedTypeException(condition.GetType());
        }

        public void Visit(IIsCollectionCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsCollectionElementCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsIndirectDifferenceCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IWithNameCondition condition)
        {
            SetNameForMessages(condition);

            CreateSideCondition(condition, condition.Side);
        }

        public void Visit(IIsOrderedCollectionCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsOrderedCollectionElementCondition condition)
        {
            SetNameForMessages(condition);
        }

        public void Visit(IIsValueTypeCondition condition)
        {
            SetNameForMessages(condition);
        }
        #endregion
    }
}
