/*
 * Validates RegistrationData directly with Validator, starting from a registration that passes and
 * breaking one property per case. Each case must yield exactly one error, tied to that property
 * and carrying its resource message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace SilverlightBusinessApplicationDemo.Web.Tests
{
    public class RegistrationDataTests
    {
        private static RegistrationData Valid()
        {
            return new RegistrationData { UserName = "ab_1", Email = "ann@example.com", FriendlyName = "", Question = "First pet?", Answer = "Rex" };
        }

        private static List<ValidationResult> Validate(RegistrationData registration)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every property attribute; with false only Required would be
            // checked, and the length, pattern and e-mail rules would never run.
            Validator.TryValidateObject(registration, new ValidationContext(registration, null, null), results, true);
            return results;
        }

        [Fact]
        public void ValidRegistrationPasses()
        {
            Assert.Empty(Validate(Valid()));
        }

        [Theory]
        [InlineData("UserName", "abc", "User name must be between 4 and 255 characters long.")]
        [InlineData("UserName", "ann lee", "User name may contain only letters, digits and underscores.")]
        [InlineData("Email", "ann@example", "E-mail is not a valid e-mail address.")]
        [InlineData("Answer", null, "Security answer is required.")]
        public void EachBrokenRuleIsRejectedWithItsResourceMessage(string property, string value, string message)
        {
            RegistrationData registration = Valid();
            typeof(RegistrationData).GetProperty(property).SetValue(registration, value, null);

            // Each bad value breaks just one rule: "abc" is too short but uses allowed characters,
            // and "ann lee" has 7 characters, within the 4 to 255 limit, but contains a space.
            ValidationResult error = Assert.Single(Validate(registration));
            Assert.Equal(message, error.ErrorMessage);
            Assert.Equal(new[] { property }, error.MemberNames.ToArray());
        }
    }
}
