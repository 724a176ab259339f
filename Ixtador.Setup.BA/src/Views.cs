using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;


namespace Ixtador.Setup.BA
{
    /// <summary>
    /// The setup window. It shows the page of the root's State; every page binds the
    /// InstallationViewModel.
    /// </summary>
    public partial class RootView : Window
    {
        private readonly RootViewModel root;

        public RootView(RootViewModel root)
        {
            this.InitializeComponent();
            this.root = root;
            this.DataContext = root.InstallationViewModel;
            // The state is set from engine threads too, so the page is switched on the UI thread.
            root.PropertyChanged += (sender, e) =>
            {
                if ("State" == e.PropertyName)
                {
                    this.Dispatcher.BeginInvoke(new Action(this.UpdateInnerView));
                }
            };
            this.Closing += (sender, e) => { e.Cancel = root.CancelApply(); };
            // Closing the window ends the run: IxtadorBA.Run then quits the engine.
            this.Closed += (sender, e) => { this.Dispatcher.InvokeShutdown(); };
            this.UpdateInnerView();
        }

        public void UpdateInnerView()
        {
            // The window's own texts follow the language chosen on the first page.
            this.Title = this.Heading.Text = IxtadorBA.GetLocalizedString("Title");
            this.CloseButton.GetBindingExpression(ContentControl.ContentProperty).UpdateTarget();
            this.CloseButton.GetBindingExpression(FrameworkElement.ToolTipProperty).UpdateTarget();

            // A new page for each state but the first, so that its bindings read the values of that
            // state.
            UIElement page;
            switch (this.root.State)
            {
                case InstallationState.LanguageSelection:
                    // The same view stays; its welcome text is read again once detection is done.
                    page = IxtadorBA.LanguageSelectionView;
                    IxtadorBA.LanguageSelectionView.Welcome.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
                    break;
                case InstallationState.DetectedAbsent:
                    page = new InstallView(false);
                    break;
                case InstallationState.DetectedOlder:
                    page = new InstallView(true);
                    break;
                case InstallationState.DetectedPresent:
                    page = new ModifyView();
                    break;
                case InstallationState.DetectedNewer:
                    page = new DowngradeView();
                    break;
                case InstallationState.TrustedStorageCheck:
                    page = new UninstallView();
                    break;
                case InstallationState.Applying:
                    page = new ProgressView();
                    break;
                case InstallationState.Applied:
                    page = new AppliedView();
                    break;
                default:
                    page = new FailedView();
                    break;
            }
            this.Page.Content = page;
        }
    }

    public partial class LanguageSelectionView : UserControl
    {
        public LanguageSelectionView() { this.InitializeComponent(); }
    }

    /// <summary>
    /// The install page, and with upgrade the upgrade page: the maintenance check and the
    /// upgrade button texts.
    /// </summary>
    public partial class InstallView : UserControl
    {
        public InstallView(bool upgrade)
        {
            this.InitializeComponent();
            if (upgrade)
            {
                this.Maintenance.Visibility = Visibility.Visible;
                this.InstallButton.SetBinding(ContentControl.ContentProperty, "UpgradeCommand_Label");
                this.InstallButton.SetBinding(FrameworkElement.ToolTipProperty, "UpgradeCommand_ToolTip");
            }
        }
    }

    public partial class ModifyView : UserControl
    {
        public ModifyView() { this.InitializeComponent(); }
    }

    public partial class DowngradeView : UserControl
    {
        public DowngradeView() { this.InitializeComponent(); }
    }

    public partial class UninstallView : UserControl
    {
        public UninstallView() { this.InitializeComponent(); }
    }

    public partial class ProgressView : UserControl
    {
        public ProgressView() { this.InitializeComponent(); }
    }

    public partial class AppliedView : UserControl
    {
        public AppliedView() { this.InitializeComponent(); }
    }

    public partial class FailedView : UserControl
    {
        public FailedView() { this.InitializeComponent(); }

        // The link of a failure cause.
        private void OpenResolutionUrl(object sender, RequestNavigateEventArgs e)
        {
            IxtadorBA.LaunchUrl(e.Uri.AbsoluteUri);
            e.Handled = true;
        }
    }
}
