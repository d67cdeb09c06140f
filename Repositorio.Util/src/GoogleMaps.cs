/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
namespace Repositorio.Util
{
    public class GoogleMaps
    {
        public GoogleMaps()
        {
        }
    }
}
