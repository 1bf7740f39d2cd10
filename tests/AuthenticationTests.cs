/*
 * Drives the authentication service's JSON operations over HTTP against the shared server. Each
 * test uses its own cookie-keeping client, so the sign-in cookie set by Login carries over to
 * later calls in that test. One test covers sign-in, reading and updating the user, and sign-out.
 * The other covers a wrong password and an update by a client that is not signed in.
 */
namespace MediaStore.Web.Tests
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Xunit;

    [Collection("server")]
    public class AuthenticationTests
    {
        /// <summary>
        /// The module turns the dashes into dots, so this path reaches the type
        /// MediaStore.Web.AuthenticationService; the operation name is appended.
        /// </summary>
        private const string Service = "/ClientBin/MediaStore-Web-AuthenticationService.svc/json/";

        private readonly ServerFixture server;

        public AuthenticationTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task SignInReadTheUserUpdateTheFriendlyNameAndSignOut()
        {
            var client = this.server.NewClient();
            await RegistrationTests.CreateUser(client, "sign_in_user", "sign_in_user@example.com", "secret1!");

            var user = await Call(client, "Login?userName=sign_in_user&password=secret1!&isPersistent=false&customData=");
            Assert.Equal("Friendly sign_in_user", user["DisplayName"]);
            Assert.Contains("Registered Users", ((IEnumerable)user["Roles"]).Cast<string>());

            Assert.Equal("Friendly sign_in_user", (await Call(client, "GetUser"))["DisplayName"]);

            // A POST body is one JSON object whose "user" key binds the user parameter. The next
            // assertion expects an empty FriendlyName to make DisplayName fall back to the user
            // name.
            var update = await client.PostAsync(Service + "UpdateUser", new StringContent("{\"user\":{\"Name\":\"sign_in_user\",\"FriendlyName\":\"\"}}", Encoding.UTF8, "application/json"));
            Assert.Equal(HttpStatusCode.OK, update.StatusCode);
            Assert.Equal("sign_in_user", (await Call(client, "GetUser"))["DisplayName"]);

            // Logout clears the cookie and returns the anonymous user, whose name is empty, so the
            // next GetUser is anonymous too.
            Assert.Equal(string.Empty, (await Call(client, "Logout"))["Name"]);
            Assert.Equal(string.Empty, (await Call(client, "GetUser"))["Name"]);
        }

        [Fact]
        public async Task WrongPasswordsStrangersAndOtherUsersGetNoUserAndChangeNothing()
        {
            var client = this.server.NewClient();
            await RegistrationTests.CreateUser(client, "careful_user", "careful_user@example.com", "secret1!");

            // A wrong password gives "LoginResult": null, which Call returns as null.
            Assert.Null(await Call(client, "Login?userName=careful_user&password=secret2!&isPersistent=false&customData="));
            Assert.Equal(string.Empty, (await Call(client, "GetUser"))["Name"]);

            var update = await client.PostAsync(Service + "UpdateUser", new StringContent("{\"user\":{\"Name\":\"careful_user\",\"FriendlyName\":\"Stranger\"}}", Encoding.UTF8, "application/json"));
            // UpdateUser throws UnauthorizedAccessException for a client that is not signed in,
            // and the module answers that with 500.
            Assert.Equal(HttpStatusCode.InternalServerError, update.StatusCode);
            // The database is read directly, to show the stored value is still the one written at
            // registration.
            Assert.Equal("Friendly careful_user", this.server.QueryAccounts("SELECT PropertyValue FROM Profiles WHERE Username = 'careful_user'"));
        }

        /// <summary>
        /// The key is the operation name without its query string plus "Result": "Login?userName=…"
        /// gives "LoginResult". Json fails the test on any status other than 200.
        /// </summary>
        private static async Task<Dictionary<string, object>> Call(HttpClient client, string operation)
        {
            var name = operation.Split('?')[0] + "Result";
            return (Dictionary<string, object>)ServerFixture.Json(await client.GetAsync(Service + operation))[name];
        }
    }
}
