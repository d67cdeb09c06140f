/*
 * Repository for loteexportacaoedi_registro using only inherited operations; either constructor
 * hands a log callback or a DbContext to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class loteexportacaoedi_registroRepositorio : Repositorio<loteexportacaoedi_registro>
    {
		public loteexportacaoedi_registroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public loteexportacaoedi_registroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
