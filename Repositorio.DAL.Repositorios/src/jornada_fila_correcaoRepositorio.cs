/*
 * Repository for jornada_fila_correcao that adds nothing to Repositorio and is built from a log
 * callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class jornada_fila_correcaoRepositorio : Repositorio<jornada_fila_correcao>
    {
		public jornada_fila_correcaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public jornada_fila_correcaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
