/*
 * Repository for integracaoxmlemitidoterceiro_documento with no members of its own; each
 * constructor forwards its log callback or DbContext unchanged to the base Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoxmlemitidoterceiro_documentoRepositorio : Repositorio<integracaoxmlemitidoterceiro_documento>
    {
		public integracaoxmlemitidoterceiro_documentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoxmlemitidoterceiro_documentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
