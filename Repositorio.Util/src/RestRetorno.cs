/*
 * Holds the outcome of a REST call. situacao starts as ERRO and keeps that value until the caller
 * sets another.
 */
namespace Repositorio.Util
{
    public class RestRetorno
    {
        public RestRetorno()
        {
            situacao = SituacaoRetorno.ERRO;
        }

        public SituacaoRetorno situacao { get; set; }
        public string requestValue { get; set; }
        public string responseValue { get; set; }
        public string descricaoRetorno { get; set; }
        public byte[] contentByteArray { get; set; }
    }
}
