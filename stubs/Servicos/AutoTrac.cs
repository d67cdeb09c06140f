// Substituto local (stubs/) da API ATIC da AutoTrac, escrito a partir do cliente
// 003 AutoTracWS/MiveVo.AutoTracWS.cs (requestATICAPI) e de como MiveVo.AutoTrac.cs lê as respostas.
// Atende, sob o prefixo /autotrac:
//   GET /v1/accounts?_limit=N                                   contas
//   GET /v1/accounts/{conta}/vehicles?_limit=N                  veículos da conta
//   GET /v1/accounts/{conta}/vehicles/{veiculo}/positions?_last=TRUE
//                                                                a posição mais recente do veículo
//   GET /v1/accounts/{conta}/vehicles/{veiculo}/returnmessages?_dateTimeFrom=..&_dateTimeTo=..&_limit=N
//                                                                mensagens do veículo na janela
// Confere o cabeçalho Ocp-Apim-Subscription-Key (401) e o Authorization tal como o cliente o manda,
// "Basic usuario:senha" (403). Responde {"Data":[...]} com os registros do arquivo de dados.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace ServicosSubstitutos
{
    public class AutoTrac
    {
        private string chave;
        private string autorizacao;
        private List<Dictionary<string, object>> contas;

        /// <summary>
        /// dados: { "chave", "usuario", "senha", "contas": [ { "Code", ..., "veiculos": [ { "Code",
        /// ..., "posicoes": [ { "PositionTime", ... } ], "mensagens": [ { "MessageTime", ... } ] } ] } ] }
        /// </summary>
        public AutoTrac(Dictionary<string, object> dados)
        {
            chave = Program.Texto(Program.Campo(dados, "chave"));
            autorizacao = "Basic " + Program.Texto(Program.Campo(dados, "usuario")) + ":" + Program.Texto(Program.Campo(dados, "senha"));
            contas = Program.Registros(dados, "contas");
        }

        public Resposta Atender(HttpListenerRequest req, string[] seg)
        {
            string chaveRecebida = req.Headers["Ocp-Apim-Subscription-Key"];
            if (string.IsNullOrEmpty(chave) || chaveRecebida != chave)
                return Resposta.Json(401, "\"Acesso negado: chave de assinatura ausente ou inválida.\"");
            if (req.Headers["Authorization"] != autorizacao)
                return Resposta.Json(403, "\"Acesso negado: usuário ou senha inválidos.\"");

            if (req.HttpMethod != "GET" || seg.Length < 2 || seg[0] != "v1" || seg[1] != "accounts")
                return Resposta.NaoEncontrado();

            NameValueCollection q = req.QueryString;
            if (seg.Length == 2)
                return Lista(contas, q, null, "veiculos");

            Dictionary<string, object> conta = contas.FirstOrDefault(c => Program.Texto(Program.Campo(c, "Code")) == seg[2]);
            if (conta == null || seg.Length < 4 || seg[3] != "vehicles")
                return Resposta.NaoEncontrado();

            List<Dictionary<string, object>> veiculos = Program.Registros(conta, "veiculos");
            if (seg.Length == 4)
                return Lista(veiculos, q, null, "posicoes", "mensagens");

            Dictionary<string, object> veiculo = veiculos.FirstOrDefault(v => Program.Texto(Program.Campo(v, "Code")) == seg[4]);
            if (veiculo == null || seg.Length != 6)
                return Resposta.NaoEncontrado();

            if (seg[5] == "positions")
                return Lista(Program.Registros(veiculo, "posicoes"), q, "PositionTime");
            if (seg[5] == "returnmessages")
                return Lista(Program.Registros(veiculo, "mensagens"), q, "MessageTime");

            return Resposta.NaoEncontrado();
        }

        /// <summary>
        /// Aplica a janela _dateTimeFrom/_dateTimeTo (inclusiva) e _last=TRUE sobre campoData, em
        /// ordem de data, depois _limit; tira dos registros as listas filhas (omitir).
        /// </summary>
        private Resposta Lista(IEnumerable<Dictionary<string, object>> registros, NameValueCollection q, string campoData, params string[] omitir)
        {
            if (campoData != null)
            {
                DateTime? de = Program.Data(q["_dateTimeFrom"]);
                DateTime? ate = Program.Data(q["_dateTimeTo"]);
                registros = registros.Where(r => (!de.HasValue || Program.Data(Program.Campo(r, campoData)) >= de)
                                              && (!ate.HasValue || Program.Data(Program.Campo(r, campoData)) <= ate))
                                     .OrderBy(r => Program.Data(Program.Campo(r, campoData)));
                if (string.Equals(q["_last"], "TRUE", StringComparison.OrdinalIgnoreCase))
                    registros = registros.Reverse().Take(1);
            }

            int limite;
            if (int.TryParse(q["_limit"], out limite) && limite > 0)
                registros = registros.Take(limite);

            var data = registros.Select(r => r.Where(c => !omitir.Contains(c.Key)).ToDictionary(c => c.Key, c => c.Value)).ToList();
            return Resposta.Json(200, new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "Data", data } }));
        }
    }
}
