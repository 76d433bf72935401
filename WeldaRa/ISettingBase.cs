/*
 * Declares a setting contract: a file name, a stored CRC string, and calcCrc.
 */
namespace WeldaRa
{
    public interface ISettingBase
    {
        string fileName { get; set;}
        string CRC { get; set;}
        string calcCrc();
    }
}
