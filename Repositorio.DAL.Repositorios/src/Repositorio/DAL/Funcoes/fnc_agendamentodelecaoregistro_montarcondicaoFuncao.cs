/*
 * Typed Funcao wrapper for one database function; it declares only constructors and no execution
 * method of its own.
 */
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_agendamentodelecaoregistro_montarcondicaoFuncao : Funcao<fnc_agendamentodelecaoregistro_montarcondicao>
    {
		public fnc_agendamentodelecaoregistro_montarcondicaoFuncao(Action<string> pProcedureLog)
			: base(pProcedureLog)
        {
        }
        
        /// <summary>
        /// Alternative constructor that hands an existing DbContext straight to the base class.
        /// </summary>
        public fnc_agendamentodelecaoregistro_montarcondicaoFuncao(DbContext ctx)
			: base(ctx)
        {
        }
    }
}
