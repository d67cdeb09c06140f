/*
 * Queries manifesto rows around a numero boundary of 1,000,000. The motorista lookup goes through
 * the base Get and considers only numbers below it. The two raw-SQL methods on the base context
 * list numbers at or above it, or row-lock numbers above it. A number of exactly 1,000,000 is
 * listed but not locked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Migrations;
using System.Data.Entity;
using System.Linq;
using Repositorio.DAL.Repositorios.Base;
using System.Linq.Expressions;
using Repositorio.Entidades.Repositorios;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class manifestoRepositorio : Repositorio<manifesto>
    {
		public manifestoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Runs the SELECT ... FOR UPDATE as a command and discards the numbers, only to lock this
        /// unit's manifests above 1,000,000.
        /// </summary>
        public void BloquerManifestoMaiorUmMilhao(int pGrupo, int pEmpresa, int pFilial, int pUnidade)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT Manifesto.numero ");
            sql.Append("FROM Manifesto ");
            sql.AppendFormat("WHERE Manifesto.grupo = {0} ", pGrupo);
            sql.AppendFormat("AND Manifesto.empresa = {0} ", pEmpresa);
            sql.AppendFormat("AND Manifesto.filial = {0} ", pFilial);
            sql.AppendFormat("AND Manifesto.unidade = {0} ", pUnidade);
            sql.Append("AND Manifesto.numero > 1000000 ");
            // FOR UPDATE locks last until the surrounding transaction ends, so the caller must
            // already be inside a transaction on this context for the lock to outlast the
            // statement.
            sql.Append("FOR UPDATE ");

            getContext().Database.ExecuteSqlCommand(sql.ToString());
        }

        public string buscarMotorista(int pGrupo, int pEmpresa, string pVeiculo, DateTime pData)
        {
            manifesto lManifesto = null;
            // Matches pVeiculo against veiculo or carreta1 to carreta3 and keeps uncancelled
            // manifests with semaforo 1, numero under 1,000,000 and dtemissao at or before pData.
            // It returns the motorista of the latest dtemissao as stored, possibly null, or an
            // empty string when nothing matches.
            lManifesto = Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && (new List<string>() { x.veiculo, x.carreta1, x.carreta2, x.carreta3 }).Contains(pVeiculo) && x.dtemissao <= pData && x.numero < 1000000 && x.dtcancelamento == null && x.semaforo == 1).OrderByDescending(x => x.dtemissao).FirstOrDefault<manifesto>();

            if (lManifesto == null)
                return "";

            return lManifesto.motorista;
        }

        /// <summary>
        /// Builds an OR list from pTipoInclusao: [1, 3] adds AND (manifesto.tipoinclusao = 1 OR
        /// manifesto.tipoinclusao = 3), and a null or empty list adds no filter. dtAnteriorBuscar
        /// is cut to its date, and rows are ordered by grupo, empresa, filial and unidade.
        /// </summary>
        public List<manifesto> BuscarManifestoTipoInclusaoTrocarNumero(List<int> pTipoInclusao, DateTime dtAnteriorBuscar)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlOrTipoinclusao = new StringBuilder();

            if (pTipoInclusao is object)
            {
                foreach (var item in pTipoInclusao)
                {
                    if (string.IsNullOrEmpty(sqlOrTipoinclusao.ToString()))
                    {
                        sqlOrTipoinclusao.AppendFormat("manifesto.tipoinclusao = {0} ", item);
                    }
                    else
                    {
                        sqlOrTipoinclusao.AppendFormat("OR manifesto.tipoinclusao = {0} ", item);
                    }
                }
            }

            sql.Append("SELECT manifesto.* ");
            sql.Append("FROM manifesto ");
            sql.AppendFormat("WHERE manifesto.dtinc >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
            sql.Append("AND manifesto.numero >= 1000000 ");
            sql.Append("AND manifesto.semaforo = 1 ");

            if (pTipoInclusao is object && sqlOrTipoinclusao.Length > 0)
            {
                sql.AppendFormat(" AND ({0}) ", sqlOrTipoinclusao.ToString());
            }

            sql.Append(" ORDER BY manifesto.grupo, manifesto.empresa, manifesto.filial, manifesto.unidade ");

            return getContext().Database.SqlQuery<manifesto>(sql.ToString()).ToList<manifesto>();
        }
    }
}
