/*
 * View-model base that records validation messages per property in three severity tables and
 * reports them through IDataErrorInfo. AddError and RemoveError update the tables and raise change
 * notifications for the affected count and property, so bindings re-query the indexer, which
 * answers with the most severe message stored. Stored texts have the form
 * 'ErrorType=...;ErrorContent=message', the shape ErrorContentConverter splits apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.AutosarCompare.UICore.ViewModels
{
    public class BaseViewModel : NotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Each table maps a property name to at most one message; a property may hold entries in
        /// several tables at once.
        /// </summary>
        private readonly Dictionary<string, string> errorDictionary = new();
        private readonly Dictionary<string, string> informationDictionary = new();
        private readonly Dictionary<string, string> warningDictionary = new();

        /// <summary>
        /// An empty message is ignored rather than clearing anything; removal goes through
        /// RemoveError. Example: AddError("Name", "Required", DataErrorSeverity.Warning) stores
        /// 'ErrorType=Warning;ErrorContent=Required', then raises WarningCount and Name.
        /// </summary>
        public virtual void AddError(string propertyName, string message, DataErrorSeverity errorType = DataErrorSeverity.Error)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            switch (errorType)
            {
                case DataErrorSeverity.Info:
                    UpdateInformationMessages(propertyName, message);
                    break;

                case DataErrorSeverity.Warning:
                    UpdateWarningMessages(propertyName, message);
                    break;

                case DataErrorSeverity.Error:
                    UpdateErrorMessages(propertyName, message);
                    break;

                // An unknown severity throws before any table or notification changes.
                default:
                    throw new ArgumentOutOfRangeException(nameof(errorType), errorType, null);
            }

            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// With a name, that property's entries are removed from every table; with null or empty,
        /// all tables are emptied. Count notifications fire only for tables that actually changed,
        /// and the final notification passes the given name on unchanged, null or empty included.
        /// </summary>
        public virtual void RemoveError(string propertyName = null)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                if (informationDictionary.ContainsKey(propertyName))
                {
                    informationDictionary.Remove(propertyName);
                    OnPropertyChanged(nameof(InformationCount));
                }

                if (warningDictionary.ContainsKey(propertyName))
                {
                    warningDictionary.Remove(propertyName);
                    OnPropertyChanged(nameof(WarningCount));
                }

                if (errorDictionary.ContainsKey(propertyName))
                {
                    errorDictionary.Remove(propertyName);
                    OnPropertyChanged(nameof(ErrorCount));
                }
            }
            else
            {
                if (informationDictionary.Any())
                {
                    informationDictionary.Clear();
                    OnPropertyChanged(nameof(InformationCount));
                }

                if (warningDictionary.Any())
                {
                    warningDictionary.Clear();
                    OnPropertyChanged(nameof(WarningCount));
                }

                if (errorDictionary.Any())
                {
                    errorDictionary.Clear();
                    OnPropertyChanged(nameof(ErrorCount));
                }
            }

            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Adding and overwriting end the same way, so the count notification is raised even when
        /// the count stays the same.
        /// </summary>
        private void UpdateInformationMessages(string propertyName, string message)
        {
            var iValue = "ErrorType=Information;ErrorContent=" + message;

            if (!informationDictionary.ContainsKey(propertyName))
            {
                informationDictionary.Add(propertyName, iValue);
            }
            else
            {
                informationDictionary[propertyName] = iValue;
            }

            OnPropertyChanged(nameof(InformationCount));
        }

        private void UpdateWarningMessages(string propertyName, string message)
        {
            var wValue = "ErrorType=Warning;ErrorContent=" + message;

            if (!warningDictionary.ContainsKey(propertyName))
            {
                warningDictionary.Add(propertyName, wValue);
            }
            else
            {
                warningDictionary[propertyName] = wValue;
            }

            OnPropertyChanged(nameof(WarningCount));
        }

        private void UpdateErrorMessages(string propertyName, string message)
        {
            var eValue = "ErrorType=Error;ErrorContent=" + message;

            if (!errorDictionary.ContainsKey(propertyName))
            {
                errorDictionary.Add(propertyName, eValue);
            }
            else
            {
                errorDictionary[propertyName] = eValue;
            }

            OnPropertyChanged(nameof(ErrorCount));
        }

        public int InformationCount => informationDictionary.Count;
        public int WarningCount => warningDictionary.Count;
        public int ErrorCount => errorDictionary.Count;

        /// <summary>
        /// No object-level error is reported; all messages are kept per property.
        /// </summary>
        public string Error => string.Empty;

        /// <summary>
        /// Lookup order is Error, then Warning, then Information, so a lower severity shows only
        /// once the higher ones are removed; an empty string means no message for that property.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (errorDictionary.TryGetValue(columnName, out var error))
                {
                    return error;
                }

                if (warningDictionary.TryGetValue(columnName, out var warning))
                {
                    return warning;
                }

                if (informationDictionary.TryGetValue(columnName, out var information))
                {
                    return information;
                }

                return string.Empty;
            }
        }
    }
}
