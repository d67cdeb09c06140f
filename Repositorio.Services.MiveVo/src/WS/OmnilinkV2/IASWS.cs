#pragma warning disable 1591

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IASWSSoapBinding", Namespace="http://microsoft.com/webservices/")]
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DesbloquearRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaBipOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeslacrarBauOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeslacrarCabineOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeslacrarCarretaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeslacrarMotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LacrarBauOperationCompleted;
        
        private System.Threading.SendOrPostCallback LacrarCabineOperationCompleted;
        
        private System.Threading.SendOrPostCallback LacrarCarretaOperationCompleted;
        
        private System.Threading.SendOrPostCallback LacrarMotorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosNormaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosCtrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosMFOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemRastreadores_TodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BloquearRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtivarModoRastreadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtivarModoInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesOpcoesSegurancaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesOpcoesSeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesOpcoesSeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarUltimoIdPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfguracoesTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfguracoesTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgExcecaoByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgExcecaoByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgInterativoByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgInterativoByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgLogByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgLogByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSeByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSeByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSegByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSegByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSegByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgSenhasByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgSenhasByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTemperaturaByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTemperaturaByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransicaoByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransicaoByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransmissaoByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransmissaoByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarPerfilConfiguracaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarPerfilConfiguracaoByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarItensOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesOpcoesSegurancaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutorizarOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperaturaAvulsaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MensagemLivreOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedePosicaoAvulsaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemStatusComandoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LiberarQuintaRodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedeHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarAlvosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarAlvosLikeNomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarQtdAlvosGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarAlvosIndexadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarAlvoAssociadoVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMensagemformataOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarPerfilAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarPerfilAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPerfisOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_AssociarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesConfiguracaoHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesExcecaoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesExcecaoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesAtuadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesAtuadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarOperacaoByClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarItensOperacaoByOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_TransmitirOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesOpcoesSeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesAtuadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesOpcoesSegurancaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_InibirApagarFPsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_InibirFPsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_LiberarFPsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_SolicitaListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_SolicitaListaTabelasOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_SolicitaStatusEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesConfiguracaoHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesOpcoesSeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesAtuadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesOpcoesSegurancaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_SolicitaListaPerfilConfiguracaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_Associar_PerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_Transmitir_PerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoCercasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCercasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarCercasLikeNomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCercasIndexadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarQtdCercasGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarPerfilCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPerfisCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarVeiculoGestorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportadorDeVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgInterativoByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgLogByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSeByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSegByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgSenhasByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTemperaturaByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransmissaoByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgExcecaoByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoRotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarRotasLikeNomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRotasIndexadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarQtdRotasGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarPerfilRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPerfisRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemPredefinidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosMensagemPredefinidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemMensagensPreDefinidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemPredefinidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarMensagemPredefinidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarMensagemPreMotoristaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosMensagemPredefinidaAssociadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosGrupoMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoGrupoMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirGrupoMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoMensagemFormatadaXMLItensOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoMensagemFormatadaItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarMensagemFormatadaItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirMensagemFormatadaItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemPredefinidaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarParametroVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarParametrosVeiculoSecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoParametroVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarPerfilParametroVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NovoPerfilParametroVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCercaAssociadoVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRotaAssociadoVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarRotaIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgMultiplosSensoresByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgMultiplosSensoresByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgMultiplosSensoresByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarCfgMultiplosSensoresComNomePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaFuncaoProgramadaHabilitadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarItensCfgModTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirParametrosVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarMensagemFormatadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemFormatadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemFormatadaAssociadaOrigemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemFormatadaAssociadaDestinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemFormatadaEnviadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimaMensagemFormatadaEnviadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoMensagemFormatadaDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarFuncoesProgramadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarConfiguracoesUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracoesUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesativarConfiguracoesUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgUmidadeByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgUmidadeByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgUmidadeByIdTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirCfgUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimaGrupoAlvoEnviadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimaGrupoCercaEnviadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimaGrupoRotaEnviadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoAlvoAssociadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoCercaAssociadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoRotaAssociadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoAlvoEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesAlvosEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesAlvosVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirCfgMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMensagemFormatadaCamposValidacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarMensagemFormatadaVeiculoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemFormatadaVeiculoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculoTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculoTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersaoWsttOperationCompleted;
        
        private System.Threading.SendOrPostCallback FichaAtivacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoLiberar5RodaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarMensagemPredefinidaTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UltimaMensagemPredefinidaEnviadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarCercaRotogramaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirPerfilAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirPerfilRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirPerfilCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirGrupoAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirGrupoRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirGrupoCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirAssociacaoAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirAssociacaoRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirAssociacaoCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarPerfilCfgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirPerfilCfgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirAlvoDeGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirRotaDeGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirCercaDeGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirCfgTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarInconsistenciasTabelaTransicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarVeiculoSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirVeiculoSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarVeiculoSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculoSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarConfiguracaoAlertaComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarConfiguracaoAlertaComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarTesteComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculosTesteComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTesteComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRelatorioEstatisticasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarIntervaloPosicaoAutomaticaAtualOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarCfgIntervaloPosicaoAutomaticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarPontosReferenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTrocaSinalProprietariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRelatorioEventosEspeciaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRelatorioEventosOutrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirOperacaoItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarHistoricoTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarGrupoFuncaoProgramavelOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarGrupoFuncaoProgramavelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirGrupoFuncaoProgramavelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornarInformacoesGrupoFuncaoProgramavelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoFuncaoProgramavelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarGrupoComFuncProgOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarTextoTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarTextoTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTextoTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTextoTerminalByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirTextoTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarFuncaoProgramadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarRegraOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarRegraOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarRegraOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarFuncaoProgramadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarFuncaoProgramadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVariaveisPersonalizadasPorTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarVariavelPersonalizadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVariaveisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarReacaoAutoAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeraSenhaDesbloqueioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeraSenhaAutorizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarComplementosTeleventoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosOmnifrotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosIscasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarOcorrenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarSiglaEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCidadesDoEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarClasseDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarClassesDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarClasseDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarClasseDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverClasseDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemListaPerfilCercaAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OperacaoSolicitarStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Operacao_SolicitaListaOperacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEventosImportacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarPontoDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportadorDePontoReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarPontoDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecuperarDadosPontoDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarPontosDeReferenciaParaExibicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarPontoDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverPontoDeReferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarVeiculosProximosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarEventosDisponiveisToAlertaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarAlertasAlteradosByClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoIscaIniciarEmergenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoIscaPararEmergenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoIscaCCIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoIscaPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComandoIscaConfigTemposOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoUmidadeAvulsaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarParametrosEnviadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarOperacoesAssociadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarItensOperacoesAssociadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirAssociacaoOperacaoEVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GerarRelatorioDeCoordenadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarIntervaloPosicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarMotivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarMotivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMotivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirMotivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcordarRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarPerfilCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarPerfilRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociarPerfilAlvosGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarIntervaloSateliteTemporarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarSensoresPorVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarCercasDeVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarAlvosDeVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarRotasDeVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetalharVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarConfiguracoesDeOpcaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MudarGrupoDoAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MudarGrupoDaRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MudarGrupoDaCercaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgOpcoesSEOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarSensorDeAlarmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarSensorDeAlarmeDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarSensoresDeAlarmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarSensorDeAlarmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverSensorDeAlarmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgExcecaoByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTransmissaoByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgInterativoByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgOpcoesSegOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgInterativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgAtuadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgUmidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgOpcoesSeByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgSenhasByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgLogByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgTemperaturaByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarMotoristaByIdClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgUmidadeByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscarUltimoIdPostPorClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarSolicitacaoEspelhamentoReversoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTodosMensagemPredefinidaByDestinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgIntervaloComunicacaoAutomaticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AceiteDeEspelhamentoReversoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarEspelhamentosByClienteStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdenarAlvosAssociadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirSolicitacaoEspelhamentoReversoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarPontosDaRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PosicaoViaOcorrenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarPosicaoViaOcorrenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransmitirConfiguracoesIbuttonOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarCfgIbuttonAntifurtoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgMultiplosSensoresByIdClientePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverCfgMultiplosSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback Transicoes_EnviaConfiguracaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LimparCercasRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LimparAlvosRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LimparRotasRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoIbuttonHabilitaIdentificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoIbuttonConfiguraLiberacaoMotoristaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoIbuttonConfiguraAcaoFalhaIdentificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoIbuttonValidaListaIbuttonsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoIbuttonHabilitaPartidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesRotasEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesCercasEnviadoVeiculoDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarContratosTecnologiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarStatusTransmissaoOperacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarIscasTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExibirVersaoFirmwareHardwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarConfigOmniTelemetriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarLoteConfigOmniTelemetriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarConfigFlagTrasmissaoDeEventosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarLoteConfigFlagTrasmissaoDeEventosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarComandoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LimparMensagemFormatadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoApagarMensagensLivresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemRastreadoresTodosIscasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemRastreadoresTodosOmnifrotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemRastreadoresTodosOmnilinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvioComandoResetRastreadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesCercasEnviadoVeiculoDetalheStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTransmissoesRotasEnviadoVeiculoDetalheStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarComandoAutorizarBT5OperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarConfigsOmniTelemetriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CadastrarTeleEventoPersonalizadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarTeleEventosPersonalizadosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
    }
}

#pragma warning restore 1591
