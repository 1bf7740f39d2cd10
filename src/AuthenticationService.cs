namespace MediaStore.Web
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Web.Profile;
    using System.Web.Security;

    // Authentication domain service built on the default ASP.NET membership provider.
    [EnableClientAccess]
    public class AuthenticationService : AuthenticationBase<User>
    {
    }
}
