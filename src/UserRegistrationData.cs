/*
 * Describes what a client submits to register an account and the outcomes registration can report.
 * Attributes on RegistrationData validate each field and take labels and error texts from resource
 * classes. CreateUserStatus names mirror the membership create statuses.
 */
namespace MediaStore.Web
{
    using System.ComponentModel.DataAnnotations;
    using MediaStore.Web.Resources;

    public enum CreateUserStatus
    {
        Success,
        InvalidUserName,
        InvalidPassword,
        InvalidQuestion,
        InvalidAnswer,
        InvalidEmail,
        DuplicateUserName,
        DuplicateEmail,
        /// <summary>
        /// ConvertStatus returns this for any membership status without a matching name here.
        /// </summary>
        Failure
    }

    // This entity carries the data entered when registering an account.
    public sealed class RegistrationData
    {
        /// <summary>
        /// Letters, digits and underscore only, 4 to 255 characters long: "ab_1" fails the length
        /// check and "j.doe" fails the pattern. A null value passes both, so Required is what
        /// rejects it.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorInvalidUserName")]
        [StringLength(255, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadUserNameLength", MinimumLength = 4)]
        [Key]
        [Display(Name = "UserNameLabel", ResourceType = typeof(RegistrationDataResources), Order = 0)]
        public string UserName { get; set; }

        [StringLength(255, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadFriendlyNameLength", MinimumLength = 0)]
        [Display(Name = "FriendlyNameLabel", Description = "FriendlyNameDescription", ResourceType = typeof(RegistrationDataResources), Order = 1)]
        public string FriendlyName { get; set; }

        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [RegularExpression("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$", ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorInvalidEmail")]
        [Display(Name = "EmailLabel", ResourceType = typeof(RegistrationDataResources), Order = 2)]
        [Key]
        public string Email { get; set; }

        /// <summary>
        /// Passed with Answer to Membership.CreateUser, which may reject either one as
        /// InvalidQuestion or InvalidAnswer.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [Display(Name = "SecurityQuestionLabel", ResourceType = typeof(RegistrationDataResources), Order = 5)]
        public string Question { get; set; }

        [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField")]
        [Display(Name = "SecurityAnswerLabel", ResourceType = typeof(RegistrationDataResources), Order = 6)]
        public string Answer { get; set; }
    }
}
