namespace Repositorio.Entidades.Helpers
{
    public static class Enums
    {
        /// <summary>
        /// Banco em que uma sequence é procurada.
        /// </summary>
        public enum TipoBancoDados
        {
            Empresa
        }
    }
}
