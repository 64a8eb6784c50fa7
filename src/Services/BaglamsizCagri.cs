using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace BrideBex.Services
{
    /// <summary>
    /// For the synchronous integrator clients. Under Mono, a synchronous WCF call made on the UI thread waits for Mono's
    /// HttpWebRequest, whose awaits resume on the captured WindowsFormsSynchronizationContext, i.e. on the blocked UI thread:
    /// a reply that arrives in several reads (a PDF, an XML with its XSLT) then times out. The context is cleared for the
    /// call and put back when the reply (or fault) has been read.
    /// </summary>
    public class BaglamsizCagri : IEndpointBehavior, IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            SynchronizationContext onceki = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            return onceki;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) =>
            SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) => clientRuntime.MessageInspectors.Add(this);
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
