// Stand-in profile store. Mono's SqliteProfileProvider cannot save (it updates the activity dates on a
// second connection while its own transaction is open, and SQLite answers "database is locked"), so this
// one keeps each user's property values (strings and numbers, stored as they are) in the Profiles table of
// the accounts database, through the ADO.NET provider that the connection string names (Mono.Data.Sqlite).
namespace MediaStore.Stubs
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Data.Common;
    using System.Web.Profile;

    public sealed class SqliteProfileProvider : ProfileProvider
    {
        private DbProviderFactory factory;

        private string connectionString;

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            var settings = ConfigurationManager.ConnectionStrings[config["connectionStringName"]];
            this.factory = DbProviderFactories.GetFactory(settings.ProviderName);
            this.connectionString = settings.ConnectionString;
            this.ApplicationName = config["applicationName"];
            // Only connectionStringName and applicationName are read, and the base gets an empty
            // collection, so any other attribute is ignored; ASP.NET's SqlProfileProvider rejects
            // an attribute it does not recognize.
            base.Initialize(name, new NameValueCollection());
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                values.Add(new SettingsPropertyValue(property));
            }

            using (var connection = this.Open())
            using (var command = this.Command(connection, context, "SELECT PropertyName, PropertyValue FROM Profiles WHERE Username = @Username AND ApplicationName = @ApplicationName"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var value = values[reader.GetString(0)];
                    if (value != null)
                    {
                        value.PropertyValue = reader.IsDBNull(1) ? null : reader.GetValue(1);
                        value.IsDirty = false;
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// No activity or update date is written, and values are stored unserialized;
        /// SqlProfileProvider serializes each property by its SerializeAs setting.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            using (var connection = this.Open())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (SettingsPropertyValue value in collection)
                {
                    using (var command = this.Command(connection, context, "INSERT OR REPLACE INTO Profiles (Username, ApplicationName, PropertyName, PropertyValue) VALUES (@Username, @ApplicationName, @PropertyName, @PropertyValue)"))
                    {
                        command.Transaction = transaction;
                        AddParameter(command, "@PropertyName", value.Name);
                        AddParameter(command, "@PropertyValue", value.PropertyValue ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// SqlProfileProvider deletes the given profiles and returns how many it deleted. Here this
        /// method and every delete, count, list and find method below throw NotSupportedException.
        /// </summary>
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

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        private DbConnection Open()
        {
            var connection = this.factory.CreateConnection();
            connection.ConnectionString = this.connectionString;
            connection.Open();
            return connection;
        }

        /// <summary>A command on the connection with the user's name and the application name bound.</summary>
        private DbCommand Command(DbConnection connection, SettingsContext context, string sql)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            AddParameter(command, "@Username", context["UserName"]);
            AddParameter(command, "@ApplicationName", this.ApplicationName);
            return command;
        }
    }
}
