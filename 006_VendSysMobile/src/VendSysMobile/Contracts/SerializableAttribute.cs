/*
 * Empty marker; [Serializable] under VendSysMobile.Contracts resolves here, ahead of System's
 * attribute.
 */
namespace VendSysMobile.Contracts
{
    public class SerializableAttribute : System.Attribute
    {
    }
}
