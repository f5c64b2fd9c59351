/*
 * Declares the frame's two window services. IWindowLayoutManager covers the docking layout: saving
 * placements, saving and restoring a view set's layout, floating and docking windows, adding
 * document tab groups, moving activation and showing documents by a relative placement string.
 * IWindowManager covers window lifetime and lookup: the active window and document, creating
 * document windows, destruction notice, keyboard contexts, recent files, finding an open document
 * and a BeginUpdate/EndUpdate pair. Five members appear with the same parameter and return types
 * in both interfaces.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ViewModels;
using System;
using System.Collections.Generic;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IWindowLayoutManager
    {
        #region methods

        void SaveWindowPlacements();

        void SaveCurrentLayout(ViewSet viewSet);

        void EnsureParent(WindowViewModel viewModel);

        void RestoreCurrentLayout(ViewSet viewSet);

        WindowState GetWindowState(WindowViewModel window);

        void SetWindowState(WindowViewModel window, WindowState windowState);

        string GetWindowPlacement(DocumentWindowViewModel window);

        bool IsDockedAsDocument(ToolWindowViewModel window);

        void FloatWindow(WindowViewModel window);

        bool CanFloatWindow(WindowViewModel window);

        void AddNewDocumentTabGroup(WindowViewModel window, bool horizontal);

        bool CanAddNewDocumentTabGroup(WindowViewModel window);

        /// <summary>
        /// The action takes any WindowViewModel, but its matching query accepts only a
        /// ToolWindowViewModel.
        /// </summary>
        void DockWindowAsDocument(WindowViewModel window);

        bool CanDockWindowAsDocument(ToolWindowViewModel window);

        /// <summary>
        /// A bool picks the direction, instead of separate next and previous methods.
        /// </summary>
        void ActivateNextDocumentWindow(bool forward);

        void ActivateNextToolWindow(bool forward);

        void ShowDocumentWindows(string relativePlacement);

        string GetRelativeDocumentPlacement(IEnumerable<string> windows);

        void BringWindowToFront(WindowViewModel window);

        #endregion
    }

    internal interface IWindowManager
    {
        #region properties

        WindowViewModel ActiveWindow { get; set; }

        DocumentWindowViewModel ActiveDocument { get; }

        bool IsMainWindowMinimized { get; }

        #endregion

        #region methods

        /// <summary>
        /// initializeWindow receives the new view model and returns a bool.
        /// </summary>
        DocumentWindowViewModel CreateDocumentWindow(IDocumentWindow window, DocumentWindowSettings windowSettings,
            DocumentType documentType, 
            Func<DocumentWindowViewModel, bool> initializeWindow);

        void OnWindowDestroying(WindowViewModel window);

        void EnsureParent(WindowViewModel window);

        WindowState GetWindowState(WindowViewModel window);

        void SetWindowState(WindowViewModel window, WindowState windowState);

        KeyboardContext GetKeyboardContext(string name);

        string GetWindowPlacement(DocumentWindowViewModel window);

        bool IsDockedAsDocument(ToolWindowViewModel window);

        void AddRecentFile(string fileName);

        DocumentWindowViewModel FindOpenDocument(DocumentType documentType, string fileName);

        void BeginUpdate();

        void EndUpdate();

        #endregion
    }
}
