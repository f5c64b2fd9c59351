/*
 * Declares an executable that is both a classifier and a package element. It carries build, timer
 * and reporting settings, logging props, trace switch configurations, a version string and one
 * settable root component prototype.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutable: IAtpClassifier, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        BuildTypeEnum BuildType { get; set; }
        /// <summary>
        /// BuildType is an enum and cannot be null, so a bool travels beside it.
        /// MinimumTimerGranularity and ReportingBehavior are paired with a bool in the same way.
        /// </summary>
        bool HasBuildType { get; set; }
        IExecutableLoggingImplementationPropsCollection ImplementationPropss { get; }
        double MinimumTimerGranularity { get; set; }
        bool HasMinimumTimerGranularity { get; set; }
        ExecutionStateReportingBehaviorEnum ReportingBehavior { get; set; }
        bool HasReportingBehavior { get; set; }
        IRootSwComponentPrototype RootSwComponentPrototype { get; set; }
        ITraceSwitchConfigurationCollection TraceSwitchConfigurations { get; }
        string Version { get; set; }

        IRootSwComponentPrototype CreateRootSwComponentPrototype(string shortName = null);
    }
}
