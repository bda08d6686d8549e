/*
 * Checks user registration through UserRegistrationService.Invoke against the fresh databases
 * TestDatabases builds for each test, so every test starts with no users, roles or profiles. A
 * shared helper fills a RegistrationData and invokes CreateUser. Each test then reads back through
 * the Membership, Roles and Profile APIs to confirm what was or was not stored.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Profile;
using System.Web.Security;
using Xunit;

namespace SilverlightBusinessApplicationDemo.Web.Tests
{
    public class UserRegistrationServiceTests : TestDatabases
    {
        /// <summary>
        /// Returns whatever Invoke returns. The tests expect a CreateUserStatus when validation
        /// passes and null when a rule is broken. Question and answer are fixed, so only the passed
        /// fields vary.
        /// </summary>
        internal static object Register(string userName, string email, string password, string friendlyName, out IEnumerable<ValidationResult> errors)
        {
            var registration = new RegistrationData
            {
                UserName = userName, Email = email, FriendlyName = friendlyName, Question = "First pet?", Answer = "Rex"
            };
            return new UserRegistrationService().Invoke("CreateUser", new object[] { registration, password }, out errors);
        }

        [Fact]
        public void RegisteringStoresTheUserItsRoleAndFriendlyName()
        {
            IEnumerable<ValidationResult> errors;
            Assert.Equal(CreateUserStatus.Success, Register("ann_lee", "ann@example.com", "pass#word1", "Ann Lee", out errors));

            Assert.Empty(errors);
            Assert.True(Membership.ValidateUser("ann_lee", "pass#word1"));
            Assert.Equal("ann@example.com", Membership.GetUser("ann_lee").Email);
            Assert.Equal(new[] { UserRegistrationService.DefaultRole }, Roles.GetRolesForUser("ann_lee"));
            Assert.Equal("Ann Lee", ProfileBase.Create("ann_lee", true).GetPropertyValue("FriendlyName"));
        }

        [Fact]
        public void RegisteringATakenUserNameOrEmailIsRefused()
        {
            IEnumerable<ValidationResult> errors;
            Register("ann_lee", "ann@example.com", "pass#word1", "Ann Lee", out errors);

            // The name is refused even though email and password differ, and the first user's
            // FriendlyName must survive the attempt.
            Assert.Equal(CreateUserStatus.DuplicateUserName, Register("ann_lee", "another@example.com", "other#word2", "Another Ann", out errors));
            Assert.Equal("Ann Lee", ProfileBase.Create("ann_lee", true).GetPropertyValue("FriendlyName"));
            // The email differs from ann's only in letter case, so email matching is expected to
            // ignore case.
            Assert.Equal(CreateUserStatus.DuplicateEmail, Register("bob_s", "Ann@Example.com", "pass#word1", "Bob", out errors));
            Assert.Null(Membership.GetUser("bob_s"));
        }

        [Theory]
        [InlineData("ann@example.com", "password1", "password must contain at least one character that is not a letter or a digit.")]
        [InlineData("ann@example.com", "pa#s1", "password must be between 7 and 50 characters long.")]
        [InlineData("ann.example.com", "pass#word1", "E-mail is not a valid e-mail address.")]
        public void ARegistrationBreakingARuleIsRejectedAndNothingIsStored(string email, string password, string message)
        {
            IEnumerable<ValidationResult> errors;
            Assert.Null(Register("ann_lee", email, password, "Ann Lee", out errors));

            // Exactly one error is expected per row, so every other field in a row must stay
            // valid.
            Assert.Equal(new[] { message }, errors.Select(error => error.ErrorMessage));
            Assert.Null(Membership.GetUser("ann_lee"));
            // This checks that the default role was never created, not just that ann holds no
            // role.
            Assert.False(Roles.RoleExists(UserRegistrationService.DefaultRole));
        }
    }
}
