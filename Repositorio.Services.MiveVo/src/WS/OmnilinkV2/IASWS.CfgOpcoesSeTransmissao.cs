/*
 * Declares the operations of the IASWS SOAP client proxy for three remote web methods:
 * TransmitirConfiguracoesOpcoesSe, BuscarUltimoIdPost and CriarConfguracoesTransmissao, each
 * taking Usuario and Senha as its first two parameters, so every request carries them. Each
 * operation has a blocking form that calls the base class's Invoke and casts the first result to
 * string. It also has an event-based form. The Async overloads create a SendOrPostCallback on
 * first use, cache it in a per-operation field and start InvokeAsync. The private On...Completed
 * handler then wraps the InvokeCompletedEventArgs into typed event args and raises the matching
 * ...Completed event. Arguments travel as positional object arrays that must follow each
 * signature's order.
 */
namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransmitirConfiguracoesOpcoesSe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaAlvos, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivaAlvosSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaCercas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivaCercasSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaRotas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivaRotasSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AcaoCSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AcaoCSRSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_IP_CPASSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_CSD_CPASSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_IP_CERSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_CSD_CERSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_IP_CSRSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TX_CSD_CSRSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloIP_CPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloIP_CERSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloIP_CSRSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistanciaSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DistanciaSRSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreBauSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCabine, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreCabineSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreCarretaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DESABILITAR_GRPSSpecified) {
            object[] results = this.Invoke("TransmitirConfiguracoesOpcoesSe", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        AtivaAlvos,
                        AtivaAlvosSpecified,
                        AtivaCercas,
                        AtivaCercasSpecified,
                        AtivaRotas,
                        AtivaRotasSpecified,
                        AcaoCSR,
                        AcaoCSRSpecified,
                        TX_IP_CPAS,
                        TX_IP_CPASSpecified,
                        TX_CSD_CPAS,
                        TX_CSD_CPASSpecified,
                        TX_IP_CER,
                        TX_IP_CERSpecified,
                        TX_CSD_CER,
                        TX_CSD_CERSpecified,
                        TX_IP_CSR,
                        TX_IP_CSRSpecified,
                        TX_CSD_CSR,
                        TX_CSD_CSRSpecified,
                        IntervaloIP_CP,
                        IntervaloIP_CPSpecified,
                        IntervaloIP_CER,
                        IntervaloIP_CERSpecified,
                        IntervaloIP_CSR,
                        IntervaloIP_CSRSpecified,
                        DistanciaSR,
                        DistanciaSRSpecified,
                        LacreBau,
                        LacreBauSpecified,
                        LacreCabine,
                        LacreCabineSpecified,
                        LacreCarreta,
                        LacreCarretaSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified});
            // The XmlIgnore'd bools named after a value plus Specified follow the XmlSerializer
            // convention. Each one decides whether its value's element is written at all. With
            // AtivaRotasSpecified false, the AtivaRotas element is left out whatever AtivaRotas
            // holds, and with it true even 0 is sent. Entry 0 of results is the unqualified return
            // element; further entries would only come from out parameters, and this operation has
            // none. A nil return comes back as null rather than an exception, so callers must
            // allow for a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TransmitirConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int AtivaAlvos, bool AtivaAlvosSpecified, int AtivaCercas, bool AtivaCercasSpecified, int AtivaRotas, bool AtivaRotasSpecified, int AcaoCSR, bool AcaoCSRSpecified, int TX_IP_CPAS, bool TX_IP_CPASSpecified, int TX_CSD_CPAS, bool TX_CSD_CPASSpecified, int TX_IP_CER, bool TX_IP_CERSpecified, int TX_CSD_CER, bool TX_CSD_CERSpecified, int TX_IP_CSR, bool TX_IP_CSRSpecified, int TX_CSD_CSR, bool TX_CSD_CSRSpecified, int IntervaloIP_CP, bool IntervaloIP_CPSpecified, int IntervaloIP_CER, bool IntervaloIP_CERSpecified, int IntervaloIP_CSR, bool IntervaloIP_CSRSpecified, int DistanciaSR, bool DistanciaSRSpecified, int LacreBau, bool LacreBauSpecified, int LacreCabine, bool LacreCabineSpecified, int LacreCarreta, bool LacreCarretaSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified) {
            // This overload forwards every argument unchanged and adds a null userState. With no
            // distinct userState, the Completed event gives the caller no way to tell overlapping
            // calls of this operation apart. Pass a unique object through the other overload when
            // several requests may be in flight.
            this.TransmitirConfiguracoesOpcoesSeAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, AtivaAlvos, AtivaAlvosSpecified, AtivaCercas, AtivaCercasSpecified, AtivaRotas, AtivaRotasSpecified, AcaoCSR, AcaoCSRSpecified, TX_IP_CPAS, TX_IP_CPASSpecified, TX_CSD_CPAS, TX_CSD_CPASSpecified, TX_IP_CER, TX_IP_CERSpecified, TX_CSD_CER, TX_CSD_CERSpecified, TX_IP_CSR, TX_IP_CSRSpecified, TX_CSD_CSR, TX_CSD_CSRSpecified, IntervaloIP_CP, IntervaloIP_CPSpecified, IntervaloIP_CER, IntervaloIP_CERSpecified, IntervaloIP_CSR, IntervaloIP_CSRSpecified, DistanciaSR, DistanciaSRSpecified, LacreBau, LacreBauSpecified, LacreCabine, LacreCabineSpecified, LacreCarreta, LacreCarretaSpecified, DESABILITAR_GRPS, DESABILITAR_GRPSSpecified, null);
        }
        
        /// <remarks/>
        public void TransmitirConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int AtivaAlvos, bool AtivaAlvosSpecified, int AtivaCercas, bool AtivaCercasSpecified, int AtivaRotas, bool AtivaRotasSpecified, int AcaoCSR, bool AcaoCSRSpecified, int TX_IP_CPAS, bool TX_IP_CPASSpecified, int TX_CSD_CPAS, bool TX_CSD_CPASSpecified, int TX_IP_CER, bool TX_IP_CERSpecified, int TX_CSD_CER, bool TX_CSD_CERSpecified, int TX_IP_CSR, bool TX_IP_CSRSpecified, int TX_CSD_CSR, bool TX_CSD_CSRSpecified, int IntervaloIP_CP, bool IntervaloIP_CPSpecified, int IntervaloIP_CER, bool IntervaloIP_CERSpecified, int IntervaloIP_CSR, bool IntervaloIP_CSRSpecified, int DistanciaSR, bool DistanciaSRSpecified, int LacreBau, bool LacreBauSpecified, int LacreCabine, bool LacreCabineSpecified, int LacreCarreta, bool LacreCarretaSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, object userState) {
            // The callback delegate is built on the first async call and kept in a field. Later
            // async calls of this operation reuse that one instance instead of allocating a new
            // delegate each time.
            if ((this.TransmitirConfiguracoesOpcoesSeOperationCompleted == null)) {
                // The delegate targets the private handler below. InvokeAsync posts it through the
                // synchronization context captured when the call started. A UI caller therefore
                // receives the completion on its own thread, not on the thread that read the
                // response.
                this.TransmitirConfiguracoesOpcoesSeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirConfiguracoesOpcoesSeOperationCompleted);
            }
            // InvokeAsync returns at once and sends the same 40-entry positional array as the
            // blocking call, so the order and Specified rules described there hold here too.
            // Failures, SOAP faults included, are not thrown from this call. They arrive later in
            // the Error of the completion arguments, and userState comes back unchanged as
            // UserState, which is also the key CancelAsync uses.
            this.InvokeAsync("TransmitirConfiguracoesOpcoesSe", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        AtivaAlvos,
                        AtivaAlvosSpecified,
                        AtivaCercas,
                        AtivaCercasSpecified,
                        AtivaRotas,
                        AtivaRotasSpecified,
                        AcaoCSR,
                        AcaoCSRSpecified,
                        TX_IP_CPAS,
                        TX_IP_CPASSpecified,
                        TX_CSD_CPAS,
                        TX_CSD_CPASSpecified,
                        TX_IP_CER,
                        TX_IP_CERSpecified,
                        TX_CSD_CER,
                        TX_CSD_CERSpecified,
                        TX_IP_CSR,
                        TX_IP_CSRSpecified,
                        TX_CSD_CSR,
                        TX_CSD_CSRSpecified,
                        IntervaloIP_CP,
                        IntervaloIP_CPSpecified,
                        IntervaloIP_CER,
                        IntervaloIP_CERSpecified,
                        IntervaloIP_CSR,
                        IntervaloIP_CSRSpecified,
                        DistanciaSR,
                        DistanciaSRSpecified,
                        LacreBau,
                        LacreBauSpecified,
                        LacreCabine,
                        LacreCabineSpecified,
                        LacreCarreta,
                        LacreCarretaSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified}, this.TransmitirConfiguracoesOpcoesSeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the asynchronous call finishes, fails or is cancelled. arg is the
        /// InvokeCompletedEventArgs that InvokeAsync built, carrying the raw result array, any
        /// error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnTransmitirConfiguracoesOpcoesSeOperationCompleted(object arg) {
            // When no handler is attached, the outcome is discarded here, errors included. Code
            // that starts the Async method must subscribe to the Completed event beforehand to
            // learn anything about the result.
            if ((this.TransmitirConfiguracoesOpcoesSeCompleted != null)) {
                // The cast holds because InvokeAsync hands its registered callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw object array is passed on rather than the unwrapped string, so the typed
                // event args carry the whole result. The sender is this proxy instance, and Error,
                // Cancelled and UserState are copied over unchanged.
                this.TransmitirConfiguracoesOpcoesSeCompleted(this, new TransmitirConfiguracoesOpcoesSeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BuscarUltimoIdPost([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha) {
            // This takes the same synchronous Invoke path with only the two credentials. The
            // wrapped request therefore holds just Usuario and Senha, in that order, and the name
            // string must match the method name for the metadata lookup to succeed.
            object[] results = this.Invoke("BuscarUltimoIdPost", new object[] {
                        Usuario,
                        Senha});
            // The return element is handed back as received. The proxy does no parsing or
            // checking, so any conversion of the text, and handling of a null, is up to the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscarUltimoIdPostAsync(string Usuario, string Senha) {
            // This overload forwards the credentials with a null userState. It behaves like the
            // TransmitirConfiguracoesOpcoesSe shortcut, with the same limit on telling concurrent
            // calls apart.
            this.BuscarUltimoIdPostAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void BuscarUltimoIdPostAsync(string Usuario, string Senha, object userState) {
            // Each operation keeps its own cached callback field. Completions of
            // BuscarUltimoIdPost are then routed only to its own handler and never to another
            // operation's event.
            if ((this.BuscarUltimoIdPostOperationCompleted == null)) {
                // The handler is bound once and reused by every later async call of this
                // operation.
                this.BuscarUltimoIdPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscarUltimoIdPostOperationCompleted);
            }
            // The request is started without blocking. Faults reach subscribers through Error
            // instead of being thrown, and userState is returned with the result so the caller can
            // match the reply to its request.
            this.InvokeAsync("BuscarUltimoIdPost", new object[] {
                        Usuario,
                        Senha}, this.BuscarUltimoIdPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the completion point for BuscarUltimoIdPost, with the same shape as the handler
        /// above.
        /// </summary>
        private void OnBuscarUltimoIdPostOperationCompleted(object arg) {
            // If nothing subscribed to BuscarUltimoIdPostCompleted, the result and any error are
            // dropped here.
            if ((this.BuscarUltimoIdPostCompleted != null)) {
                // InvokeAsync supplies this argument type to its callback, which is why the cast
                // succeeds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancelled flag and userState are copied into typed event
                // args and raised with this proxy as sender.
                this.BuscarUltimoIdPostCompleted(this, new BuscarUltimoIdPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CriarConfguracoesTransmissao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FlagCentralRastSeg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ExcessoVelocidade, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AberturatBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Bloqueio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CancelParada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EngDesengCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntSaidaCerca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Chegada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ChegadaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desativacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desbloqueio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreVeiculo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgDesligada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgLigada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Interrupcao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreVeiculo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimManobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Panico, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Retomada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Saida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaAreaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaAreaPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertFechaPortas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CadParadas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PartidaFria, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int StatusComunic, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Tecnologia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaSaidaAlvo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimAtendimento, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreMotor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreMotor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Nome_Perfil) {
            // Unlike TransmitirConfiguracoesOpcoesSe, no parameter here has a Specified partner,
            // so every int is always written and 0 is sent as an explicit 0 rather than omitted.
            // The array lists all 44 parameters in signature order, ending with the string
            // Nome_Perfil. Because values are matched by position, adding or reordering a
            // parameter means editing the signature and the arrays of both the blocking and async
            // forms together. The name string must also match this method's spelling exactly.
            object[] results = this.Invoke("CriarConfguracoesTransmissao", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil});
            // Entry 0 is the unqualified return element. It is cast to string without
            // interpretation, so a nil reply reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CriarConfguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralRastSeg, int ExcessoVelocidade, int Ativacao, int AberturatBau, int Bloqueio, int CancelParada, int EngDesengCarreta, int EntSaidaCerca, int Chegada, int ChegadaPatio, int Desativacao, int Desbloqueio, int DeslacreBau, int DeslacreCarreta, int DeslacreVeiculo, int IgDesligada, int IgLigada, int Interrupcao, int LacreBau, int LacreCarreta, int LacreVeiculo, int InicioFimManobra, int Panico, int PerdaGPS, int Retomada, int Saida, int SaidaPatio, int EntradaAreaPatio, int SaidaAreaPatio, int AbertFechaPortas, int CadParadas, int PartidaFria, int StatusComunic, int Tecnologia, int EntradaSaidaAlvo, int InicioFimAtendimento, int LacreMotor, int DeslacreMotor, int DESABILITAR_GRPS, string Nome_Perfil) {
            // This overload forwards all 44 arguments in the same order with a null userState.
            this.CriarConfguracoesTransmissaoAsync(Usuario, Senha, IdTerminal, IDSequencia, FlagCentralRastSeg, ExcessoVelocidade, Ativacao, AberturatBau, Bloqueio, CancelParada, EngDesengCarreta, EntSaidaCerca, Chegada, ChegadaPatio, Desativacao, Desbloqueio, DeslacreBau, DeslacreCarreta, DeslacreVeiculo, IgDesligada, IgLigada, Interrupcao, LacreBau, LacreCarreta, LacreVeiculo, InicioFimManobra, Panico, PerdaGPS, Retomada, Saida, SaidaPatio, EntradaAreaPatio, SaidaAreaPatio, AbertFechaPortas, CadParadas, PartidaFria, StatusComunic, Tecnologia, EntradaSaidaAlvo, InicioFimAtendimento, LacreMotor, DeslacreMotor, DESABILITAR_GRPS, Nome_Perfil, null);
        }
        
        /// <remarks/>
        public void CriarConfguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralRastSeg, int ExcessoVelocidade, int Ativacao, int AberturatBau, int Bloqueio, int CancelParada, int EngDesengCarreta, int EntSaidaCerca, int Chegada, int ChegadaPatio, int Desativacao, int Desbloqueio, int DeslacreBau, int DeslacreCarreta, int DeslacreVeiculo, int IgDesligada, int IgLigada, int Interrupcao, int LacreBau, int LacreCarreta, int LacreVeiculo, int InicioFimManobra, int Panico, int PerdaGPS, int Retomada, int Saida, int SaidaPatio, int EntradaAreaPatio, int SaidaAreaPatio, int AbertFechaPortas, int CadParadas, int PartidaFria, int StatusComunic, int Tecnologia, int EntradaSaidaAlvo, int InicioFimAtendimento, int LacreMotor, int DeslacreMotor, int DESABILITAR_GRPS, string Nome_Perfil, object userState) {
            // The callback is created lazily and cached, as in the other two operations, so
            // repeated async calls share one delegate.
            if ((this.CriarConfguracoesTransmissaoOperationCompleted == null)) {
                // The delegate is bound to the handler below, which turns the base class's
                // completion into the CriarConfguracoesTransmissaoCompleted event.
                this.CriarConfguracoesTransmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarConfguracoesTransmissaoOperationCompleted);
            }
            // This sends the same positional array as the blocking form, so both lists must stay
            // identical in order and length. The call returns immediately, and the outcome,
            // including any fault, is delivered only through the completion event along with the
            // userState.
            this.InvokeAsync("CriarConfguracoesTransmissao", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil}, this.CriarConfguracoesTransmissaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the call has finished, failed or been cancelled, passing the
        /// InvokeCompletedEventArgs it built.
        /// </summary>
        private void OnCriarConfguracoesTransmissaoOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any error from the service.
            if ((this.CriarConfguracoesTransmissaoCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync passes to its
                // registered callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array, error, cancelled flag and userState are copied into the
                // typed event args and raised with this proxy as sender.
                this.CriarConfguracoesTransmissaoCompleted(this, new CriarConfguracoesTransmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
