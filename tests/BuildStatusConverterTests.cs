using System;
using TeamBuildScreen.Core.Models;
using TeamBuildScreen.Tfs2012.Models;
using Xunit;
using MB = Microsoft.TeamFoundation.Build.Client;

namespace Tests
{
    public class BuildStatusConverterTests
    {
        [Fact]
        public void ConvertsEachStatusToItsNamesake()
        {
            foreach (BuildStatus status in Enum.GetValues(typeof(BuildStatus)))
            {
                var tfsStatus = (MB.BuildStatus)Enum.Parse(typeof(MB.BuildStatus), status.ToString());
                Assert.Equal(status, BuildStatusConverter.Convert(tfsStatus));
            }

            Assert.Throws<NotSupportedException>(() => BuildStatusConverter.Convert(MB.BuildStatus.None));
            Assert.Throws<NotSupportedException>(() => BuildStatusConverter.Convert(MB.BuildStatus.Failed | MB.BuildStatus.Stopped));
        }
    }
}
