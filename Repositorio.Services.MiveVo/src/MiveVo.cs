using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web.Script.Serialization;

namespace Repositorio.Services.MiveVo
{
    public partial class MiveVo
    {
        /// <summary>
        /// Imports smpDinamico, ocorrencias and smpPonto for one account inside the caller's
        /// transaction. Afterwards it records dataUltimaImportacaoBIApisul200 as the next start,
        /// unless smpDinamico or smpPonto failed. Every failure is logged through plog and nothing
        /// is rethrown to the caller.
        /// </summary>
        public void ProcessarIntegracaoBIApisul200(GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                /// Verificar se o Schema de Conexão BIApisul200 existe na base de dados, senão abortar o processo
                using (fnc_biapisul200_processar_schemaFuncao fncProcessarSchema = new fnc_biapisul200_processar_schemaFuncao(pTransacao.getContext()))
                {
                    // The BI schema check must pass before any web service call. If it reports
                    // erro, the whole run for this account stops, and neither the resume date nor
                    // any stored reply is written.
                    Entidades.Funcoes.fnc_biapisul200_processar_schema fncSchema = fncProcessarSchema.Executar(this.ParametroSistema.schemaBIApisul200);

                    if (fncSchema.erro)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_Apisul200, $"{ToString()}.ProcessarIntegracaoBIApisul200", fncSchema.mensagem, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
                        return;
                    }
                }

                /// Obtendo a URL a ser consumida
                // pGrCfg.ambienteemissao:
                // 1; Produção
                // 2; Homologação
                string strURL = (pGrCfg.ambienteemissao == 1) ? ParametroSistema.urlBIApisul200_Producao : ParametroSistema.urlBIApisul200_Homologacao;

