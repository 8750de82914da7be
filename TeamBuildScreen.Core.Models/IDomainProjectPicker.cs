/*
 * Dialog contract: Show reports whether a server was picked, TfsUri gives it.
 */
namespace TeamBuildScreen.Core.Models
{
    public interface IDomainProjectPicker
    {
        bool Show();

        string TfsUri { get; }
    }
}
