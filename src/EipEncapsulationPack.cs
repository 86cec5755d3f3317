/*
 * Holds one ConfigureData, created whenever an EipEncapsulationPack is constructed.
 */
namespace NorlaTro
{
    public class EipEncapsulationPack
    {
        public ConfigureData mConfigureData = new ConfigureData();
    }
}
