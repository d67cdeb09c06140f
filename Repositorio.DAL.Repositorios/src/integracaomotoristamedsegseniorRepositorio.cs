/*
 * Repository for integracaomotoristamedsegsenior with only the inherited Repositorio operations;
 * its constructors forward a log callback or a DbContext to the base.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaomotoristamedsegseniorRepositorio : Repositorio<integracaomotoristamedsegsenior>
    {
        public integracaomotoristamedsegseniorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaomotoristamedsegseniorRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
    }
}
