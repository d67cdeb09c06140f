/*
 * Reads today's exchange rate for moeda 1 through the base Get query and returns 1 when no rate is
 * found.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class moeda_cambioRepositorio : Repositorio<moeda_cambio>
    {
        public moeda_cambioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public moeda_cambioRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public decimal buscaValorAtualMoedaPadrao()
        {
            // Formatting the current date as yyyy-MM-dd and parsing it back gives today at
            // midnight. The equality test therefore matches only a datacambio with no time part.
            var dataatual = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            var valor = Get(x => x.moeda == 1 && x.datacambio == dataatual).Select(x=> x.valor).FirstOrDefault();

            // Reaches this branch when there is no row for today or when the row's valor is NULL.
            if (valor == null)
                return 1;

            return valor.GetValueOrDefault();            
        }
    }
}
