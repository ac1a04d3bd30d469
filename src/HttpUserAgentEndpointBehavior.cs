/*
 * Puts the User-Agent and the account (login and hashed password, as HTTP Basic) on the HTTP
 * headers of every request that the endpoint's client sends.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace TalvaLin
{
    /// <summary>
    /// One instance is both the endpoint behavior and the message inspector that the behavior
    /// registers, so the values given here travel with every request the client sends.
    /// </summary>
    public class HttpUserAgentEndpointBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private readonly string login;
        private readonly string password;
        private readonly string userAgent;

        public HttpUserAgentEndpointBehavior(string login, string password, string userAgent)
        {
            this.login = login;
            this.password = password;
            this.userAgent = userAgent;
        }

        /// <summary>
        /// The HTTP property already on the message is reused, keeping headers set elsewhere, and a
        /// new one is added only when none exists. Returning null passes no correlation state to
        /// AfterReceiveReply.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object property;
            HttpRequestMessageProperty httpRequest;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                httpRequest = (HttpRequestMessageProperty)property;
            }
            else
            {
                httpRequest = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequest);
            }

            httpRequest.Headers["User-Agent"] = userAgent;
            // The credential is the base64 of UTF-8 "login:password": login "ana" with password
            // "x" gives "Basic YW5hOng=".
            httpRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + password));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        /// <summary>
        /// WCF calls this when it builds the client channel, so the behavior has to be added to the
        /// endpoint before the first call, as the status window does.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        /// <summary>
        /// The remaining members have nothing to do: there are no binding parameters, no
        /// service-side dispatch and no validation.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
