/*
 * Typed Funcao wrapper for fnc_bloqueiokm_maior; both constructors only forward their argument to
 * the base class.
 */
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_bloqueiokm_maiorFuncao : Funcao<fnc_bloqueiokm_maior>
    {
		public fnc_bloqueiokm_maiorFuncao(Action<string> pProcedureLog)
			: base(pProcedureLog)
        {
        }
        
        public fnc_bloqueiokm_maiorFuncao(DbContext ctx)
			: base(ctx)
        {
        }
    }
}
