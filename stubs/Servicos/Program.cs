// Substituto local (stubs/) dos três web services externos que o MiveVo chama: a API ATIC
// da AutoTrac (AutoTrac.cs), o web service da Raster (Raster.cs) e o serviço BI da Apisul
// (Apisul.cs). Lê de um arquivo JSON as chaves/logins que aceita e os registros que serve, e
// responde em 127.0.0.1, numa porta, com um prefixo de caminho por serviço:
//   http://127.0.0.1:PORTA/autotrac  -> rastreadora_urlwebservice.urlproducao da AutoTrac
//   http://127.0.0.1:PORTA/raster    -> rastreadora_urlwebservice.urlproducao da Raster
//   http://127.0.0.1:PORTA/apisul    -> parâmetros urlBIApisul200_Producao / _Homologacao
// Uso: mono ServicosSubstitutos.exe <arquivo de dados .json> <porta>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace ServicosSubstitutos
{
    /// <summary>
    /// Resposta a devolver: status HTTP, tipo do conteúdo e corpo.
    /// </summary>
    public class Resposta
    {
        public int Status;
        public string Tipo;
        public string Corpo;

        public static Resposta Json(int status, string corpo) => new Resposta { Status = status, Tipo = "application/json; charset=utf-8", Corpo = corpo };
        public static Resposta Xml(int status, string corpo) => new Resposta { Status = status, Tipo = "application/xml; charset=utf-8", Corpo = corpo };
        public static Resposta NaoEncontrado() => Json(404, "\"Recurso não encontrado.\"");
    }

    public class Program
    {
        public static int Main(string[] args)
        {
            int porta;
            if (args.Length != 2 || !int.TryParse(args[1], out porta))
            {
                Console.Error.WriteLine("Uso: mono ServicosSubstitutos.exe <arquivo de dados .json> <porta>");
                return 1;
            }

            var dados = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(args[0], Encoding.UTF8));
            var autoTrac = new AutoTrac(Secao(dados, "autotrac"));
            var raster = new Raster(Secao(dados, "raster"));
            var apisul = new Apisul(Secao(dados, "apisul"));

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{porta}/");
            listener.Start();
            Console.WriteLine($"Servicos substitutos em http://127.0.0.1:{porta}/ (autotrac, raster, apisul), dados: {args[0]}");

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                Resposta resposta;
                try
                {
                    // Caminho sem escapes: a Raster pede /"getPosicoes" (aspas vêm como %22).
                    string[] seg = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] resto = seg.Skip(1).ToArray();
                    string servico = seg.Length > 0 ? seg[0] : "";
                    if (servico == "autotrac") resposta = autoTrac.Atender(ctx.Request, resto);
                    else if (servico == "raster") resposta = raster.Atender(ctx.Request, resto);
                    else if (servico == "apisul") resposta = apisul.Atender(ctx.Request, resto);
                    else resposta = Resposta.NaoEncontrado();
                }
                catch (Exception ex)
                {
                    resposta = Resposta.Json(500, new JavaScriptSerializer().Serialize(ex.Message));
                }

                Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {ctx.Request.HttpMethod} {ctx.Request.RawUrl} -> {resposta.Status}");
                byte[] corpo = Encoding.UTF8.GetBytes(resposta.Corpo ?? "");
                ctx.Response.StatusCode = resposta.Status;
                ctx.Response.ContentType = resposta.Tipo;
                ctx.Response.ContentLength64 = corpo.Length;
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        static Dictionary<string, object> Secao(Dictionary<string, object> dados, string nome)
        {
            object secao;
            return dados.TryGetValue(nome, out secao) ? (Dictionary<string, object>)secao : new Dictionary<string, object>();
        }

        /// <summary>
        /// Lista de objetos guardada em registro[nome]; vazia quando não há.
        /// </summary>
        public static List<Dictionary<string, object>> Registros(Dictionary<string, object> registro, string nome)
        {
            object lista;
            if (registro == null || !registro.TryGetValue(nome, out lista) || lista == null)
                return new List<Dictionary<string, object>>();
            return ((object[])lista).Cast<Dictionary<string, object>>().ToList();
        }

        /// <summary>
        /// Valor como texto, números com ponto decimal.
        /// </summary>
        public static string Texto(object valor) => Convert.ToString(valor, CultureInfo.InvariantCulture);

        /// <summary>
        /// Data de um valor do arquivo ou da query ("yyyy-MM-ddTHH:mm:ss"); null quando vazio.
        /// </summary>
        public static DateTime? Data(object valor)
        {
            string texto = Texto(valor);
            if (string.IsNullOrEmpty(texto))
                return null;
            return DateTime.Parse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        /// <summary>
        /// Campo do registro, null quando ausente.
        /// </summary>
        public static object Campo(Dictionary<string, object> registro, string nome)
        {
            object valor;
            return registro.TryGetValue(nome, out valor) ? valor : null;
        }
    }
}
