namespace Repositorio.Services.MiveVo
{
    /// <summary>
    /// Kind of a raw tracker reply kept in rastreadora_retorno.tiporetorno. Each kind has two
    /// names, as the drivers spell it.
    /// </summary>
    public static class TipoRetornoRastreadora
    {
        public const int Posicionamento = 1;
        public const int POSICAO = Posicionamento;
        public const int Mensagem = 2;
        public const int MENSAGEM = Mensagem;
    }
}
