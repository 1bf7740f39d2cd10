// Stand-in for the WCF RIA Services application services
// (System.ServiceModel.DomainServices.Server.ApplicationServices), which no package serves.
namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    /// <summary>A user of the application, known by name.</summary>
    public class UserBase
    {
        public string Name { get; set; }
    }

    /// <summary>Base of the authentication domain service.</summary>
    public abstract class AuthenticationBase<T> : DomainService
        where T : UserBase, new()
    {
    }
}
