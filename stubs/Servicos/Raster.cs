// Substituto local (stubs/) do web service da Raster, escrito a partir do cliente
// 003 Raster/Raster.cs (funcGetPosicoesMensagens) e dos tipos de resposta que ele desserializa.
// Atende, sob o prefixo /raster:
//   POST /"getPosicoes"   corpo JSON {Ambiente, Login, Senha, TipoRetorno, TipoConsulta, CodUltPosicao}
//                         -> XML <retPosicoes> com as posições de código maior que CodUltPosicao
//   POST /"getMensagens"  mesmo corpo -> XML <retMensagens> com as mensagens de código maior
// Login/Senha errados: HTTP 200 com CodErro/MsgErro e sem lista, como o cliente espera ler.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace ServicosSubstitutos
{
    public class Raster
    {
        private List<Dictionary<string, object>> logins;
        private List<Dictionary<string, object>> terminais;

        /// <summary>
        /// dados: { "logins": [ { "Login", "Senha" } ], "terminais": [ { "CodTerminal", "Placa",
        /// "CodTecnologia", "TipoRastreador", "posicoes": [ { "CodPosicao", ... } ],
        /// "mensagens": [ { "CodMensagem", ... } ] } ] }
        /// </summary>
        public Raster(Dictionary<string, object> dados)
        {
            logins = Program.Registros(dados, "logins");
            terminais = Program.Registros(dados, "terminais");
        }

        public Resposta Atender(HttpListenerRequest req, string[] seg)
        {
            if (req.HttpMethod != "POST" || seg.Length != 1)
                return Resposta.NaoEncontrado();

            string metodo = seg[0].Trim('"');
            string raiz, lista, item, listaDados, campoCodigo;
            string[] camposTerminal;
            if (metodo == "getPosicoes")
            {
                raiz = "retPosicoes"; lista = "Posicoes"; item = "Posicao"; listaDados = "posicoes"; campoCodigo = "CodPosicao";
                camposTerminal = new[] { "Placa", "CodTerminal", "TipoRastreador" };
            }
            else if (metodo == "getMensagens")
            {
                raiz = "retMensagens"; lista = "Mensagens"; item = "Mensagem"; listaDados = "mensagens"; campoCodigo = "CodMensagem";
                camposTerminal = new[] { "Placa", "CodTecnologia", "CodTerminal" };
            }
            else
            {
                return Resposta.NaoEncontrado();
            }

            string conteudo;
            using (var leitor = new StreamReader(req.InputStream, Encoding.UTF8))
                conteudo = leitor.ReadToEnd();
            var pedido = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(conteudo);
            string login = Program.Texto(Program.Campo(pedido, "Login"));
            string senha = Program.Texto(Program.Campo(pedido, "Senha"));

            var resposta = new XElement(raiz,
                new XElement("Ambiente", Program.Texto(Program.Campo(pedido, "Ambiente"))),
                new XElement("Metodo", metodo),
                new XElement("Login", login));

            if (string.IsNullOrEmpty(login) || !logins.Any(l => Program.Texto(Program.Campo(l, "Login")) == login && Program.Texto(Program.Campo(l, "Senha")) == senha))
            {
                resposta.Add(new XElement("CodErro", 1), new XElement("MsgErro", "Login ou senha inválidos."));
                return Resposta.Xml(200, resposta.ToString());
            }

            long ultimo;
            long.TryParse(Program.Texto(Program.Campo(pedido, "CodUltPosicao")), out ultimo);

            var registros = terminais.SelectMany(t => Program.Registros(t, listaDados).Select(r => new { t, r }))
                                     .Where(x => long.Parse(Program.Texto(Program.Campo(x.r, campoCodigo))) > ultimo)
                                     .OrderBy(x => long.Parse(Program.Texto(Program.Campo(x.r, campoCodigo))));

            resposta.Add(new XElement("CodErro", 0), new XElement("MsgErro", ""),
                new XElement(lista, registros.Select(x => new XElement(item,
                    camposTerminal.Where(c => x.t.ContainsKey(c) && !x.r.ContainsKey(c)).Select(c => new XElement(c, Program.Texto(x.t[c]))),
                    x.r.Select(c => new XElement(c.Key, Program.Texto(c.Value)))))));
            return Resposta.Xml(200, resposta.ToString());
        }
    }
}
