// Stand-in for the WCF RIA Services JSON endpoint, which no package serves. A request for
// …/<Namespace-Type>.svc/json/<Operation> calls that operation of that [EnableClientAccess] domain service
// with the parameters bound by name (query string on GET, a JSON object body on POST) and validated, and
// writes JSON.
namespace System.ServiceModel.DomainServices.Hosting
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Script.Serialization;

    public sealed class DomainServiceHttpModule : IHttpModule
    {
        private static readonly Regex Route = new Regex(@"/([\w-]+)\.svc/json/(\w+)$");

        /// <summary>
        /// The stub points |DataDirectory| at the DATA_DIR variable; the framework's module reads
        /// no such variable.
        /// </summary>
        public void Init(HttpApplication application)
        {
            // DATA_DIR, set by the start command, points |DataDirectory| at the folder of the databases.
            var dataDirectory = Environment.GetEnvironmentVariable("DATA_DIR");
            if (!string.IsNullOrEmpty(dataDirectory))
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            }

            // After authentication, so that an operation sees the signed-in user.
            application.PostAuthenticateRequest += (sender, e) => Handle(((HttpApplication)sender).Context);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The framework's module only hands a .svc request on to WCF service activation, and the
        /// endpoint runs the operation there. This stub binds, validates and calls the operation
        /// itself, writes the answer and ends the request. Any path that Route does not match
        /// passes through untouched.
        /// </summary>
        private static void Handle(HttpContext context)
        {
            var match = Route.Match(context.Request.Path);
            if (!match.Success)
            {
                return;
            }

            var type = BuildManager.GetType(match.Groups[1].Value.Replace('-', '.'), false);
            var method = type == null || !type.IsDefined(typeof(EnableClientAccessAttribute), false)
                ? null
                : type.GetMethod(match.Groups[2].Value, BindingFlags.Public | BindingFlags.Instance);
            if (method == null || !method.DeclaringType.IsSubclassOf(typeof(DomainService)))
            {
                Write(context, 404, "text/plain", "No such domain service operation.");
                return;
            }

            var serializer = new JavaScriptSerializer();
            try
            {
                var arguments = Bind(context.Request, method, serializer);
                using (var service = (DomainService)Activator.CreateInstance(type))
                {
                    var errors = Validate(service, method, arguments);
                    if (errors.Count > 0)
                    {
                        Write(context, 400, "text/plain", string.Join("\n", errors));
                        return;
                    }

                    var result = method.Invoke(service, arguments);
                    Write(context, 200, "application/json", serializer.Serialize(new Dictionary<string, object>
                    {
                        { method.Name + "Result", IsEntityResult(method.ReturnType) ? Entities(result) : result is Enum ? result.ToString() : result }
                    }));
                }
            }
            catch (Exception exception)
            {
                // A reflected call wraps what the operation throws.
                Write(context, 500, "text/plain", (exception is TargetInvocationException ? exception.InnerException : exception).Message);
            }
        }

        private static object[] Bind(HttpRequest request, MethodInfo method, JavaScriptSerializer serializer)
        {
            IDictionary<string, object> values;
            if (request.HttpMethod == "POST")
            {
                using (var reader = new StreamReader(request.InputStream))
                {
                    values = serializer.Deserialize<Dictionary<string, object>>(reader.ReadToEnd()) ?? new Dictionary<string, object>();
                }
            }
            else
            {
                values = request.QueryString.AllKeys.Where(key => key != null).ToDictionary(key => key, key => (object)request.QueryString[key]);
            }

            return method.GetParameters()
                .Select(parameter => values.ContainsKey(parameter.Name) ? serializer.ConvertToType(values[parameter.Name], parameter.ParameterType) : null)
                .ToArray();
        }

        /// <summary>
        /// As the framework checks a call before it is made: each parameter's validation attributes, then
        /// each object argument's own attributes, all properties.
        /// </summary>
        private static List<string> Validate(DomainService service, MethodInfo method, object[] arguments)
        {
            var results = new List<ValidationResult>();
            foreach (var parameter in method.GetParameters())
            {
                var argument = arguments[parameter.Position];
                var attributes = parameter.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>();
                Validator.TryValidateValue(argument, new ValidationContext(service, null, null) { MemberName = parameter.Name, DisplayName = parameter.Name }, results, attributes);
                if (argument != null && Type.GetTypeCode(argument.GetType()) == TypeCode.Object)
                {
                    Validator.TryValidateObject(argument, new ValidationContext(argument, null, null), results, true);
                }
            }

            return results.Select(result => result.ErrorMessage).ToList();
        }

        private static bool IsEntityResult(Type type)
        {
            var element = type.IsGenericType ? type.GetGenericArguments()[0] : type;
            return typeof(EntityObject).IsAssignableFrom(element);
        }

        /// <summary>
        /// The entities as RootResults, and every entity that an [Include] association of their type's
        /// metadata class reaches, each once, as IncludedResults.
        /// </summary>
        private static object Entities(object result)
        {
            var roots = (result as IEnumerable ?? new[] { result }).OfType<EntityObject>().ToList();
            var included = new List<EntityObject>();
            var seen = new HashSet<EntityObject>(roots);
            for (var i = 0; i < roots.Count + included.Count; i++)
            {
                var entity = i < roots.Count ? roots[i] : included[i - roots.Count];
                foreach (var related in Included(entity).Where(seen.Add))
                {
                    included.Add(related);
                }
            }

            return new Dictionary<string, object>
            {
                { "RootResults", roots.Select(Describe).ToList() },
                { "IncludedResults", included.Select(Describe).ToList() }
            };
        }

        private static IEnumerable<EntityObject> Included(EntityObject entity)
        {
            var type = entity.GetType();
            var metadata = (MetadataTypeAttribute)Attribute.GetCustomAttribute(type, typeof(MetadataTypeAttribute));
            if (metadata == null)
            {
                return Enumerable.Empty<EntityObject>();
            }

            return metadata.MetadataClassType.GetMembers()
                .Where(member => member.IsDefined(typeof(IncludeAttribute), false))
                .Select(member => type.GetProperty(member.Name).GetValue(entity, null))
                .SelectMany(value => (value as IEnumerable ?? new[] { value }).OfType<EntityObject>());
        }

        /// <summary>The entity's scalar data members and its type's name.</summary>
        private static Dictionary<string, object> Describe(EntityObject entity)
        {
            var data = new Dictionary<string, object> { { "__type", entity.GetType().Name } };
            foreach (var property in entity.GetType().GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true)))
            {
                data[property.Name] = property.GetValue(entity, null);
            }

            return data;
        }

        private static void Write(HttpContext context, int status, string contentType, string body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.Write(body);
            context.ApplicationInstance.CompleteRequest();
        }
    }
}
