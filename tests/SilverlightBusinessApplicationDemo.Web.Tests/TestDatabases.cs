using System;
using System.IO;
using System.Threading;
using System.Security.Principal;
using Mono.Data.Sqlite;
using Xunit;

// |DataDirectory| and the signed-in principal belong to the whole test run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SilverlightBusinessApplicationDemo.Web.Tests
{
    /// <summary>
    /// Gives each test its own membership and gcutourswm databases, made from the scripts shipped in
    /// App_Data, with |DataDirectory| pointing at them, and an anonymous principal.
    /// </summary>
    public abstract class TestDatabases : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "sbad-tests-" + Guid.NewGuid().ToString("N"));

        protected TestDatabases()
        {
            Directory.CreateDirectory(_directory);
            foreach (string name in new[] { "membership", "gcutourswm" })
            {
                using (var connection = new SqliteConnection("Data Source=" + Path.Combine(_directory, name + ".db")))
                using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", name + ".sql")), connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", _directory);
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
        }

        public void Dispose()
        {
            Directory.Delete(_directory, true);
        }
    }
}
