/*
 * Build outcomes; tests map Team Foundation statuses onto these by name.
 */
namespace TeamBuildScreen.Core.Models
{
    public enum BuildStatus
    {
        Failed,
        Succeeded,
        PartiallySucceeded,
        Stopped,
        NotStarted,
        InProgress
    }
}
