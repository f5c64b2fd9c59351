using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.UndoService {
  /// <summary>
  /// The undo service: undo stacks that record commands in user actions (groups), and the user
  /// commands that undo and redo the actions of the active stack, or of an active legacy stack.
  /// </summary>
  public class UndoManager : IUndoManager {
    private readonly List<UndoStack> stacks = new List<UndoStack>();
    private readonly UserCommands commands;
    private IUndoUserCommands legacyCommands;
    private IUndoCommand lastAdded;
    private int maximalStackSize = 100;

    public UndoManager() {
      commands = new UserCommands(this);
    }

    public IUndoUserCommands Commands => commands;

    public IUndoStack CreateStack() {
      var stack = new UndoStack(this);
      stacks.Add(stack);
      return stack;
    }

    public void ActivateLegacyStack(IUndoUserCommands legacyCommands) {
      if (this.legacyCommands != legacyCommands) {
        if (this.legacyCommands != null) {
          this.legacyCommands.UserCommandsChangedHandler -= OnLegacyChanged;
        }
        this.legacyCommands = legacyCommands;
        if (legacyCommands != null) {
          legacyCommands.UserCommandsChangedHandler += OnLegacyChanged;
        }
        commands.RaiseActiveStackChanged();
      }
    }

    public void DeactivateLegacyStack(IUndoUserCommands legacyCommands) {
      if (this.legacyCommands != null && this.legacyCommands == legacyCommands) {
        ActivateLegacyStack(null);
      }
    }

    internal bool IsRecording => stacks.Any(s => s.RecordingDepth > 0);

    private UndoStack ActiveStack => stacks.LastOrDefault(s => s.IsActive);

    private void OnLegacyChanged(object sender, EventArgs e) => commands.RaiseChanged();

    private void OnActivated(UndoStack stack) {
      // Only one stack is active at a time.
      foreach (var other in stacks.Where(s => s != stack)) {
        other.SetInactive();
      }
      commands.RaiseActiveStackChanged();
    }

    internal void OnAdded(IUndoCommand command) {
      lastAdded?.OnNextAdd();
      lastAdded = command;
    }

    private void OnChanged(UndoStack stack) {
      if (legacyCommands == null && stack.IsActive) {
        commands.RaiseChanged();
      }
    }

    private void OnDisposed(UndoStack stack) {
      bool wasActive = stack.IsActive;
      stacks.Remove(stack);
      if (wasActive) {
        commands.RaiseActiveStackChanged();
      }
    }

    internal int MaximalStackSize {
      get => maximalStackSize;
      set {
        maximalStackSize = Math.Max(0, value);
        foreach (var stack in stacks) {
          stack.Trim();
        }
      }
    }

    /// <summary>A user action: the commands recorded between start and stop of recording.</summary>
    private sealed class UserAction {
      internal UserAction(string description) { Description = description ?? string.Empty; }
      internal string Description { get; }
      internal List<IUndoCommand> Commands { get; } = new List<IUndoCommand>();
      internal void Undo() { for (int i = Commands.Count - 1; i >= 0; i--) Commands[i].Undo(); }
      internal void Redo() { foreach (var command in Commands) command.Redo(); }
    }

    private sealed class UndoStack : IUndoStack {
      private readonly UndoManager manager;
      private readonly List<UserAction> undo = new List<UserAction>();
      private readonly List<UserAction> redo = new List<UserAction>();
      private UserAction recording;
      private int suspendDepth;
      private bool isActive;

      internal UndoStack(UndoManager manager) { this.manager = manager; }

      internal int RecordingDepth { get; private set; }

      public bool IsEnabled { get; set; } = true;

      public bool IsActive {
        get => isActive;
        set {
          if (isActive != value) {
            isActive = value;
            if (value) {
              manager.OnActivated(this);
            }
            else {
              manager.commands.RaiseActiveStackChanged();
            }
          }
        }
      }

      public bool IsRecording => manager.IsRecording;

      internal void SetInactive() => isActive = false;

      public void StartRecording(string description) {
        // Nested recordings join the outermost user action.
        if (RecordingDepth++ == 0) {
          recording = new UserAction(description);
        }
      }

      public void StopRecording() {
        if (RecordingDepth == 0) {
          return;
        }
        if (--RecordingDepth == 0) {
          var action = recording;
          recording = null;
          if (action.Commands.Count > 0) {
            Push(action);
          }
        }
      }

      public void SuspendRecording() => suspendDepth++;

      public void ResumeRecording() => suspendDepth = Math.Max(0, suspendDepth - 1);

      public void Add(IUndoCommand command) {
        if (command == null || !IsEnabled || suspendDepth > 0) {
          return;
        }
        manager.OnAdded(command);
        if (recording != null) {
          recording.Commands.Add(command);
        }
        else {
          var action = new UserAction(string.Empty);
          action.Commands.Add(command);
          Push(action);
        }
      }

      public void Clear() {
        undo.Clear();
        redo.Clear();
        manager.OnChanged(this);
      }

      public void Dispose() {
        undo.Clear();
        redo.Clear();
        manager.OnDisposed(this);
      }

      internal int UndoCount => undo.Count;
      internal int RedoCount => redo.Count;
      internal string[] UndoDescriptions(int count) => undo.AsEnumerable().Reverse().Take(count).Select(a => a.Description).ToArray();
      internal string[] RedoDescriptions(int count) => redo.AsEnumerable().Reverse().Take(count).Select(a => a.Description).ToArray();

      internal void Undo(int count) {
        for (int i = 0; i < count && undo.Count > 0; i++) {
          var action = undo[undo.Count - 1];
          undo.RemoveAt(undo.Count - 1);
          SuspendRecording();
          try { action.Undo(); } finally { ResumeRecording(); }
          redo.Add(action);
        }
        manager.OnChanged(this);
      }

      internal void Redo(int count) {
        for (int i = 0; i < count && redo.Count > 0; i++) {
          var action = redo[redo.Count - 1];
          redo.RemoveAt(redo.Count - 1);
          SuspendRecording();
          try { action.Redo(); } finally { ResumeRecording(); }
          undo.Add(action);
        }
        manager.OnChanged(this);
      }

      internal void Trim() {
        while (undo.Count > manager.MaximalStackSize) {
          undo.RemoveAt(0);
        }
      }

      private void Push(UserAction action) {
        undo.Add(action);
        // A new user action makes the undone ones unreachable.
        redo.Clear();
        Trim();
        manager.OnChanged(this);
      }
    }

    private sealed class UserCommands : IUndoUserCommands {
      private readonly UndoManager manager;

      internal UserCommands(UndoManager manager) { this.manager = manager; }

      public event EventHandler<EventArgs> UserCommandsChangedHandler;
      public event EventHandler<EventArgs> ActiveUndoStackChangedHandler;

      private IUndoUserCommands Legacy => manager.legacyCommands;
      private UndoStack Stack => manager.ActiveStack;

      public int MaximalStackSize {
        get => Legacy?.MaximalStackSize ?? manager.MaximalStackSize;
        set {
          if (Legacy != null) Legacy.MaximalStackSize = value;
          manager.MaximalStackSize = value;
          RaiseChanged();
        }
      }

      public int UndoStackSize => Legacy?.UndoStackSize ?? Stack?.UndoCount ?? 0;
      public int RedoStackSize => Legacy?.RedoStackSize ?? Stack?.RedoCount ?? 0;
      public string CurrentUndoDescription => Legacy != null ? Legacy.CurrentUndoDescription : GetUndoDescriptions(1).FirstOrDefault() ?? string.Empty;
      public string CurrentRedoDescription => Legacy != null ? Legacy.CurrentRedoDescription : GetRedoDescriptions(1).FirstOrDefault() ?? string.Empty;

      public string[] GetUndoDescriptions(int count) => Legacy?.GetUndoDescriptions(count) ?? Stack?.UndoDescriptions(count) ?? new string[0];
      public string[] GetRedoDescriptions(int count) => Legacy?.GetRedoDescriptions(count) ?? Stack?.RedoDescriptions(count) ?? new string[0];

      public void Undo(int count) {
        if (Legacy != null) Legacy.Undo(count);
        else Stack?.Undo(count);
      }

      public void Redo(int count) {
        if (Legacy != null) Legacy.Redo(count);
        else Stack?.Redo(count);
      }

      internal void RaiseChanged() => UserCommandsChangedHandler?.Invoke(this, EventArgs.Empty);

      internal void RaiseActiveStackChanged() {
        ActiveUndoStackChangedHandler?.Invoke(this, EventArgs.Empty);
        RaiseChanged();
      }
    }
  }
}
