// Stand-in for SQL Server's application services database (aspnetdb) behind SqlProfileProvider:
// profile values are kept in memory, per user name (or anonymous ID), for the life of the web
// application. Only the members that the profile system calls are implemented.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Profile;

namespace AppServices
{
    public class MemoryProfileProvider : ProfileProvider
    {
        private readonly Dictionary<string, Dictionary<string, object>> profiles =
            new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? "MemoryProfileProvider" : name, config);
        }

        /// <summary>
        /// Keyed only by user name in this stub; SqlProfileProvider also scopes profiles by
        /// application name and reads serialized values from its database.
        /// </summary>
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            lock (profiles)
            {
                Dictionary<string, object> stored;
                profiles.TryGetValue((string)context["UserName"] ?? "", out stored);
                foreach (SettingsProperty property in collection)
                {
                    var value = new SettingsPropertyValue(property);
                    object saved;
                    if (stored != null && stored.TryGetValue(property.Name, out saved))
                    {
                        value.PropertyValue = saved;
                        value.IsDirty = false;
                    }
                    values.Add(value);
                }
            }
            return values;
        }

        /// <summary>
        /// Unlike SqlProfileProvider, this stub records no last-activity or last-updated date, and
        /// the inactive-profile queries below throw rather than report any.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            string userName = (string)context["UserName"] ?? "";
            lock (profiles)
            {
                Dictionary<string, object> stored;
                if (!profiles.TryGetValue(userName, out stored))
                {
                    profiles[userName] = stored = new Dictionary<string, object>();
                }
                foreach (SettingsPropertyValue value in collection)
                {
                    if (value.IsDirty)
                    {
                        stored[value.Name] = value.PropertyValue;
                    }
                }
            }
        }

        /// <summary>
        /// Throws in this stub, unlike SqlProfileProvider, which returns the configured
        /// applicationName.
        /// </summary>
        public override string ApplicationName
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate)
        {
            throw new NotSupportedException();
        }

        public override int DeleteProfiles(ProfileInfoCollection profiles)
        {
            throw new NotSupportedException();
        }

        public override int DeleteProfiles(string[] usernames)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch,
            DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch,
            int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate,
            int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize,
            out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate)
        {
            throw new NotSupportedException();
        }
    }
}
