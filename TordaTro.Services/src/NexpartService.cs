/*
 * Sends a request object to the Nexpart endpoint named by the NexpartUrl app setting, wrapped in
 * an XML Envelope and posted over HTTP with Basic authorization. It then turns the reply
 * envelope's body content back into the type the caller expects.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using TordaTro.Entities.Nexpart;
using System.Xml.Serialization;

namespace TordaTro.Services
{
    public class NexpartService
    {
        public async Task<U> SendRequest<T, U>(T requestContent)
        {
            var serializer = new XmlSerializer(typeof(Envelope));
            var requestStringBuilder = new StringBuilder();
            using (TextWriter writer = new StringWriter(requestStringBuilder))
            {
                var xmlRequest = new Envelope();
                // Relies on a new Envelope already having a Body; the request object becomes its
                // Content.
                xmlRequest.Body.Content = requestContent;
                serializer.Serialize(writer, xmlRequest);
            }
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "NEXPART_BASIC_AUTH_PLACEHOLDER");
                try
                {
                    var response = await client.PostAsync(ConfigurationManager.AppSettings["NexpartUrl"], new StringContent(requestStringBuilder.ToString(), Encoding.UTF8, "text/xml"));
                    // The status code is not checked; whatever body comes back is deserialized
                    // with the same Envelope serializer.
                    var responseStream = await response.Content.ReadAsStreamAsync();
                    var responseEnvelope = (Envelope)serializer.Deserialize(responseStream);
                    // The cast throws if the reply content is not of type U.
                    return (U)responseEnvelope.Body.Content;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
    }
}
