// Stand-in for the WCF RIA Services hosting parts (System.ServiceModel.DomainServices.Hosting),
// which no package serves.
namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that clients may call over HTTP.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
