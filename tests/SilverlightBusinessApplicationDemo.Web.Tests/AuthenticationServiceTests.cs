/*
 * Registers a user through the shared registration test helper, then drives AuthenticationService
 * through Login, GetUser and Logout. It checks that a signed-in user carries the default role and
 * the friendly name from the profile, and that DisplayName falls back to the user name when that
 * name is empty. It also checks that a wrong password or a logout leaves GetUser reporting an
 * anonymous user with an empty name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Xunit;

namespace SilverlightBusinessApplicationDemo.Web.Tests
{
    public class AuthenticationServiceTests : TestDatabases
    {
        private static void Register(string userName, string friendlyName)
        {
            IEnumerable<ValidationResult> errors;
            // Every user gets the same password and an e-mail built from the user name, so the
            // logins below must pass that password.
            Assert.Equal(CreateUserStatus.Success, UserRegistrationServiceTests.Register(userName, userName + "@example.com", "pass#word1", friendlyName, out errors));
        }

        [Fact]
        public void LoginReturnsTheUserUntilLogout()
        {
            Register("ann_lee", "Ann Lee");
            var service = new AuthenticationService();

            User user = service.Login("ann_lee", "pass#word1", false, null);

            Assert.Equal("ann_lee", user.Name);
            Assert.Equal(new[] { UserRegistrationService.DefaultRole }, user.Roles);
            Assert.Equal("Ann Lee", user.FriendlyName);
            Assert.Equal("Ann Lee", user.DisplayName);
            Assert.Equal("ann_lee", service.GetUser().Name);

            User anonymous = service.Logout();
            Assert.Equal(string.Empty, anonymous.Name);
            Assert.Empty(anonymous.Roles);
            Assert.Equal(string.Empty, service.GetUser().Name);
        }

        [Fact]
        public void LoginWithAWrongPasswordFailsAndStaysAnonymous()
        {
            Register("ann_lee", "Ann Lee");
            var service = new AuthenticationService();

            // Login returns null before it sets the thread's principal, so the empty name here
            // also depends on the thread holding no authenticated principal when the test starts.
            Assert.Null(service.Login("ann_lee", "wrong#word1", false, null));
            Assert.Equal(string.Empty, service.GetUser().Name);
        }

        [Fact]
        public void AnEmptyFriendlyNameShowsTheUserName()
        {
            Register("bob_s", string.Empty);

            User user = new AuthenticationService().Login("bob_s", "pass#word1", false, null);

            Assert.Equal("bob_s", user.DisplayName);
        }
    }
}
