/*
 * Registers new accounts through ASP.NET membership, roles and profiles, and reports the outcome
 * as a status value the client can read. CreateUser checks the password by attributes, makes sure
 * the default role exists, then creates the member and adds the role and FriendlyName profile
 * value. ConvertStatus translates membership failure codes into this file's enum.
 */
using System;
using System.Web.Security;
using System.Web.Profile;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SilverlightBusinessApplicationDemo.Web.Resources;

namespace SilverlightBusinessApplicationDemo.Web
{
    /// <summary>
    /// Mirrors MembershipCreateStatus name for name for eight cases, and Failure covers every other
    /// membership code.
    /// </summary>
    public enum CreateUserStatus
    {
        Success = 0, InvalidUserName = 1, InvalidPassword = 2, InvalidQuestion = 3,
        InvalidAnswer = 4, InvalidEmail = 5, DuplicateUserName = 6, DuplicateEmail = 7,
        Failure = 8
    }

    [EnableClientAccess()]
    public class UserRegistrationService : DomainService
    {
        public const string DefaultRole = "Registered Users";

        /// <summary>
        /// Password rules are checked before the body runs: it is required, 7 to 50 characters
        /// long, and needs at least one character outside a-z, A-Z and 0-9, so "abcdefg" fails
        /// while "abc-def" passes.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public CreateUserStatus CreateUser(RegistrationData user,
            
            [Required(ErrorMessageResourceName = "ValidationErrorRequiredField",
                ErrorMessageResourceType = typeof(ValidationErrorResources))]
            [RegularExpression("^.*[^a-zA-Z0-9].*$",
                ErrorMessageResourceName = "ValidationErrorBadPasswordStrength",
                ErrorMessageResourceType = typeof(ValidationErrorResources))]
            [StringLength(50, MinimumLength = 7,
                ErrorMessageResourceName = "ValidationErrorBadPasswordLength",
                ErrorMessageResourceType = typeof(ValidationErrorResources))]
            string password)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            // Make sure the default role exists
            if (!Roles.RoleExists(DefaultRole))
            {
                Roles.CreateRole(DefaultRole);
            }
            
            // Create the user
            MembershipCreateStatus createStatus;
            // Rejection comes back through the out status rather than as an exception; true
            // approves the account at once, and null lets the provider assign the user key.
            Membership.CreateUser(user.UserName, password, user.Email, user.Question, user.Answer, true, null, out createStatus);
            if (createStatus != MembershipCreateStatus.Success)
            {
                // Returning here skips the role and profile steps, so a rejected registration
                // leaves no role membership or profile behind.
                return ConvertStatus(createStatus);
            }

            // Add the new user to the default role
            Roles.AddUserToRole(user.UserName, DefaultRole);
            // Create and save profile info for the new user
            ProfileBase profile = ProfileBase.Create(user.UserName, true);
            // Only accounts the provider accepted reach this step, and Save writes the
            // FriendlyName value to the profile store.
            profile.SetPropertyValue("FriendlyName", user.FriendlyName);
            profile.Save();
            
            return CreateUserStatus.Success;

        }

        private static CreateUserStatus ConvertStatus(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.Success:
                    return CreateUserStatus.Success;
                case MembershipCreateStatus.InvalidUserName:
                    return CreateUserStatus.InvalidUserName;
                case MembershipCreateStatus.InvalidPassword:
                    return CreateUserStatus.InvalidPassword;
                case MembershipCreateStatus.InvalidQuestion:
                    return CreateUserStatus.InvalidQuestion;
                case MembershipCreateStatus.InvalidAnswer:
                    return CreateUserStatus.InvalidAnswer;
                case MembershipCreateStatus.InvalidEmail:
                    return CreateUserStatus.InvalidEmail;
                case MembershipCreateStatus.DuplicateUserName:
                    return CreateUserStatus.DuplicateUserName;
                case MembershipCreateStatus.DuplicateEmail:
                    return CreateUserStatus.DuplicateEmail;
                // Statuses with no matching case above, such as a provider error or a rejected
                // user, all become Failure.
                default:
                    return CreateUserStatus.Failure;
            }
        }
    }
}
