/*
 * Describes one parameter of a REST request: a name, a text value and a TipoParametro kind. The
 * file-carrying constructor stores the file name in valor and the file's bytes in arquivo.
 */
using System;

namespace Repositorio.Util
{
    public class RestParametro
    {
        public RestParametro()
        {
        }

        public RestParametro(String nome, String valor, TipoParametro tipo)
        {
            this.tipo = tipo;
            this.nome = nome;
            this.valor = valor;
        }

        public RestParametro(String nome, String nomeArquivo, byte[] arquivo, TipoParametro tipo)
        {
            this.tipo = tipo;
            this.nome = nome;
            this.valor = nomeArquivo;
            this.arquivo = arquivo;
        }

        public TipoParametro tipo { get; set; }
        public String nome { get; set; }
        public String valor { get; set; }
        public byte[] arquivo { get; set; }
    }
}
