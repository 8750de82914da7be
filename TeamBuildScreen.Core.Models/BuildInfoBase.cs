/*
 * Abstract base giving build results nullable test counts and a warnings flag, which only
 * subclasses can set.
 */
namespace TeamBuildScreen.Core.Models
{
    public abstract class BuildInfoBase
    {
        public int? TestsFailed { get; protected set; }
        public int? TestsPassed { get; protected set; }
        public int? TestsTotal { get; protected set; }
        public bool HasWarnings { get; protected set; }
    }
}
