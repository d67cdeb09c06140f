/*
 * Repository for manifestacaodestinatario_parametro with only the base Repositorio operations; its
 * constructors forward a log callback or a DbContext unchanged.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class manifestacaodestinatario_parametroRepositorio : Repositorio<manifestacaodestinatario_parametro>
    {
		public manifestacaodestinatario_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestacaodestinatario_parametroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
