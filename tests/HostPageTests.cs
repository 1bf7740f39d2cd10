/*
 * Requests the site root and checks for a success status and the form that posts to Default.aspx.
 */
namespace MediaStore.Web.Tests
{
    using System.Threading.Tasks;
    using Xunit;

    [Collection("server")]
    public class HostPageTests
    {
        private readonly ServerFixture server;

        public HostPageTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task HostPageServesItsForm()
        {
            var response = await this.server.NewClient().GetAsync("/");

            Assert.True(response.IsSuccessStatusCode);
            // The match is on exact text, so attribute order and quoting must be as the page
            // renders them.
            Assert.Contains("<form method=\"post\" action=\"Default.aspx\" id=\"form1\">", await response.Content.ReadAsStringAsync());
        }
    }
}
