// Stands in for SexyHttp's own handling of a call (working replacement): the request is built from the
// endpoint's URL template and the arguments, sent through the handler, and its answer read as the
// method's result type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SexyHttp.HttpBodies;
using SexyHttp.Urls;

namespace SexyHttp
{
    internal class DefaultHttpApiInstrumentation : IHttpApiInstrumentation
    {
        private readonly HttpApiClientContext context;
        private readonly HttpApiEndpoint endpoint;
        private readonly HttpApiArguments arguments;

        public DefaultHttpApiInstrumentation(HttpApiClientContext context, HttpApiEndpoint endpoint, HttpApiArguments arguments)
        {
            this.context = context;
            this.endpoint = endpoint;
            this.arguments = arguments;
        }

        public IEnumerable<HttpApiRequest> GetRequests()
        {
            var used = new HashSet<string>();
            var template = endpoint.Path ?? "";
            var queryStart = template.IndexOf('?');
            var path = queryStart < 0 ? template : template.Substring(0, queryStart);
            var url = new HttpUrl { BaseUrl = context.BaseUrl };

            url.Path = System.Text.RegularExpressions.Regex.Replace(path, @"\{(\w+)\}", match =>
            {
                used.Add(match.Groups[1].Value);
                return Uri.EscapeDataString(Format(arguments[match.Groups[1].Value]) ?? "");
            });

            if (queryStart >= 0)
            {
                foreach (var pair in template.Substring(queryStart + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var equals = pair.IndexOf('=');
                    var name = equals < 0 ? pair : pair.Substring(0, equals);
                    var value = equals < 0 ? "" : pair.Substring(equals + 1);
                    var values = new List<string>(url.Query[name]);
                    if (value.StartsWith("{") && value.EndsWith("}"))
                    {
                        var parameter = value.Substring(1, value.Length - 2);
                        used.Add(parameter);
                        // A null argument leaves its query argument out; a list repeats it.
                        values.AddRange(FormatAll(arguments[parameter]));
                    }
                    else
                        values.Add(value);
                    url.Query[name] = values.ToArray();
                }
            }

            var request = new HttpApiRequest
            {
                Method = endpoint.HttpMethod,
                Url = url,
                Body = CreateBody(endpoint.Method.GetParameters().Where(x => !used.Contains(x.Name)).ToArray())
            };
            if (context.DefaultHeaders != null)
                request.Headers.AddRange(context.DefaultHeaders);
            yield return request;
        }

        public Task<HttpHandlerResponse> GetResponse(HttpApiRequest request) => context.Handler.Call(request);

        public Task<object> GetResult(HttpApiRequest request, HttpHandlerResponse response)
        {
            var type = endpoint.ResultType;
            var apiResponse = response.ApiResponse;
            if (type == typeof(HttpApiResponse))
                return Task.FromResult<object>(apiResponse);
            if (type == typeof(HttpResponseMessage))
                return Task.FromResult<object>(ToResponseMessage(apiResponse));
            if ((int)apiResponse.StatusCode >= 400)
                throw new NonSuccessfulResponseException(apiResponse);
            if (type == null)
                return Task.FromResult<object>(null);
            return Task.FromResult(Read(apiResponse.Body, type));
        }

        public object AggregateResult(HttpApiRequest request, HttpHandlerResponse response, object lastResult, object result) => result;

        /// <summary>
        /// The parameters the URL does not use make the body: a lone one is sent as it is, unless
        /// marked [Object]; several go as the properties of one JSON object, named by [Name].
        /// </summary>
        private HttpBody CreateBody(ParameterInfo[] parameters)
        {
            if (parameters.Length == 0)
                return null;
            var serializer = context.CreateSerializer();
            if (parameters.Length == 1 && parameters[0].GetCustomAttribute<ObjectAttribute>() == null)
            {
                var value = arguments[parameters[0].Name];
                if (value == null)
                    return null;
                if (value is string text)
                    return new StringHttpBody(text);
                return new JsonHttpBody(JToken.FromObject(value, serializer));
            }
            var json = new JObject();
            foreach (var parameter in parameters)
            {
                var value = arguments[parameter.Name];
                var name = parameter.GetCustomAttribute<NameAttribute>()?.Name ?? parameter.Name;
                json[name] = value == null ? JValue.CreateNull() : JToken.FromObject(value, serializer);
            }
            return new JsonHttpBody(json);
        }

        private object Read(HttpBody body, Type type)
        {
            switch (body)
            {
                case JsonHttpBody json:
                    return json.Json.ToObject(type, context.CreateSerializer());
                case null:
                    return Default(type);
                default:
                    var text = StringHttpBodyVisitor.GetString(body);
                    if (type == typeof(string))
                        return text;
                    if (string.IsNullOrWhiteSpace(text))
                        return Default(type);
                    return context.CreateSerializer().Deserialize(new JsonTextReader(new System.IO.StringReader(text)), type);
            }
        }

        private static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;

        private static HttpResponseMessage ToResponseMessage(HttpApiResponse response)
        {
            var message = new HttpResponseMessage(response.StatusCode);
            byte[] data = response.Body switch
            {
                ByteArrayHttpBody bytes => bytes.Data,
                null => new byte[0],
                var other => System.Text.Encoding.UTF8.GetBytes(other.ToString())
            };
            message.Content = new ByteArrayContent(data);
            foreach (var header in response.Headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Name, header.Values))
                    message.Content.Headers.TryAddWithoutValidation(header.Name, header.Values);
            }
            return message;
        }

        private static IEnumerable<string> FormatAll(object value)
        {
            if (value == null)
                return new string[0];
            if (value is IEnumerable list && !(value is string))
                return list.Cast<object>().Select(Format);
            return new[] { Format(value) };
        }

        /// <summary>Booleans as true/false, enums by their [EnumMember] value, dates in ISO form.</summary>
        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case bool flag:
                    return flag ? "true" : "false";
                case Enum member:
                    var field = member.GetType().GetField(member.ToString());
                    return field?.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? member.ToString();
                case DateTime date:
                    return date.ToString("o");
                case IFormattable formattable:
                    return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
    }
}
