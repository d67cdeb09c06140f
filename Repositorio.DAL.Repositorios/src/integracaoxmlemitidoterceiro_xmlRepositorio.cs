/*
 * Repository for integracaoxmlemitidoterceiro_xml relying wholly on Repositorio; the constructors
 * differ only in taking a log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoxmlemitidoterceiro_xmlRepositorio : Repositorio<integracaoxmlemitidoterceiro_xml>
    {
		public integracaoxmlemitidoterceiro_xmlRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoxmlemitidoterceiro_xmlRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
