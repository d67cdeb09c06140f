/*
 * Plain Entity Framework entity mapped by its attributes to table rastreadora_configuracao in
 * schema rastreamento; it only carries one row's column values and has no behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("rastreadora_configuracao", Schema = "rastreamento")]
    public class rastreadora_configuracao
    {
        [Key]
        public long id { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        /// <summary>
        /// Tracker id, as listed in enuRastreadora (1 AUTOTRAC, 2 RASTER).
        /// </summary>
        public long idrastreadora { get; set; }
        public int tiposervidorintegracao { get; set; }
        public string hostbancodados { get; set; }
        public string nomebancodados { get; set; }
        public string usuario { get; set; }
        public string senha { get; set; }
        public string filapositronposicao { get; set; }
        public int importardadosauxiliares { get; set; }
        public int integrarposicaoveiculo { get; set; }
        public string idultimoregistromensagem { get; set; }
        public int ambienteemissao { get; set; }
        public int importarodometro { get; set; }
        public string separadorretornomensagemrastreadora { get; set; }
        /// <summary>
        /// Nullable, unlike the other int columns: Entity Framework cannot read a NULL column into
        /// a plain int.
        /// </summary>
        public int? macroapigeocodebuscarlocalizacao { get; set; }
        public int? tipointervaloexecucaotelemetria { get; set; }
    }
}
