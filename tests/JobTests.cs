/*
 * Checks that BuildStatusConverter maps each Team Foundation status to the core status of the same
 * name and rejects values with no single namesake. Also checks that the picker adapter's Show
 * returns true, with TfsUri equal to the typed text, only when the dialog accepts an absolute
 * address.
 */
using System;
using System.Windows.Forms;
using TeamBuildScreen.Core.Models;
using TeamBuildScreen.Tfs2010.Models;
using TeamBuildScreen.Tfs2012.Models;
using Xunit;
using MB = Microsoft.TeamFoundation.Build.Client;

namespace Tests
{
    public class JobTests
    {
        [Fact]
        public void ConvertsEachStatusToItsNamesake()
        {
            foreach (BuildStatus status in Enum.GetValues(typeof(BuildStatus)))
            {
                // Each core name is parsed into the flags enum, so a member missing from either
                // enum makes Parse throw.
                Assert.Equal(status, BuildStatusConverter.Convert((MB.BuildStatus)Enum.Parse(typeof(MB.BuildStatus), status.ToString())));
            }

            // None and combined flags such as Failed | Stopped have no namesake.
            Assert.Throws<NotSupportedException>(() => BuildStatusConverter.Convert(MB.BuildStatus.None));
            Assert.Throws<NotSupportedException>(() => BuildStatusConverter.Convert(MB.BuildStatus.Failed | MB.BuildStatus.Stopped));
        }

        [Theory]
        [InlineData("http://tfs.example:8080/tfs", true)]
        [InlineData("", false)]
        public void PickerShowIsTrueOnlyWhenOkTakesAnAddress(string address, bool chosen)
        {
            IDomainProjectPicker picker = new DomainProjectPickerAdapter();
            // A WinForms timer ticks only while messages are pumped, so this handler runs inside
            // Show's dialog and drives it.
            var timer = new Timer();
            timer.Tick += delegate
            {
                timer.Stop();
                var form = Application.OpenForms[0];
                // Controls[0] is the address box, the first control the stub adds.
                form.Controls[0].Text = address;
                form.AcceptButton.PerformClick();
                // An empty address is not an absolute URI, so OK leaves DialogResult at None and
                // closing the form makes Show return false.
                if (form.DialogResult == DialogResult.None)
                {
                    form.Close();
                }
            };
            timer.Start();

            Assert.Equal(chosen, picker.Show());
            if (chosen)
            {
                Assert.Equal(address, picker.TfsUri);
            }
        }
    }
}
