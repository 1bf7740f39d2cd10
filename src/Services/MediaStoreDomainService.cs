/*
 * Serves artists to clients through a domain service over the ChinookEntities context, sending
 * each artist with its albums, tracks and genres loaded in the same query.
 */
namespace MediaStore.Web.Services
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using MediaStore.Web.Models;


    // Implements application logic using the ChinookEntities context.
    [EnableClientAccess]
    public class MediaStoreDomainService : LinqToEntitiesDomainService<ChinookEntities>
    {

        public IQueryable<Artist> GetArtists()
        {
            // Each Include loads one more level. Artists with no albums are dropped before sorting
            // by name, and Track's metadata marks Genre for inclusion so the loaded genres reach
            // the client.
            return from artist in this.ObjectContext.Artists.Include("Albums").Include("Albums.Tracks").Include("Albums.Tracks.Genre")
                   where artist.Albums.Count > 0
                   orderby artist.Name
                   select artist;
        }
    }
}
