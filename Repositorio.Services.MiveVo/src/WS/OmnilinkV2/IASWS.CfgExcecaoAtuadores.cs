/*
 * Declares the SOAP client calls for pushing exception settings and actuator settings to a remote
 * web service, as more members of the IASWS proxy, which derives from SoapHttpClientProtocol. Each
 * operation follows one pattern: a synchronous method hands its arguments to Invoke and returns
 * the first result, and a pair of Async overloads hands the same arguments to InvokeAsync with a
 * lazily created SendOrPostCallback. When the request finishes, the private completion handler
 * turns the framework's InvokeCompletedEventArgs into an operation-specific event-args object and
 * raises the matching Completed event. The callback fields and Completed events are shared per
 * proxy instance, so every outstanding call of one operation reports through the same event, told
 * apart only by its userState.
 */
namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that starts the exception-settings transmission without a caller
        /// state object. It returns at once; the outcome arrives only through the
        /// TransmitirConfiguracoesExcecaoCompleted event, so a caller that needs the result must
        /// subscribe before calling.
        /// </summary>
        public void TransmitirConfiguracoesExcecaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int ParadaNaoPerm, bool ParadaNaoPermSpecified, int PerdaConsole, bool PerdaConsoleSpecified, int PerdaBateria, bool PerdaBateriaSpecified, int ArrombBau, bool ArrombBauSpecified, int TManobraExcedido, bool TManobraExcedidoSpecified, int DManobraExcedida, bool DManobraExcedidaSpecified, int TOutBau, bool TOutBauSpecified, int PerdaGPS, bool PerdaGPSSpecified, int AbertNaoAutPorta, bool AbertNaoAutPortaSpecified, int AbertNaoAutCarreta, bool AbertNaoAutCarretaSpecified, int SaidaAreaManobra, bool SaidaAreaManobraSpecified, int AbertPortaDireita, bool AbertPortaDireitaSpecified, int AbertPortaEsq, bool AbertPortaEsqSpecified, int PerdaRadio, bool PerdaRadioSpecified, int GPSInop, bool GPSInopSpecified, int PartSus, bool PartSusSpecified, int StatusComunic, bool StatusComunicSpecified, int csd_parada, bool csd_paradaSpecified, int csd_term, bool csd_termSpecified, int csd_bat, bool csd_batSpecified, int csd_pesq, bool csd_pesqSpecified, int csd_abau, bool csd_abauSpecified, int csd_tmanobra, bool csd_tmanobraSpecified, int csd_dmanobra, bool csd_dmanobraSpecified, int csd_tbau, bool csd_tbauSpecified, int csd_pgps, bool csd_pgpsSpecified, int csd_ign, bool csd_ignSpecified, int csd_carr, bool csd_carrSpecified, int csd_smanobra, bool csd_smanobraSpecified, int csd_pdir, bool csd_pdirSpecified, int csd_radio, bool csd_radioSpecified, int csd_partida, bool csd_partidaSpecified, int csd_igps, bool csd_igpsSpecified, int csd_stscom, bool csd_stscomSpecified, int ip_parada, bool ip_paradaSpecified, int ip_term, bool ip_termSpecified, int ip_bat, bool ip_batSpecified, int ip_pesq, bool ip_pesqSpecified, int ip_abau, bool ip_abauSpecified, int ip_tmanobra, bool ip_tmanobraSpecified, int ip_dmanobra, bool ip_dmanobraSpecified, int ip_tbau, bool ip_tbauSpecified, int ip_pgps, bool ip_pgpsSpecified, int ip_ign, bool ip_ignSpecified, int ip_carr, bool ip_carrSpecified, int ip_smanobra, bool ip_smanobraSpecified, int ip_pdir, bool ip_pdirSpecified, int ip_radio, bool ip_radioSpecified, int ip_partida, bool ip_partidaSpecified, int ip_igps, bool ip_igpsSpecified, int ip_stscom, bool ip_stscomSpecified, int Temperatura, bool TemperaturaSpecified, int ip_temper, bool ip_temperSpecified, int csd_temper, bool csd_temperSpecified, int Umidade, bool UmidadeSpecified, int ip_umidade, bool ip_umidadeSpecified, int csd_umidade, bool csd_umidadeSpecified, int Sensor1, bool Sensor1Specified, int Sensor2, bool Sensor2Specified, int Sensor3, bool Sensor3Specified, int csd_sensor1, bool csd_sensor1Specified, int csd_sensor2, bool csd_sensor2Specified, int csd_sensor3, bool csd_sensor3Specified, int ip_sensor1, bool ip_sensor1Specified, int ip_sensor2, bool ip_sensor2Specified, int ip_sensor3, bool ip_sensor3Specified, int sensor4, bool sensor4Specified, int ip_sensor4, bool ip_sensor4Specified, int csd_sensor4, bool csd_sensor4Specified, int BT1, bool BT1Specified, int csd_BT1, bool csd_BT1Specified, int ip_BT1, bool ip_BT1Specified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified) {
            // Forwards every argument unchanged and in the same order, adding null as userState.
            // Any parameter added to or removed from the full overload must be mirrored here, or
            // the call will bind to the wrong position or fail to compile.
            this.TransmitirConfiguracoesExcecaoAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, ParadaNaoPerm, ParadaNaoPermSpecified, PerdaConsole, PerdaConsoleSpecified, PerdaBateria, PerdaBateriaSpecified, ArrombBau, ArrombBauSpecified, TManobraExcedido, TManobraExcedidoSpecified, DManobraExcedida, DManobraExcedidaSpecified, TOutBau, TOutBauSpecified, PerdaGPS, PerdaGPSSpecified, AbertNaoAutPorta, AbertNaoAutPortaSpecified, AbertNaoAutCarreta, AbertNaoAutCarretaSpecified, SaidaAreaManobra, SaidaAreaManobraSpecified, AbertPortaDireita, AbertPortaDireitaSpecified, AbertPortaEsq, AbertPortaEsqSpecified, PerdaRadio, PerdaRadioSpecified, GPSInop, GPSInopSpecified, PartSus, PartSusSpecified, StatusComunic, StatusComunicSpecified, csd_parada, csd_paradaSpecified, csd_term, csd_termSpecified, csd_bat, csd_batSpecified, csd_pesq, csd_pesqSpecified, csd_abau, csd_abauSpecified, csd_tmanobra, csd_tmanobraSpecified, csd_dmanobra, csd_dmanobraSpecified, csd_tbau, csd_tbauSpecified, csd_pgps, csd_pgpsSpecified, csd_ign, csd_ignSpecified, csd_carr, csd_carrSpecified, csd_smanobra, csd_smanobraSpecified, csd_pdir, csd_pdirSpecified, csd_radio, csd_radioSpecified, csd_partida, csd_partidaSpecified, csd_igps, csd_igpsSpecified, csd_stscom, csd_stscomSpecified, ip_parada, ip_paradaSpecified, ip_term, ip_termSpecified, ip_bat, ip_batSpecified, ip_pesq, ip_pesqSpecified, ip_abau, ip_abauSpecified, ip_tmanobra, ip_tmanobraSpecified, ip_dmanobra, ip_dmanobraSpecified, ip_tbau, ip_tbauSpecified, ip_pgps, ip_pgpsSpecified, ip_ign, ip_ignSpecified, ip_carr, ip_carrSpecified, ip_smanobra, ip_smanobraSpecified, ip_pdir, ip_pdirSpecified, ip_radio, ip_radioSpecified, ip_partida, ip_partidaSpecified, ip_igps, ip_igpsSpecified, ip_stscom, ip_stscomSpecified, Temperatura, TemperaturaSpecified, ip_temper, ip_temperSpecified, csd_temper, csd_temperSpecified, Umidade, UmidadeSpecified, ip_umidade, ip_umidadeSpecified, csd_umidade, csd_umidadeSpecified, Sensor1, Sensor1Specified, Sensor2, Sensor2Specified, Sensor3, Sensor3Specified, csd_sensor1, csd_sensor1Specified, csd_sensor2, csd_sensor2Specified, csd_sensor3, csd_sensor3Specified, ip_sensor1, ip_sensor1Specified, ip_sensor2, ip_sensor2Specified, ip_sensor3, ip_sensor3Specified, sensor4, sensor4Specified, ip_sensor4, ip_sensor4Specified, csd_sensor4, csd_sensor4Specified, BT1, BT1Specified, csd_BT1, csd_BT1Specified, ip_BT1, ip_BT1Specified, DESABILITAR_GRPS, DESABILITAR_GRPSSpecified, null);
        }
        
        /// <summary>
        /// Full asynchronous form of the exception-settings transmission. Each int value is
        /// immediately followed by a bool whose name ends in Specified, marking whether that value
        /// was meant to be supplied. The userState object comes back unchanged in the completion
        /// event args, and it is the handle CancelAsync takes to cancel this particular call.
        /// </summary>
        public void TransmitirConfiguracoesExcecaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int ParadaNaoPerm, bool ParadaNaoPermSpecified, int PerdaConsole, bool PerdaConsoleSpecified, int PerdaBateria, bool PerdaBateriaSpecified, int ArrombBau, bool ArrombBauSpecified, int TManobraExcedido, bool TManobraExcedidoSpecified, int DManobraExcedida, bool DManobraExcedidaSpecified, int TOutBau, bool TOutBauSpecified, int PerdaGPS, bool PerdaGPSSpecified, int AbertNaoAutPorta, bool AbertNaoAutPortaSpecified, int AbertNaoAutCarreta, bool AbertNaoAutCarretaSpecified, int SaidaAreaManobra, bool SaidaAreaManobraSpecified, int AbertPortaDireita, bool AbertPortaDireitaSpecified, int AbertPortaEsq, bool AbertPortaEsqSpecified, int PerdaRadio, bool PerdaRadioSpecified, int GPSInop, bool GPSInopSpecified, int PartSus, bool PartSusSpecified, int StatusComunic, bool StatusComunicSpecified, int csd_parada, bool csd_paradaSpecified, int csd_term, bool csd_termSpecified, int csd_bat, bool csd_batSpecified, int csd_pesq, bool csd_pesqSpecified, int csd_abau, bool csd_abauSpecified, int csd_tmanobra, bool csd_tmanobraSpecified, int csd_dmanobra, bool csd_dmanobraSpecified, int csd_tbau, bool csd_tbauSpecified, int csd_pgps, bool csd_pgpsSpecified, int csd_ign, bool csd_ignSpecified, int csd_carr, bool csd_carrSpecified, int csd_smanobra, bool csd_smanobraSpecified, int csd_pdir, bool csd_pdirSpecified, int csd_radio, bool csd_radioSpecified, int csd_partida, bool csd_partidaSpecified, int csd_igps, bool csd_igpsSpecified, int csd_stscom, bool csd_stscomSpecified, int ip_parada, bool ip_paradaSpecified, int ip_term, bool ip_termSpecified, int ip_bat, bool ip_batSpecified, int ip_pesq, bool ip_pesqSpecified, int ip_abau, bool ip_abauSpecified, int ip_tmanobra, bool ip_tmanobraSpecified, int ip_dmanobra, bool ip_dmanobraSpecified, int ip_tbau, bool ip_tbauSpecified, int ip_pgps, bool ip_pgpsSpecified, int ip_ign, bool ip_ignSpecified, int ip_carr, bool ip_carrSpecified, int ip_smanobra, bool ip_smanobraSpecified, int ip_pdir, bool ip_pdirSpecified, int ip_radio, bool ip_radioSpecified, int ip_partida, bool ip_partidaSpecified, int ip_igps, bool ip_igpsSpecified, int ip_stscom, bool ip_stscomSpecified, int Temperatura, bool TemperaturaSpecified, int ip_temper, bool ip_temperSpecified, int csd_temper, bool csd_temperSpecified, int Umidade, bool UmidadeSpecified, int ip_umidade, bool ip_umidadeSpecified, int csd_umidade, bool csd_umidadeSpecified, int Sensor1, bool Sensor1Specified, int Sensor2, bool Sensor2Specified, int Sensor3, bool Sensor3Specified, int csd_sensor1, bool csd_sensor1Specified, int csd_sensor2, bool csd_sensor2Specified, int csd_sensor3, bool csd_sensor3Specified, int ip_sensor1, bool ip_sensor1Specified, int ip_sensor2, bool ip_sensor2Specified, int ip_sensor3, bool ip_sensor3Specified, int sensor4, bool sensor4Specified, int ip_sensor4, bool ip_sensor4Specified, int csd_sensor4, bool csd_sensor4Specified, int BT1, bool BT1Specified, int csd_BT1, bool csd_BT1Specified, int ip_BT1, bool ip_BT1Specified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, object userState) {
            // The completion delegate is built on first use and then reused for every later call
            // of this operation on the same proxy instance, so repeated calls do not allocate new
            // delegates.
            if ((this.TransmitirConfiguracoesExcecaoOperationCompleted == null)) {
                // The delegate targets the private handler below. InvokeAsync posts it through the
                // synchronization context captured when the call started, so in a UI or ASP.NET
                // context the handler, and therefore the Completed event, runs on that context
                // rather than on a worker thread.
                this.TransmitirConfiguracoesExcecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirConfiguracoesExcecaoOperationCompleted);
            }
            // The operation name string must match a proxy method carrying the SOAP attributes,
            // because the base class looks up the operation's metadata by that name. The object
            // array is matched to the operation's parameters by position, not by name. For
            // example, swapping ip_parada and csd_parada here would silently send each value in
            // the other's element, because both are ints and nothing checks the names.
            this.InvokeAsync("TransmitirConfiguracoesExcecao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        ParadaNaoPerm,
                        ParadaNaoPermSpecified,
                        PerdaConsole,
                        PerdaConsoleSpecified,
                        PerdaBateria,
                        PerdaBateriaSpecified,
                        ArrombBau,
                        ArrombBauSpecified,
                        TManobraExcedido,
                        TManobraExcedidoSpecified,
                        DManobraExcedida,
                        DManobraExcedidaSpecified,
                        TOutBau,
                        TOutBauSpecified,
                        PerdaGPS,
                        PerdaGPSSpecified,
                        AbertNaoAutPorta,
                        AbertNaoAutPortaSpecified,
                        AbertNaoAutCarreta,
                        AbertNaoAutCarretaSpecified,
                        SaidaAreaManobra,
                        SaidaAreaManobraSpecified,
                        AbertPortaDireita,
                        AbertPortaDireitaSpecified,
                        AbertPortaEsq,
                        AbertPortaEsqSpecified,
                        PerdaRadio,
                        PerdaRadioSpecified,
                        GPSInop,
                        GPSInopSpecified,
                        PartSus,
                        PartSusSpecified,
                        StatusComunic,
                        StatusComunicSpecified,
                        csd_parada,
                        csd_paradaSpecified,
                        csd_term,
                        csd_termSpecified,
                        csd_bat,
                        csd_batSpecified,
                        csd_pesq,
                        csd_pesqSpecified,
                        csd_abau,
                        csd_abauSpecified,
                        csd_tmanobra,
                        csd_tmanobraSpecified,
                        csd_dmanobra,
                        csd_dmanobraSpecified,
                        csd_tbau,
                        csd_tbauSpecified,
                        csd_pgps,
                        csd_pgpsSpecified,
                        csd_ign,
                        csd_ignSpecified,
                        csd_carr,
                        csd_carrSpecified,
                        csd_smanobra,
                        csd_smanobraSpecified,
                        csd_pdir,
                        csd_pdirSpecified,
                        csd_radio,
                        csd_radioSpecified,
                        csd_partida,
                        csd_partidaSpecified,
                        csd_igps,
                        csd_igpsSpecified,
                        csd_stscom,
                        csd_stscomSpecified,
                        ip_parada,
                        ip_paradaSpecified,
                        ip_term,
                        ip_termSpecified,
                        ip_bat,
                        ip_batSpecified,
                        ip_pesq,
                        ip_pesqSpecified,
                        ip_abau,
                        ip_abauSpecified,
                        ip_tmanobra,
                        ip_tmanobraSpecified,
                        ip_dmanobra,
                        ip_dmanobraSpecified,
                        ip_tbau,
                        ip_tbauSpecified,
                        ip_pgps,
                        ip_pgpsSpecified,
                        ip_ign,
                        ip_ignSpecified,
                        ip_carr,
                        ip_carrSpecified,
                        ip_smanobra,
                        ip_smanobraSpecified,
                        ip_pdir,
                        ip_pdirSpecified,
                        ip_radio,
                        ip_radioSpecified,
                        ip_partida,
                        ip_partidaSpecified,
                        ip_igps,
                        ip_igpsSpecified,
                        ip_stscom,
                        ip_stscomSpecified,
                        Temperatura,
                        TemperaturaSpecified,
                        ip_temper,
                        ip_temperSpecified,
                        csd_temper,
                        csd_temperSpecified,
                        Umidade,
                        UmidadeSpecified,
                        ip_umidade,
                        ip_umidadeSpecified,
                        csd_umidade,
                        csd_umidadeSpecified,
                        Sensor1,
                        Sensor1Specified,
                        Sensor2,
                        Sensor2Specified,
                        Sensor3,
                        Sensor3Specified,
                        csd_sensor1,
                        csd_sensor1Specified,
                        csd_sensor2,
                        csd_sensor2Specified,
                        csd_sensor3,
                        csd_sensor3Specified,
                        ip_sensor1,
                        ip_sensor1Specified,
                        ip_sensor2,
                        ip_sensor2Specified,
                        ip_sensor3,
                        ip_sensor3Specified,
                        sensor4,
                        sensor4Specified,
                        ip_sensor4,
                        ip_sensor4Specified,
                        csd_sensor4,
                        csd_sensor4Specified,
                        BT1,
                        BT1Specified,
                        csd_BT1,
                        csd_BT1Specified,
                        ip_BT1,
                        ip_BT1Specified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified}, this.TransmitirConfiguracoesExcecaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion notice for a TransmitirConfiguracoesExcecao call and
        /// republishes it as the typed Completed event.
        /// </summary>
        private void OnTransmitirConfiguracoesExcecaoOperationCompleted(object arg) {
            // With no subscriber the result is dropped entirely: a server reply, a SOAP fault or a
            // network error all vanish without trace, because nothing else stores or rethrows
            // them.
            if ((this.TransmitirConfiguracoesExcecaoCompleted != null)) {
                // The cast holds because InvokeAsync always completes with an
                // InvokeCompletedEventArgs instance. If the handler were wired to some other
                // source, it would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across as they are. When
                // Error is set or Cancelled is true, Results does not hold a usable reply, so
                // subscribers must check those two fields before reading the result.
                this.TransmitirConfiguracoesExcecaoCompleted(this, new TransmitirConfiguracoesExcecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal binding with Wrapped parameter style, so the request body is a single
        /// element named after the operation that contains one child element per parameter, in
        /// declaration order. Unqualified form on the return and on each parameter means those
        /// child elements are written without the namespace. Renaming a parameter would change the
        /// element name sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesExcecaoXML([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string XML) {
            // Invoke blocks the calling thread until the HTTP exchange finishes. A SOAP fault from
            // the server surfaces as a SoapException, and transport failures surface as
            // WebException, so callers of this synchronous form must be ready to catch both.
            object[] results = this.Invoke("AtualizarConfiguracoesExcecaoXML", new object[] {
                        Usuario,
                        Senha,
                        XML});
            // The wrapped response carries a single return element, so the reply string is always
            // at index 0 of the results array.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the XML update without caller state. It returns immediately, and
        /// the reply is delivered through AtualizarConfiguracoesExcecaoXMLCompleted.
        /// </summary>
        public void AtualizarConfiguracoesExcecaoXMLAsync(string Usuario, string Senha, string XML) {
            // Passes null as userState, so calls started through this overload cannot be told
            // apart from one another in the completion event.
            this.AtualizarConfiguracoesExcecaoXMLAsync(Usuario, Senha, XML, null);
        }
        
        /// <summary>
        /// Same lazy-callback and InvokeAsync pattern as the exception-settings transmission, here
        /// with only the three wrapped parameters: Usuario, Senha and XML.
        /// </summary>
        public void AtualizarConfiguracoesExcecaoXMLAsync(string Usuario, string Senha, string XML, object userState) {
            // The callback is created only once per proxy instance; after that, every asynchronous
            // XML update reuses the same delegate.
            if ((this.AtualizarConfiguracoesExcecaoXMLOperationCompleted == null)) {
                this.AtualizarConfiguracoesExcecaoXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesExcecaoXMLOperationCompleted);
            }
            // The operation name and argument order must agree with the synchronous
            // AtualizarConfiguracoesExcecaoXML method above, because InvokeAsync resolves the same
            // operation metadata from that name.
            this.InvokeAsync("AtualizarConfiguracoesExcecaoXML", new object[] {
                        Usuario,
                        Senha,
                        XML}, this.AtualizarConfiguracoesExcecaoXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion argument into the typed event for the XML update,
        /// following the same steps as the other completion handlers in this class.
        /// </summary>
        private void OnAtualizarConfiguracoesExcecaoXMLOperationCompleted(object arg) {
            // When nothing has subscribed to AtualizarConfiguracoesExcecaoXMLCompleted, the
            // outcome, including any error, is silently discarded.
            if ((this.AtualizarConfiguracoesExcecaoXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw results array, and the reply string is
                // expected at index 0, matching the synchronous method's return.
                this.AtualizarConfiguracoesExcecaoXMLCompleted(this, new AtualizarConfiguracoesExcecaoXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same document/literal, wrapped and unqualified settings as the XML update, so
        /// each of the parameters becomes an unqualified child element of the request, in the order
        /// they are declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CriarConfiguracoesAtuadores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CombRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PiscaRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneAtivacao, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRepeticoes, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRepouso, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRetardo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneRetParada_Atual, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SireneSomCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Nome_Perfil) {
            // The array repeats the declared parameter order exactly, including the different
            // order of the Pisca group. Because all of these fields are ints, a mismatch between
            // this array and the signature would still compile and would send values under the
            // wrong element names.
            object[] results = this.Invoke("CriarConfiguracoesAtuadores", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil});
            // Returns the server's single return element, read from index 0 of the results array.
            // Faults and transport errors never reach this line, because Invoke throws before
            // returning.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous actuator-configuration call without caller state. It returns at once, and
        /// the reply arrives through CriarConfiguracoesAtuadoresCompleted.
        /// </summary>
        public void CriarConfiguracoesAtuadoresAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int CombAtivacao, int CombRepeticoes, int CombRepouso, int CombRetardo, int PiscaAtivacao, int PiscaRepouso, int PiscaRepeticoes, int PiscaRetardo, int SireneAtivacao, int SireneRepeticoes, int SireneRepouso, int SireneRetardo, int SireneRetParada_Atual, int SireneSomCarreta, int DESABILITAR_GRPS, string Nome_Perfil) {
            // Forwards all arguments in declared order and appends null as userState. The Pisca
            // group keeps its Repouso-before-Repeticoes order through this forwarding step as
            // well.
            this.CriarConfiguracoesAtuadoresAsync(Usuario, Senha, IdTerminal, IDSequencia, CombAtivacao, CombRepeticoes, CombRepouso, CombRetardo, PiscaAtivacao, PiscaRepouso, PiscaRepeticoes, PiscaRetardo, SireneAtivacao, SireneRepeticoes, SireneRepouso, SireneRetardo, SireneRetParada_Atual, SireneSomCarreta, DESABILITAR_GRPS, Nome_Perfil, null);
        }
        
        /// <summary>
        /// Full asynchronous form. The userState object passed here is returned in the completion
        /// args, and it is the value to give CancelAsync when aborting this particular request.
        /// </summary>
        public void CriarConfiguracoesAtuadoresAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int CombAtivacao, int CombRepeticoes, int CombRepouso, int CombRetardo, int PiscaAtivacao, int PiscaRepouso, int PiscaRepeticoes, int PiscaRetardo, int SireneAtivacao, int SireneRepeticoes, int SireneRepouso, int SireneRetardo, int SireneRetParada_Atual, int SireneSomCarreta, int DESABILITAR_GRPS, string Nome_Perfil, object userState) {
            // The completion callback is created lazily and shared by all later asynchronous
            // actuator calls on this proxy instance.
            if ((this.CriarConfiguracoesAtuadoresOperationCompleted == null)) {
                this.CriarConfiguracoesAtuadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarConfiguracoesAtuadoresOperationCompleted);
            }
            // The argument order must stay identical to the synchronous
            // CriarConfiguracoesAtuadores call, since both resolve the same operation and bind the
            // array by position.
            this.InvokeAsync("CriarConfiguracoesAtuadores", new object[] {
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
                        DESABILITAR_GRPS,
                        Nome_Perfil}, this.CriarConfiguracoesAtuadoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion notice for an actuator-configuration call into the
        /// typed CriarConfiguracoesAtuadoresCompleted event.
        /// </summary>
        private void OnCriarConfiguracoesAtuadoresOperationCompleted(object arg) {
            // Without a subscriber, the server reply and any error are dropped, because nothing
            // else records the outcome of asynchronous calls.
            if ((this.CriarConfiguracoesAtuadoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancellation flag and userState across unchanged.
                // Subscribers should check Error and Cancelled before reading the reply string
                // from the results.
                this.CriarConfiguracoesAtuadoresCompleted(this, new CriarConfiguracoesAtuadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
