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
        private TContext context;

        static LinqToEntitiesDomainService()
        {
            EntityFrameworkSchemas.Register();
        }

        /// <summary>
        /// The service's context, made on first use with lazy loading off, so that a query's result holds
        /// only what the query includes.
        /// </summary>
        protected TContext ObjectContext
        {
            get
            {
                if (this.context == null)
                {
                    this.context = new TContext();
                    this.context.ContextOptions.LazyLoadingEnabled = false;
                }

                return this.context;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.context != null)
            {
                this.context.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Debian's Mono build of System.Data.Entity carries none of its embedded schema files. The
    /// EntityFramework 6.4.4 assembly embeds the same files under the same names, so a missing
    /// System.Data.Resources.* resource is looked up there.
    /// </summary>
    internal static class EntityFrameworkSchemas
    {
        static EntityFrameworkSchemas()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) ? typeof(System.Data.Entity.DbContext).Assembly : null;
        }

        /// <summary>Registers the lookup once, before the first context is opened.</summary>
        public static void Register()
        {
        }
    }
}
