/*
 * Abstract WCF transport binding element with one Buffered flag, which is true by default and is
 * copied along with the base settings by the copy constructor.
 */
using System.ServiceModel.Channels;

namespace TORVORIA.BusinessObjects.ServiceBindings
{
    abstract class ClientDataReadBindingElement : TransportBindingElement
    {
        public bool Buffered;

        public ClientDataReadBindingElement()
        {
            this.Buffered = true;
        }

        private ClientDataReadBindingElement(ClientDataReadBindingElement other) : base(other) {
            this.Buffered = other.Buffered; }
    }
}
