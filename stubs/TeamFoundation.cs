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

namespace Microsoft.TeamFoundation.Proxy
{
    using System;
    using System.Windows.Forms;

    public enum DomainProjectPickerMode
    {
        None
    }

    public class Server
    {
        public Uri Uri { get; set; }
    }

    public class DomainProjectPicker : Form
    {
        private readonly TextBox address = new TextBox();

        /// <summary>
        /// The mode is ignored in this stub, while the Team Foundation picker uses it to decide
        /// what may be selected.
        /// </summary>
        public DomainProjectPicker(DomainProjectPickerMode mode)
        {
            var ok = new Button { Text = "OK", Top = 30 };
            ok.Click += delegate
            {
                Uri uri;
                if (Uri.TryCreate(address.Text, UriKind.Absolute, out uri))
                {
                    SelectedServer = new Server { Uri = uri };
                    DialogResult = DialogResult.OK;
                }
            };
            Controls.Add(address);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public Server SelectedServer { get; private set; }
    }
}