                // If ambienteemissao is anything other than 1, the homologation URL is used. An
                // empty URL for the chosen environment aborts the run before any call or date
                // update.
                if (string.IsNullOrEmpty(strURL))
                {
                    plog.GravarLog(enuTipoLog.TIPO_Apisul200, $"{ToString()}.ProcessarIntegracaoBIApisul200", $"Processo Abortado! Não foi possível definir a URL do webservice.", idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
                    return;
                }

                /// Instância da classe do cliente wsapisul.
                /// Esta classe será utilizada para realizar as chamadas dos métodos do webservice da Apisul
                Apisul wsApisul = new Apisul();

                /// Retorno do webservice
                Apisul.retornoWSApisul retorno = null;

                /// Cria um objeto CultureInfo que está associado ao idioma e à localidade português (Brasil)
                CultureInfo provider = new CultureInfo("pt-BR");

                /// Data Hora Inicial e Final ///
                DateTime dtInicial = DateTime.Now.AddHours(-ParametroSistema.DiferencaDtInicialMetodoApisul200);
                DateTime dataInicial;
                // A saved resume point replaces the hour-offset start only if it parses exactly as
                // "yyyy-MM-dd HH:mm:ss". An empty or malformed value is ignored without a log
                // entry, and the window falls back to Now minus the configured hours.
                if (!string.IsNullOrEmpty(ParametroSistema.dataUltimaImportacaoBIApisul200) &&
                    DateTime.TryParseExact(ParametroSistema.dataUltimaImportacaoBIApisul200, "yyyy-MM-dd HH:mm:ss", provider, DateTimeStyles.None, out dataInicial))
                {
                    dtInicial = dataInicial;
                }

                // The window is capped at 14 days after dtInicial. For example, a saved dtInicial
                // of 2024-01-01 00:00:00 with Now+offset at 2024-01-20 gives dtFinal 2024-01-15
                // 00:00:00. The remaining days are reached on later runs, because the saved resume
                // point moves forward only while dtFinal falls on an earlier calendar day than
                // today.
                DateTime dtFinal = DateTime.Now.AddHours(ParametroSistema.DiferencaDtFinalMetodoApisul200);
                
                /// Validar a Data Inicial para que ela não ultrapasse a Data Final em 14 dias
                if ((dtFinal - dtInicial) > new TimeSpan(14, 0, 0, 0))
                    dtFinal = dtInicial.AddDays(14);

                // Set when smpDinamico or smpPonto, the methods bounded by the window, fail in the
                // call or in its processing: the resume date is then kept, so the next run asks
                // for the same window again.
                bool bFalhaImportacao = false;

                #region SMPDINAMICO

                try
                {
                    // Each method gets its own try/catch so that a failure in one still lets the
                    // following methods run. retorno is reassigned by every call, so each
                    // processing step sees only its own reply.
                    retorno = wsApisul.TransmitirBIApisul200(pGrCfg, "smpDinamico", dtInicial, dtFinal, urlBIApisul200: strURL);
                    
                    #region Gravar Retorno Gerenciadora de Risco
                    try
                    {
                        // If retorno is null, reading jsonRetorno throws here. That exception is
                        // caught by the inner catch and logged, and ProcessarRetornoSMPDinamico is
                        // then still called with the same retorno.
                        if (this.ParametroSistema.gravarRetornoGerenciadoraRiscoBIApisul200 && !string.IsNullOrEmpty(retorno.jsonRetorno))
                        {
                            using (gerenciadorarisco_biapisul200_retornoRepositorio grRetornoRepositorio = new gerenciadorarisco_biapisul200_retornoRepositorio(pTransacao.getContext()))
                            {
                                gerenciadorarisco_biapisul200_retorno gerRisco = new gerenciadorarisco_biapisul200_retorno();
                                gerRisco.grupo = pGrCfg.grupo;
                                gerRisco.empresa = pGrCfg.empresa;
                                gerRisco.idgerenciadorarisco = pGrCfg.idgerenciadorarisco;
                                gerRisco.idcontagerenciadorarisco = pGrCfg.id;
                                gerRisco.metodo = "SMPDINAMICO";
                                gerRisco.jsonenvio = string.Format("Consumindo SMPDinamico, data inicial: {0}, data final: {1}.", dtInicial.ToString("dd/MM/yyyy HH:mm:ss"), dtFinal.ToString("dd/MM/yyyy HH:mm:ss"));
                                gerRisco.jsonretorno = retorno.jsonRetorno;
                                gerRisco.dtinc = DateTime.Now;

                                grRetornoRepositorio.Adicionar(gerRisco);
                                // The raw reply is saved through pTransacao's context before
                                // processing. A save failure here is logged and the reply is still
                                // processed.
                                grRetornoRepositorio.SaveAll();
                            }
                        }
                    }
                    catch (Exception excepGerRisco)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.smpDinamico", excepGerCar: excepGerRisco, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: "SMPDINAMICO");
                    }
                    #endregion

                    /// Processar Retorno do Consumo do Método SMPDINAMICO
                    ProcessarRetornoSMPDinamico(retorno, pGrCfg, pTransacao, plog);
                    bFalhaImportacao |= retorno.erro;
                }
                catch(Exception excepSmpDinamico)
                {
                    bFalhaImportacao = true;
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.smpDinamico", excepGerCar: excepSmpDinamico, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: "SMPDINAMICO");
                }
                #endregion

                #region OCORRENCIAS
                try
                {
                    // Unlike smpDinamico and smpPonto, this call passes no date range, so
                    // occurrences are not bounded by dtInicial and dtFinal. The stored jsonenvio
                    // comes from the reply instead of a formatted date summary.
                    retorno = wsApisul.TransmitirBIApisul200(pGrCfg, "ocorrencias", urlBIApisul200: strURL);

                    #region Gravar Retorno Gerenciadora de Risco
                    try
                    {
                        if (this.ParametroSistema.gravarRetornoGerenciadoraRiscoBIApisul200 && !string.IsNullOrEmpty(retorno.jsonRetorno))
                        {
                            using (gerenciadorarisco_biapisul200_retornoRepositorio grRetornoRepositorio = new gerenciadorarisco_biapisul200_retornoRepositorio(pTransacao.getContext()))
                            {
                                gerenciadorarisco_biapisul200_retorno gerRisco = new gerenciadorarisco_biapisul200_retorno();
                                gerRisco.grupo = pGrCfg.grupo;
                                gerRisco.empresa = pGrCfg.empresa;
                                gerRisco.idgerenciadorarisco = pGrCfg.idgerenciadorarisco;
                                gerRisco.idcontagerenciadorarisco = pGrCfg.id;
                                gerRisco.metodo = "OCORRENCIAS";
                                gerRisco.jsonenvio = retorno.jsonEnvio;
                                gerRisco.jsonretorno = retorno.jsonRetorno;
                                gerRisco.dtinc = DateTime.Now;

                                grRetornoRepositorio.Adicionar(gerRisco);
                                grRetornoRepositorio.SaveAll();
                            }
                        }
                    }
                    catch (Exception excepGerRisco)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.ocorrencias", excepGerCar: excepGerRisco, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, metodo: "OCORRENCIAS");
                    }
                    #endregion

