using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Interop;
using System.Windows.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

[assembly: BootstrapperApplication(typeof(Ixtador.Setup.BA.IxtadorBA))]

namespace Ixtador.Setup.BA
{
    /// <summary>
    /// The setup application that the Burn engine loads (named in BootstrapperCore.config).
    /// </summary>
    public class IxtadorBA : BootstrapperApplication
    {
        // Strings of each culture, read once from the embedded strings/{culture}.txt.
        private static readonly Dictionary<string, Dictionary<string, string>> strings
            = new Dictionary<string, Dictionary<string, string>>();

        public static BootstrapperApplicationModel Model { get; private set; }
        public static Dispatcher Dispatcher { get; private set; }
        public static RootView RootView { get; private set; }
        public static LanguageSelectionView LanguageSelectionView { get; private set; }

        /// <summary>
        /// en-US, the culture whose strings and files stand in for missing ones.
        /// </summary>
        public static CultureInfo DefaultCulture { get; } = new CultureInfo(1033);

        /// <summary>
        /// Runs on its own thread, which becomes the UI thread. Engine callbacks arrive on
        /// engine threads.
        /// </summary>
        protected override void Run()
        {
            Model = new BootstrapperApplicationModel(this);
            Dispatcher = Dispatcher.CurrentDispatcher;
            LanguageSelectionView = new LanguageSelectionView();
            RootViewModel root = new RootViewModel();
            RootView = new RootView(root);
            // The handle exists without the window being shown, for quiet runs too.
            root.ViewWindowHandle = new WindowInteropHelper(RootView).EnsureHandle();
            if (Display.Full == Model.Command.Display || Display.Passive == Model.Command.Display)
            {
                RootView.Show();
            }

            Model.Engine.Detect();
            // Runs until the window is closed, or a quiet run ends (after Apply, or a failed detect or plan).
            Dispatcher.Run();
            Model.Engine.Quit(Model.Result);
        }

        /// <summary>
        /// Plans action, and records it as the action of this run.
        /// </summary>
        public static void Plan(LaunchAction action)
        {
            Model.PlannedAction = action;
            Model.Engine.Plan(action);
        }

        /// <summary>
        /// Plans a layout into the folder given on the command line, or else, in full UI, the
        /// one the user chooses.
        /// </summary>
        public static void PlanLayout()
        {
            string folder = Model.Command.LayoutDirectory;
            if (String.IsNullOrEmpty(folder) && Display.Full == Model.Command.Display)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    System.Windows.Forms.FolderBrowserDialog folderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
                    if (folderBrowserDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        folder = folderBrowserDlg.SelectedPath;
                    }
                }));
            }
            if (!String.IsNullOrEmpty(folder))
            {
                Model.Engine.StringVariables["WixBundleLayoutDirectory"] = folder;
            }
            Plan(LaunchAction.Layout);
        }

        /// <summary>
        /// The text of key in the current UI culture, else its parent, else DefaultCulture;
        /// the key itself if none has it.
        /// </summary>
        public static string GetLocalizedString(string key)
        {
            if (key == null)
            {
                return null;
            }
            foreach (string culture in CultureNames())
            {
                string text;
                if (Strings(culture).TryGetValue(key, out text))
                {
                    return text;
                }
            }
            return key;
        }

        /// <summary>
        /// The file named by fileNamePattern, with {0} the culture name, in folder: for the
        /// current UI culture, else its parent, else DefaultCulture.
        /// </summary>
        public static string GetLocalizedFilePath(string folder, string fileNamePattern)
        {
            string path = null;
            foreach (string culture in CultureNames())
            {
                path = Path.Combine(folder, String.Format(fileNamePattern, culture));
                if (File.Exists(path))
                {
                    break;
                }
            }
            return path;
        }

        /// <summary>
        /// Opens a web address or a local file in the user's browser.
        /// </summary>
        public static void LaunchUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception e)
            {
                Model.Engine.Log(LogLevel.Verbose, "Failed to open " + url + ", error = " + e.ToString());
            }
        }

        private static string[] CultureNames()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            return new string[] { culture.Name, culture.Parent.Name, DefaultCulture.Name };
        }

        private static Dictionary<string, string> Strings(string culture)
        {
            lock (strings)
            {
                Dictionary<string, string> table;
                if (!strings.TryGetValue(culture, out table))
                {
                    // One "key=text" a line.
                    table = new Dictionary<string, string>();
                    Stream stream = typeof(IxtadorBA).Assembly.GetManifestResourceStream("Ixtador.Setup.BA.Strings." + culture + ".txt");
                    if (stream != null)
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                int separator = line.IndexOf('=');
                                if (separator > 0)
                                {
                                    table[line.Substring(0, separator)] = line.Substring(separator + 1);
                                }
                            }
                        }
                    }
                    strings[culture] = table;
                }
                return table;
            }
        }
    }

    /// <summary>
    /// What the view models share about this run.
    /// </summary>
    public class BootstrapperApplicationModel
    {
        public BootstrapperApplicationModel(BootstrapperApplication bootstrapper)
        {
            this.Bootstrapper = bootstrapper;
            this.Telemetry = new List<KeyValuePair<string, string>>();
            this.LogFile = Path.Combine(Path.GetTempPath(), "Ixtador_Setup.log");
        }

        public BootstrapperApplication Bootstrapper { get; private set; }

        public Engine Engine
        {
            get { return this.Bootstrapper.Engine; }
        }

        public Command Command
        {
            get { return this.Bootstrapper.Command; }
        }

        /// <summary>
        /// The action last planned through IxtadorBA.Plan.
        /// </summary>
        public LaunchAction PlannedAction { get; set; }

        /// <summary>
        /// The status of the last apply, handed to Engine.Quit.
        /// </summary>
        public int Result { get; set; }

        /// <summary>
        /// The consolidated setup log that the Failed page opens.
        /// </summary>
        public string LogFile { get; private set; }

        /// <summary>
        /// Cache and execute times and results of each package.
        /// </summary>
        public List<KeyValuePair<string, string>> Telemetry { get; private set; }
    }
}
