// STAND-IN for the membership database (SQL Server) behind the Login and CreateUserWizard controls, which
// these machines lack. It keeps users in the plain file that Web.config names (usersFile), a line a user:
// name, e-mail, salt and salted password hash, separated by tabs. CreateUser and ValidateUser work for real;
// every other operation throws NotSupportedException.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Hosting;
using System.Web.Security;

namespace AppApproval.Stubs
{
    public class FileMembershipProvider : MembershipProvider
    {
        private static readonly object FileLock = new object();
        private string usersFile;

        public override string ApplicationName { get; set; }

        /// <summary>
        /// This value and the next three are fixed and not read from Web.config, whereas
        /// SqlMembershipProvider takes them from the provider's configuration and defaults to
        /// requiring a question and answer, a unique e-mail, 7 characters and 1 non-alphanumeric
        /// character.
        /// </summary>
        public override bool RequiresQuestionAndAnswer
        {
            get { return false; }
        }

        public override bool RequiresUniqueEmail
        {
            get { return false; }
        }

        public override int MinRequiredPasswordLength
        {
            get { return 6; }
        }

        public override int MinRequiredNonAlphanumericCharacters
        {
            get { return 0; }
        }

        public override string PasswordStrengthRegularExpression
        {
            get { return ""; }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            usersFile = HostingEnvironment.MapPath(config["usersFile"]);
            config.Remove("usersFile");
            base.Initialize(name, config);
        }

        private static string Hash(string password, byte[] salt)
        {
            using (var derive = new Rfc2898DeriveBytes(password, salt, 10000))
                return Convert.ToBase64String(derive.GetBytes(32));
        }

        // the user's fields (name, e-mail, salt, hash), or null
        private string[] Find(string username)
        {
            if (!File.Exists(usersFile))
                return null;
            return File.ReadAllLines(usersFile).Select(line => line.Split('\t'))
                .FirstOrDefault(user => user.Length == 4 && string.Equals(user[0], username, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// isApproved, passwordQuestion, passwordAnswer and providerUserKey are ignored: the user
        /// is stored as approved and the returned MembershipUser carries the user name as its
        /// ProviderUserKey, where SqlMembershipProvider stores the question and answer and keys
        /// each user by a Guid.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (FileLock)
            {
                if (string.IsNullOrWhiteSpace(username) || username.IndexOfAny(new[] { '\t', '\r', '\n' }) >= 0)
                    status = MembershipCreateStatus.InvalidUserName;
                else if (password == null || password.Length < MinRequiredPasswordLength)
                    status = MembershipCreateStatus.InvalidPassword;
                else if (email != null && email.IndexOfAny(new[] { '\t', '\r', '\n' }) >= 0)
                    status = MembershipCreateStatus.InvalidEmail;
                else if (Find(username) != null)
                    status = MembershipCreateStatus.DuplicateUserName;
                else
                {
                    byte[] salt = new byte[16];
                    using (var random = RandomNumberGenerator.Create())
                        random.GetBytes(salt);
                    Directory.CreateDirectory(Path.GetDirectoryName(usersFile));
                    File.AppendAllText(usersFile, string.Join("\t", username, email, Convert.ToBase64String(salt), Hash(password, salt)) + Environment.NewLine);
                    status = MembershipCreateStatus.Success;
                    DateTime now = DateTime.Now;
                    return new MembershipUser(Name, username, username, email, null, null, true, false, now, now, now, now, DateTime.MinValue);
                }
                return null;
            }
        }

        public override bool ValidateUser(string username, string password)
        {
            string[] user;
            lock (FileLock)
                user = Find(username);
            // No failed attempt is counted and no lockout or approval state is checked, unlike
            // SqlMembershipProvider, which refuses unapproved or locked-out users and counts wrong
            // passwords.
            return user != null && password != null && Hash(password, Convert.FromBase64String(user[2])) == user[3];
        }

        public override bool EnablePasswordRetrieval { get { throw new NotSupportedException(); } }
        public override bool EnablePasswordReset { get { throw new NotSupportedException(); } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        public override MembershipPasswordFormat PasswordFormat { get { throw new NotSupportedException(); } }
        public override bool ChangePassword(string username, string oldPassword, string newPassword) { throw new NotSupportedException(); }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(string username, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
    }
}
