/*
 * Polls one vehicle tracker configuration and stores what it returns, using one of two routes:
 * reading position and macro records from the tracker's SQL Server database, or calling the ATIC
 * API web service for each vehicle. ExecutarProcedimentoAutoTrac validates the configuration, can
 * refresh the account and vehicle integration tables, and then hands each position or message to
 * the Processar methods. Those methods fill parameter objects and call fnc_veiculoposicao_incluir
 * or ProcessarMacro, logging each outcome through GravarLogRetornoFuncao. When
 * ParametroSistema.gravarRetornoRastreadora is set, raw replies are also saved in
 * rastreadora_retorno. Progress carries over between runs in two places: a macro id read and
 * written through fnc_rastreadora_ultimoidretornar with "MAC", and a message time in
 * idultimoregistromensagem.
 */
using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios;
using Repositorio.Entidades.MiveVo.AutoTrac;
using Repositorio.Entidades.Funcoes;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.MiveVo.AutoTrac;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using System;
using System.Linq;
using System.Web.Script.Serialization;

namespace Repositorio.Services.MiveVo
{
    public partial class MiveVo
    {
        #region Metodos

        /// <summary>
        /// Runs one polling cycle for rastCfg, with all repositories working on the context of
        /// pTransacao. Every failed validation writes a Critico log entry and returns before any
        /// tracker call is made. Exceptions raised in the body fall through to the outer catch,
        /// which logs them as Erro, so a bad configuration or a failing call ends this cycle
        /// without surfacing to the caller.
        /// </summary>
        public void ExecutarProcedimentoAutoTrac(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            // Declared outside the try because it is set during validation and read later by the
            // web-service calls. Only the type 5 branch loads it, and the final else branch is
            // reached only for type 5, so it is non-null wherever urlproducao is read.
            rastreadora_urlwebservice objConfigUrlWs = null;

            try
            {
                #region "Valida parametros"

                // Accepted integration types: 1 reads the tracker's SQL Server database and 5
                // calls the ATIC API web service. Any other value is logged as Critico and the run
                // stops here, before any lookup.
                int[] codSistemaTipo = new int[] { 1, 5 };

                if (!codSistemaTipo.Contains(rastCfg.tiposervidorintegracao))
                {
                    string msgErro = string.Format("Tipo de conexão não homologada para rastreadora autotrac.");

                    // The log entry names its source as this object's ToString plus the method
                    // name, followed by the message and the group, company, configuration id,
                    // tracker id and tracker code, so each entry can be traced to one
                    // configuration.
                    plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                    return;
                }

                /// SQL - Banco de Dados
                if (rastCfg.tiposervidorintegracao == 1)
                {

                    // On the database route both the host and the database name must be set before
                    // a connection is tried; if either is null or empty the run stops.
                    if (string.IsNullOrEmpty(rastCfg.hostbancodados))
                    {
                        string msgErro = string.Format("Host para acesso ao banco de dados sqlServer da autotrac não definido.");

                        plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        return;
                    }

                    if (string.IsNullOrEmpty(rastCfg.nomebancodados))
                    {
                        string msgErro = string.Format("nome para acesso ao banco de dados sqlServer da autotrac não definido.");

                        plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        return;
                    }
                }
                else if (rastCfg.tiposervidorintegracao == 5)
                {
                    // On the web-service route the API key is read from filapositronposicao; an
                    // empty value stops the run before the URL lookup.
                    if (string.IsNullOrEmpty(rastCfg.filapositronposicao))
                    {
                        string msgErro = string.Format("Chave do ATIC API não definida nas configurações da rastreadora.");

                        plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        return;
                    }

                    // Recuperar URL

                    using (rastreadora_urlwebserviceRepositorio dalConfigWs = new rastreadora_urlwebserviceRepositorio(pTransacao.getContext()))
                    {
                        // Only the first URL row for this tracker id is used. If there are several
                        // rows, the repository's ordering decides which one that is.
                        objConfigUrlWs = dalConfigWs.Get(x => x.idrastreadora == rastCfg.idrastreadora).FirstOrDefault();
                    }

                    // validar URL
                    if (objConfigUrlWs == null || string.IsNullOrEmpty(objConfigUrlWs.urlproducao))
                    {
                        string msgErro = string.Format("Url webservice autotrac não definida.");

                        plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        return;
                    }

                }
                else
                {
                    string msgErro = string.Format("Processo Abortado! Modelo de integração não homologado.");

                    plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                    return;
                }

                // Validar Informações
                if (string.IsNullOrEmpty(rastCfg.usuario) || string.IsNullOrEmpty(rastCfg.senha))
                {
                    string msgErro = string.Format("Processo Abortado! Usuário ou senha não definida nas configurações da rastreadora.");

                    plog.GravarLog(enuTipoLog.Critico, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                    return;
                }

                #endregion

                #region "Cliente Api Webservice"

                /// ATIC - API (WebService)
                if (rastCfg.tiposervidorintegracao == 5)
                {
                    // When importardadosauxiliares is 1, rastreadora_conta and rastreadora_veiculo
                    // are refreshed before vehicles are polled. The vehicle loop below looks up
                    // integration codes in those tables, so a vehicle not yet imported is skipped
                    // with an alert.
                    if (rastCfg.importardadosauxiliares == 1)
                    {
                        ImportarAtualizarDadosIntegracao(rastCfg, objConfigUrlWs, pCnpjCpfCodigoRastreadora, pTransacao, plog);
                    }
                }

                #endregion

                #region "Integração Sql Server"

                /// AUTOTRAC - BANCO DE DADOS
                ///
                if (rastCfg.tiposervidorintegracao == 1)
                {
                    // A fresh connection object for this run. It is opened just below and closed
                    // by DesonectarBancoSqlServer once positions and macros have both been read.
                    AutoTrac.AutoTrac autoTrac = new AutoTrac.AutoTrac();

                    // conecta
                    if (!autoTrac.ConectarBancoSqlServer(rastCfg, pCnpjCpfCodigoRastreadora))
                    {
                        // A failed connection is logged as Atencao rather than Critico, and the
                        // run ends without reading positions or macros.
                        string msgErro = string.Format("Não foi possível conectar no banco sqlServer.");

                        plog.GravarLog(enuTipoLog.Atencao, this.ToString() + ".ExecutarProcedimentoAutoTrac", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        return;
                    }

                    // Recuperar Posição SqlServer
                    if (rastCfg.integrarposicaoveiculo == 1)
                    {
                        // fnc_rastreadora_veiculoretornar lists the vehicles linked to this
                        // configuration. The loop only covers it when integrarposicaoveiculo is 1
                        // on the configuration, and it only queries vehicles whose own
                        // integrarposicionamentorastr flag is 1.
                        using (fnc_rastreadora_veiculoretornarFuncao dalFunc = new fnc_rastreadora_veiculoretornarFuncao(pTransacao.getContext()))
                        {
                            foreach (fnc_rastreadora_veiculoretornar veiculo in dalFunc.Executar(rastCfg.grupo, rastCfg.empresa, pCnpjCpfCodigoRastreadora, rastCfg.idrastreadora, rastCfg.id))
                            {
                                if (veiculo.integrarposicionamentorastr == 1)
                                {
                                    // busca posição na autotrac - veiculo
                                    AutoTrac.AutoTrac.RetornoAutoTracSqlServer posicoes = autoTrac.BuscarPosicaoSqlServer(rastCfg, pCnpjCpfCodigoRastreadora, veiculo.numeroantena);

                                    // The database is queried once per antenna number. A null
                                    // result means there is nothing to store, and the loop moves
                                    // on to the next vehicle.
                                    if (posicoes != null)
                                    {
                                        ProcessarRetornoPosicoesAutoTrac(rastCfg, pCnpjCpfCodigoRastreadora, posicoes, pTransacao, plog);
                                    }

                                }
                            }
                        }
                    }

                    #region "Recuperar Mensagens Autotrac"

                    // The starting point for the macro query. It stays 0 when no marker has been
                    // stored yet, and 0 is what BuscarMacroSqlServer then receives.
                    long idUltimoRegistroMacro = 0;

                    fnc_rastreadora_ultimoidretornar ultimoIdConsulta = null;

                    using (fnc_rastreadora_ultimoidretornarFuncao dalFunc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                    {
                        // Reads the stored last macro id with "MAC" and "RET".
                        // ProcessarRetornoMensagensAutoTrac writes the marker back through the
                        // same function with "ENV" and the new id as the last argument, which is
                        // null here.
                        ultimoIdConsulta = dalFunc.Executar(rastCfg.grupo, rastCfg.empresa, pCnpjCpfCodigoRastreadora, rastCfg.idrastreadora, rastCfg.id, "MAC", "RET", null);
                    }

                    // If the marker cannot be read, the error is logged and no macros are fetched
                    // this run, so a batch is never read from an unknown starting point.
                    if (ultimoIdConsulta.erro)
                    {
                        plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ExecutarProcedimentoAutoTrac", ultimoIdConsulta.mensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(ultimoIdConsulta.ultimoid))
                        {
                            // The marker is kept as text and converted here; for example "1520"
                            // becomes 1520, which is passed to BuscarMacroSqlServer.
                            idUltimoRegistroMacro = Convert.ToInt64(ultimoIdConsulta.ultimoid);
                        }

                        // busca mensagens na autotrac 


                        AutoTrac.AutoTrac.RetornoAutoTracSqlServer macros = autoTrac.BuscarMacroSqlServer(rastCfg, pCnpjCpfCodigoRastreadora, idUltimoRegistroMacro);

                        // A null result leaves the marker untouched, so the next run asks again
                        // from the same id.
                        if (macros != null)
                        {
                            ProcessarRetornoMensagensAutoTrac(rastCfg, pCnpjCpfCodigoRastreadora, macros, pTransacao, plog);
                        }
                    }

                    #endregion

                    // Closes the connection opened at the start of this branch. It is reached
                    // after the position and macro steps on the paths that do not return early.
                    autoTrac.DesonectarBancoSqlServer(rastCfg, pCnpjCpfCodigoRastreadora);
                }

                #endregion

                /// Posição/Mensagens
                else
                {

                    #region "Recuperar Posicionamento AutoTrac Webservice (SQL Server WS ou ATIC API)"

                    // A single client is shared by every vehicle in the loop below, for both the
                    // position call and the message call.
                    AutoTracWS.AutoTracWS wsAutoTrac = new AutoTracWS.AutoTracWS();



                    // Recuperar mensagens
                    DateTime maxMensagens = DateTime.Now.AddHours(-2);
                    // Sets the time window for message queries. maxMensagens defaults to two hours
                    // ago and minMensagens to null. Example: at 10:00 with a stored marker of
                    // 05:00, maxMensagens becomes 05:00 and minMensagens 08:00. With a marker of
                    // 09:00 the defaults stay and the marker is cleared.
                    DateTime? minMensagens = null;

                    DateTime dtIdUltimoRegistroMensagem;

                    // Parses with the exact format "yyyy-MM-dd HH:mm:ss", the same format used
                    // when the marker is written after the vehicle loop. An empty or unparsable
                    // value keeps the default window and leaves the stored field as it is.
                    if (!String.IsNullOrEmpty(rastCfg.idultimoregistromensagem) && DateTime.TryParseExact(rastCfg.idultimoregistromensagem, "yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo("pt-BR"), System.Globalization.DateTimeStyles.None, out dtIdUltimoRegistroMensagem))
                    {
                        // Only a marker older than the two-hour default moves the window; a newer
                        // one falls to the else branch.
                        if (dtIdUltimoRegistroMensagem < maxMensagens)
                        {
                            maxMensagens = dtIdUltimoRegistroMensagem;
                            // minMensagens is set three hours after the marker. Because this value
                            // is saved back as the next marker after the loop, each run that
                            // starts from an old marker moves it three hours forward; for example
                            // 05:00 is saved as 08:00.
                            minMensagens = maxMensagens.AddHours(3);
                        }
                        else
                        {
                            // This branch sets rastCfg.idultimoregistromensagem to null, then asks
                            // the repository to update that column on the row it loaded by
                            // rastCfg.id and saves.
                            using (rastreadora_configuracaoRepositorio dalRastreadora = new rastreadora_configuracaoRepositorio(pTransacao.getContext()))
                            {
                                rastreadora_configuracao objRastCfg = dalRastreadora.Find(rastCfg.id);
                                rastCfg.idultimoregistromensagem = null;

                                dalRastreadora.Atualizar(objRastCfg, "idultimoregistromensagem");
                                dalRastreadora.SaveAll();
                            }
                        }


                    }

                    #endregion

                    // Polls only vehicles with this tracker code that are active (ativoinativo 1)
                    // and have both an antenna number and an account code. ToList loads the whole
                    // list before the loop, and the loop opens further repositories on the same
                    // context.
                    using (veiculoRepositorio dalVeiculo = new veiculoRepositorio(pTransacao.getContext()))
                    {
                        // buscar veiculos 
                        foreach (veiculo objVeiculo in dalVeiculo.Get(x => x.cnpjcpfcodigorastreador == pCnpjCpfCodigoRastreadora && x.ativoinativo == 1 && !string.IsNullOrEmpty(x.numeroantena) && !string.IsNullOrEmpty(x.codigocontarastreadora)).ToList())
                        {
                            // Both codes are looked up for each vehicle in the tables that
                            // ImportarAtualizarDadosIntegracao fills. The API calls below need the
                            // integration codes rather than the local account code and antenna
                            // number.
                            string codIntegracaoConta = null;
                            string codIntegracaoVeiculo = null;

                            #region "Recuperar Código conta / Antena"

                            // recuperar id conta/antena rastreadora
                            using (rastreadora_contaRepositorio dalRastCta = new rastreadora_contaRepositorio(pTransacao.getContext()))
                            {
                                // The account row is matched on configuration id and the vehicle's
                                // account code. If none is found, the vehicle is logged as Atencao
                                // and skipped, so neither its position nor its messages are read.
                                rastreadora_conta rastCta = dalRastCta.Get(x => x.idrastcfg == rastCfg.id && x.codigoconta == objVeiculo.codigocontarastreadora).FirstOrDefault();

                                if (rastCta == null)
                                {
                                    string msgErro = string.Format("Processo Abortado! Placa: {0}, código conta: {1}, nro da antena: {2}, não foi possível identificar o código integração da conta.", objVeiculo.placa, objVeiculo.codigocontarastreadora, objVeiculo.numeroantena);

                                    plog.GravarLog(enuTipoLog.Atencao, this.ToString() + ".ExecutarProcedimentoAutoTrac.LocalizarConta", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                                    continue;
                                }

                                // The account's integration code is what the API calls use to
                                // identify the account.
                                codIntegracaoConta = rastCta.codigointegracao;

                                using (rastreadora_veiculoRepositorio dalRastVeic = new rastreadora_veiculoRepositorio(pTransacao.getContext()))
                                {
                                    // The vehicle row is matched on configuration id, the id of
                                    // the account row just found and the antenna number, so the
                                    // same antenna under another account does not match.
                                    rastreadora_veiculo rastVeic = dalRastVeic.Get(x => x.idrastcfg == rastCfg.id && x.idrastcta == rastCta.id && x.numeroantena == objVeiculo.numeroantena).FirstOrDefault();

                                    if (rastVeic == null)
                                    {
                                        string msgErro = string.Format("Processo Abortado! Placa: {0}, código integração conta: {1}, nro da antena: {2}, não foi possível identificar o código integração do veículo.", objVeiculo.placa, codIntegracaoConta, objVeiculo.numeroantena);

                                        plog.GravarLog(enuTipoLog.Atencao, this.ToString() + ".ExecutarProcedimentoAutoTrac.LocalizarVeiculo", msgErro, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                                        // Skips to the next vehicle. Both using blocks dispose
                                        // their repositories on the way out.
                                        continue;
                                    }

                                    codIntegracaoVeiculo = rastVeic.codigointegracao;
                                }
                            }

                            #endregion

                            /// atualizar posicionamento - webservice
                            try
                            {
                                /// ConsultarPosicao
                                if (objVeiculo.integrarposicionamentorastreadora == 1)
                                {
                                    /// executar webservice
                                    AutoTracWS.AutoTracWS.retornoWSAutoTrac wsAutoTracRetorno = wsAutoTrac.ConsultarPosicao(codIntegracaoConta, codIntegracaoVeiculo, pCnpjCpfCodigoRastreadora, objConfigUrlWs.urlproducao, rastCfg);

                                    // When the call reports an error, nothing is stored or logged
                                    // here for this vehicle's position. The message step below
                                    // still runs, because it has its own try.
                                    if (!wsAutoTracRetorno.erro)
                                    {
                                        /// atualiza
                                        retPositions retAutoTracPosition;

                                        try
                                        {
                                            // The raw JSON is kept only when the setting is on and
                                            // the reply is not empty. complemento records which
                                            // account and vehicle it came from, as account code, a
                                            // dot, then vehicle code; for example "12.345".
                                            if (ParametroSistema.gravarRetornoRastreadora && !string.IsNullOrEmpty(wsAutoTracRetorno.jsonRetorno))
                                            {
                                                using (rastreadora_retornoRepositorio dalRetorno = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                                                {
                                                    rastreadora_retorno retorno = new rastreadora_retorno();
                                                    retorno.idrastreadora = rastCfg.idrastreadora;
                                                    retorno.tiporetorno = TipoRetornoRastreadora.Posicionamento;
                                                    retorno.idretornorastreadora = null;
                                                    retorno.complemento = string.Format("{0}.{1}", codIntegracaoConta, codIntegracaoVeiculo);
                                                    retorno.retornorastreadora = wsAutoTracRetorno.jsonRetorno;
                                                    retorno.dtinc = DateTime.Now;

                                                    // Saving the raw reply is best effort: its own catch
                                                    // logs a failure, and the position is still parsed
                                                    // and stored afterwards.
                                                    dalRetorno.Adicionar(retorno);
                                                    dalRetorno.SaveAll();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {

                                            plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicoesAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
                                        }

                                        // The reply is parsed as JSON. Only the first entry of
                                        // Data is processed as the vehicle's current position.
                                        retAutoTracPosition = new JavaScriptSerializer().Deserialize<retPositions>(wsAutoTracRetorno.jsonRetorno);

                                        // A missing or empty Data list means no position is stored
                                        // for this vehicle this run.
                                        if (retAutoTracPosition != null && retAutoTracPosition.Data != null && retAutoTracPosition.Data.Count > 0)
                                        {
                                            ProcessarRetornoPosicaoAutoTracWS(objVeiculo.numeroantena, rastCfg, pCnpjCpfCodigoRastreadora, retAutoTracPosition.Data.FirstOrDefault(), pTransacao, plog);
                                        }

                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // gravar log
                                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ExecutarProcedimentoAutoTrac.Posicao", null, null, null, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
                            }

                            /// consultar mensagens webservice
                            try
                            {
                                /// executar webservice
                                AutoTracWS.AutoTracWS.retornoWSAutoTrac wsAutoTracRetorno = wsAutoTrac.ConsultarMacros(codIntegracaoConta, codIntegracaoVeiculo, maxMensagens, minMensagens, pCnpjCpfCodigoRastreadora, objConfigUrlWs.urlproducao, rastCfg, ParametroSistema.qtdRegistroAutoTracMacros);

                                /// atualiza
                                if (!wsAutoTracRetorno.erro)
                                {
                                    // The message step has its own try, separate from the position
                                    // step, so a failed position call still lets this vehicle's
                                    // messages be read.
                                    retReturnMessages retAutoTracMessages;


                                    try
                                    {
                                        // Same raw-reply saving as for positions, but marked as
                                        // Mensagem so it can be told apart from positions in
                                        // rastreadora_retorno.
                                        if (ParametroSistema.gravarRetornoRastreadora && !string.IsNullOrEmpty(wsAutoTracRetorno.jsonRetorno))
                                        {
                                            using (rastreadora_retornoRepositorio dalRetorno = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                                            {
                                                rastreadora_retorno retorno = new rastreadora_retorno();
                                                retorno.idrastreadora = rastCfg.idrastreadora;
                                                retorno.tiporetorno = TipoRetornoRastreadora.Mensagem;
                                                retorno.idretornorastreadora = null;
                                                retorno.complemento = string.Format("{0}.{1}", codIntegracaoConta, codIntegracaoVeiculo);
                                                retorno.retornorastreadora = wsAutoTracRetorno.jsonRetorno;
                                                retorno.dtinc = DateTime.Now;

                                                dalRetorno.Adicionar(retorno);
                                                dalRetorno.SaveAll();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                        plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicoesAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
                                    }

                                    // Malformed JSON throws here and is caught by this vehicle's
                                    // message catch; the next vehicle is still processed.
                                    retAutoTracMessages = new JavaScriptSerializer().Deserialize<retReturnMessages>(wsAutoTracRetorno.jsonRetorno);

                                    if (retAutoTracMessages != null && retAutoTracMessages.Data != null)
                                    {
                                        // Messages are sorted by MessageTime, oldest first, before
                                        // each one is passed to ProcessarMacro.
                                        foreach (message objMenssage in retAutoTracMessages.Data.OrderBy(x => x.MessageTime))
                                        {
                                            // Each call catches its own exceptions, so one failing
                                            // message does not stop the rest of this vehicle's
                                            // list.
                                            ProcessarRetornoMensagemAutoTracWS(objVeiculo.numeroantena, rastCfg, pCnpjCpfCodigoRastreadora, objMenssage, pTransacao, plog);
                                        }
                                    }

                                }

                            }
                            catch (Exception ex)
                            {
                                // gravar log
                                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ExecutarProcedimentoAutoTrac.Mensagem", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
                            }
                        }
                    }

                    // Atualiza ultimo registro integrado mensagem
                    if (minMensagens.HasValue && minMensagens.Value != DateTime.MinValue)
                    {
                        // Runs once after all vehicles, and only when the window came from a
                        // stored marker, meaning minMensagens has a value. The marker belongs to
                        // the configuration and is shared by every vehicle.
                        using (rastreadora_configuracaoRepositorio dalRastreadora = new rastreadora_configuracaoRepositorio(pTransacao.getContext()))
                        {
                            // Loads the configuration row by id; the update below names only the
                            // idultimoregistromensagem column.
                            rastreadora_configuracao objRastCfg = dalRastreadora.Find(rastCfg.id);

                            // Written in the same "yyyy-MM-dd HH:mm:ss" format that is parsed
                            // before the loop; for example 08:00 on the marker's day.
                            rastCfg.idultimoregistromensagem = minMensagens.Value.ToString("yyyy-MM-dd HH:mm:ss");

                            dalRastreadora.Atualizar(objRastCfg, "idultimoregistromensagem");
                            dalRastreadora.SaveAll();
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                // gravar log
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ExecutarProcedimentoAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);

                return;
            }
        }

        /// <summary>
        /// Handles one batch of positions from the SQL Server route. It first saves an optional XML
        /// copy, then stores each record. The two steps have separate try blocks, so a failure
        /// saving the copy still lets the positions be stored.
        /// </summary>
        private void ProcessarRetornoPosicoesAutoTrac(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, AutoTrac.AutoTrac.RetornoAutoTracSqlServer pPosicoes, Transacao pTransacao, LogIncluir plog)
        {
            #region "Grava Retorno xml"

            try
            {
                if (ParametroSistema.gravarRetornoRastreadora)
                {
                    // Serialize turns the whole batch into an XmlDocument, and its InnerXml is
                    // stored as the raw reply text.
                    System.Xml.XmlDocument myDoc = pPosicoes.Serialize();

                    using (rastreadora_retornoRepositorio dalRetorno = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                    {
                        rastreadora_retorno retorno = new rastreadora_retorno();
                        retorno.idrastreadora = rastCfg.idrastreadora;
                        retorno.tiporetorno = TipoRetornoRastreadora.Posicionamento;
                        retorno.idretornorastreadora = null;
                        retorno.retornorastreadora = myDoc.InnerXml;
                        // Unlike the web-service path, no complemento is set here, because one
                        // reply covers a single antenna's query.
                        retorno.dtinc = DateTime.Now;

                        dalRetorno.Adicionar(retorno);
                        dalRetorno.SaveAll();
                    }
                }
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicoesAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
            #endregion

            try
            {

                // ProcessarRetornoPosicaoAutoTrac catches its own exceptions, so the loop carries
                // on past a failing record; this catch covers failures while walking Registros
                // itself.
                foreach (AutoTrac.AutoTrac.registroSqlServer objPosicaoAutoTrac in pPosicoes.Registros)
                {
                    ProcessarRetornoPosicaoAutoTrac(rastCfg, pCnpjCpfCodigoRastreadora, objPosicaoAutoTrac, pTransacao, plog);
                }
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicoesAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Stores one SQL Server position record through fnc_veiculoposicao_incluir. Every failure
        /// is logged here and never rethrown to the caller.
        /// </summary>
        private void ProcessarRetornoPosicaoAutoTrac(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, AutoTrac.AutoTrac.registroSqlServer pRegistro, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // Copies the configuration identifiers and the record's fields into the parameters
                // of fnc_veiculoposicao_incluir.
                fnc_veiculoposicao_incluirParametros parFnc = new fnc_veiculoposicao_incluirParametros();
                parFnc.pnGrupo = rastCfg.grupo;
                parFnc.pnEmpresa = rastCfg.empresa;
                parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                parFnc.pnIdContaRastreadora = rastCfg.id;
                // On this path the plate comes from the record; the web-service path passes null
                // and relies on the antenna number alone.
                parFnc.pcVeiculo = pRegistro.Placa;
                parFnc.pcNumeroAntena = pRegistro.NumeroAntena;
                parFnc.pdDataPosicao = pRegistro.DtEvento;
                // Ignition is 2 when the record has none, as in the other trackers.
                parFnc.pnSituacaoIgnicao = pRegistro.SituacaoIgnicao.HasValue ? pRegistro.SituacaoIgnicao.Value : 2;
                parFnc.pcDescricaoPosicao = pRegistro.DescricaoPosicao;
                parFnc.pnLatitudeRastreadora = pRegistro.Latitude;
                parFnc.pnLongitudeRastreadora = pRegistro.Longitude;
                parFnc.pnVelocidade = pRegistro.Velocidade;

                fnc_veiculoposicao_incluir ret = null;

                using (fnc_veiculoposicao_incluirFuncao dalFunc = new fnc_veiculoposicao_incluirFuncao(pTransacao.getContext()))
                {
                    ret = dalFunc.Executar(parFnc);
                }

                // A refusal by the function (erro) is logged as ALERTA and anything else as
                // INFORMACAO. If Executar returned null, reading ret.erro throws and the catch
                // below logs it.
                GravarLogRetornoFuncao(ret.erro, ret.mensagem, ".ProcessarRetornoPosicaoAutoTrac", rastCfg, pCnpjCpfCodigoRastreadora, plog);
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicaoAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Processes one SQL Server macro batch: it may save the batch as XML, hands each record to
        /// ProcessarMacro and then moves the "MAC" marker to the highest idControleImportacao.
        /// </summary>
        private void ProcessarRetornoMensagensAutoTrac(rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, AutoTrac.AutoTrac.RetornoAutoTracSqlServer pMacros, Transacao pTransacao, LogIncluir plog)
        {
            #region "Grava Retorno xml"

            try
            {
                if (ParametroSistema.gravarRetornoRastreadora)
                {
                    System.Xml.XmlDocument myDoc = pMacros.Serialize();

                    using (rastreadora_retornoRepositorio dalRetorno = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                    {
                        rastreadora_retorno retorno = new rastreadora_retorno();
                        retorno.idrastreadora = rastCfg.idrastreadora;
                        retorno.tiporetorno = TipoRetornoRastreadora.Mensagem;
                        retorno.idretornorastreadora = null;
                        retorno.retornorastreadora = myDoc.InnerXml;
                        retorno.dtinc = DateTime.Now;

                        dalRetorno.Adicionar(retorno);
                        dalRetorno.SaveAll();
                    }
                }
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoMensagensAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
            #endregion

            try
            {
                // Tracks the highest idControleImportacao seen in the batch. Example: records 101,
                // 105 and 103 leave 105, which becomes the next "MAC" marker. If no record has a
                // positive id, the value stays 0 and the marker is not touched.
                long idMaiorMacroRecebida = 0;

                // A single try wraps the loop and the marker, so an exception in one record leaves
                // the marker where it was and the batch is read again on the next run.
                foreach (AutoTrac.AutoTrac.registroSqlServer objMacroAutoTrac in pMacros.Registros)
                {
                    // One parameter object per record, filled with the configuration identifiers
                    // and the macro's fields.
                    fnc_rastreadora_processarmensagemParametros parFnc = new fnc_rastreadora_processarmensagemParametros();
                    parFnc.pnGrupo = rastCfg.grupo;
                    parFnc.pnEmpresa = rastCfg.empresa;
                    parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                    parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                    parFnc.pnIdContaRastreadora = rastCfg.id;
                    parFnc.pcVeiculo = objMacroAutoTrac.Placa;
                    parFnc.pcNumeroAntena = objMacroAutoTrac.NumeroAntena;
                    // IdRegistroRastreamento is passed as the tracker's record id.
                    parFnc.pcIdRegistroRastreadora = objMacroAutoTrac.IdRegistroRastreamento;
                    parFnc.pcCodigoComandoMacro = objMacroAutoTrac.CodigoComandoMacro;
                    // DtServidorRastreadora is the message time and DtEvento the position time.
                    parFnc.pdDataHoraMensagem = objMacroAutoTrac.DtServidorRastreadora ?? objMacroAutoTrac.DtEvento;
                    parFnc.pdDataHoraPosicao = objMacroAutoTrac.DtEvento;
                    parFnc.pnLatitudeRastreadora = objMacroAutoTrac.Latitude;
                    parFnc.pnLongitudeRastreadora = objMacroAutoTrac.Longitude;
                    parFnc.pcDescricaoMensagem = objMacroAutoTrac.MensagemMacro;

                    // The result's erro and mensagem are only logged, so a record the function
                    // refuses still counts toward the new marker and is not read again.
                    fnc_rastreadora_processarmensagem ret = ProcessarMacro(pTransacao, parFnc);

                    GravarLogRetornoFuncao(ret.erro, ret.mensagem, ".ProcessarRetornoMensagensAutoTrac", rastCfg, pCnpjCpfCodigoRastreadora, plog);

                    if (objMacroAutoTrac.idControleImportacao > idMaiorMacroRecebida)
                    {
                        idMaiorMacroRecebida = objMacroAutoTrac.idControleImportacao;
                    }
                }

                // Atualiza ultimo registro integrado macro ("MAC", as read in ExecutarProcedimentoAutoTrac)
                if (idMaiorMacroRecebida > 0)
                {
                    using (fnc_rastreadora_ultimoidretornarFuncao dalFunc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                    {
                        // "ENV" stores the new highest id as text, and the next run reads it back
                        // with "RET".
                        fnc_rastreadora_ultimoidretornar retUltimoId = dalFunc.Executar(rastCfg.grupo, rastCfg.empresa, pCnpjCpfCodigoRastreadora, rastCfg.idrastreadora, rastCfg.id, "MAC", "ENV", idMaiorMacroRecebida.ToString());

                        // If the write fails, it is logged and the marker keeps its old value, so
                        // the next run fetches from the earlier id again.
                        if (retUltimoId.erro)
                        {
                            plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoMensagensAutoTrac", retUltimoId.mensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoMensagensAutoTrac", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Stores the position the ATIC API returned for one vehicle through
        /// fnc_veiculoposicao_incluir. Every failure is logged here and never rethrown.
        /// </summary>
        private void ProcessarRetornoPosicaoAutoTracWS(string pNumeroAntena, rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, position pPosicao, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // Fills the same fnc_veiculoposicao_incluir parameters as the SQL Server path,
                // from the API position object.
                fnc_veiculoposicao_incluirParametros parFnc = new fnc_veiculoposicao_incluirParametros();
                parFnc.pnGrupo = rastCfg.grupo;
                parFnc.pnEmpresa = rastCfg.empresa;
                parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                parFnc.pnIdContaRastreadora = rastCfg.id;
                // No plate is sent; the vehicle is identified by the antenna number passed in by
                // the caller.
                parFnc.pcVeiculo = null;
                parFnc.pcNumeroAntena = pNumeroAntena;
                parFnc.pdDataPosicao = pPosicao.PositionTime;
                // Ignition is passed exactly as the API returns it, with no default applied as in
                // the SQL Server path.
                parFnc.pnSituacaoIgnicao = pPosicao.Ignition;
                parFnc.pcDescricaoPosicao = pPosicao.Landmark;
                parFnc.pnLatitudeRastreadora = pPosicao.Latitude;
                parFnc.pnLongitudeRastreadora = pPosicao.Longitude;
                parFnc.pnVelocidade = pPosicao.Speed;

                fnc_veiculoposicao_incluir ret = null;

                using (fnc_veiculoposicao_incluirFuncao dalFunc = new fnc_veiculoposicao_incluirFuncao(pTransacao.getContext()))
                {
                    ret = dalFunc.Executar(parFnc);
                }

                // The function's answer is logged as ALERTA or INFORMACAO; nothing else is done
                // with it here.
                GravarLogRetornoFuncao(ret.erro, ret.mensagem, ".ProcessarRetornoPosicaoAutoTracWS", rastCfg, pCnpjCpfCodigoRastreadora, plog);
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoPosicaoAutoTracWS", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Hands one message the ATIC API returned for a vehicle to ProcessarMacro. Every failure
        /// is logged here and never rethrown, so the caller's loop goes on.
        /// </summary>
        private void ProcessarRetornoMensagemAutoTracWS(string pNumeroAntena, rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, message pMensagem, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // Builds ProcessarMacro parameters from one API message, using the same parameter
                // type as the SQL Server macro loop.
                fnc_rastreadora_processarmensagemParametros parFnc = new fnc_rastreadora_processarmensagemParametros();
                parFnc.pnGrupo = rastCfg.grupo;
                parFnc.pnEmpresa = rastCfg.empresa;
                parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                parFnc.pnIdContaRastreadora = rastCfg.id;
                parFnc.pcVeiculo = null;
                parFnc.pcNumeroAntena = pNumeroAntena;
                // The numeric ID and MacroNumber are converted to text to fit the string
                // parameters.
                parFnc.pcIdRegistroRastreadora = pMensagem.ID.ToString();
                parFnc.pcCodigoComandoMacro = pMensagem.MacroNumber.ToString();
                // MessageTime fills both the message time and the position time, because only this
                // one time value is read from the message object.
                parFnc.pdDataHoraMensagem = pMensagem.MessageTime;
                parFnc.pdDataHoraPosicao = pMensagem.MessageTime;
                parFnc.pnLatitudeRastreadora = pMensagem.Latitude;
                parFnc.pnLongitudeRastreadora = pMensagem.Longitude;
                parFnc.pcDescricaoMensagem = pMensagem.MessageText;

                fnc_rastreadora_processarmensagem ret = ProcessarMacro(pTransacao, parFnc);

                // The function's answer is logged and not returned, so the caller has no way to
                // tell a refused message from a stored one.
                GravarLogRetornoFuncao(ret.erro, ret.mensagem, ".ProcessarRetornoMensagemAutoTracWS", rastCfg, pCnpjCpfCodigoRastreadora, plog);
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ProcessarRetornoMensagemAutoTracWS", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Reads the tracker's accounts and each account's vehicles from the ATIC API into
        /// rastreadora_conta (codigoconta = account Number) and rastreadora_veiculo (numeroantena =
        /// vehicle Address): new rows are added and changed integration codes updated. An account
        /// whose vehicles cannot be read is logged and skipped; every exception is logged here.
        /// </summary>
        private void ImportarAtualizarDadosIntegracao(rastreadora_configuracao rastCfg, rastreadora_urlwebservice objConfigUrlWs, string pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // A client separate from the one in ExecutarProcedimentoAutoTrac, used for both
                // the account call and the vehicle calls.
                AutoTracWS.AutoTracWS wsAutoTrac = new AutoTracWS.AutoTracWS();

                /// executar webservice - contas
                AutoTracWS.AutoTracWS.retornoWSAutoTrac wsContasRetorno = wsAutoTrac.BuscarContasRastreadora(pCnpjCpfCodigoRastreadora, objConfigUrlWs.urlproducao, rastCfg);

                // If the account list cannot be read, the whole import is skipped; the caller then
                // goes on to poll vehicles using the rows already stored.
                if (wsContasRetorno.erro)
                {
                    plog.GravarLog(enuTipoLog.Atencao, this.ToString() + ".ImportarAtualizarDadosIntegracao", wsContasRetorno.mensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                    return;
                }

                // complemento is null for the account list; vehicle lists below are saved with the
                // account's integration code.
                GravarRetornoImportacaoAutoTrac(rastCfg, null, wsContasRetorno.jsonRetorno, pCnpjCpfCodigoRastreadora, pTransacao, plog);

                retAccounts retAutoTracContas = new JavaScriptSerializer().Deserialize<retAccounts>(wsContasRetorno.jsonRetorno);

                // A null reply or a null Data list ends the import without changes.
                if (retAutoTracContas == null || retAutoTracContas.Data == null)
                {
                    return;
                }

                foreach (account objConta in retAutoTracContas.Data)
                {
                    // Number is matched against codigoconta, and Code is the integration code that
                    // later API calls for this account use.
                    string codigoConta = objConta.Number;
                    string codIntegracaoConta = objConta.Code;
                    rastreadora_conta rastCta = null;

                    using (rastreadora_contaRepositorio dalRastCta = new rastreadora_contaRepositorio(pTransacao.getContext()))
                    {
                        // Looks the account up by configuration id and account number; if it is
                        // missing it is added, and if its integration code changed it is updated.
                        rastCta = dalRastCta.Get(x => x.idrastcfg == rastCfg.id && x.codigoconta == codigoConta).FirstOrDefault();

                        if (rastCta == null)
                        {
                            rastCta = new rastreadora_conta();
                            rastCta.idrastcfg = rastCfg.id;
                            rastCta.codigoconta = codigoConta;
                            rastCta.codigointegracao = codIntegracaoConta;

                            dalRastCta.Adicionar(rastCta);
                            dalRastCta.SaveAll();
                        }
                        else if (rastCta.codigointegracao != codIntegracaoConta)
                        {
                            // Only the codigointegracao column is updated, and only when the code
                            // differs, so an unchanged account causes no write.
                            rastCta.codigointegracao = codIntegracaoConta;

                            dalRastCta.Atualizar(rastCta, "codigointegracao");
                            dalRastCta.SaveAll();
                        }
                    }

                    /// executar webservice - veiculos da conta
                    AutoTracWS.AutoTracWS.retornoWSAutoTrac wsVeiculosRetorno = wsAutoTrac.BuscarVeiculoContaRastreadora(codIntegracaoConta, pCnpjCpfCodigoRastreadora, objConfigUrlWs.urlproducao, rastCfg);

                    // A failed vehicle call for one account is logged as Atencao, and the loop
                    // moves on to the next account.
                    if (wsVeiculosRetorno.erro)
                    {
                        plog.GravarLog(enuTipoLog.Atencao, this.ToString() + ".ImportarAtualizarDadosIntegracao", wsVeiculosRetorno.mensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);

                        continue;
                    }

                    // The raw vehicle list is saved with the account's integration code as
                    // complemento.
                    GravarRetornoImportacaoAutoTrac(rastCfg, codIntegracaoConta, wsVeiculosRetorno.jsonRetorno, pCnpjCpfCodigoRastreadora, pTransacao, plog);

                    retVehicles retAutoTracVeiculos = new JavaScriptSerializer().Deserialize<retVehicles>(wsVeiculosRetorno.jsonRetorno);

                    // A null reply or a null Data list skips this account's vehicles; the account
                    // row stays as saved above.
                    if (retAutoTracVeiculos == null || retAutoTracVeiculos.Data == null)
                    {
                        continue;
                    }

                    using (rastreadora_veiculoRepositorio dalRastVeic = new rastreadora_veiculoRepositorio(pTransacao.getContext()))
                    {
                        foreach (vehicle objVeiculo in retAutoTracVeiculos.Data)
                        {
                            // Address is matched against numeroantena, and Code becomes the
                            // vehicle's integration code.
                            string numeroAntena = objVeiculo.Address;
                            string codIntegracaoVeiculo = objVeiculo.Code;

                            // The vehicle row is matched on configuration id, account row id and
                            // antenna number; rastCta is the row found or added above for this
                            // account.
                            rastreadora_veiculo rastVeic = dalRastVeic.Get(x => x.idrastcfg == rastCfg.id && x.idrastcta == rastCta.id && x.numeroantena == numeroAntena).FirstOrDefault();

                            // A new vehicle row is added and saved at once, so a later failure in
                            // the loop does not undo vehicles already imported.
                            if (rastVeic == null)
                            {
                                rastVeic = new rastreadora_veiculo();
                                rastVeic.idrastcfg = rastCfg.id;
                                rastVeic.idrastcta = rastCta.id;
                                rastVeic.numeroantena = numeroAntena;
                                rastVeic.codigointegracao = codIntegracaoVeiculo;

                                dalRastVeic.Adicionar(rastVeic);
                                dalRastVeic.SaveAll();
                            }
                            else if (rastVeic.codigointegracao != codIntegracaoVeiculo)
                            {
                                // Only the codigointegracao column is updated, and only when the
                                // code differs.
                                rastVeic.codigointegracao = codIntegracaoVeiculo;

                                dalRastVeic.Atualizar(rastVeic, "codigointegracao");
                                dalRastVeic.SaveAll();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ImportarAtualizarDadosIntegracao", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Logs what a tracker database function answered for one record: an alert when it
        /// refused it, information otherwise.
        /// </summary>
        private void GravarLogRetornoFuncao(bool pErro, string pMensagem, string pOrigem, rastreadora_configuracao rastCfg, string pCnpjCpfCodigoRastreadora, LogIncluir plog)
        {
            plog.GravarLog(pErro ? enuTipoLog.ALERTA : enuTipoLog.INFORMACAO, this.ToString() + pOrigem, pMensagem, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora);
        }

        /// <summary>
        /// Saves a raw account or vehicle list reply when gravarRetornoRastreadora is set;
        /// complemento holds the account's integration code for a vehicle list. Saving is best
        /// effort: a failure is only logged.
        /// </summary>
        private void GravarRetornoImportacaoAutoTrac(rastreadora_configuracao rastCfg, string pComplemento, string pRetorno, string pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // The reply is saved only when the setting is on and the text is not empty; no
                // tiporetorno is set on these rows.
                if (ParametroSistema.gravarRetornoRastreadora && !string.IsNullOrEmpty(pRetorno))
                {
                    using (rastreadora_retornoRepositorio dalRetorno = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                    {
                        rastreadora_retorno retorno = new rastreadora_retorno();
                        retorno.idrastreadora = rastCfg.idrastreadora;
                        retorno.idretornorastreadora = null;
                        retorno.complemento = pComplemento;
                        retorno.retornorastreadora = pRetorno;
                        retorno.dtinc = DateTime.Now;

                        dalRetorno.Adicionar(retorno);
                        dalRetorno.SaveAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // A save failure is logged under the ImportarAtualizarDadosIntegracao name and
                // does not interrupt the import that called this method.
                plog.GravarLog(enuTipoLog.Erro, this.ToString() + ".ImportarAtualizarDadosIntegracao", null, null, 202, rastCfg.grupo, rastCfg.empresa, null, null, null, rastCfg.id, rastCfg.idrastreadora, pCnpjCpfCodigoRastreadora, null, null, null, ex, EventoWindowsLog, EventoWindowsFonte);
            }
        }

        #endregion
    }
}
