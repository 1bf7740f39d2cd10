// Stand-in for the WCF RIA Services Entity Framework domain service
// (System.ServiceModel.DomainServices.EntityFramework), which no package serves.
namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>A domain service over one Entity Framework object context.</summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : ObjectContext, new()
    {
        protected TContext ObjectContext { get; private set; }
    }
}
