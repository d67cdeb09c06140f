/*
 * Funcao wrapper whose type argument is this class itself rather than a separate entity type, and
 * which adds only two pass-through constructors.
 */
using Repositorio.DAL.Funcoes.Base;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_ixlanor_processa_notafiscalsimples_ctfFuncao : Funcao<fnc_ixlanor_processa_notafiscalsimples_ctfFuncao>
    {
		public fnc_ixlanor_processa_notafiscalsimples_ctfFuncao(Action<string> pProcedureLog)
			: base(pProcedureLog)
        {
        }
        
        public fnc_ixlanor_processa_notafiscalsimples_ctfFuncao(DbContext ctx)
			: base(ctx)
        {
        }
    }
}
