using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Repository for exportacaoarquivo rows, which hold outgoing emails queued for sending,
    /// together with any attachments linked to them.
    /// </summary>
    public class arquivoexportacaoarquivoRepositorio : Repositorio<exportacaoarquivo>
    {
        public arquivoexportacaoarquivoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {
        }
        /// <summary>
        /// The context overload lets a repository work on a context that already exists;
        /// inserirEmail uses it to build its attachment repositories on this repository's own
        /// context.
        /// </summary>
        public arquivoexportacaoarquivoRepositorio(BancoContexto ctx)
            : base(ctx)
        {
        }
        /// <summary>
        /// Copies the routing, document and message fields of an email log record into a new
        /// exportacaoarquivo marked pending, saves it, then stores each non-null attachment as an
        /// arquivobinario row plus a link row to the new item.
        /// </summary>
        public exportacaoarquivo inserirEmail(logemailenviado pDoc, IList<logemailenviado_anexo> anexos, int finalidadeEmail, int pDesabilitaEnvioAutomatico = 2)
        {
            exportacaoarquivo _item = new exportacaoarquivo();
            // The id is taken from the sequence before saving, so every attachment link below can
            // refer to it.
            _item.id = base.Sequence("exportacaoarquivo", "arquivo");
            _item.dtinc = DateTime.Now;

            _item.grupo = pDoc.grupo;
            _item.empresa = pDoc.empresa;
            _item.filial = pDoc.filial;
            _item.unidade = pDoc.unidade;
            _item.diferenciadornumero = pDoc.diferenciadornumero;
            _item.serie = pDoc.serie;
            _item.numerosequencia = pDoc.numerosequencia;
            _item.cnpjcpfcodigo = pDoc.cnpjcpfcodigo;

            _item.emaildestinatario = pDoc.emailsdestinatarios;
            _item.emailretorno = pDoc.emailretorno;
            _item.emailassunto = pDoc.titulo;
            _item.emailconteudo = pDoc.texto;
            _item.usuarioinclusao = pDoc.usuarioinclusao;
            _item.dtenvio = null;
            _item.situacao = 1; //pendente de envio
            _item.emailtipo = pDoc.tipoemail;
            _item.tipodocumento = pDoc.tipodocumento;
            _item.identificadordocumento = pDoc.identificadordocumento;
            // For document type 59 the access key is the 44 characters that start at index 8. For
            // example, a 60-character identifier gives characters 8 to 51. A null identifier gives
            // null, and one shorter than 52 characters throws.
            if (_item.tipodocumento == 59)
            {
                _item.chaveacesso = pDoc.identificadordocumento?.Substring(8, 44);
            }
            else
                _item.chaveacesso = pDoc.identificadordocumento;

            _item.emailfinalidadeenvio = pDoc.finalidadeemail; //1-Outros,2-Nfe,3-Recebimento,4-Aviso,eventos nfe,5-Aviso de para entrega, cobranca,6-aviso de titulo pendente vencedor
            _item.tipoenvio = 1;  // 1-manual,2-automatico
            _item.tipoinclusao = 3;   // 1-Documento Fiscal, 2-titulo cobrança, 3-outros
            _item.bloqueado = 2;     //2-nao,1-sim
            _item.obrigatorioanexoemail = 2;
            _item.envioarquivook = 2;  //pendente de envio arquivo

            
            // Only the value 1 blocks automatic sending; the default 2, or any other value, leaves
            // bloqueado at 2.
            if (pDesabilitaEnvioAutomatico == 1)
                _item.bloqueado = 1;

            // The email row is saved before any attachment is handled, so it stays stored even if
            // a later attachment step throws.
            this.Adicionar(_item);
            base.SaveAll();

            /* se tiver documentos associado insere na tabela principal*/
            arquivobinarioRepositorio rep_arquivobinario = new arquivobinarioRepositorio(this.getContext());
            // Both attachment repositories are built on this repository's context.
            arquivoexportacaoarquivo_arquivobinarioRepositorio rep_arquivoexportacaoarquivo_arquivobinario = new arquivoexportacaoarquivo_arquivobinarioRepositorio(getContext());

            // A null list or null entries simply add no attachments.
            if (anexos != null)
            {
                foreach (var an in anexos)
                {
                    if (an != null)
                    {
                        /* insere na tabela anexos*/

                        arquivobinario _binario = new arquivobinario();
                        // Each attachment gets its own id from the sequence function, and the link
                        // row below uses that id.
                        _binario.id = new fnc_sequenceFuncao(this.getContext()).Executar("arquivo.arquivobinario_id");
                        _binario.grupo = pDoc.grupo;
                        _binario.empresa = pDoc.empresa;
                        _binario.filial = pDoc.filial;
                        _binario.unidade = pDoc.unidade;
                        // For "nota.pdf" this gives the name "nota" and the extension "pdf". A
                        // name with no extension gets an empty extension.
                        _binario.nomearquivo = System.IO.Path.GetFileNameWithoutExtension(an.nomearquivo);
                        _binario.extensao = System.IO.Path.GetExtension(an.nomearquivo).Replace(".", string.Empty);
                        _binario.conteudoarquivo = an.conteudoarquivo;
                        // tamanho stores the length of the attachment content.
                        _binario.tamanho = an.conteudoarquivo.Length;
                        _binario.tipoarquivo = 7; //email
                        _binario.tipoinclusao = 5; //outros
                        _binario.dtinc = DateTime.Now;
                        rep_arquivobinario.Adicionar(_binario); //cadastra para gravar na tabela
                        rep_arquivobinario.SaveAll();

                        exportacaoarquivo_arquivobinario _arquivoexportacaoarquivo_arquivobinario = new exportacaoarquivo_arquivobinario();
                        _arquivoexportacaoarquivo_arquivobinario.idarquivobinario = _binario.id;
                        _arquivoexportacaoarquivo_arquivobinario.idexportacaoarquivo = _item.id;
                        rep_arquivoexportacaoarquivo_arquivobinario.Adicionar(_arquivoexportacaoarquivo_arquivobinario);
                        rep_arquivobinario.SaveAll();
                    }
                }
            }

            // The returned item carries the id taken from the sequence, which callers can use to
            // find the queued email.
            return _item;
        }
    }
    /// <summary>
    /// Repository for the link rows between queued emails and their stored files; it only exposes
    /// the base constructors.
    /// </summary>
    public class arquivoexportacaoarquivo_arquivobinarioRepositorio : Repositorio<exportacaoarquivo_arquivobinario>
    {
        public arquivoexportacaoarquivo_arquivobinarioRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {
        }
        public arquivoexportacaoarquivo_arquivobinarioRepositorio(BancoContexto ctx)
            : base(ctx)
        {
        }
    }
}
