namespace MediaStore.Web
{
    using System.ServiceModel.DomainServices.Server.ApplicationServices;

    // The authenticated user, extended with a friendly name read from the user's profile.
    public class User : UserBase
    {
        public string DisplayName
        {
            get
            {
                // A null or empty friendly name falls back to the sign-in name.
                return !string.IsNullOrEmpty(FriendlyName) ? FriendlyName : Name;
            }
        }

        public string FriendlyName { get; set; }
    }
}
