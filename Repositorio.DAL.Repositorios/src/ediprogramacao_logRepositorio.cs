/*
 * Appends EdiProgramacao_Log entries for a programming sequence. Each entry gets an id one above
 * the highest id already stored for that sequence and is committed at once. insereListaRegistroLog
 * passes every item through insereRegistroLog, so each record is a separate lookup, insert and
 * SaveAll.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Util;

namespace Repositorio.DAL.Repositorios
{
    public class ediprogramacao_logRepositorio : Repositorio<EdiProgramacao_Log>
    {
        public ediprogramacao_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediprogramacao_logRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Only sequenciaprogramacao and mensagem are read from each item; ids and dtinc on the
        /// input objects are ignored and recomputed.
        /// </summary>
        public void insereListaRegistroLog(IList<EdiProgramacao_Log> registros)
        {
            foreach (EdiProgramacao_Log log in registros)
                insereRegistroLog(log.sequenciaprogramacao, log.mensagem);
        }

        public void insereRegistroLog(int sequenciaProgramacao, string mensagem)
        {
            EdiProgramacao_Log Sql = new EdiProgramacao_Log(sequenciaProgramacao, mensagem);
            // Formatting to a string and parsing it back drops fractions of a second, so dtinc is
            // stored with whole-second precision.
            Sql.dtinc = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            int? lnSequenciaLog = 0;
            // busca a última sequencia
            lnSequenciaLog = Get((x => x.sequenciaprogramacao == sequenciaProgramacao)).Max(x => x.id);
            // A null maximum is treated as 0, so the first entry of a sequence gets id 1. For
            // example, existing ids 1 to 4 give the new entry id 5.
            if (lnSequenciaLog == null) lnSequenciaLog = 0;
            // incrementa uma unidade
            Sql.id = Convert.ToInt32(lnSequenciaLog) + 1;
            // adiciona o registro no contexto
            Adicionar(Sql);
            // faz commit na base
            SaveAll();
        }
    }
}
