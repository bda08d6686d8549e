// Stand-in for an ASP.NET profile provider over SQLite: Mono's own SqliteProfileProvider reads but
// cannot save. This one keeps each profile property's serialized value in the Profiles table of
// the membership database, through Mono.Data.Sqlite on one connection. Only reading and saving
// property values are supported; the profile-management members throw NotSupportedException.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Web.Profile;
using Mono.Data.Sqlite;

namespace SqliteProviders
{
    public sealed class SqliteProfileProvider : ProfileProvider
    {
        private string _connectionString;

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            // When the configuration has no applicationName, the name stays null here, whereas
            // ASP.NET's own SqlProfileProvider falls back to the application's virtual path. A
            // missing or unknown connectionStringName ends in a NullReferenceException rather than
            // the ProviderException that provider throws.
            ApplicationName = config["applicationName"];
            _connectionString = ConfigurationManager.ConnectionStrings[config["connectionStringName"]].ConnectionString;
            base.Initialize(name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            using (var connection = new SqliteConnection(_connectionString))
            {
                connection.Open();
                foreach (SettingsProperty property in collection)
                {
                    var value = new SettingsPropertyValue(property);
                    using (SqliteCommand command = Command(connection, "SELECT Value FROM Profiles WHERE Username = @Username AND ApplicationName = @ApplicationName AND Name = @Name", context, property.Name))
                    {
                        object stored = command.ExecuteScalar();
                        if (stored != null && stored != DBNull.Value)
                        {
                            value.SerializedValue = stored;
                            value.Deserialized = false;
                        }
                    }
                    values.Add(value);
                }
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            using (var connection = new SqliteConnection(_connectionString))
            {
                connection.Open();
                foreach (SettingsPropertyValue value in collection)
                {
                    using (SqliteCommand command = Command(connection, "INSERT OR REPLACE INTO Profiles (Username, ApplicationName, Name, Value) VALUES (@Username, @ApplicationName, @Name, @Value)", context, value.Name))
                    {
                        command.Parameters.AddWithValue("@Value", value.SerializedValue ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        private SqliteCommand Command(SqliteConnection connection, string sql, SettingsContext context, string propertyName)
        {
            var command = new SqliteCommand(sql, connection);
            command.Parameters.AddWithValue("@Username", (string)context["UserName"]);
            command.Parameters.AddWithValue("@ApplicationName", ApplicationName);
            command.Parameters.AddWithValue("@Name", propertyName);
            return command;
        }

        public override int DeleteProfiles(ProfileInfoCollection profiles)
        {
            throw new NotSupportedException();
        }

        public override int DeleteProfiles(string[] usernames)
        {
            throw new NotSupportedException();
        }

        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate)
        {
            throw new NotSupportedException();
        }

        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }
    }
}
