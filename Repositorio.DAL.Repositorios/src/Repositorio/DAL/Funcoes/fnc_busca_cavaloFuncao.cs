/*
 * Typed Funcao wrapper for fnc_busca_cavalo; both constructors pass their single argument straight
 * to the matching base constructor.
 */
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_busca_cavaloFuncao : Funcao<fnc_busca_cavalo>
    {
		public fnc_busca_cavaloFuncao(Action<string> pProcedureLog)
			: base(pProcedureLog)
        {
        }
        
        public fnc_busca_cavaloFuncao(DbContext ctx)
			: base(ctx)
        {
        }
    }
}
