/*
 * Sends four configuration-update operations to a SOAP web service through the
 * SoapHttpClientProtocol base class, each in a blocking form and an event-based asynchronous form.
 * A blocking method packs its arguments into an object array in declared order, calls Invoke with
 * the operation name and returns the first result element cast to string. Each asynchronous pair
 * funnels into the overload taking userState, which creates and caches a SendOrPostCallback on
 * first use and then calls InvokeAsync. On completion that callback wraps the outcome in typed
 * event arguments and raises the matching Completed event, so callers must subscribe before
 * starting a call.
 */
#pragma warning disable 1591

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    /// <remarks/>
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesConfiguracaoHistorico([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MRDestino, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TimeoutEnvio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TimeoutIgDeslig, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int FlagTOutIgDeslig, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxEvtAcumulados, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TMinPosAutomatica, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DMinPosAutomatica, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Invoke finds the method by this name string and serializes the array against that
            // method's parameter list, so the string must equal this method's own name and the
            // array must hold all 13 arguments in declared order; swapping two ints would still
            // compile but would send each value under the other's element name. The call blocks
            // until the response arrives or the client's Timeout elapses, and a SOAP fault or
            // transport failure is thrown as an exception rather than returned.
            object[] results = this.Invoke("AtualizarConfiguracoesConfiguracaoHistorico", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        Ativacao,
                        MRDestino,
                        TimeoutEnvio,
                        TimeoutIgDeslig,
                        FlagTOutIgDeslig,
                        MaxEvtAcumulados,
                        TMinPosAutomatica,
                        DMinPosAutomatica,
                        id_config});
            // The response is declared as one element named "return", so index 0 holds that value;
            // the cast of a null entry yields null rather than throwing, and the string is
            // returned as is without any parsing or checking.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesConfiguracaoHistoricoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int Ativacao, int MRDestino, int TimeoutEnvio, int TimeoutIgDeslig, int FlagTOutIgDeslig, int MaxEvtAcumulados, int TMinPosAutomatica, int DMinPosAutomatica, int id_config) {
            // Starts the call with a null userState, so the Completed handler receives null as
            // UserState and cannot match this call to its request that way; callers running
            // several calls at once should use the overload taking userState.
            this.AtualizarConfiguracoesConfiguracaoHistoricoAsync(Usuario, Senha, IdTerminal, IDSequencia, Ativacao, MRDestino, TimeoutEnvio, TimeoutIgDeslig, FlagTOutIgDeslig, MaxEvtAcumulados, TMinPosAutomatica, DMinPosAutomatica, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesConfiguracaoHistoricoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int Ativacao, int MRDestino, int TimeoutEnvio, int TimeoutIgDeslig, int FlagTOutIgDeslig, int MaxEvtAcumulados, int TMinPosAutomatica, int DMinPosAutomatica, int id_config, object userState) {
            // The completion delegate is built on the first asynchronous call and kept in this
            // field, so later calls on the same client instance reuse one delegate instead of
            // allocating a new one each time.
            if ((this.AtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted == null)) {
                // Binds the delegate to
                // OnAtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted, which the base
                // class calls once the request ends, whether it succeeded, failed or was
                // cancelled.
                this.AtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. The 13 values must repeat
            // the blocking method's array exactly, since the same operation name selects the same
            // parameter list for serialization. userState travels untouched to the Completed
            // handler, and failures of the remote call are not thrown here but arrive later in
            // invokeArgs.Error.
            this.InvokeAsync("AtualizarConfiguracoesConfiguracaoHistorico", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        Ativacao,
                        MRDestino,
                        TimeoutEnvio,
                        TimeoutIgDeslig,
                        FlagTOutIgDeslig,
                        MaxEvtAcumulados,
                        TMinPosAutomatica,
                        DMinPosAutomatica,
                        id_config}, this.AtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the synchronization context captured when InvokeAsync started, so in an
        /// application with a UI thread the event runs on the thread that began the call.
        /// </summary>
        private void OnAtualizarConfiguracoesConfiguracaoHistoricoOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is discarded without notice,
            // which is why handlers have to be attached before the Async method is called.
            if ((this.AtualizarConfiguracoesConfiguracaoHistoricoCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync posts for this operation;
                // any other object passed here would make this cast throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, exception, cancellation flag and userState are copied
                // into the typed arguments unchanged, and the event is raised with this client as
                // sender.
                this.AtualizarConfiguracoesConfiguracaoHistoricoCompleted(this, new AtualizarConfiguracoesConfiguracaoHistoricoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesTransmissao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FlagCentralRastSeg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ExcessoVelocidade, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AberturatBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Bloqueio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CancelParada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EngDesengCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntSaidaCerca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Chegada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ChegadaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desativacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desbloqueio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreVeiculo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgDesligada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgLigada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Interrupcao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreVeiculo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimManobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Panico, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Retomada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Saida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaAreaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaAreaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertFechaPortas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CadParadas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PartidaFria, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int StatusComunic, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Tecnologia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaSaidaAlvo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimAtendimento, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreMotor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreMotor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MSG_CfgTransmissao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Same positional rule, now with 44 arguments: four strings (Usuario, Senha,
            // FlagCentralRastSeg, MSG_CfgTransmissao) and 40 ints. Because each
            // XmlElementAttribute gives no element name, every request element is named after its
            // parameter, so renaming a parameter changes the XML the service receives. Adding or
            // removing an argument means changing the signature, this array, both asynchronous
            // overloads and the InvokeAsync array together.
            object[] results = this.Invoke("AtualizarConfiguracoesTransmissao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        FlagCentralRastSeg,
                        ExcessoVelocidade,
                        Ativacao,
                        AberturatBau,
                        Bloqueio,
                        CancelParada,
                        EngDesengCarreta,
                        EntSaidaCerca,
                        Chegada,
                        ChegadaPatio,
                        Desativacao,
                        Desbloqueio,
                        DeslacreBau,
                        DeslacreCarreta,
                        DeslacreVeiculo,
                        IgDesligada,
                        IgLigada,
                        Interrupcao,
                        LacreBau,
                        LacreCarreta,
                        LacreVeiculo,
                        InicioFimManobra,
                        Panico,
                        PerdaGPS,
                        Retomada,
                        Saida,
                        SaidaPatio,
                        EntradaAreaPatio,
                        SaidaAreaPatio,
                        AbertFechaPortas,
                        CadParadas,
                        PartidaFria,
                        StatusComunic,
                        Tecnologia,
                        EntradaSaidaAlvo,
                        InicioFimAtendimento,
                        LacreMotor,
                        DeslacreMotor,
                        MSG_CfgTransmissao,
                        id_config});
            // results[0] is the single "return" element; reaching this line means Invoke raised no
            // fault, but the string content itself is not examined, so callers must interpret what
            // the service wrote into it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralRastSeg, int ExcessoVelocidade, int Ativacao, int AberturatBau, int Bloqueio, int CancelParada, int EngDesengCarreta, int EntSaidaCerca, int Chegada, int ChegadaPatio, int Desativacao, int Desbloqueio, int DeslacreBau, int DeslacreCarreta, int DeslacreVeiculo, int IgDesligada, int IgLigada, int Interrupcao, int LacreBau, int LacreCarreta, int LacreVeiculo, int InicioFimManobra, int Panico, int PerdaGPS, int Retomada, int Saida, int SaidaPatio, int EntradaAreaPatio, int SaidaAreaPatio, int AbertFechaPortas, int CadParadas, int PartidaFria, int StatusComunic, int Tecnologia, int EntradaSaidaAlvo, int InicioFimAtendimento, int LacreMotor, int DeslacreMotor, string MSG_CfgTransmissao, int id_config) {
            // Forwards all 44 arguments in the same order and appends a null userState; with this
            // many same-typed ints a swapped pair compiles silently, so the order must be checked
            // against the declared parameter list.
            this.AtualizarConfiguracoesTransmissaoAsync(Usuario, Senha, IdTerminal, IDSequencia, FlagCentralRastSeg, ExcessoVelocidade, Ativacao, AberturatBau, Bloqueio, CancelParada, EngDesengCarreta, EntSaidaCerca, Chegada, ChegadaPatio, Desativacao, Desbloqueio, DeslacreBau, DeslacreCarreta, DeslacreVeiculo, IgDesligada, IgLigada, Interrupcao, LacreBau, LacreCarreta, LacreVeiculo, InicioFimManobra, Panico, PerdaGPS, Retomada, Saida, SaidaPatio, EntradaAreaPatio, SaidaAreaPatio, AbertFechaPortas, CadParadas, PartidaFria, StatusComunic, Tecnologia, EntradaSaidaAlvo, InicioFimAtendimento, LacreMotor, DeslacreMotor, MSG_CfgTransmissao, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralRastSeg, int ExcessoVelocidade, int Ativacao, int AberturatBau, int Bloqueio, int CancelParada, int EngDesengCarreta, int EntSaidaCerca, int Chegada, int ChegadaPatio, int Desativacao, int Desbloqueio, int DeslacreBau, int DeslacreCarreta, int DeslacreVeiculo, int IgDesligada, int IgLigada, int Interrupcao, int LacreBau, int LacreCarreta, int LacreVeiculo, int InicioFimManobra, int Panico, int PerdaGPS, int Retomada, int Saida, int SaidaPatio, int EntradaAreaPatio, int SaidaAreaPatio, int AbertFechaPortas, int CadParadas, int PartidaFria, int StatusComunic, int Tecnologia, int EntradaSaidaAlvo, int InicioFimAtendimento, int LacreMotor, int DeslacreMotor, string MSG_CfgTransmissao, int id_config, object userState) {
            // Same one-time creation of the completion delegate, held in this operation's own
            // field so each operation's completions reach its own handler and event.
            if ((this.AtualizarConfiguracoesTransmissaoOperationCompleted == null)) {
                // Binds to OnAtualizarConfiguracoesTransmissaoOperationCompleted, which turns the
                // base-class completion into the typed AtualizarConfiguracoesTransmissaoCompleted
                // event.
                this.AtualizarConfiguracoesTransmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesTransmissaoOperationCompleted);
            }
            // Must mirror the blocking method's 44-entry array in count and order; the caller's
            // userState is carried through and comes back in the event arguments.
            this.InvokeAsync("AtualizarConfiguracoesTransmissao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        FlagCentralRastSeg,
                        ExcessoVelocidade,
                        Ativacao,
                        AberturatBau,
                        Bloqueio,
                        CancelParada,
                        EngDesengCarreta,
                        EntSaidaCerca,
                        Chegada,
                        ChegadaPatio,
                        Desativacao,
                        Desbloqueio,
                        DeslacreBau,
                        DeslacreCarreta,
                        DeslacreVeiculo,
                        IgDesligada,
                        IgLigada,
                        Interrupcao,
                        LacreBau,
                        LacreCarreta,
                        LacreVeiculo,
                        InicioFimManobra,
                        Panico,
                        PerdaGPS,
                        Retomada,
                        Saida,
                        SaidaPatio,
                        EntradaAreaPatio,
                        SaidaAreaPatio,
                        AbertFechaPortas,
                        CadParadas,
                        PartidaFria,
                        StatusComunic,
                        Tecnologia,
                        EntradaSaidaAlvo,
                        InicioFimAtendimento,
                        LacreMotor,
                        DeslacreMotor,
                        MSG_CfgTransmissao,
                        id_config}, this.AtualizarConfiguracoesTransmissaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class after the asynchronous request ends, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnAtualizarConfiguracoesTransmissaoOperationCompleted(object arg) {
            // If nothing is subscribed the reply and any exception are lost, so handlers must be
            // attached before AtualizarConfiguracoesTransmissaoAsync is called.
            if ((this.AtualizarConfiguracoesTransmissaoCompleted != null)) {
                // arg is the InvokeCompletedEventArgs posted by InvokeAsync; any other object
                // would make this cast throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call sets Error instead of throwing, and a cancelled call sets
                // Cancelled, so handlers should check both before using the reply.
                this.AtualizarConfiguracoesTransmissaoCompleted(this, new AtualizarConfiguracoesTransmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesOpcoesSe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FlagCentralSegRast, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaAlvos, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaCercas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaRotas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AcaoCSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistanciaSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCabine, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // 23 arguments in declared order, three of them strings. This operation's flag
            // parameter is FlagCentralSegRast while AtualizarConfiguracoesTransmissao uses
            // FlagCentralRastSeg; since element names follow parameter names, the two operations
            // send differently named elements and neither can be renamed to match the other
            // without changing the request.
            object[] results = this.Invoke("AtualizarConfiguracoesOpcoesSe", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        FlagCentralSegRast,
                        AtivaAlvos,
                        AtivaCercas,
                        AtivaRotas,
                        AcaoCSR,
                        TX_IP_CPAS,
                        TX_CSD_CPAS,
                        TX_IP_CER,
                        TX_CSD_CER,
                        TX_IP_CSR,
                        TX_CSD_CSR,
                        IntervaloIP_CP,
                        IntervaloIP_CER,
                        IntervaloIP_CSR,
                        DistanciaSR,
                        LacreBau,
                        LacreCabine,
                        LacreCarreta,
                        id_config});
            // Returns the reply from results[0] unchanged; a SOAP fault would already have been
            // thrown by Invoke, so reaching here means the service answered normally.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralSegRast, int AtivaAlvos, int AtivaCercas, int AtivaRotas, int AcaoCSR, int TX_IP_CPAS, int TX_CSD_CPAS, int TX_IP_CER, int TX_CSD_CER, int TX_IP_CSR, int TX_CSD_CSR, int IntervaloIP_CP, int IntervaloIP_CER, int IntervaloIP_CSR, int DistanciaSR, int LacreBau, int LacreCabine, int LacreCarreta, int id_config) {
            // Starts the call with a null userState, so handlers receive null as UserState for
            // this request.
            this.AtualizarConfiguracoesOpcoesSeAsync(Usuario, Senha, IdTerminal, IDSequencia, FlagCentralSegRast, AtivaAlvos, AtivaCercas, AtivaRotas, AcaoCSR, TX_IP_CPAS, TX_CSD_CPAS, TX_IP_CER, TX_CSD_CER, TX_IP_CSR, TX_CSD_CSR, IntervaloIP_CP, IntervaloIP_CER, IntervaloIP_CSR, DistanciaSR, LacreBau, LacreCabine, LacreCarreta, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralSegRast, int AtivaAlvos, int AtivaCercas, int AtivaRotas, int AcaoCSR, int TX_IP_CPAS, int TX_CSD_CPAS, int TX_IP_CER, int TX_CSD_CER, int TX_IP_CSR, int TX_CSD_CSR, int IntervaloIP_CP, int IntervaloIP_CER, int IntervaloIP_CSR, int DistanciaSR, int LacreBau, int LacreCabine, int LacreCarreta, int id_config, object userState) {
            // Created once per client instance, on the first asynchronous call of this operation,
            // and reused afterwards.
            if ((this.AtualizarConfiguracoesOpcoesSeOperationCompleted == null)) {
                // Targets OnAtualizarConfiguracoesOpcoesSeOperationCompleted, which raises the
                // typed completion event.
                this.AtualizarConfiguracoesOpcoesSeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesOpcoesSeOperationCompleted);
            }
            // Returns without waiting; the 23 values must match the blocking method's array in
            // count and order, and userState is carried to the Completed handler.
            this.InvokeAsync("AtualizarConfiguracoesOpcoesSe", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        FlagCentralSegRast,
                        AtivaAlvos,
                        AtivaCercas,
                        AtivaRotas,
                        AcaoCSR,
                        TX_IP_CPAS,
                        TX_CSD_CPAS,
                        TX_IP_CER,
                        TX_CSD_CER,
                        TX_IP_CSR,
                        TX_CSD_CSR,
                        IntervaloIP_CP,
                        IntervaloIP_CER,
                        IntervaloIP_CSR,
                        DistanciaSR,
                        LacreBau,
                        LacreCabine,
                        LacreCarreta,
                        id_config}, this.AtualizarConfiguracoesOpcoesSeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class once the request finishes, successfully or not, on the context
        /// captured at InvokeAsync.
        /// </summary>
        private void OnAtualizarConfiguracoesOpcoesSeOperationCompleted(object arg) {
            // No subscriber means the outcome of this call is dropped.
            if ((this.AtualizarConfiguracoesOpcoesSeCompleted != null)) {
                // Casts the posted completion argument to the base-class type that carries
                // results, error, cancellation flag and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies those four values into the operation's own event-arguments type and
                // raises AtualizarConfiguracoesOpcoesSeCompleted with this client as sender.
                this.AtualizarConfiguracoesOpcoesSeCompleted(this, new AtualizarConfiguracoesOpcoesSeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesTransicao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdModTransicao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Descricao) {
            // Five arguments; unlike the other three operations this request sends no IdTerminal
            // and no id_config, and its only ints are IDSequencia and IdModTransicao. The array
            // order must still follow the declared parameter list exactly.
            object[] results = this.Invoke("AtualizarConfiguracoesTransicao", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia,
                        IdModTransicao,
                        Descricao});
            // Returns the single "return" element as a string, with the same null-cast behaviour
            // as the other blocking methods.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTransicaoAsync(string Usuario, string Senha, int IDSequencia, int IdModTransicao, string Descricao) {
            // Delegates with a null userState, so callers cannot tell concurrent completions apart
            // by UserState.
            this.AtualizarConfiguracoesTransicaoAsync(Usuario, Senha, IDSequencia, IdModTransicao, Descricao, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTransicaoAsync(string Usuario, string Senha, int IDSequencia, int IdModTransicao, string Descricao, object userState) {
            // Lazily builds the completion delegate the first time this operation runs
            // asynchronously on this client, then keeps reusing it.
            if ((this.AtualizarConfiguracoesTransicaoOperationCompleted == null)) {
                // Points the delegate at OnAtualizarConfiguracoesTransicaoOperationCompleted.
                this.AtualizarConfiguracoesTransicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesTransicaoOperationCompleted);
            }
            // Starts the request and returns at once; the five values mirror the blocking method's
            // array, and userState is handed back in the event arguments.
            this.InvokeAsync("AtualizarConfiguracoesTransicao", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia,
                        IdModTransicao,
                        Descricao}, this.AtualizarConfiguracoesTransicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the asynchronous request ends, carrying success, failure
        /// or cancellation in arg.
        /// </summary>
        private void OnAtualizarConfiguracoesTransicaoOperationCompleted(object arg) {
            // Without a subscriber the result and any error are discarded.
            if ((this.AtualizarConfiguracoesTransicaoCompleted != null)) {
                // arg is the InvokeCompletedEventArgs posted for this operation; another type
                // would make this cast throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and userState unchanged into the typed
                // arguments and raises AtualizarConfiguracoesTransicaoCompleted.
                this.AtualizarConfiguracoesTransicaoCompleted(this, new AtualizarConfiguracoesTransicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
