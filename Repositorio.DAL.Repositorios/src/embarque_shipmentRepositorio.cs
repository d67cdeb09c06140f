/*
 * Supplies the base Repositorio operations for embarque_shipment rows, built with a log callback
 * or a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class embarque_shipmentRepositorio : Repositorio<embarque_shipment>
    {
        public embarque_shipmentRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public embarque_shipmentRepositorio(DbContext ctx) : base(ctx) { }
    }
}
