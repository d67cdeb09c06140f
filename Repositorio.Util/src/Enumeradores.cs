/*
 * Declares numbered option sets for a machine or user source, return status, signature algorithm
 * and kind, and data provider. The explicit values keep the numbers fixed wherever they are stored
 * or compared.
 */
namespace Repositorio.Util {
    public enum Source {
        LocalMachine = 1,
        CurrentUser = 2
    }
    public enum SituacaoRetorno {
        OK = 1,
        ERRO = 2
    }
    public enum TipoAlgoritmoAssinatura {
        SHA1 = 0,
        SHA_256 = 1
    }
    public enum TipoAssinatura {
        Envio = 0,
        EnvioIndividual = 1,
        Cancelamento = 2,
        Inutilizacao = 3,
        Envelopada = 4
    }

    public enum Provider {
        CoreLab_PostgreSql=0,
        System_Data_SqlClient = 1,
        Npgsql = 2,
        System_Data_OracleClient= 3,
        System_Data_Odbc= 4,
        Devart_Data_PostgreSql=5,
        MySql_Data_MySqlClient= 6

    }
}
