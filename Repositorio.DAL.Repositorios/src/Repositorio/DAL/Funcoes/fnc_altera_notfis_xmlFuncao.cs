/*
 * Calls the database function fnc_altera_notfis_xml through the base ExecuteProc, passing fields
 * of a schedule record plus the arquivo string, and returns fnc_altera_notfis_xml results.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Repositorios;
using Repositorio.Entidades.Funcoes;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_altera_notfis_xmlFuncao : Funcao<fnc_altera_notfis_xml>
    {
        public fnc_altera_notfis_xmlFuncao(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {
        }

        public fnc_altera_notfis_xmlFuncao(DbContext ctx)
            : base(ctx)
        {
        }

        /// <summary>
        /// Every argument is sent as text, and numeric schedule fields go through ToString
        /// unquoted.
        /// </summary>
        public ICollection<fnc_altera_notfis_xml> Execute(ediprogramacao agenda, String arquivo)
        {
            return ExecuteProc("fnc_altera_notfis_xml",
                    agenda.grupo.ToString(),
                    agenda.empresa.ToString(),
                    agenda.filial.ToString(),
                    agenda.unidade.ToString(),
                    agenda.usuarioimportacao.ToString(),
                    agenda.codigoedi.ToString(),
                    "'" + agenda.cnpjcpfcodigo.ToString().Replace("'", "''") + "'",
                    "'" + arquivo.ToString().Replace("'", "''") + "'",
                    "null",
                    "null",
                    "2",
                    "2"
                );
        }
    }
}