                    /// Processar Retorno do Consumo do Método OCORRENCIAS
                    ProcessarRetornoOcorrencias(retorno, pGrCfg, pTransacao, plog);
                }
                catch(Exception excepOcorrencias)
                {
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.ocorrencias", excepGerCar: excepOcorrencias, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: "OCORRENCIAS");
                }
                #endregion

                #region SMPPONTO
                try
                {
                    retorno = wsApisul.TransmitirBIApisul200(pGrCfg, "smpPonto", dtInicial, dtFinal, urlBIApisul200: strURL);

                    #region Gravar Retorno Gerenciadora de Risco
                    try
                    {
                        if (this.ParametroSistema.gravarRetornoGerenciadoraRiscoBIApisul200 && !string.IsNullOrEmpty(retorno.jsonRetorno))
                        {
                            using (gerenciadorarisco_biapisul200_retornoRepositorio grRetornoRepositorio = new gerenciadorarisco_biapisul200_retornoRepositorio(pTransacao.getContext()))
                            {
                                gerenciadorarisco_biapisul200_retorno gerRisco = new gerenciadorarisco_biapisul200_retorno();
                                gerRisco.grupo = pGrCfg.grupo;
                                gerRisco.empresa = pGrCfg.empresa;
                                gerRisco.idgerenciadorarisco = pGrCfg.idgerenciadorarisco;
                                gerRisco.idcontagerenciadorarisco = pGrCfg.id;
                                gerRisco.metodo = "SMPPONTO";
                                gerRisco.jsonenvio = string.Format("Consumindo SMPPonto, data inicial: {0}, data final: {1}.", dtInicial.ToString("dd/MM/yyyy HH:mm:ss"), dtFinal.ToString("dd/MM/yyyy HH:mm:ss"));
                                gerRisco.jsonretorno = retorno.jsonRetorno;
                                gerRisco.dtinc = DateTime.Now;

                                grRetornoRepositorio.Adicionar(gerRisco);
                                grRetornoRepositorio.SaveAll();
                            }
                        }
                    }
                    catch (Exception excepGerRisco)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.smpPonto", excepGerCar: excepGerRisco, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, metodo: "SMPPONTO");
                    }
                    #endregion

