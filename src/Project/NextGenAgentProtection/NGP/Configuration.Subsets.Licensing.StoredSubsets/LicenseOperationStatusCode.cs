/*
 * Empty enum in Enterprise.Eka.Interfaces.Licensing; it declares no members.
 */
namespace Enterprise.Eka.Interfaces.Licensing
{
    public enum LicenseOperationStatusCode
    {
    }
}
