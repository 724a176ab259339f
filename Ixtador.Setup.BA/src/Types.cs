using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;


namespace Ixtador.Setup.BA
{
    /// <summary>
    /// Base of the view models. PropertyChanged may be raised from any thread; WPF marshals
    /// property bindings to the UI thread itself.
    /// </summary>
    public abstract class PropertyNotifyBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        // CanExecute is asked again whenever WPF suggests a requery, or the view model forces
        // one with CommandManager.InvalidateRequerySuggested.
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return this.canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            this.execute(parameter);
        }
    }

    /// <summary>
    /// The page shown by RootView.
    /// </summary>
    public enum InstallationState
    {
        LanguageSelection,
        DetectedAbsent,
        DetectedPresent,
        DetectedNewer,
        DetectedOlder,
        TrustedStorageCheck,
        Applying,
        Applied,
        Failed,
    }

    /// <summary>
    /// The bundle variable InstallerType holds one of these names exactly.
    /// </summary>
    public enum InstallerType
    {
        Full,
        Lite,
    }

    /// <summary>
    /// Outcome of the trusted storage and maintenance checks. Error comes first, so a result
    /// that no check has filled in is an Error.
    /// </summary>
    public enum CheckStatus
    {
        Error,
        NoConflict,
        Conflict,
        LicServerOld,
    }

    public class CheckResult
    {
        public CheckStatus checkStatus { get; set; }

        /// <summary>
        /// What the check program printed: for trusted storage, the licences to return.
        /// </summary>
        public string details { get; internal set; }
    }

    /// <summary>
    /// One cause of a failed run, shown on the Failed page. A literal Cause wins over CauseKey.
    /// </summary>
    public class FailureEntry
    {
        private string cause;

        public string Cause
        {
            get { return this.cause ?? IxtadorBA.GetLocalizedString(this.CauseKey); }
            set { this.cause = value; }
        }

        public string CauseKey { get; set; }
        public string ResolutionKey { get; set; }
        public string ResolutionUrlLabelKey { get; set; }
        public string ResolutionUrl { get; set; }
        public bool ResolutionUrlVisible { get; set; }

        public string Resolution
        {
            get { return IxtadorBA.GetLocalizedString(this.ResolutionKey); }
        }

        public string ResolutionUrlLabel
        {
            get { return IxtadorBA.GetLocalizedString(this.ResolutionUrlLabelKey); }
        }
    }

    public class Language
    {
        public Language(int langId)
        {
            this.LangId = langId;
        }

        /// <summary>
        /// The LCID of the language.
        /// </summary>
        public int LangId { get; private set; }

        /// <summary>
        /// The name of the language in itself, for the language list.
        /// </summary>
        public string DisplayName
        {
            get { return new CultureInfo(this.LangId).NativeName; }
        }
    }

    public static class Hresult
    {
        public static bool Succeeded(int status)
        {
            return status >= 0;
        }
    }

    public static class WinErrors
    {
        /// <summary>
        /// The system message for a Win32 error code or an HRESULT such as 0x80070005.
        /// </summary>
        public static string GetSystemMessage(uint errorCode)
        {
            // An HRESULT of the Win32 facility carries the Win32 code in its low word.
            if ((errorCode & 0xFFFF0000) == 0x80070000)
            {
                errorCode &= 0xFFFF;
            }
            return new Win32Exception(unchecked((int)errorCode)).Message.TrimEnd();
        }
    }
}
