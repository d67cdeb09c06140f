/*
 * Forwards diacritic removal to Serializacao.RemoveDiacritics, adding nothing.
 */
namespace Repositorio.Util
{
    public static class StringHelper
    {
        public static string RemoveDiacritics(string s)
        {
            return Serializacao.RemoveDiacritics(s);
        }
    }
}
