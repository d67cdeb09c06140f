/*
 * Repository for manifestoeletronico_parametro relying only on inherited operations; each
 * constructor forwards its log callback or DbContext to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class manifestoeletronico_parametroRepositorio : Repositorio<manifestoeletronico_parametro>
    {
		public manifestoeletronico_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestoeletronico_parametroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
