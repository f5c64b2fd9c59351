// Stand-in for Prism.Core (commands, bindable base, events, active awareness): the members the
// installation manager parts call, doing what those members do.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Prism
{
    /// <summary>Objects that know whether they are active (e.g. the view shown in a region).</summary>
    public interface IActiveAware
    {
        bool IsActive { get; set; }
        event EventHandler IsActiveChanged;
    }
}

namespace Prism.Mvvm
{
    /// <summary>Base for view models: raises PropertyChanged when a property changes.</summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            this.RaisePropertyChanged(propertyName);
            return true;
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, Action onChanged, [CallerMemberName] string propertyName = null)
        {
            if (!this.SetProperty(ref storage, value, propertyName))
            {
                return false;
            }
            onChanged?.Invoke();
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            this.PropertyChanged?.Invoke(this, args);
        }
    }
}

namespace Prism.Mvvm
{
    /// <summary>Which view model a view gets (ViewModelLocator.AutoWireViewModel): registered pairs by view type name.</summary>
    public static class ViewModelLocationProvider
    {
        private static readonly Dictionary<string, Type> ViewModels = new Dictionary<string, Type>();

        public static void Register(string viewTypeName, Type viewModelType) => ViewModels[viewTypeName] = viewModelType;

        public static void Register<TView, TViewModel>() => Register(typeof(TView).ToString(), typeof(TViewModel));

        /// <summary>The view model type registered for the view type name, or null.</summary>
        public static Type GetViewModelType(string viewTypeName) => ViewModels.TryGetValue(viewTypeName, out Type type) ? type : null;
    }
}

namespace Prism.Commands
{
    /// <summary>Base of the delegate commands: CanExecuteChanged, observed properties.</summary>
    public abstract class DelegateCommandBase : ICommand
    {
        private readonly HashSet<string> observedProperties = new HashSet<string>();

        public event EventHandler CanExecuteChanged;

        protected abstract void Execute(object parameter);

        protected abstract bool CanExecute(object parameter);

        void ICommand.Execute(object parameter) => this.Execute(parameter);

        bool ICommand.CanExecute(object parameter) => this.CanExecute(parameter);

        public void RaiseCanExecuteChanged() => this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Raises CanExecuteChanged whenever the property that the expression reads changes.</summary>
        protected internal void ObservesPropertyInternal<T>(Expression<Func<T>> propertyExpression)
        {
            // A property that is already observed is ignored here, while Prism throws an
            // ArgumentException; and only a property read directly from a captured object is
            // observed, while Prism also follows property chains such as () => Model.Name.
            if (propertyExpression.Body is MemberExpression member && this.observedProperties.Add(member.Member.Name)
                && member.Expression is ConstantExpression owner && owner.Value is INotifyPropertyChanged notifier)
            {
                string name = member.Member.Name;
                notifier.PropertyChanged += (sender, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                    {
                        this.RaiseCanExecuteChanged();
                    }
                };
            }
        }
    }

    /// <summary>A command that calls delegates.</summary>
    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action executeMethod;
        private Func<bool> canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            this.canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute() => this.executeMethod();

        public bool CanExecute() => this.canExecuteMethod();

        protected override void Execute(object parameter) => this.Execute();

        protected override bool CanExecute(object parameter) => this.CanExecute();

        public DelegateCommand ObservesProperty<T>(Expression<Func<T>> propertyExpression)
        {
            this.ObservesPropertyInternal(propertyExpression);
            return this;
        }

        /// <summary>The command can execute when the observed bool property is true.</summary>
        public DelegateCommand ObservesCanExecute(Expression<Func<bool>> canExecuteExpression)
        {
            this.canExecuteMethod = canExecuteExpression.Compile();
            this.ObservesPropertyInternal(canExecuteExpression);
            return this;
        }
    }

    /// <summary>A command with a parameter that calls delegates.</summary>
    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> executeMethod;
        private Func<T, bool> canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, _ => true)
        {
        }

        /// <summary>
        /// The stub accepts any T. Prism throws an InvalidCastException when T is a value type that
        /// is not Nullable&lt;&gt;. In the stub such a T turns a null parameter into default(T).
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            this.canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public void Execute(T parameter) => this.executeMethod(parameter);

        public bool CanExecute(T parameter) => this.canExecuteMethod(parameter);

        protected override void Execute(object parameter) => this.Execute(parameter == null ? default(T) : (T)parameter);

        protected override bool CanExecute(object parameter) => this.CanExecute(parameter == null ? default(T) : (T)parameter);

        public DelegateCommand<T> ObservesProperty<TP>(Expression<Func<TP>> propertyExpression)
        {
            this.ObservesPropertyInternal(propertyExpression);
            return this;
        }

        public DelegateCommand<T> ObservesCanExecute(Expression<Func<bool>> canExecuteExpression)
        {
            Func<bool> canExecute = canExecuteExpression.Compile();
            this.canExecuteMethod = _ => canExecute();
            this.ObservesPropertyInternal(canExecuteExpression);
            return this;
        }
    }
}

