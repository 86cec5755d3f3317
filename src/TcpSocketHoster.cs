/*
 * Holds one EipEncapsulationPack, created with the hoster and reached through a public field.
 */
namespace NorlaTro
{
    public class TcpSocketHoster
    {
        public EipEncapsulationPack tcpEipEncapsulationPack = new EipEncapsulationPack();
    }
}
