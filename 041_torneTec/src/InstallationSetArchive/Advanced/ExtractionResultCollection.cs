/*
 * Maps each archive to its extraction result and derives collection-wide values from the stored
 * results. The global state is computed lazily from the highest non-null result state and cached.
 * The global message prefers an exception message when that state is
 * SomethingWentWrongButContinue. The global file list flattens every result's files. Instances
 * come only from Factor and are filled through the internal Add.
 */
using torneTec.InstallationSetArchive.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationSetArchive.Advanced
{
  internal class ExtractionResultCollection : Dictionary<IArchive, IExtractionResult>, 
    IExtractionResultCollectionInternal, IExtractionResultCollection, 
    IDictionary<IArchive, IExtractionResult>, ICollection<KeyValuePair<IArchive, IExtractionResult>>,
    IEnumerable<KeyValuePair<IArchive, IExtractionResult>>, System.Collections.IEnumerable
  {
    /// <summary>
    /// Cache for GlobalResult: while it is Unspecified it is recomputed on each read, and once it
    /// holds another state, entries added later no longer change it.
    /// </summary>
    private ExtractionResultState globalExtractionState;

    /// <summary>
    /// Cast needed to reach GlobalResult, which is implemented explicitly and can't be called on
    /// this directly.
    /// </summary>
    private IExtractionResultCollectionInternal InternalInstance => this;

    internal static IExtractionResultCollectionInternal Factor() => new ExtractionResultCollection();

    private ExtractionResultCollection()
    {
    }

    /// <summary>
    /// Dictionary.Add throws on a duplicate archive key.
    /// </summary>
    void IExtractionResultCollectionInternal.Add(IArchive archive, IExtractionResult result) => this.Add(archive, result);

    ExtractionResultState IExtractionResultCollection.GlobalResult
    {
      get
      {
        if (this.globalExtractionState == ExtractionResultState.Unspecified)
        {
          if (this.Values.Any<IExtractionResult>())
          {
            IEnumerable<ExtractionResultState> resultStates = this.Values.Where<IExtractionResult>(x => x != null).Select<IExtractionResult, ExtractionResultState>(x => x.Result);
            ExtractionResultState[] states = resultStates as ExtractionResultState[] ?? resultStates.ToArray<ExtractionResultState>();
            if (states.Any<ExtractionResultState>())
            {
              // Max compares enum values numerically, so the highest-valued state wins, and values
              // below Unspecified are lifted back to it; if every stored result is null, states is
              // empty and the cache stays Unspecified.
              this.globalExtractionState = states.Max<ExtractionResultState>();
              if (this.globalExtractionState < ExtractionResultState.Unspecified)
              {
                Logger.Instance.LogInfo("Set global state to \"Unspecified\" due to no exact result could be received.");
                this.globalExtractionState = ExtractionResultState.Unspecified;
              }
            }
          }
        }
        return this.globalExtractionState;
      }
    }

    string IExtractionResultCollection.GlobalDisplayMessage
    {
      get
      {
        if (this.InternalInstance.GlobalResult == ExtractionResultState.SomethingWentWrongButContinue)
        {
          string extractResultWithExcepetion = ExtractionResultHelper.GetMessageForExtractResultWithExcepetion(this.InternalInstance.GlobalResult, this.Values);
          if (extractResultWithExcepetion != null)
            return extractResultWithExcepetion;
        }
        return ExtractionResultHelper.GetMessageForExtractResult(this.InternalInstance.GlobalResult, true);
      }
    }

    /// <summary>
    /// When non-empty at access, returns a deferred query that is re-evaluated on each enumeration,
    /// skipping null results.
    /// </summary>
    IEnumerable<string> IExtractionResultCollection.GlobalExtractedFiles => !this.Values.Any<IExtractionResult>() ? new string[0] : this.Values.Where<IExtractionResult>(x => x != null).SelectMany<IExtractionResult, string>(result => result.ExtractedFiles);
  }
}
