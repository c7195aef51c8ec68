// Stand-in for SQL Server's application services database (aspnetdb) behind SqlMembershipProvider:
// members are kept in memory for the life of the web application. Only the members that the
// sites' Login, CreateUserWizard and ChangePassword controls call are implemented.
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace AppServices
{
    public class MemoryMembershipProvider : MembershipProvider
    {
        private class Member
        {
            public string Password;
            public MembershipUser User;
        }

        private readonly Dictionary<string, Member> members =
            new Dictionary<string, Member>(StringComparer.OrdinalIgnoreCase);

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? "MemoryMembershipProvider" : name, config);
        }

        /// <summary>
        /// Fixed at false in this stub; SqlMembershipProvider reads requiresQuestionAndAnswer from
        /// configuration, where it defaults to true.
        /// </summary>
        public override bool RequiresQuestionAndAnswer
        {
            get { return false; }
        }

        /// <summary>
        /// This stub skips the password length, password strength and unique-email checks that
        /// SqlMembershipProvider makes before it creates a user.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (members)
            {
                if (members.ContainsKey(username))
                {
                    status = MembershipCreateStatus.DuplicateUserName;
                    return null;
                }
                DateTime now = DateTime.Now;
                var user = new MembershipUser(Name, username, providerUserKey ?? Guid.NewGuid(), email, passwordQuestion,
                    null, isApproved, false, now, now, now, now, DateTime.MinValue);
                members.Add(username, new Member { Password = password, User = user });
                status = MembershipCreateStatus.Success;
                return user;
            }
        }

        /// <summary>
        /// This stub ignores IsApproved and counts no failed attempts, so it never locks a user
        /// out, unlike SqlMembershipProvider.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            return Find(username, password) != null;
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            lock (members)
            {
                Member member = Find(username, oldPassword);
                if (member == null)
                {
                    return false;
                }
                member.Password = newPassword;
                return true;
            }
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            lock (members)
            {
                Member member;
                return username != null && members.TryGetValue(username, out member) ? member.User : null;
            }
        }

        private Member Find(string username, string password)
        {
            lock (members)
            {
                Member member;
                if (username == null || !members.TryGetValue(username, out member) || member.Password != password)
                {
                    return null;
                }
                return member;
            }
        }

        /// <summary>
        /// Throws in this stub, unlike SqlMembershipProvider, which returns the configured
        /// applicationName.
        /// </summary>
        public override string ApplicationName
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override bool EnablePasswordReset { get { throw new NotSupportedException(); } }
        public override bool EnablePasswordRetrieval { get { throw new NotSupportedException(); } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int MinRequiredNonAlphanumericCharacters { get { throw new NotSupportedException(); } }
        public override int MinRequiredPasswordLength { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        public override MembershipPasswordFormat PasswordFormat { get { throw new NotSupportedException(); } }
        public override string PasswordStrengthRegularExpression { get { throw new NotSupportedException(); } }
        public override bool RequiresUniqueEmail { get { throw new NotSupportedException(); } }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            throw new NotSupportedException();
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override int GetNumberOfUsersOnline()
        {
            throw new NotSupportedException();
        }

        public override string GetPassword(string username, string answer)
        {
            throw new NotSupportedException();
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            throw new NotSupportedException();
        }

        public override string GetUserNameByEmail(string email)
        {
            throw new NotSupportedException();
        }

        public override string ResetPassword(string username, string answer)
        {
            throw new NotSupportedException();
        }

        public override bool UnlockUser(string userName)
        {
            throw new NotSupportedException();
        }

        public override void UpdateUser(MembershipUser user)
        {
            throw new NotSupportedException();
        }
    }
}
