/*
 * Registers accounts through the registration service's CreateUser operation. It checks both the
 * HTTP answer and the rows left in the accounts database: a new account with its role and friendly
 * name, and refusals for duplicates and invalid input. The authentication tests also use
 * CreateUser to make their users.
 */
namespace MediaStore.Web.Tests
{
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Xunit;

    [Collection("server")]
    public class RegistrationTests
    {
        private readonly ServerFixture server;

        public RegistrationTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The JSON is built by concatenation without escaping, so no argument may hold a quote or
        /// backslash. Its keys "user" and "password" bind the operation's two parameters by name.
        /// </summary>
        public static Task<HttpResponseMessage> CreateUser(HttpClient client, string userName, string email, string password)
        {
            var body = "{\"user\":{\"UserName\":\"" + userName + "\",\"FriendlyName\":\"Friendly " + userName + "\",\"Email\":\"" + email
                + "\",\"Question\":\"First pet?\",\"Answer\":\"Rex\"},\"password\":\"" + password + "\"}";
            return client.PostAsync("/ClientBin/MediaStore-Web-UserRegistrationService.svc/json/CreateUser", new StringContent(body, Encoding.UTF8, "application/json"));
        }

        [Fact]
        public async Task CreateUserRegistersTheAccountWithItsRoleAndFriendlyName()
        {
            var response = await CreateUser(this.server.NewClient(), "new_user", "new_user@example.com", "secret1!");

            // An enum result is written by its name, so the status arrives as the string
            // "Success".
            Assert.Equal("Success", ServerFixture.Json(response)["CreateUserResult"]);
            // The sqlite3 shell separates columns with '|', which gives "name|role".
            Assert.Equal("new_user|Registered Users", this.server.QueryAccounts("SELECT Username, Rolename FROM UsersInRoles WHERE Username = 'new_user'"));
            Assert.Equal("Friendly new_user", this.server.QueryAccounts("SELECT PropertyValue FROM Profiles WHERE Username = 'new_user' AND PropertyName = 'FriendlyName'"));
        }

        [Fact]
        public async Task CreateUserRefusesDuplicatesAndInvalidDataWithoutMakingAnAccount()
        {
            var client = this.server.NewClient();
            Assert.Equal("Success", ServerFixture.Json(await CreateUser(client, "taken_name", "taken@example.com", "secret1!"))["CreateUserResult"]);

            // Duplicates are not errors: the call answers 200 and the status names which value is
            // taken.
            Assert.Equal("DuplicateUserName", ServerFixture.Json(await CreateUser(client, "taken_name", "other@example.com", "secret1!"))["CreateUserResult"]);
            Assert.Equal("DuplicateEmail", ServerFixture.Json(await CreateUser(client, "other_name", "taken@example.com", "secret1!"))["CreateUserResult"]);

            // "secret12" has no character that is neither a letter nor a digit. It fails parameter
            // validation, and the module answers 400 with the messages joined by newlines; exactly
            // one message is expected here.
            var weakPassword = await CreateUser(client, "weak_password", "weak@example.com", "secret12");
            Assert.Equal(HttpStatusCode.BadRequest, weakPassword.StatusCode);
            Assert.Equal("password must contain at least one character that is not a letter or digit.", await weakPassword.Content.ReadAsStringAsync());

            // "abc" has 3 characters, one short of the minimum named in the message.
            var shortName = await CreateUser(client, "abc", "abc@example.com", "secret1!");
            Assert.Equal(HttpStatusCode.BadRequest, shortName.StatusCode);
            Assert.Equal("User name must be 4 to 255 characters long.", await shortName.Content.ReadAsStringAsync());

            // group_concat lists whichever of the four names exist. Only "taken_name" may, showing
            // that no refused call made an account.
            Assert.Equal("taken_name", this.server.QueryAccounts("SELECT group_concat(Username) FROM Users WHERE Username IN ('taken_name', 'other_name', 'weak_password', 'abc')"));
        }
    }
}
