#pragma warning disable 1591 // Missing XML comment
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Messages {
    using torneTec.AutosarCompare.Core.Messages;

    /// <summary>
    /// The class has no fields and every member is static, so calls share no state and can be made
    /// in any order and from any caller inside the assembly.
    /// </summary>
    internal class RuleBasedMergerMessages {

        /// <summary>
        /// Each private factory fixes a message's identity and severity and nothing else. Only its
        /// wrapper below attaches parameters, so code outside the class can obtain the message only
        /// through the parameter-taking method.
        /// </summary>
        private static AppMessage CreateInfo_MasterSuccessfull()
        {
            // The first two constructor arguments are identical in every message here. The third
            // runs from 1 to 35 in file order with no value repeated, so it alone tells the kinds
            // apart. A new kind would take the next unused value, 36.
            return new AppMessage(
                90,
                400,
                1,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 1 is the Info success report. Its single argument, named Rulset as it stands, is
        /// appended as the message's only parameter.
        /// </summary>
        static internal AppMessage Info_MasterSuccessfull(
            MessageParameter Rulset
        )
        {            
            // Because the factory constructs a new AppMessage on each call, adding parameters here
            // never alters a message that was handed out earlier.
            AppMessage message = CreateInfo_MasterSuccessfull();
            
            // The parameter object is added as given, and no check or conversion happens in this
            // method.
            message.Parameters.Add(Rulset);
            
            return message;
        }        


        /// <summary>
        /// This has the same layout as the kind 1 factory, changing only the kind value to 2. It
        /// keeps Info severity and no dialog.
        /// </summary>
        private static AppMessage CreateInfo_CollectionModified()
        {
            return new AppMessage(
                90,
                400,
                2,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kinds 2 to 5 are collection-level Info messages. Each takes exactly one plain
        /// MessageParameter and differs from the others only in its kind value and parameter name.
        /// </summary>
        static internal AppMessage Info_CollectionModified(
            MessageParameter Objects
        )
        {            
            // This follows the same create-then-add sequence as every parameterised message in the
            // class.
            AppMessage message = CreateInfo_CollectionModified();
            
            message.Parameters.Add(Objects);
            
            return message;
        }


        private static AppMessage CreateInfo_CollectionDeleted()
        {
            return new AppMessage(
                90,
                400,
                3,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 3 is built the same way as kind 2 and also takes one Objects parameter. Callers
        /// tell the two apart only by the method they call, and through it the kind value.
        /// </summary>
        static internal AppMessage Info_CollectionDeleted(
            MessageParameter Objects
        )
        {            
            AppMessage message = CreateInfo_CollectionDeleted();
            
            message.Parameters.Add(Objects);
            
            return message;
        }


        private static AppMessage CreateInfo_CollectionAccepted()
        {
            return new AppMessage(
                90,
                400,
                4,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 4 takes a Differences parameter rather than Objects, but it is still a plain
        /// MessageParameter, not a comparison parameter.
        /// </summary>
        static internal AppMessage Info_CollectionAccepted(
            MessageParameter Differences
        )
        {            
            AppMessage message = CreateInfo_CollectionAccepted();
            
            message.Parameters.Add(Differences);
            
            return message;
        }


        private static AppMessage CreateInfo_CollectionMoved()
        {
            return new AppMessage(
                90,
                400,
                5,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 5 ends the run of collection-level Info messages that each take one parameter.
        /// </summary>
        static internal AppMessage Info_CollectionMoved(
            MessageParameter Objects
        )
        {            
            AppMessage message = CreateInfo_CollectionMoved();
            
            message.Parameters.Add(Objects);
            
            return message;
        }


        private static AppMessage CreateInfo_ComparisonModified()
        {
            return new AppMessage(
                90,
                400,
                6,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 6 is the first message taking a ComparisonMessageParameter. The difference is added
        /// before the action, so any consumer reading the parameters by position sees the
        /// comparison first.
        /// </summary>
        static internal AppMessage Info_ComparisonModified(
            ComparisonMessageParameter Difference,
            MessageParameter Action
        )
        {            
            AppMessage message = CreateInfo_ComparisonModified();
            
            // The order of these two Add calls follows the signature, and swapping them would
            // reverse the stored order.
            message.Parameters.Add(Difference);
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateInfo_ComparisonDeleted()
        {
            return new AppMessage(
                90,
                400,
                7,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 7 takes two plain parameters, the side and then the object, appended in that order.
        /// </summary>
        static internal AppMessage Info_ComparisonDeleted(
            MessageParameter Side,
            MessageParameter Object
        )
        {            
            AppMessage message = CreateInfo_ComparisonDeleted();
            
            message.Parameters.Add(Side);
            message.Parameters.Add(Object);
            
            return message;
        }


        private static AppMessage CreateInfo_ComparisonAccepted()
        {
            return new AppMessage(
                90,
                400,
                8,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        /// <summary>
        /// Kind 8 is written on fewer lines but follows the same steps. It appends one
        /// ComparisonMessageParameter and nothing else.
        /// </summary>
        static internal AppMessage Info_ComparisonAccepted(ComparisonMessageParameter Difference) {
            AppMessage message = CreateInfo_ComparisonAccepted();

            message.Parameters.Add(Difference);

            return message;
        }


        private static AppMessage CreateInfo_ObjectMoved()
        {
            return new AppMessage(
                90,
                400,
                9,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 9 stores three parameters: the plain side first, then the two comparison
        /// parameters, with New before OldParent.
        /// </summary>
        static internal AppMessage Info_ObjectMoved(
            MessageParameter Side,
            ComparisonMessageParameter New,
            ComparisonMessageParameter OldParent
        )
        {            
            AppMessage message = CreateInfo_ObjectMoved();
            
            // The side goes in ahead of both comparison parameters, so the stored order is side,
            // new, old parent.
            message.Parameters.Add(Side);
            message.Parameters.Add(New);
            message.Parameters.Add(OldParent);
            
            return message;
        }


        /// <summary>
        /// From kind 10 the severity changes to Warning. Kinds 10 through 17 are all created with
        /// Warning severity.
        /// </summary>
        private static AppMessage CreateWarning_Collection()
        {
            return new AppMessage(
                90,
                400,
                10,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 10 is the collection-level warning, taking one plain Warnings parameter.
        /// </summary>
        static internal AppMessage Warning_Collection(
            MessageParameter Warnings
        )
        {            
            AppMessage message = CreateWarning_Collection();
            
            message.Parameters.Add(Warnings);
            
            return message;
        }


        private static AppMessage CreateWarning_NoSelectedSideForSolution()
        {
            return new AppMessage(
                90,
                400,
                11,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 11 takes a single Action parameter, the same shape used by kinds 14, 15 and 16.
        /// </summary>
        static internal AppMessage Warning_NoSelectedSideForSolution(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateWarning_NoSelectedSideForSolution();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateWarning_NoSelectedSideForCondition()
        {
            return new AppMessage(
                90,
                400,
                12,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 12 appends the side before the condition.
        /// </summary>
        static internal AppMessage Warning_NoSelectedSideForCondition(
            MessageParameter Side,
            MessageParameter Condition
        )
        {            
            AppMessage message = CreateWarning_NoSelectedSideForCondition();
            
            message.Parameters.Add(Side);
            message.Parameters.Add(Condition);
            
            return message;
        }


        private static AppMessage CreateWarning_CouldNotTransferComparison()
        {
            return new AppMessage(
                90,
                400,
                13,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 13 places its comparison parameter between two plain ones, so the stored order is
        /// action, difference, reason.
        /// </summary>
        static internal AppMessage Warning_CouldNotTransferComparison(
            MessageParameter Action,
            ComparisonMessageParameter Difference,
            MessageParameter Reason
        )
        {            
            AppMessage message = CreateWarning_CouldNotTransferComparison();
            
            message.Parameters.Add(Action);
            message.Parameters.Add(Difference);
            message.Parameters.Add(Reason);
            
            return message;
        }


        private static AppMessage CreateWarning_DiffNotOrphan()
        {
            return new AppMessage(
                90,
                400,
                14,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 14 takes one Action parameter and is otherwise identical to kind 11 apart from its
        /// kind value.
        /// </summary>
        static internal AppMessage Warning_DiffNotOrphan(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateWarning_DiffNotOrphan();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateWarning_NoPreviousSolution()
        {
            return new AppMessage(
                90,
                400,
                15,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 15 has the same single-Action shape, with kind value 15.
        /// </summary>
        static internal AppMessage Warning_NoPreviousSolution(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateWarning_NoPreviousSolution();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateWarning_NoShadowAlignment()
        {
            return new AppMessage(
                90,
                400,
                16,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 16 is the last of the four warnings that take only an Action parameter.
        /// </summary>
        static internal AppMessage Warning_NoShadowAlignment(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateWarning_NoShadowAlignment();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateWarning_CannotShadowAlign()
        {
            return new AppMessage(
                90,
                400,
                17,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 17 carries four parameters, more than any other message here: a plain match rule,
        /// the left and then the right comparison object, and a plain reason, in that order.
        /// </summary>
        static internal AppMessage Warning_CannotShadowAlign(
            MessageParameter MatchRule,
            ComparisonMessageParameter LeftObject,
            ComparisonMessageParameter RightObject,
            MessageParameter Reason
        )
        {            
            AppMessage message = CreateWarning_CannotShadowAlign();
            
            // The left object is added before the right one, so the pair keeps the left-then-right
            // order of the signature.
            message.Parameters.Add(MatchRule);
            message.Parameters.Add(LeftObject);
            message.Parameters.Add(RightObject);
            message.Parameters.Add(Reason);
            
            return message;
        }


        /// <summary>
        /// Kinds 18 to 21 switch to Error severity, and the factory is otherwise unchanged.
        /// </summary>
        private static AppMessage CreateError_MasterFailed()
        {
            return new AppMessage(
                90,
                400,
                18,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 18 is the failure counterpart of kind 1. It takes the rule set as its one plain
        /// parameter, spelled RuleSet here.
        /// </summary>
        static internal AppMessage Error_MasterFailed(
            MessageParameter RuleSet
        )
        {            
            AppMessage message = CreateError_MasterFailed();
            
            message.Parameters.Add(RuleSet);
            
            return message;
        }


        private static AppMessage CreateError_Collection()
        {
            return new AppMessage(
                90,
                400,
                19,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 19 is the collection-level error, taking one plain Errors parameter and mirroring
        /// kind 10.
        /// </summary>
        static internal AppMessage Error_Collection(
            MessageParameter Errors
        )
        {            
            AppMessage message = CreateError_Collection();
            
            message.Parameters.Add(Errors);
            
            return message;
        }


        private static AppMessage CreateError_UserReportCritical()
        {
            return new AppMessage(
                90,
                400,
                20,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 20 has the same action, difference, message shape as kind 13, but Error severity
        /// and a different kind value.
        /// </summary>
        static internal AppMessage Error_UserReportCritical(
            MessageParameter Action,
            ComparisonMessageParameter Difference,
            MessageParameter Message
        )
        {            
            AppMessage message = CreateError_UserReportCritical();
            
            message.Parameters.Add(Action);
            message.Parameters.Add(Difference);
            message.Parameters.Add(Message);
            
            return message;
        }


        private static AppMessage CreateError_RuleSetValidationFailed()
        {
            return new AppMessage(
                90,
                400,
                21,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 21 appends the rule set before the reason.
        /// </summary>
        static internal AppMessage Error_RuleSetValidationFailed(
            MessageParameter RuleSet,
            MessageParameter Reason
        )
        {            
            AppMessage message = CreateError_RuleSetValidationFailed();
            
            message.Parameters.Add(RuleSet);
            message.Parameters.Add(Reason);
            
            return message;
        }


        private static AppMessage CreateWarning_GlobalQueryEndless()
        {
            // Kinds 22 to 26 go back to Warning severity.
            return new AppMessage(
                90,
                400,
                22,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 22 takes one plain parameter holding the global query.
        /// </summary>
        static internal AppMessage Warning_GlobalQueryEndless(
            MessageParameter GlobalQuery
        )
        {            
            AppMessage message = CreateWarning_GlobalQueryEndless();
            
            message.Parameters.Add(GlobalQuery);
            
            return message;
        }


        private static AppMessage CreateWarning_InvalidRegEx()
        {
            return new AppMessage(
                90,
                400,
                23,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 23 appends the expression before the path parameter. Both are plain
        /// MessageParameters, despite their lower-case names.
        /// </summary>
        static internal AppMessage Warning_InvalidRegEx(
            MessageParameter regex,
            MessageParameter pathToPossibleValues
        )
        {            
            AppMessage message = CreateWarning_InvalidRegEx();
            
            message.Parameters.Add(regex);
            message.Parameters.Add(pathToPossibleValues);
            
            return message;
        }


        private static AppMessage CreateWarning_InjectSelectedIsNull()
        {
            return new AppMessage(
                90,
                400,
                24,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 24 takes one Condition parameter, the same shape as kind 25 below.
        /// </summary>
        static internal AppMessage Warning_InjectSelectedIsNull(
            MessageParameter Condition
        )
        {            
            AppMessage message = CreateWarning_InjectSelectedIsNull();
            
            message.Parameters.Add(Condition);
            
            return message;
        }


        private static AppMessage CreateWarning_InheritSelectedIsNull()
        {
            return new AppMessage(
                90,
                400,
                25,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        /// <summary>
        /// Kind 25 is written compactly, with the same create-then-add steps and one Condition
        /// parameter.
        /// </summary>
        static internal AppMessage Warning_InheritSelectedIsNull(MessageParameter Condition) {
            AppMessage message = CreateWarning_InheritSelectedIsNull();

            message.Parameters.Add(Condition);

            return message;
        }


        private static AppMessage CreateWarning_DependencyNotTransfered()
        {
            return new AppMessage(
                90,
                400,
                26,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 26 starts with a comparison parameter for the object path, then appends the plain
        /// reason and dependency, in that order.
        /// </summary>
        static internal AppMessage Warning_DependencyNotTransfered(
            ComparisonMessageParameter ObjectPath,
            MessageParameter Reason,
            MessageParameter Dependency
        )
        {            
            AppMessage message = CreateWarning_DependencyNotTransfered();
            
            message.Parameters.Add(ObjectPath);
            message.Parameters.Add(Reason);
            message.Parameters.Add(Dependency);
            
            return message;
        }


        /// <summary>
        /// Kind 27 is the only kind with no private factory and no parameters. This method
        /// constructs the message itself with Fatal severity, yet still returns a fresh instance on
        /// each call.
        /// </summary>
        static internal AppMessage Fatal_InternalException()
        {
            return new AppMessage(
                90,
                400,
                27,
                "RuleBasedMerger", // log group
                Severity.Fatal,
                DialogFormat.NoDialog
            );
        }


        /// <summary>
        /// Kind 28 uses Fatal severity too, but follows the usual factory-plus-wrapper pattern.
        /// </summary>
        private static AppMessage CreateFatal_InternalException_WithInfo()
        {
            return new AppMessage(
                90,
                400,
                28,
                "RuleBasedMerger", // log group
                Severity.Fatal,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// This differs from kind 27 only in its kind value and in carrying one info parameter.
        /// </summary>
        static internal AppMessage Fatal_InternalException_WithInfo(
            MessageParameter info
        )
        {            
            AppMessage message = CreateFatal_InternalException_WithInfo();
            
            message.Parameters.Add(info);
            
            return message;
        }


        /// <summary>
        /// Kinds 29 to 31 return to Error severity.
        /// </summary>
        private static AppMessage CreateError_ReportNotSaved()
        {
            return new AppMessage(
                90,
                400,
                29,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 29 takes one plain info parameter.
        /// </summary>
        static internal AppMessage Error_ReportNotSaved(
            MessageParameter info
        )
        {            
            AppMessage message = CreateError_ReportNotSaved();
            
            message.Parameters.Add(info);
            
            return message;
        }


        private static AppMessage CreateError_FileNotSaved()
        {
            return new AppMessage(
                90,
                400,
                30,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 30 appends the side before the reason.
        /// </summary>
        static internal AppMessage Error_FileNotSaved(
            MessageParameter side,
            MessageParameter reason
        )
        {            
            AppMessage message = CreateError_FileNotSaved();
            
            message.Parameters.Add(side);
            message.Parameters.Add(reason);
            
            return message;
        }
               

        private static AppMessage CreateError_RuleSetLoadingFailed()
        {
            return new AppMessage(
                90,
                400,
                31,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        /// <summary>
        /// Kind 31 carries the exception text as a single plain parameter.
        /// </summary>
        static internal AppMessage Error_RuleSetLoadingFailed(
            MessageParameter exceptionText
        )
        {            
            AppMessage message = CreateError_RuleSetLoadingFailed();
            
            message.Parameters.Add(exceptionText);
            
            return message;
        }


        private static AppMessage CreateError_RuleSetFileNotFound()
        {
            return new AppMessage(
                90,
                400,
                32,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 32 takes one parameter describing the rule-set file.
        /// </summary>
        static internal AppMessage Error_RuleSetFileNotFound(
            MessageParameter ruleSetFileInfo
        )
        {            
            AppMessage message = CreateError_RuleSetFileNotFound();
            
            message.Parameters.Add(ruleSetFileInfo);
            
            return message;
        }


        private static AppMessage CreateWarning_RepeatAction()
        {
            return new AppMessage(
                90,
                400,
                33,
                "RuleBasedMerger", // log group
                Severity.Warning,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kinds 33 and 34 share the same single Action parameter. They differ only in kind value
        /// and severity, Warning here and Error in the next pair.
        /// </summary>
        static internal AppMessage Warning_RepeatAction(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateWarning_RepeatAction();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        private static AppMessage CreateError_RepeatAction()
        {
            return new AppMessage(
                90,
                400,
                34,
                "RuleBasedMerger", // log group
                Severity.Error,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 34 is the Error counterpart of kind 33.
        /// </summary>
        static internal AppMessage Error_RepeatAction(
            MessageParameter Action
        )
        {            
            AppMessage message = CreateError_RepeatAction();
            
            message.Parameters.Add(Action);
            
            return message;
        }


        /// <summary>
        /// Kind 35, the last kind, goes back to Info severity.
        /// </summary>
        private static AppMessage CreateInfo_SavedRuleBasedMergeReport()
        {
            return new AppMessage(
                90,
                400,
                35,
                "RuleBasedMerger", // log group
                Severity.Info,
                DialogFormat.NoDialog
            );
        }

        
        /// <summary>
        /// Kind 35 is the only message taking a UrlMessageParameter. Its file argument is appended
        /// as the sole parameter.
        /// </summary>
        static internal AppMessage Info_SavedRuleBasedMergeReport(
            UrlMessageParameter file
        )
        {            
            AppMessage message = CreateInfo_SavedRuleBasedMergeReport();
            
            message.Parameters.Add(file);
            
            return message;
        }


    }
}
#pragma warning restore 1591 // Missing XML comment
