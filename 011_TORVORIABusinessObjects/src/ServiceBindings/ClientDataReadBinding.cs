/*
 * Declares an abstract WCF Binding subtype that adds no members.
 */
using System.ServiceModel.Channels;

namespace TORVORIA.BusinessObjects.ServiceBindings
{
    abstract class ClientDataReadBinding : Binding
    {
    }
}
