/*
 * At startup shows a domain project picker; if Show returns false the application shuts down,
 * otherwise a window titled with the picker's TfsUri opens.
 */
namespace TeamBuildScreen.DesktopTfs2010
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void OnStartup(object sender, StartupEventArgs e)
        {
            Core.Models.IDomainProjectPicker picker = new Tfs2010.Models.DomainProjectPickerAdapter();
            if (!picker.Show())
            {
                Shutdown();
                // Shutdown does not end this method, so the return keeps a window from being
                // created.
                return;
            }

            new Window { Title = picker.TfsUri }.Show();
        }
    }
}
