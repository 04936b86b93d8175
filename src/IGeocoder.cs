/*
 * Declares a single-method contract for converting an address string into latitude and longitude.
 */
namespace Fennoza.GeoNames.Client
{
    public interface IGeocoder
    {
        bool TryGeocode(string address, out double latitude, out double longitude);
    }
}
