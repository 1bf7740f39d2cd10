// Stand-in for the WCF RIA Services application services
// (System.ServiceModel.DomainServices.Server.ApplicationServices), which no package serves.
namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;

    /// <summary>A user of the application: its name and roles; an anonymous user has an empty name.</summary>
    public class UserBase
    {
        public string Name { get; set; }

        public IEnumerable<string> Roles { get; set; }
    }

    /// <summary>
    /// Signs users in and out with Membership and the forms authentication cookie. A user is built from
    /// its name, its roles from the role provider, and each public settable property of T that is a
    /// profile property, read from the profile.
    /// </summary>
    public abstract class AuthenticationBase<T> : DomainService
        where T : UserBase, new()
    {
        /// <summary>The user when the password is right, with the cookie issued; else no user.</summary>
        public T Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!Membership.ValidateUser(userName, password))
            {
                return null;
            }

            FormsAuthentication.SetAuthCookie(userName, isPersistent);
            return BuildUser(userName);
        }

        public T Logout()
        {
            FormsAuthentication.SignOut();
            return Anonymous();
        }

        /// <summary>The signed-in user of the request, or the anonymous user.</summary>
        public T GetUser()
        {
            var name = SignedInName();
            return name == null ? Anonymous() : BuildUser(name);
        }

        /// <summary>Saves the user's profile properties; only the signed-in user of that name may.</summary>
        public void UpdateUser(T user)
        {
            var name = SignedInName();
            if (name == null || user.Name != name)
            {
                throw new UnauthorizedAccessException("Only the signed-in user's own profile can be updated.");
            }

            var profile = ProfileBase.Create(user.Name, true);
            foreach (var property in ProfileProperties())
            {
                profile.SetPropertyValue(property.Name, property.GetValue(user, null));
            }

            profile.Save();
        }

        private static string SignedInName()
        {
            var principal = HttpContext.Current.User;
            return principal != null && principal.Identity.IsAuthenticated ? principal.Identity.Name : null;
        }

        private static IEnumerable<PropertyInfo> ProfileProperties()
        {
            return typeof(T).GetProperties().Where(property => property.CanWrite && ProfileBase.Properties[property.Name] != null);
        }

        private static T BuildUser(string name)
        {
            var user = new T { Name = name, Roles = Roles.GetRolesForUser(name) };
            var profile = ProfileBase.Create(name, true);
            foreach (var property in ProfileProperties())
            {
                property.SetValue(user, profile.GetPropertyValue(property.Name), null);
            }

            return user;
        }

        private static T Anonymous()
        {
            return new T { Name = string.Empty, Roles = new string[0] };
        }
    }
}
