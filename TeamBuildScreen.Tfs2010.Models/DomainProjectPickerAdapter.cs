/*
 * Wraps a Team Foundation server picker dialog behind the core picker interface, reporting whether
 * the user confirmed and which server URI they chose.
 */
using System.Windows.Forms;

namespace TeamBuildScreen.Tfs2010.Models
{
    public class DomainProjectPickerAdapter : Core.Models.IDomainProjectPicker
    {
        private Microsoft.TeamFoundation.Proxy.DomainProjectPicker dpp;

        public DomainProjectPickerAdapter()
        {
            dpp = new Microsoft.TeamFoundation.Proxy.DomainProjectPicker(Microsoft.TeamFoundation.Proxy.DomainProjectPickerMode.None);
        }

        public bool Show()
        {
            // Cancel or any other result gives false.
            return dpp.ShowDialog() == DialogResult.OK;
        }

        public string TfsUri
        {
            // Read from the dialog on each access, after Show.
            get { return dpp.SelectedServer.Uri.ToString(); }
        }
    }
}
