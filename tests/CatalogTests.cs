/*
 * Calls the catalog service's GetArtists query over HTTP. It checks the root artists and their
 * order, and the albums, tracks and genres that arrive once each in IncludedResults.
 */
namespace MediaStore.Web.Tests
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xunit;

    [Collection("server")]
    public class CatalogTests
    {
        private readonly ServerFixture server;

        public CatalogTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task GetArtistsReturnsArtistsWithAlbumsByNameWithTheirIncludedAlbumsTracksAndGenres()
        {
            var response = await this.server.NewClient().GetAsync("/ClientBin/MediaStore-Web-Services-MediaStoreDomainService.svc/json/GetArtists");

            var result = (Dictionary<string, object>)ServerFixture.Json(response)["GetArtistsResult"];
            var artists = ((IEnumerable)result["RootResults"]).Cast<Dictionary<string, object>>();
            var included = ((IEnumerable)result["IncludedResults"]).Cast<Dictionary<string, object>>().ToList();
            // Assert.Equal on sequences compares in order, so the order of RootResults is part of
            // the check.
            Assert.Equal(new[] { "AC/DC", "Accept", "Antônio Carlos Jobim", "Frank Zappa & Captain Beefheart", "Led Zeppelin" }, artists.Select(a => a["Name"]));
            // The ids are sorted first, because IncludedResults follows the module's walk through
            // associations rather than id order.
            Assert.Equal(new[] { 1, 2, 3, 8, 30, 31 }, included.Where(e => (string)e["__type"] == "Album").Select(e => (int)e["AlbumId"]).OrderBy(id => id));
            Assert.Equal(new[] { 1, 2, 3, 4, 6, 63, 64, 340, 351, 352 }, included.Where(e => (string)e["__type"] == "Track").Select(e => (int)e["TrackId"]).OrderBy(id => id));
            // Genres are not sorted, so Rock must come before Jazz.
            Assert.Equal(new object[] { "Rock", "Jazz" }, included.Where(e => (string)e["__type"] == "Genre").Select(e => e["Name"]));
            // 18 is 6 albums plus 10 tracks plus 2 genres, so no other entity and no duplicate may
            // appear.
            Assert.Equal(18, included.Count);
        }
    }
}
