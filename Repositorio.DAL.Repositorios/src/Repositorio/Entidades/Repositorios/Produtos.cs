using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    // Entidades de que o código só usa a tabela: a chave basta.
    [Table("bombacombustivel", Schema = "public")]
    public class bombacombustivel { public long id { get; set; } }

    [Table("produtodistribuicao", Schema = "public")]
    public class produtodistribuicao { public long id { get; set; } }

    [Table("produtodistribuicao_licenca", Schema = "public")]
    public class produtodistribuicao_licenca { public long id { get; set; } }
}
