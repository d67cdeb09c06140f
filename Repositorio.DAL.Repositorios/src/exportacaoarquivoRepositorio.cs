/*
 * Turns a logemailenviado and its attachments into one exportacaoarquivo header plus one
 * exportacaoarquivo_arquivobinario row per attachment. The header copies the email's keys,
 * recipients, subject and body, and is added and saved before any attachment. Each attachment then
 * carries the header's id. Attachments go through a second repository built on this repository's
 * own DbContext, so header and attachments are written through the same context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaoarquivoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.exportacaoarquivo>
    {
        public exportacaoarquivoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public exportacaoarquivoRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Passing pDesabilitaEnvioAutomatico as 1 stores the header with bloqueado 1. Any other
        /// value, including the default 2, keeps bloqueado at 2.
        /// </summary>
        public Entidades.Repositorios.exportacaoarquivo inserirEmail(Entidades.Repositorios.logemailenviado pDoc, IList<Entidades.Repositorios.logemailenviado_anexo> anexos, int finalidadeEmail, int pDesabilitaEnvioAutomatico = 2)
        {
            Entidades.Repositorios.exportacaoarquivo file = new Entidades.Repositorios.exportacaoarquivo();

            // The id is taken from the inherited Sequence helper before the insert, so it is known
            // at this point and can be copied into each attachment row.
            file.id = this.Sequence("exportacaoarquivo", "arquivo", null, null, null, null, null, null);
            file.dtinc = System.DateTime.Now;
            file.grupo = pDoc.grupo;
            file.empresa = pDoc.empresa;
            file.filial = pDoc.filial;
            file.unidade = pDoc.unidade;
            file.diferenciadornumero = pDoc.diferenciadornumero;
            file.serie = pDoc.serie;
            file.numerosequencia = pDoc.numerosequencia;
            file.cnpjcpfcodigo = pDoc.cnpjcpfcodigo;
            file.emaildestinatario = pDoc.emailsdestinatarios;
            file.emailretorno = pDoc.emailretorno;
            file.emailassunto = pDoc.titulo;
            file.emailconteudo = pDoc.texto;
            file.usuarioinclusao = pDoc.usuarioinclusao;
            file.dtenvio = null;
            file.situacao = 1;
            file.emailtipo = pDoc.tipoemail;
            file.tipodocumento = pDoc.tipodocumento;
            file.identificadordocumento = pDoc.identificadordocumento;

            if (file.tipodocumento == 59)
            {
                // For document type 59, the access key is the 44 characters starting at offset 8
                // of identificadordocumento. For example, a 52-character identifier yields
                // characters 8 through 51. A non-null identifier shorter than 52 characters throws
                // ArgumentOutOfRangeException, and a null one gives a null key through the ?.
                // operator.
                file.chaveacesso = pDoc.identificadordocumento?.Substring(8, 44);
            }
            else
            {
                file.chaveacesso = pDoc.identificadordocumento;
            }

            file.emailfinalidadeenvio = pDoc.finalidadeemail;
            file.tipoenvio = 1;
            file.tipoinclusao = 3;
            file.bloqueado = 2;
            file.obrigatorioanexoemail = 2;
            file.envioarquivook = 2;

            if (pDesabilitaEnvioAutomatico == 1)
            {
                file.bloqueado = 1;

            }

            this.Adicionar(file);
            this.SaveAll();

            // The repository is built on this.getContext(), so the attachment rows use the same
            // DbContext that just saved the header.
            Repositorio.DAL.Repositorios.exportacaoarquivo_arquivobinarioRepositorio exportacaoarquivo_arquivobinarioRepositorio
            = new Repositorio.DAL.Repositorios.exportacaoarquivo_arquivobinarioRepositorio(this.getContext());

            // A null list or a null entry is skipped, which leaves the header with fewer or no
            // attachment rows.
            if (anexos != null)
            {
                foreach (Entidades.Repositorios.logemailenviado_anexo anx in anexos)
                {
                    if (anx != null)
                    {
                        Entidades.Repositorios.exportacaoarquivo_arquivobinario file2 = new Entidades.Repositorios.exportacaoarquivo_arquivobinario();

                        file2.idexportacaoarquivo = file.id;
                        // The stored name drops the extension, and the extension drops its dots.
                        // For example, "nota.pdf" gives nomearquivo "nota" and extensao "pdf", and
                        // a name with no extension gives an empty extensao.
                        file2.nomearquivo = System.IO.Path.GetFileNameWithoutExtension(anx.nomearquivo);
                        file2.conteudoarquivo = anx.conteudoarquivo;
                        file2.situacao = 1;
                        file2.tipoarmazenamento = 2;
                        file2.tipoarquivo = 1;
                        file2.extensao = System.IO.Path.GetExtension(anx.nomearquivo).Replace(".", default(String));
                        // tamanho records the length of conteudoarquivo, so the content must be
                        // non-null here.
                        file2.tamanho = anx.conteudoarquivo.Length;
                        file2.dtinc = System.DateTime.Now;

                        exportacaoarquivo_arquivobinarioRepositorio.Adicionar(file2);
                        // Each attachment is added and saved on its own, one SaveAll call per
                        // attachment.
                        exportacaoarquivo_arquivobinarioRepositorio.SaveAll();
                    }
                }
            }

            // The returned header already holds its sequence id, so callers can link further rows
            // to it.
            return file;
        }
    }
}
