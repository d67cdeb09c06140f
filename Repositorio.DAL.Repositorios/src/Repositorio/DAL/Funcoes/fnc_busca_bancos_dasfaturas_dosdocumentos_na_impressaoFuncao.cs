/*
 * Typed Funcao wrapper for fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressao, with no execute
 * method of its own and only pass-through constructors.
 */
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressaoFuncao : Funcao<fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressao>
    {
		/// <summary>
		/// Forwards the logging callback unchanged to the base constructor.
		/// </summary>
		public fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressaoFuncao(Action<string> pProcedureLog)
			: base(pProcedureLog)
        {
        }
        
        public fnc_busca_bancos_dasfaturas_dosdocumentos_na_impressaoFuncao(DbContext ctx)
			: base(ctx)
        {
        }
    }
}
