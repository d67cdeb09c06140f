/*
 * Sets up the IASWS SOAP client and declares its completion events. The constructor takes the
 * endpoint address from the application settings and decides whether to send the caller's default
 * credentials. It records in useDefaultCredentialsSetExplicitly whether that choice came from the
 * constructor or from a caller. The Url and UseDefaultCredentials properties hide the base ones
 * and share that flag: setting UseDefaultCredentials marks the choice as explicit, and setting Url
 * reads the flag to decide whether leaving a local endpoint should turn default credentials off.
 * All other members are events, each ending in Completed and each with its own delegate type.
 */
namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The constructor assigns Url through the hiding property below, so the setter's
        /// credential check already runs once here, before the branch below gives the flag its
        /// value for this instance.
        /// </summary>
        public IASWS() {
            // The address comes from the generated Settings singleton, so it is read from
            // configuration rather than fixed in code. Changing the endpoint for every new
            // instance means changing that setting. A later assignment to Url changes it for one
            // instance only.
            this.Url = global::Repositorio.Services.MiveVo.Properties.Settings.Default.Repositorio_Services_MiveVo_WS_OmnilinkV2_IASWS;
            // The branch depends only on the IsLocalFileSystemWebService result for the address
            // just stored. Comparing with true is the same as testing the bool directly.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding UseDefaultCredentials property, and its setter also
                // sets useDefaultCredentialsSetExplicitly to true.
                this.UseDefaultCredentials = true;
                // This must stay after the assignment above. It undoes the true written by the
                // property setter, so the credentials count as chosen by the constructor and not
                // by a caller. If it were removed or moved earlier, a later switch of Url to a
                // non-local address would keep default credentials on.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For any other endpoint the flag is set to true and the credentials are left
                // alone. The clearing rule in the Url setter then never fires for this instance,
                // whatever addresses are assigned later.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// This hides the base Url with new instead of overriding it. The credential rule in the
        /// setter therefore runs only when Url is set through an IASWS-typed reference. Setting Url
        /// through a SoapHttpClientProtocol reference goes straight to the base property and skips
        /// the check.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // The test compares the current base.Url with the incoming value, so it must run
                // before base.Url is replaced. All three parts must hold: the old address is
                // local, the flag shows no explicit choice, and the new address is not local.
                // Example: built with a local address, the client has credentials on and the flag
                // false; setting Url to a remote address makes the test true and clears the
                // credentials. If the caller had assigned UseDefaultCredentials first, the flag
                // would be true and they would be kept.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes the base property directly instead of
                    // this.UseDefaultCredentials, so the flag stays false. Going through the
                    // hiding setter would mark the change as explicit and block later clearing.
                    // Moving from a non-local to a local address never turns credentials back on.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored whether or not the credentials were changed above.
                // Assigning the same address again runs the same test, with the same result.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Like Url, this hides the base member with new. Only assignments made through an IASWS
        /// reference record that a caller made the credential choice.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The value is passed unchanged to the base property. The only extra work is
                // recording in the flag below that the choice was made.
                base.UseDefaultCredentials = value;
                // Any assignment, even of false or of the value already held, marks the choice as
                // explicit. From then on, Url changes no longer clear the credentials for this
                // instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// The members from here to the end are field-like events. Each is null until a handler is
        /// attached. Code outside this class can only attach or detach handlers with += and -=; it
        /// cannot raise or reset the event. Handlers belong to this client instance, so subscribing
        /// on one instance has no effect on another.
        /// </summary>
        public event DesbloquearRastreadorCompletedEventHandler DesbloquearRastreadorCompleted;
        
        /// <summary>
        /// Every event here is typed by a delegate whose name is the event name plus EventHandler.
        /// A handler must match that delegate's signature to be attached.
        /// </summary>
        public event DesativarCompletedEventHandler DesativarCompleted;
        
        public event EnviaBipCompletedEventHandler EnviaBipCompleted;
        
        /// <summary>
        /// The Lacrar and Deslacrar events are declared separately for Bau, Cabine, Carreta and
        /// Motor. A handler on one of them is not called for completions reported through another.
        /// </summary>
        public event DeslacrarBauCompletedEventHandler DeslacrarBauCompleted;
        
        public event DeslacrarCabineCompletedEventHandler DeslacrarCabineCompleted;
        
        public event DeslacrarCarretaCompletedEventHandler DeslacrarCarretaCompleted;
        
        public event DeslacrarMotorCompletedEventHandler DeslacrarMotorCompleted;
        
        public event LacrarBauCompletedEventHandler LacrarBauCompleted;
        
        public event LacrarCabineCompletedEventHandler LacrarCabineCompleted;
        
        public event LacrarCarretaCompletedEventHandler LacrarCarretaCompleted;
        
        public event LacrarMotorCompletedEventHandler LacrarMotorCompleted;
        
        /// <summary>
        /// ObtemEventosNormais, ObtemEventosCtrl and ObtemEventosMF are three distinct events, and
        /// ObtemEventos further down is a fourth. Code that needs all four kinds of completion must
        /// subscribe to each one.
        /// </summary>
        public event ObtemEventosNormaisCompletedEventHandler ObtemEventosNormaisCompleted;
        
        public event ObtemEventosCtrlCompletedEventHandler ObtemEventosCtrlCompleted;
        
        public event ObtemEventosMFCompletedEventHandler ObtemEventosMFCompleted;
        
        public event ObtemRastreadores_TodosCompletedEventHandler ObtemRastreadores_TodosCompleted;
        
        /// <summary>
        /// Several handlers may be attached to one event, and they run in the order they were
        /// attached when it is invoked. Attaching the same handler twice makes it run twice; -=
        /// removes one of those attachments.
        /// </summary>
        public event BloquearRastreadorCompletedEventHandler BloquearRastreadorCompleted;
        
        public event AtivarModoRastreadoCompletedEventHandler AtivarModoRastreadoCompleted;
        
        public event AtivarModoInterativoCompletedEventHandler AtivarModoInterativoCompleted;
        
        /// <summary>
        /// The Configuracoes events mostly come in Criar and Transmitir pairs. Each member of a
        /// pair is its own event, so a handler for the Criar completion does not receive the
        /// Transmitir one.
        /// </summary>
        public event TransmitirConfiguracoesOpcoesSegurancaCompletedEventHandler TransmitirConfiguracoesOpcoesSegurancaCompleted;
        
        public event TransmitirConfiguracoesInterativoCompletedEventHandler TransmitirConfiguracoesInterativoCompleted;
        
        public event CriarConfiguracoesSenhasCompletedEventHandler CriarConfiguracoesSenhasCompleted;
        
        public event TransmitirConfiguracoesSenhasCompletedEventHandler TransmitirConfiguracoesSenhasCompleted;
        
        public event CriarConfiguracoesTemperaturaCompletedEventHandler CriarConfiguracoesTemperaturaCompleted;
        
        public event TransmitirConfiguracoesTemperaturaCompletedEventHandler TransmitirConfiguracoesTemperaturaCompleted;
        
        public event CriarConfiguracoesTransicaoCompletedEventHandler CriarConfiguracoesTransicaoCompleted;
        
        /// <summary>
        /// CriarConfiguracoesOpcoesSe and the CriarConfiguracoesOpcoesSeguranca event further down
        /// are separate declarations with separate delegate types. Their names are kept exactly as
        /// they stand.
        /// </summary>
        public event CriarConfiguracoesOpcoesSeCompletedEventHandler CriarConfiguracoesOpcoesSeCompleted;
        
        public event TransmitirConfiguracoesOpcoesSeCompletedEventHandler TransmitirConfiguracoesOpcoesSeCompleted;
        
        public event BuscarUltimoIdPostCompletedEventHandler BuscarUltimoIdPostCompleted;
        
        public event CriarConfguracoesTransmissaoCompletedEventHandler CriarConfguracoesTransmissaoCompleted;
        
        public event TransmitirConfguracoesTransmissaoCompletedEventHandler TransmitirConfguracoesTransmissaoCompleted;
        
        /// <summary>
        /// The ListarCfg events come in ByIdSequencia and ByIdCliente variants, each a separate
        /// event. The ListarCfgOpcoesSeg set adds a ByIdClientePerfil variant.
        /// </summary>
        public event ListarCfgAtuadoresByIdSequenciaCompletedEventHandler ListarCfgAtuadoresByIdSequenciaCompleted;
        
        public event ListarCfgAtuadoresByIdClienteCompletedEventHandler ListarCfgAtuadoresByIdClienteCompleted;
        
        public event ListarCfgExcecaoByIdSequenciaCompletedEventHandler ListarCfgExcecaoByIdSequenciaCompleted;
        
        public event ListarCfgExcecaoByIdClienteCompletedEventHandler ListarCfgExcecaoByIdClienteCompleted;
        
        public event ListarCfgInterativoByIdSequenciaCompletedEventHandler ListarCfgInterativoByIdSequenciaCompleted;
        
        public event ListarCfgInterativoByIdClienteCompletedEventHandler ListarCfgInterativoByIdClienteCompleted;
        
        public event ListarCfgLogByIdSequenciaCompletedEventHandler ListarCfgLogByIdSequenciaCompleted;
        
        public event ListarCfgLogByIdClienteCompletedEventHandler ListarCfgLogByIdClienteCompleted;
        
        public event ListarCfgOpcoesSeByIdSequenciaCompletedEventHandler ListarCfgOpcoesSeByIdSequenciaCompleted;
        
        public event ListarCfgOpcoesSeByIdClienteCompletedEventHandler ListarCfgOpcoesSeByIdClienteCompleted;
        
        public event ListarCfgOpcoesSegByIdSequenciaCompletedEventHandler ListarCfgOpcoesSegByIdSequenciaCompleted;
        
        public event ListarCfgOpcoesSegByIdClienteCompletedEventHandler ListarCfgOpcoesSegByIdClienteCompleted;
        
        public event ListarCfgOpcoesSegByIdClientePerfilCompletedEventHandler ListarCfgOpcoesSegByIdClientePerfilCompleted;
        
        public event ListarCfgSenhasByIdSequenciaCompletedEventHandler ListarCfgSenhasByIdSequenciaCompleted;
        
        public event ListarCfgSenhasByIdClienteCompletedEventHandler ListarCfgSenhasByIdClienteCompleted;
        
        public event ListarCfgTemperaturaByIdSequenciaCompletedEventHandler ListarCfgTemperaturaByIdSequenciaCompleted;
        
        public event ListarCfgTemperaturaByIdClienteCompletedEventHandler ListarCfgTemperaturaByIdClienteCompleted;
        
        public event ListarCfgTransicaoByIdSequenciaCompletedEventHandler ListarCfgTransicaoByIdSequenciaCompleted;
        
        public event ListarCfgTransicaoByIdClienteCompletedEventHandler ListarCfgTransicaoByIdClienteCompleted;
        
        /// <summary>
        /// ListarCfgTransicao has no ById suffix and is a fourth event beside
        /// ListarCfgTransicaoByIdSequencia and ListarCfgTransicaoByIdCliente.
        /// </summary>
        public event ListarCfgTransicaoCompletedEventHandler ListarCfgTransicaoCompleted;
        
        public event ListarCfgTransmissaoByIdSequenciaCompletedEventHandler ListarCfgTransmissaoByIdSequenciaCompleted;
        
        public event ListarCfgTransmissaoByIdClienteCompletedEventHandler ListarCfgTransmissaoByIdClienteCompleted;
        
        /// <summary>
        /// An attached handler keeps its target object reachable for as long as this client stays
        /// reachable. Detach handlers with -= when their owner is discarded, if the client outlives
        /// it.
        /// </summary>
        public event CadastrarPerfilConfiguracaoCompletedEventHandler CadastrarPerfilConfiguracaoCompleted;
        
        public event ListarPerfilConfiguracaoByIdClienteCompletedEventHandler ListarPerfilConfiguracaoByIdClienteCompleted;
        
        public event CadastrarOperacaoCompletedEventHandler CadastrarOperacaoCompleted;
        
        public event CadastrarItensOperacaoCompletedEventHandler CadastrarItensOperacaoCompleted;
        
        public event ObtemEventosCompletedEventHandler ObtemEventosCompleted;
        
        public event CriarConfiguracoesOpcoesSegurancaCompletedEventHandler CriarConfiguracoesOpcoesSegurancaCompleted;
        
        /// <summary>
        /// Autorizar, TemperaturaAvulsa, MensagemLivre, PedePosicaoAvulsa, ObtemStatusComando,
        /// LiberarQuintaRoda and PedeHistorico each have their own completion event. Nothing in
        /// this class links their handlers.
        /// </summary>
        public event AutorizarCompletedEventHandler AutorizarCompleted;
        
        public event TemperaturaAvulsaCompletedEventHandler TemperaturaAvulsaCompleted;
        
        public event MensagemLivreCompletedEventHandler MensagemLivreCompleted;
        
        public event PedePosicaoAvulsaCompletedEventHandler PedePosicaoAvulsaCompleted;
        
        public event ObtemStatusComandoCompletedEventHandler ObtemStatusComandoCompleted;
        
        public event LiberarQuintaRodaCompletedEventHandler LiberarQuintaRodaCompleted;
        
        public event PedeHistoricoCompletedEventHandler PedeHistoricoCompleted;
        
        /// <summary>
        /// The Alvos events: ListarAlvos, BuscarAlvosLikeNome, BuscarQtdAlvosGrupo,
        /// ListarAlvosIndexados, the perfil events and ListarGrupoAlvo. They follow the same naming
        /// shape that the Cercas and Rotas groups use later on.
        /// </summary>
        public event ListarAlvosCompletedEventHandler ListarAlvosCompleted;
        
        public event BuscarAlvosLikeNomeCompletedEventHandler BuscarAlvosLikeNomeCompleted;
        
        public event BuscarQtdAlvosGrupoCompletedEventHandler BuscarQtdAlvosGrupoCompleted;
        
        public event ListarAlvosIndexadosCompletedEventHandler ListarAlvosIndexadosCompleted;
        
        public event ListarAlvoAssociadoVeiculoCompletedEventHandler ListarAlvoAssociadoVeiculoCompleted;
        
        public event ImportarAlvoCompletedEventHandler ImportarAlvoCompleted;
        
        public event ObterMensagemformataCompletedEventHandler ObterMensagemformataCompleted;
        
        public event TransmitirAlvoCompletedEventHandler TransmitirAlvoCompleted;
        
        public event CriarPerfilAlvoCompletedEventHandler CriarPerfilAlvoCompleted;
        
        /// <summary>
        /// Among the perfil events declared in this class, only Alvo has an Atualizar event; Cerca
        /// and Rota have Criar, Lista and Excluir events only.
        /// </summary>
        public event AtualizarPerfilAlvoCompletedEventHandler AtualizarPerfilAlvoCompleted;
        
        public event ListaPerfisCompletedEventHandler ListaPerfisCompleted;
        
        /// <summary>
        /// Operacao_Associar and Operacao_Associar_Perfil are distinct events. Likewise
        /// Operacao_Transmitir, TransmitirOperacao and Operacao_Transmitir_Perfil are three
        /// separate events with their own handlers.
        /// </summary>
        public event Operacao_AssociarCompletedEventHandler Operacao_AssociarCompleted;
        
        public event ListarGrupoAlvoCompletedEventHandler ListarGrupoAlvoCompleted;
        
        public event CriarConfiguracoesConfiguracaoHistoricoCompletedEventHandler CriarConfiguracoesConfiguracaoHistoricoCompleted;
        
        public event TransmitirConfiguracoesHistoricoCompletedEventHandler TransmitirConfiguracoesHistoricoCompleted;
        
        /// <summary>
        /// CriarConfiguracoesExcecao and CriarConfiguracoesExcecaoXML are separate events, and
        /// AtualizarConfiguracoesExcecaoXML is separate from AtualizarConfiguracoesExcecao. A
        /// handler for the XML form does not see the plain form.
        /// </summary>
        public event CriarConfiguracoesExcecaoCompletedEventHandler CriarConfiguracoesExcecaoCompleted;
        
        public event CriarConfiguracoesExcecaoXMLCompletedEventHandler CriarConfiguracoesExcecaoXMLCompleted;
        
        public event TransmitirConfiguracoesExcecaoCompletedEventHandler TransmitirConfiguracoesExcecaoCompleted;
        
        public event AtualizarConfiguracoesExcecaoXMLCompletedEventHandler AtualizarConfiguracoesExcecaoXMLCompleted;
        
        public event CriarConfiguracoesAtuadoresCompletedEventHandler CriarConfiguracoesAtuadoresCompleted;
        
        public event TransmitirConfiguracoesAtuadoresCompletedEventHandler TransmitirConfiguracoesAtuadoresCompleted;
        
        public event CriarConfiguracoesInterativoCompletedEventHandler CriarConfiguracoesInterativoCompleted;
        
        public event ListarOperacaoByClienteCompletedEventHandler ListarOperacaoByClienteCompleted;
        
        public event ListarItensOperacaoByOperacaoCompletedEventHandler ListarItensOperacaoByOperacaoCompleted;
        
        public event Operacao_TransmitirCompletedEventHandler Operacao_TransmitirCompleted;
        
        public event TransmitirOperacaoCompletedEventHandler TransmitirOperacaoCompleted;
        
        /// <summary>
        /// The Atualizar events cover ConfiguracaoHistorico, Transmissao, OpcoesSe, Transicao,
        /// Temperatura, Interativo, Senhas, Atuadores, OpcoesSeguranca and Excecao, one event each.
        /// </summary>
        public event AtualizarConfiguracoesConfiguracaoHistoricoCompletedEventHandler AtualizarConfiguracoesConfiguracaoHistoricoCompleted;
        
        public event AtualizarConfiguracoesTransmissaoCompletedEventHandler AtualizarConfiguracoesTransmissaoCompleted;
        
        public event AtualizarConfiguracoesOpcoesSeCompletedEventHandler AtualizarConfiguracoesOpcoesSeCompleted;
        
        public event AtualizarConfiguracoesTransicaoCompletedEventHandler AtualizarConfiguracoesTransicaoCompleted;
        
        public event AtualizarConfiguracoesTemperaturaCompletedEventHandler AtualizarConfiguracoesTemperaturaCompleted;
        
        public event AtualizarConfiguracoesInterativoCompletedEventHandler AtualizarConfiguracoesInterativoCompleted;
        
        public event AtualizarConfiguracoesSenhasCompletedEventHandler AtualizarConfiguracoesSenhasCompleted;
        
        public event AtualizarConfiguracoesAtuadoresCompletedEventHandler AtualizarConfiguracoesAtuadoresCompleted;
        
        public event AtualizarConfiguracoesOpcoesSegurancaCompletedEventHandler AtualizarConfiguracoesOpcoesSegurancaCompleted;
        
        public event AtualizarConfiguracoesExcecaoCompletedEventHandler AtualizarConfiguracoesExcecaoCompleted;
        
        /// <summary>
        /// The six Transicoes_ events are declared side by side but are independent. Their order of
        /// declaration has no bearing on when any of them is raised.
        /// </summary>
        public event Transicoes_InibirApagarFPsCompletedEventHandler Transicoes_InibirApagarFPsCompleted;
        
        public event Transicoes_InibirFPsCompletedEventHandler Transicoes_InibirFPsCompleted;
        
        public event Transicoes_LiberarFPsCompletedEventHandler Transicoes_LiberarFPsCompleted;
        
        public event Transicoes_SolicitaListaCompletedEventHandler Transicoes_SolicitaListaCompleted;
        
        public event Transicoes_SolicitaListaTabelasCompletedEventHandler Transicoes_SolicitaListaTabelasCompleted;
        
        public event Transicoes_SolicitaStatusEnvioCompletedEventHandler Transicoes_SolicitaStatusEnvioCompleted;
        
        /// <summary>
        /// The Desativar events cover the same ten configuration kinds as the Atualizar group
        /// above, one event each.
        /// </summary>
        public event DesativarConfiguracoesConfiguracaoHistoricoCompletedEventHandler DesativarConfiguracoesConfiguracaoHistoricoCompleted;
        
        public event DesativarConfiguracoesTransmissaoCompletedEventHandler DesativarConfiguracoesTransmissaoCompleted;
        
        public event DesativarConfiguracoesOpcoesSeCompletedEventHandler DesativarConfiguracoesOpcoesSeCompleted;
        
        public event DesativarConfiguracoesTransicaoCompletedEventHandler DesativarConfiguracoesTransicaoCompleted;
        
        public event DesativarConfiguracoesTemperaturaCompletedEventHandler DesativarConfiguracoesTemperaturaCompleted;
        
        public event DesativarConfiguracoesInterativoCompletedEventHandler DesativarConfiguracoesInterativoCompleted;
        
        public event DesativarConfiguracoesSenhasCompletedEventHandler DesativarConfiguracoesSenhasCompleted;
        
        public event DesativarConfiguracoesAtuadoresCompletedEventHandler DesativarConfiguracoesAtuadoresCompleted;
        
        public event DesativarConfiguracoesOpcoesSegurancaCompletedEventHandler DesativarConfiguracoesOpcoesSegurancaCompleted;
        
        public event DesativarConfiguracoesExcecaoCompletedEventHandler DesativarConfiguracoesExcecaoCompleted;
        
        public event Operacao_SolicitaListaPerfilConfiguracaoCompletedEventHandler Operacao_SolicitaListaPerfilConfiguracaoCompleted;
        
        public event Operacao_Associar_PerfilCompletedEventHandler Operacao_Associar_PerfilCompleted;
        
        public event Operacao_Transmitir_PerfilCompletedEventHandler Operacao_Transmitir_PerfilCompleted;
        
        /// <summary>
        /// The Cercas group: ListarGrupoCercas, ListarCercas, BuscarCercasLikeNome,
        /// ListarCercasIndexado, BuscarQtdCercasGrupo, CriarPerfilCerca, ListaPerfisCerca,
        /// ImportarCerca and TransmitirCerca. The veiculo events declared among them form a
        /// separate set.
        /// </summary>
        public event ListarGrupoCercasCompletedEventHandler ListarGrupoCercasCompleted;
        
        public event ListarCercasCompletedEventHandler ListarCercasCompleted;
        
        public event BuscarCercasLikeNomeCompletedEventHandler BuscarCercasLikeNomeCompleted;
        
        public event ListarCercasIndexadoCompletedEventHandler ListarCercasIndexadoCompleted;
        
        public event BuscarQtdCercasGrupoCompletedEventHandler BuscarQtdCercasGrupoCompleted;
        
        public event CriarPerfilCercaCompletedEventHandler CriarPerfilCercaCompleted;
        
        public event ListaPerfisCercaCompletedEventHandler ListaPerfisCercaCompleted;
        
        public event AtualizarVeiculoCompletedEventHandler AtualizarVeiculoCompleted;
        
        public event AtualizarVeiculoGestorCompletedEventHandler AtualizarVeiculoGestorCompleted;
        
        public event ImportadorDeVeiculosCompletedEventHandler ImportadorDeVeiculosCompleted;
        
        public event ImportarCercaCompletedEventHandler ImportarCercaCompleted;
        
        public event TransmitirCercaCompletedEventHandler TransmitirCercaCompleted;
        
        /// <summary>
        /// The nine ByIdTerminal events cover Atuadores, Interativo, Log, OpcoesSe, OpcoesSeg,
        /// Senhas, Temperatura, Transmissao and Excecao. Transicao has no ByIdTerminal event here.
        /// </summary>
        public event ListarCfgAtuadoresByIdTerminalCompletedEventHandler ListarCfgAtuadoresByIdTerminalCompleted;
        
        public event ListarCfgInterativoByIdTerminalCompletedEventHandler ListarCfgInterativoByIdTerminalCompleted;
        
        public event ListarCfgLogByIdTerminalCompletedEventHandler ListarCfgLogByIdTerminalCompleted;
        
        public event ListarCfgOpcoesSeByIdTerminalCompletedEventHandler ListarCfgOpcoesSeByIdTerminalCompleted;
        
        public event ListarCfgOpcoesSegByIdTerminalCompletedEventHandler ListarCfgOpcoesSegByIdTerminalCompleted;
        
        public event ListarCfgSenhasByIdTerminalCompletedEventHandler ListarCfgSenhasByIdTerminalCompleted;
        
        public event ListarCfgTemperaturaByIdTerminalCompletedEventHandler ListarCfgTemperaturaByIdTerminalCompleted;
        
        public event ListarCfgTransmissaoByIdTerminalCompletedEventHandler ListarCfgTransmissaoByIdTerminalCompleted;
        
        public event ListarCfgExcecaoByIdTerminalCompletedEventHandler ListarCfgExcecaoByIdTerminalCompleted;
        
        /// <summary>
        /// The Rotas group mirrors the Cercas group name for name: grupo, listing, like-nome
        /// search, indexed listing, count, perfil creation and listing, import and transmission.
        /// </summary>
        public event ListarGrupoRotasCompletedEventHandler ListarGrupoRotasCompleted;
        
        public event ListarRotasCompletedEventHandler ListarRotasCompleted;
        
        public event BuscarRotasLikeNomeCompletedEventHandler BuscarRotasLikeNomeCompleted;
        
        public event ListarRotasIndexadoCompletedEventHandler ListarRotasIndexadoCompleted;
        
        public event BuscarQtdRotasGrupoCompletedEventHandler BuscarQtdRotasGrupoCompleted;
        
        public event CriarPerfilRotaCompletedEventHandler CriarPerfilRotaCompleted;
        
        public event ListaPerfisRotaCompletedEventHandler ListaPerfisRotaCompleted;
        
        public event ImportarRotaCompletedEventHandler ImportarRotaCompleted;
        
        public event TransmitirRotaCompletedEventHandler TransmitirRotaCompleted;
        
        /// <summary>
        /// The ModTransicao events cover Criar, Atualizar, Excluir, Listar and ListarTodos.
        /// ListarItensCfgModTransicao further down is separate from all of these.
        /// </summary>
        public event CriarModTransicaoCompletedEventHandler CriarModTransicaoCompleted;
        
        public event AtualizarModTransicaoCompletedEventHandler AtualizarModTransicaoCompleted;
        
        public event ExcluirModTransicaoCompletedEventHandler ExcluirModTransicaoCompleted;
        
        public event ListarModTransicaoCompletedEventHandler ListarModTransicaoCompleted;
        
        public event ListarTodosModTransicaoCompletedEventHandler ListarTodosModTransicaoCompleted;
        
        public event ListarMensagemPredefinidaCompletedEventHandler ListarMensagemPredefinidaCompleted;
        
        public event ListarTodosMensagemPredefinidaCompletedEventHandler ListarTodosMensagemPredefinidaCompleted;
        
        public event ObtemMensagensPreDefinidasCompletedEventHandler ObtemMensagensPreDefinidasCompleted;
        
        public event AssociarMensagemPredefinidaCompletedEventHandler AssociarMensagemPredefinidaCompleted;
        
        public event EnviarMensagemPredefinidaCompletedEventHandler EnviarMensagemPredefinidaCompleted;
        
        public event EnviarMensagemPreMotoristaCompletedEventHandler EnviarMensagemPreMotoristaCompleted;
        
        public event ListarTodosMensagemPredefinidaAssociadaCompletedEventHandler ListarTodosMensagemPredefinidaAssociadaCompleted;
        
        /// <summary>
        /// The MensagemFormatada group events and the MensagemFormatada item events each have their
        /// own Novo, Atualizar and Excluir completions. NovoMensagemFormatadaXMLItens is yet
        /// another separate event.
        /// </summary>
        public event ListarGrupoMensagemFormatadaCompletedEventHandler ListarGrupoMensagemFormatadaCompleted;
        
        public event ListarTodosGrupoMensagemFormatadaCompletedEventHandler ListarTodosGrupoMensagemFormatadaCompleted;
        
        public event NovoGrupoMensagemFormatadaCompletedEventHandler NovoGrupoMensagemFormatadaCompleted;
        
        public event ExcluirGrupoMensagemFormatadaCompletedEventHandler ExcluirGrupoMensagemFormatadaCompleted;
        
        public event ListarMensagemFormatadaCompletedEventHandler ListarMensagemFormatadaCompleted;
        
        public event ListarTodosMensagemFormatadaCompletedEventHandler ListarTodosMensagemFormatadaCompleted;
        
        public event NovoMensagemFormatadaCompletedEventHandler NovoMensagemFormatadaCompleted;
        
        public event NovoMensagemFormatadaXMLItensCompletedEventHandler NovoMensagemFormatadaXMLItensCompleted;
        
        public event NovoMensagemFormatadaItemCompletedEventHandler NovoMensagemFormatadaItemCompleted;
        
        public event AtualizarMensagemFormatadaCompletedEventHandler AtualizarMensagemFormatadaCompleted;
        
        public event AtualizarMensagemFormatadaItemCompletedEventHandler AtualizarMensagemFormatadaItemCompleted;
        
        public event ExcluirMensagemFormatadaCompletedEventHandler ExcluirMensagemFormatadaCompleted;
        
        public event ExcluirMensagemFormatadaItemCompletedEventHandler ExcluirMensagemFormatadaItemCompleted;
        
        public event AssociarMensagemFormatadaCompletedEventHandler AssociarMensagemFormatadaCompleted;
        
        public event AssociarMensagemPredefinidaXMLCompletedEventHandler AssociarMensagemPredefinidaXMLCompleted;
        
        public event EnviarMensagemFormatadaCompletedEventHandler EnviarMensagemFormatadaCompleted;
        
        /// <summary>
        /// The ParametroVeiculo events list, create and profile vehicle parameters.
        /// TransmitirParametrosVeiculo further down is the one transmission event for them.
        /// </summary>
        public event ListarParametroVeiculoCompletedEventHandler ListarParametroVeiculoCompleted;
        
        public event ListarParametrosVeiculoSecaoCompletedEventHandler ListarParametrosVeiculoSecaoCompleted;
        
        public event NovoParametroVeiculoCompletedEventHandler NovoParametroVeiculoCompleted;
        
        public event ListarPerfilParametroVeiculoCompletedEventHandler ListarPerfilParametroVeiculoCompleted;
        
        public event NovoPerfilParametroVeiculoCompletedEventHandler NovoPerfilParametroVeiculoCompleted;
        
        public event ListarCercaAssociadoVeiculoCompletedEventHandler ListarCercaAssociadoVeiculoCompleted;
        
        public event ListarRotaAssociadoVeiculoCompletedEventHandler ListarRotaAssociadoVeiculoCompleted;
        
        public event BuscarRotaIdCompletedEventHandler BuscarRotaIdCompleted;
        
        /// <summary>
        /// The MultiplosSensores events follow the ListarCfg ById pattern and add
        /// CriarCfgMultiplosSensoresComNomePerfil, which is distinct from
        /// CriarConfiguracoesMultiplosSensores.
        /// </summary>
        public event ListarCfgMultiplosSensoresByIdSequenciaCompletedEventHandler ListarCfgMultiplosSensoresByIdSequenciaCompleted;
        
        public event ListarCfgMultiplosSensoresByIdClienteCompletedEventHandler ListarCfgMultiplosSensoresByIdClienteCompleted;
        
        public event ListarCfgMultiplosSensoresByIdTerminalCompletedEventHandler ListarCfgMultiplosSensoresByIdTerminalCompleted;
        
        public event DesativarConfiguracoesMultiplosSensoresCompletedEventHandler DesativarConfiguracoesMultiplosSensoresCompleted;
        
        public event CriarConfiguracoesMultiplosSensoresCompletedEventHandler CriarConfiguracoesMultiplosSensoresCompleted;
        
        public event CriarCfgMultiplosSensoresComNomePerfilCompletedEventHandler CriarCfgMultiplosSensoresComNomePerfilCompleted;
        
        public event AtualizarConfiguracoesMultiplosSensoresCompletedEventHandler AtualizarConfiguracoesMultiplosSensoresCompleted;
        
        public event VerificaFuncaoProgramadaHabilitadoCompletedEventHandler VerificaFuncaoProgramadaHabilitadoCompleted;
        
        public event ListarItensCfgModTransicaoCompletedEventHandler ListarItensCfgModTransicaoCompleted;
        
        public event TransmitirParametrosVeiculoCompletedEventHandler TransmitirParametrosVeiculoCompleted;
        
        /// <summary>
        /// DesassociarMensagemFormatadaVeiculo and AssociarMensagemFormatadaVeiculo each have an
        /// XML counterpart further down, and these are distinct events.
        /// </summary>
        public event DesassociarMensagemFormatadaVeiculoCompletedEventHandler DesassociarMensagemFormatadaVeiculoCompleted;
        
        public event AssociarMensagemFormatadaVeiculoCompletedEventHandler AssociarMensagemFormatadaVeiculoCompleted;
        
        public event ListarMensagemFormatadaAssociadaOrigemCompletedEventHandler ListarMensagemFormatadaAssociadaOrigemCompleted;
        
        public event ListarMensagemFormatadaAssociadaDestinoCompletedEventHandler ListarMensagemFormatadaAssociadaDestinoCompleted;
        
        public event ListarMensagemFormatadaEnviadaCompletedEventHandler ListarMensagemFormatadaEnviadaCompleted;
        
        public event UltimaMensagemFormatadaEnviadaVeiculoCompletedEventHandler UltimaMensagemFormatadaEnviadaVeiculoCompleted;
        
        public event ListarGrupoMensagemFormatadaDetalheCompletedEventHandler ListarGrupoMensagemFormatadaDetalheCompleted;
        
        public event ListarFuncoesProgramadasCompletedEventHandler ListarFuncoesProgramadasCompleted;
        
        /// <summary>
        /// The Umidade set has both TransmitirConfiguracoesUmidade and TransmitirCfgUmidade as
        /// separate events. A subscriber interested in either completion needs a handler on each.
        /// </summary>
        public event CriarConfiguracoesUmidadeCompletedEventHandler CriarConfiguracoesUmidadeCompleted;
        
        public event TransmitirConfiguracoesUmidadeCompletedEventHandler TransmitirConfiguracoesUmidadeCompleted;
        
        public event AtualizarConfiguracoesUmidadeCompletedEventHandler AtualizarConfiguracoesUmidadeCompleted;
        
        public event DesativarConfiguracoesUmidadeCompletedEventHandler DesativarConfiguracoesUmidadeCompleted;
        
        public event ListarCfgUmidadeByIdSequenciaCompletedEventHandler ListarCfgUmidadeByIdSequenciaCompleted;
        
        public event ListarCfgUmidadeByIdClienteCompletedEventHandler ListarCfgUmidadeByIdClienteCompleted;
        
        public event ListarCfgUmidadeByIdTerminalCompletedEventHandler ListarCfgUmidadeByIdTerminalCompleted;
        
        public event TransmitirCfgUmidadeCompletedEventHandler TransmitirCfgUmidadeCompleted;
        
        /// <summary>
        /// The Ultima events come one per grupo kind (Alvo, Cerca, Rota), with the matching
        /// ListarGrupo detail events after them, each declared on its own.
        /// </summary>
        public event UltimaGrupoAlvoEnviadaVeiculoCompletedEventHandler UltimaGrupoAlvoEnviadaVeiculoCompleted;
        
        public event UltimaGrupoCercaEnviadaVeiculoCompletedEventHandler UltimaGrupoCercaEnviadaVeiculoCompleted;
        
        public event UltimaGrupoRotaEnviadaVeiculoCompletedEventHandler UltimaGrupoRotaEnviadaVeiculoCompleted;
        
        public event ListarGrupoAlvoAssociadoVeiculoDetalheCompletedEventHandler ListarGrupoAlvoAssociadoVeiculoDetalheCompleted;
        
        public event ListarGrupoCercaAssociadoVeiculoDetalheCompletedEventHandler ListarGrupoCercaAssociadoVeiculoDetalheCompleted;
        
        public event ListarGrupoRotaAssociadoVeiculoDetalheCompletedEventHandler ListarGrupoRotaAssociadoVeiculoDetalheCompleted;
        
        public event ListarGrupoAlvoEnviadoVeiculoDetalheCompletedEventHandler ListarGrupoAlvoEnviadoVeiculoDetalheCompleted;
        
        public event ListarTransmissoesAlvosEnviadoVeiculoDetalheCompletedEventHandler ListarTransmissoesAlvosEnviadoVeiculoDetalheCompleted;
        
        public event ListarTransmissoesAlvosVeiculoDetalheCompletedEventHandler ListarTransmissoesAlvosVeiculoDetalheCompleted;
        
        public event ListarGrupoCercaEnviadoVeiculoDetalheCompletedEventHandler ListarGrupoCercaEnviadoVeiculoDetalheCompleted;
        
        public event ListarGrupoRotaEnviadoVeiculoDetalheCompletedEventHandler ListarGrupoRotaEnviadoVeiculoDetalheCompleted;
        
        /// <summary>
        /// TransmitirCfgMultiplosSensores and TransmitirConfiguracoesMultiplosSensores are separate
        /// events, as are TransmitirCfgTransmissao and TransmitirConfguracoesTransmissao. Each
        /// needs its own subscription.
        /// </summary>
        public event TransmitirCfgMultiplosSensoresCompletedEventHandler TransmitirCfgMultiplosSensoresCompleted;
        
        public event TransmitirConfiguracoesMultiplosSensoresCompletedEventHandler TransmitirConfiguracoesMultiplosSensoresCompleted;
        
        public event ListarMensagemFormatadaCamposValidacaoCompletedEventHandler ListarMensagemFormatadaCamposValidacaoCompleted;
        
        /// <summary>
        /// ListarVeiculo, ListarVeiculoTerminal and ListarVeiculoTodos are three independent
        /// events. A handler on one is not called for the others.
        /// </summary>
        public event ListarVeiculoCompletedEventHandler ListarVeiculoCompleted;
        
        public event DesassociarMensagemFormatadaVeiculoXMLCompletedEventHandler DesassociarMensagemFormatadaVeiculoXMLCompleted;
        
        public event AssociarMensagemFormatadaVeiculoXMLCompletedEventHandler AssociarMensagemFormatadaVeiculoXMLCompleted;
        
        public event ListarVeiculoTerminalCompletedEventHandler ListarVeiculoTerminalCompleted;
        
        public event ListarVeiculoTodosCompletedEventHandler ListarVeiculoTodosCompleted;
        
        public event VersaoWsttCompletedEventHandler VersaoWsttCompleted;
        
        public event FichaAtivacaoCompletedEventHandler FichaAtivacaoCompleted;
        
        /// <summary>
        /// ComandoLiberar5Roda and LiberarQuintaRoda are two different events. Handlers attached to
        /// one are not invoked for the other.
        /// </summary>
        public event ComandoLiberar5RodaCompletedEventHandler ComandoLiberar5RodaCompleted;
        
        public event AssociarMensagemPredefinidaTodosCompletedEventHandler AssociarMensagemPredefinidaTodosCompleted;
        
        public event UltimaMensagemPredefinidaEnviadaVeiculoCompletedEventHandler UltimaMensagemPredefinidaEnviadaVeiculoCompleted;
        
        public event ImportarCercaRotogramaCompletedEventHandler ImportarCercaRotogramaCompleted;
        
        /// <summary>
        /// The Excluir events for Alvo, Rota and Cerca come in four sets, Perfil, Grupo, Associacao
        /// and DeGrupo, which makes twelve events, each with its own handler type.
        /// </summary>
        public event ExcluirPerfilAlvoCompletedEventHandler ExcluirPerfilAlvoCompleted;
        
        public event ExcluirPerfilRotaCompletedEventHandler ExcluirPerfilRotaCompleted;
        
        public event ExcluirPerfilCercaCompletedEventHandler ExcluirPerfilCercaCompleted;
        
        public event ExcluirGrupoAlvoCompletedEventHandler ExcluirGrupoAlvoCompleted;
        
        public event ExcluirGrupoRotaCompletedEventHandler ExcluirGrupoRotaCompleted;
        
        public event ExcluirGrupoCercaCompletedEventHandler ExcluirGrupoCercaCompleted;
        
        public event ExcluirAssociacaoAlvoCompletedEventHandler ExcluirAssociacaoAlvoCompleted;
        
        public event ExcluirAssociacaoRotaCompletedEventHandler ExcluirAssociacaoRotaCompleted;
        
        public event ExcluirAssociacaoCercaCompletedEventHandler ExcluirAssociacaoCercaCompleted;
        
        /// <summary>
        /// AtualizarPerfilCfg and ExcluirPerfilCfg complete the perfil configuration events begun
        /// by CadastrarPerfilConfiguracao and ListarPerfilConfiguracaoByIdCliente.
        /// </summary>
        public event AtualizarPerfilCfgCompletedEventHandler AtualizarPerfilCfgCompleted;
        
        public event ExcluirPerfilCfgCompletedEventHandler ExcluirPerfilCfgCompleted;
        
        public event ExcluirAlvoDeGrupoCompletedEventHandler ExcluirAlvoDeGrupoCompleted;
        
        public event ExcluirRotaDeGrupoCompletedEventHandler ExcluirRotaDeGrupoCompleted;
        
        public event ExcluirCercaDeGrupoCompletedEventHandler ExcluirCercaDeGrupoCompleted;
        
        public event TransmitirCfgTransmissaoCompletedEventHandler TransmitirCfgTransmissaoCompleted;
        
        public event ListarInconsistenciasTabelaTransicaoCompletedEventHandler ListarInconsistenciasTabelaTransicaoCompleted;
        
        public event ImportarMensagemFormatadaCompletedEventHandler ImportarMensagemFormatadaCompleted;
        
        /// <summary>
        /// The VeiculoSensor events cover Atualizar, Excluir, Criar and Listar, one event each.
        /// </summary>
        public event AtualizarVeiculoSensorCompletedEventHandler AtualizarVeiculoSensorCompleted;
        
        public event ExcluirVeiculoSensorCompletedEventHandler ExcluirVeiculoSensorCompleted;
        
        public event CriarVeiculoSensorCompletedEventHandler CriarVeiculoSensorCompleted;
        
        public event ListarVeiculoSensorCompletedEventHandler ListarVeiculoSensorCompleted;
        
        /// <summary>
        /// ListarConfiguracaoAlertaComunicacao and AtualizarConfiguracaoAlertaComunicacao are
        /// separate from the TesteComunicacao events that follow.
        /// </summary>
        public event ListarConfiguracaoAlertaComunicacaoCompletedEventHandler ListarConfiguracaoAlertaComunicacaoCompleted;
        
        public event AtualizarConfiguracaoAlertaComunicacaoCompletedEventHandler AtualizarConfiguracaoAlertaComunicacaoCompleted;
        
        public event CriarTesteComunicacaoCompletedEventHandler CriarTesteComunicacaoCompleted;
        
        public event ListarVeiculosTesteComunicacaoCompletedEventHandler ListarVeiculosTesteComunicacaoCompleted;
        
        public event ListarTesteComunicacaoCompletedEventHandler ListarTesteComunicacaoCompleted;
        
        /// <summary>
        /// ListarRelatorioEstatisticas is the last event declared. Like every other event here, it
        /// stays null until a handler is attached.
        /// </summary>
        public event ListarRelatorioEstatisticasCompletedEventHandler ListarRelatorioEstatisticasCompleted;
    }
}
