/*
 * Calls four remote SOAP operations, each of which updates one group of settings for a terminal.
 * Each call sends the caller's credential strings, the terminal and sequence ids, the setting
 * values and id_config, and gives back the service's reply as a string. Every operation has three
 * entry points: a blocking method that goes through Invoke, and two async overloads that go
 * through InvokeAsync, where the shorter one forwards with a null userState. The async path keeps
 * per-operation state on the proxy instance: a SendOrPostCallback field created on first use,
 * whose target unpacks the completion and raises the matching Completed event. Within each
 * operation the object array must list values in exactly the order of the method's parameters,
 * because the base class pairs them with the attributed parameters by position.
 */
namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesTemperatura([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSequenciaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FlagCentralRastSeg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EnvioIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool EnvioIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IntervaloCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntervaloCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EnvioCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool EnvioCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] float MaxLim, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxLimSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxExc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxExcSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxNormal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxNormalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MaxCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaxCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] float MinLim, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinLimSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinExc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinExcSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinNormal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinNormalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinIP, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinIPSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int MinCSD, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool MinCSDSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool id_configSpecified) {
            // The 39 array entries pair one to one with the 39 parameters and take their element
            // names from them, sent document/literal wrapped under an element named after the
            // operation, with an empty SOAPAction. Each bool ending in Specified is XmlIgnore, so
            // it is never sent itself; under XmlSerializer's Specified convention it decides
            // whether the value before it is written. For example, MaxLimSpecified false with
            // MaxLim 0 sends no MaxLim element at all rather than 0. MaxLim and MinLim are floats;
            // the rest are ints, apart from the strings.
            object[] results = this.Invoke("AtualizarConfiguracoesTemperatura", new object[] {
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
                        id_config,
                        id_configSpecified});
            // Only the first result slot is read, which is the unqualified element named return. A
            // null reply gives null, and a non-string value would throw InvalidCastException. A
            // SOAP fault surfaces as an exception from Invoke before this line, so callers must
            // handle thrown exceptions and returned text as separate outcomes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IDSequencia, bool IDSequenciaSpecified, string FlagCentralRastSeg, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int id_config, bool id_configSpecified) {
            // Forwards every argument unchanged and passes a null userState, so the Completed
            // handler sees null in UserState and cannot tell concurrent calls of this operation
            // apart by state.
            this.AtualizarConfiguracoesTemperaturaAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, IDSequencia, IDSequenciaSpecified, FlagCentralRastSeg, Ativo, AtivoSpecified, IntervaloIP, IntervaloIPSpecified, EnvioIP, EnvioIPSpecified, IntervaloCSD, IntervaloCSDSpecified, EnvioCSD, EnvioCSDSpecified, MaxLim, MaxLimSpecified, MaxExc, MaxExcSpecified, MaxNormal, MaxNormalSpecified, MaxIP, MaxIPSpecified, MaxCSD, MaxCSDSpecified, MinLim, MinLimSpecified, MinExc, MinExcSpecified, MinNormal, MinNormalSpecified, MinIP, MinIPSpecified, MinCSD, MinCSDSpecified, id_config, id_configSpecified, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesTemperaturaAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int IDSequencia, bool IDSequenciaSpecified, string FlagCentralRastSeg, int Ativo, bool AtivoSpecified, int IntervaloIP, bool IntervaloIPSpecified, int EnvioIP, bool EnvioIPSpecified, int IntervaloCSD, bool IntervaloCSDSpecified, int EnvioCSD, bool EnvioCSDSpecified, float MaxLim, bool MaxLimSpecified, int MaxExc, bool MaxExcSpecified, int MaxNormal, bool MaxNormalSpecified, int MaxIP, bool MaxIPSpecified, int MaxCSD, bool MaxCSDSpecified, float MinLim, bool MinLimSpecified, int MinExc, bool MinExcSpecified, int MinNormal, bool MinNormalSpecified, int MinIP, bool MinIPSpecified, int MinCSD, bool MinCSDSpecified, int id_config, bool id_configSpecified, object userState) {
            // The completion delegate is built on the first async call of this operation and kept
            // in a field, so later calls reuse the same SendOrPostCallback instead of allocating a
            // new one.
            if ((this.AtualizarConfiguracoesTemperaturaOperationCompleted == null)) {
                // The delegate targets OnAtualizarConfiguracoesTemperaturaOperationCompleted, the
                // only place where this operation's async result is turned into an event.
                this.AtualizarConfiguracoesTemperaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesTemperaturaOperationCompleted);
            }
            // Carries the same 39 values in the same order as the blocking call, so a change to
            // one array must be made to the other. InvokeAsync returns at once and later posts the
            // callback through the asynchronous operation it creates for userState, so the handler
            // runs on the context captured at call time. Errors and cancellation are not thrown
            // here; they arrive in the completion's Error and Cancelled properties.
            this.InvokeAsync("AtualizarConfiguracoesTemperatura", new object[] {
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
                        id_config,
                        id_configSpecified}, this.AtualizarConfiguracoesTemperaturaOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an async call of this operation finishes, on the context InvokeAsync captured.
        /// </summary>
        private void OnAtualizarConfiguracoesTemperaturaOperationCompleted(object arg) {
            // With no subscriber to AtualizarConfiguracoesTemperaturaCompleted nothing happens, so
            // the reply and any Error are silently dropped.
            if ((this.AtualizarConfiguracoesTemperaturaCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs carrying the response array, error, cancel flag and the
                // caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender, and with Results, Error, Cancelled and
                // UserState passed through unchanged. A failed call therefore reaches the handler
                // as a non-null Error rather than as an exception.
                this.AtualizarConfiguracoesTemperaturaCompleted(this, new AtualizarConfiguracoesTemperaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesInterativo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaRefChegada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ProibicaoCarona, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ProibicaoPortaDir, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CtrlSeguranca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TemporizaBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistMinPadaras, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistMaxManobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempManobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ocorrencias, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempParadaIrreg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertBauParada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int VelocMax, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempoAberturaBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int RetardoBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int RetardoSensor, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ExtensaoParada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Twenty-one values in parameter order. Unlike the temperature operation there are no
            // Specified flags here, so each int is always sent, and 0 goes out as an explicit 0
            // rather than being left out. The sixteen settings between IDSequencia and id_config
            // must stay in this exact sequence, because each value takes the element name of the
            // parameter at the same position.
            object[] results = this.Invoke("AtualizarConfiguracoesInterativo", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        EntradaRefChegada,
                        ProibicaoCarona,
                        ProibicaoPortaDir,
                        CtrlSeguranca,
                        TemporizaBau,
                        DistMinPadaras,
                        DistMaxManobra,
                        TempManobra,
                        Ocorrencias,
                        TempParadaIrreg,
                        AbertBauParada,
                        VelocMax,
                        TempoAberturaBau,
                        RetardoBau,
                        RetardoSensor,
                        ExtensaoParada,
                        id_config});
            // Same reply handling as the other blocking calls: the string in the first result
            // slot, or an exception thrown by Invoke when the service returns a fault.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesInterativoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int EntradaRefChegada, int ProibicaoCarona, int ProibicaoPortaDir, int CtrlSeguranca, int TemporizaBau, int DistMinPadaras, int DistMaxManobra, int TempManobra, int Ocorrencias, int TempParadaIrreg, int AbertBauParada, int VelocMax, int TempoAberturaBau, int RetardoBau, int RetardoSensor, int ExtensaoParada, int id_config) {
            // Shorter overload: null userState, with every other argument forwarded as is.
            this.AtualizarConfiguracoesInterativoAsync(Usuario, Senha, IdTerminal, IDSequencia, EntradaRefChegada, ProibicaoCarona, ProibicaoPortaDir, CtrlSeguranca, TemporizaBau, DistMinPadaras, DistMaxManobra, TempManobra, Ocorrencias, TempParadaIrreg, AbertBauParada, VelocMax, TempoAberturaBau, RetardoBau, RetardoSensor, ExtensaoParada, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesInterativoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int EntradaRefChegada, int ProibicaoCarona, int ProibicaoPortaDir, int CtrlSeguranca, int TemporizaBau, int DistMinPadaras, int DistMaxManobra, int TempManobra, int Ocorrencias, int TempParadaIrreg, int AbertBauParada, int VelocMax, int TempoAberturaBau, int RetardoBau, int RetardoSensor, int ExtensaoParada, int id_config, object userState) {
            // Each operation keeps its own completion field, so completions of different
            // operations are routed to their own handlers and never cross.
            if ((this.AtualizarConfiguracoesInterativoOperationCompleted == null)) {
                // Bound to OnAtualizarConfiguracoesInterativoOperationCompleted once; later calls
                // find the field non-null and skip this line.
                this.AtualizarConfiguracoesInterativoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesInterativoOperationCompleted);
            }
            // Must mirror the blocking call's array entry for entry. The callback field set above
            // routes the finished call to OnAtualizarConfiguracoesInterativoOperationCompleted,
            // and userState is carried through to the event args.
            this.InvokeAsync("AtualizarConfiguracoesInterativo", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        EntradaRefChegada,
                        ProibicaoCarona,
                        ProibicaoPortaDir,
                        CtrlSeguranca,
                        TemporizaBau,
                        DistMinPadaras,
                        DistMaxManobra,
                        TempManobra,
                        Ocorrencias,
                        TempParadaIrreg,
                        AbertBauParada,
                        VelocMax,
                        TempoAberturaBau,
                        RetardoBau,
                        RetardoSensor,
                        ExtensaoParada,
                        id_config}, this.AtualizarConfiguracoesInterativoOperationCompleted, userState);
        }

        /// <summary>
        /// Last step of the async path for this operation; it raises
        /// AtualizarConfiguracoesInterativoCompleted only when a handler is attached.
        /// </summary>
        private void OnAtualizarConfiguracoesInterativoOperationCompleted(object arg) {
            // Without a subscriber the completion, including any error, is discarded.
            if ((this.AtualizarConfiguracoesInterativoCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posts to its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and UserState are forwarded unchanged,
                // with this proxy as sender.
                this.AtualizarConfiguracoesInterativoCompleted(this, new AtualizarConfiguracoesInterativoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesSenhas([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaMotorista, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaSuper, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaManobrista, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaPanico, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Nine values: the two credential strings, the terminal and sequence ids, four int
            // settings and id_config. All are sent as elements, with no option to omit any of
            // them. Because the settings are ints, each travels in its decimal form.
            object[] results = this.Invoke("AtualizarConfiguracoesSenhas", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        SenhaMotorista,
                        SenhaSuper,
                        SenhaManobrista,
                        SenhaPanico,
                        id_config});
            // The reply string is returned as received; its contents are defined by the service
            // and are not checked here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesSenhasAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int SenhaMotorista, int SenhaSuper, int SenhaManobrista, int SenhaPanico, int id_config) {
            // Delegates to the userState overload with null.
            this.AtualizarConfiguracoesSenhasAsync(Usuario, Senha, IdTerminal, IDSequencia, SenhaMotorista, SenhaSuper, SenhaManobrista, SenhaPanico, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesSenhasAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int SenhaMotorista, int SenhaSuper, int SenhaManobrista, int SenhaPanico, int id_config, object userState) {
            // The first async call of this operation creates and stores the callback; later calls
            // find it non-null and reuse it.
            if ((this.AtualizarConfiguracoesSenhasOperationCompleted == null)) {
                // Points the stored delegate at OnAtualizarConfiguracoesSenhasOperationCompleted.
                this.AtualizarConfiguracoesSenhasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesSenhasOperationCompleted);
            }
            // Array order matches the blocking call. userState is handed to InvokeAsync and comes
            // back in the completion args, so a caller running several of these at once can pass
            // distinct objects to tell them apart.
            this.InvokeAsync("AtualizarConfiguracoesSenhas", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        SenhaMotorista,
                        SenhaSuper,
                        SenhaManobrista,
                        SenhaPanico,
                        id_config}, this.AtualizarConfiguracoesSenhasOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each finished async call of this operation.
        /// </summary>
        private void OnAtualizarConfiguracoesSenhasOperationCompleted(object arg) {
            // With no AtualizarConfiguracoesSenhasCompleted subscriber, the completion, including
            // any Error, is discarded.
            if ((this.AtualizarConfiguracoesSenhasCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posts to its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on unchanged, so the handler must
                // check Error and Cancelled itself.
                this.AtualizarConfiguracoesSenhasCompleted(this, new AtualizarConfiguracoesSenhasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesAtuadores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRetParada_Atual, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneSomCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Nineteen values. In the middle group, Comb and Sirene run Ativacao, Repeticoes,
            // Repouso, Retardo, while Pisca runs Ativacao, Repouso, Repeticoes, Retardo, which
            // matches the parameter list. Since values pair with parameters by position,
            // reordering only this array would, for example, send a PiscaRepouso of 5 under the
            // PiscaRepeticoes element.
            object[] results = this.Invoke("AtualizarConfiguracoesAtuadores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        CombAtivacao,
                        CombRepeticoes,
                        CombRepouso,
                        CombRetardo,
                        PiscaAtivacao,
                        PiscaRepouso,
                        PiscaRepeticoes,
                        PiscaRetardo,
                        SireneAtivacao,
                        SireneRepeticoes,
                        SireneRepouso,
                        SireneRetardo,
                        SireneRetParada_Atual,
                        SireneSomCarreta,
                        id_config});
            // Returns the first result cast to string, the same as the other three blocking calls.
            // A fault is thrown by Invoke instead of being returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesAtuadoresAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int CombAtivacao, int CombRepeticoes, int CombRepouso, int CombRetardo, int PiscaAtivacao, int PiscaRepouso, int PiscaRepeticoes, int PiscaRetardo, int SireneAtivacao, int SireneRepeticoes, int SireneRepouso, int SireneRetardo, int SireneRetParada_Atual, int SireneSomCarreta, int id_config) {
            // Overload with a null userState; every other argument is forwarded unchanged.
            this.AtualizarConfiguracoesAtuadoresAsync(Usuario, Senha, IdTerminal, IDSequencia, CombAtivacao, CombRepeticoes, CombRepouso, CombRetardo, PiscaAtivacao, PiscaRepouso, PiscaRepeticoes, PiscaRetardo, SireneAtivacao, SireneRepeticoes, SireneRepouso, SireneRetardo, SireneRetParada_Atual, SireneSomCarreta, id_config, null);
        }
        
        /// <remarks/>
        public void AtualizarConfiguracoesAtuadoresAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int CombAtivacao, int CombRepeticoes, int CombRepouso, int CombRetardo, int PiscaAtivacao, int PiscaRepouso, int PiscaRepeticoes, int PiscaRetardo, int SireneAtivacao, int SireneRepeticoes, int SireneRepouso, int SireneRetardo, int SireneRetParada_Atual, int SireneSomCarreta, int id_config, object userState) {
            // The callback is created once per proxy instance and kept for later calls of this
            // operation.
            if ((this.AtualizarConfiguracoesAtuadoresOperationCompleted == null)) {
                // Bound to OnAtualizarConfiguracoesAtuadoresOperationCompleted, which raises the
                // typed event.
                this.AtualizarConfiguracoesAtuadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesAtuadoresOperationCompleted);
            }
            // Identical values and order to the blocking call, including the Pisca ordering, plus
            // the stored callback and the caller's userState.
            this.InvokeAsync("AtualizarConfiguracoesAtuadores", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        CombAtivacao,
                        CombRepeticoes,
                        CombRepouso,
                        CombRetardo,
                        PiscaAtivacao,
                        PiscaRepouso,
                        PiscaRepeticoes,
                        PiscaRetardo,
                        SireneAtivacao,
                        SireneRepeticoes,
                        SireneRepouso,
                        SireneRetardo,
                        SireneRetParada_Atual,
                        SireneSomCarreta,
                        id_config}, this.AtualizarConfiguracoesAtuadoresOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync posts the completion of an AtualizarConfiguracoesAtuadores call.
        /// </summary>
        private void OnAtualizarConfiguracoesAtuadoresOperationCompleted(object arg) {
            // Only raises AtualizarConfiguracoesAtuadoresCompleted when it has a subscriber;
            // otherwise the result and any error are lost.
            if ((this.AtualizarConfiguracoesAtuadoresCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posts to its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState unchanged, so a
                // failed call shows up as a non-null Error, not as a thrown exception.
                this.AtualizarConfiguracoesAtuadoresCompleted(this, new AtualizarConfiguracoesAtuadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
