/*
 * Adds a method that loads one arquivoedi_importado record by id, sets its status and change time,
 * and writes it back through the inherited update and save calls.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_importadoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_importado>
    {
        public arquivoedi_importadoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_importadoRepositorio(DbContext ctx) : base(ctx) { }

        public void atualizaProcessada(Int64 pId, Int32 pStatus)
        {
            var reg = new Entidades.Repositorios.arquivoedi_importado();
            reg = this.Find(pId);
            reg.situacaoimportado = pStatus;
            // Formatting to a string and parsing it back drops the fractional seconds, so dtalt is
            // stored to whole seconds.
            reg.dtalt = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            this.Atualizar(reg);
            this.SaveAll();
        }
    }
}
