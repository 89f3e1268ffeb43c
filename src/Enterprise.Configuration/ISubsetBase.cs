namespace Enterprise.Configuration
{
    /// <summary>
    /// A configuration subset that can be cloned and compared by value.
    /// </summary>
    public interface ISubsetBase
    {
        ISubsetBase Clone();

        bool Compare(ISubsetBase subset);
    }
}
