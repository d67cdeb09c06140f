using Npgsql;
using Repositorio.DAL.Contexto;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Xml;
using Xunit;

namespace MiveVo.Tests
{
    public class DadosTests
    {
        [Fact]
        public void ModeloDoBancoContextoMontaComEsquemaETabela()
        {
            // Sem banco: o modelo é montado a partir das entidades e do manifesto do provedor.
            using (var ctx = new BancoContexto(new NpgsqlConnection("Host=127.0.0.1;Database=semconexao")))
            {
                var texto = new StringWriter();
                using (var xml = XmlWriter.Create(texto))
                    EdmxWriter.WriteEdmx(ctx, xml);

                Assert.Matches("EntitySet Name=\"rastreadora_configuracao\"[^>]*Schema=\"rastreamento\"", texto.ToString());
            }
        }
    }
}
