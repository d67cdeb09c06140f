/*
 * Calls remote SOAP operations that list a terminal's transmissions, sent fence groups and sent
 * route groups, send sensor configuration to a terminal, and list formatted validation fields.
 * Each operation has three entry points: a blocking method that calls Invoke and returns the first
 * result as a string, a short async overload that passes a null user state, and a full async
 * overload that starts InvokeAsync with a cached completion delegate. When the asynchronous call
 * finishes, a private handler casts the framework's InvokeCompletedEventArgs and raises the
 * matching Completed event with an operation-specific event args object. The delegate fields and
 * events are shared state of this client instance, and each delegate is created once and reused.
 */
#pragma warning disable 1591

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal, wrapped style: the arguments are sent as child elements of one wrapper
        /// element named after the operation. The answer is read from an unqualified element named
        /// "return" inside the response wrapper, and the request and response wrappers use the
        /// namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarTransmissoesAlvosVeiculoDetalhe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idTerminal) {
            // Invoke finds this operation's metadata by this exact method name, so renaming the
            // method without changing the string breaks the call. The array is matched to the
            // parameters by position, so its order must follow the signature. A SOAP fault comes
            // back as a thrown exception, not as a return value.
            object[] results = this.Invoke("ListarTransmissoesAlvosVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal});
            // The one return value is the first entry of the results array, cast to string because
            // the operation is declared to return a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies null as the user state, so completion handlers receive null in UserState and
        /// cannot use it to tell concurrent calls apart.
        /// </summary>
        public void ListarTransmissoesAlvosVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal) {
            this.ListarTransmissoesAlvosVeiculoDetalheAsync(Usuario, Senha, idTerminal, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result comes later through
        /// ListarTransmissoesAlvosVeiculoDetalheCompleted. The userState object is handed back
        /// unchanged in the event args so the caller can match each reply to its request.
        /// </summary>
        public void ListarTransmissoesAlvosVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse the same callback object instead of allocating a new one each time.
            if ((this.ListarTransmissoesAlvosVeiculoDetalheOperationCompleted == null)) {
                this.ListarTransmissoesAlvosVeiculoDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarTransmissoesAlvosVeiculoDetalheOperationCompleted);
            }
            // Same argument order as the blocking method; InvokeAsync also receives the completion
            // delegate, which it runs when the reply, an error or a cancellation arrives.
            this.InvokeAsync("ListarTransmissoesAlvosVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal}, this.ListarTransmissoesAlvosVeiculoDetalheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object and turns it into the typed event for this
        /// operation.
        /// </summary>
        private void OnListarTransmissoesAlvosVeiculoDetalheOperationCompleted(object arg) {
            // With no subscriber the completion is dropped without notice, including any error, so
            // async callers must attach a handler before starting the call.
            if ((this.ListarTransmissoesAlvosVeiculoDetalheCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to this callback, so the
                // cast is expected to succeed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are copied into the
                // typed args; a subscriber should check Error and Cancelled before reading the
                // result, since Results carries no reply when the call failed.
                this.ListarTransmissoesAlvosVeiculoDetalheCompleted(this, new ListarTransmissoesAlvosVeiculoDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as the transmissions listing: two strings and an int wrapped under the
        /// operation name. Unqualified form means the child elements carry no namespace, so
        /// idTerminal 42 is sent as an idTerminal element with text 42.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarGrupoCercaEnviadoVeiculoDetalhe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idTerminal) {
            // The string passed to Invoke must match the method name exactly, and the three values
            // must stay in signature order: Usuario, Senha, idTerminal.
            object[] results = this.Invoke("ListarGrupoCercaEnviadoVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal});
            // The reply's "return" element ends up in the first results slot and is returned as a
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload; a null user state means the event args cannot distinguish
        /// overlapping calls.
        /// </summary>
        public void ListarGrupoCercaEnviadoVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal) {
            this.ListarGrupoCercaEnviadoVeiculoDetalheAsync(Usuario, Senha, idTerminal, null);
        }
        
        /// <summary>
        /// Non-blocking form: it queues the request and reports the outcome through
        /// ListarGrupoCercaEnviadoVeiculoDetalheCompleted, passing userState through unchanged.
        /// </summary>
        public void ListarGrupoCercaEnviadoVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal, object userState) {
            // Creates the shared callback on first use and keeps it for the life of this client
            // instance.
            if ((this.ListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted == null)) {
                this.ListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted);
            }
            // Argument order mirrors the blocking call so both paths produce the same request
            // body.
            this.InvokeAsync("ListarGrupoCercaEnviadoVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal}, this.ListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion object into the fence-group event.
        /// </summary>
        private void OnListarGrupoCercaEnviadoVeiculoDetalheOperationCompleted(object arg) {
            // Skips all work, including reporting an error, when nobody is listening.
            if ((this.ListarGrupoCercaEnviadoVeiculoDetalheCompleted != null)) {
                // The framework hands this callback an InvokeCompletedEventArgs, so the cast
                // matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the untyped results, error, cancellation flag and the
                // caller's state object.
                this.ListarGrupoCercaEnviadoVeiculoDetalheCompleted(this, new ListarGrupoCercaEnviadoVeiculoDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third operation with the identical three-argument shape; only the operation name in the
        /// wrapper element and in the Invoke string differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarGrupoRotaEnviadoVeiculoDetalhe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idTerminal) {
            // Renaming this method requires changing this string to the same name, or Invoke
            // cannot find the operation's metadata.
            object[] results = this.Invoke("ListarGrupoRotaEnviadoVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal});
            // Returns the single string answer taken from the first results slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null so the full overload runs with no caller state attached.
        /// </summary>
        public void ListarGrupoRotaEnviadoVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal) {
            this.ListarGrupoRotaEnviadoVeiculoDetalheAsync(Usuario, Senha, idTerminal, null);
        }
        
        /// <summary>
        /// Begins the call without waiting; the outcome arrives through
        /// ListarGrupoRotaEnviadoVeiculoDetalheCompleted.
        /// </summary>
        public void ListarGrupoRotaEnviadoVeiculoDetalheAsync(string Usuario, string Senha, int idTerminal, object userState) {
            // The callback is built on the first async call only, so repeated calls reuse one
            // delegate.
            if ((this.ListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted == null)) {
                this.ListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted);
            }
            // Values go in the same positional order as in the blocking method.
            this.InvokeAsync("ListarGrupoRotaEnviadoVeiculoDetalhe", new object[] {
                        Usuario,
                        Senha,
                        idTerminal}, this.ListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the route-group listing.
        /// </summary>
        private void OnListarGrupoRotaEnviadoVeiculoDetalheOperationCompleted(object arg) {
            // A missing subscriber means the result, or the failure, is silently discarded.
            if ((this.ListarGrupoRotaEnviadoVeiculoDetalheCompleted != null)) {
                // Matches the InvokeCompletedEventArgs type that InvokeAsync supplies to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState into the route-specific event
                // args.
                this.ListarGrupoRotaEnviadoVeiculoDetalheCompleted(this, new ListarGrupoRotaEnviadoVeiculoDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each int is paired with a bool named with a Specified suffix and marked XmlIgnore, so
        /// the flag is never written as an element itself. Under the XmlSerializer's Specified
        /// naming convention a false flag leaves the paired element out, so passing IdConfig 7 with
        /// IdConfigSpecified false sends no IdConfig value at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransmitirCfgMultiplosSensores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdConfig, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool IdConfigSpecified) {
            // Six values in signature order: each int is immediately followed by its own Specified
            // flag, and swapping a pair would change which element is sent or omitted.
            object[] results = this.Invoke("TransmitirCfgMultiplosSensores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        IdConfig,
                        IdConfigSpecified});
            // The configuration call answers with one string, taken from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same six arguments as the blocking call, plus a null user state.
        /// </summary>
        public void TransmitirCfgMultiplosSensoresAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IdConfig, bool IdConfigSpecified) {
            this.TransmitirCfgMultiplosSensoresAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, IdConfig, IdConfigSpecified, null);
        }
        
        /// <summary>
        /// Runs the configuration send in the background and reports through
        /// TransmitirCfgMultiplosSensoresCompleted; both Specified flags must be true for their
        /// ints to reach the request.
        /// </summary>
        public void TransmitirCfgMultiplosSensoresAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IdConfig, bool IdConfigSpecified, object userState) {
            // First use creates the delegate; later calls share it.
            if ((this.TransmitirCfgMultiplosSensoresOperationCompleted == null)) {
                this.TransmitirCfgMultiplosSensoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirCfgMultiplosSensoresOperationCompleted);
            }
            // The value-then-flag order must match the parameter list exactly, because InvokeAsync
            // matches values to parameters by position.
            this.InvokeAsync("TransmitirCfgMultiplosSensores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        IdConfig,
                        IdConfigSpecified}, this.TransmitirCfgMultiplosSensoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the configuration send.
        /// </summary>
        private void OnTransmitirCfgMultiplosSensoresOperationCompleted(object arg) {
            // With no listener attached the outcome is not reported anywhere, so errors from this
            // send go unseen.
            if ((this.TransmitirCfgMultiplosSensoresCompleted != null)) {
                // The object supplied by InvokeAsync is an InvokeCompletedEventArgs, which this
                // cast relies on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancellation flag and user state into the typed args for
                // subscribers.
                this.TransmitirCfgMultiplosSensoresCompleted(this, new TransmitirCfgMultiplosSensoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Large configuration call: Usuario and Senha followed by 24 int values, each paired with
        /// a Specified flag, for 50 parameters. Any field whose flag is false is left out of the
        /// request, so a caller can send only the limits it wants, for example just TempMaxLimite1
        /// 25 with TempMaxLimite1Specified true and every other flag false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransmitirConfiguracoesMultiplosSensores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Acao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool AcaoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloEnvTempCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloEnvTempCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MomentoTransTempCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool MomentoTransTempCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloEnvTempIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloEnvTempIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MomentoTransTempIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool MomentoTransTempIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxLimite1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxLimite1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxLimite2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxLimite2Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxLimite3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxLimite3Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxLimite4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxLimite4Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxLimite5, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxLimite5Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxExcecoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxExcecoesSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxTeleventoRet, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxTeleventoRetSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxMeioTransCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxMeioTransCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMaxMeioTransIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMaxMeioTransIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinLimite1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinLimite1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinLimite2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinLimite2Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinLimite3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinLimite3Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinLimite4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinLimite4Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinLimite5, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinLimite5Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinExcecoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinExcecoesSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinTeleventoRet, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinTeleventoRetSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinMeioTransCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinMeioTransCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempMinMeioTransIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool TempMinMeioTransIPSpecified) {
            // The array holds 50 entries in exactly the signature's order, 2 strings plus 24
            // value-and-flag pairs; adding or moving a parameter means changing this list in the
            // same place, or values land in the wrong elements.
            object[] results = this.Invoke("TransmitirConfiguracoesMultiplosSensores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        Acao,
                        AcaoSpecified,
                        IntervaloEnvTempCSD,
                        IntervaloEnvTempCSDSpecified,
                        MomentoTransTempCSD,
                        MomentoTransTempCSDSpecified,
                        IntervaloEnvTempIP,
                        IntervaloEnvTempIPSpecified,
                        MomentoTransTempIP,
                        MomentoTransTempIPSpecified,
                        TempMaxLimite1,
                        TempMaxLimite1Specified,
                        TempMaxLimite2,
                        TempMaxLimite2Specified,
                        TempMaxLimite3,
                        TempMaxLimite3Specified,
                        TempMaxLimite4,
                        TempMaxLimite4Specified,
                        TempMaxLimite5,
                        TempMaxLimite5Specified,
                        TempMaxExcecoes,
                        TempMaxExcecoesSpecified,
                        TempMaxTeleventoRet,
                        TempMaxTeleventoRetSpecified,
                        TempMaxMeioTransCSD,
                        TempMaxMeioTransCSDSpecified,
                        TempMaxMeioTransIP,
                        TempMaxMeioTransIPSpecified,
                        TempMinLimite1,
                        TempMinLimite1Specified,
                        TempMinLimite2,
                        TempMinLimite2Specified,
                        TempMinLimite3,
                        TempMinLimite3Specified,
                        TempMinLimite4,
                        TempMinLimite4Specified,
                        TempMinLimite5,
                        TempMinLimite5Specified,
                        TempMinExcecoes,
                        TempMinExcecoesSpecified,
                        TempMinTeleventoRet,
                        TempMinTeleventoRetSpecified,
                        TempMinMeioTransCSD,
                        TempMinMeioTransCSDSpecified,
                        TempMinMeioTransIP,
                        TempMinMeioTransIPSpecified});
            // Returns the single string reply from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged and adds a null user state; the argument list must
        /// stay aligned with the full overload below.
        /// </summary>
        public void TransmitirConfiguracoesMultiplosSensoresAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int Acao, bool AcaoSpecified, int IntervaloEnvTempCSD, bool IntervaloEnvTempCSDSpecified, int MomentoTransTempCSD, bool MomentoTransTempCSDSpecified, int IntervaloEnvTempIP, bool IntervaloEnvTempIPSpecified, int MomentoTransTempIP, bool MomentoTransTempIPSpecified, int TempMaxLimite1, bool TempMaxLimite1Specified, int TempMaxLimite2, bool TempMaxLimite2Specified, int TempMaxLimite3, bool TempMaxLimite3Specified, int TempMaxLimite4, bool TempMaxLimite4Specified, int TempMaxLimite5, bool TempMaxLimite5Specified, int TempMaxExcecoes, bool TempMaxExcecoesSpecified, int TempMaxTeleventoRet, bool TempMaxTeleventoRetSpecified, int TempMaxMeioTransCSD, bool TempMaxMeioTransCSDSpecified, int TempMaxMeioTransIP, bool TempMaxMeioTransIPSpecified, int TempMinLimite1, bool TempMinLimite1Specified, int TempMinLimite2, bool TempMinLimite2Specified, int TempMinLimite3, bool TempMinLimite3Specified, int TempMinLimite4, bool TempMinLimite4Specified, int TempMinLimite5, bool TempMinLimite5Specified, int TempMinExcecoes, bool TempMinExcecoesSpecified, int TempMinTeleventoRet, bool TempMinTeleventoRetSpecified, int TempMinMeioTransCSD, bool TempMinMeioTransCSDSpecified, int TempMinMeioTransIP, bool TempMinMeioTransIPSpecified) {
            // All 48 value and flag arguments are passed through in the same order, followed by
            // null.
            this.TransmitirConfiguracoesMultiplosSensoresAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, Acao, AcaoSpecified, IntervaloEnvTempCSD, IntervaloEnvTempCSDSpecified, MomentoTransTempCSD, MomentoTransTempCSDSpecified, IntervaloEnvTempIP, IntervaloEnvTempIPSpecified, MomentoTransTempIP, MomentoTransTempIPSpecified, TempMaxLimite1, TempMaxLimite1Specified, TempMaxLimite2, TempMaxLimite2Specified, TempMaxLimite3, TempMaxLimite3Specified, TempMaxLimite4, TempMaxLimite4Specified, TempMaxLimite5, TempMaxLimite5Specified, TempMaxExcecoes, TempMaxExcecoesSpecified, TempMaxTeleventoRet, TempMaxTeleventoRetSpecified, TempMaxMeioTransCSD, TempMaxMeioTransCSDSpecified, TempMaxMeioTransIP, TempMaxMeioTransIPSpecified, TempMinLimite1, TempMinLimite1Specified, TempMinLimite2, TempMinLimite2Specified, TempMinLimite3, TempMinLimite3Specified, TempMinLimite4, TempMinLimite4Specified, TempMinLimite5, TempMinLimite5Specified, TempMinExcecoes, TempMinExcecoesSpecified, TempMinTeleventoRet, TempMinTeleventoRetSpecified, TempMinMeioTransCSD, TempMinMeioTransCSDSpecified, TempMinMeioTransIP, TempMinMeioTransIPSpecified, null);
        }
        
        /// <summary>
        /// Background form of the large configuration send; the outcome arrives through
        /// TransmitirConfiguracoesMultiplosSensoresCompleted, with userState returned as given.
        /// </summary>
        public void TransmitirConfiguracoesMultiplosSensoresAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int Acao, bool AcaoSpecified, int IntervaloEnvTempCSD, bool IntervaloEnvTempCSDSpecified, int MomentoTransTempCSD, bool MomentoTransTempCSDSpecified, int IntervaloEnvTempIP, bool IntervaloEnvTempIPSpecified, int MomentoTransTempIP, bool MomentoTransTempIPSpecified, int TempMaxLimite1, bool TempMaxLimite1Specified, int TempMaxLimite2, bool TempMaxLimite2Specified, int TempMaxLimite3, bool TempMaxLimite3Specified, int TempMaxLimite4, bool TempMaxLimite4Specified, int TempMaxLimite5, bool TempMaxLimite5Specified, int TempMaxExcecoes, bool TempMaxExcecoesSpecified, int TempMaxTeleventoRet, bool TempMaxTeleventoRetSpecified, int TempMaxMeioTransCSD, bool TempMaxMeioTransCSDSpecified, int TempMaxMeioTransIP, bool TempMaxMeioTransIPSpecified, int TempMinLimite1, bool TempMinLimite1Specified, int TempMinLimite2, bool TempMinLimite2Specified, int TempMinLimite3, bool TempMinLimite3Specified, int TempMinLimite4, bool TempMinLimite4Specified, int TempMinLimite5, bool TempMinLimite5Specified, int TempMinExcecoes, bool TempMinExcecoesSpecified, int TempMinTeleventoRet, bool TempMinTeleventoRetSpecified, int TempMinMeioTransCSD, bool TempMinMeioTransCSDSpecified, int TempMinMeioTransIP, bool TempMinMeioTransIPSpecified, object userState) {
            // The callback delegate is created only on the first async call and reused afterwards.
            if ((this.TransmitirConfiguracoesMultiplosSensoresOperationCompleted == null)) {
                this.TransmitirConfiguracoesMultiplosSensoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirConfiguracoesMultiplosSensoresOperationCompleted);
            }
            // Same 50-entry positional list as the blocking call, so both paths build an identical
            // request for the same inputs.
            this.InvokeAsync("TransmitirConfiguracoesMultiplosSensores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        Acao,
                        AcaoSpecified,
                        IntervaloEnvTempCSD,
                        IntervaloEnvTempCSDSpecified,
                        MomentoTransTempCSD,
                        MomentoTransTempCSDSpecified,
                        IntervaloEnvTempIP,
                        IntervaloEnvTempIPSpecified,
                        MomentoTransTempIP,
                        MomentoTransTempIPSpecified,
                        TempMaxLimite1,
                        TempMaxLimite1Specified,
                        TempMaxLimite2,
                        TempMaxLimite2Specified,
                        TempMaxLimite3,
                        TempMaxLimite3Specified,
                        TempMaxLimite4,
                        TempMaxLimite4Specified,
                        TempMaxLimite5,
                        TempMaxLimite5Specified,
                        TempMaxExcecoes,
                        TempMaxExcecoesSpecified,
                        TempMaxTeleventoRet,
                        TempMaxTeleventoRetSpecified,
                        TempMaxMeioTransCSD,
                        TempMaxMeioTransCSDSpecified,
                        TempMaxMeioTransIP,
                        TempMaxMeioTransIPSpecified,
                        TempMinLimite1,
                        TempMinLimite1Specified,
                        TempMinLimite2,
                        TempMinLimite2Specified,
                        TempMinLimite3,
                        TempMinLimite3Specified,
                        TempMinLimite4,
                        TempMinLimite4Specified,
                        TempMinLimite5,
                        TempMinLimite5Specified,
                        TempMinExcecoes,
                        TempMinExcecoesSpecified,
                        TempMinTeleventoRet,
                        TempMinTeleventoRetSpecified,
                        TempMinMeioTransCSD,
                        TempMinMeioTransCSDSpecified,
                        TempMinMeioTransIP,
                        TempMinMeioTransIPSpecified}, this.TransmitirConfiguracoesMultiplosSensoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the large configuration send.
        /// </summary>
        private void OnTransmitirConfiguracoesMultiplosSensoresOperationCompleted(object arg) {
            // No subscriber means a failed or cancelled send is not reported.
            if ((this.TransmitirConfiguracoesMultiplosSensoresCompleted != null)) {
                // The cast matches the InvokeCompletedEventArgs that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results together with the error, cancellation flag and caller
                // state for the typed event.
                this.TransmitirConfiguracoesMultiplosSensoresCompleted(this, new TransmitirConfiguracoesMultiplosSensoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the two credential strings; like the other operations, the reply is a single
        /// unqualified "return" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarMensagemFormatadaCamposValidacao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha) {
            // Two-entry argument list in signature order; the operation name string must track the
            // method name.
            object[] results = this.Invoke("ListarMensagemFormatadaCamposValidacao", new object[] {
                        Usuario,
                        Senha});
            // The string reply is read from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; completion handlers see null in UserState.
        /// </summary>
        public void ListarMensagemFormatadaCamposValidacaoAsync(string Usuario, string Senha) {
            this.ListarMensagemFormatadaCamposValidacaoAsync(Usuario, Senha, null);
        }
        
        /// <summary>
        /// Starts the validation-field listing without blocking and reports through
        /// ListarMensagemFormatadaCamposValidacaoCompleted.
        /// </summary>
        public void ListarMensagemFormatadaCamposValidacaoAsync(string Usuario, string Senha, object userState) {
            // Builds the completion delegate once per client instance and reuses it.
            if ((this.ListarMensagemFormatadaCamposValidacaoOperationCompleted == null)) {
                this.ListarMensagemFormatadaCamposValidacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarMensagemFormatadaCamposValidacaoOperationCompleted);
            }
            // Only the credentials are sent, in the same order as the blocking call.
            this.InvokeAsync("ListarMensagemFormatadaCamposValidacao", new object[] {
                        Usuario,
                        Senha}, this.ListarMensagemFormatadaCamposValidacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the validation-field listing.
        /// </summary>
        private void OnListarMensagemFormatadaCamposValidacaoOperationCompleted(object arg) {
            // When no handler is attached the reply and any error are dropped.
            if ((this.ListarMensagemFormatadaCamposValidacaoCompleted != null)) {
                // The cast relies on InvokeAsync passing an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the results, error, cancellation flag and caller
                // state copied from the framework's args.
                this.ListarMensagemFormatadaCamposValidacaoCompleted(this, new ListarMensagemFormatadaCamposValidacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
