using System;
using System.Windows.Input;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;


namespace Ixtador.Setup.BA
{
    /// <summary>
    /// The page shown and the run's cancel; the pages themselves bind InstallationViewModel.
    /// </summary>
    public class RootViewModel : PropertyNotifyBase
    {
        private InstallationState state;
        private ICommand closeCommand;
        private bool engineApplying;

        public RootViewModel()
        {
            // Progress callbacks answer Cancel once the user has cancelled, so the engine stops
            // and rolls back.
            IxtadorBA.Model.Bootstrapper.CacheAcquireProgress += this.CancelIfRequested;
            IxtadorBA.Model.Bootstrapper.ExecuteProgress += this.CancelIfRequested;
            IxtadorBA.Model.Bootstrapper.ExecuteMsiMessage += this.CancelIfRequested;
            IxtadorBA.Model.Bootstrapper.Progress += this.CancelIfRequested;
            // Subscribed before InstallationViewModel, so that engineApplying is already false
            // when its ApplyComplete closes the window in a passive run.
            IxtadorBA.Model.Bootstrapper.PlanComplete += (sender, e) => { this.engineApplying = true; };
            IxtadorBA.Model.Bootstrapper.ApplyComplete += (sender, e) => { this.engineApplying = false; };

            // Created before detection starts, so that its handlers see DetectBegin.
            this.InstallationViewModel = new InstallationViewModel(this);
        }

        public InstallationViewModel InstallationViewModel { get; private set; }

        /// <summary>
        /// The current page. Set from engine threads as well as the UI thread; RootView switches
        /// the page on the UI thread.
        /// </summary>
        public InstallationState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
                this.OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// The page shown before Apply, to which a cancel by the engine returns.
        /// </summary>
        public InstallationState PreApplyState { get; set; }

        /// <summary>
        /// Set when the user closes the window while applying.
        /// </summary>
        public bool Canceled { get; set; }

        public IntPtr ViewWindowHandle { get; set; }

        public ICommand CloseCommand
        {
            get
            {
                if (this.closeCommand == null)
                {
                    this.closeCommand = new RelayCommand(param => IxtadorBA.RootView.Close(),
                                                         param => this.State != InstallationState.Applying);
                }

                return this.closeCommand;
            }
        }

        /// <summary>
        /// Asks the engine to stop when the window is closed while applying. Returns true if
        /// the window must stay open until the engine has stopped.
        /// </summary>
        public bool CancelApply()
        {
            if (this.State == InstallationState.Applying && this.engineApplying)
            {
                this.Canceled = true;
                return true;
            }
            return false;
        }

        private void CancelIfRequested(object sender, ResultEventArgs e)
        {
            if (this.Canceled)
            {
                e.Result = Result.Cancel;
            }
        }
    }
}
