using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Win32;


namespace Ixtador.Setup.BA
{
    public static class Utility
    {
        /// <summary>
        /// Time a check program may run before it is ended and the check gives Error. It is
        /// under the 20 s watchdog of the maintenance check.
        /// </summary>
        private const int CHECK_TIMEOUT = 15000;

        public static readonly RegistryHive LocalMachine = RegistryHive.LocalMachine;
        public static readonly RegistryHive CurrentUser = RegistryHive.CurrentUser;

        /// <summary>
        /// Reads a string value. A missing key or value leaves value as it was.
        /// </summary>
        public static void RegSearch(RegistryHive root, string subKeyPath, string valueName, ref string value)
        {
            object found = RegRead(root, subKeyPath, valueName);
            if (found != null)
            {
                value = found.ToString();
            }
        }

        /// <summary>
        /// Reads a DWORD, or a string holding a number. A missing key or value leaves value as
        /// it was.
        /// </summary>
        public static void RegSearch(RegistryHive root, string subKeyPath, string valueName, ref int value)
        {
            object found = RegRead(root, subKeyPath, valueName);
            int number;
            if (found is int)
            {
                value = (int)found;
            }
            else if (found != null && Int32.TryParse(found.ToString(), out number))
            {
                value = number;
            }
        }

        private static object RegRead(RegistryHive root, string subKeyPath, string valueName)
        {
            // Burn runs as a 32-bit process. The 64-bit product writes its keys in the 64-bit
            // view, and the bundle registration is in the 32-bit view, so both are searched.
            foreach (RegistryView view in new RegistryView[] { RegistryView.Registry64, RegistryView.Registry32 })
            {
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(root, view))
                using (RegistryKey key = baseKey.OpenSubKey(subKeyPath))
                {
                    object found = (key == null) ? null : key.GetValue(valueName);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        public static void LaunchExe(string path, string arguments)
        {
            Process.Start(path, arguments);
        }

        public static void OpenFile(string path)
        {
            Process.Start(path);
        }

        /// <summary>
        /// The 64-bit Program Files folder, also when asked from the 32-bit engine process.
        /// </summary>
        public static string ProgramFilesFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("ProgramW6432")
                    ?? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            }
        }

        /// <summary>
        /// A valid installation folder is a full path with legal characters, of a legal length,
        /// on a drive that exists. The reason for a refusal goes in error where there is one.
        /// </summary>
        public static bool IsPathValid(string path, ref string error)
        {
            try
            {
                string fullPath = Path.GetFullPath(path);
                // A relative path, or one rooted on the current drive only, has another root
                // once made full.
                return String.Equals(Path.GetPathRoot(path), Path.GetPathRoot(fullPath), StringComparison.OrdinalIgnoreCase)
                    && Directory.Exists(Path.GetPathRoot(fullPath));
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The package is 64-bit, so it needs a 64-bit operating system.
        /// </summary>
        public static bool OSCompatibleWithPackage
        {
            get
            {
                return Environment.Is64BitOperatingSystem;
            }
        }

        /// <summary>
        /// Asks the installed version's Ixtador.BkgServ.exe, in softwareDir, whether licences
        /// are activated in trusted storage. Exit code 0: none (NoConflict); 1: some, printed on
        /// the output for the licence return wizard (Conflict). Anything else is an Error.
        /// </summary>
        public static CheckResult IxtadorTrustedStorageCheck(string softwareDir)
        {
            if (String.IsNullOrEmpty(softwareDir))
            {
                return new CheckResult();
            }
            return RunCheck(Path.Combine(softwareDir, "Ixtador.BkgServ.exe"), "/trustedstorage",
                            CheckStatus.NoConflict, CheckStatus.Conflict);
        }

        /// <summary>
        /// Asks bkgServExePath whether the customer's maintenance covers a build of the given
        /// date. Exit code 0: covered (NoConflict); 1: not covered (Conflict); 2: the licence
        /// server is too old to tell (LicServerOld). Anything else is an Error.
        /// </summary>
        public static CheckResult IxtadorMaintenanceCheck(string bkgServExePath, int buildDay, int buildMonth, int buildYear)
        {
            return RunCheck(bkgServExePath, String.Format("/maintenance {0:D4}-{1:D2}-{2:D2}", buildYear, buildMonth, buildDay),
                            CheckStatus.NoConflict, CheckStatus.Conflict, CheckStatus.LicServerOld);
        }

        /// <summary>
        /// Runs a check program and maps its exit code to the status at that index. A missing
        /// program, a failure to run, an unknown exit code or a time-out gives Error.
        /// </summary>
        private static CheckResult RunCheck(string exePath, string arguments, params CheckStatus[] statusByExitCode)
        {
            CheckResult result = new CheckResult();
            try
            {
                if (!File.Exists(exePath))
                {
                    return result;
                }
                ProcessStartInfo startInfo = new ProcessStartInfo(exePath, arguments);
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.RedirectStandardOutput = true;
                using (Process process = Process.Start(startInfo))
                {
                    Task<string> output = process.StandardOutput.ReadToEndAsync();
                    if (!process.WaitForExit(CHECK_TIMEOUT))
                    {
                        process.Kill();
                        return result;
                    }
                    if (process.ExitCode >= 0 && process.ExitCode < statusByExitCode.Length)
                    {
                        result.details = output.Result.Trim();
                        result.checkStatus = statusByExitCode[process.ExitCode];
                    }
                }
            }
            catch (Exception)
            {
                result.checkStatus = CheckStatus.Error;
            }
            return result;
        }
    }
}
