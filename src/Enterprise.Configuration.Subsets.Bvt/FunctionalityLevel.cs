/*
 * Two values: FULL is 0 and Low is 1.
 */
namespace Enterprise.Eka.Interfaces.Licensing
{
    public enum FunctionalityLevel
    {
        FULL,
        Low
    }
}
