/*
 * One row per vehicle the tracker function returns; columns map by name.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_rastreadora_veiculoretornar
    {
        public string numeroantena { get; set; }
        public int integrarposicionamentorastr { get; set; }
    }
}
