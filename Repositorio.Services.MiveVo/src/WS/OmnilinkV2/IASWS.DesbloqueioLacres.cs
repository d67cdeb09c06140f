/*
 * Wraps six tracker commands offered by a SOAP web service. Each command takes a user name, a
 * password and a vehicle id, and the service answers with one string. Every command has a blocking
 * method that sends the three values through the base client's Invoke and casts the first returned
 * value. Each also has two asynchronous overloads that pass the same argument array to
 * InvokeAsync. That asynchronous path stores one callback delegate per command on the instance,
 * created on first use; it turns the base class's completion arguments into command-specific
 * arguments and raises the matching Completed event. Completion events for many other service
 * operations are also declared in this part of the class.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2
{
    public partial class IASWS : SoapHttpClientProtocol
    {
        /// <summary>
        /// Completion events for other service operations, each named after the operation it
        /// reports and typed with its own delegate, so a handler written for one operation cannot
        /// be attached to another.
        /// </summary>
        public event ListarIntervaloPosicaoAutomaticaAtualCompletedEventHandler ListarIntervaloPosicaoAutomaticaAtualCompleted;
        public event CriarCfgIntervaloPosicaoAutomaticaCompletedEventHandler CriarCfgIntervaloPosicaoAutomaticaCompleted;
        public event ListarPontosReferenciasCompletedEventHandler ListarPontosReferenciasCompleted;
        public event ListarTrocaSinalProprietariaCompletedEventHandler ListarTrocaSinalProprietariaCompleted;
        public event ListarRelatorioEventosEspeciaisCompletedEventHandler ListarRelatorioEventosEspeciaisCompleted;
        public event ListarRelatorioEventosOutrosCompletedEventHandler ListarRelatorioEventosOutrosCompleted;
        public event ExcluirOperacaoCompletedEventHandler ExcluirOperacaoCompleted;
        public event ExcluirOperacaoItemCompletedEventHandler ExcluirOperacaoItemCompleted;
        public event ListarHistoricoTransmissaoCompletedEventHandler ListarHistoricoTransmissaoCompleted;
        public event CriarGrupoFuncaoProgramavelCompletedEventHandler CriarGrupoFuncaoProgramavelCompleted;
        public event AtualizarGrupoFuncaoProgramavelCompletedEventHandler AtualizarGrupoFuncaoProgramavelCompleted;
        public event ExcluirGrupoFuncaoProgramavelCompletedEventHandler ExcluirGrupoFuncaoProgramavelCompleted;
        public event RetornarInformacoesGrupoFuncaoProgramavelCompletedEventHandler RetornarInformacoesGrupoFuncaoProgramavelCompleted;
        public event ListarGrupoFuncaoProgramavelCompletedEventHandler ListarGrupoFuncaoProgramavelCompleted;
        public event ListarGrupoComFuncProgCompletedEventHandler ListarGrupoComFuncProgCompleted;
        public event CadastrarTextoTerminalCompletedEventHandler CadastrarTextoTerminalCompleted;
        public event EditarTextoTerminalCompletedEventHandler EditarTextoTerminalCompleted;
        public event ListarTextoTerminalCompletedEventHandler ListarTextoTerminalCompleted;
        public event ListarTextoTerminalByIDCompletedEventHandler ListarTextoTerminalByIDCompleted;
        public event ExcluirTextoTerminalCompletedEventHandler ExcluirTextoTerminalCompleted;
        public event CriarFuncaoProgramadaCompletedEventHandler CriarFuncaoProgramadaCompleted;
        public event CriarRegraCompletedEventHandler CriarRegraCompleted;
        public event AtualizarRegraCompletedEventHandler AtualizarRegraCompleted;
        public event ListarRegraCompletedEventHandler ListarRegraCompleted;
        public event AtualizarFuncaoProgramadaCompletedEventHandler AtualizarFuncaoProgramadaCompleted;
        public event ListarFuncaoProgramadaCompletedEventHandler ListarFuncaoProgramadaCompleted;
        public event ListarVariaveisPersonalizadasPorTipoCompletedEventHandler ListarVariaveisPersonalizadasPorTipoCompleted;
        public event EditarVariavelPersonalizadaCompletedEventHandler EditarVariavelPersonalizadaCompleted;
        public event ListarVariaveisCompletedEventHandler ListarVariaveisCompleted;
        public event ListarReacaoAutoAllCompletedEventHandler ListarReacaoAutoAllCompleted;
        public event GeraSenhaDesbloqueioCompletedEventHandler GeraSenhaDesbloqueioCompleted;
        public event GeraSenhaAutorizacaoCompletedEventHandler GeraSenhaAutorizacaoCompleted;
        public event ListarComplementosTeleventoCompletedEventHandler ListarComplementosTeleventoCompleted;
        public event ObtemEventosOmnifrotaCompletedEventHandler ObtemEventosOmnifrotaCompleted;
        public event ObtemEventosIscasCompletedEventHandler ObtemEventosIscasCompleted;
        public event ListarOcorrenciasCompletedEventHandler ListarOcorrenciasCompleted;
        public event ListarSiglaEstadosCompletedEventHandler ListarSiglaEstadosCompleted;
        public event ListarCidadesDoEstadoCompletedEventHandler ListarCidadesDoEstadoCompleted;
        public event CadastrarClasseDeReferenciaCompletedEventHandler CadastrarClasseDeReferenciaCompleted;
        public event ListarClassesDeReferenciaCompletedEventHandler ListarClassesDeReferenciaCompleted;
        public event BuscarClasseDeReferenciaCompletedEventHandler BuscarClasseDeReferenciaCompleted;
        public event EditarClasseDeReferenciaCompletedEventHandler EditarClasseDeReferenciaCompleted;
        public event RemoverClasseDeReferenciaCompletedEventHandler RemoverClasseDeReferenciaCompleted;
        public event ObtemListaPerfilCercaAlvoCompletedEventHandler ObtemListaPerfilCercaAlvoCompleted;
        public event OperacaoSolicitarStatusCompletedEventHandler OperacaoSolicitarStatusCompleted;
        public event Operacao_SolicitaListaOperacoesCompletedEventHandler Operacao_SolicitaListaOperacoesCompleted;
        public event ObtemEventosImportacaoCompletedEventHandler ObtemEventosImportacaoCompleted;
        public event ImportarPontoDeReferenciaCompletedEventHandler ImportarPontoDeReferenciaCompleted;
        public event ImportadorDePontoReferenciaCompletedEventHandler ImportadorDePontoReferenciaCompleted;
        public event CadastrarPontoDeReferenciaCompletedEventHandler CadastrarPontoDeReferenciaCompleted;
        public event RecuperarDadosPontoDeReferenciaCompletedEventHandler RecuperarDadosPontoDeReferenciaCompleted;
        public event ListarPontosDeReferenciaParaExibicaoCompletedEventHandler ListarPontosDeReferenciaParaExibicaoCompleted;
        public event EditarPontoDeReferenciaCompletedEventHandler EditarPontoDeReferenciaCompleted;
        public event RemoverPontoDeReferenciaCompletedEventHandler RemoverPontoDeReferenciaCompleted;
        public event ListarVeiculosProximosCompletedEventHandler ListarVeiculosProximosCompleted;
        public event ListarEventosDisponiveisToAlertaCompletedEventHandler ListarEventosDisponiveisToAlertaCompleted;
        public event SalvarAlertasAlteradosByClienteCompletedEventHandler SalvarAlertasAlteradosByClienteCompleted;
        public event ComandoIscaIniciarEmergenciaCompletedEventHandler ComandoIscaIniciarEmergenciaCompleted;
        public event ComandoIscaPararEmergenciaCompletedEventHandler ComandoIscaPararEmergenciaCompleted;
        public event ComandoIscaCCIDCompletedEventHandler ComandoIscaCCIDCompleted;
        public event ComandoIscaPresetCompletedEventHandler ComandoIscaPresetCompleted;
        public event ComandoIscaConfigTemposCompletedEventHandler ComandoIscaConfigTemposCompleted;
        public event EnviarComandoUmidadeAvulsaCompletedEventHandler EnviarComandoUmidadeAvulsaCompleted;
        public event ListarParametrosEnviadosCompletedEventHandler ListarParametrosEnviadosCompleted;
        public event ListarOperacoesAssociadasCompletedEventHandler ListarOperacoesAssociadasCompleted;
        public event ListarItensOperacoesAssociadasCompletedEventHandler ListarItensOperacoesAssociadasCompleted;
        public event ExcluirAssociacaoOperacaoEVeiculoCompletedEventHandler ExcluirAssociacaoOperacaoEVeiculoCompleted;
        public event GerarRelatorioDeCoordenadasCompletedEventHandler GerarRelatorioDeCoordenadasCompleted;
        public event AlterarIntervaloPosicaoCompletedEventHandler AlterarIntervaloPosicaoCompleted;
        public event CadastrarMotivoCompletedEventHandler CadastrarMotivoCompleted;
        public event AtualizarMotivoCompletedEventHandler AtualizarMotivoCompleted;
        public event ListarMotivosCompletedEventHandler ListarMotivosCompleted;
        public event ExcluirMotivoCompletedEventHandler ExcluirMotivoCompleted;
        public event AcordarRastreadorCompletedEventHandler AcordarRastreadorCompleted;
        public event EditarPerfilCercaCompletedEventHandler EditarPerfilCercaCompleted;
        public event EditarPerfilRotaCompletedEventHandler EditarPerfilRotaCompleted;
        public event AssociarPerfilAlvosGrupoCompletedEventHandler AssociarPerfilAlvosGrupoCompleted;
        public event AlterarIntervaloSateliteTemporarioCompletedEventHandler AlterarIntervaloSateliteTemporarioCompleted;
        public event ListarSensoresPorVeiculosCompletedEventHandler ListarSensoresPorVeiculosCompleted;
        public event DesassociarCercasDeVeiculosCompletedEventHandler DesassociarCercasDeVeiculosCompleted;
        public event DesassociarAlvosDeVeiculosCompletedEventHandler DesassociarAlvosDeVeiculosCompleted;
        public event DesassociarRotasDeVeiculosCompletedEventHandler DesassociarRotasDeVeiculosCompleted;
        public event DetalharVeiculoCompletedEventHandler DetalharVeiculoCompleted;
        public event ListarConfiguracoesDeOpcaoCompletedEventHandler ListarConfiguracoesDeOpcaoCompleted;
        public event EditarOperacaoCompletedEventHandler EditarOperacaoCompleted;
        public event MudarGrupoDoAlvoCompletedEventHandler MudarGrupoDoAlvoCompleted;
        public event MudarGrupoDaRotaCompletedEventHandler MudarGrupoDaRotaCompleted;
        public event MudarGrupoDaCercaCompletedEventHandler MudarGrupoDaCercaCompleted;
        public event RemoverCfgExcecaoCompletedEventHandler RemoverCfgExcecaoCompleted;
        public event RemoverCfgOpcoesSECompletedEventHandler RemoverCfgOpcoesSECompleted;
        public event CadastrarSensorDeAlarmeCompletedEventHandler CadastrarSensorDeAlarmeCompleted;
        public event CadastrarSensorDeAlarmeDefaultCompletedEventHandler CadastrarSensorDeAlarmeDefaultCompleted;
        public event ListarSensoresDeAlarmeCompletedEventHandler ListarSensoresDeAlarmeCompleted;
        public event EditarSensorDeAlarmeCompletedEventHandler EditarSensorDeAlarmeCompleted;
        public event RemoverSensorDeAlarmeCompletedEventHandler RemoverSensorDeAlarmeCompleted;
        public event ListarCfgExcecaoByIdClientePerfilCompletedEventHandler ListarCfgExcecaoByIdClientePerfilCompleted;
        public event ListarCfgTransmissaoByIdClientePerfilCompletedEventHandler ListarCfgTransmissaoByIdClientePerfilCompleted;
        public event ListarCfgInterativoByIdClientePerfilCompletedEventHandler ListarCfgInterativoByIdClientePerfilCompleted;
        public event RemoverCfgTransmissaoCompletedEventHandler RemoverCfgTransmissaoCompleted;
        public event RemoverCfgOpcoesSegCompletedEventHandler RemoverCfgOpcoesSegCompleted;
        public event RemoverCfgInterativoCompletedEventHandler RemoverCfgInterativoCompleted;
        public event RemoverCfgAtuadoresCompletedEventHandler RemoverCfgAtuadoresCompleted;
        public event RemoverCfgSenhasCompletedEventHandler RemoverCfgSenhasCompleted;
        public event RemoverCfgHistoricoCompletedEventHandler RemoverCfgHistoricoCompleted;
        public event RemoverCfgTemperaturaCompletedEventHandler RemoverCfgTemperaturaCompleted;
        public event RemoverCfgUmidadeCompletedEventHandler RemoverCfgUmidadeCompleted;
        public event ListarCfgAtuadoresByIdClientePerfilCompletedEventHandler ListarCfgAtuadoresByIdClientePerfilCompleted;
        public event ListarCfgOpcoesSeByIdClientePerfilCompletedEventHandler ListarCfgOpcoesSeByIdClientePerfilCompleted;
        public event ListarCfgSenhasByIdClientePerfilCompletedEventHandler ListarCfgSenhasByIdClientePerfilCompleted;
        public event ListarCfgLogByIdClientePerfilCompletedEventHandler ListarCfgLogByIdClientePerfilCompleted;
        public event ListarCfgTemperaturaByIdClientePerfilCompletedEventHandler ListarCfgTemperaturaByIdClientePerfilCompleted;
        public event ListarMotoristaByIdClienteCompletedEventHandler ListarMotoristaByIdClienteCompleted;
        public event ListarCfgUmidadeByIdClientePerfilCompletedEventHandler ListarCfgUmidadeByIdClientePerfilCompleted;
        public event BuscarUltimoIdPostPorClienteCompletedEventHandler BuscarUltimoIdPostPorClienteCompleted;
        public event CriarSolicitacaoEspelhamentoReversoCompletedEventHandler CriarSolicitacaoEspelhamentoReversoCompleted;
        public event ListarTodosMensagemPredefinidaByDestinoCompletedEventHandler ListarTodosMensagemPredefinidaByDestinoCompleted;
        public event ListarCfgIntervaloComunicacaoAutomaticaCompletedEventHandler ListarCfgIntervaloComunicacaoAutomaticaCompleted;
        public event AceiteDeEspelhamentoReversoCompletedEventHandler AceiteDeEspelhamentoReversoCompleted;
        public event ListarEspelhamentosByClienteStatusCompletedEventHandler ListarEspelhamentosByClienteStatusCompleted;
        public event OrdenarAlvosAssociadosCompletedEventHandler OrdenarAlvosAssociadosCompleted;
        public event ExcluirSolicitacaoEspelhamentoReversoCompletedEventHandler ExcluirSolicitacaoEspelhamentoReversoCompleted;
        public event ListarPontosDaRotaCompletedEventHandler ListarPontosDaRotaCompleted;
        public event PosicaoViaOcorrenciaCompletedEventHandler PosicaoViaOcorrenciaCompleted;
        public event SalvarPosicaoViaOcorrenciaCompletedEventHandler SalvarPosicaoViaOcorrenciaCompleted;
        public event TransmitirConfiguracoesIbuttonCompletedEventHandler TransmitirConfiguracoesIbuttonCompleted;
        public event EnviarCfgIbuttonAntifurtoCompletedEventHandler EnviarCfgIbuttonAntifurtoCompleted;
        public event ListarCfgMultiplosSensoresByIdClientePerfilCompletedEventHandler ListarCfgMultiplosSensoresByIdClientePerfilCompleted;
        public event RemoverCfgMultiplosSensoresCompletedEventHandler RemoverCfgMultiplosSensoresCompleted;
        public event Transicoes_EnviaConfiguracaoCompletedEventHandler Transicoes_EnviaConfiguracaoCompleted;
        public event LimparCercasRastreadorCompletedEventHandler LimparCercasRastreadorCompleted;
        public event LimparAlvosRastreadorCompletedEventHandler LimparAlvosRastreadorCompleted;
        public event LimparRotasRastreadorCompletedEventHandler LimparRotasRastreadorCompleted;
        public event EnviarComandoIbuttonHabilitaIdentificacaoCompletedEventHandler EnviarComandoIbuttonHabilitaIdentificacaoCompleted;
        public event EnviarComandoIbuttonConfiguraLiberacaoMotoristaCompletedEventHandler EnviarComandoIbuttonConfiguraLiberacaoMotoristaCompleted;
        public event EnviarComandoIbuttonConfiguraAcaoFalhaIdentificacaoCompletedEventHandler EnviarComandoIbuttonConfiguraAcaoFalhaIdentificacaoCompleted;
        public event EnviarComandoIbuttonValidaListaIbuttonsCompletedEventHandler EnviarComandoIbuttonValidaListaIbuttonsCompleted;
        public event EnviarComandoIbuttonHabilitaPartidaCompletedEventHandler EnviarComandoIbuttonHabilitaPartidaCompleted;
        public event ListarTransmissoesRotasEnviadoVeiculoDetalheCompletedEventHandler ListarTransmissoesRotasEnviadoVeiculoDetalheCompleted;
        public event ListarTransmissoesCercasEnviadoVeiculoDetalheCompletedEventHandler ListarTransmissoesCercasEnviadoVeiculoDetalheCompleted;
        public event ListarContratosTecnologiaCompletedEventHandler ListarContratosTecnologiaCompleted;
        public event ListarStatusTransmissaoOperacaoCompletedEventHandler ListarStatusTransmissaoOperacaoCompleted;
        public event ListarIscasTodosCompletedEventHandler ListarIscasTodosCompleted;
        public event ExibirVersaoFirmwareHardwareCompletedEventHandler ExibirVersaoFirmwareHardwareCompleted;
        public event EnviarConfigOmniTelemetriaCompletedEventHandler EnviarConfigOmniTelemetriaCompleted;
        public event EnviarLoteConfigOmniTelemetriaCompletedEventHandler EnviarLoteConfigOmniTelemetriaCompleted;
        public event EnviarConfigFlagTrasmissaoDeEventosCompletedEventHandler EnviarConfigFlagTrasmissaoDeEventosCompleted;
        public event EnviarLoteConfigFlagTrasmissaoDeEventosCompletedEventHandler EnviarLoteConfigFlagTrasmissaoDeEventosCompleted;
        public event CancelarComandoCompletedEventHandler CancelarComandoCompleted;
        public event LimparMensagemFormatadaCompletedEventHandler LimparMensagemFormatadaCompleted;
        public event EnviarComandoApagarMensagensLivresCompletedEventHandler EnviarComandoApagarMensagensLivresCompleted;
        public event ObtemRastreadoresTodosIscasCompletedEventHandler ObtemRastreadoresTodosIscasCompleted;
        public event ObtemRastreadoresTodosOmnifrotaCompletedEventHandler ObtemRastreadoresTodosOmnifrotaCompleted;
        public event ObtemRastreadoresTodosOmnilinkCompletedEventHandler ObtemRastreadoresTodosOmnilinkCompleted;
        public event EnvioComandoResetRastreadorCompletedEventHandler EnvioComandoResetRastreadorCompleted;
        public event ListarTransmissoesCercasEnviadoVeiculoDetalheStatusCompletedEventHandler ListarTransmissoesCercasEnviadoVeiculoDetalheStatusCompleted;
        public event ListarTransmissoesRotasEnviadoVeiculoDetalheStatusCompletedEventHandler ListarTransmissoesRotasEnviadoVeiculoDetalheStatusCompleted;
        public event EnviarComandoAutorizarBT5CompletedEventHandler EnviarComandoAutorizarBT5Completed;
        public event EnviarConfigsOmniTelemetriaCompletedEventHandler EnviarConfigsOmniTelemetriaCompleted;
        public event CadastrarTeleEventoPersonalizadoCompletedEventHandler CadastrarTeleEventoPersonalizadoCompleted;
        public event ListarTeleEventosPersonalizadosCompletedEventHandler ListarTeleEventosPersonalizadosCompleted;

        #region DesbloquearRastreador

        /// <summary>
        /// These attributes control the XML on the wire. With Literal use and Wrapped style, the
        /// three arguments go inside one element named after the operation, in the given namespace.
        /// Unqualified form puts each parameter element and the "return" element outside any
        /// namespace. Because the element names come from the parameter names, renaming a parameter
        /// changes the request the service receives.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string DesbloquearRastreador([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // Invoke looks up this method's SOAP attributes by the name passed here, so the string
            // must match the method name. The array must list the arguments in parameter order. A
            // SOAP fault from the service surfaces as an exception thrown from this call, not as a
            // returned string.
            var resultados = Invoke("DesbloquearRastreador", new object[] { Usuario, Senha, idVeiculo });

            // Index 0 holds the value read from the "return" element; the method has no out or ref
            // parameters, so nothing else is expected in the array.
            return (string)resultados[0];
        }

        /// <summary>
        /// Forwards to the full overload with a null userState, so a handler sees null in UserState
        /// and cannot tell this call from other stateless ones.
        /// </summary>
        public void DesbloquearRastreadorAsync(string Usuario, string Senha, string idVeiculo)
        {
            DesbloquearRastreadorAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// userState comes back unchanged in the completion arguments and is also the key the base
        /// class's CancelAsync uses, so concurrent calls on one instance need distinct state
        /// objects.
        /// </summary>
        public void DesbloquearRastreadorAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // The delegate is built once per instance and then reused, so every pending
            // asynchronous DesbloquearRastreador call on this proxy completes through the same
            // callback.
            if (DesbloquearRastreadorOperationCompleted == null)
                DesbloquearRastreadorOperationCompleted = new SendOrPostCallback(OnDesbloquearRastreadorOperationCompleted);

            // InvokeAsync returns at once. The callback is later posted through the
            // synchronization context captured when the call started, so in a UI application it
            // runs back on the starting thread.
            InvokeAsync("DesbloquearRastreador", new object[] { Usuario, Senha, idVeiculo }, DesbloquearRastreadorOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the base class's untyped completion to the typed DesbloquearRastreadorCompleted
        /// event. It runs once per asynchronous call, whether the request succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnDesbloquearRastreadorOperationCompleted(object arg)
        {
            // With no subscriber attached when the call finishes, the outcome, including any
            // error, is dropped and nothing else reports it.
            if (DesbloquearRastreadorCompleted != null)
            {
                // The base class hands this callback an InvokeCompletedEventArgs. Its Results is
                // the same object array the blocking path indexes.
                var argumentos = (InvokeCompletedEventArgs)arg;

                // This proxy is the sender. Results, Error, Cancelled and UserState are passed
                // through as received, so a handler should check Error and Cancelled before
                // reading the result.
                DesbloquearRastreadorCompleted(this, new DesbloquearRastreadorCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion

        #region Desativar

        /// <summary>
        /// Same wire shape as DesbloquearRastreador: a request wrapper and a response wrapper in
        /// the given namespace, three unqualified string elements in, and one unqualified "return"
        /// element out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string Desativar([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // The name is matched against this class's methods only when the call runs, so a typo
            // here fails at run time instead of compile time.
            var resultados = Invoke("Desativar", new object[] { Usuario, Senha, idVeiculo });

            // The return element is read with the string type this method declares, so the cast
            // matches what deserialization produced.
            return (string)resultados[0];
        }

        /// <summary>
        /// Convenience overload; it starts the same request with no state object attached.
        /// </summary>
        public void DesativarAsync(string Usuario, string Senha, string idVeiculo)
        {
            DesativarAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// Several Desativar calls may be pending at once, each with its own userState. Each call's
        /// outcome arrives in its own DesativarCompleted notification carrying that state.
        /// </summary>
        public void DesativarAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // Created lazily, so the asynchronous path allocates no delegate until it is first
            // used; later calls reuse the stored one.
            if (DesativarOperationCompleted == null)
                DesativarOperationCompleted = new SendOrPostCallback(OnDesativarOperationCompleted);

            // Builds the same argument array as the blocking Desativar. If the parameters ever
            // change, both places must keep the same order.
            InvokeAsync("Desativar", new object[] { Usuario, Senha, idVeiculo }, DesativarOperationCompleted, userState);
        }

        /// <summary>
        /// Called after the request finishes, fails or is cancelled, on the context captured when
        /// DesativarAsync was called.
        /// </summary>
        private void OnDesativarOperationCompleted(object arg)
        {
            // If no handler is attached at this point, the call completes silently, even when the
            // service returned an error.
            if (DesativarCompleted != null)
            {
                var argumentos = (InvokeCompletedEventArgs)arg;

                // The typed arguments carry the raw Results array; the Error and Cancelled flags
                // tell whether it holds a usable value.
                DesativarCompleted(this, new DesativarCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion

        #region EnviaBip

        /// <summary>
        /// Attribute set identical to the other commands in this file. Only the method name, and
        /// with it the wrapper element name, differs.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string EnviaBip([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // Sends the user name, password and vehicle id as plain string elements in the body of
            // the call; each call carries its own credentials.
            var resultados = Invoke("EnviaBip", new object[] { Usuario, Senha, idVeiculo });

            // A service fault never reaches this line, because Invoke throws first.
            return (string)resultados[0];
        }

        /// <summary>
        /// Starts EnviaBip asynchronously with a null userState.
        /// </summary>
        public void EnviaBipAsync(string Usuario, string Senha, string idVeiculo)
        {
            EnviaBipAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// Non-blocking EnviaBip; the result is delivered only through EnviaBipCompleted, never as
        /// a return value.
        /// </summary>
        public void EnviaBipAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // One shared callback per instance. The null check makes only the first asynchronous
            // EnviaBip call create it.
            if (EnviaBipOperationCompleted == null)
                EnviaBipOperationCompleted = new SendOrPostCallback(OnEnviaBipOperationCompleted);

            // Uses the stored delegate as the completion callback and passes userState along, so
            // the handler can match the response to its request.
            InvokeAsync("EnviaBip", new object[] { Usuario, Senha, idVeiculo }, EnviaBipOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion into EnviaBipCompletedEventArgs for subscribers.
        /// </summary>
        private void OnEnviaBipOperationCompleted(object arg)
        {
            // Handlers attached after the call finished never see this outcome.
            if (EnviaBipCompleted != null)
            {
                // The cast relies on the base class passing InvokeCompletedEventArgs to callbacks
                // it posts.
                var argumentos = (InvokeCompletedEventArgs)arg;

                // Sender is this proxy; all four completion values are forwarded unchanged.
                EnviaBipCompleted(this, new EnviaBipCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion

        #region DeslacrarBau

        /// <summary>
        /// Same wrapped literal layout. The wrapper element takes the name DeslacrarBau from the
        /// method.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string DeslacrarBau([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // Argument order in the array must follow the method's parameters, because the
            // serializer maps them by position.
            var resultados = Invoke("DeslacrarBau", new object[] { Usuario, Senha, idVeiculo });

            // Returns the string from the "return" element of the response.
            return (string)resultados[0];
        }

        /// <summary>
        /// Overload without state; completion handlers receive null in UserState.
        /// </summary>
        public void DeslacrarBauAsync(string Usuario, string Senha, string idVeiculo)
        {
            DeslacrarBauAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// Reuse of a userState that is still pending on this instance is rejected by the base
        /// class, so give each overlapping call its own object.
        /// </summary>
        public void DeslacrarBauAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // Built on first use and kept on the instance for every later DeslacrarBauAsync call.
            if (DeslacrarBauOperationCompleted == null)
                DeslacrarBauOperationCompleted = new SendOrPostCallback(OnDeslacrarBauOperationCompleted);

            // The request goes out on a background operation; this method returns before any
            // response arrives.
            InvokeAsync("DeslacrarBau", new object[] { Usuario, Senha, idVeiculo }, DeslacrarBauOperationCompleted, userState);
        }

        /// <summary>
        /// Runs for every DeslacrarBauAsync call that finishes, including failed and cancelled
        /// ones.
        /// </summary>
        private void OnDeslacrarBauOperationCompleted(object arg)
        {
            // Without a subscriber, errors from the asynchronous call are not surfaced anywhere.
            if (DeslacrarBauCompleted != null)
            {
                var argumentos = (InvokeCompletedEventArgs)arg;

                // The handler reads the result, error, cancellation flag and caller's state from
                // DeslacrarBauCompletedEventArgs.
                DeslacrarBauCompleted(this, new DeslacrarBauCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion

        #region DeslacrarCabine

        /// <summary>
        /// Wire layout shared with the other commands; changing the namespace here changes the
        /// request and response elements the service expects.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string DeslacrarCabine([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // Name lookup happens at run time against this class's methods, so this string must
            // stay equal to the method name.
            var resultados = Invoke("DeslacrarCabine", new object[] { Usuario, Senha, idVeiculo });

            // Only the first entry is read; the service's single return value is the whole result.
            return (string)resultados[0];
        }

        /// <summary>
        /// Forwards to the full overload with no state.
        /// </summary>
        public void DeslacrarCabineAsync(string Usuario, string Senha, string idVeiculo)
        {
            DeslacrarCabineAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// The caller's userState is handed through untouched. Distinct objects let one handler
        /// tell concurrent DeslacrarCabine calls apart and cancel one of them.
        /// </summary>
        public void DeslacrarCabineAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // The lazily built delegate is shared by all asynchronous DeslacrarCabine calls on
            // this instance.
            if (DeslacrarCabineOperationCompleted == null)
                DeslacrarCabineOperationCompleted = new SendOrPostCallback(OnDeslacrarCabineOperationCompleted);

            // The argument array mirrors the blocking DeslacrarCabine call; keep the two in step
            // if parameters change.
            InvokeAsync("DeslacrarCabine", new object[] { Usuario, Senha, idVeiculo }, DeslacrarCabineOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked on the captured synchronization context once the request ends.
        /// </summary>
        private void OnDeslacrarCabineOperationCompleted(object arg)
        {
            // Nothing is raised when no handler is attached, so fire-and-forget callers get no
            // error report.
            if (DeslacrarCabineCompleted != null)
            {
                var argumentos = (InvokeCompletedEventArgs)arg;

                // Results, Error, Cancelled and UserState reach the handler exactly as the base
                // class reported them.
                DeslacrarCabineCompleted(this, new DeslacrarCabineCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion

        #region DeslacrarCarreta

        /// <summary>
        /// Same serialization settings as the other five commands in this file: literal, wrapped,
        /// in the given namespace, with unqualified elements.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return", Form = XmlSchemaForm.Unqualified)]
        public string DeslacrarCarreta([XmlElement(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElement(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElement(Form = XmlSchemaForm.Unqualified)] string idVeiculo)
        {
            // A fault or transport error from the service is thrown from here to the caller of
            // DeslacrarCarreta.
            var resultados = Invoke("DeslacrarCarreta", new object[] { Usuario, Senha, idVeiculo });

            // The first result entry is the service's string answer.
            return (string)resultados[0];
        }

        /// <summary>
        /// Starts DeslacrarCarreta asynchronously with no state object.
        /// </summary>
        public void DeslacrarCarretaAsync(string Usuario, string Senha, string idVeiculo)
        {
            DeslacrarCarretaAsync(Usuario, Senha, idVeiculo, null);
        }

        /// <summary>
        /// Pass a distinct userState for each overlapping call on this instance; the same object is
        /// returned in the completion arguments.
        /// </summary>
        public void DeslacrarCarretaAsync(string Usuario, string Senha, string idVeiculo, object userState)
        {
            // The callback delegate is created once and then reused by every later asynchronous
            // DeslacrarCarreta call.
            if (DeslacrarCarretaOperationCompleted == null)
                DeslacrarCarretaOperationCompleted = new SendOrPostCallback(OnDeslacrarCarretaOperationCompleted);

            // Returns immediately; the outcome arrives only through DeslacrarCarretaCompleted.
            InvokeAsync("DeslacrarCarreta", new object[] { Usuario, Senha, idVeiculo }, DeslacrarCarretaOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base class's completion into the typed DeslacrarCarretaCompleted event.
        /// </summary>
        private void OnDeslacrarCarretaOperationCompleted(object arg)
        {
            // A call that finishes with no subscriber attached is discarded without notice.
            if (DeslacrarCarretaCompleted != null)
            {
                var argumentos = (InvokeCompletedEventArgs)arg;

                // The handler receives this proxy as sender plus the forwarded result array,
                // error, cancellation flag and state.
                DeslacrarCarretaCompleted(this, new DeslacrarCarretaCompletedEventArgs(argumentos.Results, argumentos.Error, argumentos.Cancelled, argumentos.UserState));
            }
        }

        #endregion
    }
}
