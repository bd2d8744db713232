// Stand-in of the host runtime's security (not the real host): the users and profiles that the code adds,
// sign-in and the login window, the audit trail and e-signatures (SVSecurity); and mail, recorded, never sent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PHIFunctionLibrary.Libs
{
    /// <summary>The users and profiles that the code adds, the one signed in, and the audit trail. It grants nothing by itself:
    /// there is no user until one is added, and no one is signed in until a login succeeds.</summary>
    public static partial class SVSecurity
    {
        private sealed class User { public string Login, Name, Password, Profile; }

        private static readonly List<User> users = new List<User>();
        private static string current = "";

        /// <summary>The audit entries written, in order.</summary>
        public static List<string> AuditTrail { get; } = new List<string>();

        /// <summary>Forgets every user, the signed-in one and the audit trail.</summary>
        public static void Clear()
        {
            users.Clear();
            current = "";
            AuditTrail.Clear();
        }

        private static User Find(string login) => users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));

        /// <summary>Adds a user; an empty login or one already taken is refused.</summary>
        public static bool AddUser(string login, string name, string password, string profile)
        {
            if (string.IsNullOrWhiteSpace(login) || Find(login) != null) return false;
            users.Add(new User { Login = login, Name = name, Password = password ?? "", Profile = profile ?? "" });
            HostRecords.Add("security", "user " + login + " added with profile " + profile);
            return true;
        }

        public static string[] AllUsers() => users.Select(u => u.Login).ToArray();

        /// <summary>The profiles of the users added, each once.</summary>
        public static List<string> AllProfiles() => users.Select(u => u.Profile).Where(p => p.Length > 0).Distinct().ToList();

        /// <summary>0 signed in, 1 user not found, 2 password incorrect.</summary>
        public static int Login(string login, string password)
        {
            var user = Find(login);
            if (user == null) return 1;
            if (user.Password != (password ?? "")) return 2;
            SignedIn(user.Login);
            return 0;
        }

        /// <summary>The host's login window. The stand-in has no window to type a login into and no user
        /// until the code adds one, so no login passes its check and nobody is logged in.</summary>
        public static void Login() => HostRecords.Add("security", "login window: no user logged in");

        public static void Logoff() => SignedIn("");

        /// <summary>The user signed in ("" when none); the host shows it in the tag CURRENTUSER too.</summary>
        private static void SignedIn(string login)
        {
            HostRecords.Add("security", login.Length == 0 ? "logoff " + current : "login " + login);
            current = login;
            Kernel.Tag.ViewerTagManager.GetTagProperty("CURRENTUSER", true).ValueScript = login;
        }

        public static string CurrentUser() => current;

        public static void AuditLog(string text) => AuditLog(text, "");

        public static void AuditLog(string text, string action)
        {
            string entry = (current.Length == 0 ? "" : current + ": ") + (action.Length == 0 ? "" : action + ": ") + text;
            AuditTrail.Add(entry);
            HostRecords.Add("audit", entry);
        }

        /// <summary>An entry of the category with the user's comment, as the one- and two-argument forms add it.</summary>
        public static void AuditLog(string action, string category, string comment) =>
            AuditLog(string.IsNullOrEmpty(comment) ? action : action + " - Comment: " + comment, category);

        /// <summary>The e-signature of an action: the signed-in user signs it; with no one signed in it is refused.</summary>
        public static bool ShowEsignWindow(string screen, string item)
        {
            bool signed = current.Length > 0;
            HostRecords.Add("esign", screen + " " + item + (signed ? " signed by " + current : " refused: no user signed in"));
            return signed;
        }
    }

    public static partial class SVApplications
    {
        /// <summary>Records the mail (the SMTP server is not contacted); a sender or recipient that is no mail address is not sent.</summary>
        public static bool SendEmail(string from, string password, string displayName, string to, string subject, string body, string smtpHost, int port)
        {
            try
            {
                new System.Net.Mail.MailAddress(from, displayName);
                new System.Net.Mail.MailAddress(to);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException)
            {
                return false;
            }
            HostRecords.Add("mail", "from " + from + " to " + to + " via " + smtpHost + ":" + port + ": " + subject + " | " + body.Replace("\n", "\\n"));
            return true;
        }
    }
}