namespace Prism.Events
{
    /// <summary>On which thread a subscriber is called.</summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread,
    }

    /// <summary>Identifies a subscription.</summary>
    public class SubscriptionToken
    {
        internal SubscriptionToken(Delegate action) => this.Action = action;

        internal Delegate Action { get; }
    }

    /// <summary>Base of the events of the event aggregator.</summary>
    public abstract class EventBase
    {
        private readonly List<(SubscriptionToken Token, Delegate Filter)> subscriptions = new List<(SubscriptionToken, Delegate)>();

        protected SubscriptionToken InternalSubscribe(Delegate action, Delegate filter)
        {
            var token = new SubscriptionToken(action);
            lock (this.subscriptions)
            {
                this.subscriptions.Add((token, filter));
            }
            return token;
        }

        protected void InternalPublish(params object[] arguments)
        {
            List<(SubscriptionToken Token, Delegate Filter)> current;
            lock (this.subscriptions)
            {
                current = this.subscriptions.ToList();
            }
            foreach (var subscription in current)
            {
                if (subscription.Filter == null || (bool)subscription.Filter.DynamicInvoke(arguments))
                {
                    // DynamicInvoke wraps an exception thrown by the subscriber in a
                    // TargetInvocationException. Prism calls the delegate directly, so there the
                    // exception arrives unwrapped.
                    subscription.Token.Action.DynamicInvoke(arguments);
                }
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (this.subscriptions)
            {
                this.subscriptions.RemoveAll(s => s.Token == token);
            }
        }

        protected void InternalUnsubscribe(Delegate action)
        {
            lock (this.subscriptions)
            {
                this.subscriptions.RemoveAll(s => Equals(s.Token.Action, action));
            }
        }

        public bool Contains(SubscriptionToken token)
        {
            lock (this.subscriptions)
            {
                return this.subscriptions.Any(s => s.Token == token);
            }
        }
    }

    /// <summary>An event without payload.</summary>
    public class PubSubEvent : EventBase
    {
        /// <summary>
        /// threadOption and keepSubscriberReferenceAlive are ignored. Every subscriber runs on the
        /// publishing thread and is held by a strong reference. Prism sends UIThread subscribers to
        /// the UI synchronization context and BackgroundThread subscribers to the thread pool. It
        /// also holds subscribers weakly unless keepSubscriberReferenceAlive is true.
        /// </summary>
        public SubscriptionToken Subscribe(Action action, ThreadOption threadOption = ThreadOption.PublisherThread, bool keepSubscriberReferenceAlive = false)
            => this.InternalSubscribe(action, null);

        public void Publish() => this.InternalPublish();

        public void Unsubscribe(Action action) => this.InternalUnsubscribe(action);
    }

    /// <summary>An event with a payload.</summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action) => this.InternalSubscribe(action, null);

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive) => this.InternalSubscribe(action, null);

        /// <summary>
        /// Here too the thread option and the reference flag are ignored, as in Subscribe without
        /// payload; only the filter is honoured.
        /// </summary>
        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive = false, Predicate<TPayload> filter = null)
            => this.InternalSubscribe(action, filter);

        public virtual void Publish(TPayload payload) => this.InternalPublish(payload);

        public virtual void Unsubscribe(Action<TPayload> subscriber) => this.InternalUnsubscribe(subscriber);
    }

    /// <summary>Hands out one instance per event type.</summary>
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (this.events)
            {
                if (!this.events.TryGetValue(typeof(TEventType), out EventBase existing))
                {
                    existing = new TEventType();
                    this.events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}

namespace Prism.Logging
{
    public enum Category { Debug, Exception, Info, Warn }

    public enum Priority { None, High, Medium, Low }

    /// <summary>Logger of the Prism bootstrapper.</summary>
    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }
}
