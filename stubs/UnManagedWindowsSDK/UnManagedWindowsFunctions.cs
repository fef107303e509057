// Stand-in for UnManagedWindowsSDK, the storage extensions' calls into Windows' logon API, which
// can't run here: a sign-in service stand-in. LogonUser accepts only the accounts listed in
// Accounts.txt beside this assembly and refuses the others. The tokens it hands back are this
// machine's current identity, so the callers' impersonation runs as the current user.
using System;
using System.IO;
using System.Security.Principal;

namespace UnManagedWindowsSDK
{
    public static class UnManagedWindowsFunctions
    {
        public static bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
            int dwLogonType, int dwLogonProvider, ref IntPtr phToken)
        {
            string account = lpszDomain.Length == 0 ? lpszUsername : lpszDomain + "\\" + lpszUsername;
            // Beside where the assembly was deployed, which a shadow copy would not hold.
            string deployed = new Uri(typeof(UnManagedWindowsFunctions).Assembly.CodeBase).LocalPath;
            string accounts = Path.Combine(Path.GetDirectoryName(deployed), "Accounts.txt");
            foreach (string line in File.ReadAllLines(accounts))
            {
                // Each line is "DOMAIN\user:password", or "user:password" for a local account.
                int colon = line.IndexOf(':');
                if (colon > 0 && !line.StartsWith("#")
                    && String.Equals(line.Substring(0, colon), account, StringComparison.OrdinalIgnoreCase)
                    && line.Substring(colon + 1) == lpszPassword)
                {
                    phToken = WindowsIdentity.GetCurrent().Token;
                    return true;
                }
            }
            return false;
        }

        // Nothing is impersonated but what the callers impersonate themselves.
        public static bool RevertToSelf()
        {
            return true;
        }

        public static bool DuplicateToken(IntPtr ExistingTokenHandle, int ImpersonationLevel, ref IntPtr DuplicateTokenHandle)
        {
            DuplicateTokenHandle = ExistingTokenHandle;
            return true;
        }

        // The tokens are the current identity's own, which stays open.
        public static bool CloseHandle(IntPtr hObject)
        {
            return true;
        }
    }

    public static class Constants
    {
        public enum LOGON_TYPES
        {
            LOGON32_LOGON_INTERACTIVE = 2
        }

        public enum LOGON_PROVIDERS
        {
            LOGON32_PROVIDER_DEFAULT = 0
        }
    }
}
