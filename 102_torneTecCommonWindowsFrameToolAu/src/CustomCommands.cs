using System.Collections;
using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Common.Automation.UserInterface;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
    /// <summary>
    /// Provides the <see cref="IUiCustomCommands"/> interface for
    /// accessing tool specific custom commands.
    /// </summary>
    [ComVisible(true), ComDefaultInterface(typeof(IUiCustomCommands))]
    public class CustomCommands : AutomationFacade<IUiCustomCommands>, IUiCustomCommands
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CustomCommands"/> class.
        /// <para>
        /// This constructor is intended for internal use only by
        /// the implementation of the API. It should not be called directly
        /// by applications using the API.
        /// </para>
        /// </summary>
        /// <param name="impl">The implementation object.</param>
        internal CustomCommands(IUiCustomCommands impl) : base(impl) { }

        private STAInvoker m_STAInvoker = new STAInvoker();
        #region Automation members

        /// <summary>
        /// Gets the number of commands in this collection.
        /// </summary>
        private int Count
        {
            get
            {
                return this.Impl.Count;
            }
        }

        /// <summary>
        /// A routine to get an <see cref="IEnumerator"/>
        /// over all the elements in a collection.
        /// </summary>
        /// <returns>An enumerator for the collection.</returns>
        private IEnumerator GetEnumerator()
        {
            // Each item the enumerator yields is wrapped in a new Command on the fly, so scripts
            // receive COM-visible facades instead of raw implementation objects. Every pass
            // creates new wrappers.
            return new FacadeEnumerator( Impl.GetEnumerator(), 
                  delegate( object cmd ) { return new Command( (IUiCommand) cmd ); } );
        }

        /// <summary>
        /// Gets the <see cref="Command"/> with the specified key or index.
        /// </summary>
        /// <param name="index">The key or index of the command in this collection.</param>
        /// <returns>
        /// The <see cref="Command"/> at the specified index.
        /// </returns>
        private IUiCommand Item(object index)
        {
            // An index that is not found gives null, which GetFacade passes straight back instead
            // of wrapping it.
            return GetFacade( Impl.Item( index ) );
        }

        /// <summary>
        /// Determines whether a specified <see cref="Command"/> is contained in this collection.
        /// </summary>
        /// <param name="key">Key of the <see cref="Command"/>.</param>
        /// <returns>
        /// <b>True</b> if the collection contains the specified command, otherwise <b>False</b>.
        /// </returns>
        private bool Contains(string key) 
        {   
            return Impl.Contains(key); 
        }
        #endregion

        #region IUiCustomCommands Members

        int IUiCustomCommands.Count
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = () => ((IUiCustomCommands)this).Count;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.Count;
                }
            }
        }

        bool IUiCustomCommands.Contains(string Key)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // A method-group delegate of the interface member is used, so on the UI thread the
                // call comes back here, passes the thread check and takes the direct branch.
                STAInvoker.STACallWrapper<bool, string> method = ((IUiCustomCommands)this).Contains;
                return m_STAInvoker.Call(method, Key);
            }
            using (new AutomationFlag())
            {
                return  Contains(Key);
            }        
        }

        IEnumerator IUiCustomCommands.GetEnumerator()
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The enumerator itself is built on the UI thread, but the items it yields are
                // wrapped as the caller iterates, on whatever thread that is.
                STAInvoker.STACallWrapper<IEnumerator> method = ((IUiCustomCommands)this).GetEnumerator;
                return m_STAInvoker.Call(method);
            }
            using (new AutomationFlag())
            {
                return GetEnumerator();
            }        
        }

        IUiCommand IUiCustomCommands.Item(object Index)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapper<IUiCommand, object> method = ((IUiCustomCommands)this).Item;
                return m_STAInvoker.Call(method, Index);
            }
            using (new AutomationFlag())
            {
                return Item(Index);
            }              
        }
        #endregion
        /// <summary>
        /// A null command becomes null; any other command goes through
        /// AutomationFacadeMethods.GetFacade with a factory that builds a Command when one is
        /// needed.
        /// </summary>
        private static IUiCommand GetFacade( IUiCommand command ) 
        { 
            if( command == null ) return null; 
            return AutomationFacadeMethods.GetFacade<IUiCommand>
                            (command, c => new Command( c ) ); 
        }

    }
}
