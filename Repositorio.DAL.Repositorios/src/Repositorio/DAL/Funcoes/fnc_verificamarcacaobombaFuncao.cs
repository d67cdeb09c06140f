/*
 * Binds the shared Funcao base to the fnc_verificamarcacaobomba result type. Both constructors
 * only forward their argument to the base: a log callback or an existing DbContext.
 */
using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes.Base;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{    public class fnc_verificamarcacaobombaFuncao : Funcao<Repositorio.Entidades.Funcoes.fnc_verificamarcacaobomba>
    {

        public fnc_verificamarcacaobombaFuncao(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }

        public fnc_verificamarcacaobombaFuncao(DbContext ctx)
            : base(ctx)
        {

        }
    }
}
