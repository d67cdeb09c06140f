/*
 * Polls the Raster tracking web service for one tracker account and turns its replies into
 * database records, with one flow for vehicle positions and one for text/macro messages. Each flow
 * reads a stored "last id" cursor through fnc_rastreadora_ultimoidretornar with the "RET" action
 * and asks the service for the records after that id. It can also archive the raw XML reply in
 * rastreadora_retorno, then passes each record to a per-item method that calls a database
 * function. Afterwards the highest id handled is written back with the "ENV" action, but only when
 * it is greater than the cursor read at the start. Failures are written to the LogIncluir log and
 * swallowed rather than thrown to the caller.
 */
using Repositorio.DAL.Contexto;
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios;
using Repositorio.Entidades;
using Repositorio.Entidades.Funcoes;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.MiveVo.Raster;
using Repositorio.Services.Maintenance;
using Repositorio.Services.Maintenance.Enums;
using Repositorio.Util;
using RestSharp;
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Repositorio.Services.MiveVo
{
    public partial class MiveVo
    {
        #region Posicoes - Mensagens

        /// <summary>
        /// Fetches the positions after the stored "POS" cursor, stores the newest one of each
        /// terminal, then advances the cursor. The cursor read, fetch, storage and cursor save all
        /// run inside one try, so an exception thrown in this method after the cursor read is
        /// logged as ERRO and leaves the cursor unchanged. An exception in a single position's
        /// insert does not do this, because ProcessarRetornoPosicaoRaster catches its own
        /// exceptions.
        /// </summary>
        private void ProcessarRetornoPosicoesRaster(rastreadora_configuracao rastCfg, rastreadora_urlwebservice rastUrl,
                                                    String pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            // Cursor read from the database; it stays 0 when none is stored, so the first request
            // asks for the records after id 0.
            long vIdUltimaPosRecebida = 0;
            // Highest CodPosicao handled in this run; starting at 0 means nothing is written back
            // unless a processed position has an id above the cursor.
            long vIdMaiorPosRecebida = 0;
            try
            {
                var proxy = new Raster.Raster();

                fnc_rastreadora_ultimoidretornar retUlt = null;
                using (var fnc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                {
                    // "POS" selects the position cursor and "RET" reads it; the last argument is
                    // null because no value is being saved.
                    retUlt = fnc.Executar(rastCfg.grupo, rastCfg.empresa, pCnpjCpfCodigoRastreadora,
                        rastCfg.idrastreadora, rastCfg.id, "POS", "RET", null);
                }

                // A database-side error ends the run before any web request is made, because
                // without a cursor the service cannot be asked for the right range.
                if (retUlt.erro)
                {
                    plog.GravarLog(enuTipoLog.ERRO,
                                   this.ToString() + ".ProcessarRetornoPosicoesRaster",
                                   retUlt.mensagem,
                                   grupo: rastCfg.grupo,
                                   empresa: rastCfg.empresa,
                                   empresasistema: 202,
                                   idRastreadora: rastCfg.id,
                                   idRastreadoraCaravana: rastCfg.idrastreadora,
                                   cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                    return;
                }

                if (!String.IsNullOrEmpty(retUlt.ultimoid))
                {
                    // Convert.ToInt64 throws on a non-numeric cursor; the outer catch logs it and
                    // the run ends with nothing fetched.
                    vIdUltimaPosRecebida = Convert.ToInt64(retUlt.ultimoid);
                }

                // "Proximas" together with the cursor asks for the records after that id, and
                // "XML" selects the reply format that ResponsePosicaoHistoricosNovo.Deserialize
                // parses below.
                var rsPos = proxy.funcGetPosicoesMensagens("getPosicoes", pCnpjCpfCodigoRastreadora, rastUrl.urlproducao,
                                                           rastCfg, "XML", "Proximas", vIdUltimaPosRecebida.ToString());
                // Spins on IsCompleted until the request task finishes, keeping this thread busy
                // meanwhile; if the task faulted, reading Result below throws and the outer catch
                // logs it.
                do { } while (!rsPos.IsCompleted);

                // A null or empty reply skips all processing, so the maximum stays 0 and the
                // cursor is left unchanged.
                if (!String.IsNullOrEmpty(rsPos.Result))
                {
                    var vRet = rsPos.Result;

                    // Gravar retorno Rastreadora
                    try
                    {
                        // Archiving the raw reply is optional and sits in its own try, so a failed
                        // insert is logged and the reply is still parsed and processed.
                        if (ParametroSistema.gravarRetornoRastreadora)
                        {
                            using (var repo = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                            {
                                // idretornorastreadora is left null; the whole reply text is
                                // stored with the local time of receipt.
                                var retor = new rastreadora_retorno()
                                {
                                    idrastreadora = rastCfg.idrastreadora,
                                    tiporetorno = TipoRetornoRastreadora.POSICAO,
                                    idretornorastreadora = null,
                                    retornorastreadora = vRet.ToString(),
                                    dtinc = DateTime.Now
                                };
                                repo.Adicionar(retor);
                                // SaveAll commits the archived row at once through the
                                // transaction's context, before any position is processed.
                                repo.SaveAll();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message argument is null here because the exception passed as ex
                        // carries the detail.
                        plog.GravarLog(enuTipoLog.ERRO,
                                       this.ToString() + ".ProcessarRetornoPosicoesRaster",
                                       null,
                                       grupo: rastCfg.grupo,
                                       empresa: rastCfg.empresa,
                                       empresasistema: 202,
                                       idRastreadora: rastCfg.id,
                                       idRastreadoraCaravana: rastCfg.idrastreadora,
                                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                                       ex: ex,
                                       eventoWindowsLog: EventoWindowsLog,
                                       eventoWindowsFonte: EventoWindowsFonte);
                    }

                    if (vRet != null)
                    {
                        var pResp = ResponsePosicaoHistoricosNovo.Deserialize(vRet);
                        // CodErro 0 means success; any other value is the service reporting an
                        // error, which is logged below as information, and the cursor stays where
                        // it was.
                        if (pResp.CodErro == 0)
                        {
                            // Processar a resposta
                            if (pResp.posicoes.posicao.Count > 0)
                            {
                                // Groups the positions by terminal code and sorts the groups by
                                // that code, so terminals are handled in a stable order. Example:
                                // positions for terminals "B", "A", "B" become group "A" with one
                                // position and group "B" with two.
                                var vPosicoesOrdenada = pResp.posicoes.posicao.GroupBy(doc => doc.CodTerminal).Select(g => new { CodTerminal = g.Key, listaDoc = g }).OrderBy(ord => ord.CodTerminal).ToList();

                                // Processar todas as posicoes
                                foreach (var item in vPosicoesOrdenada)
                                {
                                    // Positions with an empty terminal code are skipped, and their
                                    // CodPosicao never counts toward the new cursor.
                                    if (!String.IsNullOrEmpty(item.CodTerminal))
                                    {
                                        // Only the newest position of each terminal, by
                                        // DataHoraPos, is stored; older ones in the same reply are
                                        // dropped. Example: terminal "A" with CodPosicao 10 at
                                        // 08:00 and 12 at 09:00 stores only 12.
                                        var pRespPosicaoHistorico = item.listaDoc.OrderByDescending(pos => pos.DataHoraPos).Take(1).First();
                                        // Errors inside this call are logged and swallowed there,
                                        // so the loop goes on and this position still raises the
                                        // maximum below. Only these newest positions feed the
                                        // maximum, so an older position of the same terminal with
                                        // a higher CodPosicao is not considered.
                                        ProcessarRetornoPosicaoRaster(pRespPosicaoHistorico, rastCfg, pCnpjCpfCodigoRastreadora, pTransacao, plog);

                                        // Procurar o último registro para gravar
                                        if (pRespPosicaoHistorico.CodPosicao > vIdMaiorPosRecebida)
                                            vIdMaiorPosRecebida = pRespPosicaoHistorico.CodPosicao;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Builds a text such as "CodErro: 5 - MsgErro: ..." from the two error
                            // fields of the reply.
                            string vMsgErro = String.Format("CodErro: {0} - MsgErro: {1}", pResp.CodErro, pResp.MsgErro);
                            plog.GravarLog(enuTipoLog.INFORMACAO,
                                           this.ToString() + ".ProcessarRetornoPosicoesRaster",
                                           vMsgErro,
                                           grupo: rastCfg.grupo,
                                           empresa: rastCfg.empresa,
                                           empresasistema: 202,
                                           idRastreadora: rastCfg.id,
                                           idRastreadoraCaravana: rastCfg.idrastreadora,
                                           cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                        }
                    }
                }

                // Writes the cursor only when this run handled a higher id. Example: cursor 100
                // and newest positions 105 and 103 save 105; an empty reply leaves the maximum at
                // 0 and nothing is written.
                if (vIdMaiorPosRecebida > vIdUltimaPosRecebida)
                {
                    using (var fnc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                    {
                        // "ENV" stores the new value of the "POS" cursor, which the next run reads
                        // back with "RET".
                        fnc_rastreadora_ultimoidretornar retUltRet = fnc.Executar(rastCfg.grupo, rastCfg.empresa,
                            pCnpjCpfCodigoRastreadora, rastCfg.idrastreadora,
                            rastCfg.id, "POS", "ENV", vIdMaiorPosRecebida.ToString());
                        // A failed save is only logged, so the next run reads the old cursor and
                        // requests the records after that older id.
                        if (retUltRet.erro)
                        {
                            plog.GravarLog(enuTipoLog.ERRO,
                                           this.ToString() + ".ProcessarRetornoPosicoesRaster",
                                           retUltRet.mensagem,
                                           grupo: rastCfg.grupo,
                                           empresa: rastCfg.empresa,
                                           empresasistema: 202,
                                           idRastreadora: rastCfg.id,
                                           idRastreadoraCaravana: rastCfg.idrastreadora,
                                           cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown from the cursor read onward, including a reply that
                // cannot be parsed; the run ends without advancing the cursor.
                plog.GravarLog(enuTipoLog.ERRO,
                               this.ToString() + ".ProcessarRetornoPosicoesRaster",
                               null,
                               grupo: rastCfg.grupo,
                               empresa: rastCfg.empresa,
                               empresasistema: 202,
                               idRastreadora: rastCfg.id,
                               idRastreadoraCaravana: rastCfg.idrastreadora,
                               cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                               ex: ex,
                               eventoWindowsLog: EventoWindowsLog,
                               eventoWindowsFonte: EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Maps one Raster position onto fnc_veiculoposicao_incluirParametros and inserts it
        /// through fnc_veiculoposicao_incluirFuncao. pcVeiculo is passed as null and the terminal
        /// code goes in pcNumeroAntena. The function's message is logged as ALERTA when it reports
        /// an error and as INFORMACAO otherwise.
        /// </summary>
        private void ProcessarRetornoPosicaoRaster(ResponsePosicaoHistoricoNovo pPosicaoHistorico, rastreadora_configuracao rastCfg,
                                                   String pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                var parFnc = new fnc_veiculoposicao_incluirParametros();
                parFnc.pnGrupo = rastCfg.grupo;
                parFnc.pnEmpresa = rastCfg.empresa;
                parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                parFnc.pnIdContaRastreadora = rastCfg.id;
                parFnc.pcVeiculo = null;
                parFnc.pcNumeroAntena = pPosicaoHistorico.CodTerminal.ToString();
                parFnc.pdDataPosicao = pPosicaoHistorico.DataHoraPos;
                // Ignition becomes 1 for "L", 0 for any other non-empty value and 2 when the field
                // is null or empty; the comparison is case-sensitive, so "l" gives 0.
                if (!String.IsNullOrEmpty(pPosicaoHistorico.Ignicao))
                    parFnc.pnSituacaoIgnicao = (pPosicaoHistorico.Ignicao.Equals("L") ? 1 : 0);
                else
                    parFnc.pnSituacaoIgnicao = 2;

                // Keeps the state from being repeated when the reference equals it, ignoring case.
                // Example: UF "SP" with PosReferencia "Campinas" gives "SP / Campinas", while UF
                // "SP" with "sp" gives just "sp".
                if (String.Equals(pPosicaoHistorico.UF, pPosicaoHistorico.PosReferencia, StringComparison.InvariantCultureIgnoreCase))
                    parFnc.pcDescricaoPosicao = pPosicaoHistorico.PosReferencia;
                else
                    parFnc.pcDescricaoPosicao = String.Format("{0} / {1}", pPosicaoHistorico.UF, pPosicaoHistorico.PosReferencia);

                parFnc.pnLatitudeRastreadora = pPosicaoHistorico.Latitude;
                parFnc.pnLongitudeRastreadora = pPosicaoHistorico.Longitude;
                parFnc.pnVelocidade = pPosicaoHistorico.Velocidade;
                // Convert.ToDecimal throws if the value cannot be converted; the catch below logs
                // it and this position is not stored.
                parFnc.pnDistanciaPercorridaPorPosicao = Convert.ToDecimal(pPosicaoHistorico.DistUltPosicao);

                // The result's erro and mensagem fields decide the log level below.
                fnc_veiculoposicao_incluir ret = new fnc_veiculoposicao_incluirFuncao(pTransacao.getContext()).Executar(parFnc);

                // A database-reported error is logged as ALERTA, not ERRO, and nothing is thrown,
                // so the caller still advances its cursor past this position.
                if (ret.erro)
                {
                    plog.GravarLog(enuTipoLog.ALERTA,
                       this.ToString() + ".ProcessarRetornoPosicaoRaster",
                       ret.mensagem,
                       grupo: rastCfg.grupo,
                       empresa: rastCfg.empresa,
                       empresasistema: 202,
                       idRastreadora: rastCfg.id,
                       idRastreadoraCaravana: rastCfg.idrastreadora,
                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                }
                else
                {
                    plog.GravarLog(enuTipoLog.INFORMACAO,
                       this.ToString() + ".ProcessarRetornoPosicaoRaster",
                       ret.mensagem,
                       grupo: rastCfg.grupo,
                       empresa: rastCfg.empresa,
                       empresasistema: 202,
                       idRastreadora: rastCfg.id,
                       idRastreadoraCaravana: rastCfg.idrastreadora,
                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed so that one bad position does not stop the
                // remaining terminals.
                plog.GravarLog(enuTipoLog.ERRO,
                               this.ToString() + ".ProcessarRetornoPosicaoRaster", null,
                               grupo: rastCfg.grupo,
                               empresa: rastCfg.empresa,
                               empresasistema: 202,
                               idRastreadora: rastCfg.id,
                               idRastreadoraCaravana: rastCfg.idrastreadora,
                               cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                               ex: ex,
                               eventoWindowsLog: EventoWindowsLog,
                               eventoWindowsFonte: EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Fetches the messages after the stored "MAC" cursor, hands each one to
        /// ProcessarRetornoMensagemRaster in time order, and advances the cursor to the highest
        /// CodMensagem handled. Unlike the position flow, every message newer than the cursor is
        /// processed, not only the latest one per terminal.
        /// </summary>
        private void ProcessarRetornoMensagensRaster(rastreadora_configuracao rastCfg, rastreadora_urlwebservice rastUrl,
                                                     String pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            // Message cursor; it stays 0 when none is stored yet.
            long idUltimaMsgRecebida = 0;
            // Highest CodMensagem handled in this run; it stays 0, and nothing is saved, when no
            // message passes the filter below.
            long vIdMaiorMsgRecebida = 0;
            try
            {
                var proxy = new Raster.Raster();
                fnc_rastreadora_ultimoidretornar retUlt = null;
                using (var fnc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                {
                    // "MAC" selects the message cursor and "RET" reads it without saving a value.
                    retUlt = fnc.Executar(rastCfg.grupo, rastCfg.empresa, pCnpjCpfCodigoRastreadora,
                                          rastCfg.idrastreadora, rastCfg.id, "MAC", "RET", null);
                }
                // As in the position flow, the run ends here before any web request is made.
                if (retUlt.erro)
                {
                    plog.GravarLog(enuTipoLog.ERRO,
                                   this.ToString() + ".ProcessarRetornoMensagensRaster",
                                   retUlt.mensagem,
                                                       grupo: rastCfg.grupo,
                                                       empresa: rastCfg.empresa,
                                                       empresasistema: 202,
                                                       idRastreadora: rastCfg.id,
                                                       idRastreadoraCaravana: rastCfg.idrastreadora,
                                                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                    return;
                }

                if (!String.IsNullOrEmpty(retUlt.ultimoid))
                {
                    // A non-numeric stored value throws here and ends the run through the outer
                    // catch.
                    idUltimaMsgRecebida = Convert.ToInt64(retUlt.ultimoid);
                }

                // "getMensagens" selects the message call on the same proxy method used for
                // positions, with the same "XML" format and "Proximas" paging after the cursor.
                var rsMac = proxy.funcGetPosicoesMensagens("getMensagens", pCnpjCpfCodigoRastreadora, rastUrl.urlproducao,
                                                            rastCfg, "XML", "Proximas", idUltimaMsgRecebida.ToString());
                // Spins until the request task finishes, as in the position flow; a faulted task
                // surfaces when Result is read.
                do { } while (!rsMac.IsCompleted);

                if (!String.IsNullOrEmpty(rsMac.Result))
                {
                    var vRet = rsMac.Result;

                    // Gravar retorno Rastreadora
                    try
                    {
                        // Optional archive of the raw reply, kept in its own try so a storage
                        // failure does not stop message processing.
                        if (ParametroSistema.gravarRetornoRastreadora)
                        {
                            using (var repo = new rastreadora_retornoRepositorio(pTransacao.getContext()))
                            {
                                var retor = new rastreadora_retorno()
                                {
                                    idrastreadora = rastCfg.idrastreadora,
                                    tiporetorno = TipoRetornoRastreadora.MENSAGEM,
                                    idretornorastreadora = null,
                                    retornorastreadora = vRet.ToString(),
                                    dtinc = DateTime.Now
                                };
                                repo.Adicionar(retor);
                                repo.SaveAll();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the position flow, this error entry includes the full XML reply
                        // text, so it can be large.
                        String vLog = String.Format("ConteudoXml: {0}, ", vRet.ToString());
                        plog.GravarLog(enuTipoLog.ERRO,
                                       this.ToString() + ".ProcessarRetornoMensagensRaster",
                                       vLog,
                                       grupo: rastCfg.grupo,
                                       empresa: rastCfg.empresa,
                                       empresasistema: 202,
                                       idRastreadora: rastCfg.id,
                                       idRastreadoraCaravana: rastCfg.idrastreadora,
                                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                                       ex: ex,
                                       eventoWindowsLog: EventoWindowsLog,
                                       eventoWindowsFonte: EventoWindowsFonte);
                    }

                    if (vRet != null)
                    {
                        // A reply that cannot be deserialized throws into the outer catch, and the
                        // cursor is not advanced.
                        var pResp = ResponseMensagensNovo.Deserialize(vRet);

                        // Any CodErro other than 0 is logged as information below and the cursor
                        // is kept.
                        if (pResp.CodErro == 0)
                        {
                            // Processar a resposta
                            if (pResp.mensagens.mensagem.Count > 0)
                            {
                                // Processar 
                                foreach (var respMensagens in pResp.mensagens.mensagem.Where(msg => msg.CodMensagem > idUltimaMsgRecebida).OrderBy(msg => msg.DataHoraMsg))
                                {
                                    // The loop above keeps only messages with CodMensagem greater
                                    // than the cursor and handles them by ascending DataHoraMsg.
                                    // Example: cursor 50 with messages 49, 52 and 51 skips 49 and
                                    // processes 51 and 52 in time order. Errors inside this call
                                    // are swallowed, so each handled message still raises the
                                    // maximum.
                                    ProcessarRetornoMensagemRaster(respMensagens, rastCfg, pCnpjCpfCodigoRastreadora, pTransacao, plog);

                                    // Procurar o último registro para gravar
                                    if (respMensagens.CodMensagem > vIdMaiorMsgRecebida)
                                        vIdMaiorMsgRecebida = respMensagens.CodMensagem;
                                }
                            }
                        }
                        else
                        {
                            string vMsgErro = String.Format("CodErro: {0} - MsgErro: {1}", pResp.CodErro, pResp.MsgErro);
                            plog.GravarLog(enuTipoLog.INFORMACAO,
                                         this.ToString() + ".ProcessarRetornoMensagensRaster",
                                         vMsgErro,
                                         grupo: rastCfg.grupo,
                                         empresa: rastCfg.empresa,
                                         empresasistema: 202,
                                         idRastreadora: rastCfg.id,
                                         idRastreadoraCaravana: rastCfg.idrastreadora,
                                         cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                        }
                    }
                }

                // Saves the new cursor only if a message above the old one was handled; example:
                // cursor 50 with messages 51 and 52 saves 52.
                if (vIdMaiorMsgRecebida > idUltimaMsgRecebida)
                {
                    using (var fnc = new fnc_rastreadora_ultimoidretornarFuncao(pTransacao.getContext()))
                    {
                        // "ENV" writes the "MAC" cursor that the next run reads with "RET".
                        fnc_rastreadora_ultimoidretornar retUltRet = fnc.Executar(rastCfg.grupo, rastCfg.empresa,
                            pCnpjCpfCodigoRastreadora, rastCfg.idrastreadora,
                            rastCfg.id, "MAC", "ENV", vIdMaiorMsgRecebida.ToString());
                        // A failed save is only logged, so the next run requests the messages
                        // after the older cursor.
                        if (retUltRet.erro)
                        {
                            plog.GravarLog(enuTipoLog.ERRO,
                                           this.ToString() + ".ProcessarRetornoMensagensRaster",
                                           retUltRet.mensagem,
                                       grupo: rastCfg.grupo,
                                       empresa: rastCfg.empresa,
                                       empresasistema: 202,
                                       idRastreadora: rastCfg.id,
                                       idRastreadoraCaravana: rastCfg.idrastreadora,
                                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown from the cursor read onward; the run ends without
                // advancing the cursor.
                plog.GravarLog(enuTipoLog.ERRO,
                               this.ToString() + ".ProcessarRetornoMensagensRaster", null,
                                               grupo: rastCfg.grupo,
                                               empresa: rastCfg.empresa,
                                               empresasistema: 202,
                                               idRastreadora: rastCfg.id,
                                               idRastreadoraCaravana: rastCfg.idrastreadora,
                                               cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                                               ex: ex,
                                               eventoWindowsLog: EventoWindowsLog,
                                               eventoWindowsFonte: EventoWindowsFonte);
            }
        }

        /// <summary>
        /// Maps one Raster message onto fnc_rastreadora_processarmensagemParametros and runs it
        /// through ProcessarMacro. The function's message is logged as ALERTA when it reports an
        /// error and as INFORMACAO otherwise.
        /// </summary>
        private void ProcessarRetornoMensagemRaster(ResponseTagMensagemNovo pRespMensagem, rastreadora_configuracao rastCfg,
                                                    String pCnpjCpfCodigoRastreadora, Transacao pTransacao, LogIncluir plog)
        {
            try
            {
                // Instanciar o objeto com os paramentros 
                fnc_rastreadora_processarmensagemParametros parFnc = new fnc_rastreadora_processarmensagemParametros();
                parFnc.pnGrupo = rastCfg.grupo;
                parFnc.pnEmpresa = rastCfg.empresa;
                parFnc.pcCnpjCpfCodigoRastreadora = pCnpjCpfCodigoRastreadora;
                parFnc.pnIdRastreadora = rastCfg.idrastreadora;
                parFnc.pnIdContaRastreadora = rastCfg.id;
                parFnc.pcVeiculo = null;
                // Terminal code, message id and macro number are passed as strings, matching the
                // ::text casts in ProcessarMacro.
                parFnc.pcNumeroAntena = pRespMensagem.CodTerminal.ToString();
                parFnc.pcIdRegistroRastreadora = pRespMensagem.CodMensagem.ToString();
                parFnc.pcCodigoComandoMacro = pRespMensagem.NrMacro.ToString();
                parFnc.pdDataHoraMensagem = pRespMensagem.DataHoraMsg;
                // The message time is also passed as the position time, since the reply item
                // supplies a single timestamp for both.
                parFnc.pdDataHoraPosicao = pRespMensagem.DataHoraMsg;
                parFnc.pnLatitudeRastreadora = pRespMensagem.Latitude;
                parFnc.pnLongitudeRastreadora = pRespMensagem.Longitude;
                parFnc.pcDescricaoMensagem = pRespMensagem.Texto;

                // ProcessarMacro returns null when the function yields no row; reading ret.erro
                // then throws and the catch below logs it as ERRO.
                fnc_rastreadora_processarmensagem ret = ProcessarMacro(pTransacao, parFnc);
                if (ret.erro)
                {
                    plog.GravarLog(enuTipoLog.ALERTA,
                       this.ToString() + ".ProcessarRetornoMensagemRaster",
                       ret.mensagem,
                                               grupo: rastCfg.grupo,
                                               empresa: rastCfg.empresa,
                                               empresasistema: 202,
                                               idRastreadora: rastCfg.id,
                                               idRastreadoraCaravana: rastCfg.idrastreadora,
                                               cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                }
                else
                {
                    plog.GravarLog(enuTipoLog.INFORMACAO,
                       this.ToString() + ".ProcessarRetornoMensagemRaster",
                       ret.mensagem,
                       grupo: rastCfg.grupo,
                       empresa: rastCfg.empresa,
                       empresasistema: 202,
                       idRastreadora: rastCfg.id,
                       idRastreadoraCaravana: rastCfg.idrastreadora,
                       cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora);
                }

            }
            catch (Exception ex)
            {
                // Swallowed so the caller moves on to the next message and still counts this one's
                // id toward the cursor.
                plog.GravarLog(enuTipoLog.ERRO,
                               this.ToString() + ".ProcessarRetornoMensagemRaster", null,
                                               grupo: rastCfg.grupo,
                                               empresa: rastCfg.empresa,
                                               empresasistema: 202,
                                               idRastreadora: rastCfg.id,
                                               idRastreadoraCaravana: rastCfg.idrastreadora,
                                               cnpjCpfCodigoRastreadora: pCnpjCpfCodigoRastreadora,
                                               ex: ex,
                                               eventoWindowsLog: EventoWindowsLog,
                                               eventoWindowsFonte: EventoWindowsFonte);
            }
        }


        /// <summary>
        /// Hands one tracker message to fnc_rastreadora_processarmensagem and returns its
        /// erro/mensagem.
        /// </summary>
        private fnc_rastreadora_processarmensagem ProcessarMacro(Transacao pTransacao, fnc_rastreadora_processarmensagemParametros parFnc)
        {
            // Database.SqlQuery sends each {n} placeholder as a command parameter, and the
            // PostgreSQL cast beside it fixes its type. The argument order must match the
            // placeholders: {4} is the account id cast to bigint, and {9} and {10} are the message
            // and position times. FirstOrDefault returns the single result row, or null when there
            // is none.
            return pTransacao.getContext().Database.SqlQuery<fnc_rastreadora_processarmensagem>(
                "SELECT * FROM rastreamento.fnc_rastreadora_processarmensagem({0}::integer, {1}::integer, {2}::text, {3}::integer, {4}::bigint, {5}::text, {6}::text, {7}::text, {8}::text, {9}::timestamp, {10}::timestamp, {11}::numeric, {12}::numeric, {13}::text)",
                parFnc.pnGrupo, parFnc.pnEmpresa, parFnc.pcCnpjCpfCodigoRastreadora, parFnc.pnIdRastreadora, parFnc.pnIdContaRastreadora,
                parFnc.pcVeiculo, parFnc.pcNumeroAntena, parFnc.pcIdRegistroRastreadora, parFnc.pcCodigoComandoMacro, parFnc.pdDataHoraMensagem,
                parFnc.pdDataHoraPosicao, parFnc.pnLatitudeRastreadora, parFnc.pnLongitudeRastreadora, parFnc.pcDescricaoMensagem).FirstOrDefault();
        }

        #endregion

    }
}