                    /// Processar Retorno do Consumo do Método SMPPONTO
                    ProcessarRetornoSMPPonto(retorno, pGrCfg, pTransacao, plog);
                    bFalhaImportacao |= retorno.erro;
                } 
                catch(Exception excepSMPPonto)
                {
                    bFalhaImportacao = true;
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.smpPonto", excepGerCar: excepSMPPonto, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: "SMPPONTO");
                }
                #endregion

                #region Atualizar Data Final
                // A failure of smpDinamico or smpPonto leaves the saved resume point as it was.
                // ocorrencias takes no window, so its failure does not hold the resume point.
                try
                {
                    DateTime? dtFinalAtual = null;

                    /// Caso seja a DataFinal menor que a DataAtual
                    /// Então atualizar a a dataultimaimportacao com a dtFinal
                    /// Caso contrário apenas limpar a ultimaimportacao
                    if (Convert.ToDateTime(dtFinal.ToString("yyyy-MM-dd")) < Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")))
                        dtFinalAtual = dtFinal;

                    using (gerenciamentoservico_parametroRepositorio gpRepository = new gerenciamentoservico_parametroRepositorio(pTransacao.getContext()))
                    {
                        // The parameter is looked up by the service key and the parameter name. If
                        // no row matches, nothing is written, and the next run reads whatever value
                        // ParametroSistema already holds.
                        gerenciamentoservico_parametro gpDtFinal = gpRepository.Find((int)enuCodigoServico.SATELITE_MIVEVO, "dataUltimaImportacaoBIApisul200");

                        if (gpDtFinal != null && !bFalhaImportacao)
                        {
                            if (!dtFinalAtual.HasValue)
                                gpDtFinal.valorparametro = null;
                            else
                                gpDtFinal.valorparametro = dtFinal.ToString("yyyy-MM-dd HH:mm:ss");

                            gpRepository.Atualizar(gpDtFinal, new string[] { "valorparametro" });
                            gpRepository.SaveAll();
                        }
                    }
                }
                catch (Exception excepDtFinalAtual)
                {
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.atualizarDataFinal", excepGerCar: excepDtFinalAtual, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
                }
                #endregion
            }
            catch (Exception e)
            {
                plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200", excepGerCar: e, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
            }
        }

        /// <summary>
        /// This is the alert counterpart of ProcessarIntegracaoBIApisul200. It has its own offsets,
        /// its own resume parameter dataUltimaImportacaoAlertaBIApisul200 and a 4-day maximum
        /// window. Failures are logged and never rethrown.
        /// </summary>
        public void ProcessarIntegracaoBIApisul200_Alerta(GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                /// Verificar se o Schema de Conexão BIApisul200 existe na base de dados, senão abortar o processo
                using (fnc_biapisul200_processar_schemaFuncao fncProcessarSchema = new fnc_biapisul200_processar_schemaFuncao(pTransacao.getContext()))
                {
                    Entidades.Funcoes.fnc_biapisul200_processar_schema fncSchema = fncProcessarSchema.Executar(this.ParametroSistema.schemaBIApisul200);

                    if (fncSchema.erro)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_Apisul200, $"{ToString()}.ProcessarIntegracaoBIApisul200", fncSchema.mensagem, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco);
                        return;
                    }
                }

                /// Obtendo a URL a ser consumida
                // pGrCfg.ambienteemissao:
                // 1; Produção
                // 2; Homologação
                string strURL = (pGrCfg.ambienteemissao == 1) ? ParametroSistema.urlBIApisul200_Producao : ParametroSistema.urlBIApisul200_Homologacao;

                if (string.IsNullOrEmpty(strURL))
                {
                    plog.GravarLog(enuTipoLog.TIPO_Apisul200, $"{ToString()}.ProcessarIntegracaoBIApisul200", $"Processo Abortado! Não foi possível definir a URL do webservice.", idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
                    return;
                }

                /// Instância da classe do cliente wsapisul.
                /// Esta classe será utilizada para realizar as chamadas dos métodos do webservice da Apisul
                Apisul wsApisul = new Apisul();

                /// Retorno do webservice
                Apisul.retornoWSApisul retorno = null;

                /// Cria um objeto CultureInfo que está associado ao idioma e à localidade português (Brasil)
                CultureInfo provider = new CultureInfo("pt-BR");

                /// Data Hora Inicial e Final ///
                DateTime dtInicial = DateTime.Now.AddHours(-ParametroSistema.DiferencaDtInicialAlertaApisul200);
                DateTime dataInicial;
                if (!string.IsNullOrEmpty(ParametroSistema.dataUltimaImportacaoAlertaBIApisul200) &&
                    DateTime.TryParseExact(ParametroSistema.dataUltimaImportacaoAlertaBIApisul200, "yyyy-MM-dd HH:mm:ss", provider, DateTimeStyles.None, out dataInicial))
                {
                    dtInicial = dataInicial;
                }

                // The alert window is capped at 4 days. For example, a dtInicial of 2024-03-10
                // 12:00:00 limits dtFinal to 2024-03-14 12:00:00, however far Now+offset lies
                // beyond that.
                DateTime dtFinal = DateTime.Now.AddHours(ParametroSistema.DiferencaDtFinalAlertaApisul200);

                /// Validar a Data Inicial para que ela não ultrapasse a Data Final em 4 dias
                if ((dtFinal - dtInicial) > new TimeSpan(4, 0, 0, 0))
                    dtFinal = dtInicial.AddDays(4);

                // Set when the alert call or its processing fails: the resume date is then kept.
                bool bFalhaAlerta = false;

                #region ALERTA
                try
                {
                    retorno = wsApisul.TransmitirBIApisul200(pGrCfg, "alerta", dtInicial, dtFinal, urlBIApisul200: strURL);

                    #region Gravar Retorno Gerenciadora de Risco
                    try
                    {
                        // A null retorno makes this line throw. The exception is logged by the
                        // inner catch and the reply still goes on to ProcessarRetornoAlerta.
                        if (this.ParametroSistema.gravarRetornoGerenciadoraRiscoBIApisul200 && !string.IsNullOrEmpty(retorno.jsonRetorno))
                        {
                            using (gerenciadorarisco_biapisul200_retornoRepositorio grRetornoRepositorio = new gerenciadorarisco_biapisul200_retornoRepositorio(pTransacao.getContext()))
                            {
                                gerenciadorarisco_biapisul200_retorno gerRisco = new gerenciadorarisco_biapisul200_retorno();
                                gerRisco.grupo = pGrCfg.grupo;
                                gerRisco.empresa = pGrCfg.empresa;
                                gerRisco.idgerenciadorarisco = pGrCfg.idgerenciadorarisco;
                                gerRisco.idcontagerenciadorarisco = pGrCfg.id;
                                gerRisco.metodo = "ALERTA";
                                gerRisco.jsonenvio = string.Format("Consumindo Alerta, data inicial: {0}, data final: {1}.", dtInicial.ToString("dd/MM/yyyy HH:mm:ss"), dtFinal.ToString("dd/MM/yyyy HH:mm:ss"));
                                gerRisco.jsonretorno = retorno.jsonRetorno;
                                gerRisco.dtinc = DateTime.Now;

                                grRetornoRepositorio.Adicionar(gerRisco);
                                grRetornoRepositorio.SaveAll();
                            }
                        }
                    }
                    catch (Exception excepGerRisco)
                    {
                        plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.Alerta", excepGerCar: excepGerRisco, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, metodo: "ALERTA");
                    }
                    #endregion

                    /// Processar Retorno do Consumo do Método ALERTA
                    ProcessarRetornoAlerta(retorno, pGrCfg, pTransacao, plog);
                    bFalhaAlerta = retorno.erro;
                }
                catch(Exception excepAlerta)
                {
                    bFalhaAlerta = true;
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.Alerta", excepGerCar: excepAlerta, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: "ALERTA");
                }
                #endregion

                #region Atualizar Data Final
                // A failed alert call leaves the saved resume point as it was, so the window is
                // asked again on the next run.
                try
                {
                    DateTime? dtFinalAtual = null;

                    /// Caso seja a DataFinal menor que a DataAtual
                    /// Então atualizar a a dataultimaimportacao com a dtFinal
                    /// Caso contrário apenas limpar a ultimaimportacao
                    if (Convert.ToDateTime(dtFinal.ToString("yyyy-MM-dd")) < Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")))
                        dtFinalAtual = dtFinal;

                    using (gerenciamentoservico_parametroRepositorio gpRepository = new gerenciamentoservico_parametroRepositorio(pTransacao.getContext()))
                    {
                        // The service key and this name must match the row that
                        // ParametroSistema.dataUltimaImportacaoAlertaBIApisul200 is loaded from.
                        // If they differ, the resume point written here is never read back.
                        gerenciamentoservico_parametro gpDtFinal = gpRepository.Find((int)enuCodigoServico.SATELITE_MIVEVO, "dataUltimaImportacaoAlertaBIApisul200");

                        if (gpDtFinal != null && !bFalhaAlerta)
                        {
                            if (!dtFinalAtual.HasValue)
                                gpDtFinal.valorparametro = null;
                            else
                                gpDtFinal.valorparametro = dtFinal.ToString("yyyy-MM-dd HH:mm:ss");

                            gpRepository.Atualizar(gpDtFinal, new string[] { "valorparametro" });
                            gpRepository.SaveAll();
                        }
                    }
                }
                catch (Exception excepDtFinalAtual)
                {
                    plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200.atualizarDataFinal", excepGerCar: excepDtFinalAtual, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco);
                }
                #endregion
            }
            catch (Exception e)
            {
                plog.GravarLog(enuTipoLog.TIPO_EXCEPTION, $"{ToString()}.ProcessarIntegracaoBIApisul200", excepGerCar: e, eventoWindowsLog: EventoWindowsLog, eventoWindowsFonte: EventoWindowsFonte, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id);
            }
        }

        /// <summary>
        /// Processar Retorno do Consumo do Método SMPDINAMICO: cada SMP do retorno, pelo seu
        /// numeroSMP, na tabela smpdinamico do schema BI (ParametroSistema.schemaBIApisul200).
        /// </summary>
        private void ProcessarRetornoSMPDinamico(Apisul.retornoWSApisul retorno, GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            ProcessarRetornoBIApisul200(retorno, "SMPDINAMICO", pGrCfg, pTransacao, plog, "numeroSMP");
        }

        /// <summary>
        /// Processar Retorno do Consumo do Método OCORRENCIAS: cada ocorrência, pelo seu codigo.
        /// </summary>
        private void ProcessarRetornoOcorrencias(Apisul.retornoWSApisul retorno, GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            ProcessarRetornoBIApisul200(retorno, "OCORRENCIAS", pGrCfg, pTransacao, plog, "codigo");
        }

        /// <summary>
        /// Processar Retorno do Consumo do Método SMPPONTO: cada ponto, pelo numeroSMP e sequencia.
        /// </summary>
        private void ProcessarRetornoSMPPonto(Apisul.retornoWSApisul retorno, GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            ProcessarRetornoBIApisul200(retorno, "SMPPONTO", pGrCfg, pTransacao, plog, "numeroSMP", "sequencia");
        }

        /// <summary>
        /// Processar Retorno do Consumo do Método ALERTA: cada alerta, pelo numeroSMP,
        /// codigoOcorrencia e dataAlerta.
        /// </summary>
        private void ProcessarRetornoAlerta(Apisul.retornoWSApisul retorno, GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog)
        {
            ProcessarRetornoBIApisul200(retorno, "ALERTA", pGrCfg, pTransacao, plog, "numeroSMP", "codigoOcorrencia", "dataAlerta");
        }

        /// <summary>
        /// O retorno é uma lista JSON de registros. Cada registro vai à tabela do método no schema
        /// BI com a conta, os campos que o identificam (pCampos, ausente = vazio) e o registro
        /// inteiro; um registro já gravado é substituído. Retorno com erro é apenas registrado no log.
        /// </summary>
        private void ProcessarRetornoBIApisul200(Apisul.retornoWSApisul retorno, string pMetodo, GerenciadoraRisco_Configuracao pGrCfg, Transacao pTransacao, LogIncluir plog, params string[] pCampos)
        {
            if (retorno.erro)
            {
                plog.GravarLog(enuTipoLog.TIPO_Apisul200, $"{ToString()}.ProcessarRetornoBIApisul200", retorno.mensagem, idgrupo: pGrCfg.grupo, idempresa: pGrCfg.empresa, idgerenciadorarisco: pGrCfg.idgerenciadorarisco, idcontagerenciadorarisco: pGrCfg.id, metodo: pMetodo);
                return;
            }

            if (string.IsNullOrEmpty(retorno.jsonRetorno))
                return;

            List<Dictionary<string, object>> registros = new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(retorno.jsonRetorno);

            /// O nome do schema vem da configuração: entra no comando como identificador entre aspas
            string cColunas = string.Join(", ", pCampos).ToLower();
            StringBuilder lSQL = new StringBuilder();
            lSQL.AppendFormat("INSERT INTO \"{0}\".{1} ", this.ParametroSistema.schemaBIApisul200.Replace("\"", "\"\""), pMetodo.ToLower());
            lSQL.AppendFormat("(grupo, empresa, idgerenciadorarisco, idcontagerenciadorarisco, {0}, registro, dtinc) ", cColunas);
            lSQL.Append("VALUES ({0}, {1}, {2}, {3}, ");
            for (int i = 0; i < pCampos.Length; i++)
                lSQL.Append("{" + (4 + i) + "}, ");
            lSQL.Append("CAST({" + (4 + pCampos.Length) + "} AS jsonb), now()) ");
            lSQL.AppendFormat("ON CONFLICT (idcontagerenciadorarisco, {0}) DO UPDATE SET registro = EXCLUDED.registro, dtalt = now()", cColunas);

            foreach (Dictionary<string, object> registro in registros)
            {
                List<object> valores = new List<object> { pGrCfg.grupo, pGrCfg.empresa, pGrCfg.idgerenciadorarisco, pGrCfg.id };
                foreach (string campo in pCampos)
                {
                    object valor;
                    registro.TryGetValue(campo, out valor);
                    valores.Add(Convert.ToString(valor, CultureInfo.InvariantCulture));
                }
                valores.Add(new JavaScriptSerializer().Serialize(registro));

                pTransacao.getContext().Database.ExecuteSqlCommand(lSQL.ToString(), valores.ToArray());
            }
        }
    }
}
