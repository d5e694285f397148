/*
 * Names the format version tags of position data files as fixed numeric constants.
 */
namespace BranoFen.Windows.SelGenerator.Sel
{
    public enum PositionDataFileFormatVersion
    {
        Version0 = 0,
        Version1 = 0x10000,
        Version2 = 0x20000,
    }
}
