using System.Linq;
using System.Windows.Forms;
using TeamBuildScreen.Core.Models;
using TeamBuildScreen.Tfs2010.Models;
using Xunit;

namespace Tests
{
    public class DomainProjectPickerAdapterTests
    {
        [Theory]
        [InlineData("http://tfs.example:8080/tfs", true)]
        [InlineData("", false)]
        public void ShowIsTrueOnlyWhenOkTakesAnAddress(string address, bool chosen)
        {
            IDomainProjectPicker picker = new DomainProjectPickerAdapter();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                timer.Stop();
                var form = (Form)Application.OpenForms[0];
                form.Controls.OfType<TextBox>().Single().Text = address;
                form.AcceptButton.PerformClick();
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
