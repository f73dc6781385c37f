/*
 * Address parts; Address.Render maps each one to a class name.
 */
namespace Microformats.Enums
{
    public enum AddressElement
    {
        PostOfficeBox,
        StreetAddress,
        ExtendedAddress,
        Region,
        Locality,
        PostalCode,
        CountryName
    }
}
