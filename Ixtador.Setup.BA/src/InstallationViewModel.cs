/*
 * Runs the setup wizard's view model on top of a WiX bootstrapper engine. The constructor reads
 * engine variables and registry values for the installed and the current product, builds the
 * language list, and subscribes to the engine's detect, plan, cache, execute, error and apply
 * events. Detection results wait in stateAfterLanguageSelect_ while the root shows language
 * selection, and DetectComplete then chooses automatic planning, repair, uninstall behind a
 * licence check, or the install and upgrade pages. Two BackgroundWorkers run the trusted-storage
 * and maintenance checks, and a timer gives up on the maintenance check if it runs too long. After
 * apply, a failure merges the package logs into one file and turns its timestamped error lines
 * into FailureEntry records for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;


namespace Ixtador.Setup.BA
{
    /// <summary>
    /// View model bound by the installer's WPF pages. It reads and writes root.State to move
    /// between pages, and it sets engine string variables such as InstallFolder, AnalyticsOptIn and
    /// SelectedLanguage that later planning reads.
    /// </summary>
    public class InstallationViewModel : PropertyNotifyBase
    {
        // --------- Instance variables

        private RootViewModel root;
        /// <summary>
        /// Set by the licence checkbox binding. InstallCommand_CanExecute reads it for both a fresh
        /// install and an upgrade.
        /// </summary>
        private bool licenseAgreed;
        /// <summary>
        /// Starts true in the constructor and is then replaced by the registry value. Its setter
        /// mirrors every change into the engine variable AnalyticsOptIn.
        /// </summary>
        private bool analyticsOptIn;
        /// <summary>
        /// Second agreement, required for an upgrade only when the maintenance check ended with any
        /// status other than NoConflict.
        /// </summary>
        private bool maintenanceAgreed;
        /// <summary>
        /// Cleared in ApplyBegin and set in ApplyComplete when the engine reports a restart as
        /// required or initiated. It gates RestartCommand.
        /// </summary>
        private bool restartRequired;
        /// <summary>
        /// True only after PrepareLogFile wrote the merged log without an exception. LogFileCommand
        /// opens the file only when this is set.
        /// </summary>
        private bool logFilePrepared;
        /// <summary>
        /// Parsed from the InstallerType engine variable. The e313 failure entry checks it for the
        /// Lite variant before adding a download link.
        /// </summary>
        private InstallerType installerType;
        /// <summary>
        /// Product code of the last related bundle reported during detection. DetectGeoStudio uses
        /// it to find the cached bundle's uninstall key when the same version is already installed.
        /// </summary>
        private string bundleProductCode;
        /// <summary>
        /// Engine variable names whose values are log file paths. The list starts with the bundle
        /// log, and each planned package adds its log and rollback log names in
        /// PlanPackageComplete.
        /// </summary>
        private List<string> logVariables;
        /// <summary>
        /// Result of the trusted-storage check. It stays null until tsCheckBW_RunWorkerCompleted
        /// runs, so the status properties test it for null.
        /// </summary>
        private CheckResult tsCheckResult;       // Trusted storage check result
        /// <summary>
        /// Result of the maintenance check, written either by the worker's completion or by the
        /// timeout handler. It stays null until one of them runs.
        /// </summary>
        private CheckResult maintenanceCheckResult;
        /// <summary>
        /// Download attempts per package or container id. ApplyBegin clears it so every apply
        /// starts with a fresh budget, and ResolveSource counts into it.
        /// </summary>
        private Dictionary<string, int> downloadRetries;
        /// <summary>
        /// Start time of the current cache acquisition, read in CacheAcquireComplete to compute the
        /// duration.
        /// </summary>
        private DateTime cachePackageStart;
        /// <summary>
        /// Start time of the current package execution. DateTime.MinValue marks a package that was
        /// not executed or whose telemetry has already been recorded.
        /// </summary>
        private DateTime executePackageStart;

        // --------- Commands and command states

        private ICommand licenseCommand;
        /// <summary>
        /// Each command field below is built lazily, on first access of its property, and then
        /// reused for every later access.
        /// </summary>
        private ICommand analyticsCommand;
        private ICommand installDirCommand;
        private ICommand launchHomePageCommand;
        private ICommand languageContinueCommand;
        private ICommand installCommand;
        private ICommand repairCommand;
        private ICommand uninstallCommand;
        private ICommand preUninstallCommand;
        private ICommand tryAgainCommand;
        private ICommand logFileCommand;
        private ICommand launchCommand;
        private ICommand restartCommand;
        private ICommand returnLicensesCommand;

        // --------- View model members

        private string message;
        /// <summary>
        /// Multi-line text for the newer-version-installed page, built in InitializeSetup when
        /// root.State is DetectedNewer.
        /// </summary>
        private string downgradeDescription;
        /// <summary>
        /// Resource key, not display text. MaintenanceWarningDescription looks it up each time, so
        /// a language change shows the text in the new language.
        /// </summary>
        private string maintenanceWarningDescriptionKey;
        /// <summary>
        /// Resource key for the trusted-storage result message. It is looked up in
        /// TSWarningDescription on every read.
        /// </summary>
        private string tsWarningDescriptionKey;

        // -- GeoStudio Version variables
        int versionBuildDay;
        /// <summary>
        /// Build date parts parsed from engine variables in the constructor. A missing or
        /// non-numeric variable makes the constructor throw.
        /// </summary>
        int versionBuildMonth;
        /// <summary>
        /// The month number picks the resource key LongMonthName_&lt;month&gt; in
        /// GetMaintenanceRequirementMsg. It is also passed to the maintenance check.
        /// </summary>
        int versionBuildYear;
        /// <summary>
        /// Read from the engine in the constructor. No method in this class reads it back.
        /// </summary>
        string versionBuildMonthName;

        // -- Setup info variables
        string pelroToCompanyRegistry;
        /// <summary>
        /// Folder name under Program Files, combined with ProgramFilesFolder to give the default
        /// installation directory.
        /// </summary>
        string pelroToCompanyFolder;
        /// <summary>
        /// Product subfolder under the install directory. The launched executables live in its Bin
        /// folder.
        /// </summary>
        string geoStudioProductFolder;
        /// <summary>
        /// Registry subkey under the company key that holds the Analytics option and the
        /// SelectedLanguage value.
        /// </summary>
        string geoStudioRegProductFolder;

        // -- Detected product info variables
        string geoStudioPrevFullLabel;
        /// <summary>
        /// The previous-version fields are filled from the registry in the constructor. Each one
        /// remains null when its value is not found.
        /// </summary>
        string geoStudioPrevVersion;
        /// <summary>
        /// The installed version string, parsed with System.Version in DetectGeoStudio and compared
        /// with the current version.
        /// </summary>
        string geoStudioPrevDisplayVersion;
        /// <summary>
        /// Passed to the trusted-storage check as the directory of the previously installed
        /// software.
        /// </summary>
        string geoStudioPrevSoftwareDir;
        /// <summary>
        /// When present, InitializeSetup uses it as the install directory for an upgrade or a
        /// repair.
        /// </summary>
        string geoStudioPrevInstallLocation;
        /// <summary>
        /// The current-version fields come from engine variables and describe the bundle being run.
        /// </summary>
        string geoStudioCurrFullLabel;
        /// <summary>
        /// Parsed with System.Version in DetectGeoStudio, so it needs at least two numeric
        /// components, for example "1.2".
        /// </summary>
        string geoStudioCurrVersion;
        string geoStudioCurrDisplayVersion;
        /// <summary>
        /// Backing field of InstallDir. Write it through the property so the engine variable
        /// InstallFolder stays in step with it.
        /// </summary>
        string geoStudioCurrInstallLocation;

        // -- error reporting
        private Dictionary<string, FailureEntry> setupFailures;

        /// <summary>
        /// Opened by LaunchHomePageCommand. The downloads address below becomes the resolution link
        /// of the e313 failure in the Lite installer.
        /// </summary>
        private readonly string pelrotoUrl = "https://www.pelroto.example/";
        private string pelrotoDownloadsUrl = "https://www.pelroto.example/downloads";

        // -- Other view model members used by WPF

        public bool DetectCompleted
        {
            // False from DetectBegin until the end of DetectComplete, including the automatic-plan
            // branches.
            get; private set;
        }
        public bool TSCheckCompleted
        {
            // Set false at the start of the trusted-storage worker and true in its completion
            // handler. HandlePreUninstall reads it so a finished check is not run again.
            get; private set;
        }
        public bool MaintenanceCheckCompleted
        {
            // Set true either by the worker's completion or by the timeout handler, whichever runs
            // first.
            get; private set;
        }

        // --------- Backgroud thread for the trusted storage and maintenance checks

        private BackgroundWorker tsCheckBW;
        /// <summary>
        /// Supports cancellation so the timeout handler can ask it to stop.
        /// </summary>
        private BackgroundWorker maintenanceCheckBW;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread. It
        /// repeats by default, which is why Elapsed stops it first.
        /// </summary>
        private System.Timers.Timer maintenanceCheckTimer;
        /// <summary>
        /// Interval in milliseconds passed to the timer constructor, so 20000 gives 20 seconds
        /// before the maintenance check is treated as an error.
        /// </summary>
        private const int MAINTENANCE_CHECK_THRESHOLD = 20000;      // Set to 20 seconds

        // --------- Other instance variables

        private InstallationState stateAfterLanguageSelect_;
        /// <summary>
        /// Captured by the field initializer, which runs before the constructor body.
        /// AutomaticLanguage therefore compares against the culture at startup, not the culture
        /// that the SelectedLanguage setter later assigns to the thread.
        /// </summary>
        private System.Globalization.CultureInfo originalUICulture_
            = System.Globalization.CultureInfo.CurrentUICulture;

        /// <summary>
        /// Null until the constructor finds a language whose id matches the automatic or the stored
        /// choice.
        /// </summary>
        private Language selectedLanguage_;
        /// <summary>
        /// Fixed list filled once in the constructor and bound to the language combobox through
        /// Languages.
        /// </summary>
        private readonly List<Language> languages_ = new List<Language>();

        // --------- Constructors

        public InstallationViewModel(RootViewModel root)
        {
            // The events below are wired before any engine call is made. The handler for the State
            // property refreshes CloseEnabled.
            this.root = root;
            this.downloadRetries = new Dictionary<string, int>();
            this.root.PropertyChanged += this.RootPropertyChanged;

            IxtadorBA.Model.Bootstrapper.DetectBegin
                += new EventHandler<DetectBeginEventArgs>(this.DetectBegin);
            IxtadorBA.Model.Bootstrapper.DetectRelatedBundle
                += new EventHandler<DetectRelatedBundleEventArgs>(this.DetectedRelatedBundle);
            IxtadorBA.Model.Bootstrapper.DetectComplete
                += new EventHandler<DetectCompleteEventArgs>(this.DetectComplete);
            IxtadorBA.Model.Bootstrapper.PlanPackageBegin
                += new EventHandler<PlanPackageBeginEventArgs>(this.PlanPackageBegin);
            IxtadorBA.Model.Bootstrapper.PlanPackageComplete
                += new EventHandler<PlanPackageCompleteEventArgs>(this.PlanPackageComplete);
            IxtadorBA.Model.Bootstrapper.PlanComplete
                += new EventHandler<PlanCompleteEventArgs>(this.PlanComplete);
            IxtadorBA.Model.Bootstrapper.ApplyBegin
                += new EventHandler<ApplyBeginEventArgs>(this.ApplyBegin);
            IxtadorBA.Model.Bootstrapper.CacheAcquireBegin
                += new EventHandler<CacheAcquireBeginEventArgs>(this.CacheAcquireBegin);
            IxtadorBA.Model.Bootstrapper.CacheAcquireComplete
                += new EventHandler<CacheAcquireCompleteEventArgs>(this.CacheAcquireComplete);
            IxtadorBA.Model.Bootstrapper.ExecutePackageBegin
                += new EventHandler<ExecutePackageBeginEventArgs>(this.ExecutePackageBegin);
            IxtadorBA.Model.Bootstrapper.ExecutePackageComplete
                += new EventHandler<ExecutePackageCompleteEventArgs>(this.ExecutePackageComplete);
            IxtadorBA.Model.Bootstrapper.Error
                += new EventHandler<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ErrorEventArgs>(this.ExecuteError);
            IxtadorBA.Model.Bootstrapper.ResolveSource
                += new EventHandler<ResolveSourceEventArgs>(this.ResolveSource);
            IxtadorBA.Model.Bootstrapper.ApplyComplete
                += new EventHandler<ApplyCompleteEventArgs>(this.ApplyComplete);

            tsCheckBW = new BackgroundWorker();
            tsCheckBW.DoWork += new DoWorkEventHandler(tsCheckBW_DoWork);
            tsCheckBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(tsCheckBW_RunWorkerCompleted);

            maintenanceCheckBW = new BackgroundWorker();
            maintenanceCheckBW.WorkerSupportsCancellation = true;
            maintenanceCheckBW.DoWork += new DoWorkEventHandler(maintenanceCheckBW_DoWork);
            maintenanceCheckBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(maintenanceCheckBW_RunWorkerCompleted);
            maintenanceCheckTimer = new System.Timers.Timer(MAINTENANCE_CHECK_THRESHOLD);
            maintenanceCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(maintenanceCheckTimer_Elapsed);

            // Warning messaging
            maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription";
            // Before any check has run, both description keys hold these base keys. The checks
            // later replace them with status-specific keys.
            tsWarningDescriptionKey = "IVM_tsWarningDescription";

            // Main product variables
            versionBuildDay = Int32.Parse(IxtadorBA.Model.Engine.StringVariables["VersionBuildDay"]);
            // Int32.Parse throws on a missing or malformed variable, so these build variables must
            // be defined in the bundle.
            versionBuildMonth = Int32.Parse(IxtadorBA.Model.Engine.StringVariables["VersionBuildMonth"]);
            versionBuildYear = Int32.Parse(IxtadorBA.Model.Engine.StringVariables["VersionBuildYear"]);
            versionBuildMonthName = IxtadorBA.Model.Engine.StringVariables["VersionBuildMonthName"];

            // Setup info variables
            pelroToCompanyRegistry = IxtadorBA.Model.Engine.StringVariables["PelroToCompanyRegistry"];
            // Registry and folder names come from bundle variables, and the registry paths below
            // are built from them.
            pelroToCompanyFolder = IxtadorBA.Model.Engine.StringVariables["PelroToCompanyFolder"];
            geoStudioProductFolder = IxtadorBA.Model.Engine.StringVariables["GeoStudioProductFolder"];
            geoStudioRegProductFolder = IxtadorBA.Model.Engine.StringVariables["GeoStudioRegProductFolder"];

            // Current product variables
            geoStudioCurrFullLabel = IxtadorBA.Model.Engine.StringVariables["GeoStudioCurrFullLabel"];
            // Details of the version being installed, used for comparison and for the welcome and
            // downgrade texts.
            geoStudioCurrVersion = IxtadorBA.Model.Engine.StringVariables["GeoStudioCurrVersion"];
            geoStudioCurrDisplayVersion = IxtadorBA.Model.Engine.StringVariables["GeoStudioCurrDisplayVersion"];

            // Check for previously installed version (needed for both upgrade, install, repair and modify)
            string geoStudioProductRegPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + pelroToCompanyRegistry;
            // The previous version is looked up under the Windows Uninstall key first. The other
            // fields are read only when a Version value was found there.
            Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "Version", ref geoStudioPrevVersion);
            if (!String.IsNullOrEmpty(geoStudioPrevVersion))
            {
                Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "FullLabel", ref geoStudioPrevFullLabel);
                Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "DisplayVersion", ref geoStudioPrevDisplayVersion);
                Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "SoftwareDir", ref geoStudioPrevSoftwareDir);
                Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "InstallLocation", ref geoStudioPrevInstallLocation);
            }
            else
            {   // Try looking in the older version of the registry key
                // Fallback to the company's own product key when the Uninstall key gave no
                // version. The same four fields are read from that key.
                geoStudioProductRegPath = "SOFTWARE\\" + pelroToCompanyRegistry + "\\" + geoStudioProductFolder;
                Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "Version", ref geoStudioPrevVersion);
                if (!String.IsNullOrEmpty(geoStudioPrevVersion))
                {
                    Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "FullLabel", ref geoStudioPrevFullLabel);
                    Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "DisplayVersion", ref geoStudioPrevDisplayVersion);
                    Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "SoftwareDir", ref geoStudioPrevSoftwareDir);
                    Utility.RegSearch(Utility.LocalMachine, geoStudioProductRegPath, "InstallLocation", ref geoStudioPrevInstallLocation);
                }
            }

            // Installer type variable
            this.installerType = (InstallerType)Enum.Parse(typeof(InstallerType), IxtadorBA.Model.Engine.StringVariables["InstallerType"]);

            // logging
            this.logVariables = new List<string>();
            // The bundle's own log always comes first in the merged log file.
            this.logVariables.Add("WixBundleLog");         // THE wixburn log
            this.logFilePrepared = false;

            // setup options
            this.analyticsOptIn = true;
            // Defaults to 1, opted in. The machine value is read first and the current-user value
            // second, so the user value is the one that can overwrite the other.
            int analytics = 1;
            string regPath = "SOFTWARE\\" + pelroToCompanyRegistry + "\\" + geoStudioRegProductFolder + "\\General\\Options\\";
            // The registry path ends in a backslash. The same path is read from both hives.
            Utility.RegSearch(Utility.LocalMachine, regPath, "Analytics", ref analytics);
            Utility.RegSearch(Utility.CurrentUser, regPath, "Analytics", ref analytics);
            // Uses the property, not the field, so the engine variable AnalyticsOptIn is also
            // written. Any value other than 1 means opted out.
            this.AnalyticsOptIn = analytics == 1;

            // language setup.
            int[] langIds = new int[] { 10, 1033, 1046, 12, 2052, 7 };
            // Each id is an LCID-style number. The Language objects are built from these ids and
            // compared with CultureInfo.LCID values in AutomaticLanguage.
            foreach (var langId in langIds)
            {
                Language lang = new Language(langId);
                this.languages_.Add(lang);
            }
            // First picks the language matching the startup UI culture. If AutomaticLanguage falls
            // back to a new Language that is not in the list, no entry matches and
            // SelectedLanguage stays unset here.
            int selectedLangId = this.AutomaticLanguage.LangId;
            foreach (Language lang in this.languages_)
            {
                if (selectedLangId == lang.LangId)
                    this.SelectedLanguage = lang;
            }

            // Check the registry for a previously selected language
            regPath = "SOFTWARE\\" + pelroToCompanyRegistry + "\\" + geoStudioRegProductFolder;
            // The stored language overrides the automatic choice only when it equals an id in the
            // list. A stored 0, which the SelectedLanguage setter writes for "automatic", matches
            // none of these ids and so keeps the automatic choice.
            Utility.RegSearch(Utility.LocalMachine, regPath, "SelectedLanguage", ref selectedLangId);
            Utility.RegSearch(Utility.CurrentUser, regPath, "SelectedLanguage", ref selectedLangId);
            foreach (Language lang in this.languages_)
            {
                if (selectedLangId == lang.LangId)
                    this.SelectedLanguage = lang;
            }

            // errors
            setupFailures = new Dictionary<string, FailureEntry>();
        }

        /// <summary>
        /// First detection event. It resets the completion flag and clears PlannedAction, so
        /// FailedDescription reports an unexpected failure until something is planned.
        /// </summary>
        private void DetectBegin(object sender, DetectBeginEventArgs e)
        {
            // Bindings that wait for detection read this. DetectComplete sets it back to true.
            this.DetectCompleted = false;
            // Detection result is held until the language page is left. Meanwhile the root shows
            // language selection, and HandleLanguageContinue moves on to the held state; an
            // interactive install of the product already present goes to repair in DetectComplete.
            this.stateAfterLanguageSelect_ = e.Installed
                ? InstallationState.DetectedPresent
                : InstallationState.DetectedAbsent;
            // The root always shows the language page first. DetectedRelatedBundle may overwrite
            // this with DetectedNewer during the same detection.
            this.root.State = InstallationState.LanguageSelection;
            // Unknown is what FailedDescription uses to pick its "unexpected" message.
            IxtadorBA.Model.PlannedAction = LaunchAction.Unknown;
        }

        /// <summary>
        /// Raised once for each related bundle found on the machine. A downgrade switches the
        /// visible page directly, while an upgrade is held until the language page is left.
        /// </summary>
        private void DetectedRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            // Stored for every related bundle, so after several reports the last one wins.
            this.bundleProductCode = e.ProductCode;     // Needed as a fallback when running DetectedPresent and no install folder is available
            // A downgrade means a newer bundle is installed. Setting root.State here replaces the
            // language page, and InitializeSetup later builds the downgrade text for it.
            if (e.Operation == RelatedOperation.Downgrade)
            {
                this.root.State = InstallationState.DetectedNewer;
            }
            else if (e.Operation == RelatedOperation.None // Same bundle can be already installed, and e.Present==True entails that the same exact version is installed
                     || e.Operation == RelatedOperation.MajorUpgrade
                     || e.Operation == RelatedOperation.MinorUpdate)
            {
                // Only upgrade relations change the held state. Other relation types with these
                // operations leave it as DetectBegin set it.
                if (e.RelationType == RelationType.Upgrade)
                {   // Upgrade expected as bundle has detected a previously installed same product group but smaller version.
                    this.stateAfterLanguageSelect_ = InstallationState.DetectedOlder;
                }
            }
        }

        /// <summary>
        /// Refines the bundle's detection with the version found in the registry. It runs only when
        /// the held state is absent or older and a previous version string exists.
        /// </summary>
        private void DetectGeoStudio()
        {   // Determine which actions can be performed (e.g. Install or Upgrade new version over an existing one) based on what is currently installed
            // A held DetectedPresent skips the whole comparison, so a repair of the exact same
            // bundle follows the engine's result.
            if (this.stateAfterLanguageSelect_ == InstallationState.DetectedAbsent
                || this.stateAfterLanguageSelect_ == InstallationState.DetectedOlder)
            {
                // With no registry version there is nothing to compare, and the held state stays
                // as it is.
                if (!String.IsNullOrEmpty(geoStudioPrevVersion))
                {   // GeoStudio is already installed on this machine
                    // System.Version throws for strings that are not versions or that have one
                    // component only. The catch below logs such failures and leaves the state
                    // unchanged.
                    try
                    {
                        // For example, previous "1.2.3" against current "1.3.0" compares as less,
                        // which takes the -1 branch and an upgrade.
                        Version prevGeoStudioBAVersion = new Version(geoStudioPrevVersion);
                        Version currGeoStudioBAVersion = new Version(geoStudioCurrVersion);

                        // The switch handles -1, 0 and 1. Equal versions relaunch the cached
                        // bundle, a newer installed version blocks, and an older one leads to an
                        // upgrade.
                        switch (prevGeoStudioBAVersion.CompareTo(currGeoStudioBAVersion))
                        {
                            // Equal versions: if both the bundle product code and its cache path
                            // under the Uninstall key are known, the cached bundle is started with
                            // /modify and this process quits with exit code 0.
                            case 0:
                                // This bundle is already installed. Undocumented feature: call modify /modify to be able to change language.
                                string arguments = "/modify";

                                // Try and determine the bundle path using the reg
                                string bundlePath = "";
                                // Looks up BundleCachePath under the Uninstall key named by the
                                // stored bundle product code.
                                Utility.RegSearch(Utility.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + this.bundleProductCode, "BundleCachePath", ref bundlePath);
                                // Both values must be non-empty. Otherwise the command line that
                                // would have been used is only logged, and setup continues to the
                                // present-product page.
                                if (!String.IsNullOrEmpty(bundleProductCode) && !String.IsNullOrEmpty(bundlePath))
                                {
                                    // Starts the cached bundle as a separate process. Quit then
                                    // ends this engine, so this instance does not go on with the
                                    // wizard.
                                    Utility.LaunchExe(bundlePath, arguments);
                                    IxtadorBA.Model.Engine.Quit(0);
                                }
                                else
                                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose,
                                        String.Format(System.Globalization.CultureInfo.CurrentCulture, "LaunchExe: \"{0}\" {1}", bundlePath, arguments));
                                // Only the visible state changes here. The held state keeps its
                                // absent or older value, and HandlePreUninstall covers a
                                // trusted-storage check that detection did not start.
                                this.root.State = InstallationState.DetectedPresent;
                                break;
                            // The installed version is higher than this bundle's, so the downgrade
                            // page is shown and InitializeSetup builds its text.
                            case 1:
                                this.root.State = InstallationState.DetectedNewer;
                                break;
                            // An older installed version turns a held "absent" into an upgrade, so
                            // InitializeSetup reuses the old install folder and starts the
                            // maintenance check.
                            case -1:
                                this.stateAfterLanguageSelect_ = InstallationState.DetectedOlder;
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Logs the visible state and the previous version string. The exception
                        // object itself is not logged.
                        IxtadorBA.Model.Engine.Log(LogLevel.Verbose,
                            String.Format(System.Globalization.CultureInfo.CurrentCulture, "Unexpected error at GeoStudio Detection: State = {0}, PreviousVersion={1}", this.root.State, geoStudioPrevVersion));
                    }
                }
            }
        }

        /// <summary>
        /// Last detection event. It chooses the flow from the command-line action, the display mode
        /// and the held state, then shows the first page in interactive mode and marks detection
        /// complete.
        /// </summary>
        private void DetectComplete(object sender, DetectCompleteEventArgs e)
        {   // Detection finished. Parse any additional command line arguments that may have been passed to setup in the command line
            // InitializeSetup sets InstallDir again and then parses the command line once more,
            // so an InstallFolder= argument stays in effect in every branch.
            this.ParseCommandLine();

            // Check uninstall: interactive mode goes to the trusted storage check, other modes run automatically
            if (IxtadorBA.Model.Command.Action == LaunchAction.Uninstall)
            {
                // Interactive uninstall goes straight to the trusted-storage page.
                // HandlePreUninstall starts the check unless it is running or already done, so the
                // IsBusy guard below stops a second start.
                if (IxtadorBA.Model.Command.Display == Display.Full)
                {
                    // Sets the install directory so the licence-return tool can be found under it.
                    this.InitializeSetup();
                    this.HandlePreUninstall();
                    // RunWorkerAsync throws if the worker is already busy, so it is started only
                    // when idle.
                    if (this.tsCheckBW.IsBusy != true)
                    {
                        this.tsCheckBW.RunWorkerAsync();
                    }
                }
                else
                {
                    // Quiet and passive uninstalls plan at once with no pages and no licence
                    // check.
                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Invoking automatic plan for uninstall");
                    IxtadorBA.Plan(LaunchAction.Uninstall);
                }
            }

            // Check modify or repair: /modify, or a detected interactive install of the product
            // already present (DetectBegin holds that result while the root shows language selection)
            else if (LaunchAction.Modify == IxtadorBA.Model.Command.Action ||
                (Hresult.Succeeded(e.Status) && LaunchAction.Install == IxtadorBA.Model.Command.Action
                 && Display.Full == IxtadorBA.Model.Command.Display
                 && this.stateAfterLanguageSelect_ == InstallationState.DetectedPresent))
            {
                // A /modify run, or an interactive install of an already present product, shows
                // the repair and uninstall page. The trusted-storage check is started in advance
                // so its result is ready for uninstall.
                this.root.State = InstallationState.DetectedPresent;
                // With the held state DetectedPresent, InitializeSetup switches the install
                // directory to the previously installed location, when one is known.
                this.InitializeSetup();

                // Check the trusted storage for licenses from a previous version
                if (this.tsCheckBW.IsBusy != true)
                {
                    // Only one trusted-storage run is started. HandlePreUninstall later skips it
                    // because the check is busy or done.
                    this.tsCheckBW.RunWorkerAsync();
                }
            }

            else if (Hresult.Succeeded(e.Status))
            {
                // Assume we are in InstallationState.LanguageSelection at this point

                // Determine which actions can be performed (e.g. install or upgrade new version over an existing one) based on what is currently installed
                DetectGeoStudio();

                // Initialize setup
                this.InitializeSetup();

                // Check for layout
                if (LaunchAction.Layout == IxtadorBA.Model.Command.Action)
                    IxtadorBA.PlanLayout();

                // Check passive mode: install set to run automatically
                else if (IxtadorBA.Model.Command.Display != Display.Full)
                {
                    // Passive and quiet modes plan the requested action without showing any pages.
                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Invoking automatic plan for non-interactive mode.");
                    // Planning in these modes leads to PlanComplete and Apply with no user input.
                    IxtadorBA.Plan(IxtadorBA.Model.Command.Action);
                }
            }
            else
            {
                // A failed detection status is stored and shown as Failed. An unattended run is
                // ended.
                this.FailBeforeApply(e.Status);
            }

            // Show homepage only in interactive modes
            if (IxtadorBA.Model.Command.Display == Display.Full)
            {
                // The inner view is refreshed on the UI thread, because engine events arrive on
                // the engine's thread.
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { IxtadorBA.RootView.UpdateInnerView(); }));
            }
            // Set last, after every branch has started planning or a check.
            this.DetectCompleted = true;
        }

        /// <summary>
        /// Builds the maintenance sentence by filling the localized template with the month name in
        /// {0} and the build year in {1}. For example, build month 7 reads the key LongMonthName_7.
        /// </summary>
        private string GetMaintenanceRequirementMsg()
        {   // Get uppdate requirement
            // The template is looked up in the current UI language, so calling this after a
            // language change gives translated text.
            string msg = IxtadorBA.GetLocalizedString("IVM_MaintenanceRequirementMessage");
            string monthName = IxtadorBA.GetLocalizedString("LongMonthName_" + this.versionBuildMonth.ToString());
            // Uses String.Format without a culture, so the year is formatted with the current
            // culture.
            msg = String.Format(msg, monthName, this.versionBuildYear);
            return msg;
        }

        /// <summary>
        /// Chooses the install directory and prepares the texts for the detected state. It ends by
        /// applying any InstallFolder argument and, for an upgrade, starting the maintenance check.
        /// </summary>
        private void InitializeSetup()
        {   // Define installation folder (use last used installation folder if available, else the default program files location)
            // The default install directory under Program Files. The branches below may replace
            // it.
            this.InstallDir = Path.Combine(Utility.ProgramFilesFolder, this.pelroToCompanyFolder);

            // The maintenance worker is started only after the command line has been applied, so
            // the check starts last.
            bool launchMaintenanceCheckThread = false;
            // This branch tests the visible state, because DetectedRelatedBundle and
            // DetectGeoStudio put DetectedNewer in root.State, not in the held state.
            if (this.root.State == InstallationState.DetectedNewer)
            {   // There is a newer version of the product already installed
                // Builds the downgrade page text: the installed product and version, then the
                // current product and version, then the maintenance requirement sentence.
                this.downgradeDescription = IxtadorBA.GetLocalizedString("IVM_downgradeDescription_1") + Environment.NewLine
                    + Environment.NewLine
                    + "\t" + this.geoStudioPrevFullLabel + Environment.NewLine
                    + "\t" + IxtadorBA.GetLocalizedString("Misc_Version") + " " + this.geoStudioPrevDisplayVersion + Environment.NewLine
                    + IxtadorBA.GetLocalizedString("Misc_To") + ":" + Environment.NewLine
                    + "\t" + this.geoStudioCurrFullLabel + Environment.NewLine
                    + "\t" + IxtadorBA.GetLocalizedString("Misc_Version") + " " + this.geoStudioCurrDisplayVersion + Environment.NewLine
                    + "\t" + GetMaintenanceRequirementMsg() + Environment.NewLine
                    + Environment.NewLine + IxtadorBA.GetLocalizedString("IVM_downgradeDescription_2");
            }
            // Need to upgrade an older version already installed
            else if (this.stateAfterLanguageSelect_ == InstallationState.DetectedOlder)
            {
                // An upgrade installs over the old location when the registry gave one. Otherwise
                // it keeps the Program Files default.
                if (!String.IsNullOrEmpty(this.geoStudioPrevInstallLocation))
                {
                    this.InstallDir = this.geoStudioPrevInstallLocation;
                }
                // Every upgrade runs the maintenance check. InstallCommand stays disabled until
                // that check is complete.
                launchMaintenanceCheckThread = true;
            }
            // Any other "DetectedX" states, where X is the product being detected
            else if (this.stateAfterLanguageSelect_ == InstallationState.DetectedAbsent)
            {
            }
            else if (this.stateAfterLanguageSelect_ == InstallationState.DetectedPresent)
            {   // Product is either up to date, so repair flow - override Installfolder property with whatever is defined in the registry
                // Repair uses the recorded install location, which matters for the licence-return
                // tool path and for InstallFolder.
                if (!String.IsNullOrEmpty(geoStudioPrevInstallLocation))
                {
                    this.InstallDir = this.geoStudioPrevInstallLocation;
                }
            }
            // An InstallFolder= argument on the command line wins over the folders chosen above.
            this.ParseCommandLine();

            // IsBusy guards against RunWorkerAsync throwing when the check is already running.
            if (launchMaintenanceCheckThread && this.maintenanceCheckBW.IsBusy != true)
            {
                // The worker starts the timeout timer itself, inside DoWork.
                maintenanceCheckBW.RunWorkerAsync();            // Check for maintenance to junction-based product
            }
        }

        //////////////////// Trusted Storage validation //////////////////////////////

        private void tsCheckBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The completion handler runs on the thread that started the
            // worker, usually the UI thread after a UI call, or the engine's callback thread when
            // DetectComplete starts it.
            this.TSCheckCompleted = false;
            // The result goes back through e.Result. An exception thrown here would surface as
            // e.Error in the completion handler, where reading e.Result rethrows it into the
            // catch.
            CheckResult result = Utility.IxtadorTrustedStorageCheck(geoStudioPrevSoftwareDir);
            e.Result = result;
        }

        /// <summary>
        /// Turns the trusted-storage result into a description key and raises the property changes
        /// that the uninstall page depends on. Whatever happens, the check ends marked complete.
        /// </summary>
        private void tsCheckBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result rethrows any exception from DoWork, which makes the catch below
            // record an Error status.
            try
            {
                // A null result is treated like an error, so the status properties always see a
                // non-null result after completion.
                if (e.Result == null)
                {
                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "tsCheckBW_RunWorkerCompleted: e.Result is null");
                    // A new CheckResult with Error status drives TSStatusConflict to true and
                    // keeps ReturnLicensesEnabled false.
                    tsCheckResult = new CheckResult();
                    tsCheckResult.checkStatus = CheckStatus.Error;
                    tsWarningDescriptionKey = "IVM_tsWarningDescription_Error";
                }
                else
                {
                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "tsCheckBW_RunWorkerCompleted: e.Result is not null");
                    tsCheckResult = (CheckResult)e.Result;
                    // A status other than these three keeps the previous description key.
                    switch (tsCheckResult.checkStatus)
                    {
                        case CheckStatus.Conflict:
                            tsWarningDescriptionKey = "IVM_tsWarningDescription_Conflict";
                            break;
                        case CheckStatus.Error:
                            tsWarningDescriptionKey = "IVM_tsWarningDescription_Error";
                            break;
                        case CheckStatus.NoConflict:
                            tsWarningDescriptionKey = "IVM_tsWarningDescription_NoConflict";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Each exception in the inner-exception chain is logged in turn, from the
                // outermost inward.
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "tsCheckBW_RunWorkerCompleted: Error while checking trusted storage for an activated license: ");
                while (ex != null)
                {
                    IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "tsCheckBW_RunWorkerCompleted: " + ex.ToString());
                    ex = ex.InnerException;
                }
                tsCheckResult = new CheckResult();
                tsCheckResult.checkStatus = CheckStatus.Error;
                tsWarningDescriptionKey = "IVM_tsWarningDescription_Error";
            }
            finally
            {
                // Set before the notifications so that the bound getters read the final state.
                this.TSCheckCompleted = true;
                OnPropertyChanged("TSWarningDescription");           // Refresh TSWarningDescription text
                OnPropertyChanged("ReturnLicensesEnabled");          // Refresh ReturnLicensesEnabled state
                OnPropertyChanged("UninstallEnabled");               // Refresh UninstallEnabled state
                OnPropertyChanged("TSStatusConflict");
                OnPropertyChanged("TSStatusOk");
                OnPropertyChanged("TSChecking");
                // Asks WPF to re-evaluate every command's CanExecute on the UI thread, for example
                // ReturnLicensesCommand and UninstallCommand.
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { CommandManager.InvalidateRequerySuggested(); }));
            }
        }

        //////////////////// Maintenance Check //////////////////////////////

        private void maintenanceCheckBW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The timer started below marks the check as failed if this
            // call takes longer than the threshold.
            this.MaintenanceCheckCompleted = false;

            // Start the Maintenance Check timer to make sure the check doesn't hang setup
            maintenanceCheckTimer.Start();

            // Check for maintenance
            CheckResult result = Utility.IxtadorMaintenanceCheck(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Ixtador.BkgServ.exe"),
                                                             this.versionBuildDay,
                                                             this.versionBuildMonth,
                                                             this.versionBuildYear);
            // The result is stored before the cancellation test. When cancellation is pending,
            // RunWorkerCompleted reports Cancelled and reading e.Result would throw, so the
            // handler returns before reading it.
            e.Result = result;

            // Abort if required
            if (maintenanceCheckBW.CancellationPending)
            {
                // e.Cancel is set only when the timeout handler has already asked for
                // cancellation, so the completion handler keeps the timeout's Error result.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Timeout path, running on a thread-pool thread. It records an Error result and marks the
        /// check complete so the upgrade page does not wait forever.
        /// </summary>
        private void maintenanceCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first keeps the repeating timer from firing again.
            try
            {
                // Stop the timer
                maintenanceCheckTimer.Stop();

                // If the worker thread is busy, attempt to cancel it nicely...
                if (maintenanceCheckBW.IsBusy == true)
                    maintenanceCheckBW.CancelAsync();

                // The Error status is not NoConflict, so an upgrade then needs both the
                // maintenance and the licence agreement.
                maintenanceCheckResult = new CheckResult();
                maintenanceCheckResult.checkStatus = CheckStatus.Error;
                maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_Error";
            }
            catch (Exception ex)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Error at maintenance check tick: " + ex.ToString());
            }
            finally
            {
                // Completion is marked here as well, so InstallCommand_CanExecute can proceed
                // after a timeout even though the worker has not returned.
                this.MaintenanceCheckCompleted = true;
                this.maintenanceCheck_RefreshUI();
            }
        }

        /// <summary>
        /// Normal end of the maintenance worker. It stops the timeout timer, then maps the status
        /// to a description key.
        /// </summary>
        private void maintenanceCheckBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the timer already fired, CancelAsync set the cancellation flag, and this handler
            // keeps the timeout's result by returning early. The finally block still runs.
            try
            {
                // Pause the timer
                maintenanceCheckTimer.Stop();

                // Returning inside try still runs finally, so completion is marked and the UI
                // refreshed after a cancellation too.
                if (e.Cancelled)
                    return;

                // A null result is recorded as Error, as the timeout does.
                if (e.Result == null)
                {   // Something bad happened
                    maintenanceCheckResult = new CheckResult();
                    maintenanceCheckResult.checkStatus = CheckStatus.Error;
                    maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_Error";
                }
                else
                {
                    // Reading e.Result here rethrows any exception raised in DoWork. The catch
                    // then only logs it.
                    maintenanceCheckResult = (CheckResult)e.Result;
                    // LicServerOld and Conflict each get their own description, and all statuses
                    // except NoConflict require the extra agreement.
                    switch (maintenanceCheckResult.checkStatus)
                    {
                        case CheckStatus.LicServerOld:
                            maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_LicServerOld";
                            break;
                        case CheckStatus.Conflict:
                            maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_Conflict";
                            break;
                        case CheckStatus.Error:
                            maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_Error";
                            break;
                        case CheckStatus.NoConflict:
                            maintenanceWarningDescriptionKey = "IVM_maintenanceWarningDescription_NoConflict";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Error while doing a maintenance check: " + ex.ToString());
            }
            finally
            {
                // If an exception was logged above, maintenanceCheckResult may keep its earlier
                // value. InstallCommand_CanExecute reads it after completion without a null check.
                this.MaintenanceCheckCompleted = true;
                this.maintenanceCheck_RefreshUI();
            }
        }

        /// <summary>
        /// Raises the property changes the upgrade page binds to and requeries commands. It can run
        /// from the timer's thread-pool thread as well as from the worker's completion.
        /// </summary>
        private void maintenanceCheck_RefreshUI()
        {
            // The description is looked up again from the key chosen above.
            this.OnPropertyChanged("MaintenanceWarningDescription");
            this.OnPropertyChanged("MaintenanceChecking");
            this.OnPropertyChanged("MaintenanceStatusConflict");
            this.OnPropertyChanged("MaintenanceStatusOk");
            // InvalidateRequerySuggested is called on the UI thread through the dispatcher, so the
            // call works from any thread.
            IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { CommandManager.InvalidateRequerySuggested(); }));
        }

        // This event requests that the bootstrapped NetFx MBA package not be installed.
        private void PlanPackageBegin(object sender, PlanPackageBeginEventArgs e)
        {
            // Only acts when the bundle defines MbaNetfxPackageId. The package id must then match
            // it exactly under an ordinal comparison.
            if (IxtadorBA.Model.Engine.StringVariables.Contains("MbaNetfxPackageId") && (e.PackageId.Equals(IxtadorBA.Model.Engine.StringVariables["MbaNetfxPackageId"], StringComparison.Ordinal)))
            {
                // RequestState.None asks the engine not to install, repair or remove that package
                // in this plan.
                e.State = RequestState.None;
            }
        }

        // This event is raised after a package is planned.
        private void PlanPackageComplete(object sender, PlanPackageCompleteEventArgs e)
        {
            // Every planned package adds its own log and rollback log variable to the list, once
            // even when Try Again plans again.
            // PrepareLogFile only copies those that exist as variables and as files, so packages
            // that never ran add nothing to the log.
            if (!this.logVariables.Contains("WixBundleLog_" + e.PackageId))
            {
                // Names follow the pattern WixBundleLog_<id> and WixBundleRollbackLog_<id>.
                // Checking for the log name alone is enough because the two names are always added
                // together.
                this.logVariables.Add("WixBundleLog_" + e.PackageId);
                this.logVariables.Add("WixBundleRollbackLog_" + e.PackageId);
            }
        }

        /// <summary>
        /// Merges every existing log named in logVariables into one text, writes it to the model's
        /// LogFile, and returns it for ParseFailures. The text built so far is returned even when
        /// writing fails.
        /// </summary>
        private string PrepareLogFile()
        {
            // Cleared first, so a failure part way through leaves the log command inactive.
            this.logFilePrepared = false;
            // Built by string concatenation, so memory use grows with the total size of every log
            // read.
            string log = "";
            try
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Creating setup log files: " + IxtadorBA.Model.LogFile);
                // StreamWriter with append set to false replaces the file's previous content, so a
                // retry overwrites the last merged log.
                using (TextWriter writer = new StreamWriter(IxtadorBA.Model.LogFile, false))
                {
                    // Entries are read in list order: the bundle log first, then each package's
                    // log and rollback log in planning order.
                    foreach (string logVariable in this.logVariables)
                    {
                        // Names with no engine variable, or whose file does not exist, are skipped
                        // without a message.
                        if (IxtadorBA.Model.Bootstrapper.Engine.StringVariables.Contains(logVariable))
                        {
                            string logFilePath = IxtadorBA.Model.Bootstrapper.Engine.StringVariables[logVariable];
                            if (File.Exists(logFilePath))
                            {
                                FileInfo fileInfo = new FileInfo(logFilePath);
                                // FileShare.ReadWrite lets the file be opened while another
                                // process still has it open for writing.
                                using (TextReader reader = new StreamReader(new FileStream(logFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                                {
                                    // The header has no line break after it, so the first line of
                                    // each log follows the header directly.
                                    log += "*********************** Start: " + fileInfo.Name + "***********************";
                                    log += reader.ReadToEnd();
                                    log += Environment.NewLine + Environment.NewLine;
                                    reader.Close();
                                }
                            }
                        }
                    }
                    // Everything is written in one call after all the reads.
                    writer.Write(log);
                    writer.Close();
                }
                // Set only after the write completed without an exception.
                this.logFilePrepared = true;
            }
            catch (Exception e)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Failed to create log files: " + e.ToString());
                this.logFilePrepared = false;
            }
            // Returns whatever was collected, even after an exception, so ParseFailures can still
            // work on a partial log.
            return log;
        }

        // This event is raised after we finish planning package/feature/permissions.
        private void PlanComplete(object sender, PlanCompleteEventArgs e)
        {
            // A successful plan saves the current page as PreApplyState, so a cancellation
            // reported later by ExecuteError can bring the user back to it.
            if (Hresult.Succeeded(e.Status))
            {
                // ApplyComplete compares root.State with this value to tell whether the user
                // canceled.
                this.root.PreApplyState = this.root.State;
                this.root.State = InstallationState.Applying;
                // Apply takes the window handle so that engine prompts can be parented to the
                // wizard.
                IxtadorBA.Model.Engine.Apply(this.root.ViewWindowHandle);
            }
            else
            {
                // A failed plan is handled like a failed detection.
                this.FailBeforeApply(e.Status);
            }
        }

        // Detection or planning failed: the status is stored for Engine.Quit as ApplyComplete
        // stores it, and a run that is not in full UI mode ends as ApplyComplete ends it.
        private void FailBeforeApply(int status)
        {
            // Model.Result is the status used when the engine quits, as the result of a real apply
            // would be.
            IxtadorBA.Model.Result = status;
            this.root.State = InstallationState.Failed;
            if (Display.Full != IxtadorBA.Model.Command.Display)
            {
                this.EndUnattendedRun();
            }
        }

        // This event is raised before any apply work. The first event 
        // where the bootstrapping application is the in the same state
        // as before calling Engine.Apply.
        private void ApplyBegin(object sender, ApplyBeginEventArgs e)
        {
            // Download retry counts are kept per apply, not across Try Again runs.
            this.downloadRetries.Clear();

            // The flag is recomputed by ApplyComplete from the engine's restart result.
            this.restartRequired = false;
        }

        private void CacheAcquireBegin(object sender, CacheAcquireBeginEventArgs e)
        {
            // Cache acquisitions are timed one at a time through this single field, so each
            // duration needs a begin followed by its complete.
            this.cachePackageStart = DateTime.Now;
        }

        private void CacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
        {
            // Records the acquisition duration in milliseconds and the status. A null id is
            // recorded as an empty string.
            this.AddPackageTelemetry("Cache", e.PackageOrContainerId ?? String.Empty, DateTime.Now.Subtract(this.cachePackageStart).TotalMilliseconds, e.Status);
        }

        private void ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            // Packages the engine will not execute get MinValue, so ExecutePackageComplete records
            // no telemetry for them.
            this.executePackageStart = e.ShouldExecute ? DateTime.Now : DateTime.MinValue;
        }

        private void ExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
        {
            // For example, a package that began at a real time gets one Execute telemetry pair,
            // after which the start is reset to MinValue and a second complete event records
            // nothing.
            if (DateTime.MinValue < this.executePackageStart)
            {
                // Keys take the form ExecuteTime_<id> and ExecuteResult_<id>.
                this.AddPackageTelemetry("Execute", e.PackageId ?? String.Empty, DateTime.Now.Subtract(this.executePackageStart).TotalMilliseconds, e.Status);
                this.executePackageStart = DateTime.MinValue; // reset to indicate the last execute complete telemetry was added
            }
        }

        // This event is raised when we have an error and need to
        // ask the user what to do.
        private void ExecuteError(object sender, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ErrorEventArgs e)
        {
            // Locks on this instance, as AddPackageTelemetry does, so the error handling and
            // telemetry additions do not interleave.
            lock (this)
            {
                // After a user cancel, every error is answered with Cancel so the engine rolls
                // back without asking anything.
                if (this.root.Canceled == false)
                {
                    // A 1602 error while applying is not shown. Resetting the state to
                    // PreApplyState is what makes ApplyComplete leave the page alone.
                    if (InstallationState.Applying == this.root.State && 1602 == e.ErrorCode) // The installer has been cancelled.
                    {
                        this.root.State = this.root.PreApplyState;
                        return;
                    }

                    // Message is also set in unattended modes, where no dialog follows.
                    this.Message = e.ErrorMessage;

                    // Only the interactive mode asks the user; authentication errors are tried again.
                    if (Display.Full == IxtadorBA.Model.Command.Display)
                    {
                        // Proxy and server authentication errors are answered with TryAgain
                        // without showing a dialog.
                        if (ErrorType.HttpServerAuthentication == e.ErrorType || ErrorType.HttpProxyAuthentication == e.ErrorType)
                        {
                            e.Result = Result.TryAgain;
                            return;
                        }

                        // Only the low four bits of UIHint pick the button set. Values not listed,
                        // such as 2 or 5, fall back to an OK box.
                        MessageBoxButton msgbox = MessageBoxButton.OK;

                        // For example, a UIHint of 0x21 masks to 1 and shows OK and Cancel.
                        switch (e.UIHint & 0xF)
                        {
                            case 0: //MB_OK
                                msgbox = MessageBoxButton.OK;
                                break;
                            case 1: //MB_OKCANCEL
                                msgbox = MessageBoxButton.OKCancel;
                                break;
                            case 3: //YESNOCANCEL
                                msgbox = MessageBoxButton.YesNoCancel;
                                break;
                            case 4: //YESNO
                                msgbox = MessageBoxButton.YesNo;
                                break;
                        }

                        // Shown synchronously on the UI thread through Invoke, so the engine
                        // thread waits until the user answers.
                        MessageBoxResult result = MessageBoxResult.None;
                        // The dialog is owned by the root view and uses the localized title and
                        // the error icon.
                        IxtadorBA.RootView.Dispatcher.Invoke(new Action(() => { result = MessageBox.Show(IxtadorBA.RootView, e.ErrorMessage, IxtadorBA.GetLocalizedString("Title"), msgbox, MessageBoxImage.Hand); }));
                        // WPF's MessageBoxButton values 0, 1, 3 and 4 equal the hint values mapped
                        // above. The answer is passed back only when the box shown is the one the
                        // engine asked for, and otherwise e.Result is left unchanged.
                        if ((e.UIHint & 0xF) == (int)msgbox) // User sees the same type of message expected by engine
                        {
                            // The cast assumes that MessageBoxResult and the engine's Result
                            // enumeration use the same numbers for OK, Cancel, Yes and No.
                            e.Result = (Result)result;
                        }
                    }
                }
                else // Cancel everything
                {
                    // The cancel answer is given for every error once root.Canceled is true.
                    e.Result = Result.Cancel;
                }
            }
        }

        // This event retries acquiring a package and should
        // only be sent for packages with download URLs.
        private void ResolveSource(object sender, ResolveSourceEventArgs e)
        {
            // Grants three download attempts per package. For example, on the first call tries is
            // 0, the count becomes 1 and the answer is Download; on the fourth call tries is 3 and
            // the answer is Ok.
            int tries = 0;
            // TryGetValue leaves tries at 0 for an id not seen before.
            this.downloadRetries.TryGetValue(e.PackageOrContainerId, out tries);
            // The count is stored before deciding, so every request counts, including the ones
            // answered with Ok.
            this.downloadRetries[e.PackageOrContainerId] = tries + 1;
            // Without a download source the answer is Ok at once, whatever the count.
            e.Result = ((tries < 3) && !String.IsNullOrEmpty(e.DownloadSource)) ? Result.Download : Result.Ok;
        }

        // This event is raised at the end of Apply.
        private void ApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            // Store the result of the operation for later
            IxtadorBA.Model.Result = e.Status;

            // If in full UI mode then don't automatically close the GUI
            if (Display.Full != IxtadorBA.Model.Command.Display)
            {
                // Quiet and passive runs end here whether the apply succeeded or failed.
                this.EndUnattendedRun();
            }
            // If mode is full and update was applied without problem, close the GUI also
            else if (Hresult.Succeeded(e.Status) && LaunchAction.UpdateReplace == IxtadorBA.Model.PlannedAction)
            {
                // A successful UpdateReplace in full UI closes the window without a final page.
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Automatically closing the window since update successful.");
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { IxtadorBA.RootView.Close(); }));
            }

            // ExecuteError resets the state to PreApplyState when the user cancels, so the Applied
            // and Failed pages are skipped.
            if (this.root.State != this.root.PreApplyState) // do not send back to the UI thread if the user canceled.
            {
                // Prepare some state based on how the apply completed.
                this.restartRequired = (ApplyRestart.RestartRequired == e.Restart || ApplyRestart.RestartInitiated == e.Restart);

                // Success moves to the Applied page, where launch and restart depend on
                // PlannedAction and restartRequired.
                if (Hresult.Succeeded(e.Status))
                {
                    this.root.State = InstallationState.Applied;
                }
                else
                {   // Failed or Rollback scenario. Prepare the log file and extract the errors
                    // The log is merged even after a cancellation, so the log command keeps
                    // working. Failures are parsed only when the user did not cancel, and
                    // FailedMessageEnabled also hides them after a cancel.
                    string log = this.PrepareLogFile();
                    // Cancel leaves setupFailures as it was. FailedMessageEnabled then hides the
                    // list because root.Canceled is set.
                    if (!this.root.Canceled)
                    {
                        this.ParseFailures(log);
                    }
                    // The state is set after parsing, so the Failed page sees the new failure list
                    // when it is shown.
                    this.root.State = InstallationState.Failed;
                }
            }
        }

        // Ends a run that is not in full UI mode; IxtadorBA.Run then quits the engine.
        private void EndUnattendedRun()
        {
            // Automatically close the GUI if mode is Passive
            if (Display.Passive == IxtadorBA.Model.Command.Display)
            {
                // Passive mode closes the window on the UI thread, which ends the dispatcher's run
                // normally.
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Automatically closing the window for non-interactive install");
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { IxtadorBA.RootView.Close(); }));
            }
            else
            {
                // Once we're done close the window
                IxtadorBA.Dispatcher.InvokeShutdown();
            }
        }

        // Parses the command line information specifically used when launching this custom setup UI
        private void ParseCommandLine()
        {
            // Extract all explicit Msiexec.exe command line properties, and set some configuration options
            string[] args = IxtadorBA.Model.Command.GetCommandLineArgs();
            // Scans every argument, so when InstallFolder= appears more than once the last one
            // wins.
            for (int i = 0; i < args.Length; ++i)
            {
                // Check and set install folder
                if (args[i].StartsWith("InstallFolder=", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Splitting with a count of 2 keeps any further '=' in the value. For example,
                    // "installfolder=C:\A=B" gives "C:\A=B", and the prefix test is
                    // case-insensitive.
                    string[] assignment = args[i].Split(new char[] { '=' }, 2);
                    // The InstallDir setter trims the value and also writes the InstallFolder
                    // engine variable.
                    this.InstallDir = assignment[1];     // Note: Automatically clears trailing space
                }
            }
        }

        /// <summary>
        /// Adds two telemetry pairs per event: the duration and the status. Both keys start with
        /// prefix, either "Cache" or "Execute", followed by the package id.
        /// </summary>
        private void AddPackageTelemetry(string prefix, string id, double time, int result)
        {
            // The lock is shared with ExecuteError, which serializes access to the shared
            // telemetry list from these handlers.
            lock (this)
            {
                // For example, prefix "Cache" and id "Pkg1" give the keys CacheTime_Pkg1 and
                // CacheResult_Pkg1.
                string key = String.Concat(prefix, "Time_", id);
                // Formatted with the current culture, so the decimal separator can vary between
                // machines.
                string val = time.ToString();
                IxtadorBA.Model.Telemetry.Add(new KeyValuePair<string, string>(key, val));

                key = String.Concat(prefix, "Result_", id);
                // Lowercase hex of the int's bits. Status 0 gives "0x0", and a negative status
                // such as -1 gives "0xffffffff".
                val = "0x" + result.ToString("x");
                IxtadorBA.Model.Telemetry.Add(new KeyValuePair<string, string>(key, val));
            }
        }

        /// <summary>
        /// Rebuilds setupFailures from the merged log text. Lines with a bracketed timestamp
        /// followed directly by an error code become entries, and all other lines are ignored.
        /// </summary>
        private void ParseFailures(string logContent)
        {
            // Cleared first, so only the failures of the latest apply are shown after Try Again.
            this.setupFailures.Clear();

            try
            {
                // Both CRLF and LF line endings are split, and empty lines are dropped.
                string[] logLines = logContent.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Matches a bracketed timestamp of the form [dddd-dd-ddTdd:dd:dd], with digits
                // only.
                string time = "\\[\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2}:\\d{2}\\]";
                // The error code must be 'e' plus three digits immediately after the timestamp,
                // followed by a colon.
                string regExp = time + "e\\d{3}:";     // Unique combination of timestamp + error code. Designates the start of a "multiline" error.
                // A failure on one line is swallowed, so one bad line does not stop the others
                // from being parsed.
                foreach (string logLine in logLines)
                {
                    try
                    {
                        if (Regex.IsMatch(logLine, regExp)) //we have a line with timestamp+error code
                        {
                            // Splitting on the timestamp gives the text before it in line[0] and
                            // the text after it in line[1], which starts with the error code.
                            string[] line = Regex.Split(logLine, time);
                            if (line.Length >= 2)
                            {
                                // For a line whose text after the timestamp is "e310: Something
                                // failed", characters 0 to 3 give "e310".
                                string errCode = line[1].Substring(0, 4).Trim();
                                // Substring(6) skips the four code characters, the colon and one
                                // space, which leaves "Something failed" in that example.
                                string errDesc = line[1].Substring(6).Trim();
                                this.AddToFailures(errCode, errDesc);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //ignored
                    }
                }
            }
            catch (Exception e)
            {
                // The outer catch only protects the split. Errors on individual lines are handled
                // inside the loop.
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Failed to parse setup failures: " + e.ToString());
            }
        }

        /// <summary>
        /// Adds one FailureEntry for each distinct error. For e000 the key is the first hexadecimal
        /// code found in the description; otherwise the key is the error code itself.
        /// </summary>
        private void AddToFailures(string errorCode, string errorDesc)
        {
            string key = string.Empty;
            string regExp = "0x[0-9a-fA-F]+";
            // e000 is a generic error, so its embedded code tells one e000 failure from another.
            if (errorCode == "e000")
            {   // Take the embedded error code (assume it's the first one present) and use it as an index to look-up a failure record
                // Takes the first 0x followed by hex digits in the description. Later codes on the
                // same line are ignored.
                Match m = Regex.Match(errorDesc, regExp);
                if (m.Success)
                {
                    key = m.ToString();
                }
            }
            // Duplicate codes, and duplicate embedded codes for e000, are skipped, so repeated
            // lines in the log add nothing.
            if (this.setupFailures.ContainsKey(errorCode) || this.setupFailures.ContainsKey(key))
                return;

            switch (errorCode)
            {
                // The cause text pairs the hex code with the system message for it.
                // Convert.ToUInt32 with base 16 accepts the 0x prefix, so "0x1F" parses to 31.
                case "e000":
                    this.setupFailures.Add(key,
                        new FailureEntry()
                        { Cause = key + ": " + WinErrors.GetSystemMessage(Convert.ToUInt32(key,16)), ResolutionUrlVisible = false });
                    return;

                // e313 always gets its cause key. The Lite installer also gets a resolution with a
                // download link.
                case "e313":
                    FailureEntry spfx_failure = new FailureEntry();
                    spfx_failure.CauseKey = "Failure_E313_Cause";

                    // Other installer types show the cause only, with no link.
                    if (this.installerType == InstallerType.Lite)
                    {
                        spfx_failure.ResolutionKey = "Failure_E313_Resolution_Lite";
                        spfx_failure.ResolutionUrlLabelKey = "Failure_E313_ResolutionUrlLabel_Lite";
                        spfx_failure.ResolutionUrl = this.pelrotoDownloadsUrl;
                        spfx_failure.ResolutionUrlVisible = true;
                    }
                    // Keyed by the error code, so a second e313 line is skipped by the check
                    // above.
                    this.setupFailures.Add(errorCode, spfx_failure);
                    return;

                // e310 always shows a support link as its resolution.
                case "e310": // MSI Sequence Ended Prematurely.
                    FailureEntry failure = new FailureEntry();
                    failure.CauseKey = "Failure_E310_Cause";
                    failure.ResolutionKey = "Failure_E310_Resolution";
                    failure.ResolutionUrlLabelKey = "Failure_E310_ResolutionUrlLabel";
                    failure.ResolutionUrl = "https://www.pelroto.example/support";
                    failure.ResolutionUrlVisible = true;
                    this.setupFailures.Add(errorCode, failure);
                    return;


                // Every other code shows the raw, trimmed log description as the cause, with no
                // link.
                default:
                    this.setupFailures.Add(errorCode,
                        new FailureEntry()
                        { Cause = errorDesc.Trim(), ResolutionUrlVisible = false });
                    break;
            }
        }

        // --------- Properties

        public bool LicenseAgreed
        {
            get
            {
                return this.licenseAgreed;
            }
            set
            {
                this.licenseAgreed = value;
                this.OnPropertyChanged("LicenseAgreed");
            }
        }

        /// <summary>
        /// Bound to the analytics checkbox. The engine variable is kept in step with it so the
        /// chosen value reaches the installation.
        /// </summary>
        public bool AnalyticsOptIn
        {
            get
            {
                return this.analyticsOptIn;
            }
            set
            {
                this.analyticsOptIn = value;
                // Stored as the strings "1" and "0".
                IxtadorBA.Model.Engine.StringVariables["AnalyticsOptIn"] = analyticsOptIn ? "1" : "0";
                this.OnPropertyChanged("AnalyticsOptIn");
            }
        }

        /// <summary>
        /// Set by the checkbox on the upgrade page that appears when the maintenance check reports
        /// a status other than NoConflict.
        /// </summary>
        public bool MaintenanceAgreed
        {
            get
            {
                return this.maintenanceAgreed;
            }
            set
            {
                this.maintenanceAgreed = value;
                this.OnPropertyChanged("MaintenanceAgreed");
            }
        }

        /// <summary>
        /// Current installation folder. Writes go to the InstallFolder engine variable, which is
        /// the value the engine gets for the install location.
        /// </summary>
        public string InstallDir
        {
            get
            {
                // Null until InitializeSetup or the folder browser sets it.
                return this.geoStudioCurrInstallLocation;
            }
            set
            {
                // Automatically trim any trailing spaces in the path (may be introduced when saved in a Windows registry key or via manual user input)
                this.geoStudioCurrInstallLocation = value.Trim();
                // Writing the engine variable here means a typed path, a browsed path and a
                // command-line path all reach the engine the same way.
                IxtadorBA.Model.Engine.StringVariables["InstallFolder"] = geoStudioCurrInstallLocation;
                this.OnPropertyChanged("InstallDir");
            }
        }

        /// <summary>
        /// Opens the folder browser. It can always run.
        /// </summary>
        public ICommand InstallDirCommand
        {
            get
            {
                if (this.installDirCommand == null)
                {
                    // The CanExecute lambda always returns true.
                    this.installDirCommand = new RelayCommand(param => this.LaunchFolderBrowser(), param => true);
                }

                return this.installDirCommand;
            }
        }

        /// <summary>
        /// Shows the Windows Forms folder browser, starting at the current folder, and stores the
        /// chosen path through InstallDir.
        /// </summary>
        private void LaunchFolderBrowser()
        {
            // A new dialog is created each time the command runs.
            System.Windows.Forms.FolderBrowserDialog folderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDlg.Description = IxtadorBA.GetLocalizedString("IVM_LaunchFolderDescription");
            folderBrowserDlg.ShowNewFolderButton = true;
            // Starts the browser at the current install location.
            folderBrowserDlg.SelectedPath = geoStudioCurrInstallLocation;
            // Cancel leaves InstallDir unchanged.
            if (folderBrowserDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.InstallDir = folderBrowserDlg.SelectedPath;
            }
        }

        /// <summary>
        /// Launches the installed application. It is enabled only on the Applied page after an
        /// install or a repair, not after an uninstall or an update.
        /// </summary>
        public ICommand LaunchCommand
        {
            get
            {
                if (this.launchCommand == null)
                {
                    // The CanExecute lambda reads root.State and PlannedAction each time WPF
                    // queries it.
                    this.launchCommand = new RelayCommand(param => this.LaunchGeoStudio(),
                                                          param => (root.State == InstallationState.Applied
                                                                    && (IxtadorBA.Model.PlannedAction == LaunchAction.Install
                                                                        || IxtadorBA.Model.PlannedAction == LaunchAction.Repair)));
                }

                return this.launchCommand;
            }
        }

        /// <summary>
        /// Mirrors LaunchCommand.CanExecute for bindings that need a bool, such as visibility.
        /// </summary>
        public bool LaunchEnabled
        {
            get
            {
                // Evaluated on each read. Because it is not notified here, bindings refresh it
                // only when something raises its name.
                return this.LaunchCommand.CanExecute(this);
            }
        }

        /// <summary>
        /// Starts the installed executable, then closes the wizard whether the start worked or not.
        /// </summary>
        private void LaunchGeoStudio()
        {
            try
            {
                // Path is <InstallDir>\<product folder>\Bin\ followed by the executable name.
                string mainExe = Path.Combine(Path.Combine(this.InstallDir, this.geoStudioProductFolder), "Bin\\GeoStudio.exe");
                // Runs with no arguments. Exceptions are logged by the catch below.
                Utility.LaunchExe(mainExe, "");
            }
            catch (Exception e)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Failed to Launch GeoStudio, error = " + e.ToString());
            }
            finally
            {
                // Close the GUI normally
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { IxtadorBA.RootView.Close(); }));
            }
        }

        /// <summary>
        /// Welcome text for the install or upgrade page, built from the held state. It is null for
        /// any other state.
        /// </summary>
        public string WelcomeDescription
        {
            get
            {
                // Stays null for held states other than DetectedOlder and DetectedAbsent.
                string result = null;

                // When the package cannot run on this system, a fixed English message is shown and
                // the language page is disabled.
                if (Utility.OSCompatibleWithPackage)
                {
                    // Upgrade text: the old product and version, then the new product and version,
                    // then the maintenance requirement sentence.
                    if (this.stateAfterLanguageSelect_ == InstallationState.DetectedOlder)
                    {
                        result = IxtadorBA.GetLocalizedString("IVM_welcomeDescription_Upgrade") + Environment.NewLine
                            + Environment.NewLine
                            + "\t" + this.geoStudioPrevFullLabel + Environment.NewLine
                            + "\t" + IxtadorBA.GetLocalizedString("Misc_Version") + " " + this.geoStudioPrevDisplayVersion + Environment.NewLine
                            + IxtadorBA.GetLocalizedString("Misc_To") + ":" + Environment.NewLine
                            + "\t" + this.geoStudioCurrFullLabel + Environment.NewLine
                            + "\t" + IxtadorBA.GetLocalizedString("Misc_Version") + " " + this.geoStudioCurrDisplayVersion + Environment.NewLine
                            + "\t" + GetMaintenanceRequirementMsg();
                    }
                    else if (this.stateAfterLanguageSelect_ == InstallationState.DetectedAbsent)
                    {
                        result = IxtadorBA.GetLocalizedString("IVM_welcomeDescription_Install") + Environment.NewLine
                            + Environment.NewLine
                            + "\t" + this.geoStudioCurrFullLabel + Environment.NewLine
                            + "\t" + IxtadorBA.GetLocalizedString("Misc_Version") + " " + this.geoStudioCurrDisplayVersion + Environment.NewLine
                            + "\t" + GetMaintenanceRequirementMsg();
                    }
                }
                else
                {
                    // This message is not localized, unlike the other texts.
                    result = "Failed to install: cannot install a 64-bit program on a 32-bit operating system." + Environment.NewLine
                        + Environment.NewLine + "Please download the 32-bit installer from pelroto.example.";
                    // A side effect of reading this property: the language selection view is
                    // disabled.
                    IxtadorBA.LanguageSelectionView.IsEnabled = false;
                }

                // SelectedLanguage raises WelcomeDescription, so the text is rebuilt after every
                // language change.
                return result;
            }
        }

        /// <summary>
        /// Text for the newer-version page, set in InitializeSetup. The setter also notifies
        /// bindings.
        /// </summary>
        public string DowngradeDescription
        {
            get
            {
                return this.downgradeDescription;
            }
            set
            {
                this.downgradeDescription = value;
                this.OnPropertyChanged("DowngradeDescription");
            }
        }

        /// <summary>
        /// Localized each time it is read, from the key set by the maintenance check or the
        /// timeout.
        /// </summary>
        public string MaintenanceWarningDescription
        {
            get
            {
                // maintenanceCheck_RefreshUI raises this property's name when the key changes.
                return IxtadorBA.GetLocalizedString(maintenanceWarningDescriptionKey);
            }
        }

        /// <summary>
        /// Localized from the key chosen when the trusted-storage check completes.
        /// </summary>
        public string TSWarningDescription
        {
            get
            {
                return IxtadorBA.GetLocalizedString(tsWarningDescriptionKey);
            }
        }

        /// <summary>
        /// Starts the licence-return tool. It is enabled only while a trusted-storage conflict is
        /// shown.
        /// </summary>
        public ICommand ReturnLicensesCommand
        {
            get
            {
                if (this.returnLicensesCommand == null)
                {
                    // Shares its enabled rule with ReturnLicensesEnabled, so the button and the
                    // bound flag always agree.
                    this.returnLicensesCommand = new RelayCommand(param => this.LaunchLicRetWizard(), param => this.ReturnLicensesEnabled);
                }

                return this.returnLicensesCommand;
            }
        }

        /// <summary>
        /// True only on the trusted-storage page after the check, and only for a Conflict status.
        /// An Error status shows the warning without offering to return licences.
        /// </summary>
        public bool ReturnLicensesEnabled
        {
            get
            {
                // The null test covers the time before any result exists.
                return ((root.State == InstallationState.TrustedStorageCheck)
                        && TSCheckCompleted
                        && (tsCheckResult != null) && (tsCheckResult.checkStatus == CheckStatus.Conflict));
            }
        }

        /// <summary>
        /// Shows the progress indicator while the check runs on the trusted-storage page.
        /// </summary>
        public bool TSChecking
        {
            get
            {
                return (root.State == InstallationState.TrustedStorageCheck && !TSCheckCompleted);
            }
        }

        /// <summary>
        /// True for any completed status other than NoConflict, including Error. The warning text
        /// comes from tsWarningDescriptionKey.
        /// </summary>
        public bool TSStatusConflict
        {
            get
            {
                return ((root.State == InstallationState.TrustedStorageCheck)
                        && TSCheckCompleted
                        && (tsCheckResult != null)
                        && (tsCheckResult.checkStatus != CheckStatus.NoConflict));
            }
        }

        /// <summary>
        /// True only for NoConflict. Together with TSStatusConflict, exactly one is true once the
        /// check is complete on that page.
        /// </summary>
        public bool TSStatusOk
        {
            get
            {
                return (root.State == InstallationState.TrustedStorageCheck)
                        && TSCheckCompleted
                        && (tsCheckResult != null)
                        && (tsCheckResult.checkStatus == CheckStatus.NoConflict);
            }
        }

        /// <summary>
        /// Starts the licence-return tool from the installed product's Bin folder, with the check
        /// details as the /return argument.
        /// </summary>
        private void LaunchLicRetWizard()
        {
            try
            {
                // Path is <InstallDir>\<product folder>\Bin\GeoLicense.exe.
                string licRetExe = Path.Combine(this.InstallDir, this.geoStudioProductFolder + "\\Bin\\GeoLicense.exe");
                // When details is null, the ?. operator yields null, which concatenates as
                // nothing, giving "/return: /wizard". Exceptions, including one from a null
                // tsCheckResult, are logged.
                Utility.LaunchExe(licRetExe, "/return:" + tsCheckResult.details?.ToString() + " /wizard");
            }
            catch (Exception e)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Failed to Launch License Return wizard, error = " + e.ToString());
            }
        }

        /// <summary>
        /// Failure text for the Failed page. Cancellation has precedence, then the planned action
        /// picks the message.
        /// </summary>
        public string FailedDescription
        {
            get
            {
                // A user cancel always shows the canceled message, whatever action was planned.
                if (this.root.Canceled)
                    return IxtadorBA.GetLocalizedString("IVM_Failed_Canceled");
                // PlannedAction is Unknown from DetectBegin until a plan is made, so a failure
                // during detection shows the unexpected message.
                if (LaunchAction.Unknown != IxtadorBA.Model.PlannedAction)
                {
                    if (IxtadorBA.Model.PlannedAction == LaunchAction.Install)
                        return IxtadorBA.GetLocalizedString("IVM_Failed_Install");
                    else if (IxtadorBA.Model.PlannedAction == LaunchAction.Repair)
                        return IxtadorBA.GetLocalizedString("IVM_Failed_Repair");
                    else if (IxtadorBA.Model.PlannedAction == LaunchAction.Uninstall)
                        return IxtadorBA.GetLocalizedString("IVM_Failed_Uninstall");
                    else if (IxtadorBA.Model.PlannedAction == LaunchAction.UpdateReplace || IxtadorBA.Model.PlannedAction == LaunchAction.UpdateReplaceEmbedded)
                        return IxtadorBA.GetLocalizedString("IVM_Failed_Update");
                    else
                        return IxtadorBA.GetLocalizedString("IVM_Failed_UnknownAction");
                }
                // Reached when detection failed before any plan was made.
                return IxtadorBA.GetLocalizedString("IVM_Failed_Unexpected");
            }
        }

        /// <summary>
        /// Success text for the Applied page, chosen by the planned action. Any other action gets a
        /// generic message.
        /// </summary>
        public string AppliedDescription
        {
            get
            {
                // Install and Repair also decide whether LaunchCommand is enabled on the same
                // page.
                if (IxtadorBA.Model.PlannedAction == LaunchAction.Install)
                    return IxtadorBA.GetLocalizedString("IVM_Applied_Install");
                else if (IxtadorBA.Model.PlannedAction == LaunchAction.Repair)
                    return IxtadorBA.GetLocalizedString("IVM_Applied_Repair");
                else if (IxtadorBA.Model.PlannedAction == LaunchAction.Uninstall)
                    return IxtadorBA.GetLocalizedString("IVM_Applied_Uninstall");
                else if (IxtadorBA.Model.PlannedAction == LaunchAction.UpdateReplace || IxtadorBA.Model.PlannedAction == LaunchAction.UpdateReplaceEmbedded)
                    return IxtadorBA.GetLocalizedString("IVM_Applied_Update");

                // The resource key keeps its spelling as written; changing it requires the same
                // change in the resources.
                return IxtadorBA.GetLocalizedString("IVM_Applied_UnkownAction");
            }
        }

        /// <summary>
        /// Forwards root state changes to CloseEnabled, which depends on root.State.
        /// </summary>
        private void RootPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other root properties are ignored.
            if ("State" == e.PropertyName)
            {
                this.OnPropertyChanged("CloseEnabled");
            }
        }

        // When we report an error, this holds it.
        public string Message
        {
            get
            {
                return this.message;
            }

            set
            {
                // Notifies only when the text actually changes.
                if (this.message != value)
                {
                    this.message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }

        // The associated models.

        public ICommand LaunchHomePageCommand
        {
            get
            {
                if (this.launchHomePageCommand == null)
                {
                    // Opens the home page address held in the readonly field above.
                    this.launchHomePageCommand = new RelayCommand(param => IxtadorBA.LaunchUrl(pelrotoUrl), param => true);
                }
                return this.launchHomePageCommand;
            }
        }

        /// <summary>
        /// Opens the licence agreement HTML file that sits next to this assembly.
        /// </summary>
        public ICommand LicenseCommand
        {
            get
            {
                if (this.licenseCommand == null)
                {
                    this.licenseCommand = new RelayCommand(param => this.LaunchLicense(), param => true);
                }

                return this.licenseCommand;
            }
        }

        /// <summary>
        /// Opens the analytics information page in the current language.
        /// </summary>
        public ICommand AnalyticsCommand
        {
            get
            {
                if (this.analyticsCommand == null)
                {
                    this.analyticsCommand = new RelayCommand(param => this.LaunchAnalyticsHtml(), param => true);
                }

                return this.analyticsCommand;
            }
        }

        // The associated commands.

        public ICommand CloseCommand
        {
            get
            {
                // Uses the root's close command, so closing follows the root's rules.
                return this.root.CloseCommand;
            }
        }

        // The associated command states.

        public bool CloseEnabled
        {
            get
            {
                // We cannot exit while applying; have to wait for the engine to stop.
                return (root.State != InstallationState.Applying);
            }
        }

        /// <summary>
        /// Leaves the language page for the page detection chose. It is disabled when the package
        /// cannot run on this system.
        /// </summary>
        public ICommand LanguageContinueCommand
        {
            get
            {
                // Created lazily and then reused.
                if (languageContinueCommand == null)
                    languageContinueCommand = new RelayCommand(param => HandleLanguageContinue(), param => LanguageContinueCommand_CanExecute());
                return languageContinueCommand;
            }
        }

        /// <summary>
        /// Moves to the held state, which can be DetectedAbsent, DetectedOlder or DetectedPresent.
        /// A DetectedNewer set directly on root.State has already replaced the language page.
        /// </summary>
        private void HandleLanguageContinue()
        {
            // The page bound to the new root state becomes visible.
            this.root.State = this.stateAfterLanguageSelect_;      // Advance to next page
        }

        /// <summary>
        /// Starts planning an install or upgrade. It is enabled by InstallCommand_CanExecute.
        /// </summary>
        public ICommand InstallCommand
        {
            get
            {
                if (this.installCommand == null)
                {
                    this.installCommand = new RelayCommand(param => this.HandleInstall(), param => this.InstallCommand_CanExecute());
                }

                return this.installCommand;
            }
        }

        /// <summary>
        /// Plans an install only when the path passes validation. Otherwise it shows a localized
        /// error with the path and any validation message.
        /// </summary>
        private void HandleInstall()
        {   // Check that the installfolder path entered is valid
            string error = "";
            // IsPathValid may fill error with a reason that is added to the message.
            if (Utility.IsPathValid(this.InstallDir, ref error))
            {
                // An upgrade is planned as Install as well. The engine handles the related bundle
                // through its detection.
                IxtadorBA.Plan(LaunchAction.Install);
            }
            else
            {
                string msg = IxtadorBA.GetLocalizedString("Messagebox_InvalidInstallDir");
                msg += Environment.NewLine + Environment.NewLine;
                msg += IxtadorBA.GetLocalizedString("Path") + ": " + this.InstallDir;
                if (!String.IsNullOrEmpty(error))
                {
                    msg += Environment.NewLine + IxtadorBA.GetLocalizedString("Error") + ": " + error;
                }
                // The error box is modal over the root view, and the user stays on the page to
                // correct the path.
                System.Windows.MessageBox.Show(IxtadorBA.RootView, msg, IxtadorBA.GetLocalizedString("Title"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Install is allowed on the fresh-install and upgrade pages only. An upgrade also waits
        /// for the maintenance check and for a second agreement after a warning.
        /// </summary>
        private bool InstallCommand_CanExecute()
        {
            // A fresh install needs only the licence agreement.
            if (root.State == InstallationState.DetectedAbsent)
            {
                return this.licenseAgreed;
            }
            else if (root.State == InstallationState.DetectedOlder)
            {
                // Until the check completes, whether by a result or by the timeout, the upgrade
                // cannot start.
                if (MaintenanceCheckCompleted)
                {
                    // Any status other than NoConflict, including an Error from the timeout, also
                    // requires the maintenance agreement.
                    if (this.maintenanceCheckResult.checkStatus != CheckStatus.NoConflict)
                    {
                        return (this.maintenanceAgreed && this.licenseAgreed);
                    }
                    return this.licenseAgreed;
                }
                return false;
            }
            // Other pages install through other commands, such as Repair and Uninstall.
            return false;
        }

        /// <summary>
        /// Blocks leaving the language page when the package cannot run on this system.
        /// </summary>
        private bool LanguageContinueCommand_CanExecute()
        {
            return Utility.OSCompatibleWithPackage;
        }

        /// <summary>
        /// Shows the progress indicator on the upgrade page until the maintenance check completes.
        /// </summary>
        public bool MaintenanceChecking
        {
            get
            {
                return (root.State == InstallationState.DetectedOlder && !MaintenanceCheckCompleted);
            }
        }

        /// <summary>
        /// True for any completed status other than NoConflict, which is when the maintenance
        /// agreement checkbox matters.
        /// </summary>
        public bool MaintenanceStatusConflict
        {
            get
            {
                return ((root.State == InstallationState.DetectedOlder)
                        && MaintenanceCheckCompleted
                        && (maintenanceCheckResult != null)
                        && (maintenanceCheckResult.checkStatus != CheckStatus.NoConflict));
            }
        }

        /// <summary>
        /// True only for NoConflict after completion on the upgrade page.
        /// </summary>
        public bool MaintenanceStatusOk
        {
            get
            {
                return ((root.State == InstallationState.DetectedOlder)
                        && MaintenanceCheckCompleted
                        && (maintenanceCheckResult != null)
                        && (maintenanceCheckResult.checkStatus == CheckStatus.NoConflict));
            }
        }

        /// <summary>
        /// Plans a repair. It is available only on the present-product page.
        /// </summary>
        public ICommand RepairCommand
        {
            get
            {
                if (this.repairCommand == null)
                {
                    // Planning moves on to PlanComplete, which applies the plan.
                    this.repairCommand = new RelayCommand(param => IxtadorBA.Plan(LaunchAction.Repair),
                                                          param => root.State == InstallationState.DetectedPresent);
                }

                return this.repairCommand;
            }
        }

        /// <summary>
        /// Plans an uninstall from the trusted-storage page. It does not wait for the check's
        /// result.
        /// </summary>
        public ICommand UninstallCommand
        {
            get
            {
                if (this.uninstallCommand == null)
                {
                    this.uninstallCommand = new RelayCommand(param => IxtadorBA.Plan(LaunchAction.Uninstall),
                                                             param => this.UninstallEnabled);
                }

                return this.uninstallCommand;
            }
        }

        /// <summary>
        /// True on the trusted-storage page, whatever the check reported.
        /// </summary>
        public bool UninstallEnabled
        {
            get
            {
                return root.State == InstallationState.TrustedStorageCheck;
            }
        }

        /// <summary>
        /// Moves from the present-product page to the trusted-storage page before an uninstall.
        /// </summary>
        public ICommand PreUninstallCommand
        {
            get
            {
                if (this.preUninstallCommand == null)
                {
                    // Enabled only on the present-product page.
                    this.preUninstallCommand = new RelayCommand(param => HandlePreUninstall(), param => root.State == InstallationState.DetectedPresent);
                }

                return this.preUninstallCommand;
            }
        }

        /// <summary>
        /// Shows the trusted-storage page and starts the check if it is neither running nor done.
        /// </summary>
        private void HandlePreUninstall()
        {
            // The page bindings TSChecking, TSStatusConflict and TSStatusOk all require this
            // state.
            this.root.State = InstallationState.TrustedStorageCheck;
            // Detection starts the check when it finds the product present; a same version known
            // only from the registry, or a /repair launch, gets it here. A check run or running is
            // not repeated.
            if (this.tsCheckBW.IsBusy != true && !this.TSCheckCompleted)
            {
                this.tsCheckBW.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Plans the last action again after a failure.
        /// </summary>
        public ICommand TryAgainCommand
        {
            get
            {
                if (this.tryAgainCommand == null)
                {
                    this.tryAgainCommand = new RelayCommand(param => this.HandleTryAgain(),
                                                            param => root.State == InstallationState.Failed);
                }

                return this.tryAgainCommand;
            }
        }

        /// <summary>
        /// Clears the cancel flag so errors are handled normally again, then plans the same action.
        /// </summary>
        private void HandleTryAgain()
        {
            // Without this reset, ExecuteError would answer Cancel to every error in the new run.
            this.root.Canceled = false;
            // PlannedAction keeps the last planned action. PlanPackageComplete does not add
            // duplicate log names for the packages planned again.
            IxtadorBA.Plan(IxtadorBA.Model.PlannedAction);
        }

        /// <summary>
        /// Restarts Windows. It is offered only after apply, on the Applied or Failed page, when
        /// the engine asked for a restart.
        /// </summary>
        public ICommand RestartCommand
        {
            get
            {
                if (this.restartCommand == null)
                {
                    // restartRequired is set in ApplyComplete from the engine's restart result.
                    this.restartCommand = new RelayCommand(param => this.RestartComputer(),
                                                           param => this.restartRequired
                                                                    && (root.State == InstallationState.Applied
                                                                        || root.State == InstallationState.Failed));
                }

                return this.restartCommand;
            }
        }

        /// <summary>
        /// Mirrors RestartCommand.CanExecute for visibility bindings.
        /// </summary>
        public bool RestartEnabled
        {
            get
            {
                return this.RestartCommand.CanExecute(this);
            }
        }

        /// <summary>
        /// Schedules a restart and closes the wizard whether the schedule worked or not.
        /// </summary>
        private void RestartComputer()
        {
            try
            {
                // Runs shutdown with -r for restart and -t 10 for a 10-second delay, which leaves
                // time for the wizard to close.
                System.Diagnostics.Process.Start("ShutDown", "-r -t 10");
            }
            catch (Exception e)
            {
                IxtadorBA.Model.Engine.Log(LogLevel.Verbose, "Failed to restart computer, error = " + e.ToString());
            }
            finally
            {
                // Close the GUI normally
                IxtadorBA.Dispatcher.BeginInvoke(new Action(() => { IxtadorBA.RootView.Close(); }));
            }
        }

        /// <summary>
        /// The HTML file must be installed next to this assembly's location.
        /// </summary>
        private void LaunchLicense()
        {
            // The path is built from Assembly.Location of the executing assembly.
            IxtadorBA.LaunchUrl(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "EndUserLicenseAgreement.html"));
        }

        /// <summary>
        /// The {0} in the file pattern is filled in by GetLocalizedFilePath in the same folder.
        /// </summary>
        private void LaunchAnalyticsHtml()
        {
            IxtadorBA.LaunchUrl(IxtadorBA.GetLocalizedFilePath(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "analyticsinfo-{0}.html"));
        }

        /// <summary>
        /// Shows the failure list only for a real failure that produced entries, not after a user
        /// cancel.
        /// </summary>
        public bool FailedMessageEnabled
        {
            get
            {
                // A failure with no parsed entries keeps the list hidden.
                return !this.root.Canceled && root.State == InstallationState.Failed && this.setupFailures.Count != 0;
            }
        }

        /// <summary>
        /// Returns a new list copy of the entries on every read, so bindings get a snapshot.
        /// </summary>
        public List<FailureEntry> FailedMessage
        {
            get
            {
                // Dictionary value order is not guaranteed to follow the order of insertion.
                return new List<FailureEntry>(this.setupFailures.Values);
            }
        }

        /// <summary>
        /// Opens the merged setup log from the Failed page. It does nothing when the log could not
        /// be prepared.
        /// </summary>
        public ICommand LogFileCommand
        {
            get
            {
                if (this.logFileCommand == null)
                {
                    // The button stays enabled on the Failed page even when logFilePrepared is
                    // false, and in that case the click has no effect.
                    this.logFileCommand = new RelayCommand(param =>
                    {
                        // logFilePrepared is true only after PrepareLogFile finished writing.
                        if (this.logFilePrepared)
                            Utility.OpenFile(IxtadorBA.Model.LogFile);       // Show the consolidated setup log
                    }, param => root.State == InstallationState.Failed);
                }

                return this.logFileCommand;
            }
        }

        /// <summary>
        /// Mirrors LogFileCommand.CanExecute for visibility bindings.
        /// </summary>
        public bool OpenLogEnabled
        {
            get
            {
                return this.LogFileCommand.CanExecute(this);
            }
        }

        // Begin - Localized Strings
        public string SelectALanguage_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("SelectALanguage_Label");
            }
        }
        public string SelectALanguage_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("SelectALanguage_ToolTip");
            }
        }
        public string LanguageContinueCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LanguageContinueCommand_Label");
            }
        }
        public string LanguageContinueCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LanguageContinueCommand_ToolTip");
            }
        }
        public string RestartDescription
        {
            get
            {
                return IxtadorBA.GetLocalizedString("RestartDescription");
            }
        }
        public string LaunchCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LaunchCommand_Label");
            }
        }
        public string LaunchCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LaunchCommand_ToolTip");
            }
        }
        public string RestartCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("RestartCommand_Label");
            }
        }
        public string RestartCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("RestartCommand_ToolTip");
            }
        }
        public string CloseCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("CloseCommand_Label");
            }
        }
        public string CloseCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("CloseCommand_ToolTip");
            }
        }
        public string LogFileCommand_Desc1
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LogFileCommand_Desc1");
            }
        }
        public string LogFileCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LogFileCommand_Label");
            }
        }
        public string LogFileCommand_Desc2
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LogFileCommand_Desc2");
            }
        }
        public string TryAgainCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("TryAgainCommand_Label");
            }
        }
        public string TryAgainCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("TryAgainCommand_ToolTip");
            }
        }
        public string InstallDir_Destination
        {
            get
            {
                return IxtadorBA.GetLocalizedString("InstallDir_Destination");
            }
        }
        public string InstallDirCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("InstallDirCommand_ToolTip");
            }
        }
        public string LicenseAgreement_Checkbox
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LicenseAgreement_Checkbox");
            }
        }
        public string LicenseAgreement_Link
        {
            get
            {
                return IxtadorBA.GetLocalizedString("LicenseAgreement_Link");
            }
        }
        public string Analytics_Checkbox
        {
            get
            {
                return IxtadorBA.GetLocalizedString("Analytics_Checkbox");
            }
        }
        public string Analytics_Link
        {
            get
            {
                return IxtadorBA.GetLocalizedString("Analytics_Link");
            }
        }
        public string InstallCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("InstallCommand_Label");
            }
        }
        public string InstallCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("InstallCommand_ToolTip");
            }
        }
        public string ModifyView_Message
        {
            get
            {
                return IxtadorBA.GetLocalizedString("ModifyView_Message");
            }
        }
        public string RepairCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("RepairCommand_Label");
            }
        }
        public string RepairCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("RepairCommand_ToolTip");
            }
        }
        public string PreUninstallCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("PreUninstallCommand_Label");
            }
        }
        public string PreUninstallCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("PreUninstallCommand_ToolTip");
            }
        }
        public string ProgressView_ProgressLabel
        {
            get
            {
                return IxtadorBA.GetLocalizedString("ProgressView_ProgressLabel");
            }
        }
        public string TSLabel_Status
        {
            get
            {
                return IxtadorBA.GetLocalizedString("TSLabel_Status");
            }
        }
        public string ReturnLicensesCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("ReturnLicensesCommand_Label");
            }
        }
        public string ReturnLicensesCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("ReturnLicensesCommand_ToolTip");
            }
        }
        public string UninstallCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("UninstallCommand_Label");
            }
        }
        public string UninstallCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("UninstallCommand_ToolTip");
            }
        }
        public string MaintenanceWarning_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("MaintenanceWarning_Label");
            }
        }
        public string TSConflict_Checkbox
        {
            get
            {
                return IxtadorBA.GetLocalizedString("TSConflict_Checkbox");
            }
        }
        public string UpgradeCommand_Label
        {
            get
            {
                return IxtadorBA.GetLocalizedString("UpgradeCommand_Label");
            }
        }
        public string UpgradeCommand_ToolTip
        {
            get
            {
                return IxtadorBA.GetLocalizedString("UpgradeCommand_ToolTip");
            }
        }
        // End - Localized Strings
        private Language AutomaticLanguage
        {
            // Picks a language in three steps: the exact startup culture, then its parent
            // language, then the bootstrapper's default culture, and finally a new Language for
            // that default.
            get
            {
                // Look for culture match (i.e. 'fr-FR')
                foreach (Language lang in this.languages_)
                {
                    // Compares the full LCID of the startup UI culture.
                    if (lang.LangId == this.originalUICulture_.LCID)
                        return lang;
                }

                // Look for language match (i.e. 'fr')
                foreach (Language lang in this.languages_)
                {
                    // Parent.LCID matches a neutral id in the list when the regional culture
                    // itself is not listed.
                    if (lang.LangId == this.originalUICulture_.Parent.LCID)
                        return lang;
                }

                // Default to 'en-US'
                foreach (Language lang in this.languages_)
                {
                    // Falls back to the default culture when neither the culture nor its parent is
                    // listed.
                    if (lang.LangId == IxtadorBA.DefaultCulture.LCID)
                        return lang;
                }

                // The Language returned here is not added to languages_, so the combobox does not
                // contain it.
                return new Language(IxtadorBA.DefaultCulture.LCID);
            }
        }

        /// <summary>
        /// The same list instance is returned on every read.
        /// </summary>
        public List<Language> Languages
        {
            get
            {
                return this.languages_;
            }
        }

        /// <summary>
        /// Selected combobox entry. Setting it stores the choice in the engine, switches the
        /// thread's UI culture and refreshes the language-dependent bindings.
        /// </summary>
        public Language SelectedLanguage
        {
            get
            {
                return this.selectedLanguage_;
            }
            set
            {
                // Reading value.LangId below means a null value throws.
                this.selectedLanguage_ = value;

                // Save the language in the right way.
                if (value.LangId == this.AutomaticLanguage.LangId)
                {
                    // "0" records that the automatic choice is in effect. The constructor reads
                    // this stored 0 back as matching no listed language.
                    IxtadorBA.Model.Engine.StringVariables["SelectedLanguage"] = "0";
                }
                else
                {
                    // Any other choice is stored as its numeric id.
                    IxtadorBA.Model.Engine.StringVariables["SelectedLanguage"] = selectedLanguage_.LangId.ToString();
                }

                // Change the language dynamically
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(value.LangId);

                // refresh overall UI.
                OnPropertyChanged("SelectALanguage_Label");
                // Only these properties are refreshed here. Other localized labels are read again
                // only when their bindings refresh for some other reason.
                OnPropertyChanged("SelectALanguage_ToolTip");
                OnPropertyChanged("LanguageContinueCommand_Label");
                OnPropertyChanged("LanguageContinueCommand_ToolTip");
                // Rebuilds the welcome text in the new language.
                OnPropertyChanged("WelcomeDescription");
                // Raised so the combobox item texts, which may depend on the UI culture, refresh.
                OnPropertyChanged("Languages"); // combobox items
                OnPropertyChanged("SelectedLanguage");
            }
        }
    }
}
