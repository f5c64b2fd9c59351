/*
 * Builds the ticket list from ticket IDs that the user supplies: typed into an input field, pasted
 * from the clipboard as CSV text, read from a report, or deserialized from an XML file. Each path
 * resolves the IDs asynchronously through Models.Tickets. The completion callbacks then add
 * TicketViewModels to the shared collection, skip tickets already listed and mark unconfirmed
 * tickets with an info string. Typed input is trimmed and checked against a single-ticket pattern
 * or a group pattern; a group is expanded into several tickets. A successful completion clears the
 * input and raises IsAnyTicketAvailable, and Rescan fetches all listed IDs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using Prism.Commands;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	public class TicketInfoExplicitStrategy : TicketInfoStrategy
	{
		#region Fields

		private string currentTicketInput = string.Empty;

		#endregion

		#region Constructors

		public TicketInfoExplicitStrategy()
		{
			AddTicketCommand = new DelegateCommand(AddTickets);
			ImportFromReportCommand = new DelegateCommand(ImportFromReport);
			// CanPaste reads the clipboard, so it is evaluated again only when its change
			// notification is raised; ContextMenuOpeningCommand raises it each time the context
			// menu opens.
			var pasteCommand = new DelegateCommand(Paste).ObservesCanExecute(() => CanPaste);
			PasteCommand = pasteCommand;

			ContextMenuOpeningCommand = new DelegateCommand(() =>
			{
				OnPropertyChanged(nameof(CanPaste));
			});
		}

		#endregion

		#region Properties

		public override string Description => Resources.TicketInfoExplicitStrategy_Description;

		public ICommand AddTicketCommand { get; }

		public string CurrentTicketInput
		{
			get => currentTicketInput;
			set
			{
				if (currentTicketInput != value)
				{
					// The comparison uses the untrimmed value, so " AB" and a stored "AB" count as
					// different and the trimmed form is stored. Only space characters are removed,
					// not tabs or line breaks.
					currentTicketInput = value.Trim(' ');
					OnPropertyChanged(nameof(CurrentTicketInput));
					// Validity is derived from the input, so bindings to it are notified along
					// with the text.
					OnPropertyChanged(nameof(CurrentTicketInputIsValid));
				}
			}
		}

		public bool CurrentTicketInputIsValid
		{
			get
			{
				// A single ticket is five groups of five letters or digits joined by hyphens, for
				// example AB12C-34DEF-56GHI-78JKL-9MNOP. It is valid only when not already listed.
				// A group ID, which is the same shape with a case-insensitive "ACT-" prefix, is
				// always valid; its duplicates are filtered later in AddTickets.
				Regex regexTicket = new Regex("^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
				Regex regexGroup = new Regex("^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
				return (regexTicket.IsMatch(CurrentTicketInput) && !ContainsTicket(CurrentTicketInput)) || regexGroup.IsMatch(CurrentTicketInput);
			}
		}

		public bool CurrentTicketInputIsGroup
		{
			get
			{
				Regex regexGroup = new Regex("^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
				return regexGroup.IsMatch(CurrentTicketInput);
			}
		}

		public ICommand ImportFromReportCommand { get; }

		public ICommand PasteCommand { get; }

		public ICommand ContextMenuOpeningCommand { get; }

		/// <summary>
		/// Clipboard errors are logged and treated as nothing to paste. Text counts as pasteable
		/// when it is not empty and CsvSeparatedToList returns a list.
		/// </summary>
		public bool CanPaste
		{
			get
			{
				try
				{
					string text = Clipboard.GetText();
					if (!string.IsNullOrEmpty(text) && text.CsvSeparatedToList() != null)
					{
						return true;
					}
				}
				catch (Exception e)
				{
					SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
				}

				return false;
			}
		}

		public override bool SupportsPaste => true;

		#endregion

		#region Methods Adding Tickets

		/// <summary>
		/// The view model is passed as its own equality comparer. The info string is set before the
		/// duplicate check, so a duplicate is built and then dropped.
		/// </summary>
		private void AddTicket(CmTicket ticket)
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "AddTicket");

				TicketViewModel ticketViewModel = new TicketViewModel(ticket);
				if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
				{
					ticketViewModel.CustomInfo = Resources.TicketInfoViewModelUpdateFileDeliveredButPossiblyNotAppliedToContainer;
				}
				if (!InnerTicketCollection.Contains(ticketViewModel, ticketViewModel))
				{
					InnerTicketCollection.Add(ticketViewModel);
				}

				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "AddTicket");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		/// <summary>
		/// Each incoming ticket is compared with the collection as it was before this batch, and
		/// the new tickets are added in one AddRange.
		/// </summary>
		private void AddTickets(List<CmTicket> tickets)
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "AddTickets");

				List<TicketViewModel> ticketViewModels = new List<TicketViewModel>();
				foreach (CmTicket ticket in tickets)
				{
					TicketViewModel ticketViewModel = new TicketViewModel(ticket);
					if (!InnerTicketCollection.Contains(ticketViewModel, ticketViewModel))
					{
						if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
						{
							ticketViewModel.CustomInfo = Resources.TicketInfoViewModelUpdateFileDeliveredButPossiblyNotAppliedToContainer;
						}
						ticketViewModels.Add(ticketViewModel);
					}
				}

				InnerTicketCollection.AddRange(ticketViewModels);

				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "AddTickets");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		/// <summary>
		/// When the input is invalid, nothing is requested and the input is kept. A group ID goes
		/// to the list callback, and a single ID goes to the single-ticket callback.
		/// </summary>
		private void AddTickets()
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "AddTickets");

				if (CurrentTicketInputIsValid)
				{
					if (CurrentTicketInputIsGroup)
					{
						Models.Tickets.GetTicketsForTicketGroup(CurrentTicketInput, true, GetTicketsCompleted);
					}
					else
					{
						Models.Tickets.GetTicket(CurrentTicketInput, true, GetTicketCompleted);
					}
				}
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "AddTickets");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		private bool ContainsTicket(string ticketId)
		{
			if (InnerTicketCollection.Any(ticket => ticket.Identification == ticketId))
			{
				return true;
			}

			return false;
		}
		#endregion
		
		#region Event handling

		private void ImportFromReport()
		{
			try
			{
				// The XML branch runs only when the setting is on and the user answers Yes.
				// Answering No, or having the setting off, falls through to the report import.
				if (ApplicationSettings.DeserializeTickets 
					&& MessageBoxResult.Yes == UserInteraction.ShowMessageBox("Do you want to deserialize a single ticket from xml?", "Deserialize ticket?",
						MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes))
				{
					var openFileDialog = new OpenFileDialog() {
						Filter = @"xml files (*.xml)|*.xml",
						RestoreDirectory = true
					};
					if (true == openFileDialog.ShowDialog())
					{
						SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Deserializing JsonGetTicketInformation from file '{openFileDialog.FileName}': Start.", "ImportFromReport");
						// The inner try makes an unreadable file only log an error, so the End log
						// entry is still written.
						try
						{
							var jsonGetTicketInformation = JsonGetTicketInformation.Load(openFileDialog.FileName);
							if (jsonGetTicketInformation!=null)
							{
								var cmTicket = new CmTicket(jsonGetTicketInformation);
								AddTicket(cmTicket);
							}
						}
						catch (Exception e)
						{
							SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
						}
						SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Deserializing JsonGetTicketInformation from file '{openFileDialog.FileName}': End.", "ImportFromReport");
					}
				}
				else
				{
					List<string> ticketIds;
					if (UserInteraction.GetTicketsFromReport(out ticketIds))
					{
						Models.Tickets.GetTickets(ticketIds, true, GetTicketsCompleted);
					}
				}
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		private void GetTicketsCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
			try
			{
				// A null, non-list or empty result adds nothing and leaves the input in place, so
				// the user can correct it.
				if (args.Result is List<CmTicket> results && results.Count > 0)
				{
					AddTickets(results);
					CurrentTicketInput = string.Empty;
					OnPropertyChanged(nameof(IsAnyTicketAvailable));
				}
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		private void GetTicketCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
			try
			{
				if (args.Result is CmTicket result )
				{
					AddTicket(result);
					CurrentTicketInput = string.Empty;
                    OnPropertyChanged(nameof(IsAnyTicketAvailable));
                }
            }
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		private void Paste()
		{
			try
			{
				string text = Clipboard.GetText();
				if (!string.IsNullOrEmpty(text))
				{
					List<string> stringItems = text.CsvSeparatedToList();
					if (stringItems != null)
					{
						Models.Tickets.GetTickets(stringItems, true, GetTicketsCompleted);
					}
				}
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}
		#endregion

		#region Request handling

		/// <summary>
		/// Only the input text is cleared; tickets already listed stay.
		/// </summary>
		protected internal sealed override void Reset()
		{
			CurrentTicketInput = string.Empty;
		}

		protected override void Rescan()
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "Rescan");
				// The IDs are copied before clearing, because clearing would lose them. If the
				// fetch returns nothing, the list stays empty.
				List<string> ticketIds = InnerTicketCollection.Select(ticketViewModel => ticketViewModel.WrappedItem.Identification).ToList();
				InnerTicketCollection.Clear();

				if (ticketIds.Count > 0)
				{
					Models.Tickets.GetTickets(ticketIds, true, GetTicketsCompleted);
				}
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "Rescan");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}
		#endregion

	}
}
