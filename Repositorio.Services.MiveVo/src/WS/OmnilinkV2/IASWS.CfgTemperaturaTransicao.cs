/*
 * Sends terminal configuration to a SOAP web service and hands back the service's string reply:
 * temperature limits (create and transmit), transition settings, and an option set for targets,
 * fences, routes and seals. Each operation packs its arguments into an object array, in parameter
 * order, and passes it with the operation name either to Invoke, which blocks and returns
 * results[0] as a string, or to InvokeAsync, which returns at once. An asynchronous reply comes
 * back through a per-operation SendOrPostCallback field, created on first use, that wraps the
 * outcome in typed event args and raises the matching Completed event. A caller must subscribe to
 * that event before starting the call, or the reply is dropped. Usuario and Senha are always the
 * first two request elements.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that starts the temperature-configuration creation without a caller
        /// token by forwarding every argument unchanged and passing null as userState. With a null
        /// state the caller cannot tell overlapping calls apart in the Completed event, nor name
        /// one of them for cancellation.
        /// </summary>
        public void CriarConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IDSequencia, bool IDSequenciaSpecified, string FlagCentralRastSeg, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, string Nome_Perfil) {
            this.CriarConfiguracoesTemperaturaAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, IDSequencia, IDSequenciaSpecified, FlagCentralRastSeg, Ativo, AtivoSpecified, IntervaloIP, IntervaloIPSpecified, EnvioIP, EnvioIPSpecified, IntervaloCSD, IntervaloCSDSpecified, EnvioCSD, EnvioCSDSpecified, MaxLim, MaxLimSpecified, MaxExc, MaxExcSpecified, MaxNormal, MaxNormalSpecified, MaxIP, MaxIPSpecified, MaxCSD, MaxCSDSpecified, MinLim, MinLimSpecified, MinExc, MinExcSpecified, MinNormal, MinNormalSpecified, MinIP, MinIPSpecified, MinCSD, MinCSDSpecified, DESABILITAR_GRPS, DESABILITAR_GRPSSpecified, Nome_Perfil, null);
        }
        
        /// <summary>
        /// Starts the creation call without blocking. Each value parameter is paired with a bool
        /// "Specified" flag; together they travel in the request array exactly as declared. The two
        /// strings before and after the pairs, FlagCentralRastSeg and Nome_Perfil, have no flag.
        /// userState is stored with the pending call and returned unchanged in the event args, so
        /// one handler can match replies to requests.
        /// </summary>
        public void CriarConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IDSequencia, bool IDSequenciaSpecified, string FlagCentralRastSeg, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, string Nome_Perfil, object userState) {
            // The completion delegate is built only once per proxy instance and then reused by
            // every later call. Each delegate created here targets the same private handler, so
            // skipping the check would only allocate a new, equivalent delegate on each call.
            if ((this.CriarConfiguracoesTemperaturaOperationCompleted == null)) {
                this.CriarConfiguracoesTemperaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarConfiguracoesTemperaturaOperationCompleted);
            }
            // InvokeAsync finds the SOAP operation by this name string, and the array must follow
            // that operation's parameter order. Moving, adding or dropping any element puts values
            // under the wrong XML elements. The callback runs on the synchronization context
            // captured when the call started, for example the UI thread in a desktop application.
            this.InvokeAsync("CriarConfiguracoesTemperatura", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        IDSequencia,
                        IDSequenciaSpecified,
                        FlagCentralRastSeg,
                        Ativo,
                        AtivoSpecified,
                        IntervaloIP,
                        IntervaloIPSpecified,
                        EnvioIP,
                        EnvioIPSpecified,
                        IntervaloCSD,
                        IntervaloCSDSpecified,
                        EnvioCSD,
                        EnvioCSDSpecified,
                        MaxLim,
                        MaxLimSpecified,
                        MaxExc,
                        MaxExcSpecified,
                        MaxNormal,
                        MaxNormalSpecified,
                        MaxIP,
                        MaxIPSpecified,
                        MaxCSD,
                        MaxCSDSpecified,
                        MinLim,
                        MinLimSpecified,
                        MinExc,
                        MinExcSpecified,
                        MinNormal,
                        MinNormalSpecified,
                        MinIP,
                        MinIPSpecified,
                        MinCSD,
                        MinCSDSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified,
                        Nome_Perfil}, this.CriarConfiguracoesTemperaturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's generic completion object and turns it into the
        /// operation-specific args type, whose members expose the string result.
        /// </summary>
        private void OnCriarConfiguracoesTemperaturaOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is silently discarded. Nothing is
            // thrown here, because the asynchronous path reports failures only through the Error
            // property of the event args.
            if ((this.CriarConfiguracoesTemperaturaCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to its callback, so this
                // cast cannot fail when the callback is reached through that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are. When Error is
                // set or Cancelled is true, the handler must check them before reading the result,
                // because reading it then throws.
                this.CriarConfiguracoesTemperaturaCompleted(this, new CriarConfiguracoesTemperaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the temperature settings synchronously and returns the service's string reply.
        /// Unlike the creation call it carries no IDSequencia, FlagCentralRastSeg or Nome_Perfil.
        /// The SOAP attributes make it a document/literal wrapped call in the given request and
        /// response namespace, with unqualified child elements. Each bool "Specified" parameter is
        /// marked XmlIgnore, so it is not written as an element of its own. Under the
        /// XmlSerializer's Specified convention it decides whether its paired value is written: for
        /// example, MaxLim 8.5 with MaxLimSpecified false leaves the MaxLim element out entirely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransmitirConfiguracoesTemperatura([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EnvioIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool EnvioIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EnvioCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool EnvioCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] float MaxLim, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxLimSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxExc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxExcSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxNormal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxNormalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] float MinLim, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinLimSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinExc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinExcSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinNormal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinNormalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DESABILITAR_GRPSSpecified) {
            // Invoke blocks the calling thread until the response arrives. It throws a
            // SoapException when the service returns a SOAP fault, and a WebException on transport
            // failures. The array order mirrors the parameter list above and must stay in step
            // with it.
            object[] results = this.Invoke("TransmitirConfiguracoesTemperatura", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        Ativo,
                        AtivoSpecified,
                        IntervaloIP,
                        IntervaloIPSpecified,
                        EnvioIP,
                        EnvioIPSpecified,
                        IntervaloCSD,
                        IntervaloCSDSpecified,
                        EnvioCSD,
                        EnvioCSDSpecified,
                        MaxLim,
                        MaxLimSpecified,
                        MaxExc,
                        MaxExcSpecified,
                        MaxNormal,
                        MaxNormalSpecified,
                        MaxIP,
                        MaxIPSpecified,
                        MaxCSD,
                        MaxCSDSpecified,
                        MinLim,
                        MinLimSpecified,
                        MinExc,
                        MinExcSpecified,
                        MinNormal,
                        MinNormalSpecified,
                        MinIP,
                        MinIPSpecified,
                        MinCSD,
                        MinCSDSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified});
            // The single "return" element of the response is deserialized into the first slot of
            // results, and its string value is returned as-is. Any meaning of success or failure
            // is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same transmission without blocking and without a caller token. It forwards
        /// every argument and a null userState to the full overload below.
        /// </summary>
        public void TransmitirConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified) {
            this.TransmitirConfiguracoesTemperaturaAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, Ativo, AtivoSpecified, IntervaloIP, IntervaloIPSpecified, EnvioIP, EnvioIPSpecified, IntervaloCSD, IntervaloCSDSpecified, EnvioCSD, EnvioCSDSpecified, MaxLim, MaxLimSpecified, MaxExc, MaxExcSpecified, MaxNormal, MaxNormalSpecified, MaxIP, MaxIPSpecified, MaxCSD, MaxCSDSpecified, MinLim, MinLimSpecified, MinExc, MinExcSpecified, MinNormal, MinNormalSpecified, MinIP, MinIPSpecified, MinCSD, MinCSDSpecified, DESABILITAR_GRPS, DESABILITAR_GRPSSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of TransmitirConfiguracoesTemperatura. Parameter and array
        /// order are identical to the synchronous method, and userState is returned in the event
        /// args so the caller can tell concurrent calls apart or cancel one of them through the
        /// base class's CancelAsync.
        /// </summary>
        public void TransmitirConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, object userState) {
            // Lazily creates and caches the completion delegate, in the same way as every other
            // asynchronous operation in this class.
            if ((this.TransmitirConfiguracoesTemperaturaOperationCompleted == null)) {
                this.TransmitirConfiguracoesTemperaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirConfiguracoesTemperaturaOperationCompleted);
            }
            // The operation name must match the synchronous method above, and the array must
            // follow its parameter order. The reply is delivered to
            // OnTransmitirConfiguracoesTemperaturaOperationCompleted on the captured
            // synchronization context.
            this.InvokeAsync("TransmitirConfiguracoesTemperatura", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        Ativo,
                        AtivoSpecified,
                        IntervaloIP,
                        IntervaloIPSpecified,
                        EnvioIP,
                        EnvioIPSpecified,
                        IntervaloCSD,
                        IntervaloCSDSpecified,
                        EnvioCSD,
                        EnvioCSDSpecified,
                        MaxLim,
                        MaxLimSpecified,
                        MaxExc,
                        MaxExcSpecified,
                        MaxNormal,
                        MaxNormalSpecified,
                        MaxIP,
                        MaxIPSpecified,
                        MaxCSD,
                        MaxCSDSpecified,
                        MinLim,
                        MinLimSpecified,
                        MinExc,
                        MinExcSpecified,
                        MinNormal,
                        MinNormalSpecified,
                        MinIP,
                        MinIPSpecified,
                        MinCSD,
                        MinCSDSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified}, this.TransmitirConfiguracoesTemperaturaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the generic completion object into
        /// TransmitirConfiguracoesTemperaturaCompletedEventArgs and raises the operation's event.
        /// If no handler is attached, the outcome is dropped.
        /// </summary>
        private void OnTransmitirConfiguracoesTemperaturaOperationCompleted(object arg) {
            if ((this.TransmitirConfiguracoesTemperaturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are reported only through these args, never thrown. A
                // subscriber should check Error and Cancelled before reading the result.
                this.TransmitirConfiguracoesTemperaturaCompleted(this, new TransmitirConfiguracoesTemperaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends transition settings synchronously and returns the service's string reply. None of
        /// its parameters has a "Specified" flag, so every value, DESABILITAR_GRPS included, is
        /// always written. Here the terminal identifier, spelled IDTerminal, is the last parameter
        /// rather than the third, so the argument order differs from the temperature calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CriarConfiguracoesTransicao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdModTransicao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Descricao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string CodMsg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDTerminal) {
            // Builds the eight-element request array in the same order as the parameter list.
            // Invoke pairs the values with XML elements by position, so reordering the array
            // silently swaps values such as IDSequencia and IdModTransicao.
            object[] results = this.Invoke("CriarConfiguracoesTransicao", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia,
                        IdModTransicao,
                        Descricao,
                        DESABILITAR_GRPS,
                        CodMsg,
                        IDTerminal});
            // Returns the content of the response's "return" element, the first and only entry in
            // results.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the transition call without blocking, forwarding all eight arguments and a null
        /// userState to the overload that accepts one.
        /// </summary>
        public void CriarConfiguracoesTransicaoAsync(string Usuario, string Senha, int IDSequencia, int IdModTransicao, string Descricao, int DESABILITAR_GRPS, string CodMsg, int IDTerminal) {
            this.CriarConfiguracoesTransicaoAsync(Usuario, Senha, IDSequencia, IdModTransicao, Descricao, DESABILITAR_GRPS, CodMsg, IDTerminal, null);
        }
        
        /// <summary>
        /// Non-blocking form of CriarConfiguracoesTransicao. The caller must attach a handler to
        /// CriarConfiguracoesTransicaoCompleted beforehand to receive the reply, and can supply
        /// userState to match the reply to this request.
        /// </summary>
        public void CriarConfiguracoesTransicaoAsync(string Usuario, string Senha, int IDSequencia, int IdModTransicao, string Descricao, int DESABILITAR_GRPS, string CodMsg, int IDTerminal, object userState) {
            // Caches the completion delegate on first use, so later calls reuse the same callback
            // instance.
            if ((this.CriarConfiguracoesTransicaoOperationCompleted == null)) {
                this.CriarConfiguracoesTransicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarConfiguracoesTransicaoOperationCompleted);
            }
            // Uses the same name and element order as the synchronous method. A mismatch would
            // send values under the wrong elements, or fail to find the operation.
            this.InvokeAsync("CriarConfiguracoesTransicao", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia,
                        IdModTransicao,
                        Descricao,
                        DESABILITAR_GRPS,
                        CodMsg,
                        IDTerminal}, this.CriarConfiguracoesTransicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into CriarConfiguracoesTransicaoCompletedEventArgs and
        /// raises the event only if someone subscribed. Otherwise the reply and any error are lost.
        /// </summary>
        private void OnCriarConfiguracoesTransicaoOperationCompleted(object arg) {
            if ((this.CriarConfiguracoesTransicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriarConfiguracoesTransicaoCompleted(this, new CriarConfiguracoesTransicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the option set synchronously and returns the service's string reply. It carries 24
        /// values, all written on every call because none of them has a "Specified" flag. Zero
        /// values are therefore sent as 0 rather than omitted. The string in this call is named
        /// FlagCentralSegRast, a different element name from FlagCentralRastSeg in the temperature
        /// creation call, and the two must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CriarConfiguracoesOpcoesSe([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FlagCentralSegRast, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaAlvos, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaCercas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivaRotas, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AcaoCSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CPAS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_IP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TX_CSD_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CER, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP_CSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistanciaSR, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCabine, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Nome_Perfil) {
            // The 24-element array follows the parameter list one to one. Because most entries are
            // int values, a misplaced entry would not cause a type error; it would simply send a
            // number under the wrong element, such as LacreBau under LacreCabine.
            object[] results = this.Invoke("CriarConfiguracoesOpcoesSe", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil});
            // The first results entry holds the deserialized "return" string, which is handed back
            // unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the option-set call without blocking and without a token, passing every argument
        /// and a null userState to the full overload.
        /// </summary>
        public void CriarConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralSegRast, int AtivaAlvos, int AtivaCercas, int AtivaRotas, int AcaoCSR, int TX_IP_CPAS, int TX_CSD_CPAS, int TX_IP_CER, int TX_CSD_CER, int TX_IP_CSR, int TX_CSD_CSR, int IntervaloIP_CP, int IntervaloIP_CER, int IntervaloIP_CSR, int DistanciaSR, int LacreBau, int LacreCabine, int LacreCarreta, int DESABILITAR_GRPS, string Nome_Perfil) {
            this.CriarConfiguracoesOpcoesSeAsync(Usuario, Senha, IdTerminal, IDSequencia, FlagCentralSegRast, AtivaAlvos, AtivaCercas, AtivaRotas, AcaoCSR, TX_IP_CPAS, TX_CSD_CPAS, TX_IP_CER, TX_CSD_CER, TX_IP_CSR, TX_CSD_CSR, IntervaloIP_CP, IntervaloIP_CER, IntervaloIP_CSR, DistanciaSR, LacreBau, LacreCabine, LacreCarreta, DESABILITAR_GRPS, Nome_Perfil, null);
        }
        
        /// <summary>
        /// Non-blocking form of CriarConfiguracoesOpcoesSe. The reply arrives only through
        /// CriarConfiguracoesOpcoesSeCompleted. userState comes back in the event args and can be
        /// used to cancel this particular call.
        /// </summary>
        public void CriarConfiguracoesOpcoesSeAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, string FlagCentralSegRast, int AtivaAlvos, int AtivaCercas, int AtivaRotas, int AcaoCSR, int TX_IP_CPAS, int TX_CSD_CPAS, int TX_IP_CER, int TX_CSD_CER, int TX_IP_CSR, int TX_CSD_CSR, int IntervaloIP_CP, int IntervaloIP_CER, int IntervaloIP_CSR, int DistanciaSR, int LacreBau, int LacreCabine, int LacreCarreta, int DESABILITAR_GRPS, string Nome_Perfil, object userState) {
            // Creates the completion delegate once per proxy instance and keeps it in the
            // operation's field for reuse.
            if ((this.CriarConfiguracoesOpcoesSeOperationCompleted == null)) {
                this.CriarConfiguracoesOpcoesSeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarConfiguracoesOpcoesSeOperationCompleted);
            }
            // Must use the same operation name and 24-element order as the synchronous method. The
            // callback runs on the synchronization context that was current when this call began.
            this.InvokeAsync("CriarConfiguracoesOpcoesSe", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil}, this.CriarConfiguracoesOpcoesSeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework completion object in CriarConfiguracoesOpcoesSeCompletedEventArgs
        /// and raises the event if a handler is attached. With no handler, the outcome, including
        /// an error, is discarded.
        /// </summary>
        private void OnCriarConfiguracoesOpcoesSeOperationCompleted(object arg) {
            if ((this.CriarConfiguracoesOpcoesSeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass straight through. As with the other
                // operations, the handler must inspect Error and Cancelled before reading the
                // string result.
                this.CriarConfiguracoesOpcoesSeCompleted(this, new CriarConfiguracoesOpcoesSeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
