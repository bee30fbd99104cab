// Stand-in for the back-office server: a hand-rolled SOAP 1.1 endpoint. The SOAPAction header
// names the operation; its parameters (names and types) and its result type come by reflection
// from 004's IMobileXApi (Begin<Op>/End<Op>), and DataContractSerializer reads and writes them
// with the contract's [ServiceKnownType] list. The operation runs on MobileXApiService's method of
// the same name; an operation that class does not serve gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Http;
using MobileXClient.MobileXApi;

namespace MobileXApiServer
{
    public static class SoapEndpoint
    {
        const string Tempuri = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly Type[] KnownTypes = typeof(IMobileXApi).GetMethods()
            .SelectMany(m => m.GetCustomAttributes<ServiceKnownTypeAttribute>())
            .Select(a => a.Type).Distinct().ToArray();

        public static async Task Handle(HttpContext context, MobileXApiService service)
        {
            string action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
            string op = action.Substring(action.LastIndexOf('/') + 1);
            MethodInfo begin = typeof(IMobileXApi).GetMethod("Begin" + op);
            MethodInfo end = typeof(IMobileXApi).GetMethod("End" + op);
            MethodInfo handler = typeof(MobileXApiService).GetMethod(op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;

            object result = null;
            string fault = null;
            if (begin == null || end == null || handler == null)
            {
                fault = "Operation not served by this stand-in: " + op;
            }
            else
            {
                try
                {
                    var values = ReadParameters(body, op, begin.GetParameters().SkipLast(2).ToArray());
                    var args = handler.GetParameters().Select(p => values.GetValueOrDefault(p.Name)).ToArray();
                    lock (service)
                    {
                        result = handler.Invoke(service, args);
                    }
                }
                catch (Exception ex)
                {
                    fault = (ex.InnerException ?? ex).Message;
                }
            }

            var output = new MemoryStream();
            using (var writer = XmlDictionaryWriter.CreateTextWriter(output, new UTF8Encoding(false), false))
            {
                writer.WriteStartElement("s", "Envelope", SoapNs);
                writer.WriteStartElement("s", "Body", SoapNs);
                if (fault != null)
                {
                    writer.WriteStartElement("s", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "s:Client");
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement(op + "Response", Tempuri);
                    new DataContractSerializer(end.ReturnType, op + "Result", Tempuri, KnownTypes).WriteObject(writer, result);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            context.Response.StatusCode = fault != null ? 500 : 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.Body.WriteAsync(output.ToArray());
        }

        /// <summary>Reads the children of Body/&lt;Op&gt;: one element per parameter, by name.</summary>
        static Dictionary<string, object> ReadParameters(Stream body, string op, ParameterInfo[] parameters)
        {
            var values = new Dictionary<string, object>();
            using var reader = XmlDictionaryReader.CreateTextReader(body, XmlDictionaryReaderQuotas.Max);
            if (!reader.ReadToFollowing(op, Tempuri) || reader.IsEmptyElement)
            {
                return values;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType == XmlNodeType.Element)
            {
                var p = parameters.FirstOrDefault(x => x.Name == reader.LocalName);
                if (p == null)
                {
                    reader.Skip();
                }
                else
                {
                    values[p.Name] = new DataContractSerializer(p.ParameterType, p.Name, Tempuri, KnownTypes).ReadObject(reader, false);
                }
                reader.MoveToContent();
            }
            return values;
        }
    }
}
