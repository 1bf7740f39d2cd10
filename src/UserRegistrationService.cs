namespace MediaStore.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Profile;
    using System.Web.Security;
    using MediaStore.Web.Resources;

    [EnableClientAccess]
    public class UserRegistrationService : DomainService
    {
        // IDEA: You can replace with your own logic to grant new users access to 
        // specific data operations.
        public const string DefaultRole = "Registered Users";

        /// <summary>
        /// The password must be 7 to 50 characters and contain at least one character that is not a
        /// letter or digit. For example, "secret1!" passes and "secret12" fails.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public CreateUserStatus CreateUser(RegistrationData user, [Required(ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorRequiredField"), RegularExpression("^.*[^a-zA-Z0-9].*$", ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadPasswordStrength"), StringLength(50, ErrorMessageResourceType = typeof(ValidationErrorResources), ErrorMessageResourceName = "ValidationErrorBadPasswordLength", MinimumLength = 7)] string password)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            // Creates the default role on the first registration, so the AddUserToRole call below
            // has a role to add the user to.
            if (!Roles.RoleExists(DefaultRole))
            {
                Roles.CreateRole(DefaultRole);
            }

            MembershipCreateStatus createStatus;
            // The true argument approves the account at once, and the null provider key lets the
            // provider assign one. Rejections come back through createStatus rather than as
            // exceptions.
            Membership.CreateUser(user.UserName, password, user.Email, user.Question, user.Answer, true, null, out createStatus);

            if (createStatus != MembershipCreateStatus.Success)
            {
                // Returns before any role or profile is set up, so a rejected account gets
                // neither.
                return ConvertStatus(createStatus);
            }

            // IDEA: The default role is established by the DefaultRole constant, above.
            // If you want to change the default role assignment or assign more roles, this is the place.
            Roles.AddUserToRole(user.UserName, DefaultRole);

            // IDEA: The profile can be extended using ASP.NET Profile members to capture more details.
            ProfileBase profile = ProfileBase.Create(user.UserName, true);
            // FriendlyName must be declared as a profile property in configuration, or
            // SetPropertyValue throws.
            profile.SetPropertyValue("FriendlyName", user.FriendlyName);
            profile.Save();

            return CreateUserStatus.Success;
        }

        // Include a GetX query method for each entity set that you want to create, read, and delete
        // using the RegistrationData entity in a data-bound control.
        public IEnumerable<RegistrationData> GetUsers()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps each membership result one to one. Any other status, such as a provider error,
        /// becomes Failure.
        /// </summary>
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
                default:
                    return CreateUserStatus.Failure;
            }
        }
    }
}
