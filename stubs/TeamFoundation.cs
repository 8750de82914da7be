// Stand-in for the Team Foundation client assemblies, which no registry serves here.
namespace Microsoft.TeamFoundation.Build.Client
{
    [System.Flags]
    public enum BuildStatus
    {
        None = 0,
        Failed = 1,
        Succeeded = 2,
        PartiallySucceeded = 4,
        Stopped = 8,
        NotStarted = 16,
        InProgress = 32
    }
}
