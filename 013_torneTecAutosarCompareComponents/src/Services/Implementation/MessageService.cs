/*
 * Buffers the messages of one rule-set run, grouped by category, and publishes them when disposed.
 * Each category uses a stack of containers; the root container at the bottom turns into a
 * collection message, and warning or error contexts push nested containers so that later messages
 * land inside them. Dispose publishes every category under a success or failure summary chosen
 * from the worst severity seen, then rebuilds empty roots so the service can be used again. Debug
 * output reaches the logger only when debug mode was on at construction.
 */
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    public class MessageService : IMessageService, IDisposable
    {
        // Stores submitted messages that are neither warnings nor errors.
        List<AppMessage> SubmittedMessages { get; set; } = new List<AppMessage>();

        /// <summary>
        /// The bottom entry is always the root container from InitMessageStacks, and new messages
        /// go to whatever container is on top.
        /// </summary>
        Stack<MessageContainer> SubmittedModifiedMessages { get; set; } = new();

        Stack<MessageContainer> SubmittedDeleteMessages { get; set; } = new();

        Stack<MessageContainer> SubmittedAcceptMessages { get; set; } = new();

        Stack<MessageContainer> SubmittedMovedMessages { get; set; } = new();

        Stack<MessageContainer> SubmittedWarnings { get; set; } = new();

        Stack<MessageContainer> SubmittedErrors { get; set; } = new();

        // Store dependency of message sources and older reported messages.
        Dictionary<object, HashSet<int>> OnlyOnceMessages { get; } = new();

        /// <summary>
        /// Chosen once in the constructor. Changing the debug setting later has no effect on this
        /// instance.
        /// </summary>
        readonly Action<object, string> debugDelegate;


        public MessageService(string ruleSetName)
        {
            this.ruleSetName = ruleSetName;

            if (MergerEnv.Get<Settings>().DebugMode)
            {
                var logger = Core.Environment.AppEnvironment.GetLogger("RuleBasedMerger");

                debugDelegate = (obj, s) =>
                {
                    logger.Log(Common.TraceLog.LogLevel.Debug, obj.GetType().Name + ": " + s);
                };
            }
            else
            {
                debugDelegate = (obj, s) =>
                {
                };
            }
            // Must run before any submit, because every category method calls Peek and would throw
            // on an empty stack.
            this.InitMessageStacks();
        }


        private readonly string ruleSetName;

        /// <summary>
        /// Worst severity submitted through SubmitMessage since the last Dispose. Context messages
        /// do not raise it.
        /// </summary>
        public Severity ErrorLevel { get; private set; }

        public bool AnyError => ErrorLevel.IsAtLeastAsSevereAs(Severity.Error);


        public void Debug(object source, string message)
        {
            debugDelegate(source, message);
        }

        public void SubmitMessage(AppMessage message)
        {
            switch (message.Severity)
            {
                case Severity.Warning:
                    // Added to the current top container, so a warning raised inside an open
                    // warning context becomes that context's child.
                    SubmittedWarnings.Peek().Add(new SimpleMessage(message));
                    break;

                case Severity.Error:

                    SubmittedErrors.Peek().Add(new SimpleMessage(message));
                    break;

                default:
                    // Messages that are neither warnings nor errors are kept flat and are
                    // published without a collection header.
                    SubmittedMessages.Add(message);
                    break;
            }

            // Memorize worst error level no error - info - warning - error
            if (message.Severity.IsMoreSevereThan(this.ErrorLevel))
            {
                this.ErrorLevel = message.Severity;
            }
        }


        /// <summary>
        /// The container's creator ignores the count and returns the given message. The container
        /// is added under the current top and then pushed, so following warnings nest under it
        /// until the handle is disposed. Handles must be disposed in reverse order, because Pop
        /// removes whatever is on top. A context that never receives a child has zero messages and
        /// is not published at all.
        /// </summary>
        public IDisposable SubmitAsWarningContext(AppMessage message)
        {
            var container = new MessageContainer(
                    (num) => message
                );
            SubmittedWarnings.Peek().Add(container);
            SubmittedWarnings.Push(container);
            return new OnDisposeCallback(() =>
            {
                SubmittedWarnings.Pop();
            });
        }

        /// <summary>
        /// Works the same way as the warning context, but on the error stack.
        /// </summary>
        public IDisposable SubmitAsErrorContext(AppMessage message)
        {
            var container = new MessageContainer(
                    (num) => message
                );
            SubmittedErrors.Peek().Add(container);
            SubmittedErrors.Push(container);
            return new OnDisposeCallback(() =>
            {
                SubmittedErrors.Pop();
            });
        }

        public void SubmitAcceptedDiffMessage(AppMessage message)
        {
            SubmittedAcceptMessages.Peek().Add(new SimpleMessage(message));
        }

        public void SubmitModifiedObjectMessage(AppMessage message)
        {
            SubmittedModifiedMessages.Peek().Add(new SimpleMessage(message));
        }

        public void SubmitDeletedObjectMessage(AppMessage message)
        {
            SubmittedDeleteMessages.Peek().Add(new SimpleMessage(message));
        }

        public void SubmitMovedObjectMessage(AppMessage message)
        {
            SubmittedMovedMessages.Peek().Add(new SimpleMessage(message));
        }

        /// <summary>
        /// Deduplicates by source key and message code. For example, submitting code 5 twice for
        /// key X publishes it once, while code 5 for key Y still goes through.
        /// </summary>
        public void SubmitMessageOnlyOnce(AppMessage message, object key)
        {
            if (this.OnlyOnceMessages.ContainsKey(key))
            {
                var existingKeys = OnlyOnceMessages[key];
                if (existingKeys.Contains(message.MessageCode))
                {
                    return; // do nothing becauses this key code combination was already reported
                }
            }
            else
            {
                OnlyOnceMessages.Add(key, new HashSet<int>());
            }

            OnlyOnceMessages[key].Add(message.MessageCode);

            SubmitMessage(message);
        }

        /// <summary>
        /// Publishes everything and then resets. The only-once memory and the error level start
        /// fresh for the next run.
        /// </summary>
        public void Dispose()
        {
            FlushMessages();
            OnlyOnceMessages.Clear();
            this.ErrorLevel = default;
        }


        private void FlushMessages()
        {
            // The summary depends on AnyError, which is read before anything is popped. Every
            // category is then published inside the summary's context.
            using (this.AnyError
                ? RuleBasedMergerMessages.Error_MasterFailed(this.ruleSetName.ToMessageParameter()).Submit().SetAsContext()
                : RuleBasedMergerMessages.Info_MasterSuccessfull(this.ruleSetName.ToMessageParameter()).Submit().SetAsContext())
            {
                // Assumes all contexts have been disposed, so that Pop returns the root container
                // of each category.
                this.SubmittedModifiedMessages.Pop().Submit();

                this.SubmittedMovedMessages.Pop().Submit();

                this.SubmittedDeleteMessages.Pop().Submit();

                this.SubmittedAcceptMessages.Pop().Submit();

                this.SubmittedErrors.Pop().Submit();

                this.SubmittedWarnings.Pop().Submit();

                this.SubmittedMessages.ForEach((AppMessage msg) => msg.Submit());
            }
            // Rebuilds the root containers that were just popped, so later submits find a
            // container on each stack.
            InitMessageStacks();
        }

        private void InitMessageStacks()
        {
            this.SubmittedMessages.Clear();

            this.SubmittedModifiedMessages.Clear();
            this.SubmittedDeleteMessages.Clear();
            this.SubmittedAcceptMessages.Clear();
            this.SubmittedWarnings.Clear();
            this.SubmittedErrors.Clear();

            this.SubmittedModifiedMessages.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Info_CollectionModified(messages.ToMessageParameter())
                ));
            this.SubmittedMovedMessages.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Info_CollectionMoved(messages.ToMessageParameter())
                ));
            this.SubmittedDeleteMessages.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Info_CollectionDeleted(messages.ToMessageParameter())
                ));
            this.SubmittedAcceptMessages.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Info_CollectionAccepted(messages.ToMessageParameter())
                ));
            this.SubmittedErrors.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Error_Collection(messages.ToMessageParameter())
                ));
            this.SubmittedWarnings.Push(new MessageContainer(
                    (messages) => RuleBasedMergerMessages.Warning_Collection(messages.ToMessageParameter())
                ));
        }

        private class SimpleMessage : IMessageWrapper
        {
            AppMessage message;
            public SimpleMessage(AppMessage message)
            {
                this.message = message;
            }

            public int NumberOfMessages => 1;

            public void Submit()
            {
                this.message.Submit();
            }
        }

        /// <summary>
        /// Receives the leaf count of a container. Root creators put it into the collection
        /// message, and context creators ignore it.
        /// </summary>
        private delegate AppMessage CreateMessageCollector(int numberOfMessages);

        private class MessageContainer : IMessageWrapper
        {
            CreateMessageCollector creator;
            List<IMessageWrapper> children = new List<IMessageWrapper>();

            public MessageContainer(CreateMessageCollector creator)
            {
                this.creator = creator;
            }

            /// <summary>
            /// Counts leaf messages recursively, and a context's own message is not counted. For
            /// example, a root holding one simple warning plus a context with two simple warnings
            /// reports 3.
            /// </summary>
            public int NumberOfMessages
            {
                get
                {
                    var count = 0;
                    foreach (IMessageWrapper m in children)
                    {
                        count += m.NumberOfMessages;
                    }
                    return count;
                }
            }

            public void Submit()
            {
                var numberOfMessages = NumberOfMessages;
                if (numberOfMessages > 0)
                {
                    // The header is published and set as context, so the children are published
                    // under it. The context closes when the method leaves.
                    using var container = this.creator(numberOfMessages).Submit().SetAsContext();
                    this.children.ForEach((IMessageWrapper msg) => msg.Submit());
                }
            }

            public void Add(IMessageWrapper msg)
            {
                this.children.Add(msg);
            }
        }

        private interface IMessageWrapper
        {
            int NumberOfMessages { get; }

            void Submit();
        }
    }
}
