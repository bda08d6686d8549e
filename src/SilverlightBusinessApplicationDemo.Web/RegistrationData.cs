/*
 * Holds the fields entered for a new account and declares their validation and display with
 * DataAnnotations attributes. Labels and error messages are looked up by key name in the
 * RegistrationDataResources and ValidationErrorResources classes. Display Order sets the field
 * sequence: user name, friendly name and email, then the security question and answer, using
 * orders 0, 1, 2, 5 and 6.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using SilverlightBusinessApplicationDemo.Web.Resources;

namespace SilverlightBusinessApplicationDemo.Web
{
    /// <summary>
    /// Represents a user registration. 
    /// </summary>
    public sealed class RegistrationData
    {
        /// <summary>
        /// The user name must be present, contain only ASCII letters, digits or underscores, and be
        /// 4 to 255 characters long. For example, "bob" fails the length check, "bob smith" fails
        /// the pattern, and "bob_1" passes all three.
        /// </summary>
        [Display(Name = "UserNameLabel", Order = 0, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceName = "ValidationErrorInvalidUserName", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [StringLength(255, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadUserNameLength", MinimumLength = 4)]
        public string UserName { get; set; }

        /// <summary>
        /// Email is required. The pattern takes word characters, dots or hyphens before the @.
        /// After it comes either dotted domain labels or a bracketed numeric prefix, ending in 2 to
        /// 4 letters or 1 to 3 digits and an optional closing bracket.
        /// </summary>
        [Display(Name = "EmailLabel", Order = 2, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [RegularExpression("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$", ErrorMessageResourceName = "ValidationErrorInvalidEmail", ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Email { get; set; }

        /// <summary>
        /// The friendly name is optional: it has no Required attribute, and MinimumLength 0 allows
        /// an empty string. It is limited to 255 characters, and its Description resource supplies
        /// hint text.
        /// </summary>
        [Display(Name = "FriendlyNameLabel", Order = 1, Description = "FriendlyNameDescription", ResourceType = typeof(RegistrationDataResources))]
        [StringLength(255, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadFriendlyNameLength", MinimumLength = 0)]
        public string FriendlyName { get; set; }

        /// <summary>
        /// The security question is required but has no length limit in this class.
        /// </summary>
        [Display(Name = "SecurityQuestionLabel", Order = 5, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        public string Question { get; set; }

        /// <summary>
        /// The answer is required and limited to 128 characters. Since no MinimumLength is given,
        /// any non-empty answer up to that limit passes.
        /// </summary>
        [Display(Name = "SecurityAnswerLabel", Order = 6, ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [StringLength(128, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadAnswerLength")]
        public string Answer { get; set; }
    }
}
