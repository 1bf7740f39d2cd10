// Stand-in for the WCF RIA Services server parts (System.ServiceModel.DomainServices.Server),
// which no package serves: only what the web project and the stand-in's HTTP face call.
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Base of every domain service; the HTTP face creates one per call and disposes it.</summary>
    public abstract class DomainService : IDisposable
    {
        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>Marks a domain service method as an invoke operation.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    /// <summary>Marks an association whose related entities go out with the entity.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }
}
