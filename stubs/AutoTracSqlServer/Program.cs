// Substituto local (stubs/) do banco SQL Server da AutoTrac, que o driver AutoTrac do MiveVo lê no
// modo tiposervidorintegracao 1 (003 src/AutoTrac/AutoTrac.cs, por System.Data.SqlClient). Nenhum
// registro serve um SQL Server nem um servidor TDS: este fala só o TDS que o SqlClient do Mono manda
// para esse código (PRELOGIN sem criptografia, LOGIN7, lote SQL) e passa o login e cada consulta ao
// PostgreSQL desta máquina (127.0.0.1:5432), no banco que autotrac.sql cria. O PostgreSQL decide o
// login; das consultas só se reescreve o T-SQL de AutoTrac.cs que o PostgreSQL não tem (TOP n e +
// entre textos). Uso: mono AutoTracSqlServer.exe <porta>
// rastreadora_configuracao.hostbancodados = 127.0.0.1,<porta>.
using Npgsql;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace AutoTracSqlServer
{
    public class Program
    {
        // Tipos de pacote TDS.
        const byte PacoteLote = 0x01, PacoteResposta = 0x04, PacoteLogin = 0x10, PacotePreLogin = 0x12;

        // Tipos de coluna TDS usados nas respostas.
        const byte TipoInteiro = 0x26, TipoFlutuante = 0x6D, TipoDataHora = 0x6F, TipoTexto = 0xE7;

        public static int Main(string[] args)
        {
            int porta;
            if (args.Length != 1 || !int.TryParse(args[0], out porta))
            {
                Console.Error.WriteLine("Uso: mono AutoTracSqlServer.exe <porta>");
                return 1;
            }

            var listener = new TcpListener(IPAddress.Loopback, porta);
            listener.Start();
            Console.WriteLine($"Substituto do SQL Server da AutoTrac em 127.0.0.1,{porta} (PostgreSQL em 127.0.0.1:5432)");

            while (true)
            {
                TcpClient cliente = listener.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Uma conexão TDS: uma conexão Npgsql aberta no login, usada por todos os lotes dela.
        /// </summary>
        static void Atender(TcpClient cliente)
        {
            NpgsqlConnection conexao = null;
            try
            {
                using (cliente)
                using (NetworkStream rede = cliente.GetStream())
                {
                    byte tipo;
                    byte[] mensagem;
                    while ((mensagem = LerMensagem(rede, out tipo)) != null)
                    {
                        if (tipo == PacotePreLogin)
                            Enviar(rede, PreLogin());
                        else if (tipo == PacoteLogin)
                            Enviar(rede, Login(mensagem, out conexao));
                        else if (tipo == PacoteLote && conexao != null)
                            Enviar(rede, Lote(mensagem, conexao));
                        else
                            Enviar(rede, Erro(4002, 16, "Pacote TDS não atendido pelo substituto: 0x" + tipo.ToString("X2")));
                    }
                }
            }
            catch (IOException)
            {
                // O cliente fechou a conexão.
            }
            finally
            {
                if (conexao != null)
                    conexao.Dispose();
            }
        }

        /// <summary>
        /// Resposta ao PRELOGIN: versão e criptografia 0x02 (não suportada), para o login vir sem TLS.
        /// </summary>
        static byte[] PreLogin()
        {
            return new byte[] {
                0x00, 0x00, 0x0B, 0x00, 0x06,   // VERSION: deslocamento 11, 6 bytes
                0x01, 0x00, 0x11, 0x00, 0x01,   // ENCRYPTION: deslocamento 17, 1 byte
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02 };
        }

        /// <summary>
        /// LOGIN7: usuário, senha e banco abrem a conexão com o PostgreSQL; a recusa dele é a do login.
        /// </summary>
        static byte[] Login(byte[] m, out NpgsqlConnection conexao)
        {
            conexao = null;
            string usuario = Campo(m, 40);
            // A senha vem embaralhada como o TDS define: cada byte teve as metades trocadas e XOR 0xA5.
            byte[] senha = new byte[BitConverter.ToUInt16(m, 46) * 2];
            for (int i = 0; i < senha.Length; i++)
            {
                int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
                senha[i] = (byte)((b >> 4) | ((b & 0x0F) << 4));
            }
            var texto = new NpgsqlConnectionStringBuilder { Host = "127.0.0.1", Port = 5432, Username = usuario, Password = Encoding.Unicode.GetString(senha), Database = Campo(m, 68) };
            try
            {
                conexao = new NpgsqlConnection(texto.ConnectionString);
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao = null;
                return Erro(18456, 14, $"Login failed for user '{usuario}'. {ex.Message}");
            }

            var w = new BinaryWriter(new MemoryStream());
            byte[] programa = Encoding.Unicode.GetBytes("AutoTracSqlServer");
            w.Write((byte)0xAD);                                    // LOGINACK
            w.Write((ushort)(1 + 4 + 1 + programa.Length + 4));
            w.Write((byte)1);                                       // interface T-SQL
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });         // TDS 7.4
            w.Write((byte)(programa.Length / 2));
            w.Write(programa);
            w.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            w.Write(Done(0, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        /// <summary>
        /// Lote SQL: o texto depois de ALL_HEADERS, reescrito, roda no PostgreSQL; volta COLMETADATA,
        /// uma ROW por linha e DONE com a contagem.
        /// </summary>
        static byte[] Lote(byte[] m, NpgsqlConnection conexao)
        {
            int cabecalhos = BitConverter.ToInt32(m, 0);
            string sql = ConverterSql(Encoding.Unicode.GetString(m, cabecalhos, m.Length - cabecalhos));
            var w = new BinaryWriter(new MemoryStream());
            try
            {
                using (var cmd = new NpgsqlCommand(sql, conexao))
                using (NpgsqlDataReader leitor = cmd.ExecuteReader())
                {
                    var tipos = new byte[leitor.FieldCount];
                    w.Write((byte)0x81);                            // COLMETADATA
                    w.Write((ushort)leitor.FieldCount);
                    for (int i = 0; i < leitor.FieldCount; i++)
                    {
                        Type tipo = leitor.GetFieldType(i);
                        w.Write(0u);                                // tipo do usuário
                        w.Write((ushort)0x0001);                    // aceita NULL
                        if (tipo == typeof(short) || tipo == typeof(int) || tipo == typeof(long))
                        {
                            tipos[i] = TipoInteiro;
                            w.Write(TipoInteiro);
                            w.Write((byte)(tipo == typeof(short) ? 2 : tipo == typeof(int) ? 4 : 8));
                        }
                        else if (tipo == typeof(decimal) || tipo == typeof(double) || tipo == typeof(float))
                        {
                            tipos[i] = TipoFlutuante;
                            w.Write(new byte[] { TipoFlutuante, 8 });
                        }
                        else if (tipo == typeof(DateTime))
                        {
                            tipos[i] = TipoDataHora;
                            w.Write(new byte[] { TipoDataHora, 8 });
                        }
                        else
                        {
                            // NVARCHAR(4000), collation SQL_Latin1_General_CP1_CI_AS.
                            tipos[i] = TipoTexto;
                            w.Write(TipoTexto);
                            w.Write((ushort)8000);
                            w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                        }
                        byte[] nome = Encoding.Unicode.GetBytes(leitor.GetName(i));
                        w.Write((byte)(nome.Length / 2));
                        w.Write(nome);
                    }

                    long linhas = 0;
                    while (leitor.Read())
                    {
                        w.Write((byte)0xD1);                        // ROW
                        for (int i = 0; i < tipos.Length; i++)
                            EscreverValor(w, tipos[i], leitor.GetValue(i));
                        linhas++;
                    }
                    w.Write(Done(0x0010, linhas));
                }
            }
            catch (Exception ex)
            {
                return Erro(50000, 16, ex.Message);
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void EscreverValor(BinaryWriter w, byte tipo, object valor)
        {
            if (tipo == TipoTexto)
            {
                if (valor is DBNull)
                {
                    w.Write((ushort)0xFFFF);
                    return;
                }
                byte[] texto = Encoding.Unicode.GetBytes(Convert.ToString(valor));
                w.Write((ushort)texto.Length);
                w.Write(texto);
            }
            else if (valor is DBNull)
                w.Write((byte)0);
            else if (tipo == TipoInteiro)
            {
                byte[] inteiro = BitConverter.GetBytes(Convert.ToInt64(valor));
                int tamanho = valor is short ? 2 : valor is int ? 4 : 8;
                w.Write((byte)tamanho);
                w.Write(inteiro, 0, tamanho);
            }
            else if (tipo == TipoFlutuante)
            {
                w.Write((byte)8);
                w.Write(Convert.ToDouble(valor));
            }
            else
            {
                // DATETIME: dias desde 1900-01-01 e o tempo do dia em trezentos avos de segundo.
                DateTime data = (DateTime)valor;
                w.Write((byte)8);
                w.Write((data.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(data.TimeOfDay.TotalMilliseconds * 0.3));
            }
        }

        /// <summary>
        /// O T-SQL das consultas de AutoTrac.cs que o PostgreSQL não tem: "SELECT TOP n ..." vira
        /// "SELECT ... LIMIT n", e o + junto de um texto entre aspas, fora das aspas, vira ||.
        /// </summary>
        static string ConverterSql(string sql)
        {
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            var convertido = new StringBuilder();
            bool literal = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                    literal = !literal;
                if (sql[i] == '+' && !literal && (sql.Substring(0, i).TrimEnd().EndsWith("'") || sql.Substring(i + 1).TrimStart().StartsWith("'")))
                    convertido.Append("||");
                else
                    convertido.Append(sql[i]);
            }
            return convertido.ToString();
        }

        /// <summary>
        /// Texto UTF-16 do LOGIN7 cujo deslocamento e tamanho (em caracteres) estão em m[pos].
        /// </summary>
        static string Campo(byte[] m, int pos)
        {
            return Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, pos), BitConverter.ToUInt16(m, pos + 2) * 2);
        }

        /// <summary>
        /// Token DONE (status, comando, linhas); 0x0002 é o bit de erro, 0x0010 o de contagem.
        /// </summary>
        static byte[] Done(ushort status, long linhas)
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(linhas);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        /// <summary>
        /// Token ERROR seguido de DONE com o bit de erro: o SqlClient lança SqlException.
        /// </summary>
        static byte[] Erro(int numero, byte classe, string mensagem)
        {
            var corpo = new BinaryWriter(new MemoryStream());
            byte[] texto = Encoding.Unicode.GetBytes(mensagem);
            corpo.Write(numero);
            corpo.Write((byte)1);                                   // estado
            corpo.Write(classe);
            corpo.Write((ushort)(texto.Length / 2));
            corpo.Write(texto);
            corpo.Write((byte)0);                                   // servidor
            corpo.Write((byte)0);                                   // procedimento
            corpo.Write(0);                                         // linha
            byte[] token = ((MemoryStream)corpo.BaseStream).ToArray();

            var w = new BinaryWriter(new MemoryStream());
            w.Write((byte)0xAA);
            w.Write((ushort)token.Length);
            w.Write(token);
            w.Write(Done(0x0002, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        /// <summary>
        /// Uma mensagem TDS inteira (pacotes até o de fim de mensagem); null quando a conexão fecha.
        /// </summary>
        static byte[] LerMensagem(Stream rede, out byte tipo)
        {
            tipo = 0;
            var mensagem = new MemoryStream();
            byte[] cabecalho = new byte[8];
            do
            {
                if (!Ler(rede, cabecalho))
                    return null;
                tipo = cabecalho[0];
                byte[] dados = new byte[((cabecalho[2] << 8) | cabecalho[3]) - 8];
                if (!Ler(rede, dados))
                    return null;
                mensagem.Write(dados, 0, dados.Length);
            } while ((cabecalho[1] & 0x01) == 0);
            return mensagem.ToArray();
        }

        static bool Ler(Stream rede, byte[] buffer)
        {
            for (int lido = 0, n; lido < buffer.Length; lido += n)
                if ((n = rede.Read(buffer, lido, buffer.Length - lido)) == 0)
                    return false;
            return true;
        }

        /// <summary>
        /// Resposta em pacotes de até 4096 bytes, o tamanho que o cliente aceita antes do login.
        /// </summary>
        static void Enviar(Stream rede, byte[] resposta)
        {
            byte numero = 1;
            for (int pos = 0; pos < resposta.Length || pos == 0; pos += 4088)
            {
                int tamanho = Math.Min(4088, resposta.Length - pos);
                bool ultimo = pos + tamanho >= resposta.Length;
                rede.Write(new byte[] { PacoteResposta, (byte)(ultimo ? 1 : 0), (byte)((tamanho + 8) >> 8), (byte)(tamanho + 8), 0, 0, numero++, 0 }, 0, 8);
                rede.Write(resposta, pos, tamanho);
                if (ultimo)
                    break;
            }
            rede.Flush();
        }
    }
}
