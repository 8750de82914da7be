/*
 * Translates a TFS build client status into the core model's BuildStatus by mapping each
 * recognised value to its namesake.
 */
using MB = Microsoft.TeamFoundation.Build.Client;
using TeamBuildScreen.Core.Models;

namespace TeamBuildScreen.Tfs2012.Models {
    public static class BuildStatusConverter {
        /// <summary>
        /// Each handled status returns the core value of the same name; for example,
        /// MB.BuildStatus.PartiallySucceeded returns BuildStatus.PartiallySucceeded.
        /// </summary>
        public static BuildStatus Convert(MB.BuildStatus status) {
            switch (status) {
                case MB.BuildStatus.Failed:
                    return BuildStatus.Failed;

                case MB.BuildStatus.Succeeded:
                    return BuildStatus.Succeeded;

                case MB.BuildStatus.PartiallySucceeded:
                    return BuildStatus.PartiallySucceeded;

                case MB.BuildStatus.Stopped:
                    return BuildStatus.Stopped;

                case MB.BuildStatus.NotStarted:
                    return BuildStatus.NotStarted;

                case MB.BuildStatus.InProgress:
                    return BuildStatus.InProgress;

                // Any value not matched above throws NotSupportedException instead of falling back
                // to a default status, so callers see unmapped values as errors.
                default:
                    throw new System.NotSupportedException("Unable to convert unrecognised BuildStatus.");
            }
        }
    }
}
