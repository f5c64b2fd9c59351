/*
 * Produces Text by evaluating Pattern against the application variables and caches the result. The
 * cache is cleared, and PropertyChanged raised for Text, whenever Pattern is set or a variable
 * whose macro occurs in Pattern changes. Readers then re-evaluate lazily on their next read.
 */
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class VariableString : ViewModelBase
    {
        private readonly ApplicationVariables variables;
        private string pattern;
        private string text;

        internal VariableString(ApplicationVariables variables)
        {
            Guard.NotNull(variables, "variables");

            this.variables = variables;
            this.pattern = string.Empty;
            this.variables.ValueChanged += OnVariablesValueChanged;
        }

        public string Text
        {
            // A null result from Evaluate is stored as an empty string, so the cache counts as
            // filled and is not evaluated again until it is cleared.
            get => this.text ?? (text = this.variables.Evaluate(this.Pattern) ?? string.Empty);
        }

        internal string Pattern
        {
            get => this.pattern;

            set
            {
                this.pattern = value ?? string.Empty;
                this.UpdateText();
            }
        }

        private void OnVariablesValueChanged(string macro, string value)
        {
            // The match is a plain substring test: a changed macro that appears anywhere in the
            // pattern invalidates the cache.
            if (macro != null && this.Pattern.Contains(macro)) { this.UpdateText(); }
        }

        private void UpdateText()
        {
            this.text = null;
            this.OnPropertyChanged(nameof(this.Text));
        }
    }
}
