using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Model;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Common.XIL;
using torneTec.Common.XILAPIAccess.Messages;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using XILDataType = CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    /// <summary>
    /// Builds a VariableInfo for each variable of the model access port. Failures for a single
    /// variable are reported as user messages and that variable is skipped instead of throwing.
    /// </summary>
    internal class VariableInfoWrapper : IVariableInfosWrapper
    {
        private readonly MAPortWrapper maPortWrapper;
        private readonly IMessageHandlerWrapper messageHandlerWrapper;
        private readonly TargetTimeHelper targetTimeHelper;
        /// <summary>
        /// Rebuilt on every read of VariableInfos; CreateVariableInfo appends to it.
        /// </summary>
        private List<VariableInfo> variables;
        private VariableNameConverter variableNameConverter;

        /// <summary>
        /// Initializes a new <see cref="VariableInfoWrapper"/> object.
        /// </summary>
        /// <param name="maPortWrapper">The <see cref="MAPortWrapper"/> which is using this object to get variable infos.</param>
        /// <param name="messageHandlerWrapper">The <see cref="IMessageHandlerWrapper"/> which is used to display messages if something comes wrong while getting variable infos.</param>
        /// <param name="targetTimeHelper">The <see cref="TargetTimeHelper"/> to check the capability of the current MAP.</param>
        public VariableInfoWrapper(MAPortWrapper maPortWrapper, IMessageHandlerWrapper messageHandlerWrapper,
            TargetTimeHelper targetTimeHelper)
        {
            this.maPortWrapper = maPortWrapper;
            this.messageHandlerWrapper = messageHandlerWrapper;
            this.targetTimeHelper = targetTimeHelper;
        }

        /// <summary>
        /// Gets all <see cref="IVariableInfosWrapper.VariableInfos"/> of the model access port which is able to show the exceptions messages of the used MAP.
        /// </summary>
        [Obsolete]
        public IReadOnlyList<VariableInfo> VariableInfos
        {
            get
            {
                // A null name list gives an empty result and the no-variables message.
                IList<string> variableNames = maPortWrapper.ModelAccessPort.VariableNames;
                // A fresh list on each read, so repeated reads never accumulate entries.
                variables = new List<VariableInfo>(variableNames?.Count ?? 0);
                if (variableNames != null)
                {
                    ResetAvailableTaskExceptionShown();
                    // Created before the loop because CreateVariableInfo converts every name with
                    // it.
                    variableNameConverter = new VariableNameConverter(variableNames, maPortWrapper.APIInfo);
                    // The tasks are read once and shared by all variables.
                    IReadOnlyList<TaskInfo> _globalTasks = maPortWrapper.Tasks;
                    foreach (var variableName in variableNames)
                    {
                        CreateVariableInfo(variableName, _globalTasks);
                    }
                }

                // Shown both when no names exist and when every variable was skipped.
                if (variables.Count == 0)
                {
                    var message = new IDS_NO_VARIABLE_INFOS();
                    messageHandlerWrapper.ShowMessage(message);
                }

                return variables;
            }
        }

        private void ResetAvailableTaskExceptionShown()
        {

        }

        /// <summary>
        /// Creates a new <see cref="VariableInfo"/> object from the information of the given variable (variableName) and DataType.
        /// </summary>
        /// <param name="variableName"> The current variable.</param>
        /// <param name="globalTasks">The found global tasks.</param>
        [Obsolete]
        private void CreateVariableInfo(string variableName, IReadOnlyList<TaskInfo> globalTasks)
        {
            XILDataType dataType;
            // Sizes default to 1 so scalar and string types keep valid sizes if reading XSize or
            // YSize throws.
            ulong xSize = 1;
            ulong ySize = 1;
            bool isReadable;
            bool isWriteable;

            IReadOnlyList<TaskInfo> availableTasks;
            try
            {
                // A failure here or in the name conversion falls to the outer catch, which reports
                // it and skips the variable.
                IMAPortVariableInfo currentVariableInfo = maPortWrapper.ModelAccessPort.GetVariableInfo(variableName);
                // From here on, messages, task lookup by name and the VariableInfo all use the
                // converted name.
                variableName = variableNameConverter.ConvertToControlDeskFormat(variableName);
                try
                {
                    // Without a data type the variable cannot be mapped, so it is skipped.
                    dataType = currentVariableInfo.DataType;
                }
                catch (System.Exception exception)
                {
                    ExceptionLogger.Log(exception);
                    IDS_EXCEPTION_BY_GET_VARIABLES_DATA_TYPE getVariablesDataTypeException =
                        new IDS_EXCEPTION_BY_GET_VARIABLES_DATA_TYPE(variableName, MAPortWrapper.ExceptionMessage(exception));
                    messageHandlerWrapper.ShowMessage(getVariablesDataTypeException);
                    return;
                }
                try
                {
                    xSize = currentVariableInfo.XSize;
                    ySize = currentVariableInfo.YSize;
                }
                catch (System.Exception exception)
                {
                    ExceptionLogger.Log(exception);
                    // Scalar and string types do not use the sizes, so a failed size read is
                    // tolerated for them; other types are skipped.
                    switch (dataType)
                    {
                        case XILDataType.eBOOLEAN:
                        case XILDataType.eINT:
                        case XILDataType.eUINT:
                        case XILDataType.eFLOAT:
                        case XILDataType.eSTRING:
                            break;
                        default:
                            IDS_EXCEPTION_BY_GET_VARIABLES_INFO getVariablesInfoException =
                                new IDS_EXCEPTION_BY_GET_VARIABLES_INFO(variableName,
                                    MAPortWrapper.ExceptionMessage(exception));
                            messageHandlerWrapper.ShowMessage(getVariablesInfoException);
                            return;
                    }
                }
                try
                {
                    // The access flags have no default, so a failure here skips the variable.
                    isReadable = currentVariableInfo.Readable;
                    isWriteable = currentVariableInfo.Writeable;
                }
                catch (System.Exception exception)
                {
                    ExceptionLogger.Log(exception);
                    IDS_EXCEPTION_BY_GET_VARIABLES_INFO getVariablesInfoException =
                        new IDS_EXCEPTION_BY_GET_VARIABLES_INFO(variableName, MAPortWrapper.ExceptionMessage(exception));
                    messageHandlerWrapper.ShowMessage(getVariablesInfoException);
                    return;
                }
                try
                {
                    // A failed task lookup is not fatal: the variable is kept with an empty task
                    // list after a message.
                    availableTasks = GetAvailableTaskInfos(variableName, currentVariableInfo, globalTasks);
                }
                catch (System.Exception exception)
                {
                    availableTasks = new List<TaskInfo>();
                    ExceptionLogger.Log(exception);
                    IDS_EXCEPTION_BY_GET_AVAILABLE_TASKS getavailableTasksException =
                        new IDS_EXCEPTION_BY_GET_AVAILABLE_TASKS(variableName,
                            MAPortWrapper.ExceptionMessage(exception));
                    messageHandlerWrapper.ShowMessage(getavailableTasksException);
                }
            }
            catch (System.Exception exception)
            {
                ExceptionLogger.Log(exception);
                IDS_EXCEPTION_BY_GET_VARIABLES_INFO getVariablesInfoException =
                    new IDS_EXCEPTION_BY_GET_VARIABLES_INFO(variableName, MAPortWrapper.ExceptionMessage(exception));
                messageHandlerWrapper.ShowMessage(getVariablesInfoException);
                return;
            }

            VariableInfo variableInfo = CreateVariableInfoObject(variableName,
                dataType,
                xSize,
                ySize,
                isReadable,
                isWriteable,
                availableTasks);

            // Null means an unsupported type that has already been reported.
            if (variableInfo != null)
            {
                variables.Add(variableInfo);
            }
        }

        /// <summary>
        /// Creates a <see cref="VariableInfo"/> object with the given informations if the DataType is supported.
        /// </summary>
        /// <param name="variableName">The variable name of the <see cref="VariableInfo"/>.</param>
        /// <param name="dataType">The DataType of the <see cref="VariableInfo"/>.</param>
        /// <param name="xSize">The x size of the <see cref="VariableInfo"/>.</param>
        /// <param name="ySize">The y size of the <see cref="VariableInfo"/>.</param>
        /// <param name="isReadable">True if variable is readable, false if not.</param>
        /// <param name="isWriteable">True if variable is writable, false if not.</param>
        /// <param name="availableTasks">The available tasks which are belonging to the current variable.</param>
        /// <returns>A <see cref="VariableInfo"/> object if the DataType is supported.</returns>
        [Obsolete]
        private VariableInfo CreateVariableInfoObject(string variableName, XILDataType dataType, ulong xSize, ulong ySize,
            bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks)
        {
            VariableInfo variableInfo;
            // Maps each XIL type to a DataType. Vectors take xSize; matrices take ySize, then
            // xSize.
            switch (dataType)
            {
                case XILDataType.eBOOLEAN:
                    variableInfo = VariableInfoFactory.CreateScalar(variableName, DataType.Bool, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator);
                    break;
                case XILDataType.eFLOAT:
                    variableInfo = VariableInfoFactory.CreateScalar(variableName, DataType.Double, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator);
                    break;
                case XILDataType.eINT:
                    variableInfo = VariableInfoFactory.CreateScalar(variableName, DataType.Int, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator);
                    break;
                case XILDataType.eUINT:
                    variableInfo = VariableInfoFactory.CreateScalar(variableName, DataType.UInt, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator);
                    break;
                case XILDataType.eBOOLEAN_VECTOR:
                    variableInfo = VariableInfoFactory.CreateVector(variableName, DataType.Bool, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, xSize);
                    break;
                case XILDataType.eFLOAT_VECTOR:
                    variableInfo = VariableInfoFactory.CreateVector(variableName, DataType.Double, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, xSize);
                    break;
                case XILDataType.eINT_VECTOR:
                    variableInfo = VariableInfoFactory.CreateVector(variableName, DataType.Int, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, xSize);
                    break;
                case XILDataType.eUINT_VECTOR:
                    variableInfo = VariableInfoFactory.CreateVector(variableName, DataType.UInt, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, xSize);
                    break;
                case XILDataType.eBOOLEAN_MATRIX:
                    variableInfo = VariableInfoFactory.CreateMatrix(variableName, DataType.Bool, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, ySize, xSize);
                    break;
                case XILDataType.eFLOAT_MATRIX:
                    variableInfo = VariableInfoFactory.CreateMatrix(variableName, DataType.Double, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, ySize, xSize);
                    break;
                case XILDataType.eINT_MATRIX:
                    variableInfo = VariableInfoFactory.CreateMatrix(variableName, DataType.Int, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, ySize, xSize);
                    break;
                case XILDataType.eUINT_MATRIX:
                    variableInfo = VariableInfoFactory.CreateMatrix(variableName, DataType.UInt, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, ySize, xSize);
                    break;
                // Strings always get length 255, whatever sizes were reported.
                case XILDataType.eSTRING:
                    variableInfo = VariableInfoFactory.CreateString(variableName, DataType.Byte, isReadable,
                        isWriteable,
                        availableTasks, maPortWrapper.APIInfo.VariablePathSeperator, 255);
                    break;
                // Unsupported types are reported and return null, so the caller drops the
                // variable.
                default:
                    IDS_VARIABLE_DATA_TYPE_NOT_SUPPORTED variableNotSupported =
                        new IDS_VARIABLE_DATA_TYPE_NOT_SUPPORTED(dataType.ToString(), variableName);
                    messageHandlerWrapper.ShowMessage(variableNotSupported);
                    return null;
            }

            return variableInfo;
        }

        /// <summary>
        /// Gets the <see cref="IReadOnlyList"/> of available tasks for the given <see cref="IMAPortVariableInfo"/>.
        /// Tasks which are available for the variable are described in the variables info <see cref="IMAPortVariableInfo.AvailableTasks"/>.
        /// </summary>
        /// <param name="variableInfo">variable info <see cref="IMAPortVariableInfo"/>. which will be used to get the available task names.</param>
        /// <param name="globalTasks">List of available tasks on the testbench/container.</param>
        /// <returns>The available tasks for the given <see cref="IMAPortVariableInfo"/>.</returns>
        private IReadOnlyList<TaskInfo> GetAvailableTaskInfoFromVariableInfo(
            IMAPortVariableInfo variableInfo, IReadOnlyList<TaskInfo> globalTasks)
        {
            // Each listed name without a matching global task is reported for this variable.
            IList<string> availableTasks = GetAvailableTaskNames(variableInfo);
            List<TaskInfo> availableTasksToUse = new List<TaskInfo>();

            // IMAPortVariableInfo.AvailableTasks contains the names of the tasks.
            // Those tasks are part of the IMAPort.Tasks (which are converted to TaskInfo proto objects with the information of IMAPort.Tasks)
            foreach (var availableTask in availableTasks)
            {
                // Matching is by exact task name; if names repeat, the first match wins.
                TaskInfo foundTask = globalTasks.FirstOrDefault(task => task.Name == availableTask);
                if (foundTask != null)
                {
                    availableTasksToUse.Add(foundTask);
                }
                else
                {
                    IDS_NO_TASK_FOUND_FOR_AVAILABLE_TASK message =
                        new IDS_NO_TASK_FOUND_FOR_AVAILABLE_TASK(availableTask, variableInfo.Name);
                    messageHandlerWrapper.ShowMessage(message);
                }
            }

            List<TaskInfo> tasksToShow = new List<TaskInfo>();

            // Checks if the available tasks from the variable info are part of the available 'global' tasks
            // Otherwise the variable cannot be used with the found tasks.
            tasksToShow = globalTasks.Where(task => availableTasks.Contains(task.Name)).ToList();
            // The result follows the order of globalTasks, not the order the variable lists the
            // tasks in.
            return tasksToShow;
        }

        private List<TaskInfo> GetAvailableTaskInfoFromVariableName(string variableName,
            IReadOnlyList<TaskInfo> globalTasks)
        {
            // The variable belongs to the task named by its first path segment; e.g. with
            // separator "/", the name "Fast/Engine/Speed" maps to task "Fast". At most one task is
            // returned.
            List<TaskInfo> availableTasks = new List<TaskInfo>();
            foreach (var task in globalTasks)
            {
                // RemoveEmptyEntries ignores leading separators, so "/Fast/x" also yields "Fast".
                string[] groupNames =
                    variableName.Split(new string[] { maPortWrapper.APIInfo.VariablePathSeperator },
                        StringSplitOptions.RemoveEmptyEntries);

                if (groupNames.Length > 0 && groupNames[0] == task.Name)
                {
                    availableTasks.Add(task);
                    break;
                }
            }

            return availableTasks;
        }

        /// <summary>
        /// Gets all available tasks for the given <see cref="VariableInfo"/>.
        /// The availablility of the tasks have to be checked by the available tasks from the current connection.
        /// </summary>
        /// <param name="variableName"> The variable name of the <see cref="VariableInfo"/>.</param>
        /// <param name="variableInfo">variable info <see cref="IMAPortVariableInfo"/>. which will be used to get the available task names.</param>
        /// <param name="globalTasks">List of available tasks on the testbench/container</param>
        /// <returns>A <see cref="IReadOnlyList"/> of <see cref="TaskInfo"/>.</returns>
        private IReadOnlyList<TaskInfo> GetAvailableTaskInfos(string variableName, IMAPortVariableInfo variableInfo, IReadOnlyList<TaskInfo> globalTasks)
        {
            IReadOnlyList<TaskInfo> tasks;
            // The task source depends on the API: the list in the variable info, else the group
            // name in the path, else no tasks at all.
            if (maPortWrapper.APIInfo.SupportAvailableTasks)
            {
                tasks = GetAvailableTaskInfoFromVariableInfo(variableInfo, globalTasks);
            }
            else
            {
                if (maPortWrapper.APIInfo.RasterContainsVariableGroupName)
                {
                    tasks = GetAvailableTaskInfoFromVariableName(variableName, globalTasks);
                }
                else
                {
                    tasks = new List<TaskInfo>();
                }
            }

            return tasks;
        }

        private IList<string> GetAvailableTaskNames(IMAPortVariableInfo variableInfo)
        {
            // May throw; GetAvailableTaskInfos' caller catches this and reports it.
            return variableInfo.AvailableTasks;
        }
    }
}
