// Substituto local (stubs/) do serviço BI da Apisul, escrito a partir do cliente
// 003 Apisul.cs (WebServiceApisulEnviar / TransmitirBIApisul200). Atende, sob o prefixo /apisul:
//   GET /v2/smp/{metodo}[?dataInicio=yyyy-MM-ddTHH:mm:ss&dataFim=yyyy-MM-ddTHH:mm:ss]
//   metodo: smpDinamico, ocorrencias, smpPonto, alerta (os que o arquivo de dados tiver)
// Confere o cabeçalho token (401). Responde o vetor JSON dos registros do método cuja data
// (campo dado no arquivo) cai na janela; sem dataInicio/dataFim (ocorrencias) todos.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace ServicosSubstitutos
{
    public class Apisul
    {
        private List<string> tokens;
        private Dictionary<string, object> metodos;

        /// <summary>
        /// dados: { "tokens": [ "..." ], "metodos": { "smpDinamico": { "campoData": "...",
        /// "registros": [ {...} ] }, "ocorrencias": {...}, "smpPonto": {...}, "alerta": {...} } }
        /// </summary>
        public Apisul(Dictionary<string, object> dados)
        {
            object lista = Program.Campo(dados, "tokens");
            tokens = lista == null ? new List<string>() : ((object[])lista).Select(Program.Texto).ToList();
            metodos = (Program.Campo(dados, "metodos") as Dictionary<string, object>) ?? new Dictionary<string, object>();
        }

        public Resposta Atender(HttpListenerRequest req, string[] seg)
        {
            string token = req.Headers["token"];
            if (string.IsNullOrEmpty(token) || !tokens.Contains(token))
                return Resposta.Json(401, "\"Token inválido.\"");

            object metodo;
            if (req.HttpMethod != "GET" || seg.Length != 3 || seg[0] != "v2" || seg[1] != "smp" || !metodos.TryGetValue(seg[2], out metodo))
                return Resposta.NaoEncontrado();

            var dadosMetodo = (Dictionary<string, object>)metodo;
            string campoData = Program.Texto(Program.Campo(dadosMetodo, "campoData"));
            var inicio = Program.Data(req.QueryString["dataInicio"]);
            var fim = Program.Data(req.QueryString["dataFim"]);

            IEnumerable<Dictionary<string, object>> registros = Program.Registros(dadosMetodo, "registros");
            if (!string.IsNullOrEmpty(campoData))
                registros = registros.Where(r => (!inicio.HasValue || Program.Data(Program.Campo(r, campoData)) >= inicio)
                                              && (!fim.HasValue || Program.Data(Program.Campo(r, campoData)) <= fim));

            return Resposta.Json(200, new JavaScriptSerializer().Serialize(registros.ToList()));
        }
    }
}
