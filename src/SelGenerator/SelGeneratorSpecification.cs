/*
 * Lists the three application specifications: dispensing, soldering and screw tightening.
 */
namespace BranoFen.Windows.SelGenerator
{
    public enum SelGeneratorSpecification
    {
        Dispensing = 0,
        Soldering,
        ScrewTightening
    }
}
