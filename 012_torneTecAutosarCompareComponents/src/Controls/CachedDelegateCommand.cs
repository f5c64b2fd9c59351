namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    #region Using Directives

    using DevExpress.Mvvm;

    using System;

    #endregion Using Directives

    /// <summary>
    /// A special DelegateCommand, where the CanExecute() method is evaluated only if a function returns true.
    /// Also the return value of CanExecute() can be cached.
    /// </summary>
    /// <typeparam name="T">The parameter of the command</typeparam>
    internal class CachedDelegateCommand<T> : DelegateCommand<T>
    {
        /// <summary>
        /// Null means nothing is cached yet; a value holds the first result taken while caching was
        /// on.
        /// </summary>
        private bool? cachedCanExecute = null;

        private Func<bool> doCacheFunc;

        public CachedDelegateCommand(Action<T> executeMethod, Func<bool> doCacheFunc) : base(executeMethod)
        {
            this.doCacheFunc = doCacheFunc;
        }

        public CachedDelegateCommand(Action<T> executeMethod, Func<bool> doCacheFunc, bool useCommandManager) :
            base(executeMethod, useCommandManager)
        {
            this.doCacheFunc = doCacheFunc;
        }

        public CachedDelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod, Func<bool> doCacheFunc, bool? useCommandManager = null) :
                       base(executeMethod, canExecuteMethod, useCommandManager)
        {
            this.doCacheFunc = doCacheFunc;
        }

        public override bool CanExecute(T parameter)
        {
            // if we evaluate canExecute, we want to cache the result
            if (this.doCacheFunc())
            {
                // The first evaluation after caching is switched on fixes the result; later
                // parameter values are ignored until the flag turns false and clears the cache.
                if (!this.cachedCanExecute.HasValue)
                {
                    this.cachedCanExecute = base.CanExecute(parameter);
                }

                return this.cachedCanExecute.Value;
            }
            else if (!this.doCacheFunc())
            {
                // Clearing here means the next time caching switches on, the result is evaluated
                // again rather than reusing a stale value.
                this.cachedCanExecute = null;
            }

            // ok, in this case no cache ->  just use base function
            return base.CanExecute(parameter);
        }
    }


}
