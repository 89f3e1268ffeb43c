/*
 * Empty enum: no members, so the default 0 has no name.
 */
namespace Configuration.SecurityForExchange.Profiles
{
    public enum ProfileCentralizationEnvironment
    {
    }
}
