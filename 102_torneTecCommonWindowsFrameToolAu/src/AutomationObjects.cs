/*
 * Wraps another IAutomationObjects and presents its automation objects through facade types. The
 * constructor subscribes to the inner object's three events, and each handler re-raises the
 * matching event on this object. Every property reads the inner value and passes it to
 * AutomationFacadeMethods.GetFacade with a lambda that builds the matching wrapper, such as Ribbon
 * or VersionInformation.
 */
using System;
using torneTec.Common.Automation.ApplicationEnvironment;
using torneTec.Common.Automation.UserInterface;
using torneTec.Common.Automation.ViewSets;
using torneTec.Common.Automation.ProductInformation;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
    public class AutomationObjects : IAutomationObjects
    {
        private readonly IAutomationObjects implementationObjects;

        public AutomationObjects(IAutomationObjects implementationObjects)
        {
            // A null inner object throws at once. The event subscriptions below would otherwise
            // fail with a less clear error.
            this.implementationObjects = implementationObjects ?? throw new ArgumentNullException(nameof(implementationObjects));
            this.implementationObjects.Started += OnStarted;
            this.implementationObjects.Quitting += OnQuitting;
            this.implementationObjects.CustomCommandExecuted += OnCustomCommandExecuted;
        }

        private void OnStarted()
        {
            Started?.Invoke();
        }

        private void OnQuitting()
        {
            Quitting?.Invoke();
        }

        private void OnCustomCommandExecuted(IUiCommand command)
        {
            // The command given to subscribers is the facade from GetFacade, not the inner
            // command. The lambda shows how to build a Command if one is needed.
            CustomCommandExecuted?.Invoke(AutomationFacadeMethods.GetFacade<IUiCommand>(command, (cmd) => { return new Command(cmd); }));
        }
        
        public IVsViewSets ViewSets
        {
            get { return AutomationFacadeMethods.GetFacade<IVsViewSets>(implementationObjects.ViewSets, (vs) => { return new ViewSets(vs); }); }
        }
        
        public IUiRibbon Ribbon
        {
            get { return AutomationFacadeMethods.GetFacade<IUiRibbon>(implementationObjects.Ribbon, (r) => { return new Ribbon(r); }); }
        }
        
        public IUiCustomCommands CustomCommands
        {
            get { return AutomationFacadeMethods.GetFacade<IUiCustomCommands>(implementationObjects.CustomCommands, (cc) => { return new CustomCommands(cc); }); }
        }

        public IAeApplicationEnvironment ApplicationEnvironment
        {
            get
            {
                IAeApplicationEnvironment applicationEnvironment = implementationObjects.ApplicationEnvironment;
                // A null environment is returned as null without calling GetFacade. The other
                // properties pass the inner value to GetFacade unchecked.
                return applicationEnvironment == null ? null : AutomationFacadeMethods.GetFacade<IAeApplicationEnvironment>(applicationEnvironment, (ae) => { return new ApplicationEnvironment(ae); });
            }
        }
        
        public IViVersionInformation ApplicationVersion
        {
            get { return AutomationFacadeMethods.GetFacade<IViVersionInformation>(implementationObjects.ApplicationVersion, (vi) => { return new VersionInformation(vi); }); }
        }
        
        public IViVersionInformation ProductVersion
        {
            get { return AutomationFacadeMethods.GetFacade<IViVersionInformation>(implementationObjects.ProductVersion, (vi) => { return new VersionInformation(vi); }); }
        }

        /// <summary>
        /// These events are raised only by the forwarding handlers above. With no subscribers, the
        /// null-conditional invoke makes forwarding do nothing.
        /// </summary>
        public event Action<IUiCommand> CustomCommandExecuted;

        public event Action Started;

        public event Action Quitting;
    }
}
